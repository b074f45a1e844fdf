/*
 * Drives a lift call button from a trigger volume and the player's input. Unity lifecycle methods
 * subscribe handlers to components on TriggerArea, Lift and the latest uScript master object,
 * adding those components when they are absent. Each handler copies its event data into fields and
 * calls a Relay_ method, and the Relay_ methods chain node calls, with each node's Out or
 * comparison result deciding whether the next one runs. Entering or leaving TriggerArea records
 * the player and an inside flag. A key event while inside runs a facing test against Button, and a
 * pass, or a ButtonPressed event from the use-button node, sends a toggle message to Lift and
 * starts a flash, while Lift's enable and disable events feed an enabled flag back to the
 * use-button node.
 */
using System;
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class Lift_Button_Outside : uScriptLogic
{
    /// <summary>
    /// Holds the GameObject passed to SetParent, which also hands the same object to every node
    /// instance below.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Each node below is paired with fields that stage its inputs and receive its out parameters;
    /// the Relay_ methods copy local_ values into these before calling the node and copy results
    /// back afterwards.
    /// </summary>
    private uScriptAct_DotVector3 logic_uScriptAct_DotVector3_uScriptAct_DotVector3_0 = new uScriptAct_DotVector3( );
    private Vector3 logic_uScriptAct_DotVector3_A_0 = default(Vector3);
    private Vector3 logic_uScriptAct_DotVector3_B_0 = default(Vector3);
    private System.Boolean logic_uScriptAct_DotVector3_Out_0 = true;
    private System.Single logic_uScriptAct_DotVector3_Result_0;
    private uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_1 = new uScriptAct_GetPositionAndRotation( );
    private GameObject logic_uScriptAct_GetPositionAndRotation_Target_1;
    private System.Boolean logic_uScriptAct_GetPositionAndRotation_GetLocal_1;
    private Vector3 logic_uScriptAct_GetPositionAndRotation_Position_1;
    private Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_1;
    private Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_1;
    private Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_1;
    private Vector3 logic_uScriptAct_GetPositionAndRotation_Up_1;
    private Vector3 logic_uScriptAct_GetPositionAndRotation_Right_1;
    private System.Boolean logic_uScriptAct_GetPositionAndRotation_Out_1 = true;
    private uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_4 = new uScriptAct_GetPositionAndRotation( );
    public GameObject Button;
    private GameObject Button_previous;
    private GameObject logic_uScriptAct_GetPositionAndRotation_Target_4;
    private System.Boolean logic_uScriptAct_GetPositionAndRotation_GetLocal_4;
    private Vector3 logic_uScriptAct_GetPositionAndRotation_Position_4;
    private Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_4;
    private Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_4;
    private Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_4;
    private Vector3 logic_uScriptAct_GetPositionAndRotation_Up_4;
    private Vector3 logic_uScriptAct_GetPositionAndRotation_Right_4;
    private System.Boolean logic_uScriptAct_GetPositionAndRotation_Out_4 = true;
    private uScriptAct_SubtractVector3 logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_6 = new uScriptAct_SubtractVector3( );
    private Vector3 logic_uScriptAct_SubtractVector3_A_6 = default(Vector3);
    private Vector3 logic_uScriptAct_SubtractVector3_B_6 = default(Vector3);
    private Vector3 logic_uScriptAct_SubtractVector3_Result_6;
    private System.Boolean logic_uScriptAct_SubtractVector3_Out_6 = true;
    private uScriptAct_NormalizeVector3 logic_uScriptAct_NormalizeVector3_uScriptAct_NormalizeVector3_8 = new uScriptAct_NormalizeVector3( );
    private Vector3 logic_uScriptAct_NormalizeVector3_Target_8 = default(Vector3);
    private Vector3 logic_uScriptAct_NormalizeVector3_NormalizedVector_8;
    private System.Boolean logic_uScriptAct_NormalizeVector3_Out_8 = true;
    private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_10 = new uScriptCon_CompareFloat( );
    private System.Single logic_uScriptCon_CompareFloat_A_10 = (float) 0;
    /// <summary>
    /// Facing threshold for the dot product of the player's forward vector and the unit direction
    /// to the button. Only a result strictly above 0.9 passes, which means an angle under about
    /// 25.8 degrees, since acos 0.9 is about 25.8 degrees.
    /// </summary>
    private System.Single logic_uScriptCon_CompareFloat_B_10 = (float) 0.9;
    private System.Boolean logic_uScriptCon_CompareFloat_GreaterThan_10 = true;
    private System.Boolean logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_10 = true;
    private System.Boolean logic_uScriptCon_CompareFloat_EqualTo_10 = true;
    private System.Boolean logic_uScriptCon_CompareFloat_NotEqualTo_10 = true;
    private System.Boolean logic_uScriptCon_CompareFloat_LessThanOrEqualTo_10 = true;
    private System.Boolean logic_uScriptCon_CompareFloat_LessThan_10 = true;
    private uScriptAct_GetComponentsVector3 logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_15 = new uScriptAct_GetComponentsVector3( );
    private Vector3 logic_uScriptAct_GetComponentsVector3_InputVector3_15 = default(Vector3);
    private System.Single logic_uScriptAct_GetComponentsVector3_X_15;
    private System.Single logic_uScriptAct_GetComponentsVector3_Y_15;
    private System.Single logic_uScriptAct_GetComponentsVector3_Z_15;
    private System.Boolean logic_uScriptAct_GetComponentsVector3_Out_15 = true;
    private uScriptAct_SetComponentsVector3 logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_18 = new uScriptAct_SetComponentsVector3( );
    private System.Single logic_uScriptAct_SetComponentsVector3_X_18;
    private System.Single logic_uScriptAct_SetComponentsVector3_Y_18;
    private System.Single logic_uScriptAct_SetComponentsVector3_Z_18;
    private Vector3 logic_uScriptAct_SetComponentsVector3_OutputVector3_18;
    private System.Boolean logic_uScriptAct_SetComponentsVector3_Out_18 = true;
    private uScriptAct_GetComponentsVector3 logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_19 = new uScriptAct_GetComponentsVector3( );
    private Vector3 logic_uScriptAct_GetComponentsVector3_InputVector3_19 = default(Vector3);
    private System.Single logic_uScriptAct_GetComponentsVector3_X_19;
    private System.Single logic_uScriptAct_GetComponentsVector3_Y_19;
    private System.Single logic_uScriptAct_GetComponentsVector3_Z_19;
    private System.Boolean logic_uScriptAct_GetComponentsVector3_Out_19 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_26 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_26 = new System.Boolean( );
    private System.Boolean logic_uScriptAct_SetBool_Out_26 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_26 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_26 = true;
    private uScriptAct_SendCustomEventGameObjectToTarget logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_27 = new uScriptAct_SendCustomEventGameObjectToTarget( );
    private System.String logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_27 = string.Empty;
    private GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_27;
    private GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_27;
    private GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_27;
    private System.Boolean logic_uScriptAct_SendCustomEventGameObjectToTarget_Out_27 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_29 = new System.Boolean( );
    private System.Boolean logic_uScriptCon_CompareBool_True_29 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_29 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_32 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_32 = new System.Boolean( );
    private System.Boolean logic_uScriptAct_SetBool_Out_32 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_32 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_32 = true;
    private uScriptAct_GetButton logic_uScriptAct_GetButton_uScriptAct_GetButton_35 = new uScriptAct_GetButton( );
    /// <summary>
    /// Input button name polled by the GetButton node once a key event arrives while the player is
    /// inside the trigger.
    /// </summary>
    private System.String logic_uScriptAct_GetButton_buttonName_35 = "Use";
    private System.Boolean logic_uScriptAct_GetButton_result_35;
    private System.Boolean logic_uScriptAct_GetButton_Out_35 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_36 = new System.Boolean( );
    private System.Boolean logic_uScriptCon_CompareBool_True_36 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_36 = true;
    private uScriptAct_HandleUseButton logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_42 = new uScriptAct_HandleUseButton( );
    private GameObject logic_uScriptAct_HandleUseButton_Player_42;
    private GameObject logic_uScriptAct_HandleUseButton_Target_42;
    private System.Boolean logic_uScriptAct_HandleUseButton_TargetEnabled_42 = new System.Boolean( );
    private System.Boolean logic_uScriptAct_HandleUseButton_Out_42 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_45 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_45 = new System.Boolean( );
    private System.Boolean logic_uScriptAct_SetBool_Out_45 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_45 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_45 = true;
    private uScriptAct_FlashShader logic_uScriptAct_FlashShader_uScriptAct_FlashShader_47 = new uScriptAct_FlashShader( );
    /// <summary>
    /// Flash colour (red 1, green 1, blue 0, alpha 1), duration 0.7 and loop count 4 are fixed here
    /// and passed unchanged to every Flash call.
    /// </summary>
    private Color logic_uScriptAct_FlashShader_inColor_47 = new Color( (float) 1, (float) 1, (float) 0, (float) 1);
    private System.Single logic_uScriptAct_FlashShader_inDuration_47 = (float) 0.7;
    private System.Int32 logic_uScriptAct_FlashShader_inLoops_47 = (System.Int32) 4;
    private System.Boolean logic_uScriptAct_FlashShader_Out_47 = true;
    public GameObject Lift;
    private GameObject Lift_previous;
    public GameObject LiftTarget;
    private GameObject LiftTarget_previous;
    /// <summary>
    /// Copied onto TimesToTrigger of TriggerArea's uScript_TriggersCustom whenever TriggerArea is
    /// hooked; the layer mask on the next line is copied onto that component's LayerMask in the
    /// same pass.
    /// </summary>
    private System.Int32 event_UnityEngine_GameObject_TimesToTrigger_31 = (System.Int32) 0;
    private LayerMask event_UnityEngine_GameObject_LayerMask_31 = ((LayerMask) (1073741824));
    private GameObject event_UnityEngine_GameObject_GameObject_31;
    public GameObject TriggerArea;
    private GameObject TriggerArea_previous;
    /// <summary>
    /// The master object whose uScript_Input KeyEvent is subscribed; it stays null until
    /// uScript_MasterComponent.LatestMaster returns one, and while it is null SyncEventListeners
    /// keeps retrying.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_Instance_38;
    private System.Int32 event_UnityEngine_GameObject_TimesToTrigger_43 = (System.Int32) 0;
    private GameObject event_UnityEngine_GameObject_GameObject_43;
    /// <summary>
    /// Button position flattened to the player's height, with X and Z taken from Button and Y from
    /// the player, built in Relay_In_18.
    /// </summary>
    private Vector3 local_20_UnityEngine_Vector3 = new Vector3( (float) 0, (float) 0, (float) 0);
    /// <summary>
    /// Dot product result written by Relay_In_0 and compared against 0.9 in Relay_In_10.
    /// </summary>
    private Single local_9_System_Single = (Single)(float) 0;
    /// <summary>
    /// Player Y (local_16), button X (local_17) and button Z (local_13) are split out by the two
    /// GetComponents nodes and recombined into local_20.
    /// </summary>
    private Single local_16_System_Single = (Single) 0;
    private Single local_17_System_Single = (Single) 0;
    private Single local_13_System_Single = (Single) 0;
    /// <summary>
    /// True between an enter into TriggerArea and the matching exit; key events are dropped while
    /// it is false.
    /// </summary>
    private Boolean local_IsInTrigger_System_Boolean = (Boolean) false;
    /// <summary>
    /// Last GetButton result for the "Use" button; only a true value lets the facing test start.
    /// </summary>
    private Boolean local_30_System_Boolean = new Boolean( );
    /// <summary>
    /// Mirrors Lift's enabled state as reported by its OnEnable and OnDisable events; it starts
    /// true, so an Inside call made before any such event treats the lift as enabled.
    /// </summary>
    private Boolean local_LiftEnabled_System_Boolean = (Boolean) true;
    /// <summary>
    /// Whatever object last entered or left TriggerArea, taken from the trigger event; the facing
    /// test reads this object's position and forward vector, and nothing here checks what kind of
    /// object it is.
    /// </summary>
    private GameObject local_Player_UnityEngine_GameObject = default(GameObject);
    private GameObject local_Player_UnityEngine_GameObject_previous;
    /// <summary>
    /// Event name sent to Lift, with LiftTarget as the value, each time the button is activated.
    /// </summary>
    private String local_MESSAGE_TOGGLE_System_String = (string) "MESSAGE_TOGGLE";
    /// <summary>
    /// PlDirection is the player's forward vector, PlPosition its position, TrPosition the button's
    /// position, and PlToTrDirection the player-to-button direction, stored raw first and then
    /// normalized in place.
    /// </summary>
    private Vector3 local_PlDirection_UnityEngine_Vector3 = new Vector3( (float) 0, (float) 0, (float) 0);
    private Vector3 local_PlPosition_UnityEngine_Vector3 = new Vector3( (float) 0, (float) 0, (float) 0);
    private Vector3 local_PlToTrDirection_UnityEngine_Vector3 = new Vector3( (float) 0, (float) 0, (float) 0);
    private Vector3 local_TrPosition_UnityEngine_Vector3 = new Vector3( (float) 0, (float) 0, (float) 0);
    /// <summary>
    /// Backing value for the enabled flag of TriggerArea's MeshRenderer; set by Relay_True_26 or
    /// Relay_False_26 and pushed to the renderer by the Set_Refresh method.
    /// </summary>
    private bool property_enabled_Detox_ScriptEditor_Parameter_enabled_24 = new System.Boolean( );
    /// <summary>
    /// False until OnEnable or Start completes and again after OnDisable; while it is false every
    /// previous-versus-current check below passes, which forces a full re-subscription on the next
    /// registration pass.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// Reads the enabled flag of TriggerArea's MeshRenderer, returning false when there is no
    /// MeshRenderer.
    /// </summary>
    private
    bool property_enabled_Detox_ScriptEditor_Parameter_enabled_24_Get_Refresh()
    {
        UnityEngine.MeshRenderer cachedComponent = this.TriggerArea.GetComponent<UnityEngine.MeshRenderer>();
        if ((null != cachedComponent))
        {
            return cachedComponent.enabled;
        }
        return false;
    }
    
    /// <summary>
    /// Writes the backing value onto TriggerArea's MeshRenderer; with no MeshRenderer the value is
    /// kept in the field but nothing visible changes.
    /// </summary>
    private
    void property_enabled_Detox_ScriptEditor_Parameter_enabled_24_Set_Refresh()
    {
        UnityEngine.MeshRenderer cachedComponent = this.TriggerArea.GetComponent<UnityEngine.MeshRenderer>();
        if ((null != cachedComponent))
        {
            cachedComponent.enabled = property_enabled_Detox_ScriptEditor_Parameter_enabled_24;
        }
    }
    
    
    /// <summary>
    /// Called from Start, with the same body as RegisterForUnityHooks. Each public reference is
    /// compared with its _previous snapshot, and for TriggerArea and Lift a change moves the event
    /// subscriptions from the old object to the new one. Because Unity runs OnEnable before Start,
    /// the flag is already true here, so this pass only re-hooks references that changed in
    /// between.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        
        // LiftTarget, Button and the player carry no subscriptions, so for them syncing only
        // refreshes the snapshot.
        if ((LiftTarget_previous != LiftTarget) || (m_RegisteredForEvents == false))
        {
            LiftTarget_previous = LiftTarget;
        }
        if ((TriggerArea_previous != TriggerArea) || (m_RegisteredForEvents == false))
        {
            // Handlers are removed from the old object before being added to the new one. When
            // only the false flag forced this pass, old and new are the same object, so the
            // removal keeps each handler from being attached twice.
            if ((null != TriggerArea_previous))
            {
                {
                    uScript_TriggersCustom component = TriggerArea_previous.GetComponent<uScript_TriggersCustom>();
                    if ((null != component))
                    {
                        component.OnEnterTrigger -= this.Instance_OnEnterTrigger_31;
                        component.OnExitTrigger -= this.Instance_OnExitTrigger_31;
                    }
                }
                {
                    uScript_Global component = TriggerArea_previous.GetComponent<uScript_Global>();
                    if ((null != component))
                    {
                        component.uScriptStart -= this.Instance_uScriptStart_25;
                        component.uScriptLateStart -= this.Instance_uScriptLateStart_25;
                    }
                }
            }
            TriggerArea_previous = TriggerArea;
            // A null TriggerArea leaves the snapshot null and attaches nothing, so enter, exit and
            // start events never arrive.
            if ((null != TriggerArea))
            {
                {
                    // The three blocks each look the component up again and add it if it is
                    // missing; the first block adds it and the later two find it. The settings are
                    // copied before the handlers are attached.
                    uScript_TriggersCustom component = TriggerArea.GetComponent<uScript_TriggersCustom>();
                    if ((null == component))
                    {
                        component = TriggerArea.AddComponent<uScript_TriggersCustom>();
                    }
                    if ((null != component))
                    {
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_31;
                    }
                }
                {
                    uScript_TriggersCustom component = TriggerArea.GetComponent<uScript_TriggersCustom>();
                    if ((null == component))
                    {
                        component = TriggerArea.AddComponent<uScript_TriggersCustom>();
                    }
                    if ((null != component))
                    {
                        component.LayerMask = event_UnityEngine_GameObject_LayerMask_31;
                    }
                }
                {
                    uScript_TriggersCustom component = TriggerArea.GetComponent<uScript_TriggersCustom>();
                    if ((null == component))
                    {
                        component = TriggerArea.AddComponent<uScript_TriggersCustom>();
                    }
                    if ((null != component))
                    {
                        component.OnEnterTrigger += this.Instance_OnEnterTrigger_31;
                        component.OnExitTrigger += this.Instance_OnExitTrigger_31;
                    }
                }
                {
                    // uScript_Global on TriggerArea supplies the start events; its uScriptStart
                    // leads to Relay_False_26, which switches off TriggerArea's MeshRenderer.
                    uScript_Global component = TriggerArea.GetComponent<uScript_Global>();
                    if ((null == component))
                    {
                        component = TriggerArea.AddComponent<uScript_Global>();
                    }
                    if ((null != component))
                    {
                        component.uScriptStart += this.Instance_uScriptStart_25;
                        component.uScriptLateStart += this.Instance_uScriptLateStart_25;
                    }
                }
            }
        }
        if ((Button_previous != Button) || (m_RegisteredForEvents == false))
        {
            Button_previous = Button;
        }
        if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
        {
            local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
        }
        // Lift's uScript_BehaviorCustom supplies eight events; the OnEnable and OnDisable relays
        // update local_LiftEnabled_System_Boolean and refresh the use-button node's state.
        if ((Lift_previous != Lift) || (m_RegisteredForEvents == false))
        {
            if ((null != Lift_previous))
            {
                uScript_BehaviorCustom component = Lift_previous.GetComponent<uScript_BehaviorCustom>();
                if ((null != component))
                {
                    component.OnMessageOn -= this.Instance_OnMessageOn_43;
                    component.OnMessageOff -= this.Instance_OnMessageOff_43;
                    component.OnMessageToggle -= this.Instance_OnMessageToggle_43;
                    component.OnMessageOneShot -= this.Instance_OnMessageOneShot_43;
                    component.OnTriggerEnter -= this.Instance_OnTriggerEnter_43;
                    component.OnTriggerLeave -= this.Instance_OnTriggerLeave_43;
                    component.OnEnable -= this.Instance_OnEnable_43;
                    component.OnDisable -= this.Instance_OnDisable_43;
                }
            }
            Lift_previous = Lift;
            // If Lift is now null, handlers are only removed from the old object and nothing is
            // attached.
            if ((null != Lift))
            {
                {
                    uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
                    if ((null == component))
                    {
                        component = Lift.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ((null != component))
                    {
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_43;
                    }
                }
                {
                    uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
                    if ((null == component))
                    {
                        component = Lift.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ((null != component))
                    {
                        component.OnMessageOn += this.Instance_OnMessageOn_43;
                        component.OnMessageOff += this.Instance_OnMessageOff_43;
                        component.OnMessageToggle += this.Instance_OnMessageToggle_43;
                        component.OnMessageOneShot += this.Instance_OnMessageOneShot_43;
                        component.OnTriggerEnter += this.Instance_OnTriggerEnter_43;
                        component.OnTriggerLeave += this.Instance_OnTriggerLeave_43;
                        component.OnEnable += this.Instance_OnEnable_43;
                        component.OnDisable += this.Instance_OnDisable_43;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Called from OnEnable on every enable, including the first. At startup or after a disable the
    /// flag is false, so every reference is treated as changed and all subscriptions are rebuilt.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        
        if ((LiftTarget_previous != LiftTarget) || (m_RegisteredForEvents == false))
        {
            LiftTarget_previous = LiftTarget;
        }
        if ((TriggerArea_previous != TriggerArea) || (m_RegisteredForEvents == false))
        {
            if ((null != TriggerArea_previous))
            {
                {
                    uScript_TriggersCustom component = TriggerArea_previous.GetComponent<uScript_TriggersCustom>();
                    if ((null != component))
                    {
                        component.OnEnterTrigger -= this.Instance_OnEnterTrigger_31;
                        component.OnExitTrigger -= this.Instance_OnExitTrigger_31;
                    }
                }
                {
                    uScript_Global component = TriggerArea_previous.GetComponent<uScript_Global>();
                    if ((null != component))
                    {
                        component.uScriptStart -= this.Instance_uScriptStart_25;
                        component.uScriptLateStart -= this.Instance_uScriptLateStart_25;
                    }
                }
            }
            TriggerArea_previous = TriggerArea;
            if ((null != TriggerArea))
            {
                {
                    uScript_TriggersCustom component = TriggerArea.GetComponent<uScript_TriggersCustom>();
                    if ((null == component))
                    {
                        component = TriggerArea.AddComponent<uScript_TriggersCustom>();
                    }
                    if ((null != component))
                    {
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_31;
                    }
                }
                {
                    uScript_TriggersCustom component = TriggerArea.GetComponent<uScript_TriggersCustom>();
                    if ((null == component))
                    {
                        component = TriggerArea.AddComponent<uScript_TriggersCustom>();
                    }
                    if ((null != component))
                    {
                        component.LayerMask = event_UnityEngine_GameObject_LayerMask_31;
                    }
                }
                {
                    uScript_TriggersCustom component = TriggerArea.GetComponent<uScript_TriggersCustom>();
                    if ((null == component))
                    {
                        component = TriggerArea.AddComponent<uScript_TriggersCustom>();
                    }
                    if ((null != component))
                    {
                        component.OnEnterTrigger += this.Instance_OnEnterTrigger_31;
                        component.OnExitTrigger += this.Instance_OnExitTrigger_31;
                    }
                }
                {
                    uScript_Global component = TriggerArea.GetComponent<uScript_Global>();
                    if ((null == component))
                    {
                        component = TriggerArea.AddComponent<uScript_Global>();
                    }
                    if ((null != component))
                    {
                        component.uScriptStart += this.Instance_uScriptStart_25;
                        component.uScriptLateStart += this.Instance_uScriptLateStart_25;
                    }
                }
            }
        }
        if ((Button_previous != Button) || (m_RegisteredForEvents == false))
        {
            Button_previous = Button;
        }
        if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
        {
            local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
        }
        if ((Lift_previous != Lift) || (m_RegisteredForEvents == false))
        {
            if ((null != Lift_previous))
            {
                uScript_BehaviorCustom component = Lift_previous.GetComponent<uScript_BehaviorCustom>();
                if ((null != component))
                {
                    component.OnMessageOn -= this.Instance_OnMessageOn_43;
                    component.OnMessageOff -= this.Instance_OnMessageOff_43;
                    component.OnMessageToggle -= this.Instance_OnMessageToggle_43;
                    component.OnMessageOneShot -= this.Instance_OnMessageOneShot_43;
                    component.OnTriggerEnter -= this.Instance_OnTriggerEnter_43;
                    component.OnTriggerLeave -= this.Instance_OnTriggerLeave_43;
                    component.OnEnable -= this.Instance_OnEnable_43;
                    component.OnDisable -= this.Instance_OnDisable_43;
                }
            }
            Lift_previous = Lift;
            if ((null != Lift))
            {
                {
                    uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
                    if ((null == component))
                    {
                        component = Lift.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ((null != component))
                    {
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_43;
                    }
                }
                {
                    uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
                    if ((null == component))
                    {
                        component = Lift.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ((null != component))
                    {
                        component.OnMessageOn += this.Instance_OnMessageOn_43;
                        component.OnMessageOff += this.Instance_OnMessageOff_43;
                        component.OnMessageToggle += this.Instance_OnMessageToggle_43;
                        component.OnMessageOneShot += this.Instance_OnMessageOneShot_43;
                        component.OnTriggerEnter += this.Instance_OnTriggerEnter_43;
                        component.OnTriggerLeave += this.Instance_OnTriggerLeave_43;
                        component.OnEnable += this.Instance_OnEnable_43;
                        component.OnDisable += this.Instance_OnDisable_43;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Hooks KeyEvent on the uScript_Input of uScript_MasterComponent.LatestMaster, adding that
    /// component if needed. Update calls this every frame, so if no master exists yet the lookup
    /// repeats until one appears; once a master is held and the flag is true, the call does
    /// nothing.
    /// </summary>
    void SyncEventListeners()
    {
        {
            // While the flag is false the hook runs even if a master is already held; OnDisable
            // has removed the old subscription by then, so re-enabling reattaches it.
            if ((null == event_UnityEngine_GameObject_Instance_38) || (m_RegisteredForEvents == false))
            {
                event_UnityEngine_GameObject_Instance_38 = uScript_MasterComponent.LatestMaster;
                if ((null != event_UnityEngine_GameObject_Instance_38))
                {
                    uScript_Input component = event_UnityEngine_GameObject_Instance_38.GetComponent<uScript_Input>();
                    if ((null == component))
                    {
                        component = event_UnityEngine_GameObject_Instance_38.AddComponent<uScript_Input>();
                    }
                    if ((null != component))
                    {
                        component.KeyEvent += this.Instance_KeyEvent_38;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Called from OnDisable. It removes every handler attached to TriggerArea, Lift and the
    /// master, but leaves the components in place and keeps the ButtonPressed subscription made in
    /// Awake. It uses the current references, not the _previous snapshots.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != TriggerArea)
        {
            {
                uScript_TriggersCustom component = TriggerArea.GetComponent<uScript_TriggersCustom>();
                if ((null != component))
                {
                    component.OnEnterTrigger -= this.Instance_OnEnterTrigger_31;
                    component.OnExitTrigger -= this.Instance_OnExitTrigger_31;
                }
            }
            {
                uScript_Global component = TriggerArea.GetComponent<uScript_Global>();
                if ((null != component))
                {
                    component.uScriptStart -= this.Instance_uScriptStart_25;
                    component.uScriptLateStart -= this.Instance_uScriptLateStart_25;
                }
            }
        }
        if (null != Lift)
        {
            {
                uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
                if ((null != component))
                {
                    component.OnMessageOn -= this.Instance_OnMessageOn_43;
                    component.OnMessageOff -= this.Instance_OnMessageOff_43;
                    component.OnMessageToggle -= this.Instance_OnMessageToggle_43;
                    component.OnMessageOneShot -= this.Instance_OnMessageOneShot_43;
                    component.OnTriggerEnter -= this.Instance_OnTriggerEnter_43;
                    component.OnTriggerLeave -= this.Instance_OnTriggerLeave_43;
                    component.OnEnable -= this.Instance_OnEnable_43;
                    component.OnDisable -= this.Instance_OnDisable_43;
                }
            }
        }
        // Only the master held in the field is unhooked. The field keeps its value, and after
        // re-enabling SyncEventListeners fetches LatestMaster again because the flag is false.
        if (null != event_UnityEngine_GameObject_Instance_38)
        {
            uScript_Input component = event_UnityEngine_GameObject_Instance_38.GetComponent<uScript_Input>();
            if ((null != component))
                {
                    component.KeyEvent -= this.Instance_KeyEvent_38;
                }
        }
    }
    
    /// <summary>
    /// Stores the owning GameObject and hands the same object to every node instance.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_DotVector3_uScriptAct_DotVector3_0.SetParent(g);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_1.SetParent(g);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_4.SetParent(g);
        logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_6.SetParent(g);
        logic_uScriptAct_NormalizeVector3_uScriptAct_NormalizeVector3_8.SetParent(g);
        logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_10.SetParent(g);
        logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_15.SetParent(g);
        logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_18.SetParent(g);
        logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_19.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_26.SetParent(g);
        logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_27.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.SetParent(g);
        logic_uScriptAct_GetButton_uScriptAct_GetButton_35.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36.SetParent(g);
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_42.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_45.SetParent(g);
        logic_uScriptAct_FlashShader_uScriptAct_FlashShader_47.SetParent(g);
    }
    
    /// <summary>
    /// Subscribed once for the component's lifetime and removed only in OnDestroy, so ButtonPressed
    /// still reaches Relay_ButtonPressed_42 while the component is disabled.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_42.ButtonPressed += uScriptAct_HandleUseButton_ButtonPressed_42;
    }

    /// <summary>
    /// The flag is raised only after the hook pass, so that pass can still see a false flag and
    /// register everything.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Dropping the flag makes the next OnEnable and SyncEventListeners treat every reference as
    /// new.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Only the master key-event hook is retried each frame; TriggerArea and Lift are re-checked
    /// only in Start, OnEnable and Relay_SendCustomEvent_27.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
    }
    
    public void OnDestroy()
    {
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_42.ButtonPressed -= uScriptAct_HandleUseButton_ButtonPressed_42;
    }
    
    /// <summary>
    /// The Instance_ methods are the subscribed callbacks. Those with event args first copy the
    /// reported GameObject into a field, so the relay can read it.
    /// </summary>
    void Instance_uScriptStart_25(object o, EventArgs e)
    {
        Relay_uScriptStart_25();
    }
    
    void Instance_uScriptLateStart_25(object o, EventArgs e)
    {
        Relay_uScriptLateStart_25();
    }
    
    void Instance_OnEnterTrigger_31(object o, uScript_TriggersCustom.TriggerEventArgs e)
    {
        // Enter and exit share this field, and their relays copy it straight into the player
        // reference.
        event_UnityEngine_GameObject_GameObject_31 = e.GameObject;
        Relay_OnEnterTrigger_31();
    }
    
    void Instance_OnExitTrigger_31(object o, uScript_TriggersCustom.TriggerEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_31 = e.GameObject;
        Relay_OnExitTrigger_31();
    }
    
    void Instance_KeyEvent_38(object o, EventArgs e)
    {
        Relay_KeyEvent_38();
    }
    
    /// <summary>
    /// Every Lift event handler stores the reporting GameObject in the same field before relaying.
    /// </summary>
    void Instance_OnMessageOn_43(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_43 = e.GameObject;
        Relay_OnMessageOn_43();
    }
    
    void Instance_OnMessageOff_43(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_43 = e.GameObject;
        Relay_OnMessageOff_43();
    }
    
    void Instance_OnMessageToggle_43(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_43 = e.GameObject;
        Relay_OnMessageToggle_43();
    }
    
    void Instance_OnMessageOneShot_43(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_43 = e.GameObject;
        Relay_OnMessageOneShot_43();
    }
    
    void Instance_OnTriggerEnter_43(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_43 = e.GameObject;
        Relay_OnTriggerEnter_43();
    }
    
    void Instance_OnTriggerLeave_43(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_43 = e.GameObject;
        Relay_OnTriggerLeave_43();
    }
    
    void Instance_OnEnable_43(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_43 = e.GameObject;
        Relay_OnEnable_43();
    }
    
    void Instance_OnDisable_43(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_43 = e.GameObject;
        Relay_OnDisable_43();
    }
    
    /// <summary>
    /// Raised by the use-button node; it leads to the same toggle-and-flash pair as a passed facing
    /// test.
    /// </summary>
    void uScriptAct_HandleUseButton_ButtonPressed_42(object o, EventArgs e)
    {
        Relay_ButtonPressed_42();
    }
    
    /// <summary>
    /// Last step of the facing test: the dot product of the player's forward vector and the
    /// normalized flat direction to the button. Forward (0, 0, 1) with direction (0.0995, 0, 0.995)
    /// gives 0.995, which passes; direction (0.707, 0, 0.707) gives 0.707, which fails. The forward
    /// vector keeps its vertical part, so looking down at (0, -0.6, 0.8) toward (0, 0, 1) gives 0.8
    /// and fails.
    /// </summary>
    void Relay_In_0()
    {
        logic_uScriptAct_DotVector3_A_0 = local_PlDirection_UnityEngine_Vector3;
        logic_uScriptAct_DotVector3_B_0 = local_PlToTrDirection_UnityEngine_Vector3;
        logic_uScriptAct_DotVector3_uScriptAct_DotVector3_0.In(logic_uScriptAct_DotVector3_A_0, logic_uScriptAct_DotVector3_B_0, out logic_uScriptAct_DotVector3_Result_0);
        local_9_System_Single = (Single)logic_uScriptAct_DotVector3_Result_0;
        {
            Boolean test = logic_uScriptAct_DotVector3_uScriptAct_DotVector3_0.Out;
            if ((test == true))
            {
                Relay_In_10();
            }
        }
    }
    
    /// <summary>
    /// First step of the facing test, reached only through a key event, the inside flag and a
    /// pressed "Use" button. It reads the player's position and forward vector with GetLocal left
    /// at its default false. The chain then runs In_4, In_19, In_15, In_18, In_6, In_8, In_0 and
    /// In_10 in that order, each only if the previous node reports Out.
    /// </summary>
    void Relay_In_1()
    {
        if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
        {
            local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
        }
        logic_uScriptAct_GetPositionAndRotation_Target_1 = local_Player_UnityEngine_GameObject;
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_1.In(logic_uScriptAct_GetPositionAndRotation_Target_1, logic_uScriptAct_GetPositionAndRotation_GetLocal_1, out logic_uScriptAct_GetPositionAndRotation_Position_1, out logic_uScriptAct_GetPositionAndRotation_Rotation_1, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_1, out logic_uScriptAct_GetPositionAndRotation_Forward_1, out logic_uScriptAct_GetPositionAndRotation_Up_1, out logic_uScriptAct_GetPositionAndRotation_Right_1);
        local_PlPosition_UnityEngine_Vector3 = (Vector3)logic_uScriptAct_GetPositionAndRotation_Position_1;
        local_PlDirection_UnityEngine_Vector3 = (Vector3)logic_uScriptAct_GetPositionAndRotation_Forward_1;
        {
            Boolean test = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_1.Out;
            if ((test == true))
            {
                Relay_In_4();
            }
        }
    }
    
    /// <summary>
    /// Reads Button's position into local_TrPosition; of this node's outputs only the position is
    /// used.
    /// </summary>
    void Relay_In_4()
    {
        if ((Button_previous != Button) || (m_RegisteredForEvents == false))
        {
            Button_previous = Button;
        }
        logic_uScriptAct_GetPositionAndRotation_Target_4 = Button;
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_4.In(logic_uScriptAct_GetPositionAndRotation_Target_4, logic_uScriptAct_GetPositionAndRotation_GetLocal_4, out logic_uScriptAct_GetPositionAndRotation_Position_4, out logic_uScriptAct_GetPositionAndRotation_Rotation_4, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_4, out logic_uScriptAct_GetPositionAndRotation_Forward_4, out logic_uScriptAct_GetPositionAndRotation_Up_4, out logic_uScriptAct_GetPositionAndRotation_Right_4);
        local_TrPosition_UnityEngine_Vector3 = (Vector3)logic_uScriptAct_GetPositionAndRotation_Position_4;
        {
            Boolean test = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_4.Out;
            if ((test == true))
            {
                Relay_In_19();
            }
        }
    }
    
    /// <summary>
    /// Direction from the player to the flattened button point: the flattened point (0.2, 1, 2)
    /// minus the player at (0, 1, 0) gives (0.2, 0, 2). The Y part cancels because the point took
    /// the player's own Y, so a height difference between player and button does not affect the
    /// test.
    /// </summary>
    void Relay_In_6()
    {
        logic_uScriptAct_SubtractVector3_A_6 = local_20_UnityEngine_Vector3;
        logic_uScriptAct_SubtractVector3_B_6 = local_PlPosition_UnityEngine_Vector3;
        logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_6.In(logic_uScriptAct_SubtractVector3_A_6, logic_uScriptAct_SubtractVector3_B_6, out logic_uScriptAct_SubtractVector3_Result_6);
        local_PlToTrDirection_UnityEngine_Vector3 = (Vector3)logic_uScriptAct_SubtractVector3_Result_6;
        {
            Boolean test = logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_6.Out;
            if ((test == true))
            {
                Relay_In_8();
            }
        }
    }
    
    /// <summary>
    /// Normalizes in place, overwriting the raw difference; (0.2, 0, 2) has length about 2.01 and
    /// becomes about (0.0995, 0, 0.995).
    /// </summary>
    void Relay_In_8()
    {
        logic_uScriptAct_NormalizeVector3_Target_8 = local_PlToTrDirection_UnityEngine_Vector3;
        logic_uScriptAct_NormalizeVector3_uScriptAct_NormalizeVector3_8.In(logic_uScriptAct_NormalizeVector3_Target_8, out logic_uScriptAct_NormalizeVector3_NormalizedVector_8);
        local_PlToTrDirection_UnityEngine_Vector3 = (Vector3)logic_uScriptAct_NormalizeVector3_NormalizedVector_8;
        {
            Boolean test = logic_uScriptAct_NormalizeVector3_uScriptAct_NormalizeVector3_8.Out;
            if ((test == true))
            {
                Relay_In_0();
            }
        }
    }
    
    /// <summary>
    /// Passes only on GreaterThan, so a dot product of exactly 0.9 fails; on a pass the toggle
    /// message is sent before the flash starts.
    /// </summary>
    void Relay_In_10()
    {
        logic_uScriptCon_CompareFloat_A_10 = (float)local_9_System_Single;
        logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_10.In(logic_uScriptCon_CompareFloat_A_10, logic_uScriptCon_CompareFloat_B_10);
        {
            Boolean test = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_10.GreaterThan;
            if ((test == true))
            {
                Relay_SendCustomEvent_27();
                Relay_Flash_47();
            }
        }
    }
    
    /// <summary>
    /// Takes X and Z from the button's position; its Y output is dropped so the player's Y can take
    /// its place.
    /// </summary>
    void Relay_In_15()
    {
        logic_uScriptAct_GetComponentsVector3_InputVector3_15 = (Vector3)local_TrPosition_UnityEngine_Vector3;
        logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_15.In(logic_uScriptAct_GetComponentsVector3_InputVector3_15, out logic_uScriptAct_GetComponentsVector3_X_15, out logic_uScriptAct_GetComponentsVector3_Y_15, out logic_uScriptAct_GetComponentsVector3_Z_15);
        local_17_System_Single = (Single)logic_uScriptAct_GetComponentsVector3_X_15;
        local_13_System_Single = (Single)logic_uScriptAct_GetComponentsVector3_Z_15;
        {
            Boolean test = logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_15.Out;
            if ((test == true))
            {
                Relay_In_18();
            }
        }
    }
    
    /// <summary>
    /// Recombines button X, player Y and button Z; a button at (0.2, 1.5, 2) with player Y 1 gives
    /// (0.2, 1, 2).
    /// </summary>
    void Relay_In_18()
    {
        logic_uScriptAct_SetComponentsVector3_X_18 = (Single)local_17_System_Single;
        logic_uScriptAct_SetComponentsVector3_Y_18 = (Single)local_16_System_Single;
        logic_uScriptAct_SetComponentsVector3_Z_18 = (Single)local_13_System_Single;
        logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_18.In(logic_uScriptAct_SetComponentsVector3_X_18, logic_uScriptAct_SetComponentsVector3_Y_18, logic_uScriptAct_SetComponentsVector3_Z_18, out logic_uScriptAct_SetComponentsVector3_OutputVector3_18);
        local_20_UnityEngine_Vector3 = (Vector3)logic_uScriptAct_SetComponentsVector3_OutputVector3_18;
        {
            Boolean test = logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_18.Out;
            if ((test == true))
            {
                Relay_In_6();
            }
        }
    }
    
    /// <summary>
    /// Keeps only the player's Y. It must run after Relay_In_1, which fills the player position,
    /// and before Relay_In_18, which reads local_16.
    /// </summary>
    void Relay_In_19()
    {
        logic_uScriptAct_GetComponentsVector3_InputVector3_19 = (Vector3)local_PlPosition_UnityEngine_Vector3;
        logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_19.In(logic_uScriptAct_GetComponentsVector3_InputVector3_19, out logic_uScriptAct_GetComponentsVector3_X_19, out logic_uScriptAct_GetComponentsVector3_Y_19, out logic_uScriptAct_GetComponentsVector3_Z_19);
        local_16_System_Single = (Single)logic_uScriptAct_GetComponentsVector3_Y_19;
        {
            Boolean test = logic_uScriptAct_GetComponentsVector3_uScriptAct_GetComponentsVector3_19.Out;
            if ((test == true))
            {
                Relay_In_15();
            }
        }
    }
    
    /// <summary>
    /// When TriggerArea's start event fires, its MeshRenderer is switched off through
    /// Relay_False_26.
    /// </summary>
    void Relay_uScriptStart_25()
    {
        Relay_False_26();
    }
    
    void Relay_uScriptLateStart_25()
    {
    }
    
    /// <summary>
    /// Both SetBool relays for node 26 write the backing flag and then push it to TriggerArea's
    /// MeshRenderer; the push must follow the assignment, or the renderer would get the old value.
    /// </summary>
    void Relay_True_26()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_26.True(out logic_uScriptAct_SetBool_Target_26);
        property_enabled_Detox_ScriptEditor_Parameter_enabled_24 = (bool)logic_uScriptAct_SetBool_Target_26;
        property_enabled_Detox_ScriptEditor_Parameter_enabled_24_Set_Refresh();
    }
    
    void Relay_False_26()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_26.False(out logic_uScriptAct_SetBool_Target_26);
        property_enabled_Detox_ScriptEditor_Parameter_enabled_24 = (bool)logic_uScriptAct_SetBool_Target_26;
        property_enabled_Detox_ScriptEditor_Parameter_enabled_24_Set_Refresh();
    }
    
    /// <summary>
    /// Sends MESSAGE_TOGGLE to Lift with LiftTarget as the value; the sender argument is never
    /// assigned, so it goes out as null. Before sending, Lift is re-synced as in the hook methods,
    /// so a Lift reference swapped at runtime is re-hooked before it is targeted.
    /// </summary>
    void Relay_SendCustomEvent_27()
    {
        logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_27 = local_MESSAGE_TOGGLE_System_String;
        if ((LiftTarget_previous != LiftTarget) || (m_RegisteredForEvents == false))
        {
            LiftTarget_previous = LiftTarget;
        }
        logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_27 = LiftTarget;
        if ((Lift_previous != Lift) || (m_RegisteredForEvents == false))
        {
            if ((null != Lift_previous))
            {
                uScript_BehaviorCustom component = Lift_previous.GetComponent<uScript_BehaviorCustom>();
                if ((null != component))
                {
                    component.OnMessageOn -= this.Instance_OnMessageOn_43;
                    component.OnMessageOff -= this.Instance_OnMessageOff_43;
                    component.OnMessageToggle -= this.Instance_OnMessageToggle_43;
                    component.OnMessageOneShot -= this.Instance_OnMessageOneShot_43;
                    component.OnTriggerEnter -= this.Instance_OnTriggerEnter_43;
                    component.OnTriggerLeave -= this.Instance_OnTriggerLeave_43;
                    component.OnEnable -= this.Instance_OnEnable_43;
                    component.OnDisable -= this.Instance_OnDisable_43;
                }
            }
            Lift_previous = Lift;
            if ((null != Lift))
            {
                {
                    uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
                    if ((null == component))
                    {
                        component = Lift.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ((null != component))
                    {
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_43;
                    }
                }
                {
                    uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
                    if ((null == component))
                    {
                        component = Lift.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ((null != component))
                    {
                        component.OnMessageOn += this.Instance_OnMessageOn_43;
                        component.OnMessageOff += this.Instance_OnMessageOff_43;
                        component.OnMessageToggle += this.Instance_OnMessageToggle_43;
                        component.OnMessageOneShot += this.Instance_OnMessageOneShot_43;
                        component.OnTriggerEnter += this.Instance_OnTriggerEnter_43;
                        component.OnTriggerLeave += this.Instance_OnTriggerLeave_43;
                        component.OnEnable += this.Instance_OnEnable_43;
                        component.OnDisable += this.Instance_OnDisable_43;
                    }
                }
            }
        }
        logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_27 = Lift;
        logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_27.SendCustomEvent(logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_27, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_27, logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_27, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_27);
    }
    
    /// <summary>
    /// Entry of the key-event path: nothing further runs unless the inside flag is true, so key
    /// events outside TriggerArea are dropped before the button is polled.
    /// </summary>
    void Relay_In_29()
    {
        logic_uScriptCon_CompareBool_Bool_29 = (Boolean)local_IsInTrigger_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29.In(logic_uScriptCon_CompareBool_Bool_29);
        {
            Boolean test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29.True;
            if ((test == true))
            {
                Relay_In_35();
            }
        }
    }
    
    /// <summary>
    /// Records the entering object as the player and raises the inside flag. It then calls the
    /// use-button node's Inside with the player, Button and the current lift-enabled flag.
    /// </summary>
    void Relay_OnEnterTrigger_31()
    {
        local_Player_UnityEngine_GameObject = (GameObject)event_UnityEngine_GameObject_GameObject_31;
        if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
        {
            local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
        }
        Relay_True_32();
        Relay_Inside_42();
    }
    
    /// <summary>
    /// Mirror of the enter path: the leaving object overwrites the player reference, the inside
    /// flag drops, and Outside is called with the same three inputs.
    /// </summary>
    void Relay_OnExitTrigger_31()
    {
        local_Player_UnityEngine_GameObject = (GameObject)event_UnityEngine_GameObject_GameObject_31;
        if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
        {
            local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
        }
        Relay_False_32();
        Relay_Outside_42();
    }
    
    void Relay_True_32()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.True(out logic_uScriptAct_SetBool_Target_32);
        local_IsInTrigger_System_Boolean = (Boolean)logic_uScriptAct_SetBool_Target_32;
    }
    
    void Relay_False_32()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.False(out logic_uScriptAct_SetBool_Target_32);
        local_IsInTrigger_System_Boolean = (Boolean)logic_uScriptAct_SetBool_Target_32;
    }
    
    /// <summary>
    /// Polls the "Use" button; the node's Out decides whether the result is checked, and
    /// Relay_In_36 then acts on the result itself.
    /// </summary>
    void Relay_In_35()
    {
        logic_uScriptAct_GetButton_uScriptAct_GetButton_35.In(logic_uScriptAct_GetButton_buttonName_35, out logic_uScriptAct_GetButton_result_35);
        local_30_System_Boolean = (Boolean)logic_uScriptAct_GetButton_result_35;
        {
            Boolean test = logic_uScriptAct_GetButton_uScriptAct_GetButton_35.Out;
            if ((test == true))
            {
                Relay_In_36();
            }
        }
    }
    
    void Relay_In_36()
    {
        logic_uScriptCon_CompareBool_Bool_36 = (Boolean)local_30_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36.In(logic_uScriptCon_CompareBool_Bool_36);
        {
            Boolean test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36.True;
            if ((test == true))
            {
                Relay_In_1();
            }
        }
    }
    
    /// <summary>
    /// Every KeyEvent from the master's uScript_Input lands here, whatever key caused it; the
    /// button check comes later.
    /// </summary>
    void Relay_KeyEvent_38()
    {
        Relay_In_29();
    }
    
    /// <summary>
    /// Same pair as the facing test's success branch: the toggle is sent first and the flash
    /// started second.
    /// </summary>
    void Relay_ButtonPressed_42()
    {
        Relay_SendCustomEvent_27();
        Relay_Flash_47();
    }
    
    /// <summary>
    /// Inside, Outside and UpdateState all pass the same three inputs, the current player
    /// reference, Button and local_LiftEnabled_System_Boolean; only the node method differs.
    /// </summary>
    void Relay_Inside_42()
    {
        if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
        {
            local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
        }
        logic_uScriptAct_HandleUseButton_Player_42 = local_Player_UnityEngine_GameObject;
        if ((Button_previous != Button) || (m_RegisteredForEvents == false))
        {
            Button_previous = Button;
        }
        logic_uScriptAct_HandleUseButton_Target_42 = Button;
        logic_uScriptAct_HandleUseButton_TargetEnabled_42 = (Boolean)local_LiftEnabled_System_Boolean;
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_42.Inside(logic_uScriptAct_HandleUseButton_Player_42, logic_uScriptAct_HandleUseButton_Target_42, logic_uScriptAct_HandleUseButton_TargetEnabled_42);
    }
    
    void Relay_Outside_42()
    {
        if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
        {
            local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
        }
        logic_uScriptAct_HandleUseButton_Player_42 = local_Player_UnityEngine_GameObject;
        if ((Button_previous != Button) || (m_RegisteredForEvents == false))
        {
            Button_previous = Button;
        }
        logic_uScriptAct_HandleUseButton_Target_42 = Button;
        logic_uScriptAct_HandleUseButton_TargetEnabled_42 = (Boolean)local_LiftEnabled_System_Boolean;
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_42.Outside(logic_uScriptAct_HandleUseButton_Player_42, logic_uScriptAct_HandleUseButton_Target_42, logic_uScriptAct_HandleUseButton_TargetEnabled_42);
    }
    
    /// <summary>
    /// Reached only from the lift enable and disable relays, so the node gets the new enabled value
    /// as soon as Lift reports it; the player reference is still null if nothing has entered
    /// TriggerArea yet.
    /// </summary>
    void Relay_UpdateState_42()
    {
        if ((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
        {
            local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
        }
        logic_uScriptAct_HandleUseButton_Player_42 = local_Player_UnityEngine_GameObject;
        if ((Button_previous != Button) || (m_RegisteredForEvents == false))
        {
            Button_previous = Button;
        }
        logic_uScriptAct_HandleUseButton_Target_42 = Button;
        logic_uScriptAct_HandleUseButton_TargetEnabled_42 = (Boolean)local_LiftEnabled_System_Boolean;
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_42.UpdateState(logic_uScriptAct_HandleUseButton_Player_42, logic_uScriptAct_HandleUseButton_Target_42, logic_uScriptAct_HandleUseButton_TargetEnabled_42);
    }
    
    void Relay_OnMessageOn_43()
    {
    }
    
    void Relay_OnMessageOff_43()
    {
    }
    
    void Relay_OnMessageToggle_43()
    {
    }
    
    void Relay_OnMessageOneShot_43()
    {
    }
    
    void Relay_OnTriggerEnter_43()
    {
    }
    
    void Relay_OnTriggerLeave_43()
    {
    }
    
    /// <summary>
    /// Lift's enable event sets the flag true and its disable event sets it false; both then
    /// refresh the use-button node.
    /// </summary>
    void Relay_OnEnable_43()
    {
        Relay_True_45();
    }
    
    void Relay_OnDisable_43()
    {
        Relay_False_45();
    }
    
    /// <summary>
    /// The flag is written before UpdateState runs, so the node sees the new value.
    /// </summary>
    void Relay_True_45()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_45.True(out logic_uScriptAct_SetBool_Target_45);
        local_LiftEnabled_System_Boolean = (Boolean)logic_uScriptAct_SetBool_Target_45;
        {
            Boolean test = logic_uScriptAct_SetBool_uScriptAct_SetBool_45.Out;
            if ((test == true))
            {
                Relay_UpdateState_42();
            }
        }
    }
    
    void Relay_False_45()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_45.False(out logic_uScriptAct_SetBool_Target_45);
        local_LiftEnabled_System_Boolean = (Boolean)logic_uScriptAct_SetBool_Target_45;
        {
            Boolean test = logic_uScriptAct_SetBool_uScriptAct_SetBool_45.Out;
            if ((test == true))
            {
                Relay_UpdateState_42();
            }
        }
    }
    
    /// <summary>
    /// Uses the fixed colour, duration and loop count from the fields; no target object is passed
    /// in this call.
    /// </summary>
    void Relay_Flash_47()
    {
        logic_uScriptAct_FlashShader_uScriptAct_FlashShader_47.Flash(logic_uScriptAct_FlashShader_inColor_47, logic_uScriptAct_FlashShader_inDuration_47, logic_uScriptAct_FlashShader_inLoops_47);
    }
    
}
