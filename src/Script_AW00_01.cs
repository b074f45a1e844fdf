//uScript Generated Code - Build 1.0.2039
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs a scripted sequence that the Trigger object's enter event starts: it sets the player's HP,
/// plays the AnimClip cutscene, and then chains speeches, delays, on-screen messages, an objective
/// update and object moves through the Relay_ methods. In each step the node's Out, AfterDelay or
/// completion event decides whether the next node fires. Node instances and their inputs live in
/// fields. Relays that need scene objects copy the current inspector value into the node input just
/// before the call, so the values at call time are the ones used. OnEnable and Start attach
/// handlers to the Trigger's uScript_BehaviorCustom and to the latest master's
/// uScript_OnInventoryLoaded, OnDisable removes them, and Awake and OnDestroy add and remove the
/// node completion handlers. Delays start in a Relay_In_ method and are then polled from Update
/// until they report completion, while speech, cutscene and tween nodes resume the chain through
/// their finish callbacks.
/// </summary>
[System.Serializable]
[FriendlyNameAttribute("Untitled", ""), NodePathAttribute ("Graphs")]
public class Script_AW00_01 : uScriptLogic
{
    /// <summary>
    /// Stored by SetParent, which passes the same object to every node instance in this class.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Stays false until the first OnEnable or Start pass finishes, and is set false again by
    /// OnDisable. While it is false, every "previous != current" check below counts as changed, so
    /// listeners are rewired and mirrors refreshed even when the referenced object has not changed.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Handed to the cutscene node by Relay_Activate_15 and Relay_Deactivate_15. It is read at call
    /// time, so a clip changed in the inspector takes effect on the next activation.
    /// </summary>
    public AnimationClip AnimClip;
    /// <summary>
    /// Object that Relay_In_23 moves to the world position read from AnimSoundParticleSpawnerPos,
    /// at the end of the trigger speech chain.
    /// </summary>
    public GameObject AnimSoundParticleSpawner;
    /// <summary>
    /// Mirror of AnimSoundParticleSpawner. It is refreshed when the field changes or while
    /// unregistered, and no listener is attached through it.
    /// </summary>
    private GameObject AnimSoundParticleSpawner_previous;
    /// <summary>
    /// Object whose world transform Relay_In_24 reads, with GetLocal false, to decide where the
    /// spawner goes.
    /// </summary>
    public GameObject AnimSoundParticleSpawnerPos;
    private GameObject AnimSoundParticleSpawnerPos_previous;
    /// <summary>
    /// Targets of the disable behavior event that is sent after the cutscene. It is copied into a
    /// fresh array on each send, so an empty array becomes an empty target list.
    /// </summary>
    public GameObject[] EntityToDisable = new GameObject[]{};
    /// <summary>
    /// Focus object handed to the look-at tween when the cutscene finishes. It is read at call
    /// time.
    /// </summary>
    public GameObject Look;
    private GameObject Look_previous;
    /// <summary>
    /// Objects that Relay_TurnOff_5 turns off when the cutscene finishes, with DeactivateChildren
    /// passed as true.
    /// </summary>
    public GameObject[] Scripts = new GameObject[]{};
    /// <summary>
    /// Play-from object for speeches 7 and 8. The other speech nodes keep their default play-from
    /// value.
    /// </summary>
    public GameObject SoundEmitter;
    private GameObject SoundEmitter_previous;
    /// <summary>
    /// HP value passed to the SetHP node on every trigger entry. It is 101 unless the inspector
    /// changes it.
    /// </summary>
    public float SetPlayerHP = 101f;
    /// <summary>
    /// Object whose uScript_BehaviorCustom events start the sequence. If that component is missing,
    /// it is added during registration.
    /// </summary>
    public GameObject Trigger;
    /// <summary>
    /// The Trigger that last had handlers attached. When Trigger is reassigned, the handlers can
    /// then be removed from the old object before the new one is wired.
    /// </summary>
    private GameObject Trigger_previous;
    /// <summary>
    /// Receives the position read in Relay_In_24, which Relay_In_23 then writes to
    /// AnimSoundParticleSpawner. Relay_In_23 is reached only from Relay_In_24, so the zero start
    /// value is always overwritten before it is used.
    /// </summary>
    Vector3 local_25_UnityEngine_Vector3 = new Vector3( 0.0000f, 0.0000f, 0.0000f );
    /// <summary>
    /// Used as both the start offset and the stop offset of the second message, so that message
    /// sits at (0.3, 0, 0) and does not slide.
    /// </summary>
    Vector3 local_30_UnityEngine_Vector3 = new Vector3( 0.3000f, 0.0000f, 0.0000f );
    /// <summary>
    /// Objective node run by Relay_In_0 after the disable event is sent. Its Out decides whether
    /// speech 7 starts.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Together with the next two fields, this marks AW00_P_Obj1 as InProgress and asks for its
    /// first helper to be activated.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj1;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)true;
    bool logic_uScriptAct_UpdateObjective_Out_0 = (bool)true;
    //Sends message to game objects. Other python scripts listening can catch these events and perform generic tasks. It will include bhvr_ in ahead of the message string.;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Replaced with a snapshot of EntityToDisable each time one of the SendMessage*Event_3 relays
    /// runs.
    /// </summary>
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new GameObject[]{};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = (bool)true;
    /// <summary>
    /// Toggle node acting on the Scripts array. Its OnOut, OffOut and ToggleOut events are hooked
    /// in Awake but lead to empty relays, so the chain continues only through its Out property.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new GameObject[]{};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_5 = (bool)true;
    //Attach this script to an object to play a speech over the intercom.;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// First speech after the objective update, played from SoundEmitter. Starting it also starts
    /// delay 12 and the two messages, and its finish starts delay 14.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "AWA00_001.S";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(GameObject);
    /// <summary>
    /// Written through the node's out parameter on every play. No relay branches on it.
    /// </summary>
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0.0;
    bool logic_uScriptAct_PlaySpeech_Out_7 = (bool)true;
    //Attach this script to an object to play a speech over the intercom.;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Played when the 3-second delay 14 after speech 7's finish ends. Its own finish starts the
    /// 5-second delay 11.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "AWA00_002.S";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(GameObject);
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0.0;
    bool logic_uScriptAct_PlaySpeech_Out_8 = (bool)true;
    //Attach this script to an object to play a speech over the intercom.;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Played when the 2-second delay 12 ends, while speech 7 may still be playing. Its play-from
    /// value stays at default, and its finish ends that branch.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "AWA00_001";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(GameObject);
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float)0.0;
    bool logic_uScriptAct_PlaySpeech_Out_9 = (bool)true;
    //Attach this script to an object to play a speech over the intercom.;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Played when delay 11 ends. Its finish starts speech 33.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "AWA00_003.S";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = default(GameObject);
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float)0.0;
    bool logic_uScriptAct_PlaySpeech_Out_10 = (bool)true;
    //Waits for a period of time before passing the signal through.;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_11 = new uScriptAct_Delay( );
    /// <summary>
    /// Five seconds. This duration is shared by both paths into Relay_In_11: after speech 8 and
    /// after speech 33.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_11 = (float)5;
    bool logic_uScriptAct_Delay_Immediate_11 = (bool)true;
    /// <summary>
    /// Set true when the delay starts so that Update polls it. Each poll then sets it to the result
    /// of DrivenDelay(), and polling stops once that result is false.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_11 = false;
    bool logic_uScriptAct_Delay_AfterDelay_11 = (bool)true;
    //Waits for a period of time before passing the signal through.;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
    /// <summary>
    /// Two seconds between the start of speech 7 and the start of speech 9. This delay runs
    /// alongside speech 7, not after it.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_12 = (float)2;
    bool logic_uScriptAct_Delay_Immediate_12 = (bool)true;
    bool logic_uScriptAct_Delay_DrivenDelay_12 = false;
    bool logic_uScriptAct_Delay_AfterDelay_12 = (bool)true;
    //Waits for a period of time before passing the signal through.;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_14 = new uScriptAct_Delay( );
    /// <summary>
    /// Three seconds between the end of speech 7 and the start of speech 8.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_14 = (float)3;
    bool logic_uScriptAct_Delay_Immediate_14 = (bool)true;
    bool logic_uScriptAct_Delay_DrivenDelay_14 = false;
    bool logic_uScriptAct_Delay_AfterDelay_14 = (bool)true;
    //Plays an animation on a GameObject.;
    uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_15 = new uScriptAct_Cutscene( );
    /// <summary>
    /// Filled from AnimClip just before each cutscene call.
    /// </summary>
    AnimationClip logic_uScriptAct_Cutscene_AnimationClip_15 = default(AnimationClip);
    bool logic_uScriptAct_Cutscene_Out_15 = (bool)true;
    //Attach this script to an object to play a speech over the intercom.;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_17 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// The trigger-side speeches 17, 18 and 19 run back to back, each started by the previous one's
    /// FinishedPlaying. Speech 17 begins when the half-second delay 31 after the cutscene start
    /// ends.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_17 = "AWA00_009.S";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_17 = default(GameObject);
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_17 = (float)0.0;
    bool logic_uScriptAct_PlaySpeech_Out_17 = (bool)true;
    //Attach this script to an object to play a speech over the intercom.;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_18 = "AWA00_010.S";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_18 = default(GameObject);
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_18 = (float)0.0;
    bool logic_uScriptAct_PlaySpeech_Out_18 = (bool)true;
    //Attach this script to an object to play a speech over the intercom.;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Last of the trigger-side speeches. Its finish reads the spawn position and then moves the
    /// spawner.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_19 = "AWA00_011.S";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_19 = default(GameObject);
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_19 = (float)0.0;
    bool logic_uScriptAct_PlaySpeech_Out_19 = (bool)true;
    //Sets the current target HP for this player;
    uScriptAct_SetHP logic_uScriptAct_SetHP_uScriptAct_SetHP_20 = new uScriptAct_SetHP( );
    /// <summary>
    /// Filled from SetPlayerHP on each trigger entry, just before the HP node runs.
    /// </summary>
    System.Single logic_uScriptAct_SetHP_inHP_20 = (float)0;
    bool logic_uScriptAct_SetHP_Out_20 = (bool)true;
    //Sets the individual position of all objects in the array.;
    uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_23 = new uScriptAct_SetGameObjectPosition( );
    GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_23 = new GameObject[]{};
    Vector3 logic_uScriptAct_SetGameObjectPosition_Position_23 = default(Vector3);
    bool logic_uScriptAct_SetGameObjectPosition_AsOffset_23 = (bool)false;
    bool logic_uScriptAct_SetGameObjectPosition_Out_23 = (bool)true;
    //Retrieves position and rotation data of a specified GameObject which is updated each frame, booleans can be used to retrieve local transform rather than world transform;
    uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_24 = new uScriptAct_GetPositionAndRotation( );
    GameObject logic_uScriptAct_GetPositionAndRotation_Target_24 = default(GameObject);
    System.Boolean logic_uScriptAct_GetPositionAndRotation_GetLocal_24 = (bool)false;
    /// <summary>
    /// Of the outputs filled by the position node, only Position is used afterwards; Relay_In_24
    /// copies it into local_25.
    /// </summary>
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_24;
    UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_24;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_24;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_24;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_24;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_24;
    bool logic_uScriptAct_GetPositionAndRotation_Out_24 = (bool)true;
    //Deactivates all weapon objects.;
    uScriptAct_DeactivateAllWeapon logic_uScriptAct_DeactivateAllWeapon_uScriptAct_DeactivateAllWeapon_27 = new uScriptAct_DeactivateAllWeapon( );
    bool logic_uScriptAct_DeactivateAllWeapon_Out_27 = (bool)true;
    //Attach this script to an object to display a message overlay on it.;
    uScriptAct_DisplayMessage logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_28 = new uScriptAct_DisplayMessage( );
    /// <summary>
    /// First on-screen message, shown in the same call that starts speech 7. It uses the Move
    /// widget and slides from offset (0, 0.1, 0) to zero over 5 seconds.
    /// </summary>
    System.String logic_uScriptAct_DisplayMessage_inSpeechID_28 = "AWA00_002.T";
    MessageManager.Widget logic_uScriptAct_DisplayMessage_TargetWidget_28 = MessageManager.Widget.Move;
    Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_28 = new Vector3( 0.0000f, 0.1000f, 0.0000f );
    Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_28 = new Vector3( 0.0000f, 0.0000f, 0.0000f );
    System.Single logic_uScriptAct_DisplayMessage_Duration_28 = (float)5;
    bool logic_uScriptAct_DisplayMessage_Out_28 = (bool)true;
    //Attach this script to an object to display a message overlay on it.;
    uScriptAct_DisplayMessage logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_29 = new uScriptAct_DisplayMessage( );
    System.String logic_uScriptAct_DisplayMessage_inSpeechID_29 = "AWA00_001.T";
    /// <summary>
    /// Default widget and default offsets. Relay_In_29 overwrites both offsets from local_30 before
    /// every display.
    /// </summary>
    MessageManager.Widget logic_uScriptAct_DisplayMessage_TargetWidget_29 = default(MessageManager.Widget);
    Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_29 = default(Vector3);
    Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_29 = default(Vector3);
    System.Single logic_uScriptAct_DisplayMessage_Duration_29 = (float)5;
    bool logic_uScriptAct_DisplayMessage_Out_29 = (bool)true;
    //Waits for a period of time before passing the signal through.;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_31 = new uScriptAct_Delay( );
    /// <summary>
    /// Half a second between the cutscene start and speech 17.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_31 = (float)0.5;
    bool logic_uScriptAct_Delay_Immediate_31 = (bool)true;
    bool logic_uScriptAct_Delay_DrivenDelay_31 = false;
    bool logic_uScriptAct_Delay_AfterDelay_31 = (bool)true;
    //Bullet time for a specified amount of time and then turns it off.;
    uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_32 = new uScriptAct_BulletTime( );
    /// <summary>
    /// The value -1 is passed to every bullet-time call. On trigger entry only Disable is called.
    /// </summary>
    System.Single logic_uScriptAct_BulletTime_Duration_32 = (float)-1;
    bool logic_uScriptAct_BulletTime_Out_32 = (bool)true;
    //Attach this script to an object to play a speech over the intercom.;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_33 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Same speech id as node 8, but this is a separate node with a default play-from value. It
    /// plays after speech 10 finishes, and its finish leads back into delay 11.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_33 = "AWA00_002.S";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_33 = default(GameObject);
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_33 = (float)0.0;
    bool logic_uScriptAct_PlaySpeech_Out_33 = (bool)true;
    /// <summary>
    /// Tween started when the cutscene finishes. The call in Update advances it every frame, and
    /// its Finished event leads to an empty relay.
    /// </summary>
    uScriptAct_TweenLookAt logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_73 = new uScriptAct_TweenLookAt( );
    GameObject logic_uScriptAct_TweenLookAt_Focus_73 = default(GameObject);
    /// <summary>
    /// Zero tween time, passed together with the Look focus.
    /// </summary>
    System.Single logic_uScriptAct_TweenLookAt_time_73 = (float)0;
    bool logic_uScriptAct_TweenLookAt_Out_73 = (bool)true;
    /// <summary>
    /// Copied into the Trigger component's TimesToTrigger whenever the handlers are wired.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
    /// <summary>
    /// Holds the GameObject carried by the most recent Trigger event. Every Instance_ handler sets
    /// it before relaying.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_1;
    /// <summary>
    /// Cached master object that carries the inventory listener. While it is null,
    /// SyncEventListeners looks up the latest master again.
    /// </summary>
    GameObject event_UnityEngine_GameObject_Instance_34;
    
    
    ///////////////////////////////////////////////////////////
    // Unity's hooks to this script first graph
    // Will map the variables that the user sees in the Unity Editor
    // and handle the synchronization between the two (to a limited degree.)
    // Some hooks map to parameters in the unity editor
    // and they will only be mapped with the primary graph entry script
    ///////////////////////////////////////////////////////////
    private void SyncUnityHooks(){
        // Attaches the inventory-loaded listener first, if it is not attached yet.
        SyncEventListeners();
        // Rewires when Trigger has changed, or on the first pass after enabling. Without the
        // second condition, an unchanged Trigger would stay without handlers after OnDisable
        // removed them.
        if (Trigger_previous != Trigger || !m_RegisteredForEvents){
            if (null != Trigger_previous) {
                uScript_BehaviorCustom component = (uScript_BehaviorCustom)Trigger_previous.GetComponent(typeof(uScript_BehaviorCustom));
                if ( null != component ) {
                    // The removals match by delegate equality (same target and method), so these
                    // new delegate objects remove the ones added earlier.
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                } // if
            } // if
            // Recorded before attaching, so the next pass compares against the Trigger that is now
            // wired.
            Trigger_previous = Trigger;
            if (null != Trigger) {
                uScript_BehaviorCustom events = (uScript_BehaviorCustom)Trigger.GetComponent(typeof(uScript_BehaviorCustom));
                if ( null == events ) {
                    // The component is added if missing, so a Trigger without one still ends up
                    // with handlers attached.
                    events = (uScript_BehaviorCustom)Trigger.AddComponent(typeof(uScript_BehaviorCustom));
                }
                if ( null != events ) {
                    // Applied each time the handlers are wired, not only when the component is
                    // first added.
                    events.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
            }
            if (null != Trigger) {
                // Looked up again here. The block above has already added the component if needed,
                // so this finds the same instance.
                uScript_BehaviorCustom component = (uScript_BehaviorCustom)Trigger.GetComponent(typeof(uScript_BehaviorCustom));
                if ( null == component ) {
                    component = (uScript_BehaviorCustom)Trigger.AddComponent(typeof(uScript_BehaviorCustom));
                }
                if ( null != component ) {
                    // Handlers are attached for all eight events, but only the OnTriggerEnter
                    // relay does any work.
                    component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                } // if
            }
        }
        // The remaining mirrors are only refreshed; no listeners are attached to these objects.
        if (SoundEmitter_previous != SoundEmitter || !m_RegisteredForEvents){
            SoundEmitter_previous = SoundEmitter;
        }
        if (AnimSoundParticleSpawner_previous != AnimSoundParticleSpawner || !m_RegisteredForEvents){
            AnimSoundParticleSpawner_previous = AnimSoundParticleSpawner;
        }
        if (AnimSoundParticleSpawnerPos_previous != AnimSoundParticleSpawnerPos || !m_RegisteredForEvents){
            AnimSoundParticleSpawnerPos_previous = AnimSoundParticleSpawnerPos;
        }
        if (Look_previous != Look || !m_RegisteredForEvents){
            Look_previous = Look;
        }
    }
    
    /// <summary>
    /// Same steps as SyncUnityHooks, called from OnEnable. Unity runs OnEnable before Start, so on
    /// the first enable this method does the wiring while m_RegisteredForEvents is still false.
    /// Start's pass then sees the flag set and Trigger unchanged, and attaches nothing a second
    /// time.
    /// </summary>
    private void RegisterForUnityHooks(){
        SyncEventListeners();
        // The "!m_RegisteredForEvents" clause lets a re-enable with the same Trigger reattach the
        // handlers that OnDisable removed.
        if (Trigger_previous != Trigger || !m_RegisteredForEvents){
            if (null != Trigger_previous) {
                uScript_BehaviorCustom component = (uScript_BehaviorCustom)Trigger_previous.GetComponent(typeof(uScript_BehaviorCustom));
                if ( null != component ) {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                } // if
            } // if
            Trigger_previous = Trigger;
            if (null != Trigger) {
                uScript_BehaviorCustom events = (uScript_BehaviorCustom)Trigger.GetComponent(typeof(uScript_BehaviorCustom));
                if ( null == events ) {
                    events = (uScript_BehaviorCustom)Trigger.AddComponent(typeof(uScript_BehaviorCustom));
                }
                if ( null != events ) {
                    events.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
            }
            if (null != Trigger) {
                uScript_BehaviorCustom component = (uScript_BehaviorCustom)Trigger.GetComponent(typeof(uScript_BehaviorCustom));
                if ( null == component ) {
                    component = (uScript_BehaviorCustom)Trigger.AddComponent(typeof(uScript_BehaviorCustom));
                }
                if ( null != component ) {
                    component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                } // if
            }
        }
        if (SoundEmitter_previous != SoundEmitter || !m_RegisteredForEvents){
            SoundEmitter_previous = SoundEmitter;
        }
        if (AnimSoundParticleSpawner_previous != AnimSoundParticleSpawner || !m_RegisteredForEvents){
            AnimSoundParticleSpawner_previous = AnimSoundParticleSpawner;
        }
        if (AnimSoundParticleSpawnerPos_previous != AnimSoundParticleSpawnerPos || !m_RegisteredForEvents){
            AnimSoundParticleSpawnerPos_previous = AnimSoundParticleSpawnerPos;
        }
        if (Look_previous != Look || !m_RegisteredForEvents){
            Look_previous = Look;
        }
    }
    
    /// <summary>
    /// Called every frame from Update as well as from both hook passes. It acts only while no
    /// master is cached or before registration completes, so after a master is found it attaches
    /// one handler per enable. If LatestMaster is null, the lookup repeats on the next frame.
    /// </summary>
    private void SyncEventListeners(){
        if ( null == event_UnityEngine_GameObject_Instance_34 ||
            !m_RegisteredForEvents){
            // Takes whichever object uScript_MasterComponent reports as latest right now. After a
            // disable and re-enable, this can be a different master from the one cached before.
            event_UnityEngine_GameObject_Instance_34 = uScript_MasterComponent.LatestMaster;
            if (null != event_UnityEngine_GameObject_Instance_34) {
                uScript_OnInventoryLoaded w = (uScript_OnInventoryLoaded)event_UnityEngine_GameObject_Instance_34.GetComponent(typeof(uScript_OnInventoryLoaded));
                if ( null == w ) {
                    // Adds the inventory component to the master if it is missing, so the handler
                    // always has something to attach to.
                    w = (uScript_OnInventoryLoaded)event_UnityEngine_GameObject_Instance_34.AddComponent(typeof(uScript_OnInventoryLoaded));
                }
                if ( null != w ) {
                    // Attached once per pass that reaches here. UnregisterEventListeners removes
                    // it on disable, so one subscription is live per enabled period.
                    w.InventoryWasLoaded += new uScript_OnInventoryLoaded.uScriptEventHandler(Instance_InventoryWasLoaded_34);
                } // if
            } // if
        }
    }
    
    /// <summary>
    /// Called from OnDisable. It removes handlers from the current Trigger and the cached master,
    /// and keeps Trigger_previous and the cached master. The next enable pass then rewires because
    /// the flag was cleared.
    /// </summary>
    private void UnregisterEventListeners(){
        if (null != Trigger) {
            uScript_BehaviorCustom component = (uScript_BehaviorCustom)Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null != component ) {
                // Removes handlers from the current Trigger, not from Trigger_previous. Both hold
                // the same object unless Trigger was reassigned since the last hook pass.
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            } // if
        }
        if (null != event_UnityEngine_GameObject_Instance_34) {
            uScript_OnInventoryLoaded w = (uScript_OnInventoryLoaded)event_UnityEngine_GameObject_Instance_34.GetComponent(typeof(uScript_OnInventoryLoaded));
            if ( null != w ) {
                // Removes only this class's handler, so other listeners on the same master
                // component are unaffected.
                w.InventoryWasLoaded -= new uScript_OnInventoryLoaded.uScriptEventHandler(Instance_InventoryWasLoaded_34);
            } // if
        }
    }
    
    /// <summary>
    /// Gives every node instance the same parent object. A node field that does not appear here
    /// keeps whatever parent it had before.
    /// </summary>
    public override void SetParent(GameObject g) {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_11.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_14.SetParent(g);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_15.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_17.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.SetParent(g);
        logic_uScriptAct_SetHP_uScriptAct_SetHP_20.SetParent(g);
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_23.SetParent(g);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_24.SetParent(g);
        logic_uScriptAct_DeactivateAllWeapon_uScriptAct_DeactivateAllWeapon_27.SetParent(g);
        logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_28.SetParent(g);
        logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_29.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_31.SetParent(g);
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_32.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_33.SetParent(g);
        logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_73.SetParent(g);
    }
    
    /// <summary>
    /// Subscribes to the completion events of nodes that finish over time. These events are what
    /// continue the chain after a speech, cutscene or tween ends, and OnDestroy removes the same
    /// set.
    /// </summary>
    public void Awake() {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_15.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_15);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_17.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_17);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_18);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_19);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_33.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_33);
        logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_73.Finished += new uScriptAct_TweenLookAt.uScriptEventHandler(uScriptAct_TweenLookAt_Finished_73);
    }
    
    /// <summary>
    /// Runs after the first OnEnable. By then the flag is already true, so this pass only rewires
    /// if Trigger changed in between.
    /// </summary>
    public void Start() {
        SyncUnityHooks();
        // Set after the pass, so the pass itself still sees the unregistered state when it runs
        // before any OnEnable.
        m_RegisteredForEvents = true;
    }
    
    public void OnEnable() {
        // Rewires the Trigger and inventory listeners on every enable, including re-enables after
        // OnDisable.
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnDisable() {
        // Listeners are removed before the flag is cleared. The cleared flag makes the next enable
        // pass rewire even though Trigger is unchanged.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Per-frame driver: it retries the inventory listener, advances the look-at tween and polls
    /// each running delay.
    /// </summary>
    public void Update() {
        SyncEventListeners();
        // Called every frame, whether or not Relay_In_73 has started the tween yet.
        logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_73.Update();
        // Each flag is set by the matching Relay_In_ method and then replaced by the result of
        // DrivenDelay() on each poll.
        if (logic_uScriptAct_Delay_DrivenDelay_11) {
            Relay_DrivenDelay_11();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_12) {
            Relay_DrivenDelay_12();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_14) {
            Relay_DrivenDelay_14();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_31) {
            Relay_DrivenDelay_31();
        }
    }
    
    public void OnDestroy() {
        // Removes the same completion handlers that Awake added, so a destroyed script is not
        // called back by its nodes.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_15.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_15);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_17.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_17);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_18);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_19);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_33.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_33);
        logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_73.Finished -= new uScriptAct_TweenLookAt.uScriptEventHandler(uScriptAct_TweenLookAt_Finished_73);
    }
    
    
    ///////////////////////////////////////////////////////////
    // Event handler methods
    // for the graph events in Unity
    ///////////////////////////////////////////////////////////
    private void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e){
        // Every Trigger handler stores the event's GameObject before relaying, whether or not the
        // relay uses it.
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOn_1();
    }
    
    private void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e){
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOff_1();
    }
    
    private void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e){
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageToggle_1();
    }
    
    private void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e){
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOneShot_1();
    }
    
    private void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e){
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        // Entry point of the scripted sequence.
        Relay_OnTriggerEnter_1();
    }
    
    private void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e){
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnTriggerLeave_1();
    }
    
    private void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e){
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnEnable_1();
    }
    
    private void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e){
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnDisable_1();
    }
    
    private void Instance_InventoryWasLoaded_34(object o, System.EventArgs e){
        // An inventory load on the master leads only to deactivating all weapons.
        Relay_InventoryWasLoaded_34();
    }
    
    private void uScriptAct_ToggleGameObject_OnOut_5(object o, System.EventArgs e) {
        // The toggle node's own events end in empty relays. The path after TurnOff continues
        // through the node's Out property instead.
        Relay_OnOut_5();
    }
    
    private void uScriptAct_ToggleGameObject_OffOut_5(object o, System.EventArgs e) {
        Relay_OffOut_5();
    }
    
    private void uScriptAct_ToggleGameObject_ToggleOut_5(object o, System.EventArgs e) {
        Relay_ToggleOut_5();
    }
    
    private void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e) {
        // Each completion handler only forwards to its Relay_FinishedPlaying_ counterpart, which
        // decides what runs next.
        Relay_FinishedPlaying_7();
    }
    
    private void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e) {
        Relay_FinishedPlaying_8();
    }
    
    private void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e) {
        Relay_FinishedPlaying_9();
    }
    
    private void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e) {
        Relay_FinishedPlaying_10();
    }
    
    private void uScriptAct_Cutscene_FinishedPlaying_15(object o, System.EventArgs e) {
        // Cutscene completion: this is where the Scripts turn-off and the look-at tween begin.
        Relay_FinishedPlaying_15();
    }
    
    private void uScriptAct_PlaySpeech_FinishedPlaying_17(object o, System.EventArgs e) {
        Relay_FinishedPlaying_17();
    }
    
    private void uScriptAct_PlaySpeech_FinishedPlaying_18(object o, System.EventArgs e) {
        Relay_FinishedPlaying_18();
    }
    
    private void uScriptAct_PlaySpeech_FinishedPlaying_19(object o, System.EventArgs e) {
        Relay_FinishedPlaying_19();
    }
    
    private void uScriptAct_PlaySpeech_FinishedPlaying_33(object o, System.EventArgs e) {
        Relay_FinishedPlaying_33();
    }
    
    private void uScriptAct_TweenLookAt_Finished_73(object o, System.EventArgs e) {
        // Tween completion leads to an empty relay, so nothing follows the look-at.
        Relay_Finished_73();
    }
    
    
    ///////////////////////////////////////////////////////////
    // Node pass in methods
    // this means the node the graph will enter to execute
    ///////////////////////////////////////////////////////////
    private void Relay_In_0() {
        {
            // Reached after the disable event has been sent. When the objective node reports Out,
            // speech 7 starts in the same call.
            logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
            bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;
            if (test) {
                Relay_In_7();
            }
        }
        
    }
    
    /// <summary>
    /// Trigger events other than enter end in empty relays like this one, so they cause nothing.
    /// </summary>
    private void Relay_OnMessageOn_1() {
    }
    
    private void Relay_OnMessageOff_1() {
    }
    
    private void Relay_OnMessageToggle_1() {
    }
    
    private void Relay_OnMessageOneShot_1() {
    }
    
    private void Relay_OnTriggerEnter_1() {
        // Runs the synchronous part of the chain first: HP set, cutscene start and the start of
        // delay 31. Bullet time is disabled only after that returns.
        Relay_Set_20();
        // Bullet-time Disable is called with the -1 duration right after the HP and cutscene step,
        // whether or not that step reported Out.
        Relay_Disable_32();
    }
    
    private void Relay_OnTriggerLeave_1() {
    }
    
    private void Relay_OnEnable_1() {
    }
    
    private void Relay_OnDisable_1() {
    }
    
    /// <summary>
    /// Each SendMessage*Event_3 variant snapshots EntityToDisable, sends one kind of behavior event
    /// to those targets with inToChildren true, and continues to the objective update when the node
    /// reports Out.
    /// </summary>
    private void Relay_SendMessageOnEvent_3() {
        {
            // A new list on every call, so an array already handed to the node is not changed by
            // later edits to EntityToDisable.
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(EntityToDisable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
            if (test) {
                Relay_In_0();
            }
        }
        
    }
    
    private void Relay_SendMessageOffEvent_3() {
        {
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(EntityToDisable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
            if (test) {
                Relay_In_0();
            }
        }
        
    }
    
    private void Relay_SendMessageToggleEvent_3() {
        {
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(EntityToDisable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
            if (test) {
                Relay_In_0();
            }
        }
        
    }
    
    private void Relay_SendMessageOneShotEvent_3() {
        {
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(EntityToDisable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
            if (test) {
                Relay_In_0();
            }
        }
        
    }
    
    private void Relay_SendMessageTriggerEnterEvent_3() {
        {
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(EntityToDisable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
            if (test) {
                Relay_In_0();
            }
        }
        
    }
    
    private void Relay_SendMessageTriggerLeaveEvent_3() {
        {
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(EntityToDisable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
            if (test) {
                Relay_In_0();
            }
        }
        
    }
    
    private void Relay_SendMessageEnableEvent_3() {
        {
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(EntityToDisable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
            if (test) {
                Relay_In_0();
            }
        }
        
    }
    
    /// <summary>
    /// This variant is called after the Scripts objects are turned off, following the cutscene.
    /// </summary>
    private void Relay_SendMessageDisableEvent_3() {
        {
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(EntityToDisable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
            if (test) {
                Relay_In_0();
            }
        }
        
    }
    
    private void Relay_OnOut_5() {
    }
    
    private void Relay_OffOut_5() {
    }
    
    private void Relay_ToggleOut_5() {
    }
    
    /// <summary>
    /// TurnOn, TurnOff and Toggle all snapshot Scripts, pass DeactivateChildren as true, and on Out
    /// send the disable event. Whichever one runs, the objective update and speech 7 follow.
    /// </summary>
    private void Relay_TurnOn_5() {
        {
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(Scripts);
            logic_uScriptAct_ToggleGameObject_Target_5 = items.ToArray();
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
            if (test) {
                Relay_SendMessageDisableEvent_3();
            }
        }
        
    }
    
    /// <summary>
    /// Reached from the cutscene finish. If the node does not report Out, the disable event,
    /// objective update and speech 7 are all skipped.
    /// </summary>
    private void Relay_TurnOff_5() {
        {
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(Scripts);
            logic_uScriptAct_ToggleGameObject_Target_5 = items.ToArray();
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
            if (test) {
                Relay_SendMessageDisableEvent_3();
            }
        }
        
    }
    
    private void Relay_Toggle_5() {
        {
            List<GameObject> items = new List<GameObject>();;
            items.AddRange(Scripts);
            logic_uScriptAct_ToggleGameObject_Target_5 = items.ToArray();
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
            if (test) {
                Relay_SendMessageDisableEvent_3();
            }
        }
        
    }
    
    /// <summary>
    /// Speech 7 finishing starts the 3-second delay before speech 8. This does not depend on the
    /// 2-second delay that may still be running toward speech 9.
    /// </summary>
    private void Relay_FinishedPlaying_7() {
        Relay_In_14();
    }
    
    private void Relay_In_7() {
        {
            // Only refreshes the mirror; the next line reads SoundEmitter directly for the
            // play-from value.
            if (SoundEmitter_previous != SoundEmitter || !m_RegisteredForEvents){
                SoundEmitter_previous = SoundEmitter;
            }
            logic_uScriptAct_PlaySpeech_inPlayFrom_7 = SoundEmitter;
        }
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
            bool test = logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.Out;
            if (test) {
                // Both calls run within this call: delay 12 starts, and then the two messages are
                // displayed. The delay reaches speech 9 only later, through Update.
                Relay_In_12();
                Relay_In_28();
            }
        }
        
    }
    
    private void Relay_FinishedPlaying_8() {
        // Speech 8 finishing starts the 5-second delay 11, which leads to speech 10.
        Relay_In_11();
    }
    
    private void Relay_In_8() {
        {
            if (SoundEmitter_previous != SoundEmitter || !m_RegisteredForEvents){
                SoundEmitter_previous = SoundEmitter;
            }
            logic_uScriptAct_PlaySpeech_inPlayFrom_8 = SoundEmitter;
        }
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
        }
        
    }
    
    /// <summary>
    /// End of the delay-12 branch: speech 9 finishing triggers nothing.
    /// </summary>
    private void Relay_FinishedPlaying_9() {
    }
    
    private void Relay_In_9() {
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
        }
        
    }
    
    private void Relay_FinishedPlaying_10() {
        // Speech 10 finishing plays speech 33.
        Relay_In_33();
    }
    
    private void Relay_In_10() {
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
        }
        
    }
    
    private void Relay_In_11() {
        {
            // If the node reports AfterDelay immediately, speech 10 starts in this call. Otherwise
            // Update keeps calling Relay_DrivenDelay_11 until it does.
            logic_uScriptAct_Delay_uScriptAct_Delay_11.In(logic_uScriptAct_Delay_Duration_11);
            // Setting the flag makes Update start polling this delay on its next call.
            logic_uScriptAct_Delay_DrivenDelay_11 = true;
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay;
            if (test) {
                Relay_In_10();
            }
        }
        
    }
    
    private void Relay_DrivenDelay_11() {
        // The flag takes the result of DrivenDelay(), so polling continues only while that result
        // is true. Speech 10 fires on a poll where both it and AfterDelay are true.
        logic_uScriptAct_Delay_DrivenDelay_11 = logic_uScriptAct_Delay_uScriptAct_Delay_11.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_11 && logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay ){
            Relay_In_10();
        }
    }
    
    private void Relay_In_12() {
        {
            // Starts the 2-second timer toward speech 9 while speech 7 plays.
            logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
            logic_uScriptAct_Delay_DrivenDelay_12 = true;
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay;
            if (test) {
                Relay_In_9();
            }
        }
        
    }
    
    private void Relay_DrivenDelay_12() {
        // Same polling rule as delay 11, leading to speech 9.
        logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_12 && logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay ){
            Relay_In_9();
        }
    }
    
    private void Relay_In_14() {
        {
            // Starts the 3-second timer toward speech 8.
            logic_uScriptAct_Delay_uScriptAct_Delay_14.In(logic_uScriptAct_Delay_Duration_14);
            logic_uScriptAct_Delay_DrivenDelay_14 = true;
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay;
            if (test) {
                Relay_In_8();
            }
        }
        
    }
    
    private void Relay_DrivenDelay_14() {
        // Same polling rule as delay 11, leading to speech 8.
        logic_uScriptAct_Delay_DrivenDelay_14 = logic_uScriptAct_Delay_uScriptAct_Delay_14.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_14 && logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay ){
            Relay_In_8();
        }
    }
    
    private void Relay_FinishedPlaying_15() {
        // In this order, the cutscene finish turns off Scripts (followed by the disable event, the
        // objective update and speech 7) and then starts the look-at tween toward Look.
        Relay_TurnOff_5();
        Relay_In_73();
    }
    
    private void Relay_Activate_15() {
        {
            // Read at call time, so the current AnimClip is the one played.
            logic_uScriptAct_Cutscene_AnimationClip_15 = AnimClip;
            logic_uScriptAct_Cutscene_uScriptAct_Cutscene_15.Activate(logic_uScriptAct_Cutscene_AnimationClip_15);
            bool test = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_15.Out;
            // On Out, the half-second delay 31 starts, and that delay leads to speech 17.
            if (test) {
                Relay_In_31();
            }
        }
        
    }
    
    private void Relay_Deactivate_15() {
        {
            logic_uScriptAct_Cutscene_AnimationClip_15 = AnimClip;
            logic_uScriptAct_Cutscene_uScriptAct_Cutscene_15.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_15);
            bool test = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_15.Out;
            if (test) {
                Relay_In_31();
            }
        }
        
    }
    
    private void Relay_FinishedPlaying_17() {
        // Speech 17 finishing plays speech 18.
        Relay_In_18();
    }
    
    private void Relay_In_17() {
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_17.In(logic_uScriptAct_PlaySpeech_inSpeechID_17, logic_uScriptAct_PlaySpeech_inPlayFrom_17, out logic_uScriptAct_PlaySpeech_SpeechDuration_17);
        }
        
    }
    
    private void Relay_FinishedPlaying_18() {
        // Speech 18 finishing plays speech 19.
        Relay_In_19();
    }
    
    private void Relay_In_18() {
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.In(logic_uScriptAct_PlaySpeech_inSpeechID_18, logic_uScriptAct_PlaySpeech_inPlayFrom_18, out logic_uScriptAct_PlaySpeech_SpeechDuration_18);
        }
        
    }
    
    private void Relay_FinishedPlaying_19() {
        // After the last trigger-side speech, the spawn position is read and the spawner is moved
        // there.
        Relay_In_24();
    }
    
    private void Relay_In_19() {
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.In(logic_uScriptAct_PlaySpeech_inSpeechID_19, logic_uScriptAct_PlaySpeech_inPlayFrom_19, out logic_uScriptAct_PlaySpeech_SpeechDuration_19);
        }
        
    }
    
    private void Relay_Set_20() {
        {
            // SetPlayerHP is copied in at call time, so the inspector value at the moment of
            // trigger entry is used.
            logic_uScriptAct_SetHP_inHP_20 = SetPlayerHP;
            logic_uScriptAct_SetHP_uScriptAct_SetHP_20.Set(logic_uScriptAct_SetHP_inHP_20);
            bool test = logic_uScriptAct_SetHP_uScriptAct_SetHP_20.Out;
            // The cutscene starts only when the HP node reports Out.
            if (test) {
                Relay_Activate_15();
            }
        }
    }
    
    private void Relay_In_23() {
        {
            List<GameObject> items = new List<GameObject>();;
            if (AnimSoundParticleSpawner_previous != AnimSoundParticleSpawner || !m_RegisteredForEvents){
                AnimSoundParticleSpawner_previous = AnimSoundParticleSpawner;
            }
            // A single-element target list holding the current AnimSoundParticleSpawner.
            items.Add(AnimSoundParticleSpawner);
            logic_uScriptAct_SetGameObjectPosition_Target_23 = items.ToArray();
            // Uses the position just stored by Relay_In_24, with AsOffset false.
            logic_uScriptAct_SetGameObjectPosition_Position_23 = local_25_UnityEngine_Vector3;
            logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_23.In(logic_uScriptAct_SetGameObjectPosition_Target_23, logic_uScriptAct_SetGameObjectPosition_Position_23, logic_uScriptAct_SetGameObjectPosition_AsOffset_23);
        }
        
    }
    
    private void Relay_In_24() {
        {
            if (AnimSoundParticleSpawnerPos_previous != AnimSoundParticleSpawnerPos || !m_RegisteredForEvents){
                AnimSoundParticleSpawnerPos_previous = AnimSoundParticleSpawnerPos;
            }
            // Read at call time, so moving or reassigning the source object before this point
            // changes where the spawner goes.
            logic_uScriptAct_GetPositionAndRotation_Target_24 = AnimSoundParticleSpawnerPos;
            logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_24.In(logic_uScriptAct_GetPositionAndRotation_Target_24, logic_uScriptAct_GetPositionAndRotation_GetLocal_24, out logic_uScriptAct_GetPositionAndRotation_Position_24, out logic_uScriptAct_GetPositionAndRotation_Rotation_24, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_24, out logic_uScriptAct_GetPositionAndRotation_Forward_24, out logic_uScriptAct_GetPositionAndRotation_Up_24, out logic_uScriptAct_GetPositionAndRotation_Right_24);
            // Stored here so that Relay_In_23 can use it. The rotation and direction outputs are
            // not used.
            local_25_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_24;
            bool test = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_24.Out;
            // The spawner is moved only when the position node reports Out.
            if (test) {
                Relay_In_23();
            }
        }
        
    }
    
    private void Relay_Deactivate_27() {
        // Runs on every inventory-loaded event from the master, not only the first one.
        logic_uScriptAct_DeactivateAllWeapon_uScriptAct_DeactivateAllWeapon_27.Deactivate();
    }
    
    private void Relay_In_28() {
        {
            // Displayed in the same call that starts speech 7. On Out, the second message follows
            // at once.
            logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_28.In(logic_uScriptAct_DisplayMessage_inSpeechID_28, logic_uScriptAct_DisplayMessage_TargetWidget_28, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_28, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_28, logic_uScriptAct_DisplayMessage_Duration_28);
            bool test = logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_28.Out;
            if (test) {
                Relay_In_29();
            }
        }
        
    }
    
    private void Relay_In_29() {
        {
            // Start and stop offsets are both set to (0.3, 0, 0), so this message does not move.
            logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_29 = local_30_UnityEngine_Vector3;
            logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_29 = local_30_UnityEngine_Vector3;
            logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_29.In(logic_uScriptAct_DisplayMessage_inSpeechID_29, logic_uScriptAct_DisplayMessage_TargetWidget_29, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_29, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_29, logic_uScriptAct_DisplayMessage_Duration_29);
        }
        
    }
    
    private void Relay_In_31() {
        {
            // Starts the half-second timer between the cutscene start and speech 17.
            logic_uScriptAct_Delay_uScriptAct_Delay_31.In(logic_uScriptAct_Delay_Duration_31);
            logic_uScriptAct_Delay_DrivenDelay_31 = true;
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_31.AfterDelay;
            if (test) {
                // Reached only if the node reports AfterDelay immediately; otherwise the Update
                // poll below fires speech 17.
                Relay_In_17();
            }
        }
        
    }
    
    private void Relay_DrivenDelay_31() {
        // Same polling rule as delay 11, leading to speech 17.
        logic_uScriptAct_Delay_DrivenDelay_31 = logic_uScriptAct_Delay_uScriptAct_Delay_31.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_31 && logic_uScriptAct_Delay_uScriptAct_Delay_31.AfterDelay ){
            Relay_In_17();
        }
    }
    
    private void Relay_Activate_32() {
        // All four bullet-time entries pass the same -1 duration field.
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_32.Activate(logic_uScriptAct_BulletTime_Duration_32);
    }
    
    private void Relay_Deactivate_32() {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_32.Deactivate(logic_uScriptAct_BulletTime_Duration_32);
    }
    
    private void Relay_Enable_32() {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_32.Enable(logic_uScriptAct_BulletTime_Duration_32);
    }
    
    private void Relay_Disable_32() {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_32.Disable(logic_uScriptAct_BulletTime_Duration_32);
    }
    
    private void Relay_FinishedPlaying_33() {
        // Speech 33 finishing re-enters delay 11, the same 5-second delay used after speech 8.
        // That delay leads to speech 10 again, and speech 10's finish leads back to speech 33.
        Relay_In_11();
    }
    
    private void Relay_In_33() {
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_33.In(logic_uScriptAct_PlaySpeech_inSpeechID_33, logic_uScriptAct_PlaySpeech_inPlayFrom_33, out logic_uScriptAct_PlaySpeech_SpeechDuration_33);
        }
        
    }
    
    private void Relay_InventoryWasLoaded_34() {
        // Weapons are deactivated whenever the master reports an inventory load, independently of
        // the trigger sequence.
        Relay_Deactivate_27();
    }
    
    private void Relay_Finished_73() {
    }
    
    private void Relay_In_73() {
        {
            // Only refreshes the mirror; the focus comes straight from Look.
            if (Look_previous != Look || !m_RegisteredForEvents){
                Look_previous = Look;
            }
            logic_uScriptAct_TweenLookAt_Focus_73 = Look;
            // Starts the tween toward Look with time 0. It then advances through the call in
            // Update each frame, and its Finished event ends the chain.
            logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_73.In(logic_uScriptAct_TweenLookAt_Focus_73, logic_uScriptAct_TweenLookAt_time_73);
        }
        
    }
    
}
