/*
 * Runs a sequence: a message-on or toggle event from DummyDoor2 starts it, guarded by
 * local_camera_started. It then plays the Clip cutscene, sends MESSAGE_TOGGLE events to
 * LiftPlatform, chains three speech lines, moves Emitter's first spawned object to Target1,
 * repositions Player, signals DisableDoor and despawns Emitter. Each step is a node object in a
 * field, driven by a Relay_ method that copies inputs from fields, calls the node and follows its
 * Out flag or completion event onward. Update polls pending delays every frame. A one-shot message
 * on the parent object separately signals EnableDoor, turns on TurnOnFirstRoom and turns the
 * parent off.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Derives from uScriptLogic and depends on Unity calling Awake, OnEnable, Start, Update, OnDisable
/// and OnDestroy. SetParent must supply the host GameObject, because owner_Connection_21 and
/// owner_Connection_39 are both copied from it.
/// </summary>
[NodePath("Graphs")]


[FriendlyName("Untitled","")]
[System.SerializableAttribute()]
public class Script_SYS00_01a_Elevator : uScriptLogic
{
    /// <summary>
    /// Host object received through SetParent. SyncUnityHooks copies it into owner_Connection_21
    /// and owner_Connection_39, so while it is null the parent's events are not hooked and the
    /// parent toggle in Relay_TurnOff_38 gets a one-element array holding null.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until OnEnable or Start finishes, and set back to false by OnDisable. While it is
    /// false, every "previous differs or not registered" test in this class takes its branch. That
    /// is how DummyDoor2 and the parent object get subscribed again after a re-enable.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Clip handed to the cutscene node by Relay_Activate_3 and Relay_Deactivate_3; it is read from
    /// this field at call time, so a change before the sequence starts is picked up.
    /// </summary>
    public UnityEngine.AnimationClip Clip;
    /// <summary>
    /// Object whose uScript_BehaviorCustom message-on and message-toggle events start the sequence.
    /// Reassigning it is detected through DummyDoor2_previous, and the next hook sync moves all
    /// eight handlers to the new object.
    /// </summary>
    public GameObject DummyDoor2;
    /// <summary>
    /// Last DummyDoor2 seen by a hook sync. Its handlers are removed before the new object is
    /// hooked, so it must stay in step with the object that actually holds the subscriptions.
    /// </summary>
    private GameObject DummyDoor2_previous;
    /// <summary>
    /// Objects that receive the behavior disable event, children included, 0.1 s after the player
    /// is repositioned. It is copied into a new array on each send, so the array at send time is
    /// what counts.
    /// </summary>
    public GameObject[] DisableDoor = new GameObject[] {};
    /// <summary>
    /// Objects that receive the behavior enable event when the parent object reports a one-shot
    /// message; copied into a new array on each send, like DisableDoor.
    /// </summary>
    public GameObject[] EnableDoor = new GameObject[] {};
    /// <summary>
    /// Read by Relay_Get_25 to fetch its first spawned object, and by Relay_Despawn_17 three
    /// seconds after the cutscene finishes.
    /// </summary>
    public GameObject Emitter;
    private GameObject Emitter_previous;
    /// <summary>
    /// Target of both MESSAGE_TOGGLE custom events. The first carries LiftTargetDown and is sent as
    /// the cutscene starts. The second carries LiftTargetUp and is sent after the spawned object
    /// finishes its move.
    /// </summary>
    public GameObject LiftPlatform;
    private GameObject LiftPlatform_previous;
    /// <summary>
    /// Event value sent to LiftPlatform with the first MESSAGE_TOGGLE, in the same call that
    /// activates the cutscene.
    /// </summary>
    public GameObject LiftTargetDown;
    private GameObject LiftTargetDown_previous;
    /// <summary>
    /// Event value sent to LiftPlatform with the second MESSAGE_TOGGLE, once ScriptMove raises
    /// FinishedOut.
    /// </summary>
    public GameObject LiftTargetUp;
    private GameObject LiftTargetUp_previous;
    /// <summary>
    /// Filled by Relay_Get_48 from the GetAnimObject node's output, and used by Relay_In_47 as the
    /// single cross-fade target.
    /// </summary>
    private GameObject local_AnimObject_UnityEngine_GameObject = default(GameObject);
    private GameObject local_AnimObject_UnityEngine_GameObject_previous = default(GameObject);
    /// <summary>
    /// Start gate for the sequence. Relay_In_15 continues only when CompareBool reports this value
    /// as false. Relay_True_13 then overwrites it with SetBool's output before starting the
    /// cutscene, so once that output is true, later DummyDoor2 messages stop at the comparison.
    /// </summary>
    private bool local_camera_started_System_Boolean = (bool)false;
    /// <summary>
    /// Position taken from Player_Position_Object in Relay_In_6 and handed by Relay_In_10 to the
    /// position node as the Player's new position.
    /// </summary>
    private UnityEngine.Vector3 local_9_UnityEngine_Vector3 = new Vector3(0f,0f,0f);
    /// <summary>
    /// First spawned object of Emitter, as returned in Relay_Get_25. It is the object ScriptMove
    /// sends to Target1 and the input from which Relay_Get_48 fetches an animation object.
    /// </summary>
    private UnityEngine.GameObject local_Zenlalio_UnityEngine_GameObject = default(GameObject);
    private GameObject local_Zenlalio_UnityEngine_GameObject_previous = default(GameObject);
    /// <summary>
    /// Event name shared by both custom events sent to LiftPlatform; changing it changes both
    /// sends.
    /// </summary>
    private string local_MESSAGE_TOGGLE_System_String = "MESSAGE_TOGGLE";
    /// <summary>
    /// Placed in a one-element array as the only target of the position node in Relay_In_10; if
    /// null, that array holds a single null entry.
    /// </summary>
    public GameObject Player;
    private GameObject Player_previous;
    /// <summary>
    /// Source of the position the Player is moved to once the cutscene finishes; it is read with
    /// GetLocal passed as false.
    /// </summary>
    public GameObject Player_Position_Object;
    private GameObject Player_Position_Object_previous;
    /// <summary>
    /// Objects handed to the toggle node after EnableDoor is signaled; the node is called with
    /// DeactivateChildren true.
    /// </summary>
    public GameObject[] TurnOnFirstRoom = new GameObject[] {};
    /// <summary>
    /// Destination handed to ScriptMove together with the object taken from Emitter.
    /// </summary>
    public Transform Target1;
    //owner
    private GameObject owner_Connection_21;
    //parent
    private GameObject owner_Connection_39;
    //transition
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1 = new uScriptAct_PlaySpeech( );
    //target
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_1 = default(UnityEngine.GameObject);
    //speechID
    //System.String
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_1 = "SYS00_002.W";
    /// <summary>
    /// The node Out fields mirror exit ports, but the relays below test each node's own Out
    /// property directly, so these fields are not what gates the next step.
    /// </summary>
    private bool logic_uScriptAct_PlaySpeech_Out_1 = true;
    /// <summary>
    /// Receives the speech length through PlaySpeech's out parameter. The move to the next line
    /// waits on the FinishedPlaying event instead of this number.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_1 = (float)0;
    //transition
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
    //target
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(UnityEngine.GameObject);
    //speechID
    //System.String
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_2 = "SYS00_002";
    private bool logic_uScriptAct_PlaySpeech_Out_2 = true;
    /// <summary>
    /// Speech 2 starts only from speech 1's FinishedPlaying, and its own FinishedPlaying starts
    /// speech 19, so the three lines play strictly one after another.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float)0;
    //transition
    private uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3 = new uScriptAct_Cutscene( );
    //activate
    //UnityEngine.AnimationClip
    private UnityEngine.AnimationClip logic_uScriptAct_Cutscene_AnimationClip_3 = default(UnityEngine.AnimationClip);
    /// <summary>
    /// Relay_Activate_3 does not test this flag. The steps after the cutscene run from its
    /// FinishedPlaying event: the player reposition and the 3 s despawn delay, started in that
    /// order.
    /// </summary>
    private bool logic_uScriptAct_Cutscene_Out_3 = true;
    //transition
    private uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_6 = new uScriptAct_GetPositionAndRotation( );
    //target
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_6 = default(UnityEngine.GameObject);
    //getLocal
    //System.Boolean
    private System.Boolean logic_uScriptAct_GetPositionAndRotation_GetLocal_6 = (bool)false;
    //position
    //UnityEngine.Vector3
    private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_6 = default(UnityEngine.Vector3);
    //rotation
    //UnityEngine.Quaternion
    private UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_6 = default(UnityEngine.Quaternion);
    //eulerAngles
    //UnityEngine.Vector3
    private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_6 = default(UnityEngine.Vector3);
    //forward
    //UnityEngine.Vector3
    private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_6 = default(UnityEngine.Vector3);
    //up
    //UnityEngine.Vector3
    private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_6 = default(UnityEngine.Vector3);
    //right
    //UnityEngine.Vector3
    private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_6 = default(UnityEngine.Vector3);
    /// <summary>
    /// Of all GetPositionAndRotation outputs only the position is passed on. Rotation, Euler angles
    /// and the forward, up and right vectors are written into their fields and left there.
    /// </summary>
    private bool logic_uScriptAct_GetPositionAndRotation_Out_6 = true;
    //transition
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_7 = new uScriptAct_Delay( );
    //duration
    //System.Single
    private System.Single logic_uScriptAct_Delay_Duration_7 = (float)0.1;
    //immediate
    //System.Boolean
    private System.Boolean logic_uScriptAct_Delay_Immediate_7 = (bool)true;
    /// <summary>
    /// All five Delay nodes share one pattern. Relay_In_N calls In with the duration, sets
    /// DrivenDelay_N true, and fires the follow-up at once if AfterDelay is already true. Otherwise
    /// Update calls Relay_DrivenDelay_N every frame and stores DrivenDelay()'s return in the flag,
    /// so polling stops as soon as that returns false.
    /// </summary>
    private bool logic_uScriptAct_Delay_AfterDelay_7 = true;
    /// <summary>
    /// Polling flag for the 0.1 s wait between moving the Player and signaling DisableDoor.
    /// </summary>
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_7 = (bool)false;
    //transition
    private uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_10 = new uScriptAct_SetGameObjectPosition( );
    //target
    //UnityEngine.GameObject[]
    private UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_10 = new UnityEngine.GameObject[] {};
    //position
    //UnityEngine.Vector3
    private UnityEngine.Vector3 logic_uScriptAct_SetGameObjectPosition_Position_10 = new Vector3( );
    //asOffset
    //System.Boolean
    private System.Boolean logic_uScriptAct_SetGameObjectPosition_AsOffset_10 = (bool)false;
    /// <summary>
    /// Relay_In_10 reads the node's Out, and only a true value starts the 0.1 s delay. So
    /// DisableDoor is signaled only if the position node reports success.
    /// </summary>
    private bool logic_uScriptAct_SetGameObjectPosition_Out_10 = true;
    //transition
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
    //duration
    //System.Single
    private System.Single logic_uScriptAct_Delay_Duration_12 = (float)2;
    //immediate
    //System.Boolean
    private System.Boolean logic_uScriptAct_Delay_Immediate_12 = (bool)true;
    /// <summary>
    /// Two-second wait started together with the cutscene; when it ends, speech 1 and the emitter
    /// fetch begin in the same call, speech first.
    /// </summary>
    private bool logic_uScriptAct_Delay_AfterDelay_12 = true;
    /// <summary>
    /// Polling flag for the two-second wait; Update keeps calling Relay_DrivenDelay_12 while it is
    /// true.
    /// </summary>
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_12 = (bool)false;
    //transition
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_13 = new uScriptAct_SetBool( );
    //target
    //System.Boolean
    private System.Boolean logic_uScriptAct_SetBool_Target_13 = (bool)false;
    //bState
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_13 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_13 = true;
    /// <summary>
    /// SetBool's Out gates the three start actions in both Relay_True_13 and Relay_False_13:
    /// activate the cutscene, start the two-second delay and send the first lift toggle.
    /// </summary>
    private bool logic_uScriptAct_SetBool_Out_13 = true;
    //condition
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_15 = new uScriptCon_CompareBool( );
    //Bool
    //System.Boolean
    private System.Boolean logic_uScriptCon_CompareBool_Bool_15 = (bool)false;
    //False
    private bool logic_uScriptCon_CompareBool_False_15 = true;
    //True
    private bool logic_uScriptCon_CompareBool_True_15 = true;
    //transition
    private uScriptAct_Despawn logic_uScriptAct_Despawn_uScriptAct_Despawn_17 = new uScriptAct_Despawn( );
    //despawn
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_Despawn_Emitter_17 = default(UnityEngine.GameObject);
    /// <summary>
    /// Relay_Despawn_17 calls Despawn and does not read Out, so nothing follows the despawn.
    /// </summary>
    private bool logic_uScriptAct_Despawn_Out_17 = true;
    //transition
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18 = new uScriptAct_ToggleGameObject( );
    //target
    //UnityEngine.GameObject[]
    private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_18 = new UnityEngine.GameObject[] {};
    //deactivateChildren
    //System.Boolean
    private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_18 = (bool)true;
    /// <summary>
    /// In Relay_TurnOn_18, Relay_TurnOff_18 and Relay_Toggle_18, a true Out on this node leads to
    /// Relay_TurnOff_38, which turns the parent object off.
    /// </summary>
    private bool logic_uScriptAct_ToggleGameObject_Out_18 = true;
    //transition
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19 = new uScriptAct_PlaySpeech( );
    //target
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_19 = default(UnityEngine.GameObject);
    //speechID
    //System.String
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_19 = "SYS00_003.W";
    private bool logic_uScriptAct_PlaySpeech_Out_19 = true;
    /// <summary>
    /// Speech 19 ends the speech chain; its FinishedPlaying relay has an empty body.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_19 = (float)0;
    //transition
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22 = new uScriptAct_SendBehaviorEventToTarget( );
    //target
    //UnityEngine.GameObject[]
    private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22 = new UnityEngine.GameObject[] {};
    //inToChildren
    //System.Boolean
    private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_22 = (bool)true;
    /// <summary>
    /// In every SendMessage*_22 relay, a true Out on this node leads to Relay_TurnOn_18, so
    /// TurnOnFirstRoom follows the EnableDoor signal in the same call.
    /// </summary>
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_22 = true;
    //event
    private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
    /// <summary>
    /// Set by each Instance_*_0 handler to the GameObject carried by the latest DummyDoor2 event
    /// before the matching relay runs; a later event overwrites it.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
    //event
    private int event_UnityEngine_GameObject_TimesToTrigger_20 = (int)0;
    /// <summary>
    /// Same as the field above, for events raised by the parent object's uScript_BehaviorCustom.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_20 = default(UnityEngine.GameObject);
    //transition
    private uScriptAct_GetFromEmitter logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25 = new uScriptAct_GetFromEmitter( );
    //emitter
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_GetFromEmitter_Emitter_25 = default(UnityEngine.GameObject);
    //firstSpawned
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_GetFromEmitter_FirstSpawned_25 = default(UnityEngine.GameObject);
    //allSpawned
    //UnityEngine.GameObject[]
    private UnityEngine.GameObject[] logic_uScriptAct_GetFromEmitter_AllSpawned_25 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// A true Out on GetFromEmitter starts ScriptMove. The AllSpawned array is filled but only
    /// FirstSpawned is carried on.
    /// </summary>
    private bool logic_uScriptAct_GetFromEmitter_Out_25 = true;
    //transition
    private uScriptAct_ScriptMove logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_27 = new uScriptAct_ScriptMove( );
    //Zombie
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_ScriptMove_Zombie_27 = default(UnityEngine.GameObject);
    //Target
    //UnityEngine.Transform
    private UnityEngine.Transform logic_uScriptAct_ScriptMove_Target_27 = default(UnityEngine.Transform);
    /// <summary>
    /// Relay_Move_27 does not read this flag. The second lift toggle waits for the node's
    /// FinishedOut event instead.
    /// </summary>
    private bool logic_uScriptAct_ScriptMove_Out_27 = true;
    //transition
    private uScriptAct_SendCustomEventGameObjectToTarget logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_33 = new uScriptAct_SendCustomEventGameObjectToTarget( );
    //inEventName
    //System.String
    private System.String logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_33 = string.Empty;
    //inEventValue
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_33 = default(UnityEngine.GameObject);
    //inTarget
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_33 = default(UnityEngine.GameObject);
    //inEventSender
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_33 = default(UnityEngine.GameObject);
    /// <summary>
    /// The event sender fields of both custom-event nodes are never assigned and are passed to
    /// SendCustomEvent at their default values.
    /// </summary>
    private bool logic_uScriptAct_SendCustomEventGameObjectToTarget_Out_33 = true;
    //transition
    private uScriptAct_SendCustomEventGameObjectToTarget logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_36 = new uScriptAct_SendCustomEventGameObjectToTarget( );
    //inEventName
    //System.String
    private System.String logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_36 = string.Empty;
    //inEventValue
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_36 = default(UnityEngine.GameObject);
    //inTarget
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_36 = default(UnityEngine.GameObject);
    //inEventSender
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_36 = default(UnityEngine.GameObject);
    private bool logic_uScriptAct_SendCustomEventGameObjectToTarget_Out_36 = true;
    //transition
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38 = new uScriptAct_ToggleGameObject( );
    //target
    //UnityEngine.GameObject[]
    private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_38 = new UnityEngine.GameObject[] {};
    //deactivateChildren
    //System.Boolean
    private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_38 = (bool)true;
    /// <summary>
    /// Toggle node 38 targets only owner_Connection_39, the parent object, and is called with
    /// DeactivateChildren true.
    /// </summary>
    private bool logic_uScriptAct_ToggleGameObject_Out_38 = true;
    //transition
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_41 = new uScriptAct_SendBehaviorEventToTarget( );
    //target
    //UnityEngine.GameObject[]
    private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41 = new UnityEngine.GameObject[] {};
    //inToChildren
    //System.Boolean
    private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_41 = (bool)true;
    /// <summary>
    /// The DisableDoor send has no follow-up, and none of the SendMessage*_41 relays reads Out.
    /// </summary>
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_41 = true;
    //transition
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_43 = new uScriptAct_Delay( );
    //duration
    //System.Single
    private System.Single logic_uScriptAct_Delay_Duration_43 = (float)3;
    //immediate
    //System.Boolean
    private System.Boolean logic_uScriptAct_Delay_Immediate_43 = (bool)true;
    /// <summary>
    /// Three-second wait started alongside the player reposition after the cutscene; when it ends
    /// Relay_Despawn_17 runs.
    /// </summary>
    private bool logic_uScriptAct_Delay_AfterDelay_43 = true;
    /// <summary>
    /// Polling flag for the despawn wait; Update calls Relay_DrivenDelay_43 while it is true.
    /// </summary>
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_43 = (bool)false;
    //transition
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_44 = new uScriptAct_Delay( );
    //duration
    //System.Single
    private System.Single logic_uScriptAct_Delay_Duration_44 = (float)3;
    //immediate
    //System.Boolean
    private System.Boolean logic_uScriptAct_Delay_Immediate_44 = (bool)true;
    /// <summary>
    /// Three-second wait between fetching the animation object and playing the cross-fade.
    /// </summary>
    private bool logic_uScriptAct_Delay_AfterDelay_44 = true;
    /// <summary>
    /// Polling flag for that wait; Update calls Relay_DrivenDelay_44 while it is true.
    /// </summary>
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_44 = (bool)false;
    //transition
    private uScriptAct_PlayAnimationCrossFading logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_47 = new uScriptAct_PlayAnimationCrossFading( );
    //target
    //UnityEngine.GameObject[]
    private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimationCrossFading_Target_47 = new UnityEngine.GameObject[] {};
    //animation
    //System.String
    private System.String logic_uScriptAct_PlayAnimationCrossFading_Animation_47 = "sp_Talk";
    //speedFactor
    //System.Single
    private System.Single logic_uScriptAct_PlayAnimationCrossFading_SpeedFactor_47 = (float)1;
    //fadeLength
    //System.Single
    private System.Single logic_uScriptAct_PlayAnimationCrossFading_FadeLength_47 = (float)0.3;
    //playNextTime
    //System.Single
    private System.Single logic_uScriptAct_PlayAnimationCrossFading_PlayNextTime_47 = (float)0;
    //animWrapMode
    //UnityEngine.WrapMode
    private UnityEngine.WrapMode logic_uScriptAct_PlayAnimationCrossFading_AnimWrapMode_47 = default(UnityEngine.WrapMode);
    //stopOtherAnimations
    //System.Boolean
    private System.Boolean logic_uScriptAct_PlayAnimationCrossFading_StopOtherAnimations_47 = (bool)false;
    //layer
    //System.Int32
    private System.Int32 logic_uScriptAct_PlayAnimationCrossFading_Layer_47 = (int)0;
    /// <summary>
    /// Fixed cross-fade inputs passed by Relay_In_47: speed factor 1, fade length 0.3, play-next
    /// time 0, the default WrapMode, StopOtherAnimations false and layer 0, all with the animation
    /// name above.
    /// </summary>
    private bool logic_uScriptAct_PlayAnimationCrossFading_Out_47 = true;
    //transition
    private uScriptAct_GetAnimObject logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_48 = new uScriptAct_GetAnimObject( );
    //Zombie
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_GetAnimObject_Zombie_48 = default(UnityEngine.GameObject);
    //AnimationGameObject
    //UnityEngine.GameObject
    private UnityEngine.GameObject logic_uScriptAct_GetAnimObject_AnimationGameObject_48 = default(UnityEngine.GameObject);
    /// <summary>
    /// A true Out from GetAnimObject starts the three-second delay 44 in Relay_Get_48.
    /// </summary>
    private bool logic_uScriptAct_GetAnimObject_Out_48 = true;
    //transition
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_49 = new uScriptAct_Delay( );
    //duration
    //System.Single
    private System.Single logic_uScriptAct_Delay_Duration_49 = (float)2;
    //immediate
    //System.Boolean
    private System.Boolean logic_uScriptAct_Delay_Immediate_49 = (bool)true;
    /// <summary>
    /// Two-second wait whose end calls Relay_Get_48.
    /// </summary>
    private bool logic_uScriptAct_Delay_AfterDelay_49 = true;
    /// <summary>
    /// Polling flag for that wait; Update calls Relay_DrivenDelay_49 while it is true.
    /// </summary>
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_49 = (bool)false;
    /// <summary>
    /// Empty constructor. Wiring happens in SetParent, which passes the host to every node, and in
    /// Awake, which subscribes to node events.
    /// </summary>
    public Script_SYS00_01a_Elevator()
    {
    }
    /// <summary>
    /// Called from Start. It copies each tracked reference into its _previous field and re-hooks
    /// DummyDoor2 if it changed or the script is unregistered. Unlike RegisterForUnityHooks, it
    /// also takes parentGameObject into owner_Connection_21 and owner_Connection_39 when they are
    /// null or the script is unregistered.
    /// </summary>
    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
		if (Player_Position_Object_previous != Player_Position_Object || this.m_RegisteredForEvents == false)
        {
            Player_Position_Object_previous = Player_Position_Object;
        }
		if (Player_previous != Player || this.m_RegisteredForEvents == false)
        {
            Player_previous = Player;
        }
		// When DummyDoor2 changed or the script is unregistered, handlers are first removed from
		// the old object's component and then added on the new one. Removal with a new delegate
		// instance works because C# delegates compare equal when target and method match.
		if (DummyDoor2_previous != DummyDoor2 || this.m_RegisteredForEvents == false)
        {
            if (null != DummyDoor2_previous)
            {
                uScript_BehaviorCustom component;
                component = (uScript_BehaviorCustom)DummyDoor2_previous.GetComponent<uScript_BehaviorCustom>();
                if (null != component)
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_0);
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_0);
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_0);
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_0);
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_0);
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_0);
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_0);
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_0);
                }
            }
            DummyDoor2_previous = DummyDoor2;
            // A DummyDoor2 without uScript_BehaviorCustom gets one added, so its events can be
            // hooked. TimesToTrigger is copied from event_UnityEngine_GameObject_TimesToTrigger_0,
            // which is 0 here.
            if (null != DummyDoor2)
            {
                uScript_BehaviorCustom component = (uScript_BehaviorCustom)DummyDoor2.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = (uScript_BehaviorCustom)DummyDoor2.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                // The component is looked up again, adding it if absent, before the eight handlers
                // are attached; each of them stores the event GameObject and then calls its
                // Relay_*_0 method.
                component = (uScript_BehaviorCustom)DummyDoor2.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = (uScript_BehaviorCustom)DummyDoor2.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_0);
                    component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_0);
                    component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_0);
                    component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_0);
                    component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_0);
                    component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_0);
                    component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_0);
                    component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_0);
                }
            }
        }
		if (local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject || this.m_RegisteredForEvents == false)
        {
            local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
        }
		if (Emitter_previous != Emitter || this.m_RegisteredForEvents == false)
        {
            Emitter_previous = Emitter;
        }
		if (LiftTargetUp_previous != LiftTargetUp || this.m_RegisteredForEvents == false)
        {
            LiftTargetUp_previous = LiftTargetUp;
        }
		if (LiftTargetDown_previous != LiftTargetDown || this.m_RegisteredForEvents == false)
        {
            LiftTargetDown_previous = LiftTargetDown;
        }
		if (LiftPlatform_previous != LiftPlatform || this.m_RegisteredForEvents == false)
        {
            LiftPlatform_previous = LiftPlatform;
        }
		if (local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject || this.m_RegisteredForEvents == false)
        {
            local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
        }
		// owner_Connection_21 stays null until this branch copies parentGameObject into it. On the
		// first enable, OnEnable runs before Start, so RegisterForUnityHooks skips the parent hook
		// and this is where the parent's handlers are first added.
		if (null == owner_Connection_21 || this.m_RegisteredForEvents == false)
        {
            // If parentGameObject is still null, owner_Connection_21 stays null, no parent events
            // are hooked, and this branch runs again on the next sync.
            owner_Connection_21 = this.parentGameObject;
            if (null != owner_Connection_21)
            {
                uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_21.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = (uScript_BehaviorCustom)owner_Connection_21.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_20;
                }
                component = (uScript_BehaviorCustom)owner_Connection_21.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = (uScript_BehaviorCustom)owner_Connection_21.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_20);
                    component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_20);
                    component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_20);
                    component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_20);
                    component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_20);
                    component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_20);
                    component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_20);
                    component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_20);
                }
            }
        }
		// owner_Connection_39 is only used as the toggle target in the *_38 relays. It gets the
		// same parentGameObject as owner_Connection_21.
		if (null == owner_Connection_39 || this.m_RegisteredForEvents == false)
        {
            owner_Connection_39 = this.parentGameObject;
        }
    }
    /// <summary>
    /// Called from OnEnable. It repeats the reference-tracking and DummyDoor2 hooking of
    /// SyncUnityHooks, but never assigns owner_Connection_21 or owner_Connection_39; it only
    /// re-hooks the parent object when an earlier Start already set owner_Connection_21.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
		if (Player_Position_Object_previous != Player_Position_Object || this.m_RegisteredForEvents == false)
        {
            Player_Position_Object_previous = Player_Position_Object;
        }
		if (Player_previous != Player || this.m_RegisteredForEvents == false)
        {
            Player_previous = Player;
        }
		// On the first OnEnable, m_RegisteredForEvents is false, so DummyDoor2 is hooked here.
		// OnEnable then sets the flag true, so when Start runs next, DummyDoor2 matches
		// DummyDoor2_previous and is not hooked a second time.
		if (DummyDoor2_previous != DummyDoor2 || this.m_RegisteredForEvents == false)
        {
            if (null != DummyDoor2_previous)
            {
                uScript_BehaviorCustom component;
                component = (uScript_BehaviorCustom)DummyDoor2_previous.GetComponent<uScript_BehaviorCustom>();
                if (null != component)
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_0);
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_0);
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_0);
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_0);
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_0);
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_0);
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_0);
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_0);
                }
            }
            DummyDoor2_previous = DummyDoor2;
            if (null != DummyDoor2)
            {
                uScript_BehaviorCustom component = (uScript_BehaviorCustom)DummyDoor2.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = (uScript_BehaviorCustom)DummyDoor2.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                component = (uScript_BehaviorCustom)DummyDoor2.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = (uScript_BehaviorCustom)DummyDoor2.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_0);
                    component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_0);
                    component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_0);
                    component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_0);
                    component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_0);
                    component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_0);
                    component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_0);
                    component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_0);
                }
            }
        }
		if (local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject || this.m_RegisteredForEvents == false)
        {
            local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
        }
		if (Emitter_previous != Emitter || this.m_RegisteredForEvents == false)
        {
            Emitter_previous = Emitter;
        }
		if (LiftTargetUp_previous != LiftTargetUp || this.m_RegisteredForEvents == false)
        {
            LiftTargetUp_previous = LiftTargetUp;
        }
		if (LiftTargetDown_previous != LiftTargetDown || this.m_RegisteredForEvents == false)
        {
            LiftTargetDown_previous = LiftTargetDown;
        }
		if (LiftPlatform_previous != LiftPlatform || this.m_RegisteredForEvents == false)
        {
            LiftPlatform_previous = LiftPlatform;
        }
		if (local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject || this.m_RegisteredForEvents == false)
        {
            local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
        }
		// Runs only after a disable: the flag was reset by OnDisable and owner_Connection_21 still
		// holds the parent from the earlier Start, so the parent's handlers that OnDisable removed
		// are attached again.
		if (this.m_RegisteredForEvents == false && null != owner_Connection_21)
        {
            uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_21.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
                component = (uScript_BehaviorCustom)owner_Connection_21.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component)
            {
                component.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_20;
            }
            component = (uScript_BehaviorCustom)owner_Connection_21.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
                component = (uScript_BehaviorCustom)owner_Connection_21.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component)
            {
                component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_20);
                component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_20);
                component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_20);
                component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_20);
                component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_20);
                component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_20);
                component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_20);
                component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_20);
            }
        }
    }
    /// <summary>
    /// Empty body, so the calls to it at the top of both hook methods and in Update have no effect
    /// as written.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    /// <summary>
    /// Called from OnDisable. It removes all sixteen handlers from the components on the current
    /// DummyDoor2 and owner_Connection_21. If DummyDoor2 was reassigned after the last hook sync,
    /// handlers left on the old object are not removed here.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != DummyDoor2)
        {
            uScript_BehaviorCustom component;
            component = (uScript_BehaviorCustom)DummyDoor2.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_0);
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_0);
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_0);
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_0);
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_0);
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_0);
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_0);
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_0);
            }
        }
        if (null != owner_Connection_21)
        {
            uScript_BehaviorCustom component;
            component = (uScript_BehaviorCustom)owner_Connection_21.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_20);
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_20);
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_20);
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_20);
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_20);
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_20);
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_20);
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_20);
            }
        }
    }
    /// <summary>
    /// Stores the host object for the hook methods and passes the same object to every one of the
    /// node instances, in field order.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.SetParent(g);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_6.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_7.SetParent(g);
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_10.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_13.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_15.SetParent(g);
        logic_uScriptAct_Despawn_uScriptAct_Despawn_17.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.SetParent(g);
        logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25.SetParent(g);
        logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_27.SetParent(g);
        logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_33.SetParent(g);
        logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_36.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_41.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_43.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_44.SetParent(g);
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_47.SetParent(g);
        logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_48.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_49.SetParent(g);
    }
    /// <summary>
    /// Subscribes to the completion and output events of the nodes whose results drive later steps.
    /// Without this, speeches would not chain, the cutscene would not lead to the reposition and
    /// despawn, and ScriptMove would not trigger the second lift toggle.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_1);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_18);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_18);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_18);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_19);
        logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_27.FinishedOut += new System.EventHandler(uScriptAct_ScriptMove_FinishedOut_27);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_38);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_38);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_38);
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_47.Finished += new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_Finished_47);
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_47.PlayNext += new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_PlayNext_47);
    }
    /// <summary>
    /// Runs after the first OnEnable. It completes hooking by assigning the owner connections and
    /// subscribing to the parent object.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Re-hooks on every enable. The flag is set afterwards so the hook method sees the
    /// unregistered state while it runs.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Removes the object event handlers, then clears the flag so that the next OnEnable
    /// re-subscribes to both DummyDoor2 and the parent object.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    /// <summary>
    /// Ticks the cross-fade node each frame, then polls each delay whose DrivenDelay flag is still
    /// set. Delays are checked in node order 7, 12, 43, 44, 49, so several can fire in one frame in
    /// that order.
    /// </summary>
    public void Update()
    {
        this.SyncEventListeners();
        this.logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_47.Update();
        if (logic_uScriptAct_Delay_DrivenDelay_7)
        {
            Relay_DrivenDelay_7();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_12)
        {
            Relay_DrivenDelay_12();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_43)
        {
            Relay_DrivenDelay_43();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_44)
        {
            Relay_DrivenDelay_44();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_49)
        {
            Relay_DrivenDelay_49();
        }
    }
    /// <summary>
    /// Detaches the node event handlers added in Awake, with the same delegates, so that node
    /// events raised later do not call into this destroyed script.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_1);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_18);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_18);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_18);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_19);
        logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_27.FinishedOut -= new System.EventHandler(uScriptAct_ScriptMove_FinishedOut_27);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_38);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_38);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_38);
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_47.Finished -= new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_Finished_47);
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_47.PlayNext -= new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_PlayNext_47);
    }
    /// <summary>
    /// The eight Instance_*_0 handlers differ only in the relay they call. Each first records
    /// e.GameObject in event_UnityEngine_GameObject_GameObject_0, so the relay runs with the latest
    /// sender object stored.
    /// </summary>
    private void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnMessageOn_0();
    }
    private void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnMessageOff_0();
    }
    private void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnMessageToggle_0();
    }
    private void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnMessageOneShot_0();
    }
    private void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnTriggerEnter_0();
    }
    private void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnTriggerLeave_0();
    }
    private void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnEnable_0();
    }
    private void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnDisable_0();
    }
    /// <summary>
    /// The Instance_*_20 handlers mirror the *_0 set for the parent object's component, storing
    /// into event_UnityEngine_GameObject_GameObject_20.
    /// </summary>
    private void Instance_OnMessageOn_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_20 = e.GameObject;
        this.Relay_OnMessageOn_20();
    }
    private void Instance_OnMessageOff_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_20 = e.GameObject;
        this.Relay_OnMessageOff_20();
    }
    private void Instance_OnMessageToggle_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_20 = e.GameObject;
        this.Relay_OnMessageToggle_20();
    }
    private void Instance_OnMessageOneShot_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_20 = e.GameObject;
        this.Relay_OnMessageOneShot_20();
    }
    private void Instance_OnTriggerEnter_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_20 = e.GameObject;
        this.Relay_OnTriggerEnter_20();
    }
    private void Instance_OnTriggerLeave_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_20 = e.GameObject;
        this.Relay_OnTriggerLeave_20();
    }
    private void Instance_OnEnable_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_20 = e.GameObject;
        this.Relay_OnEnable_20();
    }
    private void Instance_OnDisable_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_20 = e.GameObject;
        this.Relay_OnDisable_20();
    }
    /// <summary>
    /// The node event handlers from here on ignore their arguments and forward to the matching
    /// Relay_ method, so chaining is decided in the relays.
    /// </summary>
    private void uScriptAct_PlaySpeech_FinishedPlaying_1(object o, System.EventArgs e)
    {  
        Relay_FinishedPlaying_1();
    }
    private void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e)
    {  
        Relay_FinishedPlaying_2();
    }
    private void uScriptAct_Cutscene_FinishedPlaying_3(object o, System.EventArgs e)
    {  
        Relay_FinishedPlaying_3();
    }
    private void uScriptAct_ToggleGameObject_OnOut_18(object o, System.EventArgs e)
    {
        Relay_OnOut_18();
    }
    private void uScriptAct_ToggleGameObject_OffOut_18(object o, System.EventArgs e)
    {
        Relay_OffOut_18();
    }
    private void uScriptAct_ToggleGameObject_ToggleOut_18(object o, System.EventArgs e)
    {
        Relay_ToggleOut_18();
    }
    private void uScriptAct_PlaySpeech_FinishedPlaying_19(object o, System.EventArgs e)
    {  
        Relay_FinishedPlaying_19();
    }
    private void uScriptAct_ScriptMove_FinishedOut_27(object o, System.EventArgs e)
    {
        Relay_FinishedOut_27();
    }
    private void uScriptAct_ToggleGameObject_OnOut_38(object o, System.EventArgs e)
    {
        Relay_OnOut_38();
    }
    private void uScriptAct_ToggleGameObject_OffOut_38(object o, System.EventArgs e)
    {
        Relay_OffOut_38();
    }
    private void uScriptAct_ToggleGameObject_ToggleOut_38(object o, System.EventArgs e)
    {
        Relay_ToggleOut_38();
    }
    private void uScriptAct_PlayAnimationCrossFading_Finished_47(object o, System.EventArgs e)
    {
        Relay_Finished_47();
    }
    private void uScriptAct_PlayAnimationCrossFading_PlayNext_47(object o, System.EventArgs e)
    {
        Relay_PlayNext_47();
    }
    /// <summary>
    /// Message-on from DummyDoor2 enters the start gate.
    /// </summary>
    private void Relay_OnMessageOn_0()
    {
        Relay_In_15();
    }
    
    /// <summary>
    /// DummyDoor2's message-off, one-shot, trigger enter/leave, enable and disable events reach
    /// empty relays, so only message-on and toggle can start the sequence.
    /// </summary>
    private void Relay_OnMessageOff_0()
    {
    }

    /// <summary>
    /// Message-toggle takes the same path as message-on: both go through the local_camera_started
    /// comparison.
    /// </summary>
    private void Relay_OnMessageToggle_0()
    {
        Relay_In_15();
    }
    
    private void Relay_OnMessageOneShot_0()
    {
    }
    
    private void Relay_OnTriggerEnter_0()
    {
    }
    
    private void Relay_OnTriggerLeave_0()
    {
    }
    
    private void Relay_OnEnable_0()
    {
    }
    
    private void Relay_OnDisable_0()
    {
    }
    /// <summary>
    /// When speech 1 ends, speech 2 starts.
    /// </summary>
    private void Relay_FinishedPlaying_1()
    {
        Relay_In_2();
    }
    /// <summary>
    /// Plays the speech ID in logic_uScriptAct_PlaySpeech_inSpeechID_1 from inPlayFrom_1. That
    /// object is never assigned, so it is passed as its default value.
    /// </summary>
    private void Relay_In_1()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.In(logic_uScriptAct_PlaySpeech_inSpeechID_1, logic_uScriptAct_PlaySpeech_inPlayFrom_1, out logic_uScriptAct_PlaySpeech_SpeechDuration_1);
    }
    /// <summary>
    /// When speech 2 ends, speech 19 starts.
    /// </summary>
    private void Relay_FinishedPlaying_2()
    {
        Relay_In_19();
    }
    /// <summary>
    /// Plays speech 2 in the same way as speech 1, with its own ID field and an unassigned
    /// play-from object.
    /// </summary>
    private void Relay_In_2()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
    }
    /// <summary>
    /// When the cutscene finishes, the player reposition chain starts first, then the three-second
    /// despawn delay; the reposition may run its whole chain before the delay is started.
    /// </summary>
    private void Relay_FinishedPlaying_3()
    {
        Relay_In_6();
        Relay_In_43();
    }
    /// <summary>
    /// Reads Clip fresh on each call and activates the cutscene with it; the FinishedPlaying
    /// subscription from Awake carries the flow on.
    /// </summary>
    private void Relay_Activate_3()
    {
        logic_uScriptAct_Cutscene_AnimationClip_3 = this.Clip;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.Activate(logic_uScriptAct_Cutscene_AnimationClip_3);
    }
    /// <summary>
    /// Deactivates with the current Clip. No relay in this class calls it.
    /// </summary>
    private void Relay_Deactivate_3()
    {
        logic_uScriptAct_Cutscene_AnimationClip_3 = this.Clip;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_3);
    }
    /// <summary>
    /// Reads Player_Position_Object's position into local_9_UnityEngine_Vector3 and, if the node
    /// reports Out, hands it to Relay_In_10. The position is stored before Out is tested, so it is
    /// updated even when the chain stops.
    /// </summary>
    private void Relay_In_6()
    {
		if (Player_Position_Object_previous != Player_Position_Object || this.m_RegisteredForEvents == false)
        {
            Player_Position_Object_previous = Player_Position_Object;
        }
        logic_uScriptAct_GetPositionAndRotation_Target_6 = Player_Position_Object;
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_6.In(logic_uScriptAct_GetPositionAndRotation_Target_6, logic_uScriptAct_GetPositionAndRotation_GetLocal_6, out logic_uScriptAct_GetPositionAndRotation_Position_6, out logic_uScriptAct_GetPositionAndRotation_Rotation_6, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_6, out logic_uScriptAct_GetPositionAndRotation_Forward_6, out logic_uScriptAct_GetPositionAndRotation_Up_6, out logic_uScriptAct_GetPositionAndRotation_Right_6);
        local_9_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_6;
        bool test_0 = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_6.Out;
        if (test_0 == true)
        {
            Relay_In_10();
        }
    }
    /// <summary>
    /// Starts the 0.1 s wait before DisableDoor is signaled. If AfterDelay is already true right
    /// after In, the signal is sent in this call and Update's polling may still run;
    /// Relay_DrivenDelay_7 then signals again only if DrivenDelay() and AfterDelay are both true.
    /// </summary>
    private void Relay_In_7()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_7.In(logic_uScriptAct_Delay_Duration_7);
        logic_uScriptAct_Delay_DrivenDelay_7 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay;
        if (test_0 == true)
        {
            Relay_SendMessageDisableEvent_41();
        }
    }
    /// <summary>
    /// Per-frame step of the 0.1 s wait. For example, if DrivenDelay() returns true with AfterDelay
    /// true, DisableDoor is signaled and polling continues; once it returns false, the flag clears
    /// and Update stops calling this method.
    /// </summary>
    private void Relay_DrivenDelay_7()
    {
        logic_uScriptAct_Delay_DrivenDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_7 && logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay)
        {
            Relay_SendMessageDisableEvent_41();
        }
    }
    /// <summary>
    /// Builds a one-element target array from Player, since the node takes an array. It then sets
    /// the position stored by Relay_In_6, with asOffset false, and on Out starts the 0.1 s delay.
    /// </summary>
    private void Relay_In_10()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_70_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
		if (Player_previous != Player || this.m_RegisteredForEvents == false)
        {
            Player_previous = Player;
        }
        local_70_System_Collections_Generic_List_UnityEngine_GameObject.Add(Player);
        logic_uScriptAct_SetGameObjectPosition_Target_10 = local_70_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SetGameObjectPosition_Position_10 = local_9_UnityEngine_Vector3;
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_10.In(logic_uScriptAct_SetGameObjectPosition_Target_10, logic_uScriptAct_SetGameObjectPosition_Position_10, logic_uScriptAct_SetGameObjectPosition_AsOffset_10);
        bool test_0 = logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_10.Out;
        if (test_0 == true)
        {
            Relay_In_7();
        }
    }
    /// <summary>
    /// Starts the two-second wait set up by the cutscene start; the immediate-fire path and the
    /// Update polling follow the same rules as delay 7.
    /// </summary>
    private void Relay_In_12()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
        logic_uScriptAct_Delay_DrivenDelay_12 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay;
        if (test_0 == true)
        {
            Relay_In_1();
            Relay_Get_25();
        }
    }
    /// <summary>
    /// When the two-second wait fires, speech 1 and the emitter fetch start in that order. The
    /// fetch leads through ScriptMove to the second lift toggle.
    /// </summary>
    private void Relay_DrivenDelay_12()
    {
        logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_12 && logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay)
        {
            Relay_In_1();
            Relay_Get_25();
        }
    }
    /// <summary>
    /// Reached from Relay_In_15 when the start gate is open. It stores SetBool's output in
    /// local_camera_started before any start action, so a DummyDoor2 message raised during these
    /// calls meets the updated gate.
    /// </summary>
    private void Relay_True_13()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_13.True(out logic_uScriptAct_SetBool_Target_13);

		 local_camera_started_System_Boolean = logic_uScriptAct_SetBool_Target_13;
		
		 bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_13.Out;
        if (test_0 == true)
        {
            // Start actions in order: activate the cutscene, start the two-second delay, then send
            // MESSAGE_TOGGLE with LiftTargetDown to LiftPlatform. All three run in this call if
            // Out is true.
            Relay_Activate_3();
            Relay_In_12();
            Relay_SendCustomEvent_36();
        }
    }
    /// <summary>
    /// Runs SetBool's False entry, stores its output in local_camera_started and then starts the
    /// same three actions as Relay_True_13. Relay_In_15 does not call it.
    /// </summary>
    private void Relay_False_13()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_13.False(out logic_uScriptAct_SetBool_Target_13);

		 local_camera_started_System_Boolean = logic_uScriptAct_SetBool_Target_13;
		
		 bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_13.Out;
        if (test_0 == true)
        {
            Relay_Activate_3();
            Relay_In_12();
            Relay_SendCustomEvent_36();
        }
    }
    /// <summary>
    /// Start gate: feeds local_camera_started to CompareBool and proceeds to Relay_True_13 only on
    /// the node's False output. The True output is not wired, so nothing happens once the flag
    /// holds true.
    /// </summary>
    private void Relay_In_15()
    {
        logic_uScriptCon_CompareBool_Bool_15 = local_camera_started_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_15.In(logic_uScriptCon_CompareBool_Bool_15);
        bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_15.False;
        if (test_0 == true)
        {
            Relay_True_13();
        }
    }
    /// <summary>
    /// Despawns whatever Emitter refers to at call time, three seconds after the cutscene finished.
    /// </summary>
    private void Relay_Despawn_17()
    {
		if (Emitter_previous != Emitter || this.m_RegisteredForEvents == false)
        {
            Emitter_previous = Emitter;
        }
        logic_uScriptAct_Despawn_Emitter_17 = this.Emitter;
        logic_uScriptAct_Despawn_uScriptAct_Despawn_17.Despawn(logic_uScriptAct_Despawn_Emitter_17);
    }
    /// <summary>
    /// The toggle node's OnOut, OffOut and ToggleOut events reach empty relays; the next step is
    /// driven by the Out test inside Relay_TurnOn_18 and its siblings instead.
    /// </summary>
    private void Relay_OnOut_18()
    {
    }
    
    private void Relay_OffOut_18()
    {
    }
    
    private void Relay_ToggleOut_18()
    {
    }
    
    /// <summary>
    /// Copies TurnOnFirstRoom into a new array, turns those objects on and, on Out, turns the
    /// parent object off through Relay_TurnOff_38. The parent goes off in the same call chain as
    /// the EnableDoor signal.
    /// </summary>
    private void Relay_TurnOn_18()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_18_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_18_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(TurnOnFirstRoom);
        logic_uScriptAct_ToggleGameObject_Target_18 = local_18_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.TurnOn(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
        bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.Out;
        if (test_0 == true)
        {
            Relay_TurnOff_38();
        }
    }
    /// <summary>
    /// Same as Relay_TurnOn_18 but turning TurnOnFirstRoom off; it also continues to
    /// Relay_TurnOff_38. No relay in this class calls it.
    /// </summary>
    private void Relay_TurnOff_18()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_18_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_18_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(TurnOnFirstRoom);
        logic_uScriptAct_ToggleGameObject_Target_18 = local_18_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.TurnOff(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
        bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.Out;
        if (test_0 == true)
        {
            Relay_TurnOff_38();
        }
    }
    /// <summary>
    /// Toggles TurnOnFirstRoom and then continues to Relay_TurnOff_38, like the other two entries.
    /// No relay in this class calls it.
    /// </summary>
    private void Relay_Toggle_18()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_18_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_18_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(TurnOnFirstRoom);
        logic_uScriptAct_ToggleGameObject_Target_18 = local_18_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.Toggle(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
        bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.Out;
        if (test_0 == true)
        {
            Relay_TurnOff_38();
        }
    }
    private void Relay_FinishedPlaying_19()
    {
    }
    
    /// <summary>
    /// Plays the third speech ID from an unassigned play-from object; it is started only by speech
    /// 2's FinishedPlaying.
    /// </summary>
    private void Relay_In_19()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.In(logic_uScriptAct_PlaySpeech_inSpeechID_19, logic_uScriptAct_PlaySpeech_inPlayFrom_19, out logic_uScriptAct_PlaySpeech_SpeechDuration_19);
    }
    
    private void Relay_OnMessageOn_20()
    {
    }
    
    private void Relay_OnMessageOff_20()
    {
    }
    
    private void Relay_OnMessageToggle_20()
    {
    }
    
    /// <summary>
    /// The parent object's one-shot message is the only parent event wired to an action; it signals
    /// EnableDoor, which leads on to TurnOnFirstRoom and the parent toggle.
    /// </summary>
    private void Relay_OnMessageOneShot_20()
    {
        Relay_SendMessageEnableEvent_22();
    }
    
    private void Relay_OnTriggerEnter_20()
    {
    }
    
    private void Relay_OnTriggerLeave_20()
    {
    }
    
    private void Relay_OnEnable_20()
    {
    }
    
    private void Relay_OnDisable_20()
    {
    }
    /// <summary>
    /// Every SendMessage*_22 relay copies EnableDoor into a new array, sends one behavior event
    /// (children included) and, on Out, continues to Relay_TurnOn_18. They differ only in the event
    /// sent; only the enable variant is called here.
    /// </summary>
    private void Relay_SendMessageOnEvent_22()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_20_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_20_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22 = local_20_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_22);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.Out;
        if (test_0 == true)
        {
            Relay_TurnOn_18();
        }
    }
    private void Relay_SendMessageOffEvent_22()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_20_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_20_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22 = local_20_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_22);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.Out;
        if (test_0 == true)
        {
            Relay_TurnOn_18();
        }
    }
    private void Relay_SendMessageToggleEvent_22()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_20_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_20_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22 = local_20_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_22);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.Out;
        if (test_0 == true)
        {
            Relay_TurnOn_18();
        }
    }
    private void Relay_SendMessageOneShotEvent_22()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_20_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_20_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22 = local_20_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_22);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.Out;
        if (test_0 == true)
        {
            Relay_TurnOn_18();
        }
    }
    private void Relay_SendMessageTriggerEnterEvent_22()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_20_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_20_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22 = local_20_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_22);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.Out;
        if (test_0 == true)
        {
            Relay_TurnOn_18();
        }
    }
    private void Relay_SendMessageTriggerLeaveEvent_22()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_20_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_20_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22 = local_20_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_22);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.Out;
        if (test_0 == true)
        {
            Relay_TurnOn_18();
        }
    }
    /// <summary>
    /// The variant used by the parent's one-shot message: sends the enable event to EnableDoor and
    /// their children, then turns on TurnOnFirstRoom.
    /// </summary>
    private void Relay_SendMessageEnableEvent_22()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_20_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_20_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22 = local_20_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_22);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.Out;
        if (test_0 == true)
        {
            Relay_TurnOn_18();
        }
    }
    private void Relay_SendMessageDisableEvent_22()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_20_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_20_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22 = local_20_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_22, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_22);
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_22.Out;
        if (test_0 == true)
        {
            Relay_TurnOn_18();
        }
    }
    /// <summary>
    /// Reads Emitter at call time, takes its first spawned object into
    /// local_Zenlalio_UnityEngine_GameObject and, on Out, starts the move to Target1. If the
    /// emitter has spawned nothing, whatever FirstSpawned returns is still stored and moved.
    /// </summary>
    private void Relay_Get_25()
    {
		if (Emitter_previous != Emitter || this.m_RegisteredForEvents == false)
        {
            Emitter_previous = Emitter;
        }
        logic_uScriptAct_GetFromEmitter_Emitter_25 = this.Emitter;
        logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25.Get(logic_uScriptAct_GetFromEmitter_Emitter_25, out logic_uScriptAct_GetFromEmitter_FirstSpawned_25, out logic_uScriptAct_GetFromEmitter_AllSpawned_25);

		 // Overwrites the stored spawn on each fetch, so Relay_Move_27 and Relay_Get_48 always use
		 // the most recent fetch result.
		 local_Zenlalio_UnityEngine_GameObject = logic_uScriptAct_GetFromEmitter_FirstSpawned_25;
		if (local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject || this.m_RegisteredForEvents == false)
        {
            local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
        }
		 bool test_0 = logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25.Out;
        if (test_0 == true)
        {
            Relay_Move_27();
        }
    }
    /// <summary>
    /// When ScriptMove raises FinishedOut, the second MESSAGE_TOGGLE, carrying LiftTargetUp, goes
    /// to LiftPlatform.
    /// </summary>
    private void Relay_FinishedOut_27()
    {
        Relay_SendCustomEvent_33();
    }
    /// <summary>
    /// Passes the stored spawned object and Target1 to ScriptMove. Completion is reported through
    /// FinishedOut rather than an Out test.
    /// </summary>
    private void Relay_Move_27()
    {
		if (local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject || this.m_RegisteredForEvents == false)
        {
            local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
        }
        logic_uScriptAct_ScriptMove_Zombie_27 = local_Zenlalio_UnityEngine_GameObject;
        logic_uScriptAct_ScriptMove_Target_27 = Target1;
        logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_27.Move(logic_uScriptAct_ScriptMove_Zombie_27, logic_uScriptAct_ScriptMove_Target_27);
    }
    /// <summary>
    /// Sends MESSAGE_TOGGLE to LiftPlatform with LiftTargetUp as the GameObject value; both are
    /// read at call time, so swapping either field before the move ends changes what is sent.
    /// </summary>
    private void Relay_SendCustomEvent_33()
    {
		 logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_33 = local_MESSAGE_TOGGLE_System_String;
		if (LiftTargetUp_previous != LiftTargetUp || this.m_RegisteredForEvents == false)
        {
            LiftTargetUp_previous = LiftTargetUp;
        }
        logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_33 = LiftTargetUp;
		if (LiftPlatform_previous != LiftPlatform || this.m_RegisteredForEvents == false)
        {
            LiftPlatform_previous = LiftPlatform;
        }
        logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_33 = LiftPlatform;
        logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_33.SendCustomEvent(logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_33, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_33, logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_33, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_33);
    }
    /// <summary>
    /// Sends MESSAGE_TOGGLE to LiftPlatform with LiftTargetDown as the value, in the same call that
    /// activates the cutscene.
    /// </summary>
    private void Relay_SendCustomEvent_36()
    {
		 logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_36 = local_MESSAGE_TOGGLE_System_String;
		if (LiftTargetDown_previous != LiftTargetDown || this.m_RegisteredForEvents == false)
        {
            LiftTargetDown_previous = LiftTargetDown;
        }
        logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_36 = LiftTargetDown;
		if (LiftPlatform_previous != LiftPlatform || this.m_RegisteredForEvents == false)
        {
            LiftPlatform_previous = LiftPlatform;
        }
        logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_36 = LiftPlatform;
        logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_36.SendCustomEvent(logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_36, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_36, logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_36, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_36);
    }
    private void Relay_OnOut_38()
    {
    }
    private void Relay_OffOut_38()
    {
    }
    private void Relay_ToggleOut_38()
    {
    }
    /// <summary>
    /// The *_38 relays wrap owner_Connection_39 in a one-element array and turn it on, off or
    /// toggle it. Only Relay_TurnOff_38 is called, from the TurnOnFirstRoom step; none of them
    /// reads Out.
    /// </summary>
    private void Relay_TurnOn_38()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_38_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_38_System_Collections_Generic_List_UnityEngine_GameObject.Add(owner_Connection_39);
        logic_uScriptAct_ToggleGameObject_Target_38 = local_38_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38.TurnOn(logic_uScriptAct_ToggleGameObject_Target_38, logic_uScriptAct_ToggleGameObject_DeactivateChildren_38);

    }
    /// <summary>
    /// Turns the parent object off once TurnOnFirstRoom has been handled. If the parent is the
    /// object carrying this script, Unity disables the script with it and OnDisable unhooks its
    /// events.
    /// </summary>
    private void Relay_TurnOff_38()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_38_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_38_System_Collections_Generic_List_UnityEngine_GameObject.Add(owner_Connection_39);
        logic_uScriptAct_ToggleGameObject_Target_38 = local_38_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38.TurnOff(logic_uScriptAct_ToggleGameObject_Target_38, logic_uScriptAct_ToggleGameObject_DeactivateChildren_38);

    }
    private void Relay_Toggle_38()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_38_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_38_System_Collections_Generic_List_UnityEngine_GameObject.Add(owner_Connection_39);
        logic_uScriptAct_ToggleGameObject_Target_38 = local_38_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_38.Toggle(logic_uScriptAct_ToggleGameObject_Target_38, logic_uScriptAct_ToggleGameObject_DeactivateChildren_38);

    }
    /// <summary>
    /// Every SendMessage*_41 relay copies DisableDoor into a new array and sends one behavior event
    /// to those objects and their children. Only the disable variant is reached, from the 0.1 s
    /// delay after the player reposition.
    /// </summary>
    private void Relay_SendMessageOnEvent_41()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_39_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_39_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(DisableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41 = local_39_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_41.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_41);
        
    }
    private void Relay_SendMessageOffEvent_41()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_39_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_39_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(DisableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41 = local_39_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_41.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_41);
        
    }
    private void Relay_SendMessageToggleEvent_41()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_39_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_39_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(DisableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41 = local_39_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_41.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_41);
        
    }
    private void Relay_SendMessageOneShotEvent_41()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_39_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_39_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(DisableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41 = local_39_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_41.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_41);
        
    }
    private void Relay_SendMessageTriggerEnterEvent_41()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_39_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_39_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(DisableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41 = local_39_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_41.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_41);
        
    }
    private void Relay_SendMessageTriggerLeaveEvent_41()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_39_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_39_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(DisableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41 = local_39_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_41.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_41);
        
    }
    private void Relay_SendMessageEnableEvent_41()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_39_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_39_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(DisableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41 = local_39_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_41.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_41);
        
    }
    /// <summary>
    /// Sends the disable event to DisableDoor and their children once the Player has been moved;
    /// nothing follows it.
    /// </summary>
    private void Relay_SendMessageDisableEvent_41()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_39_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
        local_39_System_Collections_Generic_List_UnityEngine_GameObject.AddRange(DisableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41 = local_39_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_41.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_41, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_41);
        
    }
    /// <summary>
    /// Starts the three-second despawn wait right after the reposition chain has been started from
    /// the cutscene's FinishedPlaying.
    /// </summary>
    private void Relay_In_43()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_43.In(logic_uScriptAct_Delay_Duration_43);
        logic_uScriptAct_Delay_DrivenDelay_43 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_43.AfterDelay;
        if (test_0 == true)
        {
            Relay_Despawn_17();
        }
    }
    /// <summary>
    /// Per-frame step of the despawn wait; Relay_Despawn_17 runs whenever DrivenDelay() and
    /// AfterDelay are both true, and polling stops once DrivenDelay() returns false.
    /// </summary>
    private void Relay_DrivenDelay_43()
    {
        logic_uScriptAct_Delay_DrivenDelay_43 = logic_uScriptAct_Delay_uScriptAct_Delay_43.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_43 && logic_uScriptAct_Delay_uScriptAct_Delay_43.AfterDelay)
        {
            Relay_Despawn_17();
        }
    }
    /// <summary>
    /// Starts the three-second wait between fetching the animation object and playing the
    /// cross-fade.
    /// </summary>
    private void Relay_In_44()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_44.In(logic_uScriptAct_Delay_Duration_44);
        logic_uScriptAct_Delay_DrivenDelay_44 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_44.AfterDelay;
        if (test_0 == true)
        {
            Relay_In_47();
        }
    }
    /// <summary>
    /// Per-frame step of that wait; it calls Relay_In_47 under the same DrivenDelay and AfterDelay
    /// test as the other delays.
    /// </summary>
    private void Relay_DrivenDelay_44()
    {
        logic_uScriptAct_Delay_DrivenDelay_44 = logic_uScriptAct_Delay_uScriptAct_Delay_44.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_44 && logic_uScriptAct_Delay_uScriptAct_Delay_44.AfterDelay)
        {
            Relay_In_47();
        }
    }
    /// <summary>
    /// The cross-fade node's Finished and PlayNext events reach empty relays, so nothing follows
    /// the animation.
    /// </summary>
    private void Relay_Finished_47()
    {
    }
    
    private void Relay_PlayNext_47()
    {
    }
    
    /// <summary>
    /// Wraps local_AnimObject_UnityEngine_GameObject in a one-element array and starts the
    /// cross-fade with the fixed inputs set up in the fields; Update's per-frame call on this node
    /// carries it on.
    /// </summary>
    private void Relay_In_47()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> local_45_System_Collections_Generic_List_UnityEngine_GameObject = new System.Collections.Generic.List<UnityEngine.GameObject>();
		if (local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject || this.m_RegisteredForEvents == false)
        {
            local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
        }
        local_45_System_Collections_Generic_List_UnityEngine_GameObject.Add(local_AnimObject_UnityEngine_GameObject);
        logic_uScriptAct_PlayAnimationCrossFading_Target_47 = local_45_System_Collections_Generic_List_UnityEngine_GameObject.ToArray();
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_47.In(logic_uScriptAct_PlayAnimationCrossFading_Target_47, logic_uScriptAct_PlayAnimationCrossFading_Animation_47, logic_uScriptAct_PlayAnimationCrossFading_SpeedFactor_47, logic_uScriptAct_PlayAnimationCrossFading_FadeLength_47, logic_uScriptAct_PlayAnimationCrossFading_PlayNextTime_47, logic_uScriptAct_PlayAnimationCrossFading_AnimWrapMode_47, logic_uScriptAct_PlayAnimationCrossFading_StopOtherAnimations_47, logic_uScriptAct_PlayAnimationCrossFading_Layer_47);
    }
    /// <summary>
    /// Fetches the animation object for the stored spawned object, keeps it in
    /// local_AnimObject_UnityEngine_GameObject and, on Out, starts the three-second wait before the
    /// cross-fade.
    /// </summary>
    private void Relay_Get_48()
    {
		if (local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject || this.m_RegisteredForEvents == false)
        {
            local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
        }
        logic_uScriptAct_GetAnimObject_Zombie_48 = local_Zenlalio_UnityEngine_GameObject;
        logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_48.Get(logic_uScriptAct_GetAnimObject_Zombie_48, out logic_uScriptAct_GetAnimObject_AnimationGameObject_48);

		 // Stored before Out is tested, so Relay_In_47 sees the latest result even if this call
		 // does not start the wait.
		 local_AnimObject_UnityEngine_GameObject = logic_uScriptAct_GetAnimObject_AnimationGameObject_48;
		if (local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject || this.m_RegisteredForEvents == false)
        {
            local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
        }
		 bool test_0 = logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_48.Out;
        if (test_0 == true)
        {
            Relay_In_44();
        }
    }
    /// <summary>
    /// Starts the two-second wait that leads to Relay_Get_48; the immediate-fire path and polling
    /// follow the same rules as the other delays.
    /// </summary>
    private void Relay_In_49()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_49.In(logic_uScriptAct_Delay_Duration_49);
        logic_uScriptAct_Delay_DrivenDelay_49 = true;
        bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_49.AfterDelay;
        if (test_0 == true)
        {
            Relay_Get_48();
        }
    }
    /// <summary>
    /// Per-frame step of the two-second wait; it calls Relay_Get_48 while DrivenDelay() and
    /// AfterDelay are both true and stops polling once DrivenDelay() returns false.
    /// </summary>
    private void Relay_DrivenDelay_49()
    {
        logic_uScriptAct_Delay_DrivenDelay_49 = logic_uScriptAct_Delay_uScriptAct_Delay_49.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_49 && logic_uScriptAct_Delay_uScriptAct_Delay_49.AfterDelay)
        {
            Relay_Get_48();
        }
    }
}
