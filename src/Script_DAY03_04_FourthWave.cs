/*
 * Runs one scripted step of a mission graph on the GameObject passed to SetParent. When something
 * enters that object's trigger, it updates objective DAY03_P_Obj3 with state Finished and starts a
 * delay of 4. After the delay it chains three speech clips, an update of objective DAY03_P_Obj4
 * and the activation of FourthSpawner. Separately, when a battle reported on the same object ends,
 * it activates every entry of FinalWave and then deactivates the parent object. Each Relay_ method
 * stands for one graph link: it feeds a node its stored inputs and, if that node's output flag is
 * set, calls the next relay.
 */
using System.Collections.Generic;
using UnityEngine;

// Usage minimum requirements
// Class must:
//		1. Inherit from uScriptLogic
//		2. Contain "void Awake()"

[System.Serializable]
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
public class Script_DAY03_04_FourthWave : uScriptLogic
{
  /// <summary>
  /// Set only by SetParent. Both owner connections are copied from it in SyncUnityHooks, so it must
  /// be assigned before Start or no listener attaches.
  /// </summary>
  private GameObject parentGameObject;
   
  private uScript_GUI thisScriptsOnGuiListener;

  /// <summary>
  /// False until OnEnable or Start has run, and false again after OnDisable. While it is false, the
  /// hook methods resolve the owner and re-attach handlers, and the spawner relays refresh
  /// FourthSpawner_previous.
  /// </summary>
  private bool m_RegisteredForEvents = false;
  // Helpful for inspector, we want to know when this is updated, so seeing it is disabled helps
  
  public GameObject FourthSpawner;
  /// <summary>
  /// Cache of the last FourthSpawner value seen. It is copied from FourthSpawner whenever the two
  /// differ or registration is pending, and it is only compared and assigned within this class.
  /// </summary>
  private GameObject FourthSpawner_previous = default(GameObject);
  
  //  Public variables
  
    public GameObject[] FinalWave = new GameObject[]{};
    /// <summary>
    /// Object whose message, trigger and battle events drive the graph. It is resolved from
    /// parentGameObject in SyncUnityHooks.
    /// </summary>
    private GameObject owner_Connection_1 = null;
    /// <summary>
    /// Target of the final TurnOff in the battle-end chain. It gets the same parent object as
    /// owner_Connection_1, so the graph ends by deactivating its own parent.
    /// </summary>
    private GameObject owner_Connection_11 = null;
    
  //  Node properties
  private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2= new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Inputs of node 2, which runs after the first speech finishes: objective DAY03_P_Obj4 is sent
    /// with state InProgress.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY03_P_Obj4;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
      /// <summary>
      /// Left at its default of false and passed to In unchanged.
      /// </summary>
      private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2;
      private bool logic_uScriptAct_UpdateObjective_Out_2 = (bool)true;
  private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3= new uScriptAct_ToggleGameObject( );
      /// <summary>
      /// Rebuilt on every TurnOn, TurnOff or Toggle call of node 3 as a one-element array that
      /// holds FourthSpawner.
      /// </summary>
      private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = {};
      /// <summary>
      /// Passed as the DeactivateChildren argument to every toggle call of node 3. Nodes 8 and 10
      /// pass the same value.
      /// </summary>
      private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = (bool)true;
      private bool logic_uScriptAct_ToggleGameObject_Out_3 = (bool)true;
  private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5= new uScriptAct_PlaySpeech( );
      /// <summary>
      /// First speech, started once the delay reports AfterDelay. Its FinishedPlaying event
      /// continues the chain at Relay_In_2.
      /// </summary>
      private System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "DAY03_004.W";
      /// <summary>
      /// Left null and passed as the play-from argument of every call. The same holds for speeches
      /// 6 and 27.
      /// </summary>
      private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(UnityEngine.GameObject);
      private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
      /// <summary>
      /// Overwritten by the out argument of each In call on speech node 5.
      /// </summary>
      private System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
  private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6= new uScriptAct_PlaySpeech( );
      /// <summary>
      /// Second speech, started by Relay_In_2 right after FourthSpawner is turned on. When it
      /// finishes, speech 27 starts.
      /// </summary>
      private System.String logic_uScriptAct_PlaySpeech_inSpeechID_6 = "DAY03_004";
      private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = default(UnityEngine.GameObject);
      private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
      private System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
  private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8= new uScriptAct_ToggleGameObject( );
      /// <summary>
      /// Node 8 targets, copied from FinalWave on each call, so edits to FinalWave in the inspector
      /// take effect at the next battle end.
      /// </summary>
      private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = {};
      private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = (bool)true;
      private bool logic_uScriptAct_ToggleGameObject_Out_8 = true;
  private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10= new uScriptAct_ToggleGameObject( );
      /// <summary>
      /// Node 10 targets: a single element, owner_Connection_11.
      /// </summary>
      private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = {};
      private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool)true;
      private bool logic_uScriptAct_ToggleGameObject_Out_10 = true;
  private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12= new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Inputs of node 12, which runs the moment the trigger is entered: objective DAY03_P_Obj3 with
    /// state Finished. Nothing reads this node's output.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_12 = ObjectiveDefs.ObjectivesAll.DAY03_P_Obj3;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_12 = ObjectiveManager.ObjectiveState.Finished;
      private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12;
      private bool logic_uScriptAct_UpdateObjective_Out_12 = (bool)true;
  private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13= new uScriptAct_Delay( );
      /// <summary>
      /// Duration handed to the delay node's In when the trigger is entered.
      /// </summary>
      private System.Single logic_uScriptAct_Delay_Duration_13 = (float)4;
      private bool logic_uScriptAct_Delay_Immediate_13 = (bool)true;
      private bool logic_uScriptAct_Delay_AfterDelay_13 = (bool)true;
      /// <summary>
      /// Polling flag. It is set true when the delay starts and then replaced each frame by the
      /// node's DrivenDelay() result. Update calls Relay_DrivenDelay_13 only while it is true.
      /// </summary>
      private bool logic_uScriptAct_Delay_DrivenDelay_13;
  private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_27= new uScriptAct_PlaySpeech( );
      /// <summary>
      /// Third speech and last step of the trigger chain. Its FinishedPlaying event leads to an
      /// empty relay.
      /// </summary>
      private System.String logic_uScriptAct_PlaySpeech_inSpeechID_27 = "DAY03_002.S";
      private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_27 = default(UnityEngine.GameObject);
      private bool logic_uScriptAct_PlaySpeech_Out_27 = true;
      private System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_27 = (float)0;
    //event property
    int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
    /// <summary>
    /// Holds the GameObject carried by the latest behavior event. Each Instance_ handler overwrites
    /// it before calling its relay.
    /// </summary>
    UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
    /// <summary>
    /// Combatant count from the latest battle event, cast to int. It is overwritten on BattleStart,
    /// BattleUpdate and BattleEnd.
    /// </summary>
    int event_UnityEngine_GameObject_Combatants_7 = (int)0;
    
  #region Unity Hooks
  /// <summary>
  /// Called from Start. It resolves both owner connections from parentGameObject and subscribes
  /// handlers. On a fresh object, OnEnable runs before Start in Unity, and owner_Connection_1 is
  /// still null at that point, so this method is where the first subscription actually happens.
  /// </summary>
  private void SyncUnityHooks()
  {
    SyncEventListeners();

    // Keeps the spawner cache in step before any relay builds targets from it.
    if (FourthSpawner_previous != FourthSpawner || m_RegisteredForEvents == false)
    {
      FourthSpawner_previous = FourthSpawner;
    }
    // Either a null owner or pending registration reopens the whole block. The null test is what
    // lets this run after OnEnable has already set the flag.
    if (null == owner_Connection_1 || m_RegisteredForEvents == false)
    {
      owner_Connection_1 = parentGameObject as GameObject;
        if (null != owner_Connection_1 )
        {
          // The GetComponent-then-AddComponent pair guarantees the component exists before its
          // trigger count is written. Later lookups on the same owner return this component.
          uScript_BehaviorCustom OnMessage_ThisAtt = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();;
          if (null == OnMessage_ThisAtt)
          { 
            OnMessage_ThisAtt = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
          }
          if ( null != OnMessage_ThisAtt ) 
          {
              // Pushes the graph's trigger count into the component each time the hooks attach.
              OnMessage_ThisAtt.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
          }
        }
//target: owner_Connection_1
      
      if (null != owner_Connection_1 )
        {
          // Same lookup as above, so it returns the component that was just found or added.
          uScript_BehaviorCustom OnMessage_ThisAtt = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();;
          if (null == OnMessage_ThisAtt)
          { 
            OnMessage_ThisAtt = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
          }
          if ( null != OnMessage_ThisAtt ) 
          {
              // Subscribes all eight behavior events. Of these, only OnTriggerEnter leads to work;
              // the other seven relays have empty bodies.
              OnMessage_ThisAtt.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
              OnMessage_ThisAtt.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
              OnMessage_ThisAtt.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
              OnMessage_ThisAtt.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
              OnMessage_ThisAtt.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
              OnMessage_ThisAtt.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
              OnMessage_ThisAtt.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
              OnMessage_ThisAtt.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
          }
        }
//target: owner_Connection_1
      
      if (null != owner_Connection_1 )
        {
          // The battle component is found or added the same way. BattleEnd is the only one of its
          // three events whose relay does anything.
          uScript_OnBattleStateChanged BattleStart_ThisAtt = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();;
          if (null == BattleStart_ThisAtt)
          { 
            BattleStart_ThisAtt = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
          }
          if ( null != BattleStart_ThisAtt ) 
          {
              BattleStart_ThisAtt.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_7);
              BattleStart_ThisAtt.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_7);
              BattleStart_ThisAtt.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_7);
          }
        }
//target: owner_Connection_1
    }
    if (null == owner_Connection_11 || m_RegisteredForEvents == false)
    {
      // The second connection takes the same parent. Node 10 turns this object off.
      owner_Connection_11 = parentGameObject as GameObject;
    }
  }
      
  /// <summary>
  /// Called from OnEnable. Unlike SyncUnityHooks it never resolves owner_Connection_1, so it
  /// subscribes only when Start has already set an owner and OnDisable has cleared the flag. That
  /// makes a disable-then-enable cycle restore the handlers that UnregisterEventListeners removed.
  /// </summary>
  private void RegisterForUnityHooks()
  {
    SyncEventListeners();
    if (FourthSpawner_previous != FourthSpawner || m_RegisteredForEvents == false)
    {
      FourthSpawner_previous = FourthSpawner;
    }

      // The flag guard stops an object that is still registered from adding the same handlers a
      // second time.
      if (m_RegisteredForEvents == false && null != owner_Connection_1 )
      {
          uScript_BehaviorCustom OnMessage_ThisAtt = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
          if (null == OnMessage_ThisAtt)
          {
            OnMessage_ThisAtt = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
          }
          if ( null != OnMessage_ThisAtt ) 
          {
              OnMessage_ThisAtt.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
          }
      }
//target: owner_Connection_1

      
      if (m_RegisteredForEvents == false && null != owner_Connection_1 )
      {
          // Components added earlier stay on the owner through OnDisable, so this lookup normally
          // finds them instead of adding new ones.
          uScript_BehaviorCustom OnMessage_ThisAtt = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
          if (null == OnMessage_ThisAtt)
          {
            OnMessage_ThisAtt = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
          }
          if ( null != OnMessage_ThisAtt ) 
          {
              OnMessage_ThisAtt.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
              OnMessage_ThisAtt.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
              OnMessage_ThisAtt.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
              OnMessage_ThisAtt.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
              OnMessage_ThisAtt.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
              OnMessage_ThisAtt.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
              OnMessage_ThisAtt.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
              OnMessage_ThisAtt.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
          }
      }
//target: owner_Connection_1

      
      if (m_RegisteredForEvents == false && null != owner_Connection_1 )
      {
          uScript_OnBattleStateChanged BattleStart_ThisAtt = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
          if (null == BattleStart_ThisAtt)
          {
            BattleStart_ThisAtt = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
          }
          if ( null != BattleStart_ThisAtt ) 
          {
              BattleStart_ThisAtt.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_7);
              BattleStart_ThisAtt.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_7);
              BattleStart_ThisAtt.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_7);
          }
      }
//target: owner_Connection_1
  }

  /// <summary>
  /// Has no body, so the calls from the hook methods and from every Update do nothing.
  /// </summary>
  private void SyncEventListeners()
  {
  
  }
      
  /// <summary>
  /// Removes only the handler subscriptions; the components stay on the owner. OnDisable then
  /// clears the flag, so the next OnEnable re-subscribes.
  /// </summary>
  private void UnregisterEventListeners()
  {
    // If the owner was never resolved, for example because SetParent had not run by Start, there
    // is nothing to detach.
    if ( null != owner_Connection_1 )
    {
      uScript_BehaviorCustom OnMessage_ThisAtt = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
      if ( null != OnMessage_ThisAtt ) 
      {
          OnMessage_ThisAtt.OnMessageOn -= Instance_OnMessageOn_0;
          OnMessage_ThisAtt.OnMessageOff -= Instance_OnMessageOff_0;
          OnMessage_ThisAtt.OnMessageToggle -= Instance_OnMessageToggle_0;
          OnMessage_ThisAtt.OnMessageOneShot -= Instance_OnMessageOneShot_0;
          OnMessage_ThisAtt.OnTriggerEnter -= Instance_OnTriggerEnter_0;
          OnMessage_ThisAtt.OnTriggerLeave -= Instance_OnTriggerLeave_0;
          OnMessage_ThisAtt.OnEnable -= Instance_OnEnable_0;
          OnMessage_ThisAtt.OnDisable -= Instance_OnDisable_0;
      }
    }
//target: owner_Connection_1
    
    if ( null != owner_Connection_1 )
    {
      uScript_OnBattleStateChanged BattleStart_ThisAtt = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
      if ( null != BattleStart_ThisAtt ) 
      {
          BattleStart_ThisAtt.BattleStart -= Instance_BattleStart_7;
          BattleStart_ThisAtt.BattleUpdate -= Instance_BattleUpdate_7;
          BattleStart_ThisAtt.BattleEnd -= Instance_BattleEnd_7;
      }
    }
//target: owner_Connection_1
  }
  #endregion

  #region Behavior Graph Hooks
  /// <summary>
  /// Stores the parent and hands it to all nine action nodes. It must run before Start so that
  /// SyncUnityHooks can find an owner.
  /// </summary>
  public override void SetParent(GameObject g)
  {
    parentGameObject = g;
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.SetParent(g);
    logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_27.SetParent(g);
  }

  /// <summary>
  /// Wires the node output events to relay adapters. These subscriptions last for the whole life of
  /// the object and are removed one-for-one in OnDestroy, unlike the owner listeners, which follow
  /// enable and disable.
  /// </summary>
  public void Awake()
  {
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_10);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_10);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_10);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_27.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_27);
  }

  public void Start()
  {
    SyncUnityHooks();
    // Set after syncing, so a later OnEnable skips re-registration unless OnDisable has cleared
    // the flag in between.
    m_RegisteredForEvents = true;
  }
      
  public void OnEnable()
  {
    // On first activation this runs before Start while owner_Connection_1 is null, so nothing
    // attaches here. Setting the flag is harmless because SyncUnityHooks still passes its
    // null-owner test.
    RegisterForUnityHooks();
    m_RegisteredForEvents = true;
  }
      
  public void OnDisable()
  {
    // Detaching before clearing the flag means the next OnEnable sees false and subscribes exactly
    // once.
    UnregisterEventListeners();
    m_RegisteredForEvents = false;
  }

  // Update is called once per frame
  public void Update()
  {
    // Polls the delay node only while its flag is true. On all other frames Update does nothing.
    SyncEventListeners();
    
    if ( logic_uScriptAct_Delay_DrivenDelay_13 == true )
    {
      // This call may clear the flag, which ends polling from the next frame on.
      Relay_DrivenDelay_13();
    }
  }
  
  public void OnDestroy()
  {
    // Mirrors Awake so the action nodes no longer hold delegates to this instance.
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= uScriptAct_ToggleGameObject_OnOut_3;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= uScriptAct_ToggleGameObject_OffOut_3;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_3;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_6;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= uScriptAct_ToggleGameObject_OnOut_8;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= uScriptAct_ToggleGameObject_OffOut_8;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_8;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= uScriptAct_ToggleGameObject_OnOut_10;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= uScriptAct_ToggleGameObject_OffOut_10;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_10;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_27.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_27;
  }
  #endregion
  #region Instance Event Handlers
  
  /// <summary>
  /// Every behavior handler has this shape: record the event's GameObject, then fire the matching
  /// relay.
  /// </summary>
  void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageOn_0();
  }

  void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageOff_0();
  }

  void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageToggle_0();
  }

  void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageOneShot_0();
  }

  /// <summary>
  /// Trigger entry is the start of the objective, delay and speech chain.
  /// </summary>
  void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnTriggerEnter_0();
  }

  void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnTriggerLeave_0();
  }

  void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnEnable_0();
  }

  
  void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnDisable_0();
  }
  
  /// <summary>
  /// Battle handlers store the combatant count and then fire their relay. Only BattleEnd's relay
  /// continues.
  /// </summary>
  void Instance_BattleStart_7(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
  {
    event_UnityEngine_GameObject_Combatants_7 = (System.Int32)e.Combatants;
        Relay_BattleStart_7();
  }

  void Instance_BattleUpdate_7(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
  {
    event_UnityEngine_GameObject_Combatants_7 = (System.Int32)e.Combatants;
        Relay_BattleUpdate_7();
  }

  void Instance_BattleEnd_7(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
  {
    event_UnityEngine_GameObject_Combatants_7 = (System.Int32)e.Combatants;
        // Leads to activating FinalWave and then deactivating the parent object.
        Relay_BattleEnd_7();
  }
  #endregion
      
  #region Relays
  
  // Relay In/Event input Helper
    
  void uScriptAct_ToggleGameObject_OnOut_3(object o, System.EventArgs e)
  {
    // Node 3's output events reach empty relays, so turning on FourthSpawner ends that branch.
    Relay_OnOut_3();
  }
  
  void uScriptAct_ToggleGameObject_OffOut_3(object o, System.EventArgs e)
  {
    Relay_OffOut_3();
  }
  
  void uScriptAct_ToggleGameObject_ToggleOut_3(object o, System.EventArgs e)
  {
    Relay_ToggleOut_3();
  }
  
  void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
  {
    // The end of the first speech moves the chain on to the objective update in Relay_In_2.
    Relay_FinishedPlaying_5();
  }
  
  void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
  {
    // The end of the second speech starts the third.
    Relay_FinishedPlaying_6();
  }
  
  void uScriptAct_ToggleGameObject_OnOut_8(object o, System.EventArgs e)
  {
    Relay_OnOut_8();
  }
  
  void uScriptAct_ToggleGameObject_OffOut_8(object o, System.EventArgs e)
  {
    Relay_OffOut_8();
  }
  
  void uScriptAct_ToggleGameObject_ToggleOut_8(object o, System.EventArgs e)
  {
    Relay_ToggleOut_8();
  }
  
  void uScriptAct_ToggleGameObject_OnOut_10(object o, System.EventArgs e)
  {
    Relay_OnOut_10();
  }
  
  void uScriptAct_ToggleGameObject_OffOut_10(object o, System.EventArgs e)
  {
    Relay_OffOut_10();
  }
  
  void uScriptAct_ToggleGameObject_ToggleOut_10(object o, System.EventArgs e)
  {
    Relay_ToggleOut_10();
  }
  
  void uScriptAct_PlaySpeech_FinishedPlaying_27(object o, System.EventArgs e)
  {
    Relay_FinishedPlaying_27();
  }
  

  // Relay In/Event input 
  
  void Relay_OnMessageOn_0()
  {
    
  }
    void Relay_OnMessageOff_0()
  {
    
  }
    void Relay_OnMessageToggle_0()
  {
    
  }
    void Relay_OnMessageOneShot_0()
  {
    
  }
    /// <summary>
    /// Order matters here: objective 3 is updated before the delay starts. If the delay reports
    /// AfterDelay at once, speech 5 begins inside this same call.
    /// </summary>
    void Relay_OnTriggerEnter_0()
  {
    Relay_In_12();
    Relay_In_13();
  }
    void Relay_OnTriggerLeave_0()
  {
    
  }
    void Relay_OnEnable_0()
  {
    
  }
    void Relay_OnDisable_0()
  {
    
  }
  void Relay_In_2()
  {
    // Sends objective DAY03_P_Obj4 with state InProgress.
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
    // The node's Out property, not the cached field, decides whether the chain goes on.
    bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
    if (test == true)
    {
      // FourthSpawner is enabled before the second speech starts. The return stops any further
      // checks.
      Relay_TurnOn_3();
      Relay_In_6();
      return;
    }
  }
  
  void Relay_OnOut_3()
  {
    
  }
  
  void Relay_OffOut_3()
  {
    
  }
  
  void Relay_ToggleOut_3()
  {
    
  }

  void Relay_TurnOn_3()
  {
  // Refreshes the cache and then adds FourthSpawner as it is, so the target array always has
  // exactly one entry.
  System.Collections.Generic.List<UnityEngine.GameObject> FourthSpawner_p = new System.Collections.Generic.List<UnityEngine.GameObject>(); if (FourthSpawner_previous != FourthSpawner || m_RegisteredForEvents == false) { FourthSpawner_previous = FourthSpawner; } FourthSpawner_p.Add(FourthSpawner);
    logic_uScriptAct_ToggleGameObject_Target_3 = FourthSpawner_p.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
  }

  void Relay_TurnOff_3()
  {
  // Builds the same target as Relay_TurnOn_3 but calls TurnOff.
  System.Collections.Generic.List<UnityEngine.GameObject> FourthSpawner_p = new System.Collections.Generic.List<UnityEngine.GameObject>(); if (FourthSpawner_previous != FourthSpawner || m_RegisteredForEvents == false) { FourthSpawner_previous = FourthSpawner; } FourthSpawner_p.Add(FourthSpawner);
    logic_uScriptAct_ToggleGameObject_Target_3 = FourthSpawner_p.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
  }

  void Relay_Toggle_3()
  {
  // Builds the same target as Relay_TurnOn_3 but calls Toggle.
  System.Collections.Generic.List<UnityEngine.GameObject> FourthSpawner_p = new System.Collections.Generic.List<UnityEngine.GameObject>(); if (FourthSpawner_previous != FourthSpawner || m_RegisteredForEvents == false) { FourthSpawner_previous = FourthSpawner; } FourthSpawner_p.Add(FourthSpawner);
    logic_uScriptAct_ToggleGameObject_Target_3 = FourthSpawner_p.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
  }

  void Relay_FinishedPlaying_5()
  {
    Relay_In_2();
  }

  void Relay_In_5()
  {
    // Reached either from the immediate AfterDelay check in Relay_In_13 or from frame polling in
    // Relay_DrivenDelay_13. The clip duration is written to the out field.
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
  }

  void Relay_FinishedPlaying_6()
  {
    Relay_In_27();
  }

  void Relay_In_6()
  {
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
  }

    void Relay_BattleStart_7()
  {
    
  }
    void Relay_BattleUpdate_7()
  {
    
  }
    void Relay_BattleEnd_7()
  {
    // A battle ending on the owner is the only way into the FinalWave branch.
    Relay_TurnOn_8();
  }
  void Relay_OnOut_8()
  {
    
  }
  
  void Relay_OffOut_8()
  {
    
  }
  
  void Relay_ToggleOut_8()
  {
    
  }

  void Relay_TurnOn_8()
  {
  // Copies FinalWave into a fresh array. For example, three entries give a three-element target,
  // while an empty FinalWave gives an empty array passed to TurnOn.
  System.Collections.Generic.List<UnityEngine.GameObject> FinalWave_p = new System.Collections.Generic.List<UnityEngine.GameObject>(); FinalWave_p.AddRange(FinalWave); 
    logic_uScriptAct_ToggleGameObject_Target_8 = FinalWave_p.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
    // Read right after TurnOn. When it is set, node 10 turns the parent object off.
    bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out;
    if (test == true)
    {
      Relay_TurnOff_10();
      return;
    }
  }

  void Relay_TurnOff_8()
  {
  // Same snapshot as in Relay_TurnOn_8, followed by TurnOff and the same Out check.
  System.Collections.Generic.List<UnityEngine.GameObject> FinalWave_p = new System.Collections.Generic.List<UnityEngine.GameObject>(); FinalWave_p.AddRange(FinalWave); 
    logic_uScriptAct_ToggleGameObject_Target_8 = FinalWave_p.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
    bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out;
    if (test == true)
    {
      Relay_TurnOff_10();
      return;
    }
  }

  void Relay_Toggle_8()
  {
  // Same snapshot as in Relay_TurnOn_8, followed by Toggle and the same Out check.
  System.Collections.Generic.List<UnityEngine.GameObject> FinalWave_p = new System.Collections.Generic.List<UnityEngine.GameObject>(); FinalWave_p.AddRange(FinalWave); 
    logic_uScriptAct_ToggleGameObject_Target_8 = FinalWave_p.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
    bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out;
    if (test == true)
    {
      Relay_TurnOff_10();
      return;
    }
  }

  void Relay_OnOut_10()
  {
    
  }
  
  void Relay_OffOut_10()
  {
    
  }
  
  void Relay_ToggleOut_10()
  {
    
  }

  void Relay_TurnOn_10()
  {
  // Wraps owner_Connection_11 in a one-element array before calling TurnOn.
  System.Collections.Generic.List<UnityEngine.GameObject> owner_Connection_11_p = new System.Collections.Generic.List<UnityEngine.GameObject>(); owner_Connection_11_p.Add(owner_Connection_11);
    logic_uScriptAct_ToggleGameObject_Target_10 = owner_Connection_11_p.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
  }

  void Relay_TurnOff_10()
  {
  // Called when node 8 reports Out. It targets owner_Connection_11, which is the parent object.
  System.Collections.Generic.List<UnityEngine.GameObject> owner_Connection_11_p = new System.Collections.Generic.List<UnityEngine.GameObject>(); owner_Connection_11_p.Add(owner_Connection_11);
    logic_uScriptAct_ToggleGameObject_Target_10 = owner_Connection_11_p.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
  }

  void Relay_Toggle_10()
  {
  System.Collections.Generic.List<UnityEngine.GameObject> owner_Connection_11_p = new System.Collections.Generic.List<UnityEngine.GameObject>(); owner_Connection_11_p.Add(owner_Connection_11);
    logic_uScriptAct_ToggleGameObject_Target_10 = owner_Connection_11_p.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
  }

  void Relay_In_12()
  {
    // Only sends the update; no output is checked, so nothing follows from this node.
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.In(logic_uScriptAct_UpdateObjective_inObjectiveID_12, logic_uScriptAct_UpdateObjective_inState_12, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12);
  }

  void Relay_In_13()
  {
    // Starts the delay with duration 4.
    logic_uScriptAct_Delay_uScriptAct_Delay_13.In(logic_uScriptAct_Delay_Duration_13);
    // Raised before the AfterDelay check so that Update keeps driving the node whether or not it
    // fires at once.
    logic_uScriptAct_Delay_DrivenDelay_13 = true;
    // If AfterDelay is already true, the first speech starts within the trigger event itself.
    bool test = logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay;
    if (test == true)
    {
      Relay_In_5();
      return;
    }
  }

  /// <summary>
  /// Called by Update while the polling flag is true. The node's DrivenDelay() result replaces the
  /// flag, so a false return stops polling. On a true return, AfterDelay decides whether speech 5
  /// starts.
  /// </summary>
  void Relay_DrivenDelay_13()
  {
    logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay();
    if ( logic_uScriptAct_Delay_DrivenDelay_13 == true )
    {
      //Outputs
      bool test = logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay;
      if (test == true)
      {
        Relay_In_5();
        return;
      }
    }
  }

  /// <summary>
  /// End of the third speech. The trigger chain stops here.
  /// </summary>
  void Relay_FinishedPlaying_27()
  {
    
  }

  void Relay_In_27()
  {
    // Plays the third speech and stores its duration in the out field.
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_27.In(logic_uScriptAct_PlaySpeech_inSpeechID_27, logic_uScriptAct_PlaySpeech_inPlayFrom_27, out logic_uScriptAct_PlaySpeech_SpeechDuration_27);
  }

  #endregion
}
