/*
 * Runs a lift platform as an event graph. A "MESSAGE_TOGGLE" custom event carrying a target
 * GameObject sends CLOSE_DOOR and waits Door_Close_Delay. It then uses HOTween to move the owner
 * to the target's world position, plays start and loop sounds, shakes, and switches the Colliders
 * and NearestCollider sets. On arrival it sends OPEN_DOOR, reverses those sets, and plays the stop
 * sound and end shake. A trigger on SetParentTrigger re-parents objects entering it under the
 * owner and detaches objects leaving it. Event handlers feed Relay_* methods, each loading one
 * node's inputs from shared fields and following its outputs, while Update resumes every delay and
 * for-each node.
 */
using System;
using Holoville.HOTween;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
public class Lift_Platform : uScriptLogic
{
   /// <summary>
   /// Gate read by Relay_In_65. A toggle request that passes the target comparison continues only
   /// while this is true. It starts true and is set by the owner's OnEnable and OnDisable behaviour
   /// events through Relay_True_63 and Relay_False_63. It is public, so other code or the inspector
   /// can also change it.
   /// </summary>
   public bool Enabled = true;
   /// <summary>
   /// Seconds handed to HOTween as the move duration each time Relay_StartHOT_0 runs. It is read at
   /// that moment, after the door delay, so a change made before the delay ends still applies to
   /// the current move.
   /// </summary>
   public float TransitionDuration;
   /// <summary>
   /// Objects switched on one by one through Relay_In_71 and Relay_TurnOn_74 when a move begins.
   /// They are switched off one by one through Relay_In_76 and Relay_TurnOff_75 after OPEN_DOOR is
   /// sent on arrival. The array is copied into a fresh list whenever a loop starts, so edits
   /// between moves are picked up.
   /// </summary>
   public UnityEngine.GameObject[] Colliders = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Seconds between sending CLOSE_DOOR and starting the move (Delay node 12). Example: with 2,
   /// the tween, start sound, start shake and collider changes begin about 2 s after the door
   /// event. IsMoving is already true during that wait.
   /// </summary>
   public float Door_Close_Delay;
   /// <summary>
   /// Played with loop set to true by node 28 once SoundStart reports Finished. It is stopped in
   /// Relay_In_33, which runs on both arrival and cancel.
   /// </summary>
   public UnityEngine.AudioClip LoopSound;
   /// <summary>
   /// Played once (loop false) by node 25 when the move starts. Its Finished event chains into
   /// LoopSound through Relay_Finished_25.
   /// </summary>
   public UnityEngine.AudioClip SoundStart;
   /// <summary>
   /// Played once by node 30 on arrival or cancel, right after the loop sound is stopped.
   /// </summary>
   public UnityEngine.AudioClip SoundStop;
   /// <summary>
   /// Strength of the 0.5 s shake (node 85) that starts 0.001 s after the loop shake is stopped at
   /// the end of a move.
   /// </summary>
   public float ShakeStrengthEnd;
   /// <summary>
   /// Strength of node 83's shake. That shake is given a fixed 1000 s duration, starts 0.5 s after
   /// the start shake, and is stopped explicitly in Relay_In_87 when the move ends or is canceled.
   /// </summary>
   public float ShakeStrengthLOOP;
   /// <summary>
   /// Strength of node 79's 0.5 s shake, fired together with SoundStart when the move begins.
   /// </summary>
   public float ShakeStrengthStart;
   /// <summary>
   /// Handed as a whole array to the ToggleGameObjectNearestPlayer node. DeactivateAll is called
   /// when the move begins and TurnOn after OPEN_DOOR on arrival. Which entries TurnOn affects is
   /// decided inside that node.
   /// </summary>
   public UnityEngine.GameObject[] NearestCollider = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Object whose trigger enter and exit events drive re-parenting, and whose MeshRenderer is
   /// switched off at level start. If it lacks uScript_TriggersCustom or uScript_Global, the hook
   /// methods add them. Reassigning it is detected by comparing it with SetParentTrigger_previous.
   /// </summary>
   public UnityEngine.GameObject SetParentTrigger;
   /// <summary>
   /// The SetParentTrigger that listeners are currently attached to. The hook methods detach from
   /// this object before attaching to the new value, so events from an old trigger stop reaching
   /// the graph.
   /// </summary>
   private UnityEngine.GameObject SetParentTrigger_previous;

   /// <summary>
   /// Set by SetParent and copied into the owner_Connection fields by SyncUnityHooks. It is the
   /// object that is moved, measured, plays the sounds and receives entering objects as children.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until Start or OnEnable has run, and false again after OnDisable. While false, every
   /// "|| !m_RegisteredForEvents" test passes, so the hook methods rebind everything. While true,
   /// only references that changed are rebound.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Owner as the source of custom events. It is filled only while null or unregistered, and
   /// Instance_OnCustomEventGameObject_3 is subscribed on its uScript_CustomEventGameObject.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_10 = null;
   /// <summary>
   /// Owner whose world position Relay_In_18 measures for the distance check.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_19 = null;
   /// <summary>
   /// Owner that HOTween moves in Relay_StartHOT_0.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_23 = null;
   /// <summary>
   /// Owner that all three PlaySound nodes play on; each play call wraps it in a one-element target
   /// array.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_27 = null;
   /// <summary>
   /// Owner used by Relay_In_56 as the new parent for objects entering the trigger.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_52 = null;
   /// <summary>
   /// Owner whose uScript_BehaviorCustom events are subscribed. Of those events, only enable and
   /// disable change state here.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_68 = null;

   // Local Variables.
   private string local_61_System_String = string.Empty;
   /// <summary>
   /// Layer number compared with the entering or leaving object's layer in Relay_In_59. When they
   /// are equal, that object's parent is re-parented instead of the object itself.
   /// </summary>
   private int local_EnemyTriggerCollider_System_Int32 = (int)16;
   /// <summary>
   /// World position of owner_Connection_19, captured in Relay_In_18. It is point B of the distance
   /// check.
   /// </summary>
   private UnityEngine.Vector3 local_ParentLocation_UnityEngine_Vector3 = new UnityEngine.Vector3( (float)0, (float)0, (float)0 );
   /// <summary>
   /// Used both as the start and end shake duration and as the wait in Delay node 81 before the
   /// loop shake. With 0.5, the loop shake begins just as the start shake's duration runs out.
   /// </summary>
   private float local_ShakeDurationStartStop_System_Single = (float)0.5;
   /// <summary>
   /// World position of the requested target, captured in Relay_In_5. It is the single point of the
   /// tween path and point A of the distance check. It is captured when the request is accepted, so
   /// moving the target during the door delay does not change where the lift goes.
   /// </summary>
   private UnityEngine.Vector3 local_TargetLocation_UnityEngine_Vector3 = new UnityEngine.Vector3( (float)0, (float)0, (float)0 );
   /// <summary>
   /// Distance from Relay_In_17, compared against 1 in Relay_In_22.
   /// </summary>
   private float local_21_System_Single = (float)0;
   /// <summary>
   /// Layer integer of the object that last entered or left the trigger, read by Relay_In_59.
   /// </summary>
   private int local_60_System_Int32 = (int)0;
   /// <summary>
   /// True from the door delay's Immediate output until the tween finishes or is canceled.
   /// Relay_In_8 starts a new move only while this is false, so requests arriving mid-move are held
   /// back.
   /// </summary>
   private bool local_IsMoving_System_Boolean = (bool)false;
   /// <summary>
   /// Target of the last request that reached Relay_In_39. Relay_In_41 drops requests whose target
   /// matches it. It starts null, so the first toggle's target differs from it.
   /// </summary>
   private UnityEngine.GameObject local_Stored_Target_UnityEngine_GameObject = null;
   /// <summary>
   /// Every *_previous twin in this class only mirrors its local. The hook and relay methods copy
   /// the current value in, and nothing else reads these twins.
   /// </summary>
   private UnityEngine.GameObject local_Stored_Target_UnityEngine_GameObject_previous = null;
   /// <summary>
   /// Latest GameObject received as EventData by any custom event on the owner. It is written
   /// before the event name is checked, and it stays set while a move blocks the request.
   /// </summary>
   private UnityEngine.GameObject local_TargetLocation_UnityEngine_GameObject = null;
   private UnityEngine.GameObject local_TargetLocation_UnityEngine_GameObject_previous = null;
   /// <summary>
   /// Object that Relay_In_47 re-parents. It is either the entering or leaving object itself, or
   /// its parent when that object is on layer 16.
   /// </summary>
   private UnityEngine.GameObject local_Target_UnityEngine_GameObject = null;
   private UnityEngine.GameObject local_Target_UnityEngine_GameObject_previous = null;
   /// <summary>
   /// Object reported by the most recent enter or exit event of SetParentTrigger.
   /// </summary>
   private UnityEngine.GameObject local_EnteringLeavingGameObject_UnityEngine_GameObject = null;
   private UnityEngine.GameObject local_EnteringLeavingGameObject_UnityEngine_GameObject_previous = null;
   /// <summary>
   /// New parent for Target: the owner when an object enters, and the null held by Value_54 when an
   /// object leaves.
   /// </summary>
   private UnityEngine.GameObject local_ParentTarget_UnityEngine_GameObject = null;
   private UnityEngine.GameObject local_ParentTarget_UnityEngine_GameObject_previous = null;
   /// <summary>
   /// Current element handed out by either for-each node. Both loops write to this one field, so
   /// each toggle node acts on whichever loop stepped last.
   /// </summary>
   private UnityEngine.GameObject local_73_UnityEngine_GameObject = null;
   private UnityEngine.GameObject local_73_UnityEngine_GameObject_previous = null;

   // Default settings if none are specified.
   private UnityEngine.GameObject logic_uScriptAct_HOTMove_inTarget_0 = null;
   /// <summary>
   /// Tween node reused for every move. Awake hooks its CanceledOut and FinishedOut events, which
   /// end the move.
   /// </summary>
   private uScriptAct_HOTMove logic_uScriptAct_HOTMove_uScriptAct_HOTMove_0 = new uScriptAct_HOTMove( );
   private UnityEngine.Vector3[] logic_uScriptAct_HOTMove_inPath_0 = new UnityEngine.Vector3 []{};
   /// <summary>
   /// HOTween ease passed on every start and stop call. The move accelerates and decelerates
   /// cubically.
   /// </summary>
   private EaseType logic_uScriptAct_HOTMove_inEasyType_0 = EaseType.EaseInOutCubic;
   private float logic_uScriptAct_HOTMove_inDuration_0 = (float)0;
   /// <summary>
   /// Loops 0 and Relative false are never reassigned in this class. Each move therefore runs once
   /// toward the absolute world position in the path.
   /// </summary>
   private int logic_uScriptAct_HOTMove_inLoops_0 = (int)0;
   private bool logic_uScriptAct_HOTMove_inRelative_0 = (bool)false;
   private bool logic_uScriptAct_HOTMove_Out_0 = true;
   private bool logic_uScriptAct_SetBool_Target_2 = (bool)false;
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_2 = new uScriptAct_SetBool( );
   private bool logic_uScriptAct_SetBool_SetTrue_2 = true;
   private bool logic_uScriptAct_SetBool_SetFalse_2 = true;
   private bool logic_uScriptAct_SetBool_Out_2 = true;
   private UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_5 = null;
   private uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_5 = new uScriptAct_GetPositionAndRotation( );
   private bool logic_uScriptAct_GetPositionAndRotation_GetLocal_5 = (bool)false;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_5;
   private UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_5;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_5;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_5;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_5;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_5;
   private bool logic_uScriptAct_GetPositionAndRotation_Out_5 = true;
   private bool logic_uScriptCon_CompareBool_Bool_8 = (bool)false;
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8 = new uScriptCon_CompareBool( );
   private bool logic_uScriptCon_CompareBool_True_8 = true;
   private bool logic_uScriptCon_CompareBool_False_8 = true;
   private uScriptCustomEvent.SendGroup logic_uScriptAct_SendCustomEvent_sendGroup_11;
   /// <summary>
   /// Event broadcast through node 11 after the distance check passes and before the door delay.
   /// sendGroup_11 and EventSender_11 keep their default values.
   /// </summary>
   private string logic_uScriptAct_SendCustomEvent_EventName_11 = "CLOSE_DOOR";
   private UnityEngine.GameObject logic_uScriptAct_SendCustomEvent_EventSender_11 = null;
   private uScriptAct_SendCustomEvent logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_11 = new uScriptAct_SendCustomEvent( );
   private bool logic_uScriptAct_SendCustomEvent_Out_11 = true;
   private float logic_uScriptAct_Delay_Duration_12 = (float)0;
   private bool logic_uScriptAct_Delay_Immediate_12 = true;
   private bool logic_uScriptAct_Delay_AfterDelay_12 = true;
   private bool logic_uScriptAct_Delay_DrivenDelay_12 = (bool)false;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
   private uScriptCustomEvent.SendGroup logic_uScriptAct_SendCustomEvent_sendGroup_16;
   /// <summary>
   /// Event broadcast through node 16 on arrival only. Relay_SendCustomEvent_16 is called only from
   /// Relay_FinishedOut_0, so a canceled move sends nothing.
   /// </summary>
   private string logic_uScriptAct_SendCustomEvent_EventName_16 = "OPEN_DOOR";
   private UnityEngine.GameObject logic_uScriptAct_SendCustomEvent_EventSender_16 = null;
   private uScriptAct_SendCustomEvent logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_16 = new uScriptAct_SendCustomEvent( );
   private bool logic_uScriptAct_SendCustomEvent_Out_16 = true;
   private float logic_uScriptAct_GetVector3Distance_Distance_17;
   private UnityEngine.Vector3 logic_uScriptAct_GetVector3Distance_A_17 = new UnityEngine.Vector3( );
   private UnityEngine.Vector3 logic_uScriptAct_GetVector3Distance_B_17 = new UnityEngine.Vector3( );
   private uScriptAct_GetVector3Distance logic_uScriptAct_GetVector3Distance_uScriptAct_GetVector3Distance_17 = new uScriptAct_GetVector3Distance( );
   private bool logic_uScriptAct_GetVector3Distance_Out_17 = true;
   private UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_18 = null;
   private uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_18 = new uScriptAct_GetPositionAndRotation( );
   private bool logic_uScriptAct_GetPositionAndRotation_GetLocal_18 = (bool)false;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_18;
   private UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_18;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_18;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_18;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_18;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_18;
   private bool logic_uScriptAct_GetPositionAndRotation_Out_18 = true;
   private float logic_uScriptCon_CompareFloat_A_22 = (float)0;
   /// <summary>
   /// Distance threshold: a move starts only when target and owner are more than 1 unit apart. A
   /// distance of exactly 1 or less ends the chain without sending CLOSE_DOOR.
   /// </summary>
   private float logic_uScriptCon_CompareFloat_B_22 = (float)1;
   private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_22 = new uScriptCon_CompareFloat( );
   private bool logic_uScriptCon_CompareFloat_GreaterThan_22 = true;
   private bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_22 = true;
   private bool logic_uScriptCon_CompareFloat_EqualTo_22 = true;
   private bool logic_uScriptCon_CompareFloat_NotEqualTo_22 = true;
   private bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_22 = true;
   private bool logic_uScriptCon_CompareFloat_LessThan_22 = true;
   private UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_25 = null;
   private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_25 = new UnityEngine.GameObject []{};
   private float logic_uScriptAct_PlaySound_volume_25 = (float)1;
   private bool logic_uScriptAct_PlaySound_loop_25 = (bool)false;
   private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25 = new uScriptAct_PlaySound( );
   private bool logic_uScriptAct_PlaySound_Out_25 = true;
   private UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_28 = null;
   private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_28 = new UnityEngine.GameObject []{};
   private float logic_uScriptAct_PlaySound_volume_28 = (float)1;
   /// <summary>
   /// Only node 28 is set to repeat. Nodes 25 and 30 play their clips once.
   /// </summary>
   private bool logic_uScriptAct_PlaySound_loop_28 = (bool)true;
   private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_28 = new uScriptAct_PlaySound( );
   private bool logic_uScriptAct_PlaySound_Out_28 = true;
   private UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_30 = null;
   private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_30 = new UnityEngine.GameObject []{};
   private float logic_uScriptAct_PlaySound_volume_30 = (float)1;
   private bool logic_uScriptAct_PlaySound_loop_30 = (bool)false;
   private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_30 = new uScriptAct_PlaySound( );
   private bool logic_uScriptAct_PlaySound_Out_30 = true;
   private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_32 = new uScriptAct_Passthrough( );
   private bool logic_uScriptAct_Passthrough_Out_32 = true;
   private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_33 = new uScriptAct_Passthrough( );
   private bool logic_uScriptAct_Passthrough_Out_33 = true;
   private bool logic_uScriptAct_SetBool_Target_37 = (bool)false;
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_37 = new uScriptAct_SetBool( );
   private bool logic_uScriptAct_SetBool_SetTrue_37 = true;
   private bool logic_uScriptAct_SetBool_SetFalse_37 = true;
   private bool logic_uScriptAct_SetBool_Out_37 = true;
   private UnityEngine.GameObject logic_uScriptAct_SetGameObject_Value_39 = null;
   private UnityEngine.GameObject logic_uScriptAct_SetGameObject_TargetGameObject_39 = null;
   private uScriptAct_SetGameObject logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_39 = new uScriptAct_SetGameObject( );
   private bool logic_uScriptAct_SetGameObject_Out_39 = true;
   private UnityEngine.GameObject logic_uScriptCon_CompareGameObjects_A_41 = null;
   private UnityEngine.GameObject logic_uScriptCon_CompareGameObjects_B_41 = null;
   private bool logic_uScriptCon_CompareGameObjects_CompareByTag_41 = (bool)false;
   private bool logic_uScriptCon_CompareGameObjects_CompareByName_41 = (bool)false;
   private bool logic_uScriptCon_CompareGameObjects_ReportNull_41 = (bool)true;
   private uScriptCon_CompareGameObjects logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_41 = new uScriptCon_CompareGameObjects( );
   private bool logic_uScriptCon_CompareGameObjects_Same_41 = true;
   private bool logic_uScriptCon_CompareGameObjects_Different_41 = true;
   private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_42 = new uScriptAct_Passthrough( );
   private bool logic_uScriptAct_Passthrough_Out_42 = true;
   /// <summary>
   /// Short wait before the target recheck in Relay_In_41, started whenever IsMoving is set. After
   /// arrival this recheck is what starts a request that arrived mid-move.
   /// </summary>
   private float logic_uScriptAct_Delay_Duration_43 = (float)0.01;
   private bool logic_uScriptAct_Delay_Immediate_43 = true;
   private bool logic_uScriptAct_Delay_AfterDelay_43 = true;
   private bool logic_uScriptAct_Delay_DrivenDelay_43 = (bool)false;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_43 = new uScriptAct_Delay( );
   private UnityEngine.GameObject[] logic_uScriptAct_SetParent_Target_47 = new UnityEngine.GameObject []{};
   private UnityEngine.GameObject logic_uScriptAct_SetParent_Parent_47 = null;
   private uScriptAct_SetParent logic_uScriptAct_SetParent_uScriptAct_SetParent_47 = new uScriptAct_SetParent( );
   private bool logic_uScriptAct_SetParent_Out_47 = true;
   private UnityEngine.GameObject logic_uScriptAct_GetParent_Target_48 = null;
   private UnityEngine.GameObject logic_uScriptAct_GetParent_Parent_48;
   private uScriptAct_GetParent logic_uScriptAct_GetParent_uScriptAct_GetParent_48 = new uScriptAct_GetParent( );
   private bool logic_uScriptAct_GetParent_Out_48 = true;
   private UnityEngine.GameObject logic_uScriptAct_SetGameObject_Value_54 = null;
   private UnityEngine.GameObject logic_uScriptAct_SetGameObject_TargetGameObject_54 = null;
   private uScriptAct_SetGameObject logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_54 = new uScriptAct_SetGameObject( );
   private bool logic_uScriptAct_SetGameObject_Out_54 = true;
   private UnityEngine.GameObject logic_uScriptAct_SetGameObject_Value_55 = null;
   private UnityEngine.GameObject logic_uScriptAct_SetGameObject_TargetGameObject_55 = null;
   private uScriptAct_SetGameObject logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_55 = new uScriptAct_SetGameObject( );
   private bool logic_uScriptAct_SetGameObject_Out_55 = true;
   private UnityEngine.GameObject logic_uScriptAct_SetGameObject_Value_56 = null;
   private UnityEngine.GameObject logic_uScriptAct_SetGameObject_TargetGameObject_56 = null;
   private uScriptAct_SetGameObject logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_56 = new uScriptAct_SetGameObject( );
   private bool logic_uScriptAct_SetGameObject_Out_56 = true;
   private UnityEngine.GameObject logic_uScriptAct_GetGameObjectLayer_gameObject_58 = null;
   private UnityEngine.LayerMask logic_uScriptAct_GetGameObjectLayer_outLayer_58;
   private int logic_uScriptAct_GetGameObjectLayer_outLayerInteger_58;
   private uScriptAct_GetGameObjectLayer logic_uScriptAct_GetGameObjectLayer_uScriptAct_GetGameObjectLayer_58 = new uScriptAct_GetGameObjectLayer( );
   private bool logic_uScriptAct_GetGameObjectLayer_Out_58 = true;
   private int logic_uScriptCon_CompareInt_A_59 = (int)0;
   private int logic_uScriptCon_CompareInt_B_59 = (int)0;
   private uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_59 = new uScriptCon_CompareInt( );
   private bool logic_uScriptCon_CompareInt_GreaterThan_59 = true;
   private bool logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_59 = true;
   private bool logic_uScriptCon_CompareInt_EqualTo_59 = true;
   private bool logic_uScriptCon_CompareInt_NotEqualTo_59 = true;
   private bool logic_uScriptCon_CompareInt_LessThanOrEqualTo_59 = true;
   private bool logic_uScriptCon_CompareInt_LessThan_59 = true;
   private string logic_uScriptCon_CompareString_A_62 = string.Empty;
   /// <summary>
   /// Only custom events with exactly this name reach the target comparison. Other names still
   /// overwrite the stored target object in Relay_OnCustomEventGameObject_3.
   /// </summary>
   private string logic_uScriptCon_CompareString_B_62 = "MESSAGE_TOGGLE";
   private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_62 = new uScriptCon_CompareString( );
   private bool logic_uScriptCon_CompareString_Same_62 = true;
   private bool logic_uScriptCon_CompareString_Different_62 = true;
   private bool logic_uScriptAct_SetBool_Target_63 = (bool)false;
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_63 = new uScriptAct_SetBool( );
   private bool logic_uScriptAct_SetBool_SetTrue_63 = true;
   private bool logic_uScriptAct_SetBool_SetFalse_63 = true;
   private bool logic_uScriptAct_SetBool_Out_63 = true;
   private bool logic_uScriptCon_CompareBool_Bool_65 = (bool)false;
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_65 = new uScriptCon_CompareBool( );
   private bool logic_uScriptCon_CompareBool_True_65 = true;
   private bool logic_uScriptCon_CompareBool_False_65 = true;
   private uScriptAct_ForEachListGameObjectAuto logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_71 = new uScriptAct_ForEachListGameObjectAuto( );
   private UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_71 = new UnityEngine.GameObject []{};
   private UnityEngine.GameObject logic_uScriptAct_ForEachListGameObjectAuto_go_71;
   private int logic_uScriptAct_ForEachListGameObjectAuto_currentIndex_71;
   private bool logic_uScriptAct_ForEachListGameObjectAuto_Immediate_71 = true;
   private bool logic_uScriptAct_ForEachListGameObjectAuto_Driven_71 = (bool)false;
   private bool logic_uScriptAct_ForEachListGameObjectAuto_Done_71 = true;
   private bool logic_uScriptAct_ForEachListGameObjectAuto_Iteration_71 = true;
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_74 = new UnityEngine.GameObject []{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_74 = (bool)false;
   private bool logic_uScriptAct_ToggleGameObject_Out_74 = true;
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_75 = (bool)false;
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_75 = new UnityEngine.GameObject []{};
   private bool logic_uScriptAct_ToggleGameObject_Out_75 = true;
   private uScriptAct_ForEachListGameObjectAuto logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_76 = new uScriptAct_ForEachListGameObjectAuto( );
   private UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_76 = new UnityEngine.GameObject []{};
   private UnityEngine.GameObject logic_uScriptAct_ForEachListGameObjectAuto_go_76;
   private int logic_uScriptAct_ForEachListGameObjectAuto_currentIndex_76;
   private bool logic_uScriptAct_ForEachListGameObjectAuto_Immediate_76 = true;
   private bool logic_uScriptAct_ForEachListGameObjectAuto_Driven_76 = (bool)false;
   private bool logic_uScriptAct_ForEachListGameObjectAuto_Done_76 = true;
   private bool logic_uScriptAct_ForEachListGameObjectAuto_Iteration_76 = true;
   private float logic_uScriptAct_EarthQuake_Duration_79 = (float)0;
   private float logic_uScriptAct_EarthQuake_Strength_79 = (float)0;
   private uScriptAct_EarthQuake logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_79 = new uScriptAct_EarthQuake( );
   private bool logic_uScriptAct_EarthQuake_Out_79 = true;
   private float logic_uScriptAct_Delay_Duration_81 = (float)0;
   private bool logic_uScriptAct_Delay_Immediate_81 = true;
   private bool logic_uScriptAct_Delay_AfterDelay_81 = true;
   private bool logic_uScriptAct_Delay_DrivenDelay_81 = (bool)false;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_81 = new uScriptAct_Delay( );
   /// <summary>
   /// Duration of the loop shake. The shake is normally ended by Relay_Stop_83 on arrival or cancel
   /// rather than by running out.
   /// </summary>
   private float logic_uScriptAct_EarthQuake_Duration_83 = (float)1000;
   private float logic_uScriptAct_EarthQuake_Strength_83 = (float)0;
   private uScriptAct_EarthQuake logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_83 = new uScriptAct_EarthQuake( );
   private bool logic_uScriptAct_EarthQuake_Out_83 = true;
   private float logic_uScriptAct_EarthQuake_Duration_85 = (float)0;
   private float logic_uScriptAct_EarthQuake_Strength_85 = (float)0;
   private uScriptAct_EarthQuake logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_85 = new uScriptAct_EarthQuake( );
   private bool logic_uScriptAct_EarthQuake_Out_85 = true;
   private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_87 = new uScriptAct_Passthrough( );
   private bool logic_uScriptAct_Passthrough_Out_87 = true;
   /// <summary>
   /// Near-zero wait between stopping the loop shake and starting the end shake, so the end shake
   /// starts on a later Update pass.
   /// </summary>
   private float logic_uScriptAct_Delay_Duration_88 = (float)0.001;
   private bool logic_uScriptAct_Delay_Immediate_88 = true;
   private bool logic_uScriptAct_Delay_AfterDelay_88 = true;
   private bool logic_uScriptAct_Delay_DrivenDelay_88 = (bool)false;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_88 = new uScriptAct_Delay( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObjectNearestPlayer_Target_89 = new UnityEngine.GameObject []{};
   private uScriptAct_ToggleGameObjectNearestPlayer logic_uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89 = new uScriptAct_ToggleGameObjectNearestPlayer( );
   private bool logic_uScriptAct_ToggleGameObjectNearestPlayer_Out_89 = true;
   private string event_UnityEngine_GameObject_EventName_3 = string.Empty;
   private UnityEngine.GameObject event_UnityEngine_GameObject_Sender_3 = null;
   private UnityEngine.GameObject event_UnityEngine_GameObject_EventData_3 = null;
   /// <summary>
   /// Value written to SetParentTrigger's MeshRenderer.enabled by the Set_Refresh method.
   /// Relay_False_37 sets it false at level start.
   /// </summary>
   private bool property_enabled_Detox_ScriptEditor_Parameter_enabled_35 = (bool)false;
   /// <summary>
   /// Pushes the field onto SetParentTrigger's MeshRenderer; if that object has no MeshRenderer,
   /// nothing changes. SetParentTrigger itself is dereferenced without a check, so it has to be
   /// assigned before level start fires.
   /// </summary>
   private void property_enabled_Detox_ScriptEditor_Parameter_enabled_35_Set_Refresh()
   {
      var temp_38 = SetParentTrigger.GetComponent<UnityEngine.MeshRenderer>();
      if (null != temp_38)
      {
         temp_38.enabled = property_enabled_Detox_ScriptEditor_Parameter_enabled_35;
      }
   }
   /// <summary>
   /// Reads the renderer's enabled state back, returning false when SetParentTrigger has no
   /// MeshRenderer.
   /// </summary>
   private bool property_enabled_Detox_ScriptEditor_Parameter_enabled_35_Get_Refresh()
   {
      var temp_38 = SetParentTrigger.GetComponent<UnityEngine.MeshRenderer>();
      if (null != temp_38)
      {
         return temp_38.enabled;
      }
      return false;
   }

   /// <summary>
   /// GameObject reported by the owner's last behaviour event. None of the relays read it.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_67;
   private int event_UnityEngine_GameObject_TimesToTrigger_67 = 0;
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_69;
   /// <summary>
   /// Layer mask assigned to the trigger component whenever listeners are bound to
   /// SetParentTrigger. It is kept here as the raw integer cast to LayerMask.
   /// </summary>
   private UnityEngine.LayerMask event_UnityEngine_GameObject_LayerMask_69 = (UnityEngine.LayerMask)1073807360;
   private int event_UnityEngine_GameObject_TimesToTrigger_69 = 0;

   public Lift_Platform()
   {
   }

   /// <summary>
   /// Binds the graph to scene components. It moves trigger and level-start listeners to the
   /// current SetParentTrigger, fills the owner_Connection fields from parentGameObject, and
   /// subscribes the owner's custom-event and behaviour events. Missing components are added with
   /// AddComponent, so each subscription has an object to attach to. Start calls it.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      // Copies the local into its previous twin; no listener depends on these locals.
      if ( local_TargetLocation_UnityEngine_GameObject_previous != local_TargetLocation_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_TargetLocation_UnityEngine_GameObject_previous = local_TargetLocation_UnityEngine_GameObject;
      }

      if ( local_Stored_Target_UnityEngine_GameObject_previous != local_Stored_Target_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_Stored_Target_UnityEngine_GameObject_previous = local_Stored_Target_UnityEngine_GameObject;
      }

      // Runs when SetParentTrigger was reassigned or on an unregistered pass. It detaches from the
      // old object first, so that object's enter, exit and start events stop reaching this graph,
      // then attaches to the new one.
      if ( SetParentTrigger_previous != SetParentTrigger || !m_RegisteredForEvents )
      {
         if ( null != SetParentTrigger_previous )
         {
            var instance_SetParentTrigger_69 = SetParentTrigger_previous.GetComponent<uScript_TriggersCustom>();
            if ( null != instance_SetParentTrigger_69 )
            {
               instance_SetParentTrigger_69.OnEnterTrigger -= Instance_OnEnterTrigger_69;
               instance_SetParentTrigger_69.OnExitTrigger -= Instance_OnExitTrigger_69;
            }

            var instance_SetParentTrigger_36 = SetParentTrigger_previous.GetComponent<uScript_Global>();
            if ( null != instance_SetParentTrigger_36 )
            {
               instance_SetParentTrigger_36.uScriptStart -= Instance_uScriptStart_36;
               instance_SetParentTrigger_36.uScriptLateStart -= Instance_uScriptLateStart_36;
            }
         }

         SetParentTrigger_previous = SetParentTrigger;
         // With a null SetParentTrigger the trigger stays unbound. SetParentTrigger_previous is
         // still updated, so a later assignment is detected on the next pass.
         if ( null != SetParentTrigger )
         {
            var instance_SetParentTrigger_69 = SetParentTrigger.GetComponent<uScript_TriggersCustom>();
            if ( null == instance_SetParentTrigger_69 )
            {
               // Adds the trigger component if it is missing, then sets its trigger count and
               // layer mask before the second lookup subscribes.
               instance_SetParentTrigger_69 = SetParentTrigger.AddComponent<uScript_TriggersCustom>();
            }
            if ( null != instance_SetParentTrigger_69 )
            {
               instance_SetParentTrigger_69.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_69;
            }
            if ( null != instance_SetParentTrigger_69 )
            {
               instance_SetParentTrigger_69.LayerMask = event_UnityEngine_GameObject_LayerMask_69;
            }

            // The second lookup finds the component configured just above. Enter and exit events
            // go to Instance_OnEnterTrigger_69 and Instance_OnExitTrigger_69.
            var instance_SetParentTrigger_69_ = SetParentTrigger.GetComponent<uScript_TriggersCustom>();
            if ( null == instance_SetParentTrigger_69_ )
            {
               instance_SetParentTrigger_69_ = SetParentTrigger.AddComponent<uScript_TriggersCustom>();
            }
            if ( null != instance_SetParentTrigger_69_ )
            {
               instance_SetParentTrigger_69_.OnEnterTrigger += Instance_OnEnterTrigger_69;
               instance_SetParentTrigger_69_.OnExitTrigger += Instance_OnExitTrigger_69;
            }

            // uScript_Global on the same object supplies level start. Its uScriptStart event hides
            // the trigger's mesh through Relay_False_37.
            var instance_SetParentTrigger_36 = SetParentTrigger.GetComponent<uScript_Global>();
            if ( null == instance_SetParentTrigger_36 )
            {
               instance_SetParentTrigger_36 = SetParentTrigger.AddComponent<uScript_Global>();
            }
            if ( null != instance_SetParentTrigger_36 )
            {
               instance_SetParentTrigger_36.uScriptStart += Instance_uScriptStart_36;
               instance_SetParentTrigger_36.uScriptLateStart += Instance_uScriptLateStart_36;
            }
         }
      }

      if ( local_Target_UnityEngine_GameObject_previous != local_Target_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_Target_UnityEngine_GameObject_previous = local_Target_UnityEngine_GameObject;
      }

      if ( local_EnteringLeavingGameObject_UnityEngine_GameObject_previous != local_EnteringLeavingGameObject_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_EnteringLeavingGameObject_UnityEngine_GameObject_previous = local_EnteringLeavingGameObject_UnityEngine_GameObject;
      }

      if ( local_ParentTarget_UnityEngine_GameObject_previous != local_ParentTarget_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_ParentTarget_UnityEngine_GameObject_previous = local_ParentTarget_UnityEngine_GameObject;
      }

      if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
      }

      // Filled only while null or unregistered. If parentGameObject is still null here, the
      // owner's custom events stay unsubscribed until a later pass finds it set.
      if ( ( null == owner_Connection_10 ) || !m_RegisteredForEvents )
      {
         owner_Connection_10 = parentGameObject;
         if ( null != owner_Connection_10 )
         {
            var instance_owner_Connection_10 = owner_Connection_10.GetComponent<uScript_CustomEventGameObject>();
            if ( null == instance_owner_Connection_10 )
            {
               instance_owner_Connection_10 = owner_Connection_10.AddComponent<uScript_CustomEventGameObject>();
            }
            if ( null != instance_owner_Connection_10 )
            {
               instance_owner_Connection_10.OnCustomEventGameObject += Instance_OnCustomEventGameObject_3;
            }
         }
      }

      // These owner connections only need the reference for later relays; they carry no events.
      if ( ( null == owner_Connection_19 ) || !m_RegisteredForEvents )
      {
         owner_Connection_19 = parentGameObject;
      }

      if ( ( null == owner_Connection_23 ) || !m_RegisteredForEvents )
      {
         owner_Connection_23 = parentGameObject;
      }

      if ( ( null == owner_Connection_27 ) || !m_RegisteredForEvents )
      {
         owner_Connection_27 = parentGameObject;
      }

      if ( ( null == owner_Connection_52 ) || !m_RegisteredForEvents )
      {
         owner_Connection_52 = parentGameObject;
      }

      // Binds the owner's behaviour component. OnEnable and OnDisable drive Enabled, and the other
      // six events are subscribed but lead to empty relays.
      if ( ( null == owner_Connection_68 ) || !m_RegisteredForEvents )
      {
         owner_Connection_68 = parentGameObject;
         if ( null != owner_Connection_68 )
         {
            var instance_owner_Connection_68 = owner_Connection_68.GetComponent<uScript_BehaviorCustom>();
            if ( null == instance_owner_Connection_68 )
            {
               instance_owner_Connection_68 = owner_Connection_68.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != instance_owner_Connection_68 )
            {
               instance_owner_Connection_68.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_67;
            }

            var instance_owner_Connection_68_ = owner_Connection_68.GetComponent<uScript_BehaviorCustom>();
            if ( null == instance_owner_Connection_68_ )
            {
               instance_owner_Connection_68_ = owner_Connection_68.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != instance_owner_Connection_68_ )
            {
               instance_owner_Connection_68_.OnMessageOn += Instance_OnMessageOn_67;
               instance_owner_Connection_68_.OnMessageOff += Instance_OnMessageOff_67;
               instance_owner_Connection_68_.OnMessageToggle += Instance_OnMessageToggle_67;
               instance_owner_Connection_68_.OnMessageOneShot += Instance_OnMessageOneShot_67;
               instance_owner_Connection_68_.OnTriggerEnter += Instance_OnTriggerEnter_67;
               instance_owner_Connection_68_.OnTriggerLeave += Instance_OnTriggerLeave_67;
               instance_owner_Connection_68_.OnEnable += Instance_OnEnable_67;
               instance_owner_Connection_68_.OnDisable += Instance_OnDisable_67;
            }
         }
      }
   }

   /// <summary>
   /// Same trigger rebinding as SyncUnityHooks, called from OnEnable, but it never assigns
   /// owner_Connection fields. It resubscribes to owner components only while unregistered and only
   /// if the connection is already set. If it runs before SyncUnityHooks has filled the
   /// connections, owner events are left for SyncUnityHooks.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ( local_TargetLocation_UnityEngine_GameObject_previous != local_TargetLocation_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_TargetLocation_UnityEngine_GameObject_previous = local_TargetLocation_UnityEngine_GameObject;
      }

      if ( local_Stored_Target_UnityEngine_GameObject_previous != local_Stored_Target_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_Stored_Target_UnityEngine_GameObject_previous = local_Stored_Target_UnityEngine_GameObject;
      }

      if ( SetParentTrigger_previous != SetParentTrigger || !m_RegisteredForEvents )
      {
         if ( null != SetParentTrigger_previous )
         {
            var instance_SetParentTrigger_69 = SetParentTrigger_previous.GetComponent<uScript_TriggersCustom>();
            if ( null != instance_SetParentTrigger_69 )
            {
               instance_SetParentTrigger_69.OnEnterTrigger -= Instance_OnEnterTrigger_69;
               instance_SetParentTrigger_69.OnExitTrigger -= Instance_OnExitTrigger_69;
            }

            var instance_SetParentTrigger_36 = SetParentTrigger_previous.GetComponent<uScript_Global>();
            if ( null != instance_SetParentTrigger_36 )
            {
               instance_SetParentTrigger_36.uScriptStart -= Instance_uScriptStart_36;
               instance_SetParentTrigger_36.uScriptLateStart -= Instance_uScriptLateStart_36;
            }
         }

         // Recorded even when the new value is null, so the next pass sees no change.
         SetParentTrigger_previous = SetParentTrigger;
         if ( null != SetParentTrigger )
         {
            var instance_SetParentTrigger_69 = SetParentTrigger.GetComponent<uScript_TriggersCustom>();
            if ( null == instance_SetParentTrigger_69 )
            {
               instance_SetParentTrigger_69 = SetParentTrigger.AddComponent<uScript_TriggersCustom>();
            }
            if ( null != instance_SetParentTrigger_69 )
            {
               instance_SetParentTrigger_69.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_69;
            }
            if ( null != instance_SetParentTrigger_69 )
            {
               instance_SetParentTrigger_69.LayerMask = event_UnityEngine_GameObject_LayerMask_69;
            }

            var instance_SetParentTrigger_69_ = SetParentTrigger.GetComponent<uScript_TriggersCustom>();
            if ( null == instance_SetParentTrigger_69_ )
            {
               instance_SetParentTrigger_69_ = SetParentTrigger.AddComponent<uScript_TriggersCustom>();
            }
            if ( null != instance_SetParentTrigger_69_ )
            {
               instance_SetParentTrigger_69_.OnEnterTrigger += Instance_OnEnterTrigger_69;
               instance_SetParentTrigger_69_.OnExitTrigger += Instance_OnExitTrigger_69;
            }

            var instance_SetParentTrigger_36 = SetParentTrigger.GetComponent<uScript_Global>();
            if ( null == instance_SetParentTrigger_36 )
            {
               instance_SetParentTrigger_36 = SetParentTrigger.AddComponent<uScript_Global>();
            }
            if ( null != instance_SetParentTrigger_36 )
            {
               instance_SetParentTrigger_36.uScriptStart += Instance_uScriptStart_36;
               instance_SetParentTrigger_36.uScriptLateStart += Instance_uScriptLateStart_36;
            }
         }
      }

      if ( local_Target_UnityEngine_GameObject_previous != local_Target_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_Target_UnityEngine_GameObject_previous = local_Target_UnityEngine_GameObject;
      }

      if ( local_EnteringLeavingGameObject_UnityEngine_GameObject_previous != local_EnteringLeavingGameObject_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_EnteringLeavingGameObject_UnityEngine_GameObject_previous = local_EnteringLeavingGameObject_UnityEngine_GameObject;
      }

      if ( local_ParentTarget_UnityEngine_GameObject_previous != local_ParentTarget_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_ParentTarget_UnityEngine_GameObject_previous = local_ParentTarget_UnityEngine_GameObject;
      }

      if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
      }

      // After OnDisable has cleared the flag, this re-adds the custom-event handler that
      // UnregisterEventListeners removed from owner_Connection_10.
      if ( !m_RegisteredForEvents )
      {
         if ( null != owner_Connection_10 )
         {
            var instance_owner_Connection_10 = owner_Connection_10.GetComponent<uScript_CustomEventGameObject>();
            if ( null == instance_owner_Connection_10 )
            {
               instance_owner_Connection_10 = owner_Connection_10.AddComponent<uScript_CustomEventGameObject>();
            }
            if ( null != instance_owner_Connection_10 )
            {
               instance_owner_Connection_10.OnCustomEventGameObject += Instance_OnCustomEventGameObject_3;
            }
         }
      }

      // Re-adds the behaviour handlers removed on disable; TimesToTrigger is reassigned first.
      if ( !m_RegisteredForEvents )
      {
         if ( null != owner_Connection_68 )
         {
            var instance_owner_Connection_68 = owner_Connection_68.GetComponent<uScript_BehaviorCustom>();
            if ( null == instance_owner_Connection_68 )
            {
               instance_owner_Connection_68 = owner_Connection_68.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != instance_owner_Connection_68 )
            {
               instance_owner_Connection_68.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_67;
            }

            var instance_owner_Connection_68_ = owner_Connection_68.GetComponent<uScript_BehaviorCustom>();
            if ( null == instance_owner_Connection_68_ )
            {
               instance_owner_Connection_68_ = owner_Connection_68.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != instance_owner_Connection_68_ )
            {
               instance_owner_Connection_68_.OnMessageOn += Instance_OnMessageOn_67;
               instance_owner_Connection_68_.OnMessageOff += Instance_OnMessageOff_67;
               instance_owner_Connection_68_.OnMessageToggle += Instance_OnMessageToggle_67;
               instance_owner_Connection_68_.OnMessageOneShot += Instance_OnMessageOneShot_67;
               instance_owner_Connection_68_.OnTriggerEnter += Instance_OnTriggerEnter_67;
               instance_owner_Connection_68_.OnTriggerLeave += Instance_OnTriggerLeave_67;
               instance_owner_Connection_68_.OnEnable += Instance_OnEnable_67;
               instance_owner_Connection_68_.OnDisable += Instance_OnDisable_67;
            }
         }
      }
   }

   /// <summary>
   /// Empty body; calling it has no effect.
   /// </summary>
   void SyncEventListeners()
   {
   }

   /// <summary>
   /// Removes the scene handlers this graph added: trigger and level-start events on the current
   /// SetParentTrigger, custom events on owner_Connection_10, and behaviour events on
   /// owner_Connection_68. Components added earlier stay in place. Internal node events stay hooked
   /// until OnDestroy.
   /// </summary>
   void UnregisterEventListeners()
   {
      if ( null != (SetParentTrigger) )
      {
         var SetParentTrigger_instance_69 = SetParentTrigger.GetComponent<uScript_TriggersCustom>();
         if ( null != SetParentTrigger_instance_69 )
         {
            SetParentTrigger_instance_69.OnEnterTrigger -= Instance_OnEnterTrigger_69;
            SetParentTrigger_instance_69.OnExitTrigger -= Instance_OnExitTrigger_69;
         }
         var SetParentTrigger_instance_36 = SetParentTrigger.GetComponent<uScript_Global>();
         if ( null != SetParentTrigger_instance_36 )
         {
            SetParentTrigger_instance_36.uScriptStart -= Instance_uScriptStart_36;
            SetParentTrigger_instance_36.uScriptLateStart -= Instance_uScriptLateStart_36;
         }
      }

      // Uses the stored connection, so handlers come off the same object they were added to.
      if ( null != (owner_Connection_10) )
      {
         var owner_Connection_10_instance_3 = owner_Connection_10.GetComponent<uScript_CustomEventGameObject>();
         if ( null != owner_Connection_10_instance_3 )
         {
            owner_Connection_10_instance_3.OnCustomEventGameObject -= Instance_OnCustomEventGameObject_3;
         }
      }

      if ( null != (owner_Connection_68) )
      {
         var owner_Connection_68_instance_67 = owner_Connection_68.GetComponent<uScript_BehaviorCustom>();
         if ( null != owner_Connection_68_instance_67 )
         {
            owner_Connection_68_instance_67.OnMessageOn -= Instance_OnMessageOn_67;
            owner_Connection_68_instance_67.OnMessageOff -= Instance_OnMessageOff_67;
            owner_Connection_68_instance_67.OnMessageToggle -= Instance_OnMessageToggle_67;
            owner_Connection_68_instance_67.OnMessageOneShot -= Instance_OnMessageOneShot_67;
            owner_Connection_68_instance_67.OnTriggerEnter -= Instance_OnTriggerEnter_67;
            owner_Connection_68_instance_67.OnTriggerLeave -= Instance_OnTriggerLeave_67;
            owner_Connection_68_instance_67.OnEnable -= Instance_OnEnable_67;
            owner_Connection_68_instance_67.OnDisable -= Instance_OnDisable_67;
         }
      }
   }

   /// <summary>
   /// Stores the owner and passes it to every node. SyncUnityHooks copies parentGameObject into the
   /// owner_Connection fields, so this has to run before that for owner events and targets to be
   /// bound.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_HOTMove_uScriptAct_HOTMove_0.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_2.SetParent(g);
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_5.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.SetParent(g);
      logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_11.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
      logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_16.SetParent(g);
      logic_uScriptAct_GetVector3Distance_uScriptAct_GetVector3Distance_17.SetParent(g);
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_18.SetParent(g);
      logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_22.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_28.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_30.SetParent(g);
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_32.SetParent(g);
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_33.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_37.SetParent(g);
      logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_39.SetParent(g);
      logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_41.SetParent(g);
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_42.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_43.SetParent(g);
      logic_uScriptAct_SetParent_uScriptAct_SetParent_47.SetParent(g);
      logic_uScriptAct_GetParent_uScriptAct_GetParent_48.SetParent(g);
      logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_54.SetParent(g);
      logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_55.SetParent(g);
      logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_56.SetParent(g);
      logic_uScriptAct_GetGameObjectLayer_uScriptAct_GetGameObjectLayer_58.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_59.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_62.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_63.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_65.SetParent(g);
      logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_71.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75.SetParent(g);
      logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_76.SetParent(g);
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_79.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_81.SetParent(g);
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_83.SetParent(g);
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_85.SetParent(g);
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_87.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_88.SetParent(g);
      logic_uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89.SetParent(g);
   }

   /// <summary>
   /// Subscribes to the internal nodes' output events: tween finished or canceled, sound finished,
   /// and toggle outputs. OnDestroy removes the same set. These stay hooked through OnDisable, so a
   /// tween that finishes while disabled still runs its relay chain.
   /// </summary>
   public new void Awake()
   {
      logic_uScriptAct_HOTMove_uScriptAct_HOTMove_0.CanceledOut += uScriptAct_HOTMove_CanceledOut_0;
      logic_uScriptAct_HOTMove_uScriptAct_HOTMove_0.FinishedOut += uScriptAct_HOTMove_FinishedOut_0;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.Finished += uScriptAct_PlaySound_Finished_25;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_28.Finished += uScriptAct_PlaySound_Finished_28;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_30.Finished += uScriptAct_PlaySound_Finished_30;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74.OnOut += uScriptAct_ToggleGameObject_OnOut_74;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74.OffOut += uScriptAct_ToggleGameObject_OffOut_74;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_74;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75.OnOut += uScriptAct_ToggleGameObject_OnOut_75;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75.OffOut += uScriptAct_ToggleGameObject_OffOut_75;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_75;
      logic_uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89.OnOut += uScriptAct_ToggleGameObjectNearestPlayer_OnOut_89;
      logic_uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89.OffOut += uScriptAct_ToggleGameObjectNearestPlayer_OffOut_89;
   }

   /// <summary>
   /// Binds scene listeners through SyncUnityHooks before the flag is set.
   /// </summary>
   public new void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;  // Set this true so SyncUnityHooks doesn't run again.
   }

   /// <summary>
   /// Rebinds listeners through RegisterForUnityHooks. Because that method never fills
   /// owner_Connection fields, the owner events depend on a SyncUnityHooks pass having run.
   /// </summary>
   public new void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;  // Set this true so SyncUnityHooks doesn't run again.
   }

   /// <summary>
   /// Clearing the flag makes the next RegisterForUnityHooks pass rebind everything.
   /// </summary>
   public new void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   /// <summary>
   /// Per-frame pump. The PlaySound nodes update first, then each delay or for-each node whose flag
   /// is set is driven one step. A Relay_In_* call sets the flag, and the Driven relay writes the
   /// node's return value back, so polling stops once the node returns false.
   /// </summary>
   public new void Update()
   {
      SyncEventListeners();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.Update();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_28.Update();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_30.Update();
      // Order within a frame: door delay, recheck delay, both collider loops, shake delay,
      // end-shake delay. A step run here sees the state changes made by earlier steps in the same
      // frame.
      if ( logic_uScriptAct_Delay_DrivenDelay_12 )
      {
         Relay_DrivenDelay_12();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_43 )
      {
         Relay_DrivenDelay_43();
      }
      if ( logic_uScriptAct_ForEachListGameObjectAuto_Driven_71 )
      {
         Relay_Driven_71();
      }
      if ( logic_uScriptAct_ForEachListGameObjectAuto_Driven_76 )
      {
         Relay_Driven_76();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_81 )
      {
         Relay_DrivenDelay_81();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_88 )
      {
         Relay_DrivenDelay_88();
      }
   }

   /// <summary>
   /// Mirrors Awake; unsubscribes the internal node events so the nodes no longer call back into
   /// this graph.
   /// </summary>
   public new void OnDestroy()
   {
      logic_uScriptAct_HOTMove_uScriptAct_HOTMove_0.CanceledOut -= uScriptAct_HOTMove_CanceledOut_0;
      logic_uScriptAct_HOTMove_uScriptAct_HOTMove_0.FinishedOut -= uScriptAct_HOTMove_FinishedOut_0;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.Finished -= uScriptAct_PlaySound_Finished_25;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_28.Finished -= uScriptAct_PlaySound_Finished_28;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_30.Finished -= uScriptAct_PlaySound_Finished_30;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74.OnOut -= uScriptAct_ToggleGameObject_OnOut_74;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74.OffOut -= uScriptAct_ToggleGameObject_OffOut_74;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_74;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75.OnOut -= uScriptAct_ToggleGameObject_OnOut_75;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75.OffOut -= uScriptAct_ToggleGameObject_OffOut_75;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_75;
      logic_uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89.OnOut -= uScriptAct_ToggleGameObjectNearestPlayer_OnOut_89;
      logic_uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89.OffOut -= uScriptAct_ToggleGameObjectNearestPlayer_OffOut_89;
   }

   /// <summary>
   /// Copies sender, name and data out of the event arguments before relaying. The relay uses only
   /// the name and data.
   /// </summary>
   void Instance_OnCustomEventGameObject_3(object o, uScript_CustomEventGameObject.CustomEventGameObjectArgs e)
   {
      event_UnityEngine_GameObject_Sender_3 = e.Sender;
      event_UnityEngine_GameObject_EventName_3 = e.EventName;
      event_UnityEngine_GameObject_EventData_3 = e.EventData;
      Relay_OnCustomEventGameObject_3();
   }

   /// <summary>
   /// Level start from SetParentTrigger's uScript_Global; it leads to hiding the trigger mesh.
   /// </summary>
   void Instance_uScriptStart_36(object o, System.EventArgs e)
   {
      Relay_uScriptStart_36();
   }

   void Instance_uScriptLateStart_36(object o, System.EventArgs e)
   {
      Relay_uScriptLateStart_36();
   }

   /// <summary>
   /// Each behaviour handler stores the reporting GameObject, then relays. Only the OnEnable and
   /// OnDisable relays do anything.
   /// </summary>
   void Instance_OnMessageOn_67(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_67 = e.GameObject;
      Relay_OnMessageOn_67();
   }

   void Instance_OnMessageOff_67(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_67 = e.GameObject;
      Relay_OnMessageOff_67();
   }

   void Instance_OnMessageToggle_67(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_67 = e.GameObject;
      Relay_OnMessageToggle_67();
   }

   void Instance_OnMessageOneShot_67(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_67 = e.GameObject;
      Relay_OnMessageOneShot_67();
   }

   void Instance_OnTriggerEnter_67(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_67 = e.GameObject;
      Relay_OnTriggerEnter_67();
   }

   void Instance_OnTriggerLeave_67(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_67 = e.GameObject;
      Relay_OnTriggerLeave_67();
   }

   void Instance_OnEnable_67(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_67 = e.GameObject;
      Relay_OnEnable_67();
   }

   void Instance_OnDisable_67(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_67 = e.GameObject;
      Relay_OnDisable_67();
   }

   /// <summary>
   /// Enter and exit share event_UnityEngine_GameObject_GameObject_69. Each relay copies it into
   /// EnteringLeavingGameObject first, before any later event can overwrite it.
   /// </summary>
   void Instance_OnEnterTrigger_69(object o, uScript_TriggersCustom.TriggerEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_69 = e.GameObject;
      Relay_OnEnterTrigger_69();
   }

   void Instance_OnExitTrigger_69(object o, uScript_TriggersCustom.TriggerEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_69 = e.GameObject;
      Relay_OnExitTrigger_69();
   }

   /// <summary>
   /// Tween outputs: CanceledOut and FinishedOut both end a move, through different relays.
   /// </summary>
   void uScriptAct_HOTMove_CanceledOut_0(object o, System.EventArgs e)
   {
      Relay_CanceledOut_0();
   }

   void uScriptAct_HOTMove_FinishedOut_0(object o, System.EventArgs e)
   {
      Relay_FinishedOut_0();
   }

   /// <summary>
   /// SoundStart finishing is what starts the loop clip.
   /// </summary>
   void uScriptAct_PlaySound_Finished_25(object o, System.EventArgs e)
   {
      Relay_Finished_25();
   }

   void uScriptAct_PlaySound_Finished_28(object o, System.EventArgs e)
   {
      Relay_Finished_28();
   }

   void uScriptAct_PlaySound_Finished_30(object o, System.EventArgs e)
   {
      Relay_Finished_30();
   }

   void uScriptAct_ToggleGameObject_OnOut_74(object o, System.EventArgs e)
   {
      Relay_OnOut_74();
   }

   void uScriptAct_ToggleGameObject_OffOut_74(object o, System.EventArgs e)
   {
      Relay_OffOut_74();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_74(object o, System.EventArgs e)
   {
      Relay_ToggleOut_74();
   }

   void uScriptAct_ToggleGameObject_OnOut_75(object o, System.EventArgs e)
   {
      Relay_OnOut_75();
   }

   void uScriptAct_ToggleGameObject_OffOut_75(object o, System.EventArgs e)
   {
      Relay_OffOut_75();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_75(object o, System.EventArgs e)
   {
      Relay_ToggleOut_75();
   }

   void uScriptAct_ToggleGameObjectNearestPlayer_OnOut_89(object o, System.EventArgs e)
   {
      Relay_OnOut_89();
   }

   void uScriptAct_ToggleGameObjectNearestPlayer_OffOut_89(object o, System.EventArgs e)
   {
      Relay_OffOut_89();
   }

   /// <summary>
   /// A canceled move clears IsMoving and runs the stop sound and shake chain. It sends no
   /// OPEN_DOOR and does not run the switch-off loop, so Colliders switched on at the start stay on
   /// and NearestCollider stays deactivated.
   /// </summary>
   void Relay_CanceledOut_0()
   {
      Relay_False_2();
      Relay_In_33();
   }

   /// <summary>
   /// Arrival. IsMoving is cleared first so the 0.01 s recheck it triggers can accept a pending
   /// target. OPEN_DOOR then runs the collider loop and nearest-collider TurnOn. Last come the stop
   /// sound and the end of the shake.
   /// </summary>
   void Relay_FinishedOut_0()
   {
      Relay_False_2();
      Relay_SendCustomEvent_16();
      Relay_In_33();
   }

   /// <summary>
   /// Builds a one-point path from the position captured in Relay_In_5 and tweens
   /// owner_Connection_23 along it over TransitionDuration seconds. Example: owner at (0,0,0),
   /// target at (0,10,0), TransitionDuration 3; the owner ends at (0,10,0) after 3 s, then
   /// FinishedOut fires.
   /// </summary>
   void Relay_StartHOT_0()
   {
      logic_uScriptAct_HOTMove_inTarget_0 = owner_Connection_23;
      System.Collections.Generic.List<UnityEngine.Vector3> instanceuScriptAct_HOTMove_inPath_0 = new System.Collections.Generic.List<UnityEngine.Vector3>();
      instanceuScriptAct_HOTMove_inPath_0.Add(local_TargetLocation_UnityEngine_Vector3);
      logic_uScriptAct_HOTMove_inPath_0 = instanceuScriptAct_HOTMove_inPath_0.ToArray();
      logic_uScriptAct_HOTMove_inDuration_0 = TransitionDuration;
      logic_uScriptAct_HOTMove_uScriptAct_HOTMove_0.StartHOT( logic_uScriptAct_HOTMove_inTarget_0, logic_uScriptAct_HOTMove_inPath_0, logic_uScriptAct_HOTMove_inDuration_0, logic_uScriptAct_HOTMove_inLoops_0, logic_uScriptAct_HOTMove_inEasyType_0, logic_uScriptAct_HOTMove_inRelative_0 );
   }

   /// <summary>
   /// Loads the same inputs as Relay_StartHOT_0 but calls StopHOT on the tween node.
   /// </summary>
   void Relay_StopHOT_0()
   {
      logic_uScriptAct_HOTMove_inTarget_0 = owner_Connection_23;
      System.Collections.Generic.List<UnityEngine.Vector3> instanceuScriptAct_HOTMove_inPath_0 = new System.Collections.Generic.List<UnityEngine.Vector3>();
      instanceuScriptAct_HOTMove_inPath_0.Add(local_TargetLocation_UnityEngine_Vector3);
      logic_uScriptAct_HOTMove_inPath_0 = instanceuScriptAct_HOTMove_inPath_0.ToArray();
      logic_uScriptAct_HOTMove_inDuration_0 = TransitionDuration;
      logic_uScriptAct_HOTMove_uScriptAct_HOTMove_0.StopHOT( logic_uScriptAct_HOTMove_inTarget_0, logic_uScriptAct_HOTMove_inPath_0, logic_uScriptAct_HOTMove_inDuration_0, logic_uScriptAct_HOTMove_inLoops_0, logic_uScriptAct_HOTMove_inEasyType_0, logic_uScriptAct_HOTMove_inRelative_0 );
   }

   /// <summary>
   /// Sets IsMoving true from the door delay's Immediate output. When the node's SetFalse flag is
   /// true, it continues to the 0.01 s delay and recheck. During a move that recheck stops at
   /// Relay_In_8 because IsMoving is true.
   /// </summary>
   void Relay_True_2()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_2.True( out logic_uScriptAct_SetBool_Target_2 );
      local_IsMoving_System_Boolean = (bool) logic_uScriptAct_SetBool_Target_2;
      bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_2.SetFalse;
      if ( test_0 == true )
      {
         Relay_In_42();
      }
   }

   /// <summary>
   /// Clears IsMoving on arrival or cancel and follows the same SetFalse gate into the delayed
   /// recheck. That lets a target requested mid-move be started once the lift stops.
   /// </summary>
   void Relay_False_2()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_2.False( out logic_uScriptAct_SetBool_Target_2 );
      local_IsMoving_System_Boolean = (bool) logic_uScriptAct_SetBool_Target_2;
      bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_2.SetFalse;
      if ( test_0 == true )
      {
         Relay_In_42();
      }
   }

   /// <summary>
   /// Captures the name and the target object for every custom event, then filters on the name.
   /// Example: the lift is moving to A and a MESSAGE_TOGGLE with B arrives. Relay_In_8 blocks it,
   /// but B stays stored here. After arrival, the 0.01 s recheck sees B differ from A and starts
   /// the move to B.
   /// </summary>
   void Relay_OnCustomEventGameObject_3()
   {
      local_61_System_String = (string) event_UnityEngine_GameObject_EventName_3;
      local_TargetLocation_UnityEngine_GameObject = (UnityEngine.GameObject) event_UnityEngine_GameObject_EventData_3;
      if ( local_TargetLocation_UnityEngine_GameObject_previous != local_TargetLocation_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_TargetLocation_UnityEngine_GameObject_previous = local_TargetLocation_UnityEngine_GameObject;
      }
      Relay_In_62();
   }

   // uScriptAct_GetPositionAndRotation uScriptAct_GetPositionAndRotation_5 [In]
   void Relay_In_5()
   {
      // Reads the requested target's world position (GetLocal false) into
      // local_TargetLocation_UnityEngine_Vector3; only Position is used. It runs only after
      // Relay_In_8 found IsMoving false.
      if ( local_TargetLocation_UnityEngine_GameObject_previous != local_TargetLocation_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_TargetLocation_UnityEngine_GameObject_previous = local_TargetLocation_UnityEngine_GameObject;
      }

      logic_uScriptAct_GetPositionAndRotation_Target_5 = (UnityEngine.GameObject) local_TargetLocation_UnityEngine_GameObject;
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_5.In(logic_uScriptAct_GetPositionAndRotation_Target_5, logic_uScriptAct_GetPositionAndRotation_GetLocal_5, out logic_uScriptAct_GetPositionAndRotation_Position_5, out logic_uScriptAct_GetPositionAndRotation_Rotation_5, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_5, out logic_uScriptAct_GetPositionAndRotation_Forward_5, out logic_uScriptAct_GetPositionAndRotation_Up_5, out logic_uScriptAct_GetPositionAndRotation_Right_5 );
      local_TargetLocation_UnityEngine_Vector3 = (UnityEngine.Vector3) logic_uScriptAct_GetPositionAndRotation_Position_5;
      bool test_0 = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_5.Out;
      if ( test_0 == true )
      {
         // Next measures the owner's position, then the distance between the two.
         Relay_In_18();
      }
   }

   // uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8 [In]
   void Relay_In_8()
   {
      // Lets a request through only while no move is pending or running. IsMoving true blocks it,
      // and the request is not retried until a move ends and the recheck fires.
      logic_uScriptCon_CompareBool_Bool_8 = (bool) local_IsMoving_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.In(logic_uScriptCon_CompareBool_Bool_8);
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.False;
      if ( test_0 == true )
      {
         // Relay_In_5 runs the whole distance and door chain before Relay_In_39 stores the target.
         // Stored_Target is therefore updated even when the distance check stops the move, and the
         // same target is ignored next time.
         Relay_In_5();
         Relay_In_39();
      }
   }

   /// <summary>
   /// Sends CLOSE_DOOR, then starts the door delay.
   /// </summary>
   void Relay_SendCustomEvent_11()
   {
      logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_11.SendCustomEvent( logic_uScriptAct_SendCustomEvent_EventName_11, logic_uScriptAct_SendCustomEvent_sendGroup_11, logic_uScriptAct_SendCustomEvent_EventSender_11 );
      bool test_0 = logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_11.Out;
      if ( test_0 == true )
      {
         Relay_In_12();
      }
   }

   // uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 [In]
   void Relay_In_12()
   {
      // Starts the door delay with Door_Close_Delay and sets the polling flag so Update drives it.
      // The AfterDelay branch starts the actual move.
      logic_uScriptAct_Delay_Duration_12 = Door_Close_Delay;
      logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
      logic_uScriptAct_Delay_DrivenDelay_12 = true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_12.Immediate;
      bool test_1 = logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay;
      // Immediate output marks the lift as moving at once, so new requests are refused during the
      // door wait.
      if ( test_0 == true )
      {
         Relay_True_2();
      }
      // After the wait, the tween starts first, then the start sound and shake, then Colliders are
      // switched on and NearestCollider is deactivated.
      if ( test_1 == true )
      {
         Relay_StartHOT_0();
         Relay_In_32();
         Relay_In_71();
         Relay_DeactivateAll_89();
      }
   }

   // uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 [DrivenDelay]
   void Relay_DrivenDelay_12()
   {
      // The refreshed duration field is not passed to DrivenDelay(). While the node keeps
      // returning true, its outputs are checked and followed as in Relay_In_12.
      logic_uScriptAct_Delay_Duration_12 = Door_Close_Delay;
      logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_12 == true )
      {
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_12.Immediate == true )
         {
            Relay_True_2();
         }
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay == true )
         {
            Relay_StartHOT_0();
            Relay_In_32();
            Relay_In_71();
            Relay_DeactivateAll_89();
         }
      }
   }

   /// <summary>
   /// Sends OPEN_DOOR. Its Out output then switches Colliders off one by one and calls TurnOn on
   /// NearestCollider.
   /// </summary>
   void Relay_SendCustomEvent_16()
   {
      logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_16.SendCustomEvent( logic_uScriptAct_SendCustomEvent_EventName_16, logic_uScriptAct_SendCustomEvent_sendGroup_16, logic_uScriptAct_SendCustomEvent_EventSender_16 );
      bool test_0 = logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_16.Out;
      if ( test_0 == true )
      {
         Relay_In_76();
         Relay_TurnOn_89();
      }
   }

   // uScriptAct_GetVector3Distance uScriptAct_GetVector3Distance_17 [In]
   void Relay_In_17()
   {
      // Distance between the captured target position and owner position. Example: target (3,4,0)
      // and owner (0,0,0) give 5, which passes the greater-than-1 test; target (0,0.5,0) gives
      // 0.5, which stops the chain.
      logic_uScriptAct_GetVector3Distance_A_17 = (UnityEngine.Vector3) local_TargetLocation_UnityEngine_Vector3;
      logic_uScriptAct_GetVector3Distance_B_17 = (UnityEngine.Vector3) local_ParentLocation_UnityEngine_Vector3;
      logic_uScriptAct_GetVector3Distance_uScriptAct_GetVector3Distance_17.In(logic_uScriptAct_GetVector3Distance_A_17, logic_uScriptAct_GetVector3Distance_B_17, out logic_uScriptAct_GetVector3Distance_Distance_17 );
      local_21_System_Single = (float) logic_uScriptAct_GetVector3Distance_Distance_17;
      bool test_0 = logic_uScriptAct_GetVector3Distance_uScriptAct_GetVector3Distance_17.Out;
      if ( test_0 == true )
      {
         Relay_In_22();
      }
   }

   // uScriptAct_GetPositionAndRotation uScriptAct_GetPositionAndRotation_18 [In]
   void Relay_In_18()
   {
      // Reads owner_Connection_19's world position at request time, so the check uses where the
      // lift is now.
      logic_uScriptAct_GetPositionAndRotation_Target_18 = (UnityEngine.GameObject) owner_Connection_19;
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_18.In(logic_uScriptAct_GetPositionAndRotation_Target_18, logic_uScriptAct_GetPositionAndRotation_GetLocal_18, out logic_uScriptAct_GetPositionAndRotation_Position_18, out logic_uScriptAct_GetPositionAndRotation_Rotation_18, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_18, out logic_uScriptAct_GetPositionAndRotation_Forward_18, out logic_uScriptAct_GetPositionAndRotation_Up_18, out logic_uScriptAct_GetPositionAndRotation_Right_18 );
      local_ParentLocation_UnityEngine_Vector3 = (UnityEngine.Vector3) logic_uScriptAct_GetPositionAndRotation_Position_18;
      bool test_0 = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_18.Out;
      if ( test_0 == true )
      {
         Relay_In_17();
      }
   }

   // uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_22 [In]
   void Relay_In_22()
   {
      // Only the GreaterThan output continues. Equal or smaller distances fire no follow-up, so no
      // door event is sent and IsMoving stays false.
      logic_uScriptCon_CompareFloat_A_22 = (float) local_21_System_Single;
      logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_22.In(logic_uScriptCon_CompareFloat_A_22, logic_uScriptCon_CompareFloat_B_22);
      bool test_0 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_22.GreaterThan;
      if ( test_0 == true )
      {
         Relay_SendCustomEvent_11();
      }
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_25 [Finished]
   void Relay_Finished_25()
   {
      // Chains SoundStart into the looping clip on the same owner.
      Relay_Play_28();
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_25 [Play]
   void Relay_Play_25()
   {
      // Plays SoundStart once on the owner; the target list always holds only owner_Connection_27.
      logic_uScriptAct_PlaySound_audioClip_25 = SoundStart;
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_PlaySound_target_25 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_PlaySound_target_25.Add(owner_Connection_27);
      logic_uScriptAct_PlaySound_target_25 = instanceuScriptAct_PlaySound_target_25.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.Play( logic_uScriptAct_PlaySound_audioClip_25, logic_uScriptAct_PlaySound_target_25, logic_uScriptAct_PlaySound_volume_25, logic_uScriptAct_PlaySound_loop_25 );
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_25 [UpdateVolume]
   void Relay_UpdateVolume_25()
   {
      // Sends the same inputs to the node's UpdateVolume.
      logic_uScriptAct_PlaySound_audioClip_25 = SoundStart;
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_PlaySound_target_25 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_PlaySound_target_25.Add(owner_Connection_27);
      logic_uScriptAct_PlaySound_target_25 = instanceuScriptAct_PlaySound_target_25.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_25, logic_uScriptAct_PlaySound_target_25, logic_uScriptAct_PlaySound_volume_25, logic_uScriptAct_PlaySound_loop_25 );
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_25 [Stop]
   void Relay_Stop_25()
   {
      // Sends the same inputs to the node's Stop.
      logic_uScriptAct_PlaySound_audioClip_25 = SoundStart;
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_PlaySound_target_25 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_PlaySound_target_25.Add(owner_Connection_27);
      logic_uScriptAct_PlaySound_target_25 = instanceuScriptAct_PlaySound_target_25.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.Stop( logic_uScriptAct_PlaySound_audioClip_25, logic_uScriptAct_PlaySound_target_25, logic_uScriptAct_PlaySound_volume_25, logic_uScriptAct_PlaySound_loop_25 );
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_28 [Finished]
   void Relay_Finished_28()
   {
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_28 [Play]
   void Relay_Play_28()
   {
      // Plays LoopSound on repeat. It keeps playing until Relay_Stop_28 runs at the end of the
      // move.
      logic_uScriptAct_PlaySound_audioClip_28 = LoopSound;
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_PlaySound_target_28 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_PlaySound_target_28.Add(owner_Connection_27);
      logic_uScriptAct_PlaySound_target_28 = instanceuScriptAct_PlaySound_target_28.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_28.Play( logic_uScriptAct_PlaySound_audioClip_28, logic_uScriptAct_PlaySound_target_28, logic_uScriptAct_PlaySound_volume_28, logic_uScriptAct_PlaySound_loop_28 );
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_28 [UpdateVolume]
   void Relay_UpdateVolume_28()
   {
      logic_uScriptAct_PlaySound_audioClip_28 = LoopSound;
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_PlaySound_target_28 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_PlaySound_target_28.Add(owner_Connection_27);
      logic_uScriptAct_PlaySound_target_28 = instanceuScriptAct_PlaySound_target_28.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_28.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_28, logic_uScriptAct_PlaySound_target_28, logic_uScriptAct_PlaySound_volume_28, logic_uScriptAct_PlaySound_loop_28 );
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_28 [Stop]
   void Relay_Stop_28()
   {
      // Stops the loop clip; called from Relay_In_33 on arrival or cancel.
      logic_uScriptAct_PlaySound_audioClip_28 = LoopSound;
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_PlaySound_target_28 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_PlaySound_target_28.Add(owner_Connection_27);
      logic_uScriptAct_PlaySound_target_28 = instanceuScriptAct_PlaySound_target_28.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_28.Stop( logic_uScriptAct_PlaySound_audioClip_28, logic_uScriptAct_PlaySound_target_28, logic_uScriptAct_PlaySound_volume_28, logic_uScriptAct_PlaySound_loop_28 );
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_30 [Finished]
   void Relay_Finished_30()
   {
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_30 [Play]
   void Relay_Play_30()
   {
      // Plays SoundStop once, right after the loop is stopped.
      logic_uScriptAct_PlaySound_audioClip_30 = SoundStop;
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_PlaySound_target_30 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_PlaySound_target_30.Add(owner_Connection_27);
      logic_uScriptAct_PlaySound_target_30 = instanceuScriptAct_PlaySound_target_30.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_30.Play( logic_uScriptAct_PlaySound_audioClip_30, logic_uScriptAct_PlaySound_target_30, logic_uScriptAct_PlaySound_volume_30, logic_uScriptAct_PlaySound_loop_30 );
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_30 [UpdateVolume]
   void Relay_UpdateVolume_30()
   {
      logic_uScriptAct_PlaySound_audioClip_30 = SoundStop;
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_PlaySound_target_30 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_PlaySound_target_30.Add(owner_Connection_27);
      logic_uScriptAct_PlaySound_target_30 = instanceuScriptAct_PlaySound_target_30.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_30.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_30, logic_uScriptAct_PlaySound_target_30, logic_uScriptAct_PlaySound_volume_30, logic_uScriptAct_PlaySound_loop_30 );
   }

   // uScriptAct_PlaySound uScriptAct_PlaySound_30 [Stop]
   void Relay_Stop_30()
   {
      // Same inputs, calling Stop on node 30.
      logic_uScriptAct_PlaySound_audioClip_30 = SoundStop;
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_PlaySound_target_30 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_PlaySound_target_30.Add(owner_Connection_27);
      logic_uScriptAct_PlaySound_target_30 = instanceuScriptAct_PlaySound_target_30.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_30.Stop( logic_uScriptAct_PlaySound_audioClip_30, logic_uScriptAct_PlaySound_target_30, logic_uScriptAct_PlaySound_volume_30, logic_uScriptAct_PlaySound_loop_30 );
   }

   // uScriptAct_Passthrough uScriptAct_Passthrough_uScriptAct_Passthrough_32 [In]
   void Relay_In_32()
   {
      // Start effects: the start sound and the 0.5 s start shake fire together.
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_32.In();
      bool test_0 = logic_uScriptAct_Passthrough_uScriptAct_Passthrough_32.Out;
      if ( test_0 == true )
      {
         Relay_Play_25();
         Relay_Shake1_79();
      }
   }

   // uScriptAct_Passthrough uScriptAct_Passthrough_uScriptAct_Passthrough_33 [In]
   void Relay_In_33()
   {
      // End effects shared by arrival and cancel: stop the loop sound, play the stop sound, then
      // stop the loop shake and schedule the end shake.
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_33.In();
      bool test_0 = logic_uScriptAct_Passthrough_uScriptAct_Passthrough_33.Out;
      if ( test_0 == true )
      {
         Relay_Stop_28();
         Relay_Play_30();
         Relay_In_87();
      }
   }

   // Level Start 
   void Relay_uScriptStart_36()
   {
      // At level start the trigger's mesh is hidden, so SetParentTrigger acts only as an invisible
      // volume.
      Relay_False_37();
   }

   // Level Late Start 
   void Relay_uScriptLateStart_36()
   {
   }

   /// <summary>
   /// Sets the renderer flag to true and pushes it to SetParentTrigger's MeshRenderer.
   /// </summary>
   void Relay_True_37()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_37.True( out logic_uScriptAct_SetBool_Target_37 );
      property_enabled_Detox_ScriptEditor_Parameter_enabled_35 = (bool) logic_uScriptAct_SetBool_Target_37;
      property_enabled_Detox_ScriptEditor_Parameter_enabled_35_Set_Refresh();
   }

   /// <summary>
   /// Sets the renderer flag to false and pushes it to SetParentTrigger's MeshRenderer.
   /// </summary>
   void Relay_False_37()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_37.False( out logic_uScriptAct_SetBool_Target_37 );
      property_enabled_Detox_ScriptEditor_Parameter_enabled_35 = (bool) logic_uScriptAct_SetBool_Target_37;
      property_enabled_Detox_ScriptEditor_Parameter_enabled_35_Set_Refresh();
   }

   // uScriptAct_SetGameObject uScriptAct_SetGameObject_39 [In]
   void Relay_In_39()
   {
      if ( local_TargetLocation_UnityEngine_GameObject_previous != local_TargetLocation_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_TargetLocation_UnityEngine_GameObject_previous = local_TargetLocation_UnityEngine_GameObject;
      }

      // Records the accepted target in Stored_Target so Relay_In_41 ignores repeats of it.
      logic_uScriptAct_SetGameObject_Value_39 = (UnityEngine.GameObject) local_TargetLocation_UnityEngine_GameObject;
      logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_39.In(logic_uScriptAct_SetGameObject_Value_39, out logic_uScriptAct_SetGameObject_TargetGameObject_39 );
      local_Stored_Target_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_SetGameObject_TargetGameObject_39;
      if ( local_Stored_Target_UnityEngine_GameObject_previous != local_Stored_Target_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_Stored_Target_UnityEngine_GameObject_previous = local_Stored_Target_UnityEngine_GameObject;
      }
   }

   // uScriptCon_CompareGameObjects logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_41 [In]
   void Relay_In_41()
   {
      // Compares the latest requested target with the stored one by reference, with tag and name
      // matching off. Reached from a MESSAGE_TOGGLE event and from the 0.01 s recheck after
      // IsMoving changes; the recheck skips the name filter.
      if ( local_TargetLocation_UnityEngine_GameObject_previous != local_TargetLocation_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_TargetLocation_UnityEngine_GameObject_previous = local_TargetLocation_UnityEngine_GameObject;
      }

      logic_uScriptCon_CompareGameObjects_A_41 = (UnityEngine.GameObject) local_TargetLocation_UnityEngine_GameObject;
      if ( local_Stored_Target_UnityEngine_GameObject_previous != local_Stored_Target_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_Stored_Target_UnityEngine_GameObject_previous = local_Stored_Target_UnityEngine_GameObject;
      }

      logic_uScriptCon_CompareGameObjects_B_41 = (UnityEngine.GameObject) local_Stored_Target_UnityEngine_GameObject;
      logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_41.In(logic_uScriptCon_CompareGameObjects_A_41, logic_uScriptCon_CompareGameObjects_B_41, logic_uScriptCon_CompareGameObjects_CompareByTag_41, logic_uScriptCon_CompareGameObjects_CompareByName_41, logic_uScriptCon_CompareGameObjects_ReportNull_41);
      // Only a different target continues to the Enabled and IsMoving gates; a repeat of the
      // stored target is dropped here.
      bool test_0 = logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_41.Different;
      if ( test_0 == true )
      {
         Relay_In_65();
      }
   }

   // uScriptAct_Passthrough uScriptAct_Passthrough_uScriptAct_Passthrough_42 [In]
   void Relay_In_42()
   {
      // Pass-through into the 0.01 s recheck delay.
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_42.In();
      bool test_0 = logic_uScriptAct_Passthrough_uScriptAct_Passthrough_42.Out;
      if ( test_0 == true )
      {
         Relay_In_43();
      }
   }

   // uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_43 [In]
   void Relay_In_43()
   {
      // Starts the 0.01 s delay and sets its polling flag. Only the AfterDelay output is followed,
      // into the target recheck.
      logic_uScriptAct_Delay_uScriptAct_Delay_43.In(logic_uScriptAct_Delay_Duration_43);
      logic_uScriptAct_Delay_DrivenDelay_43 = true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_43.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_41();
      }
   }

   // uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_43 [DrivenDelay]
   void Relay_DrivenDelay_43()
   {
      // Drives the recheck delay each frame until the node returns false.
      logic_uScriptAct_Delay_DrivenDelay_43 = logic_uScriptAct_Delay_uScriptAct_Delay_43.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_43 == true )
      {
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_43.AfterDelay == true )
         {
            Relay_In_41();
         }
      }
   }

   // uScriptAct_SetParent uScriptAct_SetParent_uScriptAct_SetParent_47 [In]
   void Relay_In_47()
   {
      // Re-parents Target under ParentTarget as a one-element list. On exit ParentTarget is the
      // null from Value_54.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_SetParent_Parent_47 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( local_Target_UnityEngine_GameObject_previous != local_Target_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_Target_UnityEngine_GameObject_previous = local_Target_UnityEngine_GameObject;
      }

      instanceuScriptAct_SetParent_Parent_47.Add(local_Target_UnityEngine_GameObject);
      logic_uScriptAct_SetParent_Target_47 = instanceuScriptAct_SetParent_Parent_47.ToArray();
      if ( local_ParentTarget_UnityEngine_GameObject_previous != local_ParentTarget_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_ParentTarget_UnityEngine_GameObject_previous = local_ParentTarget_UnityEngine_GameObject;
      }

      // Reads ParentTarget now, so it uses whatever Relay_In_54 or Relay_In_56 set just before.
      logic_uScriptAct_SetParent_Parent_47 = (UnityEngine.GameObject) local_ParentTarget_UnityEngine_GameObject;
      logic_uScriptAct_SetParent_uScriptAct_SetParent_47.In(logic_uScriptAct_SetParent_Target_47, logic_uScriptAct_SetParent_Parent_47);
   }

   // uScriptAct_GetParent uScriptAct_GetParent_uScriptAct_GetParent_48 [In]
   void Relay_In_48()
   {
      // For objects on layer 16, the object to move is the entering object's parent. Example: a
      // child collider on layer 16 enters; its parent, not the collider, is placed under the
      // owner.
      if ( local_EnteringLeavingGameObject_UnityEngine_GameObject_previous != local_EnteringLeavingGameObject_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_EnteringLeavingGameObject_UnityEngine_GameObject_previous = local_EnteringLeavingGameObject_UnityEngine_GameObject;
      }

      logic_uScriptAct_GetParent_Target_48 = (UnityEngine.GameObject) local_EnteringLeavingGameObject_UnityEngine_GameObject;
      logic_uScriptAct_GetParent_uScriptAct_GetParent_48.In(logic_uScriptAct_GetParent_Target_48, out logic_uScriptAct_GetParent_Parent_48 );
      // Whatever GetParent returns becomes Target.
      local_Target_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_GetParent_Parent_48;
      if ( local_Target_UnityEngine_GameObject_previous != local_Target_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_Target_UnityEngine_GameObject_previous = local_Target_UnityEngine_GameObject;
      }

      bool test_0 = logic_uScriptAct_GetParent_uScriptAct_GetParent_48.Out;
      if ( test_0 == true )
      {
         Relay_In_47();
      }
   }

   // uScriptAct_SetGameObject logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_54 [In]
   void Relay_In_54()
   {
      // On exit, ParentTarget becomes Value_54, which nothing in this class assigns, so it holds
      // null before the layer check and re-parent run.
      logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_54.In(logic_uScriptAct_SetGameObject_Value_54, out logic_uScriptAct_SetGameObject_TargetGameObject_54 );
      local_ParentTarget_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_SetGameObject_TargetGameObject_54;
      if ( local_ParentTarget_UnityEngine_GameObject_previous != local_ParentTarget_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_ParentTarget_UnityEngine_GameObject_previous = local_ParentTarget_UnityEngine_GameObject;
      }

      bool test_0 = logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_54.Out;
      if ( test_0 == true )
      {
         Relay_In_58();
      }
   }

   // uScriptAct_SetGameObject logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_55 [In]
   void Relay_In_55()
   {
      // For objects on any layer other than 16, the object itself becomes Target.
      if ( local_EnteringLeavingGameObject_UnityEngine_GameObject_previous != local_EnteringLeavingGameObject_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_EnteringLeavingGameObject_UnityEngine_GameObject_previous = local_EnteringLeavingGameObject_UnityEngine_GameObject;
      }

      logic_uScriptAct_SetGameObject_Value_55 = (UnityEngine.GameObject) local_EnteringLeavingGameObject_UnityEngine_GameObject;
      logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_55.In(logic_uScriptAct_SetGameObject_Value_55, out logic_uScriptAct_SetGameObject_TargetGameObject_55 );
      local_Target_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_SetGameObject_TargetGameObject_55;
      if ( local_Target_UnityEngine_GameObject_previous != local_Target_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_Target_UnityEngine_GameObject_previous = local_Target_UnityEngine_GameObject;
      }

      bool test_0 = logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_55.Out;
      if ( test_0 == true )
      {
         Relay_In_47();
      }
   }

   // uScriptAct_SetGameObject logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_56 [In]
   void Relay_In_56()
   {
      // On enter, ParentTarget becomes the owner (owner_Connection_52) before the layer check.
      logic_uScriptAct_SetGameObject_Value_56 = (UnityEngine.GameObject) owner_Connection_52;
      logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_56.In(logic_uScriptAct_SetGameObject_Value_56, out logic_uScriptAct_SetGameObject_TargetGameObject_56 );
      local_ParentTarget_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_SetGameObject_TargetGameObject_56;
      if ( local_ParentTarget_UnityEngine_GameObject_previous != local_ParentTarget_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_ParentTarget_UnityEngine_GameObject_previous = local_ParentTarget_UnityEngine_GameObject;
      }

      bool test_0 = logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_56.Out;
      if ( test_0 == true )
      {
         Relay_In_58();
      }
   }

   // uScriptAct_GetGameObjectLayer uScriptAct_GetGameObjectLayer_uScriptAct_GetGameObjectLayer_58 [In]
   void Relay_In_58()
   {
      if ( local_EnteringLeavingGameObject_UnityEngine_GameObject_previous != local_EnteringLeavingGameObject_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_EnteringLeavingGameObject_UnityEngine_GameObject_previous = local_EnteringLeavingGameObject_UnityEngine_GameObject;
      }

      // Reads the layer of the object that entered or left, as an integer, for Relay_In_59.
      logic_uScriptAct_GetGameObjectLayer_gameObject_58 = (UnityEngine.GameObject) local_EnteringLeavingGameObject_UnityEngine_GameObject;
      logic_uScriptAct_GetGameObjectLayer_uScriptAct_GetGameObjectLayer_58.In(logic_uScriptAct_GetGameObjectLayer_gameObject_58, out logic_uScriptAct_GetGameObjectLayer_outLayer_58, out logic_uScriptAct_GetGameObjectLayer_outLayerInteger_58 );
      local_60_System_Int32 = (int) logic_uScriptAct_GetGameObjectLayer_outLayerInteger_58;
      bool test_0 = logic_uScriptAct_GetGameObjectLayer_uScriptAct_GetGameObjectLayer_58.Out;
      if ( test_0 == true )
      {
         Relay_In_59();
      }
   }

   // uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_59 [In]
   void Relay_In_59()
   {
      // Chooses which object to re-parent. Example: layer 16 equals
      // local_EnemyTriggerCollider_System_Int32, so Relay_In_48 moves the parent; layer 5 is not
      // equal, so Relay_In_55 moves the object itself.
      logic_uScriptCon_CompareInt_A_59 = (int) local_60_System_Int32;
      logic_uScriptCon_CompareInt_B_59 = (int) local_EnemyTriggerCollider_System_Int32;
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_59.In(logic_uScriptCon_CompareInt_A_59, logic_uScriptCon_CompareInt_B_59);
      bool test_0 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_59.EqualTo;
      bool test_1 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_59.NotEqualTo;
      // EqualTo and NotEqualTo exclude each other, so exactly one branch runs.
      if ( test_0 == true )
      {
         Relay_In_48();
      }
      if ( test_1 == true )
      {
         Relay_In_55();
      }
   }

   // uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_62 [In]
   void Relay_In_62()
   {
      // Only an exact "MESSAGE_TOGGLE" name continues.
      logic_uScriptCon_CompareString_A_62 = (string) local_61_System_String;
      logic_uScriptCon_CompareString_uScriptCon_CompareString_62.In(logic_uScriptCon_CompareString_A_62, logic_uScriptCon_CompareString_B_62);
      bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_62.Same;
      if ( test_0 == true )
      {
         Relay_In_41();
      }
   }

   void Relay_True_63()
   {
      // Sets Enabled true from the owner's OnEnable event.
      logic_uScriptAct_SetBool_uScriptAct_SetBool_63.True( out logic_uScriptAct_SetBool_Target_63 );
      Enabled = (bool) logic_uScriptAct_SetBool_Target_63;
   }

   void Relay_False_63()
   {
      // Sets Enabled false, so later requests stop at Relay_In_65.
      logic_uScriptAct_SetBool_uScriptAct_SetBool_63.False( out logic_uScriptAct_SetBool_Target_63 );
      Enabled = (bool) logic_uScriptAct_SetBool_Target_63;
   }

   // uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_65 [In]
   void Relay_In_65()
   {
      // Continues to the IsMoving check only while Enabled is true.
      logic_uScriptCon_CompareBool_Bool_65 = (bool) Enabled;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_65.In(logic_uScriptCon_CompareBool_Bool_65);
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_65.True;
      if ( test_0 == true )
      {
         Relay_In_8();
      }
   }

   /// <summary>
   /// Starts the switch-on loop over Colliders when a move begins.
   /// </summary>
   void Relay_In_71()
   {
      // Copies Colliders into a fresh array each time the loop starts.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_71 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_71.AddRange(Colliders);
      logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_71 = instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_71.ToArray();
      logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_71.In(logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_71, out logic_uScriptAct_ForEachListGameObjectAuto_go_71, out logic_uScriptAct_ForEachListGameObjectAuto_currentIndex_71 );
      // Setting the flag hands the rest of the loop to Update through Relay_Driven_71.
      logic_uScriptAct_ForEachListGameObjectAuto_Driven_71 = true;
      local_73_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_ForEachListGameObjectAuto_go_71;
      if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
      }

      bool test_0 = logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_71.Iteration;
      if ( test_0 == true )
      {
         Relay_TurnOn_74();
      }
   }

   /// <summary>
   /// Advances the switch-on loop once per Update. Each Iteration output turns on the element
   /// written to local_73.
   /// </summary>
   void Relay_Driven_71()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_71 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_71.AddRange(Colliders);
      logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_71 = instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_71.ToArray();
      // The node's return value becomes the polling flag; false ends the loop.
      logic_uScriptAct_ForEachListGameObjectAuto_Driven_71 = logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_71.Driven(out logic_uScriptAct_ForEachListGameObjectAuto_go_71, out logic_uScriptAct_ForEachListGameObjectAuto_currentIndex_71 );
      if ( logic_uScriptAct_ForEachListGameObjectAuto_Driven_71 == true )
      {
         local_73_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_ForEachListGameObjectAuto_go_71;
         if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
         {
            local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
         }

         bool test_0 = logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_71.Iteration;
         if ( test_0 == true )
         {
            Relay_TurnOn_74();
         }
      }
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74 On []
   void Relay_OnOut_74()
   {
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74 Off []
   void Relay_OffOut_74()
   {
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74 Toggle []
   void Relay_ToggleOut_74()
   {
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74 [TurnOn]
   void Relay_TurnOn_74()
   {
      // Turns on the single element in local_73, leaving children alone since DeactivateChildren
      // is false.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ToggleGameObject_Target_74 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
      }

      instanceuScriptAct_ToggleGameObject_Target_74.Add(local_73_UnityEngine_GameObject);
      logic_uScriptAct_ToggleGameObject_Target_74 = instanceuScriptAct_ToggleGameObject_Target_74.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74.TurnOn( logic_uScriptAct_ToggleGameObject_Target_74, logic_uScriptAct_ToggleGameObject_DeactivateChildren_74 );
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74 [TurnOff]
   void Relay_TurnOff_74()
   {
      // Same single-element target, calling TurnOff on node 74.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ToggleGameObject_Target_74 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
      }

      instanceuScriptAct_ToggleGameObject_Target_74.Add(local_73_UnityEngine_GameObject);
      logic_uScriptAct_ToggleGameObject_Target_74 = instanceuScriptAct_ToggleGameObject_Target_74.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74.TurnOff( logic_uScriptAct_ToggleGameObject_Target_74, logic_uScriptAct_ToggleGameObject_DeactivateChildren_74 );
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74 [Toggle]
   void Relay_Toggle_74()
   {
      // Same single-element target, calling Toggle on node 74.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ToggleGameObject_Target_74 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
      }

      instanceuScriptAct_ToggleGameObject_Target_74.Add(local_73_UnityEngine_GameObject);
      logic_uScriptAct_ToggleGameObject_Target_74 = instanceuScriptAct_ToggleGameObject_Target_74.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_74.Toggle( logic_uScriptAct_ToggleGameObject_Target_74, logic_uScriptAct_ToggleGameObject_DeactivateChildren_74 );
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75 On []
   void Relay_OnOut_75()
   {
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75 Off []
   void Relay_OffOut_75()
   {
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75 Toggle []
   void Relay_ToggleOut_75()
   {
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75 [TurnOn]
   void Relay_TurnOn_75()
   {
      // Same single-element target, calling TurnOn on node 75.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ToggleGameObject_Target_75 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
      }

      instanceuScriptAct_ToggleGameObject_Target_75.Add(local_73_UnityEngine_GameObject);
      logic_uScriptAct_ToggleGameObject_Target_75 = instanceuScriptAct_ToggleGameObject_Target_75.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75.TurnOn( logic_uScriptAct_ToggleGameObject_Target_75, logic_uScriptAct_ToggleGameObject_DeactivateChildren_75 );
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75 [TurnOff]
   void Relay_TurnOff_75()
   {
      // Turns off the single element in local_73 for the arrival loop.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ToggleGameObject_Target_75 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
      }

      instanceuScriptAct_ToggleGameObject_Target_75.Add(local_73_UnityEngine_GameObject);
      logic_uScriptAct_ToggleGameObject_Target_75 = instanceuScriptAct_ToggleGameObject_Target_75.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75.TurnOff( logic_uScriptAct_ToggleGameObject_Target_75, logic_uScriptAct_ToggleGameObject_DeactivateChildren_75 );
   }

   // uScriptAct_ToggleGameObject uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75 [Toggle]
   void Relay_Toggle_75()
   {
      // Same single-element target, calling Toggle on node 75.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ToggleGameObject_Target_75 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
      }

      instanceuScriptAct_ToggleGameObject_Target_75.Add(local_73_UnityEngine_GameObject);
      logic_uScriptAct_ToggleGameObject_Target_75 = instanceuScriptAct_ToggleGameObject_Target_75.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_75.Toggle( logic_uScriptAct_ToggleGameObject_Target_75, logic_uScriptAct_ToggleGameObject_DeactivateChildren_75 );
   }

   /// <summary>
   /// Starts the switch-off loop over Colliders after OPEN_DOOR.
   /// </summary>
   void Relay_In_76()
   {
      // Copies Colliders into a fresh array each time the loop starts.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_76 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_76.AddRange(Colliders);
      logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_76 = instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_76.ToArray();
      logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_76.In(logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_76, out logic_uScriptAct_ForEachListGameObjectAuto_go_76, out logic_uScriptAct_ForEachListGameObjectAuto_currentIndex_76 );
      logic_uScriptAct_ForEachListGameObjectAuto_Driven_76 = true;
      local_73_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_ForEachListGameObjectAuto_go_76;
      if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
      }

      bool test_0 = logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_76.Iteration;
      if ( test_0 == true )
      {
         Relay_TurnOff_75();
      }
   }

   /// <summary>
   /// Advances the switch-off loop once per Update. It shares local_73 with loop 71, so the two
   /// loops should not overlap.
   /// </summary>
   void Relay_Driven_76()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_76 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_76.AddRange(Colliders);
      logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_76 = instanceuScriptAct_ForEachListGameObjectAuto_GameObjectList_76.ToArray();
      logic_uScriptAct_ForEachListGameObjectAuto_Driven_76 = logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_76.Driven(out logic_uScriptAct_ForEachListGameObjectAuto_go_76, out logic_uScriptAct_ForEachListGameObjectAuto_currentIndex_76 );
      if ( logic_uScriptAct_ForEachListGameObjectAuto_Driven_76 == true )
      {
         local_73_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_ForEachListGameObjectAuto_go_76;
         if ( local_73_UnityEngine_GameObject_previous != local_73_UnityEngine_GameObject || !m_RegisteredForEvents )
         {
            local_73_UnityEngine_GameObject_previous = local_73_UnityEngine_GameObject;
         }

         bool test_0 = logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_76.Iteration;
         if ( test_0 == true )
         {
            Relay_TurnOff_75();
         }
      }
   }

   /// <summary>
   /// Start shake: 0.5 s at ShakeStrengthStart. Its Out output schedules the loop shake after the
   /// same 0.5 s.
   /// </summary>
   void Relay_Shake1_79()
   {
      logic_uScriptAct_EarthQuake_Duration_79 = local_ShakeDurationStartStop_System_Single;
      logic_uScriptAct_EarthQuake_Strength_79 = ShakeStrengthStart;
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_79.Shake1( logic_uScriptAct_EarthQuake_Duration_79, logic_uScriptAct_EarthQuake_Strength_79 );
      bool test_0 = logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_79.Out;
      if ( test_0 == true )
      {
         Relay_In_81();
      }
   }

   /// <summary>
   /// Same inputs as Relay_Shake1_79, using Shake2.
   /// </summary>
   void Relay_Shake2_79()
   {
      logic_uScriptAct_EarthQuake_Duration_79 = local_ShakeDurationStartStop_System_Single;
      logic_uScriptAct_EarthQuake_Strength_79 = ShakeStrengthStart;
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_79.Shake2( logic_uScriptAct_EarthQuake_Duration_79, logic_uScriptAct_EarthQuake_Strength_79 );
      bool test_0 = logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_79.Out;
      if ( test_0 == true )
      {
         Relay_In_81();
      }
   }

   /// <summary>
   /// Same inputs as Relay_Shake1_79, calling Stop; it also chains to the 0.5 s delay.
   /// </summary>
   void Relay_Stop_79()
   {
      logic_uScriptAct_EarthQuake_Duration_79 = local_ShakeDurationStartStop_System_Single;
      logic_uScriptAct_EarthQuake_Strength_79 = ShakeStrengthStart;
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_79.Stop( logic_uScriptAct_EarthQuake_Duration_79, logic_uScriptAct_EarthQuake_Strength_79 );
      bool test_0 = logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_79.Out;
      if ( test_0 == true )
      {
         Relay_In_81();
      }
   }

   // uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_81 [In]
   void Relay_In_81()
   {
      // Waits local_ShakeDurationStartStop_System_Single seconds, polled by Update, then starts
      // the loop shake.
      logic_uScriptAct_Delay_Duration_81 = local_ShakeDurationStartStop_System_Single;
      logic_uScriptAct_Delay_uScriptAct_Delay_81.In(logic_uScriptAct_Delay_Duration_81);
      logic_uScriptAct_Delay_DrivenDelay_81 = true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_81.AfterDelay;
      if ( test_0 == true )
      {
         Relay_Shake1_83();
      }
   }

   // uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_81 [DrivenDelay]
   void Relay_DrivenDelay_81()
   {
      // Driven each frame until the node returns false, then starts the loop shake from
      // AfterDelay.
      logic_uScriptAct_Delay_Duration_81 = local_ShakeDurationStartStop_System_Single;
      logic_uScriptAct_Delay_DrivenDelay_81 = logic_uScriptAct_Delay_uScriptAct_Delay_81.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_81 == true )
      {
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_81.AfterDelay == true )
         {
            Relay_Shake1_83();
         }
      }
   }

   /// <summary>
   /// Loop shake at ShakeStrengthLOOP with the fixed 1000 s duration.
   /// </summary>
   void Relay_Shake1_83()
   {
      logic_uScriptAct_EarthQuake_Strength_83 = ShakeStrengthLOOP;
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_83.Shake1( logic_uScriptAct_EarthQuake_Duration_83, logic_uScriptAct_EarthQuake_Strength_83 );
   }

   void Relay_Shake2_83()
   {
      logic_uScriptAct_EarthQuake_Strength_83 = ShakeStrengthLOOP;
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_83.Shake2( logic_uScriptAct_EarthQuake_Duration_83, logic_uScriptAct_EarthQuake_Strength_83 );
   }

   /// <summary>
   /// Ends the loop shake early; called from Relay_In_87 on arrival or cancel.
   /// </summary>
   void Relay_Stop_83()
   {
      logic_uScriptAct_EarthQuake_Strength_83 = ShakeStrengthLOOP;
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_83.Stop( logic_uScriptAct_EarthQuake_Duration_83, logic_uScriptAct_EarthQuake_Strength_83 );
   }

   /// <summary>
   /// End shake: 0.5 s at ShakeStrengthEnd, started after the 0.001 s delay.
   /// </summary>
   void Relay_Shake1_85()
   {
      logic_uScriptAct_EarthQuake_Duration_85 = local_ShakeDurationStartStop_System_Single;
      logic_uScriptAct_EarthQuake_Strength_85 = ShakeStrengthEnd;
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_85.Shake1( logic_uScriptAct_EarthQuake_Duration_85, logic_uScriptAct_EarthQuake_Strength_85 );
   }

   void Relay_Shake2_85()
   {
      logic_uScriptAct_EarthQuake_Duration_85 = local_ShakeDurationStartStop_System_Single;
      logic_uScriptAct_EarthQuake_Strength_85 = ShakeStrengthEnd;
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_85.Shake2( logic_uScriptAct_EarthQuake_Duration_85, logic_uScriptAct_EarthQuake_Strength_85 );
   }

   void Relay_Stop_85()
   {
      logic_uScriptAct_EarthQuake_Duration_85 = local_ShakeDurationStartStop_System_Single;
      logic_uScriptAct_EarthQuake_Strength_85 = ShakeStrengthEnd;
      logic_uScriptAct_EarthQuake_uScriptAct_EarthQuake_85.Stop( logic_uScriptAct_EarthQuake_Duration_85, logic_uScriptAct_EarthQuake_Strength_85 );
   }

   // uScriptAct_Passthrough uScriptAct_Passthrough_uScriptAct_Passthrough_87 [In]
   void Relay_In_87()
   {
      // Stops the loop shake, then schedules the end shake.
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_87.In();
      bool test_0 = logic_uScriptAct_Passthrough_uScriptAct_Passthrough_87.Out;
      if ( test_0 == true )
      {
         Relay_Stop_83();
         Relay_In_88();
      }
   }

   // uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_88 [In]
   void Relay_In_88()
   {
      // Starts the 0.001 s delay and sets its polling flag.
      logic_uScriptAct_Delay_uScriptAct_Delay_88.In(logic_uScriptAct_Delay_Duration_88);
      logic_uScriptAct_Delay_DrivenDelay_88 = true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_88.AfterDelay;
      if ( test_0 == true )
      {
         Relay_Shake1_85();
      }
   }

   // uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_88 [DrivenDelay]
   void Relay_DrivenDelay_88()
   {
      // When the node reports AfterDelay, this starts the end shake.
      logic_uScriptAct_Delay_DrivenDelay_88 = logic_uScriptAct_Delay_uScriptAct_Delay_88.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_88 == true )
      {
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_88.AfterDelay == true )
         {
            Relay_Shake1_85();
         }
      }
   }

   // uScriptAct_ToggleGameObjectNearestPlayer uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89 On []
   void Relay_OnOut_89()
   {
   }

   // uScriptAct_ToggleGameObjectNearestPlayer uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89 Off []
   void Relay_OffOut_89()
   {
   }

   // uScriptAct_ToggleGameObjectNearestPlayer uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89 [TurnOn]
   void Relay_TurnOn_89()
   {
      // Calls TurnOn on the NearestCollider array after OPEN_DOOR; the node decides which entries
      // are affected.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ToggleGameObjectNearestPlayer_Target_89 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_ToggleGameObjectNearestPlayer_Target_89.AddRange(NearestCollider);
      logic_uScriptAct_ToggleGameObjectNearestPlayer_Target_89 = instanceuScriptAct_ToggleGameObjectNearestPlayer_Target_89.ToArray();
      logic_uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89.TurnOn( logic_uScriptAct_ToggleGameObjectNearestPlayer_Target_89 );
   }

   // uScriptAct_ToggleGameObjectNearestPlayer uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89 [DeactivateAll]
   void Relay_DeactivateAll_89()
   {
      // Deactivates the NearestCollider set when the move begins.
      System.Collections.Generic.List<UnityEngine.GameObject> instanceuScriptAct_ToggleGameObjectNearestPlayer_Target_89 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      instanceuScriptAct_ToggleGameObjectNearestPlayer_Target_89.AddRange(NearestCollider);
      logic_uScriptAct_ToggleGameObjectNearestPlayer_Target_89 = instanceuScriptAct_ToggleGameObjectNearestPlayer_Target_89.ToArray();
      logic_uScriptAct_ToggleGameObjectNearestPlayer_uScriptAct_ToggleGameObjectNearestPlayer_89.DeactivateAll( logic_uScriptAct_ToggleGameObjectNearestPlayer_Target_89 );
   }

   //  OnMessage On []
   void Relay_OnMessageOn_67()
   {
   }

   //  OnMessage Off []
   void Relay_OnMessageOff_67()
   {
   }

   //  OnMessage Toggle []
   void Relay_OnMessageToggle_67()
   {
   }

   //  OnMessage OneShot []
   void Relay_OnMessageOneShot_67()
   {
   }

   //  OnTrigger Enter []
   void Relay_OnTriggerEnter_67()
   {
   }

   //  OnTrigger Leave []
   void Relay_OnTriggerLeave_67()
   {
   }

   //  OnEnable []
   void Relay_OnEnable_67()
   {
      // The owner's enable event re-allows moves.
      Relay_True_63();
   }

   //  OnDisable []
   void Relay_OnDisable_67()
   {
      // The owner's disable event blocks moves until re-enabled.
      Relay_False_63();
   }

   void Relay_OnEnterTrigger_69()
   {
      // Enter: records the object, then runs the owner-as-parent path through Relay_In_56.
      local_EnteringLeavingGameObject_UnityEngine_GameObject = (UnityEngine.GameObject) event_UnityEngine_GameObject_GameObject_69;
      if ( local_EnteringLeavingGameObject_UnityEngine_GameObject_previous != local_EnteringLeavingGameObject_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_EnteringLeavingGameObject_UnityEngine_GameObject_previous = local_EnteringLeavingGameObject_UnityEngine_GameObject;
      }

      Relay_In_56();
   }

   void Relay_OnExitTrigger_69()
   {
      // Exit: records the object, then runs the null-parent path through Relay_In_54.
      local_EnteringLeavingGameObject_UnityEngine_GameObject = (UnityEngine.GameObject) event_UnityEngine_GameObject_GameObject_69;
      if ( local_EnteringLeavingGameObject_UnityEngine_GameObject_previous != local_EnteringLeavingGameObject_UnityEngine_GameObject || !m_RegisteredForEvents )
      {
         local_EnteringLeavingGameObject_UnityEngine_GameObject_previous = local_EnteringLeavingGameObject_UnityEngine_GameObject;
      }

      Relay_In_54();
   }
}
