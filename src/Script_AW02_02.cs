/*
 * Runs a scripted sequence when something enters either of two trigger objects. Trigger events are
 * hooked through a uScript_BehaviorCustom component on each trigger and routed to
 * Relay_OnTriggerEnter_1 and Relay_OnTriggerEnter_8, which both feed the same latch on
 * local_action_started. Once the latch passes, four branches start in one call: a first speech; a
 * 2-second delay that finishes one objective, chains three speeches and then sets a second
 * objective to InProgress; an Off message to Door followed 0.1 s later by a Disable message; and a
 * timed HP change floored at HP_Limit. Delays are polled from Update through their DrivenDelay
 * flags, and speeches advance through FinishedPlaying events subscribed in Awake.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection.Emit;
using UnityEngine;

/// <summary>
/// Graph class driven by Unity's lifecycle callbacks. Each node is a private instance with its own
/// input and output fields, and each Relay_ method runs one node entry. After the node runs, the
/// Relay_ method reads that node's output flags to decide which Relay_ method runs next, so control
/// passes through these methods as nested synchronous calls.
/// </summary>
[System.Serializable]
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
public class Script_AW02_02 : uScriptLogic
{
    //local variables registry.
    private bool local_action_started_System_Boolean = (bool) false;

    //externally exposed variables
    public UnityEngine.GameObject Trigger01_Start;
    /// <summary>
    /// Second trigger object. Its trigger-enter events go to Relay_In_10, the same entry that
    /// Trigger01_Start uses, so entering either trigger starts the same sequence through the same
    /// latch.
    /// </summary>
    public UnityEngine.GameObject Trigger02_Start;
    /// <summary>
    /// Target of the Off and Disable behaviour events. It is not subscribed to; the code only
    /// tracks it in Door_previous and places it in each send node's target array at send time, so a
    /// new assignment takes effect on the next send.
    /// </summary>
    public UnityEngine.GameObject Door;
    /// <summary>
    /// Minimum HP handed to the ChangeHPinTime node. It is copied into
    /// logic_uScriptAct_ChangeHPinTime_inMinHP_19 every time StartHP or StopHP is relayed, so its
    /// value at that moment is the one used. With the default of 0 the node receives 0 as its
    /// floor.
    /// </summary>
    public float HP_Limit = 0f;

    //private variables for event (uScriptEvent) nodes. DO NOT USE.
    private int event_UnityEngine_GameObject_TimesToTrigger_1 = (int) 0;
    /// <summary>
    /// Holds the GameObject reported by the most recent event from Trigger01_Start's component.
    /// Each Instance_*_1 handler overwrites it before relaying, so it only reflects the latest
    /// event of any kind from that trigger.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject) null;
    /// <summary>
    /// Copied into TimesToTrigger on Trigger02_Start's uScript_BehaviorCustom component whenever
    /// hooks are (re)registered. The value 0 is passed through as is.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_8 = (int) 0;
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_8 = (UnityEngine.GameObject) null;

    //start property declared variables. DO NOT USE.
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Objective that Relay_In_0 updates at the very end of the speech chain, after the fourth
    /// speech finishes.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj2;
    /// <summary>
    /// State that Relay_In_0 gives the objective above. This node moves AW02_P_Obj2 to InProgress,
    /// while node 13 marks AW02_P_Obj1 Finished.
    /// </summary>
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
    /// <summary>
    /// Passed as true only for objective node 0. Node 13 passes false for the same parameter.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool) true;
    /// <summary>
    /// Output flag of node 0. No code reads it, because nothing follows Relay_In_0 in the graph.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_Out_0 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = (UnityEngine.GameObject) null;
    /// <summary>
    /// Speech ID for the first speech. Relay_True_11 starts this speech in the same call as the
    /// delay, door and HP branches. Its FinishedPlaying handler leads nowhere.
    /// </summary>
    private string logic_uScriptAct_PlaySpeech_inSpeechID_3 = "AWA02_001.S";
    /// <summary>
    /// Receives the out value from each Relay_In_3 call. No later step reads it, and the chain does
    /// not wait on it; progress comes from FinishedPlaying events.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float) 0;
    private bool logic_uScriptAct_PlaySpeech_Out_3 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = (UnityEngine.GameObject) null;
    /// <summary>
    /// Speech ID for the second speech. It starts only after delay 12 elapses and objective node 13
    /// reports Out. When it finishes, speech 5 starts.
    /// </summary>
    private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = "AWA02_003.W";
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float) 0;
    private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = (UnityEngine.GameObject) null;
    /// <summary>
    /// Speech ID for speech 5. Its FinishedPlaying handler starts speech 6.
    /// </summary>
    private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "AWA02_003";
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float) 0;
    private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = (UnityEngine.GameObject) null;
    /// <summary>
    /// Speech ID for speech 6, the last in the chain. Its FinishedPlaying handler calls Relay_In_0
    /// to update the second objective.
    /// </summary>
    private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "AWA02_004.W";
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float) 0;
    private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10 = new uScriptCon_CompareBool( );
    /// <summary>
    /// Input snapshot for the compare node. Relay_In_10 reloads it from local_action_started on
    /// every call, so the compare always sees the current latch value, not the false it was
    /// initialised with.
    /// </summary>
    private bool logic_uScriptCon_CompareBool_Bool_10 = (bool) false;
    private bool logic_uScriptCon_CompareBool_True_10 = true;
    private bool logic_uScriptCon_CompareBool_False_10 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_11 = new uScriptAct_SetBool( );
    /// <summary>
    /// Out target of the SetBool node. Relay_True_11 and Relay_False_11 copy it back into
    /// local_action_started, and that copy is what closes the latch.
    /// </summary>
    private bool logic_uScriptAct_SetBool_Target_11 = (bool) false;
    private bool logic_uScriptAct_SetBool_Out_11 = true;
    private bool logic_uScriptAct_SetBool_SetTrue_11 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_11 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
    /// <summary>
    /// Seconds to wait between the trigger latch passing and the first objective being marked
    /// Finished. For example, with 2f the objective update and the second speech happen about two
    /// seconds after the trigger entry.
    /// </summary>
    private float logic_uScriptAct_Delay_Duration_12 = 2f;
    private bool logic_uScriptAct_Delay_Immediate_12 = (bool) true;
    /// <summary>
    /// Per-frame polling switch for delay 12. Relay_In_12 sets it to true, and Update keeps calling
    /// Relay_DrivenDelay_12 while it stays true. Each poll replaces it with the node's
    /// DrivenDelay() result.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_12 = (bool) false;
    private bool logic_uScriptAct_Delay_AfterDelay_12 = true;
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Objective that node 13 marks Finished once delay 12 reports AfterDelay.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_13 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj1;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_13 = ObjectiveManager.ObjectiveState.Finished;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_13 = (bool) false;
    private bool logic_uScriptAct_UpdateObjective_Out_13 = true;
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Starts empty. Every Relay_Send*_14 call replaces it with a fresh one-element array holding
    /// Door, so its initial contents are never sent.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = new UnityEngine.GameObject[]{};
    /// <summary>
    /// Passed with every send from node 14. The same true value is used for node 16.
    /// </summary>
    private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14 = (bool) true;
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_14 = true;
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Same pattern as node 14's target array. Each Relay_Send*_16 call rebuilds it from Door.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new UnityEngine.GameObject[]{};
    private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16 = (bool) true;
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_16 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_17 = new uScriptAct_Delay( );
    /// <summary>
    /// Gap in seconds between the Off message sent by node 16 and the Disable message sent by node
    /// 14. With 0.1f, Door receives Disable about a tenth of a second after Off.
    /// </summary>
    private float logic_uScriptAct_Delay_Duration_17 = 0.1f;
    private bool logic_uScriptAct_Delay_Immediate_17 = (bool) true;
    /// <summary>
    /// Per-frame polling switch for delay 17. It works like the flag for delay 12, but its
    /// completion calls Relay_SendMessageDisableEvent_14.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_17 = (bool) false;
    private bool logic_uScriptAct_Delay_AfterDelay_17 = true;
    private uScriptAct_ChangeHPinTime logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_19 = new uScriptAct_ChangeHPinTime( );
    /// <summary>
    /// HP amount passed to StartHP and StopHP. The value is negative (-5) and is the same for both
    /// calls.
    /// </summary>
    private float logic_uScriptAct_ChangeHPinTime_inHPs_19 = -5f;
    /// <summary>
    /// Duration passed to the HP node alongside -5. How the node spreads the amount over 999999 is
    /// decided inside uScriptAct_ChangeHPinTime.
    /// </summary>
    private float logic_uScriptAct_ChangeHPinTime_inDuration_19 = 999999f;
    /// <summary>
    /// Overwritten from HP_Limit before each StartHP or StopHP call, so this initial 0 is never
    /// passed.
    /// </summary>
    private float logic_uScriptAct_ChangeHPinTime_inMinHP_19 = (float) 0;
    /// <summary>
    /// Damage type passed to the HP node. It is the enum's default value, and no code here assigns
    /// another one.
    /// </summary>
    private uScriptAct_ChangeHPinTime.DamageType logic_uScriptAct_ChangeHPinTime_inDamageType_19 = default(uScriptAct_ChangeHPinTime.DamageType);
    private bool logic_uScriptAct_ChangeHPinTime_Out_19 = true;

    /// <summary>
    /// Last Door value this graph has seen. Door has no listeners, so updating this field only
    /// records the reference.
    /// </summary>
    private UnityEngine.GameObject Door_previous = default(UnityEngine.GameObject);
    /// <summary>
    /// Trigger01_Start value that currently holds this graph's handlers. The hook methods compare
    /// it with Trigger01_Start to detect reassignment, remove the handlers from this object, then
    /// subscribe to the new one.
    /// </summary>
    private UnityEngine.GameObject Trigger01_Start_previous = default(UnityEngine.GameObject);
    private UnityEngine.GameObject Trigger02_Start_previous = default(UnityEngine.GameObject);

    //helper variables. DO NOT USE.
    private UnityEngine.GameObject parentGameObject;
    /// <summary>
    /// False until the first hook pass and again after OnDisable. While false, the hook methods
    /// re-subscribe even when the trigger references have not changed. This is how listeners
    /// removed in OnDisable are restored on the next OnEnable.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    private uScript_GUI thisScriptsOnGuiListener;

    public Script_AW02_02()
    {
    }

    /// <summary>
    /// Called from Start. Makes sure each trigger object has a uScript_BehaviorCustom component
    /// carrying this graph's eight handlers. Because Unity calls OnEnable before Start,
    /// RegisterForUnityHooks has normally already run and set m_RegisteredForEvents. A trigger
    /// branch here then only runs if the trigger reference was reassigned in between, which
    /// prevents adding every handler twice.
    /// </summary>
    private void SyncUnityHooks()
    {
        // SyncEventListeners has an empty body, so this call has no effect.
        this.SyncEventListeners();
        // Re-hook when the trigger reference changed or nothing is registered yet. When neither
        // holds, the handlers already sit on the current object and adding them again would make
        // each event run the chain twice.
        if( this.Trigger01_Start_previous != this.Trigger01_Start || !m_RegisteredForEvents )
        {
            // Unregister previous one if exits.
            if( null != this.Trigger01_Start_previous )
            {
                // Handlers are removed from the old object's component so that events from a
                // trigger that is no longer assigned stop reaching this graph. A missing component
                // is skipped, because nothing could have been subscribed on it.
                uScript_BehaviorCustom component = Trigger01_Start_previous.GetComponent<uScript_BehaviorCustom>();
                if( null != component )
                {
                    // Removal with a new delegate works because delegates created from the same
                    // instance method on the same target compare equal. If the handler was never
                    // added, the removal has no effect.
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOn_1 );
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOff_1 );
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageToggle_1 );
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOneShot_1 );
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerEnter_1 );
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerLeave_1 );
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnEnable_1 );
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnDisable_1 );
                }
            }

            // Register new one and sync.
            this.Trigger01_Start_previous = this.Trigger01_Start;
            // A null trigger is recorded in Trigger01_Start_previous but gets no component or
            // handlers, so that trigger never produces events.
            if( null != this.Trigger01_Start)
            {
                {
                    // Adds the component when it is missing, so a plain trigger object in the
                    // scene still raises events. The result is checked for null again before use.
                    uScript_BehaviorCustom component = Trigger01_Start.GetComponent<uScript_BehaviorCustom>();
                    if( null == component )
                        component = Trigger01_Start.AddComponent<uScript_BehaviorCustom>();
                    if( null != component )
                    {
                        // Pushes this graph's trigger count onto the component each time the hooks
                        // are (re)registered.
                        component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_1;
                    }
                }
                {
                    // The second lookup finds the component the first block added or found, so
                    // both blocks configure the same instance.
                    uScript_BehaviorCustom component = Trigger01_Start.GetComponent<uScript_BehaviorCustom>();
                    if( null == component )
                        component = Trigger01_Start.AddComponent<uScript_BehaviorCustom>();
                    if( null != component )
                    {
                        // All eight events are subscribed, but only OnTriggerEnter leads to a
                        // relay with a body. The other seven handlers store the event's GameObject
                        // and call relays that do nothing.
                        component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOn_1 );
                        component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOff_1 );
                        component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageToggle_1 );
                        component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOneShot_1 );
                        component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerEnter_1 );
                        component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerLeave_1 );
                        component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnEnable_1 );
                        component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnDisable_1 );
                    }
                }
            }
        }
        // Same reassignment check as for Trigger01_Start, using the *_8 handlers and
        // TimesToTrigger_8.
        if( this.Trigger02_Start_previous != this.Trigger02_Start || !m_RegisteredForEvents )
        {
            // Unregister previous one if exits.
            if( null != this.Trigger02_Start_previous )
            {
                // Removes the *_8 handlers from the component on the trigger object that was
                // previously assigned.
                uScript_BehaviorCustom component = Trigger02_Start_previous.GetComponent<uScript_BehaviorCustom>();
                if( null != component )
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOn_8 );
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOff_8 );
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageToggle_8 );
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOneShot_8 );
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerEnter_8 );
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerLeave_8 );
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnEnable_8 );
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnDisable_8 );
                }
            }

            // Register new one and sync.
            this.Trigger02_Start_previous = this.Trigger02_Start;
            // As above, a null Trigger02_Start leaves that trigger without handlers.
            if( null != this.Trigger02_Start)
            {
                {
                    uScript_BehaviorCustom component = Trigger02_Start.GetComponent<uScript_BehaviorCustom>();
                    if( null == component )
                        component = Trigger02_Start.AddComponent<uScript_BehaviorCustom>();
                    if( null != component )
                    {
                        // Applies the second trigger's count to its component.
                        component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_8;
                    }
                }
                {
                    uScript_BehaviorCustom component = Trigger02_Start.GetComponent<uScript_BehaviorCustom>();
                    if( null == component )
                        component = Trigger02_Start.AddComponent<uScript_BehaviorCustom>();
                    if( null != component )
                    {
                        // Subscribes the second trigger's handlers. Its OnTriggerEnter feeds the
                        // same Relay_In_10 latch as the first trigger.
                        component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOn_8 );
                        component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOff_8 );
                        component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageToggle_8 );
                        component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOneShot_8 );
                        component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerEnter_8 );
                        component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerLeave_8 );
                        component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnEnable_8 );
                        component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnDisable_8 );
                    }
                }
            }
        }
        // Door only gets its previous-value record updated. No events are subscribed on it.
        if( this.Door_previous != this.Door || !m_RegisteredForEvents )
        {
            this.Door_previous = this.Door;
        }
    }

    /// <summary>
    /// Called from OnEnable and performs the same steps as SyncUnityHooks. On the first enable
    /// m_RegisteredForEvents is still false, so both triggers are hooked unconditionally. After an
    /// OnDisable the flag is false again, so the handlers removed there are restored on the same
    /// objects.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();

        // Re-hook Trigger01_Start when it was reassigned or the graph is currently unregistered.
        if( this.Trigger01_Start_previous != this.Trigger01_Start || !m_RegisteredForEvents )
        {
            // Unregister previous one if exits.
            if( null != this.Trigger01_Start_previous )
            {
                // Removes this graph's *_1 handlers from the old Trigger01_Start's component so
                // stale events stop arriving.
                uScript_BehaviorCustom component = Trigger01_Start_previous.GetComponent<uScript_BehaviorCustom>();
                if( null != component )
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOn_1 );
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOff_1 );
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageToggle_1 );
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOneShot_1 );
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerEnter_1 );
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerLeave_1 );
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnEnable_1 );
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnDisable_1 );
                }
            }

            // Register new one and sync.
            this.Trigger01_Start_previous = this.Trigger01_Start;
            // Hooks the current Trigger01_Start, adding the component when it is missing.
            if( null != this.Trigger01_Start)
            {
                {
                    uScript_BehaviorCustom component = Trigger01_Start.GetComponent<uScript_BehaviorCustom>();
                    if( null == component )
                        component = Trigger01_Start.AddComponent<uScript_BehaviorCustom>();
                    if( null != component )
                    {
                        component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_1;
                    }
                }
                {
                    uScript_BehaviorCustom component = Trigger01_Start.GetComponent<uScript_BehaviorCustom>();
                    if( null == component )
                        component = Trigger01_Start.AddComponent<uScript_BehaviorCustom>();
                    if( null != component )
                    {
                        component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOn_1 );
                        component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOff_1 );
                        component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageToggle_1 );
                        component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOneShot_1 );
                        component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerEnter_1 );
                        component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerLeave_1 );
                        component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnEnable_1 );
                        component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnDisable_1 );
                    }
                }
            }
        }
        // Re-hook Trigger02_Start under the same rule.
        if( this.Trigger02_Start_previous != this.Trigger02_Start || !m_RegisteredForEvents )
        {
            // Unregister previous one if exits.
            if( null != this.Trigger02_Start_previous )
            {
                // Removes this graph's *_8 handlers from the old Trigger02_Start's component.
                uScript_BehaviorCustom component = Trigger02_Start_previous.GetComponent<uScript_BehaviorCustom>();
                if( null != component )
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOn_8 );
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOff_8 );
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageToggle_8 );
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOneShot_8 );
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerEnter_8 );
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerLeave_8 );
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnEnable_8 );
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnDisable_8 );
                }
            }

            // Register new one and sync.
            this.Trigger02_Start_previous = this.Trigger02_Start;
            // Hooks the current Trigger02_Start, adding the component when it is missing.
            if( null != this.Trigger02_Start)
            {
                {
                    uScript_BehaviorCustom component = Trigger02_Start.GetComponent<uScript_BehaviorCustom>();
                    if( null == component )
                        component = Trigger02_Start.AddComponent<uScript_BehaviorCustom>();
                    if( null != component )
                    {
                        component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_8;
                    }
                }
                {
                    uScript_BehaviorCustom component = Trigger02_Start.GetComponent<uScript_BehaviorCustom>();
                    if( null == component )
                        component = Trigger02_Start.AddComponent<uScript_BehaviorCustom>();
                    if( null != component )
                    {
                        component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOn_8 );
                        component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOff_8 );
                        component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageToggle_8 );
                        component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOneShot_8 );
                        component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerEnter_8 );
                        component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerLeave_8 );
                        component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnEnable_8 );
                        component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnDisable_8 );
                    }
                }
            }
        }
        // Only records Door, as in SyncUnityHooks.
        if( this.Door_previous != this.Door || !m_RegisteredForEvents )
        {
            this.Door_previous = this.Door;
        }
    }

    /// <summary>
    /// Empty hook called from both hook methods and from Update every frame.
    /// </summary>
    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Called from OnDisable. Removes the handlers from the components on the currently assigned
    /// triggers, not from the *_previous objects. Those normally match because the hook methods
    /// keep them in step. Components are not removed, and a trigger with no component is skipped.
    /// </summary>
    private void UnregisterEventListeners()
    {
        // A null trigger is skipped, since no handlers could have been added to it.
        if( null != this.Trigger01_Start)
        {
            uScript_BehaviorCustom component = Trigger01_Start.GetComponent<uScript_BehaviorCustom>();
            if( null != component )
            {
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOn_1 );
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOff_1 );
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageToggle_1 );
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOneShot_1 );
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerEnter_1 );
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerLeave_1 );
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnEnable_1 );
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnDisable_1 );
            }
        }
        // Removes the *_8 handlers from the currently assigned Trigger02_Start.
        if( null != this.Trigger02_Start)
        {
            uScript_BehaviorCustom component = Trigger02_Start.GetComponent<uScript_BehaviorCustom>();
            if( null != component )
            {
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOn_8 );
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOff_8 );
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageToggle_8 );
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnMessageOneShot_8 );
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerEnter_8 );
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnTriggerLeave_8 );
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnEnable_8 );
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( this.Instance_OnDisable_8 );
            }
        }
    }

    /// <summary>
    /// Stores the owning GameObject and passes the same object to each of the thirteen node
    /// instances.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g)
    {
        this.parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_11.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_17.SetParent(g);
        logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_19.SetParent(g);
    }

    // Use this for initialization
    public void Awake()
    {
        // FinishedPlaying from each speech node drives the next step, so these subscriptions must
        // exist before any speech starts. OnDestroy removes the same four.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_3 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_4 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_5 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_6 );
    }

    // Use this for initialization
    public void Start()
    {
        // Because OnEnable has normally run first, this pass usually only acts when a trigger
        // reference was reassigned between OnEnable and Start.
        this.SyncUnityHooks();
        // Setting the flag after the pass keeps later passes from re-subscribing unchanged
        // triggers.
        m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        // Runs on the first enable and on every later re-enable. Re-enabling restores the
        // listeners that OnDisable removed.
        this.RegisterForUnityHooks();
        // Set after registering, so a following Start call sees the triggers as already hooked.
        m_RegisteredForEvents = true;
    }

    public void OnDisable()
    {
        // Listeners are removed while disabled, so trigger entries during that time do not reach
        // the graph.
        this.UnregisterEventListeners();
        // Clearing the flag forces the next OnEnable to subscribe again even if the trigger
        // references did not change.
        m_RegisteredForEvents = false;
    }

    // Update is called once per frame
    public void Update()
    {
        // SyncEventListeners is empty, so only the two delay polls below do any work each frame.
        this.SyncEventListeners();
        // Advances delay 12 once per frame while its polling flag is set. When the delay
        // completes, the poll calls Relay_In_13 from here.
        if (logic_uScriptAct_Delay_DrivenDelay_12) { this.Relay_DrivenDelay_12( ); }
        // Advances delay 17 once per frame. When it completes, the Disable message is sent to Door
        // from this call.
        if (logic_uScriptAct_Delay_DrivenDelay_17) { this.Relay_DrivenDelay_17( ); }
    }

    public void OnDestroy()
    {
        // Removes the four speech completion handlers added in Awake, so a node finishing after
        // destruction does not call back into this graph.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_3 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_4 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_5 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_6 );
    }

    /// <summary>
    /// Each *_1 handler first stores the event's GameObject in the shared field and then relays, so
    /// the field holds the object of the latest event from Trigger01_Start.
    /// </summary>
    private void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        // This field is overwritten by all eight event kinds from this trigger.
        this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOn_1();
    }

    private void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOff_1();
    }

    private void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageToggle_1();
    }

    private void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOneShot_1();
    }

    private void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnTriggerEnter_1();
    }

    private void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnTriggerLeave_1();
    }

    private void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnEnable_1();
    }

    private void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnDisable_1();
    }

    /// <summary>
    /// The *_8 handlers work like the *_1 ones but write event_UnityEngine_GameObject_GameObject_8
    /// and relay to the *_8 methods.
    /// </summary>
    private void Instance_OnMessageOn_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
        Relay_OnMessageOn_8();
    }

    private void Instance_OnMessageOff_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
        Relay_OnMessageOff_8();
    }

    private void Instance_OnMessageToggle_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
        Relay_OnMessageToggle_8();
    }

    private void Instance_OnMessageOneShot_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
        Relay_OnMessageOneShot_8();
    }

    private void Instance_OnTriggerEnter_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
        Relay_OnTriggerEnter_8();
    }

    private void Instance_OnTriggerLeave_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
        Relay_OnTriggerLeave_8();
    }

    private void Instance_OnEnable_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
        Relay_OnEnable_8();
    }

    private void Instance_OnDisable_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
        Relay_OnDisable_8();
    }

    /// <summary>
    /// Each FinishedPlaying handler ignores its arguments and forwards to the matching
    /// Relay_FinishedPlaying method, which decides the next step.
    /// </summary>
    private void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_3();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_4();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_5();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_6();
    }

    /// <summary>
    /// Update Objective
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_In_0()
    {
        // Last step of the speech chain. It is reached only from Relay_FinishedPlaying_6 and sets
        // AW02_P_Obj2 to InProgress. Its Out flag is not read.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
    }

    /// <summary>
    /// OnMessage On (GameObject):
    /// Object has been turned on.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnMessageOn_1()
    {
    }

    /// <summary>
    /// OnMessage Off (GameObject):
    /// This node will fire when the object has been turned off.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnMessageOff_1()
    {
    }

    /// <summary>
    /// OnMessage Toggle (GameObject):
    /// This node will fire when the object has received a message to toggle.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnMessageToggle_1()
    {
    }

    /// <summary>
    /// OnMessage One-Shot (GameObject):
    /// This node will fire when the object has received a message.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnMessageOneShot_1()
    {
    }

    /// <summary>
    /// Trigger On Enter (GameObject):
    /// Object has entered a trigger.  This node will only fire when this game object is part of the 'filter' string.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnTriggerEnter_1()
    {
        // Trigger entry on Trigger01_Start goes straight to the latch in Relay_In_10. The other
        // seven events from this trigger do nothing.
        this.Relay_In_10();
    }

    /// <summary>
    /// Trigger On Leave (GameObject):
    /// Object has left a trigger.  This node will only fire when this game object is part of the 'filter' string.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnTriggerLeave_1()
    {
    }

    /// <summary>
    /// OnEnable (GameObject):
    /// This event node corresponds to GameObject's OnEnable method. This method is called when a game object is enabled.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnEnable_1()
    {
    }

    /// <summary>
    /// OnDisable (GameObject):
    /// This event node corresponds to GameObject's OnDisable method. This method is called when a game object is disabled.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnDisable_1()
    {
    }

    /// <summary>
    /// Play Speech:
    /// Plays the specific speechID if not playing currently.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_FinishedPlaying_3()
    {
    }

    /// <summary>
    /// Play Speech:
    /// Plays the specific speechID if not playing currently.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_In_3()
    {
        // Starts the first speech with no play-from object (null) and stores the reported
        // duration. Nothing waits on this call, because the other three branches are started right
        // after it.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
    }

    /// <summary>
    /// Play Speech:
    /// Plays the specific speechID if not playing currently.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_FinishedPlaying_4()
    {
        // When speech 4 finishes, speech 5 starts. Speeches 4, 5 and 6 therefore play one after
        // another rather than together.
        this.Relay_In_5();
    }

    /// <summary>
    /// Play Speech:
    /// Plays the specific speechID if not playing currently.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_In_4()
    {
        // Reached only through objective node 13's Out output, which itself needs delay 12 to
        // report AfterDelay.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    }

    /// <summary>
    /// Play Speech:
    /// Plays the specific speechID if not playing currently.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_FinishedPlaying_5()
    {
        // When speech 5 finishes, the last speech starts.
        this.Relay_In_6();
    }

    /// <summary>
    /// Play Speech:
    /// Plays the specific speechID if not playing currently.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_In_5()
    {
        // Starts speech 5, also with a null play-from object.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    }

    /// <summary>
    /// Play Speech:
    /// Plays the specific speechID if not playing currently.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_FinishedPlaying_6()
    {
        // The end of the final speech hands control to objective node 0.
        this.Relay_In_0();
    }

    /// <summary>
    /// Play Speech:
    /// Plays the specific speechID if not playing currently.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_In_6()
    {
        // Starts the last speech. Its completion event leads to Relay_In_0.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
    }

    /// <summary>
    /// OnMessage On (GameObject):
    /// Object has been turned on.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnMessageOn_8()
    {
    }

    /// <summary>
    /// OnMessage Off (GameObject):
    /// This node will fire when the object has been turned off.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnMessageOff_8()
    {
    }

    /// <summary>
    /// OnMessage Toggle (GameObject):
    /// This node will fire when the object has received a message to toggle.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnMessageToggle_8()
    {
    }

    /// <summary>
    /// OnMessage One-Shot (GameObject):
    /// This node will fire when the object has received a message.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnMessageOneShot_8()
    {
    }

    /// <summary>
    /// Trigger On Enter (GameObject):
    /// Object has entered a trigger.  This node will only fire when this game object is part of the 'filter' string.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnTriggerEnter_8()
    {
        // Trigger entry on Trigger02_Start reaches the same latch as the first trigger. Once the
        // latch has been passed, entering either trigger does nothing further there.
        this.Relay_In_10();
    }

    /// <summary>
    /// Trigger On Leave (GameObject):
    /// Object has left a trigger.  This node will only fire when this game object is part of the 'filter' string.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnTriggerLeave_8()
    {
    }

    /// <summary>
    /// OnEnable (GameObject):
    /// This event node corresponds to GameObject's OnEnable method. This method is called when a game object is enabled.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnEnable_8()
    {
    }

    /// <summary>
    /// OnDisable (GameObject):
    /// This event node corresponds to GameObject's OnDisable method. This method is called when a game object is disabled.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_OnDisable_8()
    {
    }

    /// <summary>
    /// Compare Bool:
    /// Checks if the value is true or false.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_In_10()
    {
        // Reads the flag fresh on each trigger entry. This is what lets the second entry, from
        // either trigger, see what the first one wrote.
        logic_uScriptCon_CompareBool_Bool_10 = this.local_action_started_System_Boolean;
        // The compare node only sets its output flags here. The next line reads the result.
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.In(logic_uScriptCon_CompareBool_Bool_10);
        // The chain continues only through the node's False output. No other output is wired, so
        // any other result ends the trigger entry here.
        bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.False;
        // Together with Relay_True_11 this forms a latch on local_action_started. The only way
        // forward writes the SetBool result back into the flag this method reads.
        if (test) { this.Relay_True_11(); return; }
    }

    /// <summary>
    /// Set Bool:
    /// Set a variable or instantiated property to true or false.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_True_11()
    {
        // The True entry of the SetBool node writes its result into the target field through out.
        // That field is then copied into the graph-level flag.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_11.True(out logic_uScriptAct_SetBool_Target_11);
        // Closes the latch. Later trigger entries read this value in Relay_In_10.
        this.local_action_started_System_Boolean = logic_uScriptAct_SetBool_Target_11;
        // The four branches start only if the SetBool node reports Out.
        bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_11.Out;
        // The four branches start one after another inside this one call. A node that completes at
        // once, such as a delay already reporting AfterDelay, runs its follow-up before the next
        // branch begins. Each later step is driven by Update polling or FinishedPlaying events.
        if (test) { this.Relay_In_3(); this.Relay_In_12(); this.Relay_SendMessageOffEvent_16(); this.Relay_StartHP_19(); return; }
    }

    /// <summary>
    /// Set Bool:
    /// Set a variable or instantiated property to true or false.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_False_11()
    {
        // The False entry mirrors Relay_True_11 and starts the same four branches. Nothing in this
        // graph calls it.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_11.False(out logic_uScriptAct_SetBool_Target_11);
        this.local_action_started_System_Boolean = logic_uScriptAct_SetBool_Target_11;
        bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_11.Out;
        if (test) { this.Relay_In_3(); this.Relay_In_12(); this.Relay_SendMessageOffEvent_16(); this.Relay_StartHP_19(); return; }
    }

    /// <summary>
    /// Delay:
    /// Will pause the function that called it for a number of seconds.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_In_12()
    {
        // Starts delay 12 with its 2-second duration.
        logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
        // Turns on per-frame polling even when the delay might finish at once. Polling stops only
        // when DrivenDelay() returns false.
        logic_uScriptAct_Delay_DrivenDelay_12 = true;
        // If the node already reports AfterDelay right after In, the objective update runs
        // immediately instead of waiting for Update.
        bool test = logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay;
        // The delay's completion leads to marking the first objective Finished.
        if (test) { this.Relay_In_13(); return; }
    }

    /// <summary>
    /// Delay:
    /// Will pause the function that called it for a number of seconds.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_DrivenDelay_12()
    {
        // Each poll replaces the polling flag with the node's own answer, so polling ends as soon
        // as DrivenDelay() returns false.
        logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay( );
        // AfterDelay is checked only while the node still asks to be driven. On the poll that
        // returns false, the chain does not advance from here.
        if (logic_uScriptAct_Delay_DrivenDelay_12)
        {
            // When the delay reports it has elapsed, the graph moves on to objective node 13 from
            // inside Update.
            if (logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay)
            {
                this.Relay_In_13();
                return;
            }
        }
    }

    /// <summary>
    /// Update Objective
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_In_13()
    {
        // Marks AW02_P_Obj1 Finished without activating a first helper. This call is reached only
        // from delay 12.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.In(logic_uScriptAct_UpdateObjective_inObjectiveID_13, logic_uScriptAct_UpdateObjective_inState_13, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_13);
        // Speech 4 starts only when the objective node reports Out.
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.Out;
        // Starts the speech chain: speech 4, then speech 5, then speech 6, each on the previous
        // one's FinishedPlaying.
        if (test) { this.Relay_In_4(); return; }
    }

    /// <summary>
    /// Send Message On Event:
    /// Sends an 'On Message' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageOnEvent_14()
    {
        // All Relay_Send*_14 methods share this pattern: record Door, build a one-element target
        // list with Door, then call the matching send method. Node 14 has no continuation, because
        // its Out flag is never read.
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        // Only updates the recorded Door value. It has no effect on the target list, which always
        // contains the current Door.
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        // Door is added even when it is null, so the node receives a one-element array containing
        // null in that case.
        tempTargets.Add(Door);
        // The target array is rebuilt on every send, so reassigning Door between sends is picked
        // up.
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = tempTargets.ToArray();
        // With inToChildren set to true, the event goes to Door and its children.
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14);
    }

    /// <summary>
    /// Send Message Off Event:
    /// Sends an 'Off Message' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageOffEvent_14()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = tempTargets.ToArray();
        // Off variant of node 14. In this graph only the Disable variant is reached, through delay
        // 17.
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14);
    }

    /// <summary>
    /// Send Message Toggle Event:
    /// Sends a 'Toggle Message' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageToggleEvent_14()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14);
    }

    /// <summary>
    /// Send Message One-Shot Event:
    /// Sends a 'One-Shot' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageOneShotEvent_14()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14);
    }

    /// <summary>
    /// Send Message Trigger Enter Event:
    /// Sends a 'Trigger Enter' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageTriggerEnterEvent_14()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14);
    }

    /// <summary>
    /// Send Message Trigger Leave Event:
    /// Sends a 'Trigger Leave' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageTriggerLeaveEvent_14()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14);
    }

    /// <summary>
    /// Send Message Enable Event:
    /// Sends an 'Enable' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageEnableEvent_14()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14);
    }

    /// <summary>
    /// Send Message Disable Event:
    /// Sends an 'Disable' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageDisableEvent_14()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = tempTargets.ToArray();
        // Sends Disable to Door. This is the step reached after delay 17, about 0.1 s after node
        // 16's Off message.
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14);
    }

    /// <summary>
    /// Send Message On Event:
    /// Sends an 'On Message' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageOnEvent_16()
    {
        // Node 16 variants have the same shape as node 14, but they read Out and continue to delay
        // 17 afterwards.
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        // As with node 14, a null Door still becomes a one-element target array.
        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
        // Every node 16 variant ends in the same 0.1-second delay, which leads to the Disable
        // message through node 14.
        if (test) { this.Relay_In_17(); return; }
    }

    /// <summary>
    /// Send Message Off Event:
    /// Sends an 'Off Message' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageOffEvent_16()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = tempTargets.ToArray();
        // Sends Off to Door and its children. This is the door branch started by Relay_True_11.
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
        // Delay 17 starts only if the send node reports Out.
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
        // Starts the short wait before Door receives Disable.
        if (test) { this.Relay_In_17(); return; }
    }

    /// <summary>
    /// Send Message Toggle Event:
    /// Sends a 'Toggle Message' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageToggleEvent_16()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
        if (test) { this.Relay_In_17(); return; }
    }

    /// <summary>
    /// Send Message One-Shot Event:
    /// Sends a 'One-Shot' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageOneShotEvent_16()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
        if (test) { this.Relay_In_17(); return; }
    }

    /// <summary>
    /// Send Message Trigger Enter Event:
    /// Sends a 'Trigger Enter' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageTriggerEnterEvent_16()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
        if (test) { this.Relay_In_17(); return; }
    }

    /// <summary>
    /// Send Message Trigger Leave Event:
    /// Sends a 'Trigger Leave' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageTriggerLeaveEvent_16()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
        if (test) { this.Relay_In_17(); return; }
    }

    /// <summary>
    /// Send Message Enable Event:
    /// Sends an 'Enable' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageEnableEvent_16()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
        if (test) { this.Relay_In_17(); return; }
    }

    /// <summary>
    /// Send Message Disable Event:
    /// Sends an 'Disable' behaviour event to another game object.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_SendMessageDisableEvent_16()
    {
        List<UnityEngine.GameObject> tempTargets = new List<UnityEngine.GameObject>();
        if( Door_previous != Door || !m_RegisteredForEvents )
        {
            Door_previous = Door;
        }

        tempTargets.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = tempTargets.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
        if (test) { this.Relay_In_17(); return; }
    }

    /// <summary>
    /// Delay:
    /// Will pause the function that called it for a number of seconds.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_In_17()
    {
        // Starts delay 17 with its 0.1-second duration.
        logic_uScriptAct_Delay_uScriptAct_Delay_17.In(logic_uScriptAct_Delay_Duration_17);
        // Turns on per-frame polling of delay 17 from Update.
        logic_uScriptAct_Delay_DrivenDelay_17 = true;
        // An immediate AfterDelay sends Disable right away without waiting for a frame.
        bool test = logic_uScriptAct_Delay_uScriptAct_Delay_17.AfterDelay;
        // The Disable message goes through node 14, so node 16 is used only for Off and node 14
        // only for Disable.
        if (test) { this.Relay_SendMessageDisableEvent_14(); return; }
    }

    /// <summary>
    /// Delay:
    /// Will pause the function that called it for a number of seconds.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_DrivenDelay_17()
    {
        // Polling flag for delay 17, replaced on each frame with the node's DrivenDelay() result.
        logic_uScriptAct_Delay_DrivenDelay_17 = logic_uScriptAct_Delay_uScriptAct_Delay_17.DrivenDelay( );
        // The Disable message is sent only while the node still asks to be driven and reports
        // AfterDelay.
        if (logic_uScriptAct_Delay_DrivenDelay_17)
        {
            if (logic_uScriptAct_Delay_uScriptAct_Delay_17.AfterDelay)
            {
                // Completion of delay 17 sends Disable to Door from inside Update.
                this.Relay_SendMessageDisableEvent_14();
                return;
            }
        }
    }

    /// <summary>
    /// Change HP in Time:
    /// Huge function that allows you to lower/heighten the player by value/time from current value.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_StartHP_19()
    {
        // Reads HP_Limit at call time. For example, with HP_Limit set to 20 the node is called as
        // StartHP(-5, 999999, 20, default damage type).
        logic_uScriptAct_ChangeHPinTime_inMinHP_19 = HP_Limit;
        // Started once per latch pass from Relay_True_11. Nothing in this graph calls
        // Relay_StopHP_19.
        logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_19.StartHP(logic_uScriptAct_ChangeHPinTime_inHPs_19, logic_uScriptAct_ChangeHPinTime_inDuration_19, logic_uScriptAct_ChangeHPinTime_inMinHP_19, logic_uScriptAct_ChangeHPinTime_inDamageType_19);
    }

    /// <summary>
    /// Change HP in Time:
    /// Huge function that allows you to lower/heighten the player by value/time from current value.
    /// </summary>
    /// <returns>Nothing</returns>
    private void Relay_StopHP_19()
    {
        // The stop entry also refreshes the minimum from HP_Limit before the call, so both entries
        // pass the same four arguments.
        logic_uScriptAct_ChangeHPinTime_inMinHP_19 = HP_Limit;
        // Passes the same amount, duration, minimum and damage type as StartHP, which leaves the
        // node to decide what to stop.
        logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_19.StopHP(logic_uScriptAct_ChangeHPinTime_inHPs_19, logic_uScriptAct_ChangeHPinTime_inDuration_19, logic_uScriptAct_ChangeHPinTime_inMinHP_19, logic_uScriptAct_ChangeHPinTime_inDamageType_19);
    }

}
