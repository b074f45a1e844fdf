/*
 * Runs a one-shot scripted sequence: an On or Toggle message at Trigger_Start starts it, and a
 * bool flag stops any later message at a comparison. The first step plays a speech, turns
 * SloMo_Script off and AchievementGuard on, marks an objective Finished and activates a cutscene.
 * After a wait, Player is moved to Player_Position_Object and a disable event goes to
 * Door_Cam_Start; when the cutscene finishes, Script is turned on and a battle is forced. Delay
 * nodes are polled from Update through per-node flags, while speech, cutscene and toggle nodes
 * call back through events wired in Awake.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// All state lives in instance fields. Each graph node is a field followed by fields that mirror
/// its inputs and outputs, and the Relay_ methods copy values into those fields, call the node, and
/// pick the next relay from the node's outputs.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath ("Graphs")]
[Serializable]
public class Script_AW02_07 : uScriptLogic
{
    /// <summary>
    /// Owner handed to SetParent and passed on to every node.
    /// </summary>
    private GameObject parentGameObject = null;
    private uScript_GUI thisScriptsOnGuiListener = null;
    /// <summary>
    /// True while Trigger_Start's listeners are bound. False forces the next sync to rebind and to
    /// refresh every _previous field, whether or not anything changed.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    // Settings Variables
    public UnityEngine.GameObject AchievementGuard;
    private UnityEngine.GameObject AchievementGuard_previous = null;
    /// <summary>
    /// Animation clip copied into the cutscene node's input on each activate or deactivate.
    /// </summary>
    public UnityEngine.AnimationClip Clip;
    /// <summary>
    /// Receives the disable behavior event at the very end of the cutscene branch.
    /// </summary>
    public UnityEngine.GameObject Door_Cam_Start;
    private UnityEngine.GameObject Door_Cam_Start_previous = null;
    public float Pause_Duration = (float) 0.5;
    /// <summary>
    /// Object placed at the position read from Player_Position_Object.
    /// </summary>
    public UnityEngine.GameObject Player;
    private UnityEngine.GameObject Player_previous = null;
    /// <summary>
    /// Its transform supplies the position the player is moved to.
    /// </summary>
    public UnityEngine.GameObject Player_Position_Object;
    private UnityEngine.GameObject Player_Position_Object_previous = null;
    /// <summary>
    /// Turned on when the cutscene finishes, just before the short wait that forces the battle.
    /// </summary>
    public UnityEngine.GameObject Script;
    private UnityEngine.GameObject Script_previous = null;
    /// <summary>
    /// Turned off in the start fan-out.
    /// </summary>
    public UnityEngine.GameObject SloMo_Script;
    private UnityEngine.GameObject SloMo_Script_previous = null;
    /// <summary>
    /// Wait between the end of speech 13 and the start of speech 16, default 3.
    /// </summary>
    public float Speech_Delay = (float) 3;
    /// <summary>
    /// Object whose uScript_BehaviorCustom events start the sequence. Its _previous twin is the
    /// object unhooked when this reference changes.
    /// </summary>
    public UnityEngine.GameObject Trigger_Start;
    private UnityEngine.GameObject Trigger_Start_previous = null;
    // Public variables showing up in the Variables section of the graph.
    private Vector3 local_23_UnityEngine_Vector3 = new Vector3( (float) 0, (float) 0, (float) 0 );
    //Nodes
    uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_1 = new uScriptAct_Cutscene( );
    /// <summary>
    /// Input mirrors are overwritten from settings right before each node call, so their initial
    /// values matter only where no relay overwrites them, as with the fixed delay durations below.
    /// </summary>
    AnimationClip logic_uScriptAct_Cutscene_AnimationClip_1 = default(AnimationClip);
    /// <summary>
    /// Output mirrors like this start true, but the relays branch on the node's own Out, False or
    /// AfterDelay property, not on these fields.
    /// </summary>
    System.Boolean logic_uScriptAct_Cutscene_Out_1 = true;
    uScriptAct_ForceStartBattle logic_uScriptAct_ForceStartBattle_uScriptAct_ForceStartBattle_2 = new uScriptAct_ForceStartBattle( );
    bool logic_uScriptAct_ForceStartBattle_Out_2 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6 = new uScriptCon_CompareBool( );
    /// <summary>
    /// Loaded from local_camera_started_System_Boolean in Relay_In_6 just before the comparison.
    /// </summary>
    System.Boolean logic_uScriptCon_CompareBool_Bool_6 = (bool) false;
    System.Boolean logic_uScriptCon_CompareBool_True_6 = true;
    System.Boolean logic_uScriptCon_CompareBool_False_6 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_7 = new uScriptAct_SetBool( );
    /// <summary>
    /// Receives the value SetBool writes through its out parameter; the relay then copies it to the
    /// one-shot guard.
    /// </summary>
    bool logic_uScriptAct_SetBool_Target_7 = (bool) false;
    System.Boolean logic_uScriptAct_SetBool_Out_7 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_7 = true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_7 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_8 = new uScriptAct_Delay( );
    /// <summary>
    /// Overwritten from Pause_Duration before every use.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_8 = (float) 0;
    System.Boolean logic_uScriptAct_Delay_Immediate_8 = (bool) true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_8 = true;
    /// <summary>
    /// Driven flags like this one make Update poll the matching delay node each frame. Relay_In
    /// sets the flag true, and each DrivenDelay result either keeps it or clears it.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_8 = false;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new GameObject[] {};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool) true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_10 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_11 = new uScriptAct_Delay( );
    /// <summary>
    /// Fixed wait between turning Script on and forcing the battle.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_11 = (float) 0.1;
    System.Boolean logic_uScriptAct_Delay_Immediate_11 = (bool) true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_11 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_11 = false;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech ID strings are passed unchanged to their speech nodes.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_13 = "AWA02_007.W";
    /// <summary>
    /// Left at default, so each speech node is called with a null play-from object.
    /// </summary>
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_13 = default(UnityEngine.GameObject);
    System.Boolean logic_uScriptAct_PlaySpeech_Out_13 = true;
    /// <summary>
    /// Receives the duration the speech node returns through its out parameter.
    /// </summary>
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_13 = (float) 0;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_14 = new uScriptAct_Delay( );
    /// <summary>
    /// Overwritten from Speech_Delay before every use.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_14 = (float) 0;
    System.Boolean logic_uScriptAct_Delay_Immediate_14 = (bool) true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_14 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_14 = false;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_16 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_16 = "AWA02_004";
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_16 = default(UnityEngine.GameObject);
    System.Boolean logic_uScriptAct_PlaySpeech_Out_16 = true;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_16 = (float) 0;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_17 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_17 = "AWA02_008.W";
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_17 = default(UnityEngine.GameObject);
    System.Boolean logic_uScriptAct_PlaySpeech_Out_17 = true;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_17 = (float) 0;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_18 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Relay_In_18 sets AW02_P_Obj4 to Finished, with the first-helper flag false.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_18 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj4;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_18 = ObjectiveManager.ObjectiveState.Finished;
    System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_18 = (bool) false;
    System.Boolean logic_uScriptAct_UpdateObjective_Out_18 = true;
    uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_19 = new uScriptAct_GetPositionAndRotation( );
    /// <summary>
    /// Filled from Player_Position_Object in Relay_In_19. Of the node's six outputs, only Position
    /// is carried onward.
    /// </summary>
    UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_19 = default(UnityEngine.GameObject);
    System.Boolean logic_uScriptAct_GetPositionAndRotation_GetLocal_19 = (bool) false;
    System.Boolean logic_uScriptAct_GetPositionAndRotation_Out_19 = true;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_19 = default(UnityEngine.Vector3);
    UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_19 = default(UnityEngine.Quaternion);
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_19 = default(UnityEngine.Vector3);
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_19 = default(UnityEngine.Vector3);
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_19 = default(UnityEngine.Vector3);
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_19 = default(UnityEngine.Vector3);
    uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_21 = new uScriptAct_SetGameObjectPosition( );
    GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_21 = new GameObject[] {};
    /// <summary>
    /// Loaded from local_23_UnityEngine_Vector3 and passed together with AsOffset false.
    /// </summary>
    UnityEngine.Vector3 logic_uScriptAct_SetGameObjectPosition_Position_21 = new Vector3( );
    System.Boolean logic_uScriptAct_SetGameObjectPosition_AsOffset_21 = (bool) false;
    System.Boolean logic_uScriptAct_SetGameObjectPosition_Out_21 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_24 = new uScriptAct_Delay( );
    /// <summary>
    /// Fixed wait of 3 between cutscene activation and moving the player. It does not read
    /// Speech_Delay, even though both default to 3.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_24 = (float) 3;
    System.Boolean logic_uScriptAct_Delay_Immediate_24 = (bool) true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_24 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_24 = false;
    /// <summary>
    /// Driven flag for delay node 26. It is declared ahead of its node but used like the other
    /// flags.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_26 = false;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = new GameObject[] {};
    /// <summary>
    /// The behavior event is sent with the children flag set.
    /// </summary>
    System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25 = (bool) true;
    System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_25 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_26 = new uScriptAct_Delay( );
    /// <summary>
    /// Fixed wait between moving the player and sending the disable event to Door_Cam_Start.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_26 = (float) 0.1;
    System.Boolean logic_uScriptAct_Delay_Immediate_26 = (bool) true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_26 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_28 = new GameObject[] {};
    /// <summary>
    /// DeactivateChildren is true for toggle nodes 10 and 28 and false for node 30.
    /// </summary>
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 = (bool) true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_28 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_30 = new GameObject[] {};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_30 = (bool) false;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_30 = true;
    /// <summary>
    /// Copied into the trigger component's TimesToTrigger each time the listeners are bound.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_4 = (int) 0;
    /// <summary>
    /// Holds the GameObject carried by the most recent Trigger_Start event, overwritten by each of
    /// the eight handlers.
    /// </summary>
    UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_4 = default(UnityEngine.GameObject);

    /// <summary>
    /// One-shot guard, false until the sequence starts. Once Relay_True_7 sets it, Relay_In_6 lets
    /// no further message through.
    /// </summary>
    System.Boolean local_camera_started_System_Boolean = (bool) false;

    /// <summary>
    /// Binds the eight handlers to Trigger_Start's uScript_BehaviorCustom, first unbinding them
    /// from the previously bound object. This happens only when Trigger_Start changed or nothing is
    /// bound yet. Example: OnEnable binds and sets m_RegisteredForEvents. When Start then calls
    /// this with the same Trigger_Start, the condition is false, so no second subscription is added
    /// and each event reaches each handler once.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        if ((Trigger_Start_previous != Trigger_Start) || ( m_RegisteredForEvents == false ))
        {
            // Unhooks the old object so a reassigned Trigger_Start does not leave the graph
            // listening on both objects.
            if (null != Trigger_Start_previous)
            {
                uScript_BehaviorCustom tmpEvent = Trigger_Start_previous.GetComponent<uScript_BehaviorCustom>();
                if (null != tmpEvent)
                {
                    // Removal with a freshly built delegate works because C# delegates compare
                    // equal by target and method.
                    tmpEvent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_4 );
                    tmpEvent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_4 );
                    tmpEvent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_4 );
                    tmpEvent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_4 );
                    tmpEvent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_4 );
                    tmpEvent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_4 );
                    tmpEvent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_4 );
                    tmpEvent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_4 );
                }
            }
            // Recorded before binding so that a later call sees no change and skips rebinding.
            Trigger_Start_previous = Trigger_Start;
            // A null Trigger_Start binds nothing, so no message can start the sequence.
            if (null != Trigger_Start)
            {
                {
                    // Adds the component when it is missing, so that its events exist to subscribe
                    // to.
                    uScript_BehaviorCustom tmpEvent = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                    if (null == tmpEvent)
                    {
                        tmpEvent = Trigger_Start.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != tmpEvent)
                    {
                        tmpEvent.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_4;
                    }
                }
                {
                    // Looks the component up again; it is the one found or added in the block
                    // above.
                    uScript_BehaviorCustom tmpEvent = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                    if (null == tmpEvent)
                    {
                        tmpEvent = Trigger_Start.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != tmpEvent)
                    {
                        tmpEvent.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_4 );
                        tmpEvent.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_4 );
                        tmpEvent.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_4 );
                        tmpEvent.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_4 );
                        tmpEvent.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_4 );
                        tmpEvent.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_4 );
                        tmpEvent.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_4 );
                        tmpEvent.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_4 );
                    }
                }
            }
        }
        // The remaining settings have no listeners; here they only bring their _previous twin up
        // to date.
        if ((Script_previous != Script) || ( m_RegisteredForEvents == false ))
        {
            Script_previous = Script;
        }
        if ((Player_Position_Object_previous != Player_Position_Object) || ( m_RegisteredForEvents == false ))
        {
            Player_Position_Object_previous = Player_Position_Object;
        }
        if ((Player_previous != Player) || ( m_RegisteredForEvents == false ))
        {
            Player_previous = Player;
        }
        if ((Door_Cam_Start_previous != Door_Cam_Start) || ( m_RegisteredForEvents == false ))
        {
            Door_Cam_Start_previous = Door_Cam_Start;
        }
        if ((SloMo_Script_previous != SloMo_Script) || ( m_RegisteredForEvents == false ))
        {
            SloMo_Script_previous = SloMo_Script;
        }
        if ((AchievementGuard_previous != AchievementGuard) || ( m_RegisteredForEvents == false ))
        {
            AchievementGuard_previous = AchievementGuard;
        }
    }

    /// <summary>
    /// Performs the same bind and rebind steps as SyncUnityHooks, reached from OnEnable. OnDisable
    /// clears m_RegisteredForEvents, so re-enabling rebinds whenever Trigger_Start is set, even if
    /// it never changed.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if ((Trigger_Start_previous != Trigger_Start) || ( m_RegisteredForEvents == false ))
        {
            // After a disable and re-enable with no reassignment, this is the same object
            // OnDisable already unhooked. Removing a handler that is not subscribed leaves a C#
            // event unchanged.
            if (null != Trigger_Start_previous)
            {
                uScript_BehaviorCustom tmpEvent = Trigger_Start_previous.GetComponent<uScript_BehaviorCustom>();
                if (null != tmpEvent)
                {
                    tmpEvent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_4 );
                    tmpEvent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_4 );
                    tmpEvent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_4 );
                    tmpEvent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_4 );
                    tmpEvent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_4 );
                    tmpEvent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_4 );
                    tmpEvent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_4 );
                    tmpEvent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_4 );
                }
            }
            Trigger_Start_previous = Trigger_Start;
            if (null != Trigger_Start)
            {
                {
                    uScript_BehaviorCustom tmpEvent = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                    if (null == tmpEvent)
                    {
                        tmpEvent = Trigger_Start.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != tmpEvent)
                    {
                        tmpEvent.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_4;
                    }
                }
                {
                    uScript_BehaviorCustom tmpEvent = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                    if (null == tmpEvent)
                    {
                        tmpEvent = Trigger_Start.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != tmpEvent)
                    {
                        // Only OnMessageOn and OnMessageToggle lead to further steps; the other
                        // six handlers end in relays with empty bodies.
                        tmpEvent.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_4 );
                        tmpEvent.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_4 );
                        tmpEvent.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_4 );
                        tmpEvent.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_4 );
                        tmpEvent.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_4 );
                        tmpEvent.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_4 );
                        tmpEvent.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_4 );
                        tmpEvent.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_4 );
                    }
                }
            }
        }
        if ((Script_previous != Script) || ( m_RegisteredForEvents == false ))
        {
            Script_previous = Script;
        }
        if ((Player_Position_Object_previous != Player_Position_Object) || ( m_RegisteredForEvents == false ))
        {
            Player_Position_Object_previous = Player_Position_Object;
        }
        if ((Player_previous != Player) || ( m_RegisteredForEvents == false ))
        {
            Player_previous = Player;
        }
        if ((Door_Cam_Start_previous != Door_Cam_Start) || ( m_RegisteredForEvents == false ))
        {
            Door_Cam_Start_previous = Door_Cam_Start;
        }
        if ((SloMo_Script_previous != SloMo_Script) || ( m_RegisteredForEvents == false ))
        {
            SloMo_Script_previous = SloMo_Script;
        }
        if ((AchievementGuard_previous != AchievementGuard) || ( m_RegisteredForEvents == false ))
        {
            AchievementGuard_previous = AchievementGuard;
        }
    }

    void SyncEventListeners()
     {
    }

    /// <summary>
    /// Unhooks the eight handlers from whatever Trigger_Start references now. It does nothing when
    /// that is null or carries no uScript_BehaviorCustom.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != Trigger_Start)
        {
            uScript_BehaviorCustom tmpEvent = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
            if (null != tmpEvent)
            {
                tmpEvent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_4 );
                tmpEvent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_4 );
                tmpEvent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_4 );
                tmpEvent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_4 );
                tmpEvent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_4 );
                tmpEvent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_4 );
                tmpEvent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_4 );
                tmpEvent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_4 );
            }
        }
    }

    /// <summary>
    /// Stores the owner and hands the same GameObject to each of the 19 node fields.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_1.SetParent(g);
        logic_uScriptAct_ForceStartBattle_uScriptAct_ForceStartBattle_2.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_7.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_8.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_11.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_14.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_16.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_17.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_18.SetParent(g);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_19.SetParent(g);
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_21.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_24.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_26.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.SetParent(g);
    }

    /// <summary>
    /// Subscribes to the callback events of the cutscene node, the three speech nodes and the three
    /// toggle nodes. Delay nodes are polled from Update instead, and the other nodes are checked
    /// through their output properties right after each call.
    /// </summary>
    public void Awake()
    {
        {
            logic_uScriptAct_Cutscene_uScriptAct_Cutscene_1.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler( uScriptAct_Cutscene_FinishedPlaying_1 );
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_10 );
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_10 );
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_10 );
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_13 );
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_16.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_16 );
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_17.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_17 );
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_28 );
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_28 );
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_28 );
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_30 );
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_30 );
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_30 );
        }
    }

    /// <summary>
    /// Removes exactly the handlers Awake added, in the same order, so the nodes keep no delegates
    /// pointing back at this object.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_1.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler( uScriptAct_Cutscene_FinishedPlaying_1 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_10 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_10 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_10 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_13 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_16.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_16 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_17.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_17 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_28 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_28 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_28 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_30 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_30 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_30 );
    }

    /// <summary>
    /// When OnEnable has already bound the listeners and Trigger_Start is unchanged, this sync
    /// rebinds nothing and only refreshes no _previous field that differs.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        // Set after the sync so that a first-run sync still sees false and binds everything.
        m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        RegisterForUnityHooks();
        // Marks the listeners as bound, so later syncs rebind only when Trigger_Start changes.
        m_RegisteredForEvents = true;
    }
    public void OnDisable()
    {
        // Cleared so the next enable rebinds and refreshes every _previous field.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    /// <summary>
    /// Advances pending delays. Each driven flag set by a Relay_In call causes one DrivenDelay tick
    /// per frame until the node's DrivenDelay returns false. Ticks run in the order 8, 11, 14, 24,
    /// 26.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        if ( logic_uScriptAct_Delay_DrivenDelay_8 )
        {
            Relay_DrivenDelay_8( );
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_11 )
        {
            Relay_DrivenDelay_11( );
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_14 )
        {
            Relay_DrivenDelay_14( );
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_24 )
        {
            Relay_DrivenDelay_24( );
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_26 )
        {
            Relay_DrivenDelay_26( );
        }
    }

    /// <summary>
    /// Each Trigger_Start handler stores the GameObject from the event args, then calls the relay
    /// for its event kind.
    /// </summary>
    private void Instance_OnMessageOn_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
        Relay_OnMessageOn_4( );
    }

    private void Instance_OnMessageOff_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
        Relay_OnMessageOff_4( );
    }

    private void Instance_OnMessageToggle_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
        Relay_OnMessageToggle_4( );
    }

    private void Instance_OnMessageOneShot_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
        Relay_OnMessageOneShot_4( );
    }

    private void Instance_OnTriggerEnter_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
        Relay_OnTriggerEnter_4( );
    }

    private void Instance_OnTriggerLeave_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
        Relay_OnTriggerLeave_4( );
    }

    private void Instance_OnEnable_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
        Relay_OnEnable_4( );
    }

    private void Instance_OnDisable_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
        Relay_OnDisable_4( );
    }

    /// <summary>
    /// Node callbacks forward straight to the matching Relay_ method, without arguments.
    /// </summary>
    private void uScriptAct_Cutscene_FinishedPlaying_1(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_1( );
    }

    private void uScriptAct_ToggleGameObject_OnOut_10(object o, System.EventArgs e)
    {
        Relay_OnOut_10( );
    }

    private void uScriptAct_ToggleGameObject_OffOut_10(object o, System.EventArgs e)
    {
        Relay_OffOut_10( );
    }

    private void uScriptAct_ToggleGameObject_ToggleOut_10(object o, System.EventArgs e)
    {
        Relay_ToggleOut_10( );
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_13(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_13( );
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_16(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_16( );
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_17(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_17( );
    }

    private void uScriptAct_ToggleGameObject_OnOut_28(object o, System.EventArgs e)
    {
        Relay_OnOut_28( );
    }

    private void uScriptAct_ToggleGameObject_OffOut_28(object o, System.EventArgs e)
    {
        Relay_OffOut_28( );
    }

    private void uScriptAct_ToggleGameObject_ToggleOut_28(object o, System.EventArgs e)
    {
        Relay_ToggleOut_28( );
    }

    private void uScriptAct_ToggleGameObject_OnOut_30(object o, System.EventArgs e)
    {
        Relay_OnOut_30( );
    }

    private void uScriptAct_ToggleGameObject_OffOut_30(object o, System.EventArgs e)
    {
        Relay_OffOut_30( );
    }

    private void uScriptAct_ToggleGameObject_ToggleOut_30(object o, System.EventArgs e)
    {
        Relay_ToggleOut_30( );
    }

    /// <summary>
    /// When the cutscene ends, Script is turned on, which leads through delay 11 to the forced
    /// battle start.
    /// </summary>
    void Relay_FinishedPlaying_1()
    {
        Relay_TurnOn_10( );
    }

    /// <summary>
    /// Starts the cutscene with Clip. If the node reports Out, delay 24 begins, which later moves
    /// the player. This is reached from Relay_In_18 after the objective update.
    /// </summary>
    void Relay_Activate_1()
    {
        logic_uScriptAct_Cutscene_AnimationClip_1 = Clip;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_1.Activate( logic_uScriptAct_Cutscene_AnimationClip_1 );
        if ( logic_uScriptAct_Cutscene_uScriptAct_Cutscene_1.Out )
        {
            Relay_In_24( );
            return;
        }
    }

    /// <summary>
    /// Deactivates the cutscene with the same clip and, on Out, continues to delay 24 just as
    /// Relay_Activate_1 does.
    /// </summary>
    void Relay_Deactivate_1()
    {
        logic_uScriptAct_Cutscene_AnimationClip_1 = Clip;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_1.Deactivate( logic_uScriptAct_Cutscene_AnimationClip_1 );
        if ( logic_uScriptAct_Cutscene_uScriptAct_Cutscene_1.Out )
        {
            Relay_In_24( );
            return;
        }
    }

    /// <summary>
    /// Forces the battle to start; this is the last step of the cutscene-finished branch.
    /// </summary>
    void Relay_ForceStart_2()
    {
        logic_uScriptAct_ForceStartBattle_uScriptAct_ForceStartBattle_2.ForceStart( );
    }

    /// <summary>
    /// An On message from Trigger_Start goes to the one-shot check.
    /// </summary>
    void Relay_OnMessageOn_4()
    {
        Relay_In_6( );
    }

    /// <summary>
    /// Off messages end here with no action.
    /// </summary>
    void Relay_OnMessageOff_4()
    {
    }

    /// <summary>
    /// A Toggle message is handled the same as an On message.
    /// </summary>
    void Relay_OnMessageToggle_4()
    {
        Relay_In_6( );
    }

    void Relay_OnMessageOneShot_4()
    {
    }

    /// <summary>
    /// Trigger enter and leave on Trigger_Start take no action; only On and Toggle messages reach
    /// the one-shot check.
    /// </summary>
    void Relay_OnTriggerEnter_4()
    {
    }

    void Relay_OnTriggerLeave_4()
    {
    }

    void Relay_OnEnable_4()
    {
    }

    void Relay_OnDisable_4()
    {
    }

    /// <summary>
    /// Reads the guard into the comparison and continues only on the False output. Example: the
    /// first On message sees false and runs Relay_True_7, which sets the guard. A second message
    /// sees true, and since the True output has no step, the call ends there.
    /// </summary>
    void Relay_In_6()
    {
        logic_uScriptCon_CompareBool_Bool_6 = local_camera_started_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.In( logic_uScriptCon_CompareBool_Bool_6 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.False )
        {
            Relay_True_7( );
            return;
        }
    }

    /// <summary>
    /// Sets the guard first, then fans out in this order: speech 13, SloMo_Script off,
    /// AchievementGuard on, and the objective update, which in turn activates the cutscene. Because
    /// the guard is set before the fan-out, any message raised during these calls is already
    /// blocked.
    /// </summary>
    void Relay_True_7()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_7.True( out logic_uScriptAct_SetBool_Target_7 );
        // Copies the SetBool result into the one-shot guard.
        local_camera_started_System_Boolean = logic_uScriptAct_SetBool_Target_7;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_7.Out )
        {
            Relay_In_13( );
            Relay_TurnOff_28( );
            Relay_TurnOn_30( );
            Relay_In_18( );
            return;
        }
    }

    /// <summary>
    /// Clears the guard instead of setting it, then runs the same four steps as Relay_True_7.
    /// </summary>
    void Relay_False_7()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_7.False( out logic_uScriptAct_SetBool_Target_7 );
        local_camera_started_System_Boolean = logic_uScriptAct_SetBool_Target_7;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_7.Out )
        {
            Relay_In_13( );
            Relay_TurnOff_28( );
            Relay_TurnOn_30( );
            Relay_In_18( );
            return;
        }
    }

    /// <summary>
    /// Starts delay node 8 with Pause_Duration and sets its driven flag so that Update polls it.
    /// </summary>
    void Relay_In_8()
    {
        logic_uScriptAct_Delay_Duration_8 = Pause_Duration;
        logic_uScriptAct_Delay_uScriptAct_Delay_8.In( logic_uScriptAct_Delay_Duration_8 );
        logic_uScriptAct_Delay_DrivenDelay_8 = true;
    }

    /// <summary>
    /// Re-copies Pause_Duration and stores whether the node wants more ticks; the true branch has
    /// no step.
    /// </summary>
    void Relay_DrivenDelay_8()
    {
        logic_uScriptAct_Delay_Duration_8 = Pause_Duration;
        logic_uScriptAct_Delay_DrivenDelay_8 = logic_uScriptAct_Delay_uScriptAct_Delay_8.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_8 )
        {
        }
    }

    /// <summary>
    /// Toggle node 10's event callbacks have empty bodies; its chain continues through the Out
    /// check in the TurnOn, TurnOff and Toggle relays instead.
    /// </summary>
    void Relay_OnOut_10()
    {
    }

    void Relay_OffOut_10()
    {
    }

    void Relay_ToggleOut_10()
    {
    }

    /// <summary>
    /// Builds a one-element array from Script, turns it on with DeactivateChildren true, and on Out
    /// starts delay 11. A null Script is still added, so the node then receives an array holding
    /// null.
    /// </summary>
    void Relay_TurnOn_10()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        // Keeps the _previous twin current; the node always receives the live Script field.
        if ((Script_previous != Script) || ( m_RegisteredForEvents == false ))
        {
            Script_previous = Script;
        }
        tmpgameObjectList.Add(Script);
        logic_uScriptAct_ToggleGameObject_Target_10 = tmpgameObjectList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
        if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out )
        {
            Relay_In_11( );
            return;
        }
    }

    /// <summary>
    /// Same as Relay_TurnOn_10 but calls TurnOff; it also leads to delay 11 on Out.
    /// </summary>
    void Relay_TurnOff_10()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Script_previous != Script) || ( m_RegisteredForEvents == false ))
        {
            Script_previous = Script;
        }
        tmpgameObjectList.Add(Script);
        logic_uScriptAct_ToggleGameObject_Target_10 = tmpgameObjectList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
        if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out )
        {
            Relay_In_11( );
            return;
        }
    }

    /// <summary>
    /// Toggle variant for Script, continuing to delay 11 on Out like the other two.
    /// </summary>
    void Relay_Toggle_10()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Script_previous != Script) || ( m_RegisteredForEvents == false ))
        {
            Script_previous = Script;
        }
        tmpgameObjectList.Add(Script);
        logic_uScriptAct_ToggleGameObject_Target_10 = tmpgameObjectList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
        if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out )
        {
            Relay_In_11( );
            return;
        }
    }

    /// <summary>
    /// Starts a fixed 0.1 wait and sets the driven flag. If the node already reports AfterDelay
    /// right after In, the battle is forced at once; otherwise Relay_DrivenDelay_11 does it on a
    /// later frame.
    /// </summary>
    void Relay_In_11()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_11.In( logic_uScriptAct_Delay_Duration_11 );
        logic_uScriptAct_Delay_DrivenDelay_11 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay )
        {
            Relay_ForceStart_2( );
            return;
        }
    }

    /// <summary>
    /// Called from Update while the flag is set. It forces the battle only on a tick where
    /// DrivenDelay returns true and AfterDelay is set, and a false return clears the flag, which
    /// ends the polling.
    /// </summary>
    void Relay_DrivenDelay_11()
    {
        logic_uScriptAct_Delay_DrivenDelay_11 = logic_uScriptAct_Delay_uScriptAct_Delay_11.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_11 && logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay )
        {
            Relay_ForceStart_2( );
        }
    }

    /// <summary>
    /// Speech 13 has finished, so the Speech_Delay wait before speech 16 starts.
    /// </summary>
    void Relay_FinishedPlaying_13()
    {
        Relay_In_14( );
    }

    /// <summary>
    /// Starts speech 13 with a null play-from object. The speech chain continues only through this
    /// node's FinishedPlaying event.
    /// </summary>
    void Relay_In_13()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.In( logic_uScriptAct_PlaySpeech_inSpeechID_13, logic_uScriptAct_PlaySpeech_inPlayFrom_13, out logic_uScriptAct_PlaySpeech_SpeechDuration_13 );
    }

    /// <summary>
    /// Example with defaults: speech 13 ends, this starts a wait of Speech_Delay = 3, and when the
    /// wait completes, Relay_In_16 plays speech 16. When speech 16 ends, Relay_FinishedPlaying_16
    /// plays speech 17.
    /// </summary>
    void Relay_In_14()
    {
        logic_uScriptAct_Delay_Duration_14 = Speech_Delay;
        logic_uScriptAct_Delay_uScriptAct_Delay_14.In( logic_uScriptAct_Delay_Duration_14 );
        logic_uScriptAct_Delay_DrivenDelay_14 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay )
        {
            Relay_In_16( );
            return;
        }
    }

    /// <summary>
    /// Refreshes the mirrored duration from Speech_Delay on each tick. The node itself got its
    /// duration in Relay_In_14, because DrivenDelay takes no argument.
    /// </summary>
    void Relay_DrivenDelay_14()
    {
        logic_uScriptAct_Delay_Duration_14 = Speech_Delay;
        logic_uScriptAct_Delay_DrivenDelay_14 = logic_uScriptAct_Delay_uScriptAct_Delay_14.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_14 && logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay )
        {
            Relay_In_16( );
        }
    }

    /// <summary>
    /// Speech 16 has finished, so speech 17 plays.
    /// </summary>
    void Relay_FinishedPlaying_16()
    {
        Relay_In_17( );
    }

    void Relay_In_16()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_16.In( logic_uScriptAct_PlaySpeech_inSpeechID_16, logic_uScriptAct_PlaySpeech_inPlayFrom_16, out logic_uScriptAct_PlaySpeech_SpeechDuration_16 );
    }

    /// <summary>
    /// Speech 17 is the last speech; its finish has no follow-up step.
    /// </summary>
    void Relay_FinishedPlaying_17()
    {
    }

    void Relay_In_17()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_17.In( logic_uScriptAct_PlaySpeech_inSpeechID_17, logic_uScriptAct_PlaySpeech_inPlayFrom_17, out logic_uScriptAct_PlaySpeech_SpeechDuration_17 );
    }

    /// <summary>
    /// Marks the objective Finished and, on Out, activates the cutscene, so the cutscene starts
    /// only after the objective update has been issued.
    /// </summary>
    void Relay_In_18()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_18.In( logic_uScriptAct_UpdateObjective_inObjectiveID_18, logic_uScriptAct_UpdateObjective_inState_18, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_18 );
        if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_18.Out )
        {
            Relay_Activate_1( );
            return;
        }
    }

    /// <summary>
    /// Reads Player_Position_Object's transform with GetLocal false and keeps only the position. On
    /// Out, it moves the player there through Relay_In_21.
    /// </summary>
    void Relay_In_19()
    {
        if ((Player_Position_Object_previous != Player_Position_Object) || ( m_RegisteredForEvents == false ))
        {
            Player_Position_Object_previous = Player_Position_Object;
        }
        logic_uScriptAct_GetPositionAndRotation_Target_19 = Player_Position_Object;
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_19.In( logic_uScriptAct_GetPositionAndRotation_Target_19, logic_uScriptAct_GetPositionAndRotation_GetLocal_19, out logic_uScriptAct_GetPositionAndRotation_Position_19, out logic_uScriptAct_GetPositionAndRotation_Rotation_19, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_19, out logic_uScriptAct_GetPositionAndRotation_Forward_19, out logic_uScriptAct_GetPositionAndRotation_Up_19, out logic_uScriptAct_GetPositionAndRotation_Right_19 );
        // This Vector3 field carries the position between the read node and the
        // SetGameObjectPosition node.
        local_23_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_19;
        if ( logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_19.Out )
        {
            Relay_In_21( );
            return;
        }
    }

    /// <summary>
    /// Places Player at the stored position with AsOffset false and, on Out, starts delay 26 before
    /// the Door_Cam_Start event. A null Player is still wrapped into the array.
    /// </summary>
    void Relay_In_21()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Player_previous != Player) || ( m_RegisteredForEvents == false ))
        {
            Player_previous = Player;
        }
        tmpgameObjectList.Add(Player);
        logic_uScriptAct_SetGameObjectPosition_Target_21 = tmpgameObjectList.ToArray();
        logic_uScriptAct_SetGameObjectPosition_Position_21 = local_23_UnityEngine_Vector3;
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_21.In( logic_uScriptAct_SetGameObjectPosition_Target_21, logic_uScriptAct_SetGameObjectPosition_Position_21, logic_uScriptAct_SetGameObjectPosition_AsOffset_21 );
        if ( logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_21.Out )
        {
            Relay_In_26( );
            return;
        }
    }

    /// <summary>
    /// Starts the fixed 3 wait after the cutscene activates. Example of the whole branch: cutscene
    /// activated, wait 3, position read and applied, wait 0.1, disable event sent to
    /// Door_Cam_Start.
    /// </summary>
    void Relay_In_24()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_24.In( logic_uScriptAct_Delay_Duration_24 );
        logic_uScriptAct_Delay_DrivenDelay_24 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_24.AfterDelay )
        {
            Relay_In_19( );
            return;
        }
    }

    /// <summary>
    /// Polled counterpart of Relay_In_24's AfterDelay check. It moves the player on the tick where
    /// DrivenDelay returns true and AfterDelay is set.
    /// </summary>
    void Relay_DrivenDelay_24()
    {
        logic_uScriptAct_Delay_DrivenDelay_24 = logic_uScriptAct_Delay_uScriptAct_Delay_24.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_24 && logic_uScriptAct_Delay_uScriptAct_Delay_24.AfterDelay )
        {
            Relay_In_19( );
        }
    }

    /// <summary>
    /// The eight SendMessage relays share one shape: wrap Door_Cam_Start in a one-element array and
    /// send one behavior event kind with inToChildren true. None of them continues to another step.
    /// </summary>
    void Relay_SendMessageOnEvent_25()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Door_Cam_Start_previous != Door_Cam_Start) || ( m_RegisteredForEvents == false ))
        {
            Door_Cam_Start_previous = Door_Cam_Start;
        }
        tmpgameObjectList.Add(Door_Cam_Start);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = tmpgameObjectList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25 );
    }

    void Relay_SendMessageOffEvent_25()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Door_Cam_Start_previous != Door_Cam_Start) || ( m_RegisteredForEvents == false ))
        {
            Door_Cam_Start_previous = Door_Cam_Start;
        }
        tmpgameObjectList.Add(Door_Cam_Start);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = tmpgameObjectList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25 );
    }

    void Relay_SendMessageToggleEvent_25()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Door_Cam_Start_previous != Door_Cam_Start) || ( m_RegisteredForEvents == false ))
        {
            Door_Cam_Start_previous = Door_Cam_Start;
        }
        tmpgameObjectList.Add(Door_Cam_Start);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = tmpgameObjectList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25 );
    }

    void Relay_SendMessageOneShotEvent_25()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Door_Cam_Start_previous != Door_Cam_Start) || ( m_RegisteredForEvents == false ))
        {
            Door_Cam_Start_previous = Door_Cam_Start;
        }
        tmpgameObjectList.Add(Door_Cam_Start);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = tmpgameObjectList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25 );
    }

    void Relay_SendMessageTriggerEnterEvent_25()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Door_Cam_Start_previous != Door_Cam_Start) || ( m_RegisteredForEvents == false ))
        {
            Door_Cam_Start_previous = Door_Cam_Start;
        }
        tmpgameObjectList.Add(Door_Cam_Start);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = tmpgameObjectList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25 );
    }

    void Relay_SendMessageTriggerLeaveEvent_25()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Door_Cam_Start_previous != Door_Cam_Start) || ( m_RegisteredForEvents == false ))
        {
            Door_Cam_Start_previous = Door_Cam_Start;
        }
        tmpgameObjectList.Add(Door_Cam_Start);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = tmpgameObjectList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25 );
    }

    void Relay_SendMessageEnableEvent_25()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Door_Cam_Start_previous != Door_Cam_Start) || ( m_RegisteredForEvents == false ))
        {
            Door_Cam_Start_previous = Door_Cam_Start;
        }
        tmpgameObjectList.Add(Door_Cam_Start);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = tmpgameObjectList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25 );
    }

    /// <summary>
    /// Final step of the cutscene branch: sends a disable event to Door_Cam_Start and its children.
    /// </summary>
    void Relay_SendMessageDisableEvent_25()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((Door_Cam_Start_previous != Door_Cam_Start) || ( m_RegisteredForEvents == false ))
        {
            Door_Cam_Start_previous = Door_Cam_Start;
        }
        tmpgameObjectList.Add(Door_Cam_Start);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25 = tmpgameObjectList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_25.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_25, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_25 );
    }

    /// <summary>
    /// Starts the fixed 0.1 wait after the player move; completing it, either at once or through
    /// Update, sends the disable event.
    /// </summary>
    void Relay_In_26()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_26.In( logic_uScriptAct_Delay_Duration_26 );
        logic_uScriptAct_Delay_DrivenDelay_26 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_26.AfterDelay )
        {
            Relay_SendMessageDisableEvent_25( );
            return;
        }
    }

    /// <summary>
    /// Polled counterpart of Relay_In_26. It sends the disable event on the tick where DrivenDelay
    /// returns true and AfterDelay is set.
    /// </summary>
    void Relay_DrivenDelay_26()
    {
        logic_uScriptAct_Delay_DrivenDelay_26 = logic_uScriptAct_Delay_uScriptAct_Delay_26.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_26 && logic_uScriptAct_Delay_uScriptAct_Delay_26.AfterDelay )
        {
            Relay_SendMessageDisableEvent_25( );
        }
    }

    /// <summary>
    /// Toggle node 28's event callbacks have no follow-up steps.
    /// </summary>
    void Relay_OnOut_28()
    {
    }

    void Relay_OffOut_28()
    {
    }

    void Relay_ToggleOut_28()
    {
    }

    /// <summary>
    /// Toggle node 28 acts on SloMo_Script with DeactivateChildren true; no variant checks Out or
    /// continues.
    /// </summary>
    void Relay_TurnOn_28()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((SloMo_Script_previous != SloMo_Script) || ( m_RegisteredForEvents == false ))
        {
            SloMo_Script_previous = SloMo_Script;
        }
        tmpgameObjectList.Add(SloMo_Script);
        logic_uScriptAct_ToggleGameObject_Target_28 = tmpgameObjectList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.TurnOn( logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 );
    }

    /// <summary>
    /// Reached from the start fan-out, so SloMo_Script is turned off before the objective update
    /// and the cutscene.
    /// </summary>
    void Relay_TurnOff_28()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((SloMo_Script_previous != SloMo_Script) || ( m_RegisteredForEvents == false ))
        {
            SloMo_Script_previous = SloMo_Script;
        }
        tmpgameObjectList.Add(SloMo_Script);
        logic_uScriptAct_ToggleGameObject_Target_28 = tmpgameObjectList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.TurnOff( logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 );
    }

    void Relay_Toggle_28()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((SloMo_Script_previous != SloMo_Script) || ( m_RegisteredForEvents == false ))
        {
            SloMo_Script_previous = SloMo_Script;
        }
        tmpgameObjectList.Add(SloMo_Script);
        logic_uScriptAct_ToggleGameObject_Target_28 = tmpgameObjectList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.Toggle( logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 );
    }

    /// <summary>
    /// Toggle node 30's event callbacks have no follow-up steps.
    /// </summary>
    void Relay_OnOut_30()
    {
    }

    void Relay_OffOut_30()
    {
    }

    void Relay_ToggleOut_30()
    {
    }

    /// <summary>
    /// Turns AchievementGuard on with DeactivateChildren false. It is reached from the start
    /// fan-out right after SloMo_Script is turned off.
    /// </summary>
    void Relay_TurnOn_30()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((AchievementGuard_previous != AchievementGuard) || ( m_RegisteredForEvents == false ))
        {
            AchievementGuard_previous = AchievementGuard;
        }
        tmpgameObjectList.Add(AchievementGuard);
        logic_uScriptAct_ToggleGameObject_Target_30 = tmpgameObjectList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.TurnOn( logic_uScriptAct_ToggleGameObject_Target_30, logic_uScriptAct_ToggleGameObject_DeactivateChildren_30 );
    }

    /// <summary>
    /// Off variant for AchievementGuard, building the same one-element array.
    /// </summary>
    void Relay_TurnOff_30()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((AchievementGuard_previous != AchievementGuard) || ( m_RegisteredForEvents == false ))
        {
            AchievementGuard_previous = AchievementGuard;
        }
        tmpgameObjectList.Add(AchievementGuard);
        logic_uScriptAct_ToggleGameObject_Target_30 = tmpgameObjectList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.TurnOff( logic_uScriptAct_ToggleGameObject_Target_30, logic_uScriptAct_ToggleGameObject_DeactivateChildren_30 );
    }

    /// <summary>
    /// Toggle variant for AchievementGuard; like the other two, it ends without a follow-up step.
    /// </summary>
    void Relay_Toggle_30()
    {
        System.Collections.Generic.List<GameObject> tmpgameObjectList = new System.Collections.Generic.List<GameObject>();
        if ((AchievementGuard_previous != AchievementGuard) || ( m_RegisteredForEvents == false ))
        {
            AchievementGuard_previous = AchievementGuard;
        }
        tmpgameObjectList.Add(AchievementGuard);
        logic_uScriptAct_ToggleGameObject_Target_30 = tmpgameObjectList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.Toggle( logic_uScriptAct_ToggleGameObject_Target_30, logic_uScriptAct_ToggleGameObject_DeactivateChildren_30 );
    }
}
