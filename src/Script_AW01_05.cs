/*
 * Runs a lift sequence that starts from a toggle message on Lift and is gated by a bool latch that
 * the sequence itself sets to true. The toggle sends Main_Lift a disable event, fires the
 * LightREDVersion one-shot, plays Sound on SoundEmitter and marks one objective Finished. Two
 * timed branches follow. Door gets an off event and, after a Duration of 0.1, a disable event.
 * After a Duration of 1, a speech plays, Door_to_Open gets an enable event and PowerOn is turned
 * on. When that speech and a second one end, another objective is set InProgress and the owner
 * object is turned off. Node instances are fields, their events are wired in Awake, and Update
 * advances both delays.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Each graph node is its own instance field with its own input and output fields. All sequence
/// state, including the latch and the two delay flags, therefore belongs to one instance of this
/// class.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_AW01_05 : uScriptLogic
{
    #region Variables
    /// <summary>
    /// Set only in SetParent. SyncUnityHooks copies it into owner_Connection_2, which is the object
    /// the final TurnOff_7 step acts on.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False from construction until Start or OnEnable finishes, and false again after OnDisable.
    /// While it is false, every "_previous != field || !m_RegisteredForEvents" test passes, so the
    /// next sync re-hooks Lift and re-records every tracked object even when none changed.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Target of both door sends. Node 13 sends it an off event, then node 11 sends it a disable
    /// event once delay 14 lets it through.
    /// </summary>
    public GameObject Door;
    /// <summary>
    /// Last Door value recorded by the sync methods or by a send. It is only compared and
    /// overwritten and never selects the target: every send wraps the live Door field.
    /// </summary>
    private GameObject Door_previous;
    /// <summary>
    /// Receives only the enable event from node 16, which is sent when delay 19 completes.
    /// </summary>
    public GameObject Door_to_Open;
    private GameObject Door_to_Open_previous;
    /// <summary>
    /// The only object whose events this graph listens to. Both sync methods add a
    /// uScript_BehaviorCustom to it if it has none, then attach all eight handlers.
    /// </summary>
    public GameObject Lift;
    /// <summary>
    /// Object whose component currently holds this graph's handlers. When Lift is reassigned, this
    /// lets the old object be unhooked before the new one is hooked.
    /// </summary>
    private GameObject Lift_previous;
    /// <summary>
    /// Sole element of the target array handed to DoOneShot_23 in the toggle branch. A null value
    /// still yields a one-element array.
    /// </summary>
    public OneShotMonoBehaviour LightREDVersion;
    /// <summary>
    /// Latch read before the toggle sequence. It starts false, and Relay_True_10 writes true into
    /// it. Relay_In_9 passes it to CompareBool_9 and goes on only on that node's False output.
    /// </summary>
    private bool local_lift_used_System_Boolean;
    /// <summary>
    /// Receives the disable event from node 17. That node's Out then starts the sound, so Main_Lift
    /// is told before any later step of the sequence runs.
    /// </summary>
    public GameObject Main_Lift;
    private GameObject Main_Lift_previous;
    /// <summary>
    /// Turned on by ToggleGameObject_51 when delay 19 completes, with DeactivateChildren passed as
    /// true.
    /// </summary>
    public GameObject PowerOn;
    private GameObject PowerOn_previous;
    /// <summary>
    /// Read afresh into logic_uScriptAct_PlaySound_audioClip_21 by every PlaySound relay, so a clip
    /// assigned at run time is used by the next call.
    /// </summary>
    public AudioClip Sound;
    /// <summary>
    /// Sole element of the PlaySound target array. Like every other target here, it is re-read on
    /// each call rather than cached.
    /// </summary>
    public GameObject SoundEmitter;
    private GameObject SoundEmitter_previous;
    /// <summary>
    /// Target of ToggleGameObject_7. It is assigned from parentGameObject only in SyncUnityHooks,
    /// and only while it is null or events are unregistered. It therefore stays null if SetParent
    /// has not run before that sync.
    /// </summary>
    private GameObject owner_Connection_2 = null;
    /// <summary>
    /// Passed unchanged to PlaySpeech_3. Nothing in this class assigns it, so the speech node
    /// receives null here on every call.
    /// </summary>
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = null;
    /// <summary>
    /// Out parameter of PlaySpeech_3.In; it is overwritten with the duration the node reports each
    /// time speech 3 is started.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = default(float);
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = default(float);
    /// <summary>
    /// Passed to UpdateObjective_6 as false, whereas UpdateObjective_0 gets true from
    /// logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6 = (bool)false;
    /// <summary>
    /// Copy of local_lift_used_System_Boolean taken just before CompareBool_9 runs, so the node
    /// sees the latch value at the moment of the toggle.
    /// </summary>
    private bool logic_uScriptCon_CompareBool_Bool_9 = (bool)false;
    /// <summary>
    /// Receives the out value of SetBool_10. Both SetBool relays then copy it into the latch.
    /// </summary>
    private bool logic_uScriptAct_SetBool_Target_10 = (bool)false;
    /// <summary>
    /// True while Update must keep calling Relay_DrivenDelay_14. Relay_In_14 sets it, and each poll
    /// replaces it with the node's DrivenDelay() result.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_14 = false;
    /// <summary>
    /// Same role for delay 19. Relay_In_19 sets it, and Relay_DrivenDelay_19 replaces it with the
    /// node's DrivenDelay() result on each frame.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_19 = false;
    /// <summary>
    /// Input copy of Sound, refreshed by each PlaySound relay before the node is called.
    /// </summary>
    private AudioClip logic_uScriptAct_PlaySound_audioClip_21 = default(AudioClip);
    /// <summary>
    /// Passed as the loop argument, false, to every PlaySound_21 call.
    /// </summary>
    private bool logic_uScriptAct_PlaySound_loop_21 = (bool)false;
    /// <summary>
    /// Copied onto the Lift component's TimesToTrigger each time Lift is hooked; the value given is
    /// 0.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
    /// <summary>
    /// Holds the GameObject from the most recent Lift event; every Lift handler overwrites it
    /// before relaying.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_1 = default(GameObject);
    /// <summary>
    /// Node 0 runs last in the chain, after speech 5 finishes. Its inputs below set AW01_P_Obj4 to
    /// InProgress with the first-helper flag true.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective();
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj4;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)true;
    /// <summary>
    /// Read right after In. When it is true, Relay_In_0 turns off the owner object.
    /// </summary>
    bool logic_uScriptAct_UpdateObjective_Out_0 = (bool)true;
    /// <summary>
    /// Node 3 plays the speech named by the next field when delay 19 completes. Its FinishedPlaying
    /// event leads on to node 5.
    /// </summary>
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech();
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = (System.String)"AWA01_008";
    bool logic_uScriptAct_PlaySpeech_Out_3 = true;
    /// <summary>
    /// Node 5 plays the second speech. Its FinishedPlaying event leads to the objective update in
    /// node 0.
    /// </summary>
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech();
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = (System.String)"AWA01_005.W";
    bool logic_uScriptAct_PlaySpeech_Out_5 = true;
    /// <summary>
    /// Node 6 marks AW01_P_Obj3 Finished as soon as the lift sound's Play call reports Out, without
    /// waiting for the sound to end.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6 = new uScriptAct_UpdateObjective();
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_6 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj3;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_6 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_Out_6 = true;
    /// <summary>
    /// Node 7 acts on owner_Connection_2. Its target array is rebuilt from that field on every
    /// relay, so the empty initial array is never what gets passed.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject();
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
    /// <summary>
    /// Node 9 compares the latch copy. Only its False output is tested, in Relay_In_9.
    /// </summary>
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9 = new uScriptCon_CompareBool();
    bool logic_uScriptCon_CompareBool_True_9 = true;
    bool logic_uScriptCon_CompareBool_False_9 = true;
    /// <summary>
    /// Node 10 writes a constant through its out parameter. Its True and False relays both go on to
    /// the same two steps.
    /// </summary>
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_10 = new uScriptAct_SetBool();
    bool logic_uScriptAct_SetBool_Out_10 = true;
    bool logic_uScriptAct_SetBool_SetTrue_10 = true;
    bool logic_uScriptAct_SetBool_SetFalse_10 = true;
    /// <summary>
    /// Node 11 sends events to Door. None of its relays reads Out, so Door's disable event ends
    /// that branch.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11 = new uScriptAct_SendBehaviorEventToTarget();
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_11 = true;
    /// <summary>
    /// Node 13 also targets Door, but every one of its relays arms delay 14 when Out is true.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13 = new uScriptAct_SendBehaviorEventToTarget();
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_13 = true;
    /// <summary>
    /// Delay 14 spaces Door's off event and disable event apart by a Duration of 0.1.
    /// </summary>
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_14 = new uScriptAct_Delay();
    float logic_uScriptAct_Delay_Duration_14 = (float)0.1;
    bool logic_uScriptAct_Delay_Immediate_14 = (bool)true;
    bool logic_uScriptAct_Delay_AfterDelay_14 = (bool)true;
    /// <summary>
    /// Node 16 sends to Door_to_Open; its relays read no output.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16 = new uScriptAct_SendBehaviorEventToTarget();
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_16 = true;
    /// <summary>
    /// Node 17 sends to Main_Lift. Every one of its relays starts the sound in node 21 when Out is
    /// true.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17 = new uScriptAct_SendBehaviorEventToTarget();
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_17 = true;
    /// <summary>
    /// Delay 19 holds back the speech, the Door_to_Open event and the PowerOn step by a Duration of
    /// 1. It runs at the same time as delay 14.
    /// </summary>
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_19 = new uScriptAct_Delay();
    float logic_uScriptAct_Delay_Duration_19 = (float)1;
    bool logic_uScriptAct_Delay_Immediate_19 = (bool)true;
    bool logic_uScriptAct_Delay_AfterDelay_19 = (bool)true;
    /// <summary>
    /// Node 21 plays Sound on SoundEmitter at volume 1. Play, UpdateVolume and Stop all lead to
    /// node 6 when Out is true. Update ticks this node every frame.
    /// </summary>
    uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21 = new uScriptAct_PlaySound();
    GameObject[] logic_uScriptAct_PlaySound_target_21 = new GameObject[] {};
    float logic_uScriptAct_PlaySound_volume_21 = (float)1;
    bool logic_uScriptAct_PlaySound_Out_21 = true;
    /// <summary>
    /// Node 23 fires the one-shot on LightREDVersion. None of its outputs is checked.
    /// </summary>
    uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_23 = new uScriptAct_DoOneShot();
    OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_23 = new OneShotMonoBehaviour[] {};
    bool logic_uScriptAct_DoOneShot_Out_23 = true;
    /// <summary>
    /// Node 51 drives PowerOn with DeactivateChildren true. Its three output events are wired to
    /// empty relays.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51 = new uScriptAct_ToggleGameObject();
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_51 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_51 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_51 = true;
    #endregion
    #region Functions
    /// <summary>
    /// Brings subscriptions and recorded objects in line with the current public fields. For Lift
    /// it unhooks the previous object, records the new one and hooks it. For the other tracked
    /// objects it only records the value. Unlike RegisterForUnityHooks, it also fills
    /// owner_Connection_2, so it is the only path that gives TurnOff_7 a non-null target.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // Runs when Lift was reassigned or when nothing is registered yet. With
        // m_RegisteredForEvents false it runs even for an unchanged Lift, which is why the unhook
        // step comes before the hook step.
        if ( this.Lift_previous != this.Lift || m_RegisteredForEvents == false )
        {
            // Removing before adding keeps one set of handlers on a component. A -= with a newly
            // built delegate removes a subscription with the same target and method, and does
            // nothing if there is none.
            if ( null != this.Lift_previous )
            {
                uScript_BehaviorCustom component = Lift_previous.GetComponent<uScript_BehaviorCustom>();
                if ( null != component )
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_1 );
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_1 );
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_1 );
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_1 );
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_1 );
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_1 );
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_1 );
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_1 );
                }
            }
            // Recorded before the null test, so clearing Lift also clears Lift_previous and leaves
            // nothing to unhook later.
            this.Lift_previous = this.Lift;
            if ( null != this.Lift )
            {
                uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
                // A Lift without the behaviour component gets one added, so the handlers below
                // have a component to attach to whenever Lift is not null.
                if ( null == component )
                {
                    component = Lift.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != component )
                {
                    // Applies the configured trigger count before any handler is attached.
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                // Looks the component up again. This returns the one found or added above, so the
                // second add branch matters only if that component is still missing.
                uScript_BehaviorCustom component_1 = Lift.GetComponent<uScript_BehaviorCustom>();
                if ( null == component_1 )
                {
                    component_1 = Lift.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != component_1 )
                {
                    // Hooks all eight Lift events. Each handler records e.GameObject and relays,
                    // and only the toggle relay leads anywhere.
                    component_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_1 );
                    component_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_1 );
                    component_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_1 );
                    component_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_1 );
                    component_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_1 );
                    component_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_1 );
                    component_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_1 );
                    component_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_1 );
                }
            }
        }
        // These objects carry no event hooks, so a change only updates the recorded value.
        if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
        {
            this.Door_previous = this.Door;
        }
        if ( this.Door_to_Open_previous != this.Door_to_Open || m_RegisteredForEvents == false )
        {
            this.Door_to_Open_previous = this.Door_to_Open;
        }
        if ( this.Main_Lift_previous != this.Main_Lift || m_RegisteredForEvents == false )
        {
            this.Main_Lift_previous = this.Main_Lift;
        }
        if ( this.SoundEmitter_previous != this.SoundEmitter || m_RegisteredForEvents == false )
        {
            this.SoundEmitter_previous = this.SoundEmitter;
        }
        if ( this.PowerOn_previous != this.PowerOn || m_RegisteredForEvents == false )
        {
            this.PowerOn_previous = this.PowerOn;
        }
        // owner_Connection_2 is filled here and nowhere else. While parentGameObject is null, this
        // assigns null, and the null test stays true so the assignment is retried on each later
        // call of this method.
        if ( null == owner_Connection_2 || m_RegisteredForEvents == false )
        {
            owner_Connection_2 = parentGameObject;
        }
    }
    /// <summary>
    /// Performs the same Lift re-hooking and object recording as SyncUnityHooks but never touches
    /// owner_Connection_2. If only this path has run, the owner turn-off step receives a
    /// one-element array holding null.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if ( this.Lift_previous != this.Lift || m_RegisteredForEvents == false )
        {
            if ( null != this.Lift_previous )
            {
                uScript_BehaviorCustom component = Lift_previous.GetComponent<uScript_BehaviorCustom>();
                if ( null != component )
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_1 );
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_1 );
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_1 );
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_1 );
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_1 );
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_1 );
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_1 );
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_1 );
                }
            }
            this.Lift_previous = this.Lift;
            if ( null != this.Lift )
            {
                uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
                if ( null == component )
                {
                    component = Lift.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != component )
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                uScript_BehaviorCustom component_1 = Lift.GetComponent<uScript_BehaviorCustom>();
                if ( null == component_1 )
                {
                    component_1 = Lift.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != component_1 )
                {
                    component_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_1 );
                    component_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_1 );
                    component_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_1 );
                    component_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_1 );
                    component_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_1 );
                    component_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_1 );
                    component_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_1 );
                    component_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_1 );
                }
            }
        }
        if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
        {
            this.Door_previous = this.Door;
        }
        if ( this.Door_to_Open_previous != this.Door_to_Open || m_RegisteredForEvents == false )
        {
            this.Door_to_Open_previous = this.Door_to_Open;
        }
        if ( this.Main_Lift_previous != this.Main_Lift || m_RegisteredForEvents == false )
        {
            this.Main_Lift_previous = this.Main_Lift;
        }
        if ( this.SoundEmitter_previous != this.SoundEmitter || m_RegisteredForEvents == false )
        {
            this.SoundEmitter_previous = this.SoundEmitter;
        }
        if ( this.PowerOn_previous != this.PowerOn || m_RegisteredForEvents == false )
        {
            this.PowerOn_previous = this.PowerOn;
        }
    }
    /// <summary>
    /// Has an empty body, so each call to it from the sync methods and Update has no effect.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    /// <summary>
    /// Unhooks all eight handlers from the component on the current Lift. A null Lift, or a Lift
    /// without the component, leaves nothing to do. Only the Lift field is consulted, not
    /// Lift_previous.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if ( null != Lift )
        {
            uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
            if ( null != component )
            {
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_1 );
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_1 );
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_1 );
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_1 );
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_1 );
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_1 );
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_1 );
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_1 );
            }
        }
    }
    /// <summary>
    /// Stores the parent and hands it to every node. It has to run before SyncUnityHooks for
    /// owner_Connection_2 to receive a non-null value on that sync.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_10.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_14.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_19.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.SetParent(g);
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_23.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51.SetParent(g);
    }
    /// <summary>
    /// Subscribes to the node events that move the chain forward: the speech endings, the sound
    /// finish and the outputs of the two toggle nodes. OnDestroy removes the same nine
    /// subscriptions, so the two lists must be kept in step.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_3 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_7 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_7 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_7 );
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Finished += new System.EventHandler( uScriptAct_PlaySound_Finished_21 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_51 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_51 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_51 );
    }
    /// <summary>
    /// Syncs hooks, then sets the flag. If OnEnable already ran and Lift is unchanged, the Lift
    /// block is skipped and the call mainly assigns owner_Connection_2.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// While the flag is false, as it is initially and after OnDisable, the Lift block runs and
    /// re-hooks. Setting the flag afterwards makes later syncs skip unchanged objects.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        this.m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Unhooks first and then clears the flag, so the next sync or register call re-runs every
    /// block from scratch.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        this.m_RegisteredForEvents = false;
    }
    /// <summary>
    /// Per-frame driver: it ticks the sound node and advances whichever delays are pending. Both
    /// delays can be pending at once, because Relay_In_6 starts delay 19 and, through node 13,
    /// delay 14 in the same call.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        // The sound node gets this per-frame call whether or not anything has been played yet.
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Update();
        // Delay 14 is polled before delay 19 each frame. If both complete on the same frame,
        // Door's disable event goes out before the speech, Door_to_Open and PowerOn steps.
        if ( logic_uScriptAct_Delay_DrivenDelay_14 )
        {
            Relay_DrivenDelay_14();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_19 )
        {
            Relay_DrivenDelay_19();
        }
    }
    /// <summary>
    /// Removes the nine node subscriptions added in Awake. Handlers on Lift are removed separately,
    /// by OnDisable through UnregisterEventListeners.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_3 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_7 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_7 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_7 );
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Finished -= new System.EventHandler( uScriptAct_PlaySound_Finished_21 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_51 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_51 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_51 );
    }
    /// <summary>
    /// Each Lift handler stores the event's GameObject and calls its relay. Only
    /// Relay_OnMessageToggle_1 has a body, so the other seven events are received and end there.
    /// </summary>
    void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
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
    /// <summary>
    /// Adapters from node events to relays. Only the two speech-finished relays lead on; the
    /// sound-finished and toggle-output relays are empty.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_3();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_5();
    }
    void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
    {
        Relay_OnOut_7();
    }
    void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
    {
        Relay_OffOut_7();
    }
    void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
    {
        Relay_ToggleOut_7();
    }
    void uScriptAct_PlaySound_Finished_21(object o, System.EventArgs e)
    {
        Relay_Finished_21();
    }
    void uScriptAct_ToggleGameObject_OnOut_51(object o, System.EventArgs e)
    {
        Relay_OnOut_51();
    }
    void uScriptAct_ToggleGameObject_OffOut_51(object o, System.EventArgs e)
    {
        Relay_OffOut_51();
    }
    void uScriptAct_ToggleGameObject_ToggleOut_51(object o, System.EventArgs e)
    {
        Relay_ToggleOut_51();
    }
    /// <summary>
    /// Last step of the chain, reached after both speeches end. It sets AW01_P_Obj4 to InProgress
    /// and, if the node reports Out, turns off the owner object with DeactivateChildren true.
    /// </summary>
    void Relay_In_0()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
        bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;
        if ( test_0 == true )
        {
            Relay_TurnOff_7();
        }
    }
    void Relay_OnMessageOn_1()
    {
    }
    void Relay_OnMessageOff_1()
    {
    }
    /// <summary>
    /// Entry point of the whole sequence. Trace with the latch at its initial false: Relay_In_9
    /// passes false to the compare node, and on its False output Relay_True_10 latches true and
    /// starts the Main_Lift, sound, objective, door and delay chain.
    /// </summary>
    void Relay_OnMessageToggle_1()
    {
        Relay_In_9();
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
    /// <summary>
    /// Chains the two speeches: when speech 3 ends, speech 5 starts.
    /// </summary>
    void Relay_FinishedPlaying_3()
    {
        Relay_In_5();
    }
    /// <summary>
    /// Plays speech 3 with the play-from object left null and stores the reported duration. The
    /// next step is driven by FinishedPlaying, not by this call returning.
    /// </summary>
    void Relay_In_3()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
    }
    /// <summary>
    /// The end of the second speech is what advances the chain to the objective update in
    /// Relay_In_0.
    /// </summary>
    void Relay_FinishedPlaying_5()
    {
        Relay_In_0();
    }
    void Relay_In_5()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    }
    /// <summary>
    /// Reached when the lift sound's Play reports Out. On Out, delay 19 is armed first; then node
    /// 13 sends Door its off event, which arms delay 14. Both timers therefore start in this one
    /// call.
    /// </summary>
    void Relay_In_6()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.In(logic_uScriptAct_UpdateObjective_inObjectiveID_6, logic_uScriptAct_UpdateObjective_inState_6, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6);
        bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.Out;
        if ( test_0 == true )
        {
            Relay_In_19();
            Relay_SendMessageOffEvent_13();
        }
    }
    void Relay_OnOut_7()
    {
    }
    void Relay_OffOut_7()
    {
    }
    void Relay_ToggleOut_7()
    {
    }
    /// <summary>
    /// Every ToggleGameObject_7 relay wraps owner_Connection_2 in a fresh one-element array. A null
    /// owner still produces an array with one null element.
    /// </summary>
    void Relay_TurnOn_7()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            list.Add(owner_Connection_2);
            logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
    }
    /// <summary>
    /// The only node 7 relay this class reaches, via Relay_In_0 once AW01_P_Obj4 has been updated.
    /// </summary>
    void Relay_TurnOff_7()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            list.Add(owner_Connection_2);
            logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
    }
    void Relay_Toggle_7()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            list.Add(owner_Connection_2);
            logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
    }
    /// <summary>
    /// Copies the latch into the compare input and continues only when the node sets False. With
    /// the latch at false, this reaches Relay_True_10. After that method has written true, a later
    /// toggle passes true to the node instead.
    /// </summary>
    void Relay_In_9()
    {
        logic_uScriptCon_CompareBool_Bool_9 = local_lift_used_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9.In(logic_uScriptCon_CompareBool_Bool_9);
        bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9.False;
        if ( test_0 == true )
        {
            Relay_True_10();
        }
    }
    /// <summary>
    /// Writes true through the node's out parameter into the latch before anything else, so a
    /// toggle raised while the chain is running compares true. On Out, the Main_Lift disable event
    /// is sent first. Its chain, where each node reports Out, carries through sound, objective 3,
    /// Door's off event and the arming of both delays before DoOneShot_23 fires LightREDVersion.
    /// </summary>
    void Relay_True_10()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_10.True(out logic_uScriptAct_SetBool_Target_10);
        local_lift_used_System_Boolean = logic_uScriptAct_SetBool_Target_10;
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out;
        if ( test_0 == true )
        {
            Relay_SendMessageDisableEvent_17();
            Relay_DoOneShot_23();
        }
    }
    /// <summary>
    /// Same two follow-on steps as Relay_True_10, but it writes false into the latch, so the next
    /// toggle's compare input is false again.
    /// </summary>
    void Relay_False_10()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_10.False(out logic_uScriptAct_SetBool_Target_10);
        local_lift_used_System_Boolean = logic_uScriptAct_SetBool_Target_10;
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out;
        if ( test_0 == true )
        {
            Relay_SendMessageDisableEvent_17();
            Relay_DoOneShot_23();
        }
    }
    /// <summary>
    /// All node 11 relays follow one pattern. They refresh Door_previous if Door changed or nothing
    /// is registered, wrap the live Door in a one-element array, and send the named event with
    /// inToChildren true. None reads Out, so each ends its branch.
    /// </summary>
    void Relay_SendMessageOnEvent_11()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            // Refreshing the record here keeps Door_previous current between syncs; the value sent
            // is still Door itself, read on the next line.
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }
    void Relay_SendMessageOffEvent_11()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }
    void Relay_SendMessageToggleEvent_11()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }
    void Relay_SendMessageOneShotEvent_11()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }
    void Relay_SendMessageTriggerEnterEvent_11()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }
    void Relay_SendMessageTriggerLeaveEvent_11()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }
    void Relay_SendMessageEnableEvent_11()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }
    void Relay_SendMessageDisableEvent_11()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }
    /// <summary>
    /// Node 13 relays target Door in the same way as node 11. When the send reports Out, they arm
    /// delay 14, which later sends Door the disable event through node 11.
    /// </summary>
    void Relay_SendMessageOnEvent_13()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.Out;
        if ( test_0 == true )
        {
            Relay_In_14();
        }
    }
    /// <summary>
    /// The node 13 relay reached from Relay_In_6. Door gets its off event now and its disable event
    /// after delay 14.
    /// </summary>
    void Relay_SendMessageOffEvent_13()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.Out;
        if ( test_0 == true )
        {
            Relay_In_14();
        }
    }
    void Relay_SendMessageToggleEvent_13()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.Out;
        if ( test_0 == true )
        {
            Relay_In_14();
        }
    }
    void Relay_SendMessageOneShotEvent_13()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.Out;
        if ( test_0 == true )
        {
            Relay_In_14();
        }
    }
    void Relay_SendMessageTriggerEnterEvent_13()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.Out;
        if ( test_0 == true )
        {
            Relay_In_14();
        }
    }
    void Relay_SendMessageTriggerLeaveEvent_13()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.Out;
        if ( test_0 == true )
        {
            Relay_In_14();
        }
    }
    void Relay_SendMessageEnableEvent_13()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.Out;
        if ( test_0 == true )
        {
            Relay_In_14();
        }
    }
    void Relay_SendMessageDisableEvent_13()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_previous != this.Door || m_RegisteredForEvents == false )
            {
                this.Door_previous = this.Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.Out;
        if ( test_0 == true )
        {
            Relay_In_14();
        }
    }
    /// <summary>
    /// Starts delay 14 with a Duration of 0.1 and raises the driven flag so Update polls it.
    /// AfterDelay is also tested at once, so a delay the node already reports as done sends Door's
    /// disable event within this same call.
    /// </summary>
    void Relay_In_14()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_14.In(logic_uScriptAct_Delay_Duration_14);
        logic_uScriptAct_Delay_DrivenDelay_14 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay;
        if ( test_0 == true )
        {
            Relay_SendMessageDisableEvent_11();
        }
    }
    /// <summary>
    /// Called from Update while the flag is set. The node's DrivenDelay() result replaces the flag,
    /// so once it returns false Update stops calling here. Door's disable event goes out only on a
    /// call where that result is true and AfterDelay is set.
    /// </summary>
    void Relay_DrivenDelay_14()
    {
        logic_uScriptAct_Delay_DrivenDelay_14 = logic_uScriptAct_Delay_uScriptAct_Delay_14.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_14 == true && logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay )
        {
            Relay_SendMessageDisableEvent_11();
        }
    }
    /// <summary>
    /// Node 16 relays refresh Door_to_Open_previous, then send to the live Door_to_Open in a
    /// one-element array; none reads Out.
    /// </summary>
    void Relay_SendMessageOnEvent_16()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_to_Open_previous != this.Door_to_Open || m_RegisteredForEvents == false )
            {
                this.Door_to_Open_previous = this.Door_to_Open;
            }
            list.Add(Door_to_Open);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
    }
    void Relay_SendMessageOffEvent_16()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_to_Open_previous != this.Door_to_Open || m_RegisteredForEvents == false )
            {
                this.Door_to_Open_previous = this.Door_to_Open;
            }
            list.Add(Door_to_Open);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
    }
    void Relay_SendMessageToggleEvent_16()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_to_Open_previous != this.Door_to_Open || m_RegisteredForEvents == false )
            {
                this.Door_to_Open_previous = this.Door_to_Open;
            }
            list.Add(Door_to_Open);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
    }
    void Relay_SendMessageOneShotEvent_16()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_to_Open_previous != this.Door_to_Open || m_RegisteredForEvents == false )
            {
                this.Door_to_Open_previous = this.Door_to_Open;
            }
            list.Add(Door_to_Open);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
    }
    void Relay_SendMessageTriggerEnterEvent_16()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_to_Open_previous != this.Door_to_Open || m_RegisteredForEvents == false )
            {
                this.Door_to_Open_previous = this.Door_to_Open;
            }
            list.Add(Door_to_Open);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
    }
    void Relay_SendMessageTriggerLeaveEvent_16()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_to_Open_previous != this.Door_to_Open || m_RegisteredForEvents == false )
            {
                this.Door_to_Open_previous = this.Door_to_Open;
            }
            list.Add(Door_to_Open);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
    }
    /// <summary>
    /// Reached when delay 19 completes; this is the only event this class sends to Door_to_Open.
    /// </summary>
    void Relay_SendMessageEnableEvent_16()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_to_Open_previous != this.Door_to_Open || m_RegisteredForEvents == false )
            {
                this.Door_to_Open_previous = this.Door_to_Open;
            }
            list.Add(Door_to_Open);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
    }
    void Relay_SendMessageDisableEvent_16()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Door_to_Open_previous != this.Door_to_Open || m_RegisteredForEvents == false )
            {
                this.Door_to_Open_previous = this.Door_to_Open;
            }
            list.Add(Door_to_Open);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
    }
    /// <summary>
    /// Node 17 relays target the live Main_Lift and go on to Relay_Play_21 when Out is true.
    /// </summary>
    void Relay_SendMessageOnEvent_17()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Main_Lift_previous != this.Main_Lift || m_RegisteredForEvents == false )
            {
                this.Main_Lift_previous = this.Main_Lift;
            }
            list.Add(Main_Lift);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.Out;
        if ( test_0 == true )
        {
            Relay_Play_21();
        }
    }
    void Relay_SendMessageOffEvent_17()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Main_Lift_previous != this.Main_Lift || m_RegisteredForEvents == false )
            {
                this.Main_Lift_previous = this.Main_Lift;
            }
            list.Add(Main_Lift);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.Out;
        if ( test_0 == true )
        {
            Relay_Play_21();
        }
    }
    void Relay_SendMessageToggleEvent_17()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Main_Lift_previous != this.Main_Lift || m_RegisteredForEvents == false )
            {
                this.Main_Lift_previous = this.Main_Lift;
            }
            list.Add(Main_Lift);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.Out;
        if ( test_0 == true )
        {
            Relay_Play_21();
        }
    }
    void Relay_SendMessageOneShotEvent_17()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Main_Lift_previous != this.Main_Lift || m_RegisteredForEvents == false )
            {
                this.Main_Lift_previous = this.Main_Lift;
            }
            list.Add(Main_Lift);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.Out;
        if ( test_0 == true )
        {
            Relay_Play_21();
        }
    }
    void Relay_SendMessageTriggerEnterEvent_17()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Main_Lift_previous != this.Main_Lift || m_RegisteredForEvents == false )
            {
                this.Main_Lift_previous = this.Main_Lift;
            }
            list.Add(Main_Lift);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.Out;
        if ( test_0 == true )
        {
            Relay_Play_21();
        }
    }
    void Relay_SendMessageTriggerLeaveEvent_17()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Main_Lift_previous != this.Main_Lift || m_RegisteredForEvents == false )
            {
                this.Main_Lift_previous = this.Main_Lift;
            }
            list.Add(Main_Lift);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.Out;
        if ( test_0 == true )
        {
            Relay_Play_21();
        }
    }
    void Relay_SendMessageEnableEvent_17()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Main_Lift_previous != this.Main_Lift || m_RegisteredForEvents == false )
            {
                this.Main_Lift_previous = this.Main_Lift;
            }
            list.Add(Main_Lift);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.Out;
        if ( test_0 == true )
        {
            Relay_Play_21();
        }
    }
    /// <summary>
    /// Reached from both SetBool relays. Its Out is what starts the sound and every step after it.
    /// </summary>
    void Relay_SendMessageDisableEvent_17()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.Main_Lift_previous != this.Main_Lift || m_RegisteredForEvents == false )
            {
                this.Main_Lift_previous = this.Main_Lift;
            }
            list.Add(Main_Lift);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.Out;
        if ( test_0 == true )
        {
            Relay_Play_21();
        }
    }
    /// <summary>
    /// Starts delay 19 with a Duration of 1 and flags it for Update. Like Relay_In_14, it also
    /// tests AfterDelay at once.
    /// </summary>
    void Relay_In_19()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_19.In(logic_uScriptAct_Delay_Duration_19);
        logic_uScriptAct_Delay_DrivenDelay_19 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_19.AfterDelay;
        if ( test_0 == true )
        {
            // Three steps run together. Speech 3 starts, and its end later starts speech 5.
            // Door_to_Open gets an enable event. PowerOn is turned on.
            Relay_In_3();
            Relay_SendMessageEnableEvent_16();
            Relay_TurnOn_51();
        }
    }
    /// <summary>
    /// Polled from Update while its flag is set. It runs the same three steps as Relay_In_19 on a
    /// call where DrivenDelay() returns true and AfterDelay is set.
    /// </summary>
    void Relay_DrivenDelay_19()
    {
        logic_uScriptAct_Delay_DrivenDelay_19 = logic_uScriptAct_Delay_uScriptAct_Delay_19.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_19 == true && logic_uScriptAct_Delay_uScriptAct_Delay_19.AfterDelay )
        {
            Relay_In_3();
            Relay_SendMessageEnableEvent_16();
            Relay_TurnOn_51();
        }
    }
    /// <summary>
    /// The sound-finished event is subscribed in Awake, but this relay is empty. Progress does not
    /// wait for the sound to end, because node 6 runs as soon as Play reports Out.
    /// </summary>
    void Relay_Finished_21()
    {
    }
    /// <summary>
    /// Copies Sound, wraps the live SoundEmitter in a one-element array and plays at volume 1
    /// without looping. On Out, it goes straight to the objective update in Relay_In_6.
    /// </summary>
    void Relay_Play_21()
    {
        // Re-read on each call, so a clip assigned to Sound after startup is the one played.
        logic_uScriptAct_PlaySound_audioClip_21 = Sound;
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            // Keeps SoundEmitter_previous current; the array below still holds the live
            // SoundEmitter, even when it is null.
            if ( this.SoundEmitter_previous != this.SoundEmitter || m_RegisteredForEvents == false )
            {
                this.SoundEmitter_previous = this.SoundEmitter;
            }
            list.Add(SoundEmitter);
            logic_uScriptAct_PlaySound_target_21 = list.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Play(logic_uScriptAct_PlaySound_audioClip_21, logic_uScriptAct_PlaySound_target_21, logic_uScriptAct_PlaySound_volume_21, logic_uScriptAct_PlaySound_loop_21);
        bool test_0 = logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Out;
        if ( test_0 == true )
        {
            Relay_In_6();
        }
    }
    /// <summary>
    /// Builds the same inputs as Play and likewise leads to Relay_In_6 when the node reports Out.
    /// </summary>
    void Relay_UpdateVolume_21()
    {
        logic_uScriptAct_PlaySound_audioClip_21 = Sound;
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.SoundEmitter_previous != this.SoundEmitter || m_RegisteredForEvents == false )
            {
                this.SoundEmitter_previous = this.SoundEmitter;
            }
            list.Add(SoundEmitter);
            logic_uScriptAct_PlaySound_target_21 = list.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_21, logic_uScriptAct_PlaySound_target_21, logic_uScriptAct_PlaySound_volume_21, logic_uScriptAct_PlaySound_loop_21);
        bool test_0 = logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Out;
        if ( test_0 == true )
        {
            Relay_In_6();
        }
    }
    /// <summary>
    /// Same inputs again. On Out this also enters Relay_In_6, which would update objective 3 and
    /// arm both delays once more.
    /// </summary>
    void Relay_Stop_21()
    {
        logic_uScriptAct_PlaySound_audioClip_21 = Sound;
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.SoundEmitter_previous != this.SoundEmitter || m_RegisteredForEvents == false )
            {
                this.SoundEmitter_previous = this.SoundEmitter;
            }
            list.Add(SoundEmitter);
            logic_uScriptAct_PlaySound_target_21 = list.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Stop(logic_uScriptAct_PlaySound_audioClip_21, logic_uScriptAct_PlaySound_target_21, logic_uScriptAct_PlaySound_volume_21, logic_uScriptAct_PlaySound_loop_21);
        bool test_0 = logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Out;
        if ( test_0 == true )
        {
            Relay_In_6();
        }
    }
    /// <summary>
    /// Wraps LightREDVersion in a one-element array and fires the one-shot. No output is checked,
    /// so this branch ends here.
    /// </summary>
    void Relay_DoOneShot_23()
    {
        {
            System.Collections.Generic.List<OneShotMonoBehaviour> list =  new System.Collections.Generic.List<OneShotMonoBehaviour>();
            list.Add(LightREDVersion);
            logic_uScriptAct_DoOneShot_Targets_23 = list.ToArray();
        }
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_23.DoOneShot(logic_uScriptAct_DoOneShot_Targets_23);
    }
    /// <summary>
    /// The node 51 outputs subscribed in Awake arrive at these empty relays and lead nowhere.
    /// </summary>
    void Relay_OnOut_51()
    {
    }
    void Relay_OffOut_51()
    {
    }
    void Relay_ToggleOut_51()
    {
    }
    /// <summary>
    /// Turns PowerOn on after refreshing PowerOn_previous. This is the node 51 relay reached from
    /// delay 19.
    /// </summary>
    void Relay_TurnOn_51()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.PowerOn_previous != this.PowerOn || m_RegisteredForEvents == false )
            {
                this.PowerOn_previous = this.PowerOn;
            }
            list.Add(PowerOn);
            logic_uScriptAct_ToggleGameObject_Target_51 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51.TurnOn(logic_uScriptAct_ToggleGameObject_Target_51, logic_uScriptAct_ToggleGameObject_DeactivateChildren_51);
    }
    /// <summary>
    /// TurnOff and Toggle for node 51 use the same PowerOn targeting and DeactivateChildren value
    /// as TurnOn.
    /// </summary>
    void Relay_TurnOff_51()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.PowerOn_previous != this.PowerOn || m_RegisteredForEvents == false )
            {
                this.PowerOn_previous = this.PowerOn;
            }
            list.Add(PowerOn);
            logic_uScriptAct_ToggleGameObject_Target_51 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51.TurnOff(logic_uScriptAct_ToggleGameObject_Target_51, logic_uScriptAct_ToggleGameObject_DeactivateChildren_51);
    }
    void Relay_Toggle_51()
    {
        {
            System.Collections.Generic.List<GameObject> list =  new System.Collections.Generic.List<GameObject>();
            if ( this.PowerOn_previous != this.PowerOn || m_RegisteredForEvents == false )
            {
                this.PowerOn_previous = this.PowerOn;
            }
            list.Add(PowerOn);
            logic_uScriptAct_ToggleGameObject_Target_51 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_51.Toggle(logic_uScriptAct_ToggleGameObject_Target_51, logic_uScriptAct_ToggleGameObject_DeactivateChildren_51);
    }
    #endregion
}
