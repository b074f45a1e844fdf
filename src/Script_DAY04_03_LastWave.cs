/*
 * Runs the last-wave step of a scripted level sequence as a node graph. Entering a trigger on the
 * owner object finishes one objective and plays a speech. When that speech ends, the next
 * objective starts, one group of objects is switched on and a second group is switched off. When a
 * battle on the owner ends, two speeches play in turn; the end of the second gives a reward and
 * starts a six-second delay, which Update polls each frame until it changes the level instantly.
 * Nodes are fields that get the parent through SetParent and report back through events hooked in
 * Awake and released in OnDestroy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[FriendlyName("Untitled")]
[NodePath("Graphs")]
[Serializable]
public class Script_DAY04_03_LastWave : uScriptLogic
{
  
   /// <summary>
   /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_1, so SetParent has to
   /// run before Start or no trigger or battle listeners get attached.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener; 
   /// <summary>
   /// Becomes true after OnEnable or Start and false after OnDisable. RegisterForUnityHooks
   /// attaches listeners only while it is false, and SyncUnityHooks re-reads the owner when it is
   /// false.
   /// </summary>
   private bool m_RegisteredForEvents=false;
 
   
   /// <summary>
   /// Copied into the second toggle node's target array on every toggle call, so edits made before
   /// the call take effect.
   /// </summary>
   public GameObject[] Turn_off_second = new GameObject[]{};
   /// <summary>
   /// Copied into the first toggle node's target array on every call. These objects are switched on
   /// after the first speech ends.
   /// </summary>
   public GameObject[] Turn_on_zombies = new GameObject[]{};


   /// <summary>
   /// The object whose components raise the trigger and battle events. It stays null until
   /// SyncUnityHooks runs with a parent set, and while it is null both registration and
   /// unregistration do nothing.
   /// </summary>
   private GameObject owner_Connection_1 = null;
   /// <summary>
   /// Inputs for the objective update that runs after the first speech: DAY04_P_Obj5 is set to
   /// InProgress with the first-helper flag off.
   /// </summary>
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) false;
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY04_P_Obj5;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_Out_2 = true;
   /// <summary>
   /// Inputs for the speech that follows the finished objective. The play-from object is left null,
   /// and SpeechDuration receives the node's out value on each call.
   /// </summary>
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = (GameObject) null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float) 0;
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_3 = "DAY04_004.S";
   private bool logic_uScriptAct_PlaySpeech_Out_3 = true;
   /// <summary>
   /// Inputs for the update that runs on trigger entry: DAY04_P_Obj4 becomes Finished. The
   /// following speech plays only if this node reports Out as true right after In.
   /// </summary>
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5 = (bool) false;
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_5 = ObjectiveDefs.ObjectivesAll.DAY04_P_Obj4;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_5 = ObjectiveManager.ObjectiveState.Finished;
   private bool logic_uScriptAct_UpdateObjective_Out_5 = true;
   /// <summary>
   /// Inputs for the speech started by the battle ending; its finish event starts the third speech.
   /// </summary>
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = (GameObject) null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float) 0;
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "DAY04_005.S";
   private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
   /// <summary>
   /// Passed to the behavior component as TimesToTrigger each time listeners are attached; how it
   /// is used is up to that component.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int) 0;
   /// <summary>
   /// Holds the GameObject from the most recent behavior event of any kind, since every behavior
   /// handler overwrites it.
   /// </summary>
   private GameObject event_UnityEngine_GameObject_GameObject_0 = (GameObject) null;
   /// <summary>
   /// Inputs for the last speech; its finish event starts the delay and gives the reward.
   /// </summary>
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = (GameObject) null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float) 0;
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "DAY04_002";
   private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   /// <summary>
   /// Holds the Combatants value from the most recent battle start, update or end event.
   /// </summary>
   private int event_UnityEngine_GameObject_Combatants_4 = (int) 0;
   /// <summary>
   /// Level-change node aimed at id_150_hospital_2. It is reached through Instant once the delay
   /// has run out.
   /// </summary>
   private uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_8 = new uScriptAct_ChangeLevel( );
   private  LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_8 = LevelLoaderData.Levels.id_150_hospital_2;
   private bool logic_uScriptAct_ChangeLevel_Out_8 = true;
   /// <summary>
   /// Toggle node for Turn_on_zombies. DeactivateChildren is passed as true on every call.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_9 = new GameObject[]{};


   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 = (bool) true;
   private bool logic_uScriptAct_ToggleGameObject_Out_9 = true;

   /// <summary>
   /// Toggle node for Turn_off_second, used after the first group has been switched on.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new GameObject[]{};


   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool) true;
   private bool logic_uScriptAct_ToggleGameObject_Out_11 = true;

   /// <summary>
   /// Delay of 6 seconds. DrivenDelay_13 also acts as the flag that tells Update whether to keep
   /// polling the delay node.
   /// </summary>
   private float logic_uScriptAct_Delay_Duration_13 = (float) 6;
   private bool logic_uScriptAct_Delay_Immediate_13 = (bool) true;
   private bool logic_uScriptAct_Delay_AfterDelay_13 = true;
   private bool logic_uScriptAct_Delay_DrivenDelay_13 = false;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
   /// <summary>
   /// Reward node for level id_504_Z4_new. The reward is given when the last speech finishes.
   /// </summary>
   private uScriptAct_GiveReward logic_uScriptAct_GiveReward_uScriptAct_GiveReward_14 = new uScriptAct_GiveReward( );
   private  LevelLoaderData.Levels logic_uScriptAct_GiveReward_inLevel_14 = LevelLoaderData.Levels.id_504_Z4_new;
   private bool logic_uScriptAct_GiveReward_Out_14 = true;

    /// <summary>
    /// Hooks the nodes' output events before any relay can fire them. OnDestroy removes the same
    /// nine subscriptions, so any node event added here needs a matching removal there.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_3;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_6;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut += uScriptAct_ToggleGameObject_OnOut_9;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut += uScriptAct_ToggleGameObject_OffOut_9;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_9;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += uScriptAct_ToggleGameObject_OnOut_11;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += uScriptAct_ToggleGameObject_OffOut_11;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_11;
    }

    /// <summary>
    /// Passes the same parent to every node and stores it for SyncUnityHooks, which reads it on
    /// Start.
    /// </summary>
    public override void SetParent(GameObject g) { 
       parentGameObject = g;
       logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
       logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
       logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.SetParent(g);
       logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
       logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
       logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_8.SetParent(g);
       logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.SetParent(g);
       logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
       logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
       logic_uScriptAct_GiveReward_uScriptAct_GiveReward_14.SetParent(g);
       
    }

   /// <summary>
   /// Unity calls Awake, then OnEnable, then Start. On that first OnEnable owner_Connection_1 is
   /// still null, so nothing is attached. SyncUnityHooks here does the first real attach, because
   /// the owner is still null.
   /// </summary>
   public void Start()
   {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
}

/// <summary>
/// On a later enable after OnDisable, the flag is false and the owner is already set, so this
/// attaches again the listeners that OnDisable removed.
/// </summary>
public void OnEnable()
{
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
}

/// <summary>
/// Detaches the owner's listeners and clears the flag, so the next OnEnable attaches them again
/// instead of skipping.
/// </summary>
public void OnDisable()
{
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
}

 
   /// <summary>
   /// Polls the delay only while DrivenDelay_13 is true, which Relay_In_13 sets. The node's
   /// DrivenDelay result then replaces the flag, so polling stops once it returns false.
   /// </summary>
   public void Update()
   {
       SyncEventListeners();   
      
      if (logic_uScriptAct_Delay_DrivenDelay_13)
      {
         Relay_DrivenDelay_13();
      }
   
   }

    public void OnDestroy()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_3;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_6;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut -= uScriptAct_ToggleGameObject_OnOut_9;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut -= uScriptAct_ToggleGameObject_OffOut_9;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_9;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= uScriptAct_ToggleGameObject_OnOut_11;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= uScriptAct_ToggleGameObject_OffOut_11;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_11;
    }

  /// <summary>
  /// Resolves the owner from parentGameObject and hooks the behavior and battle components, adding
  /// either component if it is missing. Handlers are added with +=, so this attaches only when the
  /// owner is unresolved or the flag is false.
  /// </summary>
  private void SyncUnityHooks()
  {
      SyncEventListeners();
      
      // On the first Start the owner is null, so this branch runs even though OnEnable has already
      // set the flag to true.
      if (this.owner_Connection_1 == null ||!m_RegisteredForEvents)
      {
         owner_Connection_1 = parentGameObject;
         if (null != owner_Connection_1)
         {
            // Get-or-add: a missing behavior component is created so that the trigger and message
            // events exist to be hooked.
            uScript_BehaviorCustom component = (uScript_BehaviorCustom) owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component)
            {
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            
              // This second lookup finds the component fetched or added just above, so
              // TimesToTrigger and the handlers land on one component.
              uScript_BehaviorCustom component2 = (uScript_BehaviorCustom) owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
              if (null == component2)
              {
                 component2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
              }
              if (null != component2)
              {
                 component2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                 component2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                 component2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                 component2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                 component2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                 component2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                 component2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                 component2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
              }
            
              // The battle component is resolved the same way. Its BattleEnd event starts the
              // speech chain that ends in the level change.
              uScript_OnBattleStateChanged component3 = (uScript_OnBattleStateChanged) owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
              if (null == component3)
              {
                 component3 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
              }
              if (null != component3)
              {
                 component3.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_4 );
                 component3.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_4 );
                 component3.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_4 );
              }
            
            
             
         }
      }
   }

   /// <summary>
   /// Unlike SyncUnityHooks, this does not read parentGameObject again; it relies on
   /// owner_Connection_1 having been set by an earlier Start.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if (m_RegisteredForEvents ==false)
      {   
         if (null != owner_Connection_1)
         {
            uScript_BehaviorCustom component = (uScript_BehaviorCustom) owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component)
            {
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
         
              uScript_BehaviorCustom component2 = (uScript_BehaviorCustom) owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
              if (null == component2)
              {
                 component2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
              }
              if (null != component2)
              {
                 component2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                 component2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                 component2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                 component2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                 component2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                 component2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                 component2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                 component2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
              }
         
              uScript_OnBattleStateChanged component3 = (uScript_OnBattleStateChanged) owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
              if (null == component3)
              {
                 component3 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
              }
              if (null != component3)
              {
                 component3.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_4 );
                 component3.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_4 );
                 component3.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_4 );
              }
            
             
         }
        }
   }

   private void SyncEventListeners()
   {
      
   }
   
   /// <summary>
   /// Removing a newly built delegate works because C# delegate equality compares the target and
   /// the method. Missing components are skipped here rather than added.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_BehaviorCustom component = (uScript_BehaviorCustom) owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null != component)
         {
            component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
            component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
            component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
            component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
            component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
            component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
            component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
            component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
         }
         
         uScript_OnBattleStateChanged component2 = (uScript_OnBattleStateChanged) owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
         if (null != component2)
         {
            component2.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_4 );
            component2.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_4 );
            component2.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_4 );
         }
         
      }
   }

   /// <summary>
   /// Each behavior handler stores the sender's GameObject in the shared field and then calls its
   /// relay.
   /// </summary>
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOn_0();
   }

   void Relay_OnMessageOn_0()
   {
      
   }

   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOff_0();
   }

   void Relay_OnMessageOff_0()
   {
      
   }

   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageToggle_0();
   }

   void Relay_OnMessageToggle_0()
   {
      
   }

   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOneShot_0();
   }

   void Relay_OnMessageOneShot_0()
   {
      
   }

   /// <summary>
   /// Trigger entry is the only behavior event here whose relay leads on to other nodes.
   /// </summary>
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerEnter_0();
   }

   /// <summary>
   /// Every trigger entry delivered here runs the objective-finish chain again.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
       Relay_In_5();
      
   }

   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerLeave_0();
   }

   void Relay_OnTriggerLeave_0()
   {
      
   }

   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnable_0();
   }

   void Relay_OnEnable_0()
   {
      
   }

   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnDisable_0();
   }

   void Relay_OnDisable_0()
   {
      
   }
   /// <summary>
   /// Each battle handler stores the event's Combatants value and then calls its relay.
   /// </summary>
   void Instance_BattleStart_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
      Relay_BattleStart_4();
   }

   void Relay_BattleStart_4()
   {
      
   }

   void Instance_BattleUpdate_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
      Relay_BattleUpdate_4();
   }

   void Relay_BattleUpdate_4()
   {
      
   }

   void Instance_BattleEnd_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
      Relay_BattleEnd_4();
   }

   /// <summary>
   /// Battle end is the only battle event that leads on, starting the two-speech chain.
   /// </summary>
   void Relay_BattleEnd_4()
   {
       Relay_In_6();
      
   }

   /// <summary>
   /// Adapters from the node events hooked in Awake to the relay methods.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_3();
   }

   void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_6();
   }

   void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_7();
   }

   void uScriptAct_ToggleGameObject_OnOut_9(object o, System.EventArgs e)
   {
      Relay_OnOut_9();
   }

   void uScriptAct_ToggleGameObject_OffOut_9(object o, System.EventArgs e)
   {
      Relay_OffOut_9();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_9(object o, System.EventArgs e)
   {
      Relay_ToggleOut_9();
   }

   void uScriptAct_ToggleGameObject_OnOut_11(object o, System.EventArgs e)
   {
      Relay_OnOut_11();
   }

   void uScriptAct_ToggleGameObject_OffOut_11(object o, System.EventArgs e)
   {
      Relay_OffOut_11();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_11(object o, System.EventArgs e)
   {
      Relay_ToggleOut_11();
   }

   /// <summary>
   /// Moves DAY04_P_Obj5 to InProgress. Nothing is chained from this node's Out.
   /// </summary>
   void Relay_In_2()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
   }

   /// <summary>
   /// Runs the objective update first and then switches on the zombie group. The objective node's
   /// Out is not checked here, so the switch-on runs in either case.
   /// </summary>
   void Relay_FinishedPlaying_3()
   {
      Relay_In_2();Relay_TurnOn_9();
   }

   /// <summary>
   /// Starts the first speech. Any continuation arrives later through FinishedPlaying, not from
   /// this call.
   /// </summary>
   void Relay_In_3()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
   }

   /// <summary>
   /// Out is read immediately after In, so the speech starts in the same call only when the
   /// objective node reports success at once.
   /// </summary>
   void Relay_In_5()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.In(logic_uScriptAct_UpdateObjective_inObjectiveID_5, logic_uScriptAct_UpdateObjective_inState_5, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5);
      bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.Out;
      if ( test )
      {
         Relay_In_3();
      }
   }

   /// <summary>
   /// Chains the second speech into the third through its finish event.
   /// </summary>
   void Relay_FinishedPlaying_6()
   {
      Relay_In_7();
   }

   void Relay_In_6()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
   }

   /// <summary>
   /// The delay starts before the reward call. If the delay node reported AfterDelay already after
   /// In, the level change would be requested before GiveReward runs.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      Relay_In_13();Relay_GiveReward_14();
   }

   void Relay_In_7()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
   }

   /// <summary>
   /// Warp and Instant both target the same level; the delay path uses Instant.
   /// </summary>
   void Relay_Warp_8()
   {
      logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_8.Warp(logic_uScriptAct_ChangeLevel_Level_8);
   }

   void Relay_Instant_8()
   {
      logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_8.Instant(logic_uScriptAct_ChangeLevel_Level_8);
   }

   void Relay_OnOut_9()
   {
      
   }

   void Relay_OffOut_9()
   {
      
   }

   void Relay_ToggleOut_9()
   {
      
   }

   /// <summary>
   /// Rebuilds the target array from Turn_on_zombies on each call, so the node gets a new array
   /// with, say, three entries if three objects are listed. A true Out then switches off the second
   /// group.
   /// </summary>
   void Relay_TurnOn_9()
   {
      {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(Turn_on_zombies);
      this.logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOn(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
      if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out )
      {
         Relay_TurnOff_11();
      }
   }

   /// <summary>
   /// Refreshes the target array the same way and switches the group off; a true Out still chains
   /// into switching off Turn_off_second.
   /// </summary>
   void Relay_TurnOff_9()
   {
      {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(Turn_on_zombies);
      this.logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOff(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
      if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out )
      {
         Relay_TurnOff_11();
      }
   }

   /// <summary>
   /// Refreshes the target array the same way and toggles the group; a true Out chains into
   /// switching off the second group.
   /// </summary>
   void Relay_Toggle_9()
   {
      {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(Turn_on_zombies);
      this.logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Toggle(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
      if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out )
      {
         Relay_TurnOff_11();
      }
   }

   void Relay_OnOut_11()
   {
      
   }

   void Relay_OffOut_11()
   {
      
   }

   void Relay_ToggleOut_11()
   {
      
   }

   /// <summary>
   /// Refreshes from Turn_off_second and switches those objects on; nothing follows this call.
   /// </summary>
   void Relay_TurnOn_11()
   {
      {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(Turn_off_second);
      this.logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }

   /// <summary>
   /// Last step of the trigger path: copies Turn_off_second into the target array and switches
   /// those objects off.
   /// </summary>
   void Relay_TurnOff_11()
   {
      {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(Turn_off_second);
      this.logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }

   void Relay_Toggle_11()
   {
      {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(Turn_off_second);
      this.logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }

   /// <summary>
   /// The flag is set after In, so Update starts polling on the following frame. The check right
   /// after In covers a delay node that already reports AfterDelay.
   /// </summary>
   void Relay_In_13()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_13.In(logic_uScriptAct_Delay_Duration_13);
      logic_uScriptAct_Delay_DrivenDelay_13 = true;
      if ( logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay )
      {
         Relay_Instant_8();
      }
   }

   /// <summary>
   /// Each frame the node's DrivenDelay result replaces the flag. For example, while the node
   /// returns true but AfterDelay is still false nothing happens. When it returns true with
   /// AfterDelay set, the instant level change is requested.
   /// </summary>
   void Relay_DrivenDelay_13()
   {
      logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_13 && logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay )
      {
         Relay_Instant_8();
      }
   }

   /// <summary>
   /// Gives the reward for id_504_Z4_new and chains nothing further.
   /// </summary>
   void Relay_GiveReward_14()
   {
      logic_uScriptAct_GiveReward_uScriptAct_GiveReward_14.GiveReward(logic_uScriptAct_GiveReward_inLevel_14);
   }

}
