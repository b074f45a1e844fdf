/*
 * Runs a lift call button that works from inside a trigger volume. Entering or leaving TriggerArea
 * records the object that crossed it and passes it to a use-button helper node. While that object
 * is inside, each input key event checks the "Use" button and whether the object faces the button.
 * When that facing test passes, or when the helper raises ButtonPressed, the lift's distances to
 * Station1 and Station2 are compared, a MESSAGE_TOGGLE event naming the farther station is sent to
 * Lift, and the button flashes. Listeners on TriggerArea, Lift and the master input object are
 * bound on enable and start, rebound when those fields change, and removed on disable. All
 * intermediate values sit in fields that a fixed chain of Relay methods reads and writes.
 */
using System;
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Lift Trigger Inside","")]
public class Lift_Button_Inside : uScriptLogic
{
   /// <summary>
   /// The owner object handed in by SetParent. The same reference is passed to every node instance,
   /// so all nodes act on the same owner.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Stays false until OnEnable or Start finishes, and goes back to false in OnDisable. While it
   /// is false, every "previous != current || !registered" check takes its branch. That forces a
   /// full rebind on the first pass even when the references have not changed.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
// Exposed Variables
   public UnityEngine.GameObject Button;
   /// <summary>
   /// Each *_previous field holds the reference last seen for its exposed field. Comparing the two
   /// tells the code that the inspector value or a runtime assignment has changed. For Button,
   /// Station1, Station2 and the player, the check only updates the record, because no listeners
   /// are attached to those objects.
   /// </summary>
   private UnityEngine.GameObject Button_previous = null;
   /// <summary>
   /// The lift is used in three ways. It is the first point of both distance measurements, the
   /// target of the MESSAGE_TOGGLE event, and the object whose uScript_BehaviorCustom enable and
   /// disable events drive local_LiftEnabled.
   /// </summary>
   public UnityEngine.GameObject Lift;
   private UnityEngine.GameObject Lift_previous = null;
   /// <summary>
   /// Second point of the first distance measurement. It is also the event value sent to Lift when
   /// the lift is no farther from Station2 than from Station1.
   /// </summary>
   public UnityEngine.GameObject Station1;
   private UnityEngine.GameObject Station1_previous = null;
   /// <summary>
   /// Second point of the second distance measurement. It is also the event value sent to Lift when
   /// the lift is farther from Station2 than from Station1.
   /// </summary>
   public UnityEngine.GameObject Station2;
   private UnityEngine.GameObject Station2_previous = null;
   /// <summary>
   /// Volume whose uScript_TriggersCustom enter and exit events set local_IsInTrigger and the
   /// player reference. Its uScript_Global start event switches off its MeshRenderer.
   /// </summary>
   public UnityEngine.GameObject TriggerArea;
   private UnityEngine.GameObject TriggerArea_previous = null;
   
// Local Variables
   private float local_22_System_Single = (float)0;
   /// <summary>
   /// The Y component of the player's position. Relay_In_27 combines it with the button's X and Z,
   /// so the direction check ignores any height difference between player and button.
   /// </summary>
   private float local_29_System_Single = (float)0;
   /// <summary>
   /// The button's X position, taken from local_TrPosition in Relay_In_26.
   /// </summary>
   private float local_30_System_Single = (float)0;
   /// <summary>
   /// The button's Z position, taken from local_TrPosition in Relay_In_26.
   /// </summary>
   private float local_31_System_Single = (float)0;
   /// <summary>
   /// Result of polling the "Use" button. Relay_In_49 continues to the facing test only when this
   /// is true.
   /// </summary>
   private bool local_48_System_Boolean = (bool)false;
   /// <summary>
   /// The Lift-to-Station1 distance, written by Relay_In_0. Relay_In_7 uses it as the B operand of
   /// the comparison.
   /// </summary>
   private float local_5_System_Single = (float)0;
   /// <summary>
   /// The Lift-to-Station2 distance, written by Relay_In_1. Relay_In_7 uses it as the A operand of
   /// the comparison.
   /// </summary>
   private float local_6_System_Single = (float)0;
   /// <summary>
   /// Set true on trigger enter and false on trigger exit. Relay_In_9 checks it so that key events
   /// are ignored unless something is inside TriggerArea.
   /// </summary>
   private bool local_IsInTrigger_System_Boolean = (bool)false;
   /// <summary>
   /// Starts true and follows the lift's enable and disable notifications. Every Inside, Outside
   /// and UpdateState call on the use-button helper receives it as TargetEnabled.
   /// </summary>
   private bool local_LiftEnabled_System_Boolean = (bool)true;
   /// <summary>
   /// Event name sent to Lift by both custom-event nodes. Only the event value, Station1 or
   /// Station2, differs between the two branches.
   /// </summary>
   private string local_MESSAGE_TOGGLE_System_String = "MESSAGE_TOGGLE";
   /// <summary>
   /// The object that last entered or left TriggerArea, taken from the trigger event arguments. It
   /// is also the object whose position and facing are read by the direction test.
   /// </summary>
   private UnityEngine.GameObject local_Player_UnityEngine_GameObject = default(UnityEngine.GameObject);
   private UnityEngine.GameObject local_Player_UnityEngine_GameObject_previous = null;
   /// <summary>
   /// Point built from the button's X and Z and the player's Y. Relay_In_12 subtracts the player
   /// position from it to get a direction that lies in the player's horizontal plane.
   /// </summary>
   private UnityEngine.Vector3 local_33_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0);
   /// <summary>
   /// The player's forward vector, from the same GetPositionAndRotation call that fills
   /// local_PlPosition.
   /// </summary>
   private UnityEngine.Vector3 local_PlDirection_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0);
   /// <summary>
   /// The player's world position, read in Relay_In_25. Relay_In_28 splits it and Relay_In_12
   /// subtracts it.
   /// </summary>
   private UnityEngine.Vector3 local_PlPosition_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0);
   /// <summary>
   /// Holds the raw player-to-button difference and is then overwritten in Relay_In_13 by its
   /// normalized form. The dot product is taken against the normalized value.
   /// </summary>
   private UnityEngine.Vector3 local_PlToTrDirection_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0);
   /// <summary>
   /// The button's world position. Only its X and Z are used further.
   /// </summary>
   private UnityEngine.Vector3 local_TrPosition_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0);
   
// Event Variables
   private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_11;
   /// <summary>
   /// Copied onto the trigger area's uScript_TriggersCustom.TimesToTrigger at every bind. It is
   /// never assigned here, so it keeps its default value.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_43;
   /// <summary>
   /// The GameObject from the most recent trigger enter or exit event. The relay methods copy it
   /// into local_Player.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_43;
   /// <summary>
   /// Copied onto the trigger component's LayerMask at every bind. It sets which objects the
   /// trigger reports.
   /// </summary>
   private LayerMask event_UnityEngine_GameObject_LayerMask_43 = (LayerMask)1073741824;
   /// <summary>
   /// Copied onto the lift's uScript_BehaviorCustom.TimesToTrigger at every bind. It is never
   /// assigned here, so it keeps its default value.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_54;
   /// <summary>
   /// The GameObject from the latest lift behavior event. It is stored but not read further.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_54;
   
// Property Storage
   private bool property_enabled_Detox_ScriptEditor_Parameter_enabled_37;
   
// Property Methods
   private bool property_enabled_Detox_ScriptEditor_Parameter_enabled_37_Get_Refresh()
   {
      // Reads the enabled state of TriggerArea's MeshRenderer. Returns false when that component
      // is absent.
      var property_owner = TriggerArea.GetComponent<UnityEngine.MeshRenderer>();
      if (null != property_owner)
      {
         return property_owner.enabled;
      }
      return false;
   }
   private void property_enabled_Detox_ScriptEditor_Parameter_enabled_37_Set_Refresh()
   {
      // Writes the stored property value into TriggerArea's MeshRenderer. Relay_True_39 and
      // Relay_False_39 set the field first and then call this, so the renderer always reflects the
      // latest value.
      var property_owner = TriggerArea.GetComponent<UnityEngine.MeshRenderer>();
      if (null != property_owner)
      {
         // When TriggerArea has no MeshRenderer, the stored value is kept but nothing visible
         // changes.
         property_owner.enabled = (bool)property_enabled_Detox_ScriptEditor_Parameter_enabled_37;
      }
   }
   
// Node Definitions
   private uScriptAct_GetDistance logic_uScriptAct_GetDistance_uScriptAct_GetDistance_0 = new uScriptAct_GetDistance( );
   private UnityEngine.GameObject logic_uScriptAct_GetDistance_A_0 = default(UnityEngine.GameObject);
   private UnityEngine.GameObject logic_uScriptAct_GetDistance_B_0 = default(UnityEngine.GameObject);
   /// <summary>
   /// Out flags start true. Each Relay still reads the node's own Out property after calling In,
   /// not these fields.
   /// </summary>
   private bool logic_uScriptAct_GetDistance_Out_0 = true;
   private float logic_uScriptAct_GetDistance_Distance_0;
   private uScriptAct_GetDistance logic_uScriptAct_GetDistance_uScriptAct_GetDistance_1 = new uScriptAct_GetDistance( );
   private UnityEngine.GameObject logic_uScriptAct_GetDistance_A_1 = default(UnityEngine.GameObject);
   private UnityEngine.GameObject logic_uScriptAct_GetDistance_B_1 = default(UnityEngine.GameObject);
   private bool logic_uScriptAct_GetDistance_Out_1 = true;
   private float logic_uScriptAct_GetDistance_Distance_1;
   private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_7 = new uScriptCon_CompareFloat( );
   private float logic_uScriptCon_CompareFloat_A_7 = (float)0;
   private float logic_uScriptCon_CompareFloat_B_7 = (float)0;
   /// <summary>
   /// These six result fields are not read. Relay_In_7 and Relay_In_17 query the node's GreaterThan
   /// and LessThanOrEqualTo properties directly.
   /// </summary>
   private bool logic_uScriptCon_CompareFloat_GreaterThan_7 = true;
   private bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_7 = true;
   private bool logic_uScriptCon_CompareFloat_EqualTo_7 = true;
   private bool logic_uScriptCon_CompareFloat_NotEqualTo_7 = true;
   private bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_7 = true;
   private bool logic_uScriptCon_CompareFloat_LessThan_7 = true;
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9 = new uScriptCon_CompareBool( );
   private bool logic_uScriptCon_CompareBool_Bool_9 = (bool)false;
   private bool logic_uScriptCon_CompareBool_True_9 = true;
   private bool logic_uScriptCon_CompareBool_False_9 = true;
   private uScriptAct_SubtractVector3 logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_12 = new uScriptAct_SubtractVector3( );
   private UnityEngine.Vector3 logic_uScriptAct_SubtractVector3_A_12 = default(UnityEngine.Vector3);
   private UnityEngine.Vector3 logic_uScriptAct_SubtractVector3_B_12 = default(UnityEngine.Vector3);
   private bool logic_uScriptAct_SubtractVector3_Out_12 = true;
   private UnityEngine.Vector3 logic_uScriptAct_SubtractVector3_Result_12;
   private uScriptAct_NormalizeVector3 logic_uScriptAct_NormalizeVector3_uScriptAct_NormalizeVector3_13 = new uScriptAct_NormalizeVector3( );
   private UnityEngine.Vector3 logic_uScriptAct_NormalizeVector3_Target_13 = default(UnityEngine.Vector3);
   private bool logic_uScriptAct_NormalizeVector3_Out_13 = true;
   private UnityEngine.Vector3 logic_uScriptAct_NormalizeVector3_NormalizedVector_13;
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_15 = new uScriptAct_SetBool( );
   /// <summary>
   /// Receives the value from SetBool node 15 and is then copied into local_IsInTrigger.
   /// </summary>
   private bool logic_uScriptAct_SetBool_Target_15 = (bool)true;
   private bool logic_uScriptAct_SetBool_Out_15 = true;
   private bool logic_uScriptAct_SetBool_SetTrue_15 = true;
   private bool logic_uScriptAct_SetBool_SetFalse_15 = true;
   private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_17 = new uScriptCon_CompareFloat( );
   private float logic_uScriptCon_CompareFloat_A_17 = (float)0;
   /// <summary>
   /// Threshold for the facing test. A dot product above 0.9 between forward and direction, both
   /// unit length, means the two point within roughly 26 degrees of each other.
   /// </summary>
   private float logic_uScriptCon_CompareFloat_B_17 = (float)0.9000000000000000;
   private bool logic_uScriptCon_CompareFloat_GreaterThan_17 = true;
   private bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_17 = true;
   private bool logic_uScriptCon_CompareFloat_EqualTo_17 = true;
   private bool logic_uScriptCon_CompareFloat_NotEqualTo_17 = true;
   private bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_17 = true;
   private bool logic_uScriptCon_CompareFloat_LessThan_17 = true;
   private uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_18 = new uScriptAct_GetPositionAndRotation( );
   private UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_18 = default(UnityEngine.GameObject);
   /// <summary>
   /// False asks for world-space values. The button position, the player position and the player's
   /// forward vector are therefore all in the same space.
   /// </summary>
   private bool logic_uScriptAct_GetPositionAndRotation_GetLocal_18 = (bool)false;
   private bool logic_uScriptAct_GetPositionAndRotation_Out_18 = true;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_18;
   private UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_18;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_18;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_18;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_18;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_18;
   private uScriptAct_DotVector3 logic_uScriptAct_DotVector3_uScriptAct_DotVector3_21 = new uScriptAct_DotVector3( );
   private UnityEngine.Vector3 logic_uScriptAct_DotVector3_A_21 = default(UnityEngine.Vector3);
   private UnityEngine.Vector3 logic_uScriptAct_DotVector3_B_21 = default(UnityEngine.Vector3);
   private bool logic_uScriptAct_DotVector3_Out_21 = true;
   private float logic_uScriptAct_DotVector3_Result_21;
   private uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_25 = new uScriptAct_GetPositionAndRotation( );
   private UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_25 = default(UnityEngine.GameObject);
   private bool logic_uScriptAct_GetPositionAndRotation_GetLocal_25 = (bool)false;
   private bool logic_uScriptAct_GetPositionAndRotation_Out_25 = true;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_25;
   private UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_25;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_25;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_25;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_25;
   private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_25;
   private uScriptAct_GetComponentsVector3 logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_26 = new uScriptAct_GetComponentsVector3( );
   private UnityEngine.Vector3 logic_uScriptAct_GetComponentsVector3_InputVector3_26 = default(UnityEngine.Vector3);
   private bool logic_uScriptAct_GetComponentsVector3_Out_26 = true;
   private float logic_uScriptAct_GetComponentsVector3_X_26;
   private float logic_uScriptAct_GetComponentsVector3_Y_26;
   private float logic_uScriptAct_GetComponentsVector3_Z_26;
   private uScriptAct_SetComponentsVector3 logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_27 = new uScriptAct_SetComponentsVector3( );
   private float logic_uScriptAct_SetComponentsVector3_X_27;
   private float logic_uScriptAct_SetComponentsVector3_Y_27;
   private float logic_uScriptAct_SetComponentsVector3_Z_27;
   private bool logic_uScriptAct_SetComponentsVector3_Out_27 = true;
   private UnityEngine.Vector3 logic_uScriptAct_SetComponentsVector3_OutputVector3_27;
   private uScriptAct_GetComponentsVector3 logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_28 = new uScriptAct_GetComponentsVector3( );
   private UnityEngine.Vector3 logic_uScriptAct_GetComponentsVector3_InputVector3_28 = default(UnityEngine.Vector3);
   private bool logic_uScriptAct_GetComponentsVector3_Out_28 = true;
   private float logic_uScriptAct_GetComponentsVector3_X_28;
   private float logic_uScriptAct_GetComponentsVector3_Y_28;
   private float logic_uScriptAct_GetComponentsVector3_Z_28;
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_39 = new uScriptAct_SetBool( );
   private bool logic_uScriptAct_SetBool_Target_39 = (bool)true;
   private bool logic_uScriptAct_SetBool_Out_39 = true;
   private bool logic_uScriptAct_SetBool_SetTrue_39 = true;
   private bool logic_uScriptAct_SetBool_SetFalse_39 = true;
   private uScriptAct_SendCustomEventGameObjectToTarget logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_40 = new uScriptAct_SendCustomEventGameObjectToTarget( );
   /// <summary>
   /// Overwritten with local_MESSAGE_TOGGLE before every send, so this initial value is never used.
   /// </summary>
   private string logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_40 = "";
   private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_40 = default(UnityEngine.GameObject);
   private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_40 = default(UnityEngine.GameObject);
   private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_40 = default(UnityEngine.GameObject);
   private bool logic_uScriptAct_SendCustomEventGameObjectToTarget_Out_40 = true;
   private uScriptAct_SendCustomEventGameObjectToTarget logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_41 = new uScriptAct_SendCustomEventGameObjectToTarget( );
   private string logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_41 = "";
   private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_41 = default(UnityEngine.GameObject);
   private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_41 = default(UnityEngine.GameObject);
   private UnityEngine.GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_41 = default(UnityEngine.GameObject);
   private bool logic_uScriptAct_SendCustomEventGameObjectToTarget_Out_41 = true;
   private uScriptAct_GetButton logic_uScriptAct_GetButton_uScriptAct_GetButton_47 = new uScriptAct_GetButton( );
   /// <summary>
   /// Name of the input button polled in Relay_In_47, after a key event has passed the in-trigger
   /// check.
   /// </summary>
   private string logic_uScriptAct_GetButton_buttonName_47 = "Use";
   private bool logic_uScriptAct_GetButton_Out_47 = true;
   private bool logic_uScriptAct_GetButton_result_47;
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_49 = new uScriptCon_CompareBool( );
   private bool logic_uScriptCon_CompareBool_Bool_49 = (bool)false;
   private bool logic_uScriptCon_CompareBool_True_49 = true;
   private bool logic_uScriptCon_CompareBool_False_49 = true;
   private uScriptAct_HandleUseButton logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_50 = new uScriptAct_HandleUseButton( );
   private UnityEngine.GameObject logic_uScriptAct_HandleUseButton_Player_50 = default(UnityEngine.GameObject);
   private UnityEngine.GameObject logic_uScriptAct_HandleUseButton_Target_50 = default(UnityEngine.GameObject);
   /// <summary>
   /// Refilled from local_LiftEnabled before every Inside, Outside and UpdateState call.
   /// </summary>
   private bool logic_uScriptAct_HandleUseButton_TargetEnabled_50 = (bool)false;
   private bool logic_uScriptAct_HandleUseButton_Out_50 = true;
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_53 = new uScriptAct_SetBool( );
   private bool logic_uScriptAct_SetBool_Target_53 = (bool)true;
   private bool logic_uScriptAct_SetBool_Out_53 = true;
   private bool logic_uScriptAct_SetBool_SetTrue_53 = true;
   private bool logic_uScriptAct_SetBool_SetFalse_53 = true;
   private uScriptAct_FlashShader logic_uScriptAct_FlashShader_uScriptAct_FlashShader_132 = new uScriptAct_FlashShader( );
   /// <summary>
   /// Flash color is opaque yellow. It is used with the 0.7 duration and 4 loops below each time
   /// Relay_Flash_132 runs.
   /// </summary>
   private UnityEngine.Color logic_uScriptAct_FlashShader_inColor_132 = new Color( (float)1, (float)1, (float)0, (float)1);
   private float logic_uScriptAct_FlashShader_inDuration_132 = (float)0.7000000000000000;
   private int logic_uScriptAct_FlashShader_inLoops_132 = (int)4;
   private bool logic_uScriptAct_FlashShader_Out_132 = true;
   
   
   //Script Awake, used to setup any nodes that have callbacks and the Owner object
   public override void SetParent(UnityEngine.GameObject g)
   {
      // Stores the owner and passes it to each node instance in turn. Nodes that act on their
      // owner need this call before any Relay method runs.
      parentGameObject = g;
      logic_uScriptAct_GetDistance_uScriptAct_GetDistance_0.SetParent(g);
      logic_uScriptAct_GetDistance_uScriptAct_GetDistance_1.SetParent(g);
      logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_7.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9.SetParent(g);
      logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_12.SetParent(g);
      logic_uScriptAct_NormalizeVector3_uScriptAct_NormalizeVector3_13.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_15.SetParent(g);
      logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_17.SetParent(g);
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_18.SetParent(g);
      logic_uScriptAct_DotVector3_uScriptAct_DotVector3_21.SetParent(g);
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_25.SetParent(g);
      logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_26.SetParent(g);
      logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_27.SetParent(g);
      logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_28.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_39.SetParent(g);
      logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_40.SetParent(g);
      logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_41.SetParent(g);
      logic_uScriptAct_GetButton_uScriptAct_GetButton_47.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_49.SetParent(g);
      logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_50.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_53.SetParent(g);
      logic_uScriptAct_FlashShader_uScriptAct_FlashShader_132.SetParent(g);
   }
   
   /// <summary>
   /// Subscribes to the helper's ButtonPressed once, for the lifetime of this instance. A
   /// ButtonPressed raised by the helper leads to Relay_In_0 and the flash, without going through
   /// the facing test. OnDestroy removes the subscription.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_50.ButtonPressed += new uScriptAct_HandleUseButton.uScriptEventHandler(uScriptAct_HandleUseButton_ButtonPressed_50);
   }
   
   //Here we consolidate all the work to gather all the Unity objects and setup all the callbacks for them.
   private void SyncUnityHooks()
   {
      // Makes sure the key-event listener on the master object exists before the per-object
      // bindings are checked.
      SyncEventListeners();
      
      // Station1 has no listeners, so a change only updates the recorded reference.
      if ((Station1_previous != Station1) || (m_RegisteredForEvents == false))
      {
         Station1_previous = Station1;
      }
      
      if ((Station2_previous != Station2) || (m_RegisteredForEvents == false))
      {
         Station2_previous = Station2;
      }
      
      // Rebinds TriggerArea listeners when the field now points at another object, or on the first
      // pass after enabling.
      if ((TriggerArea_previous != TriggerArea) || (m_RegisteredForEvents == false))
      {
         // Detaches from the old object first, so it stops driving this graph once TriggerArea has
         // been reassigned.
         if (null != TriggerArea_previous)
         {
            uScript_Global temp_Component_0 = TriggerArea_previous.GetComponent<uScript_Global>();
            if( null != temp_Component_0)
            {
               temp_Component_0.uScriptStart -= Instance_uScriptStart_38;
               temp_Component_0.uScriptLateStart -= Instance_uScriptLateStart_38;
            }
            uScript_TriggersCustom temp_Component_1 = TriggerArea_previous.GetComponent<uScript_TriggersCustom>();
            if( null != temp_Component_1)
            {
               temp_Component_1.OnEnterTrigger -= Instance_OnEnterTrigger_43;
               temp_Component_1.OnExitTrigger -= Instance_OnExitTrigger_43;
            }
         }
         
         // The record is updated before binding, so a null TriggerArea still counts as handled and
         // is not retried until the field changes again.
         TriggerArea_previous = TriggerArea;
         
         if (null != TriggerArea)
         {
            // Adds uScript_Global when it is missing. Its uScriptStart event is what hides the
            // trigger's MeshRenderer.
            uScript_Global bindScript_TriggerArea = TriggerArea.GetComponent<uScript_Global>();
            if(null == bindScript_TriggerArea)
            {
               bindScript_TriggerArea = TriggerArea.AddComponent<uScript_Global>();
            }
            
            if( null != bindScript_TriggerArea)
            {
               bindScript_TriggerArea.uScriptStart += Instance_uScriptStart_38;
               bindScript_TriggerArea.uScriptLateStart += Instance_uScriptLateStart_38;
            }
            
            // Looks up uScript_TriggersCustom, adding it if missing. The next two lookups find the
            // same component, so all three settings land on one instance.
            uScript_TriggersCustom bindScript_TriggerArea2 = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == bindScript_TriggerArea2)
            {
               bindScript_TriggerArea2 = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
            if( null != bindScript_TriggerArea2)
            {
               // Settings are copied before the enter and exit handlers are attached.
               bindScript_TriggerArea2.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_43;
            }
            
            uScript_TriggersCustom bindScript_TriggerArea3 = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == bindScript_TriggerArea3)
            {
               bindScript_TriggerArea3 = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
            if( null != bindScript_TriggerArea3)
            {
               bindScript_TriggerArea3.LayerMask = event_UnityEngine_GameObject_LayerMask_43;
            }
            
            uScript_TriggersCustom bindScript_TriggerArea4 = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == bindScript_TriggerArea4)
            {
               bindScript_TriggerArea4 = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
            if( null != bindScript_TriggerArea4)
            {
               // Trigger enter and exit lead to Relay_OnEnterTrigger_43 and
               // Relay_OnExitTrigger_43, which update the player reference and the in-trigger
               // flag.
               bindScript_TriggerArea4.OnEnterTrigger += Instance_OnEnterTrigger_43;
               bindScript_TriggerArea4.OnExitTrigger += Instance_OnExitTrigger_43;
            }
         }
      }
      
      // Button has no listeners. Only the recorded reference is refreshed.
      if ((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      
      if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      
      // Moves all eight lift behavior handlers from the old Lift to the new one when the field
      // changes, or rebinds them on the first pass.
      if ((Lift_previous != Lift) || (m_RegisteredForEvents == false))
      {
         if (null != Lift_previous)
         {
            uScript_BehaviorCustom temp_Component_0 = Lift_previous.GetComponent<uScript_BehaviorCustom>();
            if( null != temp_Component_0)
            {
               temp_Component_0.OnMessageOn -= Instance_OnMessageOn_54;
               temp_Component_0.OnMessageOff -= Instance_OnMessageOff_54;
               temp_Component_0.OnMessageToggle -= Instance_OnMessageToggle_54;
               temp_Component_0.OnMessageOneShot -= Instance_OnMessageOneShot_54;
               temp_Component_0.OnTriggerEnter -= Instance_OnTriggerEnter_54;
               temp_Component_0.OnTriggerLeave -= Instance_OnTriggerLeave_54;
               temp_Component_0.OnEnable -= Instance_OnEnable_54;
               temp_Component_0.OnDisable -= Instance_OnDisable_54;
            }
         }
         
         Lift_previous = Lift;
         
         if (null != Lift)
         {
            // Adds uScript_BehaviorCustom to the lift when it is missing, so the enable and
            // disable notifications always have a source.
            uScript_BehaviorCustom bindScript_Lift = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift)
            {
               bindScript_Lift = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift)
            {
               bindScript_Lift.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_54;
            }
            
            uScript_BehaviorCustom bindScript_Lift2 = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift2)
            {
               bindScript_Lift2 = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift2)
            {
               // Of these eight handlers, only OnEnable and OnDisable lead to further work. The
               // others only record the event's GameObject.
               bindScript_Lift2.OnMessageOn += Instance_OnMessageOn_54;
               bindScript_Lift2.OnMessageOff += Instance_OnMessageOff_54;
               bindScript_Lift2.OnMessageToggle += Instance_OnMessageToggle_54;
               bindScript_Lift2.OnMessageOneShot += Instance_OnMessageOneShot_54;
               bindScript_Lift2.OnTriggerEnter += Instance_OnTriggerEnter_54;
               bindScript_Lift2.OnTriggerLeave += Instance_OnTriggerLeave_54;
               bindScript_Lift2.OnEnable += Instance_OnEnable_54;
               bindScript_Lift2.OnDisable += Instance_OnDisable_54;
            }
         }
      }
   }
   
   /// <summary>
   /// Performs the same steps as SyncUnityHooks. It is called from OnEnable, when
   /// m_RegisteredForEvents is false, so every binding is made afresh.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if ((Station1_previous != Station1) || (m_RegisteredForEvents == false))
      {
         Station1_previous = Station1;
      }
      
      if ((Station2_previous != Station2) || (m_RegisteredForEvents == false))
      {
         Station2_previous = Station2;
      }
      
      if ((TriggerArea_previous != TriggerArea) || (m_RegisteredForEvents == false))
      {
         if (null != TriggerArea_previous)
         {
            uScript_Global temp_Component_0 = TriggerArea_previous.GetComponent<uScript_Global>();
            if( null != temp_Component_0)
            {
               temp_Component_0.uScriptStart -= Instance_uScriptStart_38;
               temp_Component_0.uScriptLateStart -= Instance_uScriptLateStart_38;
            }
            uScript_TriggersCustom temp_Component_1 = TriggerArea_previous.GetComponent<uScript_TriggersCustom>();
            if( null != temp_Component_1)
            {
               temp_Component_1.OnEnterTrigger -= Instance_OnEnterTrigger_43;
               temp_Component_1.OnExitTrigger -= Instance_OnExitTrigger_43;
            }
         }
         
         TriggerArea_previous = TriggerArea;
         
         if (null != TriggerArea)
         {
            uScript_Global bindScript_TriggerArea = TriggerArea.GetComponent<uScript_Global>();
            if(null == bindScript_TriggerArea)
            {
               bindScript_TriggerArea = TriggerArea.AddComponent<uScript_Global>();
            }
            
            if( null != bindScript_TriggerArea)
            {
               bindScript_TriggerArea.uScriptStart += Instance_uScriptStart_38;
               bindScript_TriggerArea.uScriptLateStart += Instance_uScriptLateStart_38;
            }
            
            uScript_TriggersCustom bindScript_TriggerArea2 = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == bindScript_TriggerArea2)
            {
               bindScript_TriggerArea2 = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
            if( null != bindScript_TriggerArea2)
            {
               bindScript_TriggerArea2.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_43;
            }
            
            uScript_TriggersCustom bindScript_TriggerArea3 = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == bindScript_TriggerArea3)
            {
               bindScript_TriggerArea3 = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
            if( null != bindScript_TriggerArea3)
            {
               bindScript_TriggerArea3.LayerMask = event_UnityEngine_GameObject_LayerMask_43;
            }
            
            uScript_TriggersCustom bindScript_TriggerArea4 = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == bindScript_TriggerArea4)
            {
               bindScript_TriggerArea4 = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
            if( null != bindScript_TriggerArea4)
            {
               bindScript_TriggerArea4.OnEnterTrigger += Instance_OnEnterTrigger_43;
               bindScript_TriggerArea4.OnExitTrigger += Instance_OnExitTrigger_43;
            }
         }
      }
      
      if ((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      
      if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      
      if ((Lift_previous != Lift) || (m_RegisteredForEvents == false))
      {
         if (null != Lift_previous)
         {
            uScript_BehaviorCustom temp_Component_0 = Lift_previous.GetComponent<uScript_BehaviorCustom>();
            if( null != temp_Component_0)
            {
               temp_Component_0.OnMessageOn -= Instance_OnMessageOn_54;
               temp_Component_0.OnMessageOff -= Instance_OnMessageOff_54;
               temp_Component_0.OnMessageToggle -= Instance_OnMessageToggle_54;
               temp_Component_0.OnMessageOneShot -= Instance_OnMessageOneShot_54;
               temp_Component_0.OnTriggerEnter -= Instance_OnTriggerEnter_54;
               temp_Component_0.OnTriggerLeave -= Instance_OnTriggerLeave_54;
               temp_Component_0.OnEnable -= Instance_OnEnable_54;
               temp_Component_0.OnDisable -= Instance_OnDisable_54;
            }
         }
         
         Lift_previous = Lift;
         
         if (null != Lift)
         {
            uScript_BehaviorCustom bindScript_Lift = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift)
            {
               bindScript_Lift = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift)
            {
               bindScript_Lift.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_54;
            }
            
            uScript_BehaviorCustom bindScript_Lift2 = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift2)
            {
               bindScript_Lift2 = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift2)
            {
               bindScript_Lift2.OnMessageOn += Instance_OnMessageOn_54;
               bindScript_Lift2.OnMessageOff += Instance_OnMessageOff_54;
               bindScript_Lift2.OnMessageToggle += Instance_OnMessageToggle_54;
               bindScript_Lift2.OnMessageOneShot += Instance_OnMessageOneShot_54;
               bindScript_Lift2.OnTriggerEnter += Instance_OnTriggerEnter_54;
               bindScript_Lift2.OnTriggerLeave += Instance_OnTriggerLeave_54;
               bindScript_Lift2.OnEnable += Instance_OnEnable_54;
               bindScript_Lift2.OnDisable += Instance_OnDisable_54;
            }
         }
      }
   }
   
   /// <summary>
   /// Binds Instance_KeyEvent_11 to the uScript_Input component on the current master object. It
   /// runs on every Update, but while registered it only acts when no master has been found yet.
   /// </summary>
   private void SyncEventListeners()
   {
      if ((event_UnityEngine_GameObject_Instance_11 == null) || (m_RegisteredForEvents == false))
      {
         // LatestMaster may be null before the master object exists. In that case nothing is bound
         // and the next Update tries again.
         event_UnityEngine_GameObject_Instance_11 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_11)
         {
            uScript_Input temp_Component_0 = event_UnityEngine_GameObject_Instance_11.GetComponent<uScript_Input>();
            if(null == temp_Component_0)
            {
               // Adds uScript_Input when the master lacks it, so a KeyEvent source always exists
               // once a master is found.
               temp_Component_0 = event_UnityEngine_GameObject_Instance_11.AddComponent<uScript_Input>();
            }
            
            if( null != temp_Component_0)
            {
               // Every KeyEvent from the master starts the chain at Relay_In_9. Nothing further
               // happens unless local_IsInTrigger is true.
               temp_Component_0.KeyEvent += Instance_KeyEvent_11;
            }
         }
      }
   }
   
   //Unregister all events
   private void UnregisterEventListeners()
   {
      // Removes only the handlers this class attaches. Components added earlier by the bind code
      // stay on their objects.
      if (null != TriggerArea)
      {
         uScript_Global temp_Component_0 = TriggerArea.GetComponent<uScript_Global>();
         if( null != temp_Component_0)
         {
            temp_Component_0.uScriptStart -= Instance_uScriptStart_38;
            temp_Component_0.uScriptLateStart -= Instance_uScriptLateStart_38;
         }
         uScript_TriggersCustom temp_Component_1 = TriggerArea.GetComponent<uScript_TriggersCustom>();
         if( null != temp_Component_1)
         {
            temp_Component_1.OnEnterTrigger -= Instance_OnEnterTrigger_43;
            temp_Component_1.OnExitTrigger -= Instance_OnExitTrigger_43;
         }
      }
      
      // Detaches all eight lift handlers, so lift enable and disable notifications no longer
      // change local_LiftEnabled while this script is disabled.
      if (null != Lift)
      {
         uScript_BehaviorCustom temp_Component_2 = Lift.GetComponent<uScript_BehaviorCustom>();
         if( null != temp_Component_2)
         {
            temp_Component_2.OnMessageOn -= Instance_OnMessageOn_54;
            temp_Component_2.OnMessageOff -= Instance_OnMessageOff_54;
            temp_Component_2.OnMessageToggle -= Instance_OnMessageToggle_54;
            temp_Component_2.OnMessageOneShot -= Instance_OnMessageOneShot_54;
            temp_Component_2.OnTriggerEnter -= Instance_OnTriggerEnter_54;
            temp_Component_2.OnTriggerLeave -= Instance_OnTriggerLeave_54;
            temp_Component_2.OnEnable -= Instance_OnEnable_54;
            temp_Component_2.OnDisable -= Instance_OnDisable_54;
         }
      }
      
      // Uses the master reference stored at bind time, so it detaches from the same object even if
      // LatestMaster has changed since.
      if (null != event_UnityEngine_GameObject_Instance_11)
      {
         uScript_Input temp_Component_3 = event_UnityEngine_GameObject_Instance_11.GetComponent<uScript_Input>();
         if( null != temp_Component_3)
         {
            temp_Component_3.KeyEvent -= Instance_KeyEvent_11;
         }
      }
   }
   
   public void Start()
   {
      // Start runs after OnEnable in Unity's order, so the flag is already true here. The
      // per-object blocks rebind only if a field changed in between.
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnEnable()
   {
      // Clearing the flag in OnDisable makes this rebind everything, including a fresh KeyEvent
      // subscription.
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      // Detaches first and then clears the flag, so the next OnEnable treats every binding as new.
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      // Retries the master lookup each frame until a master is found.
      SyncEventListeners();
   }
   
   public void OnDestroy()
   {
       // A newly built delegate still matches the one added in Awake, because C# delegate equality
       // compares target and method. The removal therefore succeeds.
       logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_50.ButtonPressed -= new uScriptAct_HandleUseButton.uScriptEventHandler(uScriptAct_HandleUseButton_ButtonPressed_50);
   }
   
    //Relay based events
   void Instance_KeyEvent_11(object o, System.EventArgs e)
   {
      // Ignores the sender and arguments. Any key event reaches the in-trigger check.
      Relay_KeyEvent_11();
   }
   
   void uScriptAct_HandleUseButton_ButtonPressed_50(object o, System.EventArgs e)
   {
      // The helper's ButtonPressed goes straight to the distance comparison and the flash,
      // skipping the key, Use-button and facing checks.
      Relay_ButtonPressed_50();
   }
   
   //Graph created from Detox Editor
   //      
   //      Each node and each connection between the nodes are objects.
   //      The following code implements the code to simulate the graph.
   private void Relay_In_0()
   {
      // Before Lift is read, its listeners are moved if the field now points at another object. A
      // lift swapped at runtime therefore has its events rebound before it is measured.
      if ((Lift_previous != Lift) || (m_RegisteredForEvents == false))
      {
         if (null != Lift_previous)
         {
            uScript_BehaviorCustom temp_Component_0 = Lift_previous.GetComponent<uScript_BehaviorCustom>();
            if( null != temp_Component_0)
            {
               temp_Component_0.OnMessageOn -= Instance_OnMessageOn_54;
               temp_Component_0.OnMessageOff -= Instance_OnMessageOff_54;
               temp_Component_0.OnMessageToggle -= Instance_OnMessageToggle_54;
               temp_Component_0.OnMessageOneShot -= Instance_OnMessageOneShot_54;
               temp_Component_0.OnTriggerEnter -= Instance_OnTriggerEnter_54;
               temp_Component_0.OnTriggerLeave -= Instance_OnTriggerLeave_54;
               temp_Component_0.OnEnable -= Instance_OnEnable_54;
               temp_Component_0.OnDisable -= Instance_OnDisable_54;
            }
         }
         
         Lift_previous = Lift;
         
         if (null != Lift)
         {
            uScript_BehaviorCustom bindScript_Lift = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift)
            {
               bindScript_Lift = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift)
            {
               bindScript_Lift.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_54;
            }
            
            uScript_BehaviorCustom bindScript_Lift2 = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift2)
            {
               bindScript_Lift2 = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift2)
            {
               bindScript_Lift2.OnMessageOn += Instance_OnMessageOn_54;
               bindScript_Lift2.OnMessageOff += Instance_OnMessageOff_54;
               bindScript_Lift2.OnMessageToggle += Instance_OnMessageToggle_54;
               bindScript_Lift2.OnMessageOneShot += Instance_OnMessageOneShot_54;
               bindScript_Lift2.OnTriggerEnter += Instance_OnTriggerEnter_54;
               bindScript_Lift2.OnTriggerLeave += Instance_OnTriggerLeave_54;
               bindScript_Lift2.OnEnable += Instance_OnEnable_54;
               bindScript_Lift2.OnDisable += Instance_OnDisable_54;
            }
         }
      }
      
      // First step of the station choice: the distance from Lift to Station1 goes into local_5.
      logic_uScriptAct_GetDistance_A_0 = Lift;
      if ((Station1_previous != Station1) || (m_RegisteredForEvents == false))
      {
         Station1_previous = Station1;
      }
      
      logic_uScriptAct_GetDistance_B_0 = Station1;
      // The distance is returned through the out parameter. Only the node's Out flag decides
      // whether the chain continues.
      logic_uScriptAct_GetDistance_uScriptAct_GetDistance_0.In(logic_uScriptAct_GetDistance_A_0, logic_uScriptAct_GetDistance_B_0, out logic_uScriptAct_GetDistance_Distance_0);
      local_5_System_Single = logic_uScriptAct_GetDistance_Distance_0;
      //Pass-through
      {
         // Relay_In_1 runs after local_5 has been written, so Relay_In_7 sees both distances from
         // the same call.
         bool test_0 = logic_uScriptAct_GetDistance_uScriptAct_GetDistance_0.Out;
         if (true == test_0)
         {
            Relay_In_1();
         }
      }
   }
   
   /// <summary>
   /// Measures the distance from Lift to Station2 into local_6. It repeats the Lift rebinding check
   /// because it can also be reached with a changed Lift.
   /// </summary>
   private void Relay_In_1()
   {
      if ((Lift_previous != Lift) || (m_RegisteredForEvents == false))
      {
         if (null != Lift_previous)
         {
            uScript_BehaviorCustom temp_Component_0 = Lift_previous.GetComponent<uScript_BehaviorCustom>();
            if( null != temp_Component_0)
            {
               temp_Component_0.OnMessageOn -= Instance_OnMessageOn_54;
               temp_Component_0.OnMessageOff -= Instance_OnMessageOff_54;
               temp_Component_0.OnMessageToggle -= Instance_OnMessageToggle_54;
               temp_Component_0.OnMessageOneShot -= Instance_OnMessageOneShot_54;
               temp_Component_0.OnTriggerEnter -= Instance_OnTriggerEnter_54;
               temp_Component_0.OnTriggerLeave -= Instance_OnTriggerLeave_54;
               temp_Component_0.OnEnable -= Instance_OnEnable_54;
               temp_Component_0.OnDisable -= Instance_OnDisable_54;
            }
         }
         
         Lift_previous = Lift;
         
         if (null != Lift)
         {
            uScript_BehaviorCustom bindScript_Lift = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift)
            {
               bindScript_Lift = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift)
            {
               bindScript_Lift.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_54;
            }
            
            uScript_BehaviorCustom bindScript_Lift2 = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift2)
            {
               bindScript_Lift2 = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift2)
            {
               bindScript_Lift2.OnMessageOn += Instance_OnMessageOn_54;
               bindScript_Lift2.OnMessageOff += Instance_OnMessageOff_54;
               bindScript_Lift2.OnMessageToggle += Instance_OnMessageToggle_54;
               bindScript_Lift2.OnMessageOneShot += Instance_OnMessageOneShot_54;
               bindScript_Lift2.OnTriggerEnter += Instance_OnTriggerEnter_54;
               bindScript_Lift2.OnTriggerLeave += Instance_OnTriggerLeave_54;
               bindScript_Lift2.OnEnable += Instance_OnEnable_54;
               bindScript_Lift2.OnDisable += Instance_OnDisable_54;
            }
         }
      }
      
      logic_uScriptAct_GetDistance_A_1 = Lift;
      if ((Station2_previous != Station2) || (m_RegisteredForEvents == false))
      {
         Station2_previous = Station2;
      }
      
      logic_uScriptAct_GetDistance_B_1 = Station2;
      logic_uScriptAct_GetDistance_uScriptAct_GetDistance_1.In(logic_uScriptAct_GetDistance_A_1, logic_uScriptAct_GetDistance_B_1, out logic_uScriptAct_GetDistance_Distance_1);
      // After this store both distances are current, and the comparison in Relay_In_7 can run.
      local_6_System_Single = logic_uScriptAct_GetDistance_Distance_1;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_GetDistance_uScriptAct_GetDistance_1.Out;
         if (true == test_0)
         {
            Relay_In_7();
         }
      }
   }
   
   /// <summary>
   /// Chooses which station to send. A is the distance to Station2 and B is the distance to
   /// Station1. For example, with 20 to Station2 and 3 to Station1, 20 &gt; 3 fires the Station2
   /// branch. With 3 and 20, or with equal distances, the LessThanOrEqualTo branch sends Station1.
   /// </summary>
   private void Relay_In_7()
   {
      logic_uScriptCon_CompareFloat_A_7 = local_6_System_Single;
      logic_uScriptCon_CompareFloat_B_7 = local_5_System_Single;
      logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_7.In(logic_uScriptCon_CompareFloat_A_7, logic_uScriptCon_CompareFloat_B_7);
      //Branch
      {
         bool test_1 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_7.GreaterThan;
         bool test_2 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_7.LessThanOrEqualTo;
         // For any two ordinary distances, exactly one of GreaterThan and LessThanOrEqualTo holds,
         // so a single toggle event is sent per evaluation.
         if (test_1 == true)
         {
            Relay_SendCustomEvent_40();
         }
         if (test_2 == true)
         {
            Relay_SendCustomEvent_41();
         }
      }
   }
   
   /// <summary>
   /// Gate for key events. The Use-button check runs only while local_IsInTrigger is true. Its
   /// starting value is false, so keys pressed before any trigger enter do nothing.
   /// </summary>
   private void Relay_In_9()
   {
      logic_uScriptCon_CompareBool_Bool_9 = local_IsInTrigger_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9.In(logic_uScriptCon_CompareBool_Bool_9);
      //Branch
      {
         bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9.True;
         if (test_1 == true)
         {
            Relay_In_47();
         }
      }
   }
   
   /// <summary>
   /// Key-event entry point of the graph. It forwards to the in-trigger check and takes no data
   /// from the event.
   /// </summary>
   private void Relay_KeyEvent_11()
   {
      Relay_In_9();
   }
   
   /// <summary>
   /// Subtracts the player position from the rebuilt button point. For a player at (0,1,0) and a
   /// button at (2,5,2), the rebuilt point is (2,1,2) and the difference is (2,0,2), flat in Y.
   /// </summary>
   private void Relay_In_12()
   {
      logic_uScriptAct_SubtractVector3_A_12 = local_33_UnityEngine_Vector3;
      logic_uScriptAct_SubtractVector3_B_12 = local_PlPosition_UnityEngine_Vector3;
      logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_12.In(logic_uScriptAct_SubtractVector3_A_12, logic_uScriptAct_SubtractVector3_B_12, out logic_uScriptAct_SubtractVector3_Result_12);
      local_PlToTrDirection_UnityEngine_Vector3 = logic_uScriptAct_SubtractVector3_Result_12;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_12.Out;
         if (true == test_0)
         {
            Relay_In_13();
         }
      }
   }
   
   /// <summary>
   /// Normalizes the difference in place before the dot product, so the result depends only on
   /// angle. (2,0,2) becomes about (0.707,0,0.707).
   /// </summary>
   private void Relay_In_13()
   {
      logic_uScriptAct_NormalizeVector3_Target_13 = local_PlToTrDirection_UnityEngine_Vector3;
      logic_uScriptAct_NormalizeVector3_uScriptAct_NormalizeVector3_13.In(logic_uScriptAct_NormalizeVector3_Target_13, out logic_uScriptAct_NormalizeVector3_NormalizedVector_13);
      local_PlToTrDirection_UnityEngine_Vector3 = logic_uScriptAct_NormalizeVector3_NormalizedVector_13;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_NormalizeVector3_uScriptAct_NormalizeVector3_13.Out;
         if (true == test_0)
         {
            Relay_In_21();
         }
      }
   }
   
   /// <summary>
   /// Marks something as inside the trigger. Called on trigger enter, before the helper's Inside
   /// call.
   /// </summary>
   private void Relay_True_15()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_15.True(out logic_uScriptAct_SetBool_Target_15);
      local_IsInTrigger_System_Boolean = logic_uScriptAct_SetBool_Target_15;
   }
   
   /// <summary>
   /// Clears the in-trigger flag on exit, before the helper's Outside call, so later key events
   /// stop at Relay_In_9.
   /// </summary>
   private void Relay_False_15()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_15.False(out logic_uScriptAct_SetBool_Target_15);
      local_IsInTrigger_System_Boolean = logic_uScriptAct_SetBool_Target_15;
   }
   
   /// <summary>
   /// Facing test. Only a dot product strictly greater than 0.9 starts the lift event and the
   /// flash. For example, facing (0,0,1) with direction (0.707,0,0.707) gives 0.707 and nothing
   /// happens. Direction (0,0,1) gives 1.0 and the lift event fires.
   /// </summary>
   private void Relay_In_17()
   {
      logic_uScriptCon_CompareFloat_A_17 = local_22_System_Single;
      logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_17.In(logic_uScriptCon_CompareFloat_A_17, logic_uScriptCon_CompareFloat_B_17);
      //Branch
      {
         bool test_1 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_17.GreaterThan;
         if (test_1 == true)
         {
            // Sends the lift event first and then flashes the button.
            Relay_In_0();
            Relay_Flash_132();
         }
      }
   }
   
   /// <summary>
   /// Reads the button's world position into local_TrPosition. Relay_In_28 and Relay_In_26 then
   /// split the player and button positions into components.
   /// </summary>
   private void Relay_In_18()
   {
      if ((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      
      logic_uScriptAct_GetPositionAndRotation_Target_18 = this.Button;
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_18.In(logic_uScriptAct_GetPositionAndRotation_Target_18, logic_uScriptAct_GetPositionAndRotation_GetLocal_18, out logic_uScriptAct_GetPositionAndRotation_Position_18, out logic_uScriptAct_GetPositionAndRotation_Rotation_18, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_18, out logic_uScriptAct_GetPositionAndRotation_Forward_18, out logic_uScriptAct_GetPositionAndRotation_Up_18, out logic_uScriptAct_GetPositionAndRotation_Right_18);
      local_TrPosition_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_18;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_18.Out;
         if (true == test_0)
         {
            Relay_In_28();
         }
      }
   }
   
   /// <summary>
   /// Dot product of the player's forward vector and the normalized player-to-button direction. The
   /// result goes into local_22 and is compared against 0.9.
   /// </summary>
   private void Relay_In_21()
   {
      logic_uScriptAct_DotVector3_A_21 = local_PlDirection_UnityEngine_Vector3;
      logic_uScriptAct_DotVector3_B_21 = local_PlToTrDirection_UnityEngine_Vector3;
      logic_uScriptAct_DotVector3_uScriptAct_DotVector3_21.In(logic_uScriptAct_DotVector3_A_21, logic_uScriptAct_DotVector3_B_21, out logic_uScriptAct_DotVector3_Result_21);
      local_22_System_Single = logic_uScriptAct_DotVector3_Result_21;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_DotVector3_uScriptAct_DotVector3_21.Out;
         if (true == test_0)
         {
            Relay_In_17();
         }
      }
   }
   
   /// <summary>
   /// First geometric step after the Use button is confirmed. It reads the position and forward
   /// vector of the object that last crossed the trigger.
   /// </summary>
   private void Relay_In_25()
   {
      if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      
      logic_uScriptAct_GetPositionAndRotation_Target_25 = local_Player_UnityEngine_GameObject;
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_25.In(logic_uScriptAct_GetPositionAndRotation_Target_25, logic_uScriptAct_GetPositionAndRotation_GetLocal_25, out logic_uScriptAct_GetPositionAndRotation_Position_25, out logic_uScriptAct_GetPositionAndRotation_Rotation_25, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_25, out logic_uScriptAct_GetPositionAndRotation_Forward_25, out logic_uScriptAct_GetPositionAndRotation_Up_25, out logic_uScriptAct_GetPositionAndRotation_Right_25);
      local_PlPosition_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_25;
      // Forward is captured here and read only later in Relay_In_21, after the direction has been
      // built.
      local_PlDirection_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Forward_25;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_25.Out;
         if (true == test_0)
         {
            Relay_In_18();
         }
      }
   }
   
   /// <summary>
   /// Takes X and Z from the button position. Its Y is dropped here and replaced by the player's Y
   /// in Relay_In_27.
   /// </summary>
   private void Relay_In_26()
   {
      logic_uScriptAct_GetComponentsVector3_InputVector3_26 = local_TrPosition_UnityEngine_Vector3;
      logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_26.In(logic_uScriptAct_GetComponentsVector3_InputVector3_26, out logic_uScriptAct_GetComponentsVector3_X_26, out logic_uScriptAct_GetComponentsVector3_Y_26, out logic_uScriptAct_GetComponentsVector3_Z_26);
      local_30_System_Single = logic_uScriptAct_GetComponentsVector3_X_26;
      local_31_System_Single = logic_uScriptAct_GetComponentsVector3_Z_26;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_26.Out;
         if (true == test_0)
         {
            Relay_In_27();
         }
      }
   }
   
   /// <summary>
   /// Builds the point (buttonX, playerY, buttonZ). Relay_In_28 must already have run so that
   /// local_29 holds the current player height.
   /// </summary>
   private void Relay_In_27()
   {
      logic_uScriptAct_SetComponentsVector3_X_27 = local_30_System_Single;
      logic_uScriptAct_SetComponentsVector3_Y_27 = local_29_System_Single;
      logic_uScriptAct_SetComponentsVector3_Z_27 = local_31_System_Single;
      logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_27.In(logic_uScriptAct_SetComponentsVector3_X_27, logic_uScriptAct_SetComponentsVector3_Y_27, logic_uScriptAct_SetComponentsVector3_Z_27, out logic_uScriptAct_SetComponentsVector3_OutputVector3_27);
      local_33_UnityEngine_Vector3 = logic_uScriptAct_SetComponentsVector3_OutputVector3_27;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_27.Out;
         if (true == test_0)
         {
            Relay_In_12();
         }
      }
   }
   
   /// <summary>
   /// Saves the player's Y into local_29. It runs before Relay_In_26, which leads to Relay_In_27
   /// where the stored Y is read.
   /// </summary>
   private void Relay_In_28()
   {
      logic_uScriptAct_GetComponentsVector3_InputVector3_28 = local_PlPosition_UnityEngine_Vector3;
      logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_28.In(logic_uScriptAct_GetComponentsVector3_InputVector3_28, out logic_uScriptAct_GetComponentsVector3_X_28, out logic_uScriptAct_GetComponentsVector3_Y_28, out logic_uScriptAct_GetComponentsVector3_Z_28);
      local_29_System_Single = logic_uScriptAct_GetComponentsVector3_Y_28;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_28.Out;
         if (true == test_0)
         {
            Relay_In_26();
         }
      }
   }
   
   /// <summary>
   /// At the trigger area's uScript start, sets the renderer property false, which hides the
   /// trigger volume's mesh.
   /// </summary>
   private void Relay_uScriptStart_38()
   {
      Relay_False_39();
   }
   
   /// <summary>
   /// The late-start notification is bound but leads to no action.
   /// </summary>
   private void Relay_uScriptLateStart_38()
   {
   }
   
   /// <summary>
   /// Sets the renderer property true and applies it. No event in this class calls it.
   /// </summary>
   private void Relay_True_39()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_39.True(out logic_uScriptAct_SetBool_Target_39);
      property_enabled_Detox_ScriptEditor_Parameter_enabled_37 = logic_uScriptAct_SetBool_Target_39;
      property_enabled_Detox_ScriptEditor_Parameter_enabled_37_Set_Refresh();
   }
   
   private void Relay_False_39()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_39.False(out logic_uScriptAct_SetBool_Target_39);
      // The field is written before the refresh call, so Set_Refresh applies the new value rather
      // than the old one.
      property_enabled_Detox_ScriptEditor_Parameter_enabled_37 = logic_uScriptAct_SetBool_Target_39;
      property_enabled_Detox_ScriptEditor_Parameter_enabled_37_Set_Refresh();
   }
   
   /// <summary>
   /// Sends MESSAGE_TOGGLE to Lift with Station2 as its value. Relay_In_7 calls it when the lift is
   /// farther from Station2 than from Station1.
   /// </summary>
   private void Relay_SendCustomEvent_40()
   {
      logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_40 = local_MESSAGE_TOGGLE_System_String;
      if ((Station2_previous != Station2) || (m_RegisteredForEvents == false))
      {
         Station2_previous = Station2;
      }
      
      logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_40 = Station2;
      if ((Lift_previous != Lift) || (m_RegisteredForEvents == false))
      {
         if (null != Lift_previous)
         {
            uScript_BehaviorCustom temp_Component_0 = Lift_previous.GetComponent<uScript_BehaviorCustom>();
            if( null != temp_Component_0)
            {
               temp_Component_0.OnMessageOn -= Instance_OnMessageOn_54;
               temp_Component_0.OnMessageOff -= Instance_OnMessageOff_54;
               temp_Component_0.OnMessageToggle -= Instance_OnMessageToggle_54;
               temp_Component_0.OnMessageOneShot -= Instance_OnMessageOneShot_54;
               temp_Component_0.OnTriggerEnter -= Instance_OnTriggerEnter_54;
               temp_Component_0.OnTriggerLeave -= Instance_OnTriggerLeave_54;
               temp_Component_0.OnEnable -= Instance_OnEnable_54;
               temp_Component_0.OnDisable -= Instance_OnDisable_54;
            }
         }
         
         Lift_previous = Lift;
         
         if (null != Lift)
         {
            uScript_BehaviorCustom bindScript_Lift = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift)
            {
               bindScript_Lift = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift)
            {
               bindScript_Lift.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_54;
            }
            
            uScript_BehaviorCustom bindScript_Lift2 = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift2)
            {
               bindScript_Lift2 = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift2)
            {
               bindScript_Lift2.OnMessageOn += Instance_OnMessageOn_54;
               bindScript_Lift2.OnMessageOff += Instance_OnMessageOff_54;
               bindScript_Lift2.OnMessageToggle += Instance_OnMessageToggle_54;
               bindScript_Lift2.OnMessageOneShot += Instance_OnMessageOneShot_54;
               bindScript_Lift2.OnTriggerEnter += Instance_OnTriggerEnter_54;
               bindScript_Lift2.OnTriggerLeave += Instance_OnTriggerLeave_54;
               bindScript_Lift2.OnEnable += Instance_OnEnable_54;
               bindScript_Lift2.OnDisable += Instance_OnDisable_54;
            }
         }
      }
      
      // Lift is read only after the rebinding check, so the event goes to the current lift object.
      logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_40 = Lift;
      // The sender argument is never assigned in this class, so it is passed as null.
      logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_40.SendCustomEvent(logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_40, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_40, logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_40, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_40);
   }
   
   /// <summary>
   /// Counterpart of Relay_SendCustomEvent_40 for the LessThanOrEqualTo branch. It sends Station1
   /// as the value, including when both distances are equal.
   /// </summary>
   private void Relay_SendCustomEvent_41()
   {
      logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_41 = local_MESSAGE_TOGGLE_System_String;
      if ((Station1_previous != Station1) || (m_RegisteredForEvents == false))
      {
         Station1_previous = Station1;
      }
      
      logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_41 = Station1;
      if ((Lift_previous != Lift) || (m_RegisteredForEvents == false))
      {
         if (null != Lift_previous)
         {
            uScript_BehaviorCustom temp_Component_0 = Lift_previous.GetComponent<uScript_BehaviorCustom>();
            if( null != temp_Component_0)
            {
               temp_Component_0.OnMessageOn -= Instance_OnMessageOn_54;
               temp_Component_0.OnMessageOff -= Instance_OnMessageOff_54;
               temp_Component_0.OnMessageToggle -= Instance_OnMessageToggle_54;
               temp_Component_0.OnMessageOneShot -= Instance_OnMessageOneShot_54;
               temp_Component_0.OnTriggerEnter -= Instance_OnTriggerEnter_54;
               temp_Component_0.OnTriggerLeave -= Instance_OnTriggerLeave_54;
               temp_Component_0.OnEnable -= Instance_OnEnable_54;
               temp_Component_0.OnDisable -= Instance_OnDisable_54;
            }
         }
         
         Lift_previous = Lift;
         
         if (null != Lift)
         {
            uScript_BehaviorCustom bindScript_Lift = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift)
            {
               bindScript_Lift = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift)
            {
               bindScript_Lift.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_54;
            }
            
            uScript_BehaviorCustom bindScript_Lift2 = Lift.GetComponent<uScript_BehaviorCustom>();
            if(null == bindScript_Lift2)
            {
               bindScript_Lift2 = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            
            if( null != bindScript_Lift2)
            {
               bindScript_Lift2.OnMessageOn += Instance_OnMessageOn_54;
               bindScript_Lift2.OnMessageOff += Instance_OnMessageOff_54;
               bindScript_Lift2.OnMessageToggle += Instance_OnMessageToggle_54;
               bindScript_Lift2.OnMessageOneShot += Instance_OnMessageOneShot_54;
               bindScript_Lift2.OnTriggerEnter += Instance_OnTriggerEnter_54;
               bindScript_Lift2.OnTriggerLeave += Instance_OnTriggerLeave_54;
               bindScript_Lift2.OnEnable += Instance_OnEnable_54;
               bindScript_Lift2.OnDisable += Instance_OnDisable_54;
            }
         }
      }
      
      logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_41 = Lift;
      logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_41.SendCustomEvent(logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_41, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_41, logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_41, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_41);
   }
   
// Here we implement our graph nodes methods.
   private void Instance_uScriptStart_38(object o, System.EventArgs e)
   {
      // Runs when TriggerArea's uScript_Global raises its start event, and hides the trigger mesh.
      Relay_uScriptStart_38();
   }
   
   private void Instance_uScriptLateStart_38(object o, System.EventArgs e)
   {
      Relay_uScriptLateStart_38();
   }
   
   private void Instance_OnEnterTrigger_43(object o, uScript_TriggersCustom.TriggerEventArgs e)
   {
      // Stores the entering object before the relay runs, because the relay reads it from this
      // field and not from the event arguments.
      event_UnityEngine_GameObject_GameObject_43 = e.GameObject;
      Relay_OnEnterTrigger_43();
   }
   
   private void Instance_OnExitTrigger_43(object o, uScript_TriggersCustom.TriggerEventArgs e)
   {
      // The exit event also overwrites the stored object. The object that left becomes the player
      // reference passed to Outside.
      event_UnityEngine_GameObject_GameObject_43 = e.GameObject;
      Relay_OnExitTrigger_43();
   }
   
   // Here we create our additional methods to support our nodes
      private void Relay_OnEnterTrigger_43()
   {
      // Any object the trigger reports becomes local_Player. Which objects those are depends on
      // the LayerMask copied at bind time.
      local_Player_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_43;
      if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      
      // The in-trigger flag is set before the helper call, so a key event during or after Inside
      // already passes Relay_In_9.
      Relay_True_15();
      Relay_Inside_50();
   }
   
   private void Relay_OnExitTrigger_43()
   {
      // The leaving object becomes the player reference, so the helper's Outside call receives the
      // object that actually left.
      local_Player_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_43;
      if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      
      Relay_False_15();
      Relay_Outside_50();
   }
   
   /// <summary>
   /// Polls the "Use" input button. Its result is stored in local_48 and tested in Relay_In_49.
   /// </summary>
   private void Relay_In_47()
   {
      logic_uScriptAct_GetButton_uScriptAct_GetButton_47.In(logic_uScriptAct_GetButton_buttonName_47, out logic_uScriptAct_GetButton_result_47);
      local_48_System_Boolean = logic_uScriptAct_GetButton_result_47;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_GetButton_uScriptAct_GetButton_47.Out;
         if (true == test_0)
         {
            Relay_In_49();
         }
      }
   }
   
   /// <summary>
   /// Continues to the geometry chain only when the Use button result is true. Key events without
   /// Use held stop here.
   /// </summary>
   private void Relay_In_49()
   {
      logic_uScriptCon_CompareBool_Bool_49 = local_48_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_49.In(logic_uScriptCon_CompareBool_Bool_49);
      //Branch
      {
         bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_49.True;
         if (test_1 == true)
         {
            Relay_In_25();
         }
      }
   }
   /// <summary>
   /// Handles the helper's ButtonPressed event by running the same station choice and flash as a
   /// passed facing test.
   /// </summary>
   private void Relay_ButtonPressed_50()
   {
      Relay_In_0();
      Relay_Flash_132();
   }
   
   /// <summary>
   /// Records the lift event's GameObject and then reaches an empty relay. The same pattern holds
   /// for the off, toggle, one-shot, trigger-enter and trigger-leave handlers below.
   /// </summary>
   private void Instance_OnMessageOn_54(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_54 = e.GameObject;
      Relay_OnMessageOn_54();
   }
   
   /// <summary>
   /// Tells the helper the player is inside. It passes the player, the button as target, and the
   /// current lift-enabled flag.
   /// </summary>
   private void Relay_Inside_50()
   {
      if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      
      logic_uScriptAct_HandleUseButton_Player_50 = local_Player_UnityEngine_GameObject;
      if ((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      
      logic_uScriptAct_HandleUseButton_Target_50 = this.Button;
      logic_uScriptAct_HandleUseButton_TargetEnabled_50 = local_LiftEnabled_System_Boolean;
      logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_50.Inside(logic_uScriptAct_HandleUseButton_Player_50, logic_uScriptAct_HandleUseButton_Target_50, logic_uScriptAct_HandleUseButton_TargetEnabled_50);
   }
   
   private void Instance_OnMessageOff_54(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_54 = e.GameObject;
      Relay_OnMessageOff_54();
   }
   
   /// <summary>
   /// Tells the helper the player has left, with the same three arguments as Relay_Inside_50.
   /// </summary>
   private void Relay_Outside_50()
   {
      if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      
      logic_uScriptAct_HandleUseButton_Player_50 = local_Player_UnityEngine_GameObject;
      if ((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      
      logic_uScriptAct_HandleUseButton_Target_50 = this.Button;
      logic_uScriptAct_HandleUseButton_TargetEnabled_50 = local_LiftEnabled_System_Boolean;
      logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_50.Outside(logic_uScriptAct_HandleUseButton_Player_50, logic_uScriptAct_HandleUseButton_Target_50, logic_uScriptAct_HandleUseButton_TargetEnabled_50);
   }
   
   /// <summary>
   /// Toggle notifications from the lift are recorded only and lead to no action here.
   /// </summary>
   private void Instance_OnMessageToggle_54(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_54 = e.GameObject;
      Relay_OnMessageToggle_54();
   }
   
   /// <summary>
   /// Sends the current player, button and lift-enabled flag to the helper without any enter or
   /// exit. It runs whenever local_LiftEnabled changes.
   /// </summary>
   private void Relay_UpdateState_50()
   {
      if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      
      logic_uScriptAct_HandleUseButton_Player_50 = local_Player_UnityEngine_GameObject;
      if ((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      
      logic_uScriptAct_HandleUseButton_Target_50 = this.Button;
      logic_uScriptAct_HandleUseButton_TargetEnabled_50 = local_LiftEnabled_System_Boolean;
      logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_50.UpdateState(logic_uScriptAct_HandleUseButton_Player_50, logic_uScriptAct_HandleUseButton_Target_50, logic_uScriptAct_HandleUseButton_TargetEnabled_50);
   }
   
   private void Instance_OnMessageOneShot_54(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_54 = e.GameObject;
      Relay_OnMessageOneShot_54();
   }
   
   /// <summary>
   /// Marks the lift as enabled and pushes that state into the helper through UpdateState.
   /// </summary>
   private void Relay_True_53()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_53.True(out logic_uScriptAct_SetBool_Target_53);
      local_LiftEnabled_System_Boolean = logic_uScriptAct_SetBool_Target_53;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_53.Out;
         if (true == test_0)
         {
            // Runs only after local_LiftEnabled is updated, so the helper sees the new value.
            Relay_UpdateState_50();
         }
      }
   }
   
   /// <summary>
   /// Marks the lift as disabled and pushes the new flag into the helper through UpdateState.
   /// </summary>
   private void Relay_False_53()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_53.False(out logic_uScriptAct_SetBool_Target_53);
      local_LiftEnabled_System_Boolean = logic_uScriptAct_SetBool_Target_53;
      //Pass-through
      {
         bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_53.Out;
         if (true == test_0)
         {
            Relay_UpdateState_50();
         }
      }
   }
   
   /// <summary>
   /// Trigger enter notifications from the lift are recorded only and lead to no action here.
   /// </summary>
   private void Instance_OnTriggerEnter_54(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_54 = e.GameObject;
      Relay_OnTriggerEnter_54();
   }
   
   private void Instance_OnTriggerLeave_54(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_54 = e.GameObject;
      Relay_OnTriggerLeave_54();
   }
   
   /// <summary>
   /// The lift's enable notification is one of two lift events that changes state here. It leads to
   /// Relay_True_53.
   /// </summary>
   private void Instance_OnEnable_54(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_54 = e.GameObject;
      Relay_OnEnable_54();
   }
   
   /// <summary>
   /// The lift's disable notification leads to Relay_False_53, which clears local_LiftEnabled and
   /// refreshes the helper.
   /// </summary>
   private void Instance_OnDisable_54(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_54 = e.GameObject;
      Relay_OnDisable_54();
   }
   
   /// <summary>
   /// Empty, so lift On messages end after their GameObject is recorded.
   /// </summary>
   private void Relay_OnMessageOn_54()
   {
   }
   
   private void Relay_OnMessageOff_54()
   {
   }
   
   private void Relay_OnMessageToggle_54()
   {
   }
   
   private void Relay_OnMessageOneShot_54()
   {
   }
   
   /// <summary>
   /// Lift enabled, so the flag becomes true and the helper is refreshed.
   /// </summary>
   private void Relay_OnEnable_54()
   {
      Relay_True_53();
   }
   
   /// <summary>
   /// Lift disabled, so the flag becomes false and the helper is refreshed.
   /// </summary>
   private void Relay_OnDisable_54()
   {
      Relay_False_53();
   }
   
   private void Relay_OnTriggerEnter_54()
   {
   }
   
   private void Relay_OnTriggerLeave_54()
   {
   }
   
   /// <summary>
   /// Flashes the owner's shader in yellow for 0.7 seconds over 4 loops. It runs after each lift
   /// event sent by the key path or by ButtonPressed.
   /// </summary>
   private void Relay_Flash_132()
   {
      logic_uScriptAct_FlashShader_uScriptAct_FlashShader_132.Flash(logic_uScriptAct_FlashShader_inColor_132, logic_uScriptAct_FlashShader_inDuration_132, logic_uScriptAct_FlashShader_inLoops_132);
   }
}
