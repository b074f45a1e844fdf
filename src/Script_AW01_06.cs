/*
 * Drives a scripted mission sequence on the GameObject given to SetParent, using speech,
 * objective, delay, bool and random-switch nodes. Start hooks that object's behavior and
 * battle-state events. A message-on event sends an enable event to Enable, marks objective
 * AW01_P_Obj4 Finished and fires the LightOKVersion one-shot. After delay 7 (Duration 1),
 * AWA01_009 plays, then AWA01_006.W, and then AW01_P_Obj5 is set InProgress. After that a reminder
 * loop runs while local_Speech_System_Boolean is true: it waits 45, plays one of two speeches at
 * random, waits 45 after it ends, and checks again. Each delay starts in a Relay_In method and is
 * polled from Update through its DrivenDelay flag, and each speech's end returns through a
 * FinishedPlaying handler hooked in Awake.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[Serializable]
public class Script_AW01_06 : uScriptLogic
{
    /// <summary>
    /// Written only by SetParent. SyncUnityHooks copies it into both owner connections, so it must
    /// already be set when Start runs or no event hooks are made.
    /// </summary>
    GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Stays false until the first OnEnable returns, and becomes false again after each OnDisable.
    /// RegisterForUnityHooks subscribes only while it is false, which pairs each re-enable with the
    /// removal done in the preceding OnDisable.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    // Unity Editor variables to expose for public use
    public UnityEngine.GameObject Enable;
    /// <summary>
    /// Mirrors the last Enable reference seen at each sync point; it is copied whenever it differs
    /// from Enable or registration has not happened yet.
    /// </summary>
    private UnityEngine.GameObject Enable_previous;
    /// <summary>
    /// The single target handed to the one-shot node on message-on. It is wrapped into a new
    /// one-element array on every call.
    /// </summary>
    public OneShotMonoBehaviour LightOKVersion;
    
    // local variables for internal use only
    private UnityEngine.GameObject owner_Connection_0 = null;
    /// <summary>
    /// Receives parentGameObject in SyncUnityHooks, as owner_Connection_0 does just above. While
    /// either is null, registration and unregistration skip its events, so battle or behavior
    /// events are only hooked once Start has copied in a non-null parent.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_14 = null;
    /// <summary>
    /// Gate for the reminder loop: Relay_In_15 continues only while this is true. It starts true,
    /// Relay_False_18 clears it when delay 7 ends and AWA01_009 starts, and Relay_True_19 sets it
    /// again after AW01_P_Obj5 is updated. After that, only another message-on event that runs
    /// delay 7 to its end clears it again.
    /// </summary>
    private System.Boolean local_Speech_System_Boolean = (bool) true;
    /// <summary>
    /// Helper flag passed when AW01_P_Obj4 is finished. The AW01_P_Obj5 update passes true instead.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool) false;
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = (UnityEngine.GameObject) null;
    private System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float) 0;
    /// <summary>
    /// Set true when Relay_In_7 starts delay 7. While it is true, Update polls the node every frame
    /// and the flag takes whatever DrivenDelay returns, so polling stops on the first false result.
    /// The flags for delays 12 and 21 below work the same way.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_7 = (bool) false;
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = (UnityEngine.GameObject) null;
    private System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float) 0;
    private bool logic_uScriptAct_Delay_DrivenDelay_12 = (bool) false;
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_13 = (UnityEngine.GameObject) null;
    private System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_13 = (float) 0;
    /// <summary>
    /// Refreshed from local_Speech_System_Boolean at each Relay_In_15 call, so the compare always
    /// sees the current gate value.
    /// </summary>
    private bool logic_uScriptCon_CompareBool_Bool_15 = (bool) false;
    /// <summary>
    /// Written by the random switch on every call. The branching in Relay_In_16 reads the node's
    /// Output1..Output6 flags rather than this index.
    /// </summary>
    private System.Int32 logic_uScriptCon_RandomSwitch_CurrentOutput_16 = (int) 0;
    private bool logic_uScriptAct_SetBool_Target_18 = (bool) false;
    private bool logic_uScriptAct_SetBool_Target_19 = (bool) false;
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_20 = (UnityEngine.GameObject) null;
    private System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_20 = (float) 0;
    private bool logic_uScriptAct_Delay_DrivenDelay_21 = (bool) false;
    // event local variables
    private System.Int32 event_UnityEngine_GameObject_TimesToTrigger_1 = (int) 0;
    /// <summary>
    /// Overwritten by each of the eight behavior-event handlers before its relay runs, so it holds
    /// the sender object of the latest such event.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1 = default(UnityEngine.GameObject);
    /// <summary>
    /// Overwritten with e.Combatants by all three battle handlers. It is an int count taken from
    /// the event arguments.
    /// </summary>
    private System.Int32 event_UnityEngine_GameObject_Combatants_11 = (int) 0;
    
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Objective node 2 sets AW01_P_Obj5 to InProgress with the helper flag true. It runs only
    /// after speech 20 finishes.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj5;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) true;
    private bool logic_uScriptAct_UpdateObjective_Out_2 = (bool) true;
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Objective node 3 sets AW01_P_Obj4 to Finished. It runs at once when message-on arrives.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj4;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.Finished;
    private bool logic_uScriptAct_UpdateObjective_Out_3 = (bool) true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Spoken when delay 7 ends. Its FinishedPlaying handler leads to speech 20.
    /// </summary>
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "AWA01_009";
    private bool logic_uScriptAct_PlaySpeech_Out_4 = (bool) true;
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Replaced with a fresh array on every send, so this initial empty array is never passed to
    /// the node.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// True is passed to every send call, so the event is sent with inToChildren set for Enable.
    /// </summary>
    private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 = (bool) true;
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = (bool) true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_7 = new uScriptAct_Delay( );
    /// <summary>
    /// Delay 7 runs between finishing AW01_P_Obj4 and speech 4.
    /// </summary>
    private System.Single logic_uScriptAct_Delay_Duration_7 = (float) 1;
    private bool logic_uScriptAct_Delay_Immediate_7 = (bool) true;
    private bool logic_uScriptAct_Delay_AfterDelay_7 = (bool) true;
    private uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_8 = new uScriptAct_DoOneShot( );
    private OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_8 = new OneShotMonoBehaviour[] {};
    private bool logic_uScriptAct_DoOneShot_Out_8 = (bool) true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech 10 has the same ID as speech 20 but is a separate node. Its end leads to delay 12 and
    /// back into the loop, while speech 20's end leads to the objective update.
    /// </summary>
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "AWA01_006.W";
    private bool logic_uScriptAct_PlaySpeech_Out_10 = (bool) true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
    /// <summary>
    /// Delay 12 is the wait after a reminder speech finishes, before the gate is checked again.
    /// </summary>
    private System.Single logic_uScriptAct_Delay_Duration_12 = (float) 45;
    private bool logic_uScriptAct_Delay_Immediate_12 = (bool) true;
    private bool logic_uScriptAct_Delay_AfterDelay_12 = (bool) true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// The alternative reminder line picked by the even-numbered random outputs.
    /// </summary>
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_13 = "AWA01_011.W";
    private bool logic_uScriptAct_PlaySpeech_Out_13 = (bool) true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_15 = new uScriptCon_CompareBool( );
    private bool logic_uScriptCon_CompareBool_True_15 = (bool) true;
    private bool logic_uScriptCon_CompareBool_False_15 = (bool) true;
    private uScriptCon_RandomSwitch logic_uScriptCon_RandomSwitch_uScriptCon_RandomSwitch_16 = new uScriptCon_RandomSwitch( );
    /// <summary>
    /// Six outputs are requested. Relay_In_16 maps outputs 1, 3 and 5 to speech 10 and outputs 2, 4
    /// and 6 to speech 13, so each speech owns three of the six slots.
    /// </summary>
    private System.Int32 logic_uScriptCon_RandomSwitch_MaxOutputUsed_16 = (int) 6;
    private bool logic_uScriptCon_RandomSwitch_Output1_16 = (bool) true;
    private bool logic_uScriptCon_RandomSwitch_Output2_16 = (bool) true;
    private bool logic_uScriptCon_RandomSwitch_Output3_16 = (bool) true;
    private bool logic_uScriptCon_RandomSwitch_Output4_16 = (bool) true;
    private bool logic_uScriptCon_RandomSwitch_Output5_16 = (bool) true;
    private bool logic_uScriptCon_RandomSwitch_Output6_16 = (bool) true;
    /// <summary>
    /// SetBool nodes 18 and 19 both write local_Speech_System_Boolean. Node 18 clears it when
    /// speech 4 starts, and node 19 sets it when the second objective is updated.
    /// </summary>
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_18 = new uScriptAct_SetBool( );
    private bool logic_uScriptAct_SetBool_Out_18 = (bool) true;
    private bool logic_uScriptAct_SetBool_SetTrue_18 = (bool) true;
    private bool logic_uScriptAct_SetBool_SetFalse_18 = (bool) true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_19 = new uScriptAct_SetBool( );
    private bool logic_uScriptAct_SetBool_Out_19 = (bool) true;
    private bool logic_uScriptAct_SetBool_SetTrue_19 = (bool) true;
    private bool logic_uScriptAct_SetBool_SetFalse_19 = (bool) true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_20 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Played right after AWA01_009 finishes. Its end triggers the AW01_P_Obj5 update that opens
    /// the reminder loop.
    /// </summary>
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_20 = "AWA01_006.W";
    private bool logic_uScriptAct_PlaySpeech_Out_20 = (bool) true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_21 = new uScriptAct_Delay( );
    /// <summary>
    /// Delay 21 is the wait between passing the gate in Relay_In_15 and picking a random reminder.
    /// </summary>
    private System.Single logic_uScriptAct_Delay_Duration_21 = (float) 45;
    private bool logic_uScriptAct_Delay_Immediate_21 = (bool) true;
    private bool logic_uScriptAct_Delay_AfterDelay_21 = (bool) true;

    //Awake is called immediately when this object is initialized. Use Awake to set references between objects.
    public void Awake()
    {
        // The speech nodes are created in field initializers, so they exist here. Each node's end
        // is routed to its own relay, and OnDestroy removes these same four handlers.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_13);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_20.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_20);
    }
    
    //Start is called just prior to any of the Update methods being called for the first time. Start can also be used as an alternative to a constructor for MonoBehaviours.
    public void Start()
    {
        // Unity runs OnEnable before Start, so at this point m_RegisteredForEvents is already true
        // and owner_Connection_0 is still null. SyncUnityHooks enters its branches through the
        // null-owner test and makes the first subscriptions.
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    //Update is called once per frame. Update is the main workhorse function for frame updates.
    public void Update()
    {
        // SyncEventListeners has an empty body, so each frame's work is only the delay polling
        // below.
        SyncEventListeners();
        // relay any events from incoming triggers that we listen for that have Update turned on
        
        if( logic_uScriptAct_Delay_DrivenDelay_7 )
        {
            // Only delays that a Relay_In call started, and that have not yet reported false, are
            // polled. The three checks are independent, so several delays can advance in the same
            // frame.
            Relay_DrivenDelay_7();
        }
        if( logic_uScriptAct_Delay_DrivenDelay_12 )
        {
            Relay_DrivenDelay_12();
        }
        if( logic_uScriptAct_Delay_DrivenDelay_21 )
        {
            Relay_DrivenDelay_21();
        }
    }


    #region Instance Methods #1

    void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        // Each behavior handler stores the sender object before relaying, so the relay always sees
        // the event's own object.
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        
        Relay_OnMessageOn_1();
    }

    void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        
        Relay_OnMessageOff_1();
    }

    void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        
        Relay_OnMessageToggle_1();
    }

    void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        
        Relay_OnMessageOneShot_1();
    }

    void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        
        Relay_OnTriggerEnter_1();
    }

    void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        
        Relay_OnTriggerLeave_1();
    }

    void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        
        Relay_OnEnable_1();
    }

    void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        
        Relay_OnDisable_1();
    }

    #endregion


    #region Instance Methods #11

    void Instance_BattleStart_11(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        // The combatant count is stored before the relay runs. Only BattleStart's relay does
        // anything.
        event_UnityEngine_GameObject_Combatants_11 = e.Combatants;
        
        // From Custom Event: Battle Start
        Relay_BattleStart_11();
    }

    void Instance_BattleUpdate_11(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_11 = e.Combatants;
        
        // From Custom Event: Battle Update
        Relay_BattleUpdate_11();
    }

    void Instance_BattleEnd_11(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_11 = e.Combatants;
        
        // From Custom Event: Battle End
        Relay_BattleEnd_11();
    }

    #endregion


    #region Instance Methods #4

    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
    {
        // Speech 4 has ended, and the chain moves on to speech 20.
        Relay_FinishedPlaying_4();
    }

    #endregion


    #region Instance Methods #10

    void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
    {
        // Speech 10 has ended, and the chain moves on to delay 12.
        Relay_FinishedPlaying_10();
    }

    #endregion


    #region Instance Methods #13

    void uScriptAct_PlaySpeech_FinishedPlaying_13(object o, System.EventArgs e)
    {
        // Speech 13 has ended; it takes the same route as speech 10.
        Relay_FinishedPlaying_13();
    }

    #endregion


    #region Instance Methods #20

    void uScriptAct_PlaySpeech_FinishedPlaying_20(object o, System.EventArgs e)
    {
        // Speech 20 has ended, and the chain moves on to the AW01_P_Obj5 update.
        Relay_FinishedPlaying_20();
    }

    #endregion
    
    // Interface Methods
    
    public override void SetParent(GameObject g)
    {
        // Every node gets the same parent, so all nodes act relative to the object that owns the
        // graph.
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_7.SetParent(g);
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_8.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_15.SetParent(g);
        logic_uScriptCon_RandomSwitch_uScriptCon_RandomSwitch_16.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_19.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_20.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_21.SetParent(g);
    }

    #region Unity Runtime Hooks

    void SyncUnityHooks()
    {
        SyncEventListeners();
        
        
        // This only keeps Enable_previous in step. Event hooking below does not depend on it.
        if ( Enable_previous != Enable || !m_RegisteredForEvents )
        {
            Enable_previous = Enable;
        }
        // True on the first Start because the owner is still null, and also whenever registration
        // is pending. After the owner is set and registered, later calls skip this block.
        if ( null == owner_Connection_0 || !m_RegisteredForEvents )
        {
            // If parentGameObject is null, the owner stays null and none of the eight behavior
            // handlers are attached.
            owner_Connection_0 = parentGameObject;
            if ( null != owner_Connection_0 )
            {
                // Gets or adds the behavior component, so a parent without one is given one here.
                uScript_BehaviorCustom component_uScript_BehaviorCustom = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if ( null == component_uScript_BehaviorCustom )
                {
                    component_uScript_BehaviorCustom = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                
                if ( null != component_uScript_BehaviorCustom )
                {
                    // Copies event_UnityEngine_GameObject_TimesToTrigger_1, which stays at its
                    // initial 0, onto the component.
                    component_uScript_BehaviorCustom.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                
                // This second lookup returns the component found or added above. The handlers
                // therefore attach to the same instance whose TimesToTrigger was just set.
                uScript_BehaviorCustom eventSender = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if ( null == eventSender )
                {
                    eventSender = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                
                if ( null != eventSender )
                {
                    // All eight events are hooked, but only OnMessageOn's relay has a body.
                    eventSender.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    eventSender.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    eventSender.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    eventSender.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    eventSender.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    eventSender.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    eventSender.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    eventSender.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        }
        if ( null == owner_Connection_14 || !m_RegisteredForEvents )
        {
            owner_Connection_14 = parentGameObject;
            if ( null != owner_Connection_14 )
            {
                // Gets or adds the battle-state component, as is done for the behavior component
                // above.
                uScript_OnBattleStateChanged component_uScript_OnBattleStateChanged = owner_Connection_14.GetComponent<uScript_OnBattleStateChanged>();
                if ( null == component_uScript_OnBattleStateChanged )
                {
                    component_uScript_OnBattleStateChanged = owner_Connection_14.AddComponent<uScript_OnBattleStateChanged>();
                }
                
                if ( null != component_uScript_OnBattleStateChanged )
                {
                    // Of the three battle events, only BattleStart leads anywhere: it enters the
                    // gate check at Relay_In_15.
                    component_uScript_OnBattleStateChanged.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_11);
                    component_uScript_OnBattleStateChanged.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_11);
                    component_uScript_OnBattleStateChanged.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_11);
                }
            }
        }
    }

    public void OnEnable()
    {
        // On the first enable nothing is attached, because the owners are still null. The flag is
        // set anyway, and Start then does the first hookup.
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }

    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        
        
        if ( Enable_previous != Enable || !m_RegisteredForEvents )
        {
            Enable_previous = Enable;
        }
        // Runs only on a re-enable after OnDisable, when the flag is false and Start has already
        // set the owner. It re-adds exactly the handlers that UnregisterEventListeners removed.
        if ( !m_RegisteredForEvents && null != owner_Connection_0 )
        {
            uScript_BehaviorCustom component_uScript_BehaviorCustom = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if ( null == component_uScript_BehaviorCustom )
            {
                component_uScript_BehaviorCustom = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
            }
            
            if ( null != component_uScript_BehaviorCustom )
            {
                component_uScript_BehaviorCustom.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
            }
            
            uScript_BehaviorCustom eventSender = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if ( null == eventSender )
            {
                eventSender = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
            }
            
            if ( null != eventSender )
            {
                eventSender.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                eventSender.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                eventSender.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                eventSender.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                eventSender.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                eventSender.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                eventSender.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                eventSender.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
        }
        // Re-adds the three battle handlers on the same re-enable path.
        if ( !m_RegisteredForEvents && null != owner_Connection_14 )
        {
            uScript_OnBattleStateChanged component_uScript_OnBattleStateChanged = owner_Connection_14.GetComponent<uScript_OnBattleStateChanged>();
            if ( null == component_uScript_OnBattleStateChanged )
            {
                component_uScript_OnBattleStateChanged = owner_Connection_14.AddComponent<uScript_OnBattleStateChanged>();
            }
            
            if ( null != component_uScript_OnBattleStateChanged )
            {
                component_uScript_OnBattleStateChanged.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_11);
                component_uScript_OnBattleStateChanged.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_11);
                component_uScript_OnBattleStateChanged.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_11);
            }
        }
    }

    public void OnDisable()
    {
        // The flag is cleared after unhooking, so the next OnEnable subscribes again.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    void SyncEventListeners()
    {
    }

    void UnregisterEventListeners()
    {
        // Removing a handler built from a new delegate works because delegate equality compares
        // target and method. If the component has been removed from the owner, nothing is
        // detached.
        if ( null != owner_Connection_0 )
        {
            uScript_BehaviorCustom component_uScript_BehaviorCustom = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if ( null != component_uScript_BehaviorCustom )
            {
                component_uScript_BehaviorCustom.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                component_uScript_BehaviorCustom.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                component_uScript_BehaviorCustom.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                component_uScript_BehaviorCustom.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                component_uScript_BehaviorCustom.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                component_uScript_BehaviorCustom.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                component_uScript_BehaviorCustom.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                component_uScript_BehaviorCustom.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
            
        }
        if ( null != owner_Connection_14 )
        {
            // Battle handlers are detached only if the battle component can still be found on the
            // owner.
            uScript_OnBattleStateChanged component_uScript_OnBattleStateChanged = owner_Connection_14.GetComponent<uScript_OnBattleStateChanged>();
            if ( null != component_uScript_OnBattleStateChanged )
            {
                component_uScript_OnBattleStateChanged.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_11);
                component_uScript_OnBattleStateChanged.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_11);
                component_uScript_OnBattleStateChanged.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_11);
            }
            
        }
    }
    
    public void OnDestroy()
    {
        // This undoes the Awake subscriptions, so the speech nodes no longer call back into this
        // object.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_13);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_20.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_20);
    }
    #endregion

    // UnRolled Relay Nodes
    
    void Relay_OnMessageOn_1()
    {
        // Order matters here. The enable event goes out first. Then AW01_P_Obj4 is finished, which
        // starts delay 7 and may fire speech 4 at once if the delay reports AfterDelay
        // immediately. The one-shot runs last.
        Relay_SendMessageEnableEvent_5();
        Relay_In_3();
        Relay_DoOneShot_8();
    }
    
    /// <summary>
    /// This relay and the six after it are empty, so of the eight hooked behavior events only
    /// OnMessageOn has any effect.
    /// </summary>
    void Relay_OnMessageOff_1()
    {
    }
    
    void Relay_OnMessageToggle_1()
    {
    }
    
    void Relay_OnMessageOneShot_1()
    {
    }
    
    void Relay_OnTriggerEnter_1()
    {
    }
    
    void Relay_OnTriggerLeave_1()
    {
    }
    
    void Relay_OnEnable_1()
    {
    }
    
    void Relay_OnDisable_1()
    {
    }
    
    void Relay_In_2()
    {
        
        // The helper flag passed here is true, unlike the AW01_P_Obj4 update.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
        bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
        if ( test_0 == true )
        {
            // Relay_True_19 must run before Relay_In_15, because the compare there reads
            // local_Speech_System_Boolean. In the reverse order, a gate left false by
            // Relay_False_18 would stop the loop before it began.
            Relay_True_19();
            Relay_In_15();
        }
    }
    
    void Relay_In_3()
    {
        
        // Objective 3 passes the false helper flag. Its Out result gates delay 7.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
        bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out;
        if ( test_0 == true )
        {
            // Delay 7 is started only if the objective node reports Out.
            Relay_In_7();
        }
    }
    
    void Relay_FinishedPlaying_4()
    {
        // Speeches 4 and 20 are chained only through this event, so speech 20 waits for speech 4
        // to finish.
        Relay_In_20();
    }
    
    void Relay_In_4()
    {
        
        // inPlayFrom stays null for every speech node in this graph. The duration written out here
        // is not used to time anything; follow-ups wait for FinishedPlaying.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    }
    
    /// <summary>
    /// Each Relay_SendMessage*Event_5 variant builds a one-element target array holding Enable,
    /// which may be null since List.Add accepts null, and calls the matching send method with
    /// inToChildren true. Only the enable variant is called, from Relay_OnMessageOn_1.
    /// </summary>
    void Relay_SendMessageOnEvent_5()
    {
        List<GameObject> temp_GameObject_Array = new List<GameObject>();
        if ( Enable_previous != Enable || !m_RegisteredForEvents )
        {
            Enable_previous = Enable;
        }
        temp_GameObject_Array.Add(Enable);
        
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = temp_GameObject_Array.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    void Relay_SendMessageOffEvent_5()
    {
        List<GameObject> temp_GameObject_Array = new List<GameObject>();
        if ( Enable_previous != Enable || !m_RegisteredForEvents )
        {
            Enable_previous = Enable;
        }
        temp_GameObject_Array.Add(Enable);
        
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = temp_GameObject_Array.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    void Relay_SendMessageToggleEvent_5()
    {
        List<GameObject> temp_GameObject_Array = new List<GameObject>();
        if ( Enable_previous != Enable || !m_RegisteredForEvents )
        {
            Enable_previous = Enable;
        }
        temp_GameObject_Array.Add(Enable);
        
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = temp_GameObject_Array.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    void Relay_SendMessageOneShotEvent_5()
    {
        List<GameObject> temp_GameObject_Array = new List<GameObject>();
        if ( Enable_previous != Enable || !m_RegisteredForEvents )
        {
            Enable_previous = Enable;
        }
        temp_GameObject_Array.Add(Enable);
        
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = temp_GameObject_Array.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    void Relay_SendMessageTriggerEnterEvent_5()
    {
        List<GameObject> temp_GameObject_Array = new List<GameObject>();
        if ( Enable_previous != Enable || !m_RegisteredForEvents )
        {
            Enable_previous = Enable;
        }
        temp_GameObject_Array.Add(Enable);
        
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = temp_GameObject_Array.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    void Relay_SendMessageTriggerLeaveEvent_5()
    {
        List<GameObject> temp_GameObject_Array = new List<GameObject>();
        if ( Enable_previous != Enable || !m_RegisteredForEvents )
        {
            Enable_previous = Enable;
        }
        temp_GameObject_Array.Add(Enable);
        
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = temp_GameObject_Array.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    void Relay_SendMessageEnableEvent_5()
    {
        List<GameObject> temp_GameObject_Array = new List<GameObject>();
        if ( Enable_previous != Enable || !m_RegisteredForEvents )
        {
            Enable_previous = Enable;
        }
        temp_GameObject_Array.Add(Enable);
        
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = temp_GameObject_Array.ToArray();
        // This is the one send that actually happens: an enable event for Enable and its children.
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    void Relay_SendMessageDisableEvent_5()
    {
        List<GameObject> temp_GameObject_Array = new List<GameObject>();
        if ( Enable_previous != Enable || !m_RegisteredForEvents )
        {
            Enable_previous = Enable;
        }
        temp_GameObject_Array.Add(Enable);
        
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = temp_GameObject_Array.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    void Relay_In_7()
    {
        
        // Starts delay 7 with Duration 1. The same node is polled afterwards by
        // Relay_DrivenDelay_7.
        logic_uScriptAct_Delay_uScriptAct_Delay_7.In(logic_uScriptAct_Delay_Duration_7);
        // The flag is raised before AfterDelay is checked, so Update keeps polling even when the
        // delay has not finished inside In.
        logic_uScriptAct_Delay_DrivenDelay_7 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay;
        // This is checked immediately, so a delay that already reports AfterDelay fires here
        // without waiting a frame.
        if ( test_0 == true )
        {
            // Speech 4 starts and the gate is cleared. Later, the end of speech 4, then speech 20,
            // then the objective update set the gate true again.
            Relay_In_4();
            Relay_False_18();
        }
    }
    
    void Relay_DrivenDelay_7()
    {
        // The return value both keeps polling alive and gates the action. Once it is false, Update
        // stops calling this method.
        logic_uScriptAct_Delay_DrivenDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.DrivenDelay();
        // Both must hold, so a poll that returns true fires the follow-up only on the frame the
        // node reports AfterDelay.
        if (logic_uScriptAct_Delay_DrivenDelay_7 && logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay )
        {
            Relay_In_4();
            Relay_False_18();
        }
    }
    
    void Relay_DoOneShot_8()
    {
        // The target list is rebuilt on each call, so a reassigned LightOKVersion is picked up.
        List<OneShotMonoBehaviour> temp_OneShotMonoBehaviour_Array = new List<OneShotMonoBehaviour>();
        temp_OneShotMonoBehaviour_Array.Add(LightOKVersion);
        
        logic_uScriptAct_DoOneShot_Targets_8 = temp_OneShotMonoBehaviour_Array.ToArray();
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_8.DoOneShot(logic_uScriptAct_DoOneShot_Targets_8);
    }
    
    void Relay_FinishedPlaying_10()
    {
        // After reminder speech 10 ends, delay 12 starts.
        Relay_In_12();
    }
    
    void Relay_In_10()
    {
        
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
    }
    
    /// <summary>
    /// local_Speech_System_Boolean starts true, so a battle start even before message-on passes the
    /// gate and starts delay 21.
    /// </summary>
    void Relay_BattleStart_11()
    {
        Relay_In_15();
    }
    
    void Relay_BattleUpdate_11()
    {
    }
    
    void Relay_BattleEnd_11()
    {
    }
    
    void Relay_In_12()
    {
        
        // Starts delay 12 (Duration 45). When it ends, Relay_In_15 rechecks the gate, so the loop
        // stops if the flag was cleared during the wait.
        logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
        logic_uScriptAct_Delay_DrivenDelay_12 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay;
        if ( test_0 == true )
        {
            Relay_In_15();
        }
    }
    
    void Relay_DrivenDelay_12()
    {
        // Polling for delay 12 works like Relay_DrivenDelay_7, with Relay_In_15 as the follow-up.
        logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_12 && logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay )
        {
            Relay_In_15();
        }
    }
    
    void Relay_FinishedPlaying_13()
    {
        // Speech 13 shares delay 12 with speech 10, so both reminders are followed by the same
        // wait.
        Relay_In_12();
    }
    
    void Relay_In_13()
    {
        
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.In(logic_uScriptAct_PlaySpeech_inSpeechID_13, logic_uScriptAct_PlaySpeech_inPlayFrom_13, out logic_uScriptAct_PlaySpeech_SpeechDuration_13);
    }
    
    void Relay_In_15()
    {
        
        // The gate is copied into the compare's input at each entry, whether the entry comes from
        // the objective, a battle start or delay 12.
        logic_uScriptCon_CompareBool_Bool_15 = local_Speech_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_15.In(logic_uScriptCon_CompareBool_Bool_15);
        bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_15.True;
        // Only the True branch continues. When the gate is false the chain ends here, and nothing
        // restarts it until the next call from one of those entry points.
        if ( test_0 == true )
        {
            Relay_In_21();
        }
    }
    
    void Relay_In_16()
    {
        
        // Example trace: if Output4 is the only flag set, the branches below call Relay_In_13 once
        // and speech AWA01_011.W plays.
        logic_uScriptCon_RandomSwitch_uScriptCon_RandomSwitch_16.In(logic_uScriptCon_RandomSwitch_MaxOutputUsed_16, out logic_uScriptCon_RandomSwitch_CurrentOutput_16);
        bool test_0 = logic_uScriptCon_RandomSwitch_uScriptCon_RandomSwitch_16.Output1;
        bool test_1 = logic_uScriptCon_RandomSwitch_uScriptCon_RandomSwitch_16.Output2;
        bool test_2 = logic_uScriptCon_RandomSwitch_uScriptCon_RandomSwitch_16.Output3;
        bool test_3 = logic_uScriptCon_RandomSwitch_uScriptCon_RandomSwitch_16.Output4;
        bool test_4 = logic_uScriptCon_RandomSwitch_uScriptCon_RandomSwitch_16.Output5;
        bool test_5 = logic_uScriptCon_RandomSwitch_uScriptCon_RandomSwitch_16.Output6;
        // Each Output flag is tested separately, so every raised output plays its speech in turn:
        // odd outputs play speech 10 and even outputs play speech 13.
        if ( test_0 == true )
        {
            Relay_In_10();
        }
        if ( test_1 == true )
        {
            Relay_In_13();
        }
        if ( test_2 == true )
        {
            Relay_In_10();
        }
        if ( test_3 == true )
        {
            Relay_In_13();
        }
        if ( test_4 == true )
        {
            Relay_In_10();
        }
        if ( test_5 == true )
        {
            Relay_In_13();
        }
    }
    
    void Relay_True_18()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.True(out logic_uScriptAct_SetBool_Target_18);
        local_Speech_System_Boolean = logic_uScriptAct_SetBool_Target_18;
    }
    
    void Relay_False_18()
    {
        // Node 18's False result is written into the gate. This is the only write of false reached
        // from the graph, via delay 7.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.False(out logic_uScriptAct_SetBool_Target_18);
        local_Speech_System_Boolean = logic_uScriptAct_SetBool_Target_18;
    }
    
    void Relay_True_19()
    {
        // Node 19's True result is written into the gate, which lets Relay_In_15 pass right after
        // the AW01_P_Obj5 update.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_19.True(out logic_uScriptAct_SetBool_Target_19);
        local_Speech_System_Boolean = logic_uScriptAct_SetBool_Target_19;
    }
    
    void Relay_False_19()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_19.False(out logic_uScriptAct_SetBool_Target_19);
        local_Speech_System_Boolean = logic_uScriptAct_SetBool_Target_19;
    }
    
    void Relay_FinishedPlaying_20()
    {
        // The end of speech 20 is the only path to the AW01_P_Obj5 update and the first entry to
        // the reminder loop.
        Relay_In_2();
    }
    
    void Relay_In_20()
    {
        
        // Plays AWA01_006.W from a node separate from speech 10, so its FinishedPlaying leads to
        // the objective rather than to delay 12.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_20.In(logic_uScriptAct_PlaySpeech_inSpeechID_20, logic_uScriptAct_PlaySpeech_inPlayFrom_20, out logic_uScriptAct_PlaySpeech_SpeechDuration_20);
    }
    
    void Relay_In_21()
    {
        
        // Starts delay 21 (Duration 45). A full reminder cycle is therefore speech end, delay 12
        // (45), gate check, delay 21 (45), then a random speech.
        logic_uScriptAct_Delay_uScriptAct_Delay_21.In(logic_uScriptAct_Delay_Duration_21);
        logic_uScriptAct_Delay_DrivenDelay_21 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_21.AfterDelay;
        if ( test_0 == true )
        {
            // A delay that is already over picks the reminder speech at once; otherwise
            // Relay_DrivenDelay_21 does it from Update.
            Relay_In_16();
        }
    }
    
    void Relay_DrivenDelay_21()
    {
        // Polling for delay 21 works like the other two driven delays, with the random switch as
        // the follow-up.
        logic_uScriptAct_Delay_DrivenDelay_21 = logic_uScriptAct_Delay_uScriptAct_Delay_21.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_21 && logic_uScriptAct_Delay_uScriptAct_Delay_21.AfterDelay )
        {
            Relay_In_16();
        }
    }
    
}
