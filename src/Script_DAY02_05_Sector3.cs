/*
 * Runs a scripted sequence off events raised by a uScript_BehaviorCustom component on the parent
 * object. A trigger entry finishes one objective and plays a speech. When that speech ends, the
 * next objective starts and the Turn_on objects are turned on. An on-message plays a chain of
 * speeches that ends in objective updates, and alongside it plays the Door3 cutscene. After the
 * cutscene, the TurnOn objects are turned on and the EnableAndOpen objects get an enable event,
 * then an on event once a delay that Update polls has passed. SetParent must supply the owner
 * before Start subscribes, and OnDisable and OnEnable remove and re-add those handlers.
 */
using System;
using System.Collections.Generic;



using UnityEngine;

/// <summary>
/// Holds one instance of each action node as a field, next to the argument fields passed to it.
/// Each Relay_ method feeds its node those arguments, then checks the node's Out or AfterDelay flag
/// to decide whether to continue along the graph. Steps that finish later, such as a speech ending,
/// continue from event callbacks instead of the current call stack.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
public class Script_DAY02_05_Sector3 : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_1 during Start, so it
    /// must be set before then or no component events are ever subscribed.
    /// </summary>
    GameObject parentGameObject = null;
    /// <summary>
    /// Targets of both send-event nodes (25 and 29): they get an enable event right after the
    /// cutscene starts and an on event once delay node 26 completes. The array is copied afresh on
    /// every send, so inspector edits take effect on the next send.
    /// </summary>
    public GameObject[] EnableAndOpen = new GameObject[] {};
    /// <summary>
    /// Objects turned on by toggle node 11 once the speech on the trigger-entry path finishes. This
    /// is a different array from TurnOn, which node 31 uses on the cutscene path, so edit the right
    /// one.
    /// </summary>
    public GameObject[] Turn_on = new GameObject[] {};
    /// <summary>
    /// Objects turned on by toggle node 31 when the Door3 cutscene reports Out. Distinct from
    /// Turn_on despite the near-identical name.
    /// </summary>
    public GameObject[] TurnOn = new GameObject[] {};
    uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Set by Start and OnEnable, cleared by OnDisable. RegisterForUnityHooks subscribes only while
    /// it is false, so after an OnDisable the handlers are re-added, but they are not added a
    /// second time while already registered.
    /// </summary>
    bool m_RegisteredForEvents = false;
    /// <summary>
    /// Clip handed to cutscene node 24. It is read each time the cutscene is activated, not cached
    /// at startup, so a change made before activation is used.
    /// </summary>
    public UnityEngine.AnimationClip Door3;
    
    //externals
    private GameObject owner_Connection_1 = null;
    
    ///externals
    
    //local variables
    //setable, not visible in editor
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = false;
    /// <summary>
    /// Each speech node gets a play-from object, which stays null here. Each In call writes the
    /// speech length back into the matching SpeechDuration field through an out parameter,
    /// overwriting the previous value.
    /// </summary>
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = null;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_9 = false;
    /// <summary>
    /// Refreshed from Door3 immediately before each cutscene call, so it always matches the
    /// inspector value at that moment.
    /// </summary>
    UnityEngine.AnimationClip logic_uScriptAct_Cutscene_AnimationClip_24;
    /// <summary>
    /// Set to true by Relay_In_26 so that Update polls delay node 26. Relay_DrivenDelay_26
    /// overwrites it with the node's DrivenDelay() result, so a false return ends the polling until
    /// Relay_In_26 runs again.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_26 = false;
    /// <summary>
    /// Copied onto the uScript_BehaviorCustom component each time the handlers are attached, in
    /// SyncUnityHooks and again in RegisterForUnityHooks.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
    /// <summary>
    /// Overwritten by every component handler with the GameObject carried in the event args, just
    /// before the matching relay runs.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
    //unexposed properties
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Node 2 marks DAY02_P_Obj8 as Finished when the trigger is entered. Its activate-first-helper
    /// argument is false, unlike nodes 7 and 10.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj8;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_Out_2 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Played by speech node 4 on the trigger path. Its FinishedPlaying starts objective node 7 and
    /// toggle node 11.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "DAY02_006.W";
    bool logic_uScriptAct_PlaySpeech_Out_4 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Played by speech node 5 as the first step of the on-message path. Its end starts both speech
    /// node 6 and the Door3 cutscene.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "DAY02_004.S";
    bool logic_uScriptAct_PlaySpeech_Out_5 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Played by node 6 just before the cutscene is activated in the same call. Its end starts
    /// speech node 8.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_6 = "DAY02_004";
    bool logic_uScriptAct_PlaySpeech_Out_6 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Node 7 sets DAY02_P_Obj9 to InProgress with its first helper active, after speech 4 ends on
    /// the trigger path.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_7 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj9;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_7 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7 = true;
    bool logic_uScriptAct_UpdateObjective_Out_7 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Last speech of the on-message chain. Its end makes node 9 finish DAY02_P_Obj9.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "DAY02_009.W";
    bool logic_uScriptAct_PlaySpeech_Out_8 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// The same objective that node 7 starts on the trigger path is finished here by node 9 on the
    /// on-message path, so the order of the two paths decides which state comes last.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_9 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj9;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_9 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_Out_9 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Reached only when node 9 reports Out after finishing Obj9. It then sets DAY02_P_Obj10 to
    /// InProgress with its first helper active.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_10 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj10;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_10 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10 = true;
    bool logic_uScriptAct_UpdateObjective_Out_10 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
    uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_24 = new uScriptAct_Cutscene( );
    bool logic_uScriptAct_Cutscene_Out_24 = true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_25 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_26 = new uScriptAct_Delay( );
    /// <summary>
    /// Duration handed to delay node 26 on each In call. The on event to EnableAndOpen waits on it.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_26 = 0.5f;
    bool logic_uScriptAct_Delay_Immediate_26 = (bool)true;
    bool logic_uScriptAct_Delay_AfterDelay_26 = true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_29 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_29 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_29 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_31 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_31 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_31 = true;
    ///unexposed properties
    
    void SyncUnityHooks ()
    {
        // Called from Start. Binds owner_Connection_1 to the parent given by SetParent, makes sure
        // that object carries a uScript_BehaviorCustom (adding one if missing), then subscribes
        // the eight event handlers.
        SyncEventListeners ();
        
        
        // When OnEnable has run before Start, the flag is already true but the owner is still
        // null. In that case the null-owner test is what lets this first subscription happen.
        if ( null == owner_Connection_1 || !m_RegisteredForEvents )
        {
            owner_Connection_1 = parentGameObject;
            // With a null parent the owner stays null. RegisterForUnityHooks also skips a null
            // owner, so the handlers stay detached.
            if (null != owner_Connection_1)
            {
                uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if ( null == component )
                {
                    component = (uScript_BehaviorCustom) owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    // TimesToTrigger is copied onto the component before any handler is attached.
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                // This second lookup returns the component found or added just above, so both
                // variables refer to one behaviour and only one component gets added.
                uScript_BehaviorCustom component1 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if ( null == component1 )
                {
                    component1 = (uScript_BehaviorCustom) owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component1)
                {
                    // All eight events are subscribed, but only the OnMessageOn and OnTriggerEnter
                    // relays start actions in this graph.
                    component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                    component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                    component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                    component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                    component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                    component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                    component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                    component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
                }
            }
        }
    }
    
    /// <summary>
    /// Re-attaches the same handlers from OnEnable after an OnDisable. It needs an owner already
    /// bound by SyncUnityHooks, so if OnEnable runs before Start this call does nothing and Start
    /// does the first binding.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners ();
        if (!m_RegisteredForEvents && (null != owner_Connection_1))
        { 
            uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if ( null == component )
            {
                component = (uScript_BehaviorCustom) owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component)
            {
                component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            uScript_BehaviorCustom component1 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if ( null == component1 )
            {
                component1 = (uScript_BehaviorCustom) owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component1)
            {
                component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
            }
        }
    }

    void SyncEventListeners ()
    {
    }
    
    /// <summary>
    /// Removes the eight handlers. Using -= with a new delegate works because C# delegates compare
    /// equal by target and method, so each line removes the delegate added at registration. Nothing
    /// happens when no owner was bound or the component is no longer on it.
    /// </summary>
    void UnregisterEventListeners ()
    {
        if ((null != owner_Connection_1))
        { 
            uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
                // Removing a handler that was never added is a no-op in C#, so this is harmless
                // even if registration skipped.
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
            }
        }
    }
    
    /// <summary>
    /// Stores the parent for later event binding and hands it to all 14 action nodes. It must run
    /// before Start, because SyncUnityHooks reads parentGameObject there.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_24.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_26.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_29.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31.SetParent(g);
        
    }
  /// <summary>
  /// Wires the completion events of the four speech nodes, the cutscene node and both toggle nodes
  /// to local handlers. This is how the graph advances after asynchronous steps such as a speech
  /// ending.
  /// </summary>
  public void Awake()
  {
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_6 );
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_8 );
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_24.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler( uScriptAct_Cutscene_FinishedPlaying_24 );
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_31);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_31);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_31);
  }
  
  /// <summary>
  /// Mirrors Awake handler for handler, so the nodes keep no delegates that point back at this
  /// destroyed instance.
  /// </summary>
  public void OnDestroy()
  {
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_6 );
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_8 );
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_24.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler( uScriptAct_Cutscene_FinishedPlaying_24 );
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_31);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_31);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_31);
  }

  /// <summary>
  /// Binds and subscribes first, then sets the flag, so RegisterForUnityHooks will not add the
  /// handlers again until an OnDisable clears it.
  /// </summary>
  public void Start()
  {
      SyncUnityHooks ();
      m_RegisteredForEvents = true;
  }
  
  public void OnEnable()
  {
      // Does nothing on the first enable if no owner is bound yet; after an OnDisable it
      // re-subscribes to the same component.
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
  }
  
  /// <summary>
  /// Detaching the handlers and clearing the flag lets the next OnEnable subscribe again through
  /// RegisterForUnityHooks.
  /// </summary>
  public void OnDisable()
  {
      UnregisterEventListeners ();
      m_RegisteredForEvents = false;
  }
  
  /// <summary>
  /// Polls the delay node only while a delay started by Relay_In_26 is pending; otherwise no graph
  /// work happens here.
  /// </summary>
  public void Update()
  {
      SyncEventListeners ();
      
      if (logic_uScriptAct_Delay_DrivenDelay_26)
      {
        Relay_DrivenDelay_26();
      }
  }
  
    /// <summary>
    /// Records the event's GameObject, then starts the on-message chain at speech node 5.
    /// </summary>
    void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOn_0();
    }
    
    void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOff_0();
    }
    
    void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageToggle_0();
    }
    
    void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOneShot_0();
    }
    
    /// <summary>
    /// Entry to the trigger path: records the GameObject, then runs objective node 2.
    /// </summary>
    void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerEnter_0();
    }
    
    void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerLeave_0();
    }
    
    void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnEnable_0();
    }
    
    void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnDisable_0();
    }
    
  //custom event handlers
  void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
  {
      // These node callbacks ignore their arguments and forward to the relay with the same node
      // number.
      Relay_FinishedPlaying_4();
  }  
  void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
  {
      Relay_FinishedPlaying_5();
  }  
  void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
  {
      Relay_FinishedPlaying_6();
  }  
  void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
  {
      Relay_FinishedPlaying_8();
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
  void uScriptAct_Cutscene_FinishedPlaying_24(object o, System.EventArgs e)
  {
      Relay_FinishedPlaying_24();
  }  
  void uScriptAct_ToggleGameObject_OnOut_31(object o, System.EventArgs e)
  {
      Relay_OnOut_31();
  }
  void uScriptAct_ToggleGameObject_OffOut_31(object o, System.EventArgs e)
  {
      Relay_OffOut_31();
  }
  void uScriptAct_ToggleGameObject_ToggleOut_31(object o, System.EventArgs e)
  {
      Relay_ToggleOut_31();
  }
  
  //functions
  void Relay_OnMessageOn_0()
  {
    // The on-message path starts with speech node 5. Everything after it is driven by
    // FinishedPlaying callbacks, not by this call stack.
    Relay_In_5();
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
  
  void Relay_OnTriggerEnter_0()
  {
    Relay_In_2();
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
  
  /// <summary>
  /// Finishes DAY02_P_Obj8 and moves on to speech node 4 only if the objective node reports Out. A
  /// false Out ends the trigger path here.
  /// </summary>
  void Relay_In_2()
  {
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
    
    // Out is read after In returns, so the branch uses the state the node set during this call.
    bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;

    if ( test == true )
    {
      Relay_In_4();
    }
  }
  
  /// <summary>
  /// After speech 4 ends, objective node 7 starts DAY02_P_Obj9, then toggle node 11 turns on the
  /// Turn_on objects, in that order within one call.
  /// </summary>
  void Relay_FinishedPlaying_4()
  {
    Relay_In_7();
    Relay_TurnOn_11();
  }
  
  /// <summary>
  /// Starts speech 4 and returns. The trigger path carries on in Relay_FinishedPlaying_4 once the
  /// node raises FinishedPlaying.
  /// </summary>
  void Relay_In_4()
  {
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    
  }
  
  /// <summary>
  /// Forks the on-message path. Speech 6 starts first, then the Door3 cutscene is activated in the
  /// same call, so the speech chain and the cutscene branch progress independently.
  /// </summary>
  void Relay_FinishedPlaying_5()
  {
    Relay_In_6();
    Relay_Activate_24();
  }
  
  void Relay_In_5()
  {
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    
  }
  
  /// <summary>
  /// Chains speech 6 to speech 8. The objective updates wait for speech 8 to end.
  /// </summary>
  void Relay_FinishedPlaying_6()
  {
    Relay_In_8();
  }
  
  void Relay_In_6()
  {
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
    
  }
  
  void Relay_In_7()
  {
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.In(logic_uScriptAct_UpdateObjective_inObjectiveID_7, logic_uScriptAct_UpdateObjective_inState_7, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7);
    
  }
  
  /// <summary>
  /// When the last speech ends, node 9 finishes DAY02_P_Obj9, and if it reports Out, node 10 starts
  /// DAY02_P_Obj10.
  /// </summary>
  void Relay_FinishedPlaying_8()
  {
    Relay_In_9();
  }
  
  void Relay_In_8()
  {
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
    
  }
  
  void Relay_In_9()
  {
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.In(logic_uScriptAct_UpdateObjective_inObjectiveID_9, logic_uScriptAct_UpdateObjective_inState_9, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_9);
    
    bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.Out;

    if ( test == true )
    {
      Relay_In_10();
    }
  }
  
  void Relay_In_10()
  {
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.In(logic_uScriptAct_UpdateObjective_inObjectiveID_10, logic_uScriptAct_UpdateObjective_inState_10, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10);
    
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
  /// Copies Turn_on into a fresh array through a List and passes it to node 11 with
  /// DeactivateChildren true. Because it is a copy, later edits to Turn_on do not change the array
  /// already handed over. An empty Turn_on gives an empty target array, while a null one would make
  /// AddRange throw ArgumentNullException.
  /// </summary>
  void Relay_TurnOn_11()
  {
    var list_uScriptAct_ToggleGameObject_Target_11 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_ToggleGameObject_Target_11.AddRange(Turn_on);
    logic_uScriptAct_ToggleGameObject_Target_11 = list_uScriptAct_ToggleGameObject_Target_11.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
    
  }
  
  void Relay_TurnOff_11()
  {
    var list_uScriptAct_ToggleGameObject_Target_11 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_ToggleGameObject_Target_11.AddRange(Turn_on);
    logic_uScriptAct_ToggleGameObject_Target_11 = list_uScriptAct_ToggleGameObject_Target_11.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
    
  }
  
  void Relay_Toggle_11()
  {
    var list_uScriptAct_ToggleGameObject_Target_11 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_ToggleGameObject_Target_11.AddRange(Turn_on);
    logic_uScriptAct_ToggleGameObject_Target_11 = list_uScriptAct_ToggleGameObject_Target_11.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
    
  }
  
  void Relay_FinishedPlaying_24()
  {
    }
  
  /// <summary>
  /// Reads Door3 at call time and activates the cutscene. Only if the node reports Out does it send
  /// the enable event to EnableAndOpen, which may start the delay, and then turn on the TurnOn
  /// objects.
  /// </summary>
  void Relay_Activate_24()
  {
    logic_uScriptAct_Cutscene_AnimationClip_24 = Door3;
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_24.Activate(logic_uScriptAct_Cutscene_AnimationClip_24);
    
    // A false Out leaves EnableAndOpen and TurnOn untouched and no delay is started.
    bool test = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_24.Out;

    if ( test == true )
    {
      Relay_SendMessageEnableEvent_25();
      Relay_TurnOn_31();
    }
  }
  
  void Relay_Deactivate_24()
  {
    logic_uScriptAct_Cutscene_AnimationClip_24 = Door3;
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_24.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_24);
    
    bool test = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_24.Out;

    if ( test == true )
    {
      Relay_SendMessageEnableEvent_25();
      Relay_TurnOn_31();
    }
  }
  
  void Relay_SendMessageOnEvent_25()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25);
    
    bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.Out;

    if ( test == true )
    {
      Relay_In_26();
    }
  }
  
  void Relay_SendMessageOffEvent_25()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25);
    
    bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.Out;

    if ( test == true )
    {
      Relay_In_26();
    }
  }
  
  void Relay_SendMessageToggleEvent_25()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25);
    
    bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.Out;

    if ( test == true )
    {
      Relay_In_26();
    }
  }
  
  void Relay_SendMessageOneShotEvent_25()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25);
    
    bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.Out;

    if ( test == true )
    {
      Relay_In_26();
    }
  }
  
  void Relay_SendMessageTriggerEnterEvent_25()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25);
    
    bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.Out;

    if ( test == true )
    {
      Relay_In_26();
    }
  }
  
  void Relay_SendMessageTriggerLeaveEvent_25()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25);
    
    bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.Out;

    if ( test == true )
    {
      Relay_In_26();
    }
  }
  
  /// <summary>
  /// Sends the enable event to a fresh copy of EnableAndOpen with to-children true. If the node
  /// reports Out, delay node 26 starts, and node 29 later sends the on event.
  /// </summary>
  void Relay_SendMessageEnableEvent_25()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25);
    
    bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.Out;

    if ( test == true )
    {
      Relay_In_26();
    }
  }
  
  void Relay_SendMessageDisableEvent_25()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_25.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25);
    
    bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.Out;

    if ( test == true )
    {
      Relay_In_26();
    }
  }
  
  /// <summary>
  /// Starts the delay, then sets the driven flag so Update begins polling. If AfterDelay is already
  /// true on return, the on event is sent at once; otherwise Relay_DrivenDelay_26 sends it from a
  /// later Update.
  /// </summary>
  void Relay_In_26()
  {
    logic_uScriptAct_Delay_uScriptAct_Delay_26.In(logic_uScriptAct_Delay_Duration_26);
    logic_uScriptAct_Delay_DrivenDelay_26 = true;
    
    bool test = logic_uScriptAct_Delay_uScriptAct_Delay_26.AfterDelay;
    if ( test == true)
    {
      Relay_SendMessageOnEvent_29();
    }
  }
  
  /// <summary>
  /// Replaces the polling flag with the DrivenDelay() result. The on event fires only on a call
  /// where DrivenDelay() returns true and AfterDelay is set, and a false return stops Update from
  /// calling here again.
  /// </summary>
  void Relay_DrivenDelay_26()
  {
    logic_uScriptAct_Delay_DrivenDelay_26 = logic_uScriptAct_Delay_uScriptAct_Delay_26.DrivenDelay();
    if (logic_uScriptAct_Delay_DrivenDelay_26 == true && logic_uScriptAct_Delay_uScriptAct_Delay_26.AfterDelay)
    {
      Relay_SendMessageOnEvent_29();
    }
  }
  
  /// <summary>
  /// Final step of the cutscene branch: sends the on event to a fresh copy of EnableAndOpen through
  /// node 29. Its Out is not checked, so the branch ends here.
  /// </summary>
  void Relay_SendMessageOnEvent_29()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_29.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_29);
    
  }
  
  void Relay_SendMessageOffEvent_29()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_29.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_29);
    
  }
  
  void Relay_SendMessageToggleEvent_29()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_29.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_29);
    
  }
  
  void Relay_SendMessageOneShotEvent_29()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_29.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_29);
    
  }
  
  void Relay_SendMessageTriggerEnterEvent_29()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_29.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_29);
    
  }
  
  void Relay_SendMessageTriggerLeaveEvent_29()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_29.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_29);
    
  }
  
  void Relay_SendMessageEnableEvent_29()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_29.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_29);
    
  }
  
  void Relay_SendMessageDisableEvent_29()
  {
    var list_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.AddRange(EnableAndOpen);
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_29.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_29.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_29, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_29);
    
  }
  
  void Relay_OnOut_31()
  {
  }
  
  void Relay_OffOut_31()
  {
    }
  
  void Relay_ToggleOut_31()
  {
    }
  
  /// <summary>
  /// Turns on a fresh copy of TurnOn, not Turn_on, with DeactivateChildren true. Relay_Activate_24
  /// calls it right after the enable event, so it does not wait for the delay.
  /// </summary>
  void Relay_TurnOn_31()
  {
    var list_uScriptAct_ToggleGameObject_Target_31 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_ToggleGameObject_Target_31.AddRange(TurnOn);
    logic_uScriptAct_ToggleGameObject_Target_31 = list_uScriptAct_ToggleGameObject_Target_31.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31.TurnOn(logic_uScriptAct_ToggleGameObject_Target_31, logic_uScriptAct_ToggleGameObject_DeactivateChildren_31);
    
  }
  
  void Relay_TurnOff_31()
  {
    var list_uScriptAct_ToggleGameObject_Target_31 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_ToggleGameObject_Target_31.AddRange(TurnOn);
    logic_uScriptAct_ToggleGameObject_Target_31 = list_uScriptAct_ToggleGameObject_Target_31.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31.TurnOff(logic_uScriptAct_ToggleGameObject_Target_31, logic_uScriptAct_ToggleGameObject_DeactivateChildren_31);
    
  }
  
  void Relay_Toggle_31()
  {
    var list_uScriptAct_ToggleGameObject_Target_31 = new System.Collections.Generic.List<GameObject>();
    list_uScriptAct_ToggleGameObject_Target_31.AddRange(TurnOn);
    logic_uScriptAct_ToggleGameObject_Target_31 = list_uScriptAct_ToggleGameObject_Target_31.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_31.Toggle(logic_uScriptAct_ToggleGameObject_Target_31, logic_uScriptAct_ToggleGameObject_DeactivateChildren_31);
    
  }
  
}
