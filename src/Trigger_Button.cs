/*
 * Runs a use-button: when an object enters TriggerArea it is treated as the player and handed,
 * with the Button object and a lift-enabled flag, to a uScriptAct_HandleUseButton node. That
 * node's ButtonPressed event sends an on, off or toggle message to the TargetToToggle objects,
 * picked by SendSignalON and SendSignalOFF, and then flashes a shader. Unity lifecycle methods
 * keep event subscriptions in step: OnEnable and Start hook handlers onto components on
 * TriggerArea and on the object passed to SetParent, adding those components when absent, and
 * OnDisable unhooks them. Enable and disable events from that parent object set the lift-enabled
 * flag and push it to the button node, and TriggerArea's own start event switches its MeshRenderer
 * off. Each *_previous field remembers the object last hooked, so a reassigned reference is
 * unhooked from the old object before the new one is hooked.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Trigger_Button : uScriptLogic
{   
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until OnEnable or Start has finished registering, and set back to false by OnDisable;
   /// while it is false, every "previous != current" test in the hook methods passes, so a
   /// re-enabled component hooks its events again even though no reference changed.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// Passed as the target of every HandleUseButton call; it is read fresh in each relay, so
   /// reassigning it takes effect at the next enter, exit or state update without any
   /// re-registration.
   /// </summary>
   public GameObject Button;
   private GameObject Button_previous;
   /// <summary>
   /// Set to the parent object by SetParent; the uScript_BehaviorCustom enable and disable events
   /// raised on it are what drive local_LiftEnabled.
   /// </summary>
   private GameObject local_22_UnityEngine_GameObject;
   private GameObject local_22_UnityEngine_GameObject_previous;
   /// <summary>
   /// Holds whichever object last entered or left TriggerArea; exit overwrites it too, so after an
   /// exit it names the object that just left, and a later UpdateState passes that object to the
   /// node.
   /// </summary>
   private GameObject local_Player_UnityEngine_GameObject;
   private GameObject local_Player_UnityEngine_GameObject_previous;
   /// <summary>
   /// Gets uScript_Global and uScript_TriggersCustom added at registration when they are missing;
   /// its enter and exit events drive the button node, and its start event hides its MeshRenderer.
   /// </summary>
   public GameObject TriggerArea;
   private GameObject TriggerArea_previous;
   /// <summary>
   /// Starts true, so until the parent object raises a disable event the button node is told its
   /// target is enabled on every Inside, Outside and UpdateState call.
   /// </summary>
   private System.Boolean local_LiftEnabled_System_Boolean = (bool) true;
   //pointer to script instanced logic
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_6 = new uScriptAct_SetBool();
   /// <summary>
   /// Receives the out value from SetBool node 6, which Relay_True_6 and Relay_False_6 then copy
   /// into the MeshRenderer staging field.
   /// </summary>
   private System.Boolean logic_uScriptAct_SetBool_Target_6 = (bool) false;
   private System.Boolean logic_uScriptAct_SetBool_Out_6 = (bool) true;
   private System.Boolean logic_uScriptAct_SetBool_SetTrue_6 = (bool) true;
   private System.Boolean logic_uScriptAct_SetBool_SetFalse_6 = (bool) true;
   /// <summary>
   /// Read by comparers 12 and 13 on each press; together with SendSignalON it selects between
   /// toggle, on, off or no message, as traced in Relay_In_11.
   /// </summary>
   public System.Boolean SendSignalOFF = (bool) true;
   //pointer to script instanced logic
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11 = new uScriptCon_CompareBool();
   private System.Boolean logic_uScriptCon_CompareBool_Bool_11 = (bool) false;
   private System.Boolean logic_uScriptCon_CompareBool_True_11 = (bool) true;
   private System.Boolean logic_uScriptCon_CompareBool_False_11 = (bool) true;
   /// <summary>
   /// Read by comparer 11 at the start of each press; it selects which of the two SendSignalOFF
   /// comparers is consulted next.
   /// </summary>
   public System.Boolean SendSignalON = (bool) true;
   //pointer to script instanced logic
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12 = new uScriptCon_CompareBool();
   private System.Boolean logic_uScriptCon_CompareBool_Bool_12 = (bool) false;
   private System.Boolean logic_uScriptCon_CompareBool_True_12 = (bool) true;
   private System.Boolean logic_uScriptCon_CompareBool_False_12 = (bool) true;
   //pointer to script instanced logic
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13 = new uScriptCon_CompareBool();
   private System.Boolean logic_uScriptCon_CompareBool_Bool_13 = (bool) false;
   private System.Boolean logic_uScriptCon_CompareBool_True_13 = (bool) true;
   private System.Boolean logic_uScriptCon_CompareBool_False_13 = (bool) true;
   //pointer to script instanced logic
   private uScriptAct_HandleUseButton logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_17 = new uScriptAct_HandleUseButton();
   /// <summary>
   /// These four inputs are refilled from local_Player, Button and local_LiftEnabled on every
   /// Inside, Outside and UpdateState relay, so they only hold the values last sent to the node.
   /// </summary>
   private GameObject logic_uScriptAct_HandleUseButton_Player_17 = default(GameObject);
   private GameObject logic_uScriptAct_HandleUseButton_Target_17 = default(GameObject);
   private System.Boolean logic_uScriptAct_HandleUseButton_TargetEnabled_17 = (bool) false;
   private System.Boolean logic_uScriptAct_HandleUseButton_Out_17 = (bool) true;
   /// <summary>
   /// Copied into a new array on every send; the default empty array means a press sends its
   /// message to no object, and a null array would make List.AddRange throw ArgumentNullException.
   /// </summary>
   public GameObject[] TargetToToggle = new GameObject[]{};
   //pointer to script instanced logic
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18 = new uScriptAct_SendBehaviorEventToTarget();
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = new GameObject[]{};
   /// <summary>
   /// No code here changes this from false, so every send to TargetToToggle passes false as the
   /// children flag.
   /// </summary>
   private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18 = (bool) false;
   private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_18 = (bool) true;
   //pointer to script instanced logic
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_21 = new uScriptAct_SetBool();
   private System.Boolean logic_uScriptAct_SetBool_Target_21 = (bool) false;
   private System.Boolean logic_uScriptAct_SetBool_Out_21 = (bool) true;
   private System.Boolean logic_uScriptAct_SetBool_SetTrue_21 = (bool) true;
   private System.Boolean logic_uScriptAct_SetBool_SetFalse_21 = (bool) true;
   //pointer to script instanced logic
   private uScriptAct_FlashShader logic_uScriptAct_FlashShader_uScriptAct_FlashShader_23 = new uScriptAct_FlashShader();
   /// <summary>
   /// Opaque yellow (RGBA 1, 1, 0, 1); together with the 0.7 duration and 4 loops below, it is
   /// passed unchanged to FlashShader on every button press.
   /// </summary>
   private UnityEngine.Color logic_uScriptAct_FlashShader_inColor_23 = new UnityEngine.Color(1f, 1f, 0f, 1f);
   private System.Single logic_uScriptAct_FlashShader_inDuration_23 = (float) 0.7;
   private System.Int32 logic_uScriptAct_FlashShader_inLoops_23 = (System.Int32) 4;
   private System.Boolean logic_uScriptAct_FlashShader_Out_23 = (bool) true;



   
   //selected event local variable/references
   private System.Int32 event_UnityEngine_GameObject_TimesToTrigger_3 = (System.Int32) 0;
   /// <summary>
   /// Together with TimesToTrigger_3 (0), this value is written onto TriggerArea's
   /// uScript_TriggersCustom each time TriggerArea is registered, replacing whatever values that
   /// component held before.
   /// </summary>
   private LayerMask event_UnityEngine_GameObject_LayerMask_3 = (LayerMask) 1073741824;
   /// <summary>
   /// Shared by the enter and exit handlers: each writes the event's object here and the relay it
   /// calls then reads it back as the player.
   /// </summary>
   private GameObject event_UnityEngine_GameObject_GameObject_3 = default(GameObject);
   /// <summary>
   /// Written onto the parent object's uScript_BehaviorCustom at each registration, the same way
   /// TimesToTrigger_3 is written onto TriggerArea.
   /// </summary>
   private System.Int32 event_UnityEngine_GameObject_TimesToTrigger_20 = (int)0;
   /// <summary>
   /// Overwritten by each of the eight behavior event handlers with the object carried by that
   /// event.
   /// </summary>
   private GameObject event_UnityEngine_GameObject_GameObject_20 = default(GameObject);
   
   
   
   
   
   
   /// <summary>
   /// Staging value for TriggerArea's MeshRenderer.enabled; the True_6 and False_6 relays set it,
   /// then Set_Refresh copies it onto the renderer.
   /// </summary>
   private System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_5;
   /// <summary>
   /// Reads the live renderer state; returns false when TriggerArea has no MeshRenderer, which
   /// cannot be told apart from a renderer that is present but disabled.
   /// </summary>
   private System.Boolean property_enabled_Detox_ScriptEditor_Parameter_enabled_5_Get_Refresh()
   {
      UnityEngine.MeshRenderer component = TriggerArea.GetComponent<UnityEngine.MeshRenderer>();
      if ( null != component )
      {
         return (System.Boolean)component.enabled;
      }
      return default(System.Boolean);
   }
   
   /// <summary>
   /// Writes nothing when TriggerArea lacks a MeshRenderer, so in that case the staging field
   /// changes but nothing visible does.
   /// </summary>
   private void property_enabled_Detox_ScriptEditor_Parameter_enabled_5_Set_Refresh()
   {
      UnityEngine.MeshRenderer component = TriggerArea.GetComponent<UnityEngine.MeshRenderer>();
      if ( null != component )
      {
         component.enabled = (System.Boolean)this.property_enabled_Detox_ScriptEditor_Parameter_enabled_5;
      }
   }
   
   /// <summary>
   /// Called from Start and has the same body as RegisterForUnityHooks. Unity runs OnEnable before
   /// Start, so here the flag is normally already true and each previous field already matches; a
   /// block then runs only if TriggerArea or the parent reference changed between OnEnable and
   /// Start.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      
      // Entered on a reference change or whenever the flag is false; the old object is unhooked
      // first so its components stop calling this graph once TriggerArea is reassigned.
      if((TriggerArea_previous != TriggerArea) || (m_RegisteredForEvents == false))
      {
         if(null != TriggerArea_previous)
         {
            uScript_Global triggerChannel = null;
            triggerChannel = (uScript_Global)TriggerArea_previous.GetComponent<uScript_Global>();
            if(null != triggerChannel)
            {
               // Removing a handler that is not subscribed is a no-op for C# events; on re-enable
               // the previous and current objects are the same, so this removal followed by the
               // additions below leaves exactly one subscription per handler.
               triggerChannel.uScriptStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_7);
               triggerChannel.uScriptLateStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_7);
            }
            // Only handlers are removed from the old object; the components themselves and the
            // count and mask written onto them stay where they are.
            uScript_TriggersCustom Instance = (uScript_TriggersCustom) TriggerArea_previous.GetComponent<uScript_TriggersCustom>();
            if(null != (UnityEngine.Object)Instance)
            {
               Instance.OnEnterTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnEnterTrigger_3);
               Instance.OnExitTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnExitTrigger_3);
            }
         }
         // Recorded before the null check, so setting TriggerArea to null also stops later calls
         // from trying to unhook the old object again.
         TriggerArea_previous = TriggerArea;
         if(null != TriggerArea)
         {
            uScript_Global triggerChannel = null;
            triggerChannel = (uScript_Global) TriggerArea.GetComponent<uScript_Global>();
            if(null == (UnityEngine.Object) triggerChannel )
            {
               // Added when missing so the start events from TriggerArea can reach this graph;
               // without it, the MeshRenderer would never be hidden.
               triggerChannel = (uScript_Global) TriggerArea.AddComponent<uScript_Global>();
            }
            if(null != triggerChannel)
            {
               triggerChannel.uScriptStart += new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_7);
               triggerChannel.uScriptLateStart += new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_7);
            }
            uScript_TriggersCustom Instance = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == (UnityEngine.Object)Instance)
            {
               // Added when missing so enter and exit events can be raised on TriggerArea.
               Instance = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            if(null != (UnityEngine.Object)Instance)
            {
               // Forced to the stored value of 0 on each registration, so a count set on the
               // component in the editor is replaced here.
               Instance.TimesToTrigger = (System.Int32)this.event_UnityEngine_GameObject_TimesToTrigger_3;
            }
            // Instance_2 and Instance_3 fetch the same component that Instance found or added, so
            // a single uScript_TriggersCustom ends up with the count, the mask and both handlers.
            uScript_TriggersCustom Instance_2 = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == (UnityEngine.Object)Instance_2)
            {
               Instance_2 = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            if(null != (UnityEngine.Object)Instance_2)
            {
               // The mask stored in this class replaces the component's own mask on each
               // registration.
               Instance_2.LayerMask = (LayerMask)this.event_UnityEngine_GameObject_LayerMask_3;
            }
            uScript_TriggersCustom Instance_3 = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == (UnityEngine.Object)Instance_3)
            {
               Instance_3 = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            if(null != (UnityEngine.Object)Instance_3)
            {
               Instance_3.OnEnterTrigger += new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnEnterTrigger_3);
               Instance_3.OnExitTrigger += new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnExitTrigger_3);
            }
         }
      }
      // The player and Button objects have no events to hook; these two blocks only bring their
      // previous fields up to date.
      if((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      if((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      // local_22 is whatever SetParent last stored; if SetParent has not run yet it is null,
      // nothing is hooked, and the lift-enabled flag keeps its default of true.
      if((local_22_UnityEngine_GameObject_previous != local_22_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         if(null != local_22_UnityEngine_GameObject_previous)
         {
            uScript_BehaviorCustom Instance_4 = local_22_UnityEngine_GameObject_previous.GetComponent<uScript_BehaviorCustom>();
            if(null != (UnityEngine.Object)Instance_4)
            {
               // All eight handlers are removed from the old parent object so a reassigned parent
               // no longer affects local_LiftEnabled.
               Instance_4.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_20);
               Instance_4.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_20);
               Instance_4.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_20);
               Instance_4.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_20);
               Instance_4.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_20);
               Instance_4.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_20);
               Instance_4.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_20);
               Instance_4.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_20);
            }
         }
         local_22_UnityEngine_GameObject_previous = local_22_UnityEngine_GameObject;
         if(null != local_22_UnityEngine_GameObject)
         {
            uScript_BehaviorCustom Instance_5 = local_22_UnityEngine_GameObject.GetComponent<uScript_BehaviorCustom>();
            if(null == (UnityEngine.Object)Instance_5)
            {
               // Added when absent so the parent's enable and disable can be observed; of the
               // eight events hooked below, only OnEnable and OnDisable lead to any action in this
               // class.
               Instance_5 = local_22_UnityEngine_GameObject.AddComponent<uScript_BehaviorCustom>();
            }
            if(null != (UnityEngine.Object)Instance_5)
            {
               // Forced to the stored value of 0 on each registration, just as TriggerArea's count
               // is.
               Instance_5.TimesToTrigger = (System.Int32)this.event_UnityEngine_GameObject_TimesToTrigger_20;
            }
            uScript_BehaviorCustom Instance_6 = local_22_UnityEngine_GameObject.GetComponent<uScript_BehaviorCustom>();
            if(null == (UnityEngine.Object)Instance_6)
            {
               Instance_6 = local_22_UnityEngine_GameObject.AddComponent<uScript_BehaviorCustom>();
            }
            if(null != (UnityEngine.Object)Instance_6)
            {
               Instance_6.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_20);
               Instance_6.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_20);
               Instance_6.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_20);
               Instance_6.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_20);
               Instance_6.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_20);
               Instance_6.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_20);
               Instance_6.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_20);
               Instance_6.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_20);
            }
         }
      }
   }
   
   /// <summary>
   /// Called from OnEnable, the first of the two registration calls in Unity's order (Awake,
   /// OnEnable, Start). The flag is false then, so every block runs: the old objects are unhooked
   /// and the current TriggerArea and parent object are hooked.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if((TriggerArea_previous != TriggerArea) || (m_RegisteredForEvents == false))
      {
         if(null != TriggerArea_previous)
         {
            uScript_Global triggerChannel = null;
            triggerChannel = (uScript_Global)TriggerArea_previous.GetComponent<uScript_Global>();
            if(null != triggerChannel)
            {
               triggerChannel.uScriptStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_7);
               triggerChannel.uScriptLateStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_7);
            }
            uScript_TriggersCustom Instance = (uScript_TriggersCustom) TriggerArea_previous.GetComponent<uScript_TriggersCustom>();
            if(null != (UnityEngine.Object)Instance)
            {
               Instance.OnEnterTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnEnterTrigger_3);
               Instance.OnExitTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnExitTrigger_3);
            }
         }
         TriggerArea_previous = TriggerArea;
         if(null != TriggerArea)
         {
            uScript_Global triggerChannel = null;
            triggerChannel = (uScript_Global) TriggerArea.GetComponent<uScript_Global>();
            if(null == (UnityEngine.Object) triggerChannel )
            {
               triggerChannel = (uScript_Global) TriggerArea.AddComponent<uScript_Global>();
            }
            if(null != triggerChannel)
            {
               triggerChannel.uScriptStart += new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_7);
               triggerChannel.uScriptLateStart += new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_7);
            }
            uScript_TriggersCustom Instance = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == (UnityEngine.Object)Instance)
            {
               Instance = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            if(null != (UnityEngine.Object)Instance)
            {
               Instance.TimesToTrigger = (System.Int32)this.event_UnityEngine_GameObject_TimesToTrigger_3;
            }
            uScript_TriggersCustom Instance_2 = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == (UnityEngine.Object)Instance_2)
            {
               Instance_2 = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            if(null != (UnityEngine.Object)Instance_2)
            {
               Instance_2.LayerMask = (LayerMask)this.event_UnityEngine_GameObject_LayerMask_3;
            }
            uScript_TriggersCustom Instance_3 = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null == (UnityEngine.Object)Instance_3)
            {
               Instance_3 = TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            if(null != (UnityEngine.Object)Instance_3)
            {
               Instance_3.OnEnterTrigger += new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnEnterTrigger_3);
               Instance_3.OnExitTrigger += new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnExitTrigger_3);
            }
         }
      }
      if((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      if((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      if((local_22_UnityEngine_GameObject_previous != local_22_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         if(null != local_22_UnityEngine_GameObject_previous)
         {
            uScript_BehaviorCustom Instance_4 = local_22_UnityEngine_GameObject_previous.GetComponent<uScript_BehaviorCustom>();
            if(null != (UnityEngine.Object)Instance_4)
            {
               Instance_4.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_20);
               Instance_4.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_20);
               Instance_4.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_20);
               Instance_4.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_20);
               Instance_4.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_20);
               Instance_4.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_20);
               Instance_4.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_20);
               Instance_4.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_20);
            }
         }
         local_22_UnityEngine_GameObject_previous = local_22_UnityEngine_GameObject;
         if(null != local_22_UnityEngine_GameObject)
         {
            uScript_BehaviorCustom Instance_5 = local_22_UnityEngine_GameObject.GetComponent<uScript_BehaviorCustom>();
            if(null == (UnityEngine.Object)Instance_5)
            {
               Instance_5 = local_22_UnityEngine_GameObject.AddComponent<uScript_BehaviorCustom>();
            }
            if(null != (UnityEngine.Object)Instance_5)
            {
               Instance_5.TimesToTrigger = (System.Int32)this.event_UnityEngine_GameObject_TimesToTrigger_20;
            }
            uScript_BehaviorCustom Instance_6 = local_22_UnityEngine_GameObject.GetComponent<uScript_BehaviorCustom>();
            if(null == (UnityEngine.Object)Instance_6)
            {
               Instance_6 = local_22_UnityEngine_GameObject.AddComponent<uScript_BehaviorCustom>();
            }
            if(null != (UnityEngine.Object)Instance_6)
            {
               Instance_6.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_20);
               Instance_6.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_20);
               Instance_6.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_20);
               Instance_6.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_20);
               Instance_6.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_20);
               Instance_6.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_20);
               Instance_6.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_20);
               Instance_6.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_20);
            }
         }
      }
   }
   
   private void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Unhooks only the current TriggerArea and parent object and leaves the previous fields alone;
   /// the next OnEnable, with the flag false, removes the handlers again as a no-op and then adds
   /// them back once. Components added by registration are left on their objects.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if(null != TriggerArea)
      {
         uScript_Global triggerChannel = null;
         triggerChannel = (uScript_Global)TriggerArea.GetComponent<uScript_Global>();
         if(null != triggerChannel)
         {
            triggerChannel.uScriptStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_7);
            triggerChannel.uScriptLateStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_7);
         }
         uScript_TriggersCustom Instance = (uScript_TriggersCustom) TriggerArea.GetComponent<uScript_TriggersCustom>();
         if(null != (UnityEngine.Object)Instance)
         {
            Instance.OnEnterTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnEnterTrigger_3);
            Instance.OnExitTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnExitTrigger_3);
         }
      }
      if(null != local_22_UnityEngine_GameObject)
      {
         uScript_BehaviorCustom Instance_2 = local_22_UnityEngine_GameObject.GetComponent<uScript_BehaviorCustom>();
         if(null != (UnityEngine.Object)Instance_2)
         {
            Instance_2.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_20);
            Instance_2.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_20);
            Instance_2.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_20);
            Instance_2.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_20);
            Instance_2.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_20);
            Instance_2.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_20);
            Instance_2.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_20);
            Instance_2.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_20);
         }
      }
   }
   
   /// <summary>
   /// Forwards the parent to every node and makes it the source of behavior events; the new object
   /// is hooked only when a later RegisterForUnityHooks or SyncUnityHooks finds it differs from
   /// local_22's previous value.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      local_22_UnityEngine_GameObject = g;
      logic_uScriptAct_SetBool_uScriptAct_SetBool_6.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.SetParent(g);
      logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_17.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_21.SetParent(g);
      logic_uScriptAct_FlashShader_uScriptAct_FlashShader_23.SetParent(g);
   }
   /// <summary>
   /// Unlike the scene hooks, this subscription to the node's ButtonPressed event is not touched by
   /// OnDisable or OnEnable; it lasts until OnDestroy removes it.
   /// </summary>
   public void Awake()
   {
      this.logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_17.ButtonPressed += new uScriptAct_HandleUseButton.uScriptEventHandler(this.uScriptAct_HandleUseButton_ButtonPressed_17);
   }
   /// <summary>
   /// The flag is set only after SyncUnityHooks returns, because setting it first would let that
   /// method skip blocks on a first-time registration.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Sets the flag after registering, so a later Start sees matching previous fields and only
   /// repeats work if a reference changed in between.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Clearing the flag is what makes the next OnEnable redo every hook block even though no
   /// reference changed.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      SyncEventListeners();
   }
   public void OnDestroy()
   {
      // Removes the same handler Awake added; C# matches the new delegate by target and method, so
      // the subscription is found.
      this.logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_17.ButtonPressed -= new uScriptAct_HandleUseButton.uScriptEventHandler(this.uScriptAct_HandleUseButton_ButtonPressed_17);
   }
   
   /// <summary>
   /// The object is stored before relaying because Relay_OnEnterTrigger_3 reads it from the shared
   /// field rather than from the event arguments.
   /// </summary>
   private void Instance_OnEnterTrigger_3(object o, uScript_TriggersCustom.TriggerEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_3 = (GameObject)e.GameObject;
      Relay_OnEnterTrigger_3(); 
   }
   
   private void Instance_OnExitTrigger_3(object o, uScript_TriggersCustom.TriggerEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_3 = (GameObject)e.GameObject;
      Relay_OnExitTrigger_3(); 
   }
   
   /// <summary>
   /// TriggerArea's start event leads through Relay_False_6 to hiding TriggerArea's MeshRenderer.
   /// </summary>
   private void Instance_uScriptStart_7(object o, System.EventArgs e)
   {
      Relay_uScriptStart_7(); 
   }
   
   private void Instance_uScriptLateStart_7(object o, System.EventArgs e)
   {
      Relay_uScriptLateStart_7(); 
   }
   
   /// <summary>
   /// Each behavior handler records the event's object in the shared field and then calls the
   /// matching relay.
   /// </summary>
   private void Instance_OnMessageOn_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_20 = (GameObject)e.GameObject;
      Relay_OnMessageOn_20(); 
   }
   
   private void Instance_OnMessageOff_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_20 = (GameObject)e.GameObject;
      Relay_OnMessageOff_20(); 
   }
   
   private void Instance_OnMessageToggle_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_20 = (GameObject)e.GameObject;
      Relay_OnMessageToggle_20(); 
   }
   
   private void Instance_OnMessageOneShot_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_20 = (GameObject)e.GameObject;
      Relay_OnMessageOneShot_20(); 
   }
   
   private void Instance_OnTriggerEnter_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_20 = (GameObject)e.GameObject;
      Relay_OnTriggerEnter_20(); 
   }
   
   private void Instance_OnTriggerLeave_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_20 = (GameObject)e.GameObject;
      Relay_OnTriggerLeave_20(); 
   }
   
   private void Instance_OnEnable_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_20 = (GameObject)e.GameObject;
      Relay_OnEnable_20(); 
   }
   
   private void Instance_OnDisable_20(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_20 = (GameObject)e.GameObject;
      Relay_OnDisable_20(); 
   }
   
   /// <summary>
   /// Raised by the HandleUseButton node; this is the only entry point that sends messages to
   /// TargetToToggle and flashes the shader.
   /// </summary>
   private void uScriptAct_HandleUseButton_ButtonPressed_17(object o, System.EventArgs e)
   {
      Relay_ButtonPressed_17(); 
   }
   
   
   
   
   /// <summary>
   /// Treats the entering object as the player and calls the node's Inside input; the
   /// previous-field block keeps the player tracking in step and has no other effect.
   /// </summary>
   private void Relay_OnEnterTrigger_3()
   {
      local_Player_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_3;
      if((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      Relay_Inside_17();
   }
   
   /// <summary>
   /// Mirrors the enter path but calls Outside, passing the object that left as the player.
   /// </summary>
   private void Relay_OnExitTrigger_3()
   {
      local_Player_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_3;
      if((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      Relay_Outside_17();
   }
   
   /// <summary>
   /// Takes SetBool node 6's true output and writes it through the staging field onto TriggerArea's
   /// MeshRenderer, so the renderer is shown if one exists.
   /// </summary>
   private void Relay_True_6()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_6.True( out logic_uScriptAct_SetBool_Target_6 );
      this.property_enabled_Detox_ScriptEditor_Parameter_enabled_5 = (System.Boolean) logic_uScriptAct_SetBool_Target_6;
      property_enabled_Detox_ScriptEditor_Parameter_enabled_5_Set_Refresh();
   }
   
   /// <summary>
   /// Reached from TriggerArea's start event; it writes false the same way, so the trigger volume's
   /// renderer is switched off when that event fires.
   /// </summary>
   private void Relay_False_6()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_6.False( out logic_uScriptAct_SetBool_Target_6 );
      this.property_enabled_Detox_ScriptEditor_Parameter_enabled_5 = (System.Boolean) logic_uScriptAct_SetBool_Target_6;
      property_enabled_Detox_ScriptEditor_Parameter_enabled_5_Set_Refresh();
   }
   
   private void Relay_uScriptStart_7()
   {
      Relay_False_6();
   }
   
   private void Relay_uScriptLateStart_7()
   {
   }
   
   /// <summary>
   /// Routes a press: if comparer 11, fed SendSignalON, reports True, Relay_In_12 runs; if it
   /// reports False, Relay_In_13 runs. Both outputs are read after In and tested separately, so
   /// both branches would run if both were set. Example, with each comparer reporting True for a
   /// true input and both flags at their default true: 11 True, then 12 fed SendSignalOFF true
   /// reports True, so a toggle message goes to every TargetToToggle object.
   /// </summary>
   private void Relay_In_11()
   {
      logic_uScriptCon_CompareBool_Bool_11 = (System.Boolean) SendSignalON;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.In(logic_uScriptCon_CompareBool_Bool_11 );
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.True;
      bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.False;
      if (test_0 == true)
      {
         Relay_In_12();
      }
      if (test_1 == true)
      {
         Relay_In_13();
      }
   }
   
   /// <summary>
   /// Reached when SendSignalON reported True: a True from SendSignalOFF sends a toggle and a False
   /// sends an on message, so ON true with OFF false turns the targets on at each press instead of
   /// flipping them.
   /// </summary>
   private void Relay_In_12()
   {
      logic_uScriptCon_CompareBool_Bool_12 = (System.Boolean) SendSignalOFF;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.In(logic_uScriptCon_CompareBool_Bool_12 );
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.True;
      bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.False;
      if (test_0 == true)
      {
         Relay_SendMessageToggleEvent_18();
      }
      if (test_1 == true)
      {
         Relay_SendMessageOnEvent_18();
      }
   }
   
   /// <summary>
   /// Reached when SendSignalON reported False: only this comparer's True output is followed, so
   /// OFF true sends an off message, and with both flags false no message is sent although the
   /// press still flashes.
   /// </summary>
   private void Relay_In_13()
   {
      logic_uScriptCon_CompareBool_Bool_13 = (System.Boolean) SendSignalOFF;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.In(logic_uScriptCon_CompareBool_Bool_13 );
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.True;
      if (test_0 == true)
      {
         Relay_SendMessageOffEvent_18();
      }
   }
   
   /// <summary>
   /// The message is sent first and the flash second; the flash runs on every press whatever the
   /// two flags select.
   /// </summary>
   private void Relay_ButtonPressed_17()
   {
      Relay_In_11();
      Relay_Flash_23();
   }
   
   /// <summary>
   /// The target-enabled input comes from local_LiftEnabled, so the node learns whether the parent
   /// object was last enabled or disabled at the moment the player entered.
   /// </summary>
   private void Relay_Inside_17()
   {
      if((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      logic_uScriptAct_HandleUseButton_Player_17 = (GameObject) local_Player_UnityEngine_GameObject;
      if((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      logic_uScriptAct_HandleUseButton_Target_17 = (GameObject) this.Button;
      logic_uScriptAct_HandleUseButton_TargetEnabled_17 = (System.Boolean) local_LiftEnabled_System_Boolean;
      logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_17.Inside(logic_uScriptAct_HandleUseButton_Player_17, logic_uScriptAct_HandleUseButton_Target_17, logic_uScriptAct_HandleUseButton_TargetEnabled_17 );
   }
   
   /// <summary>
   /// Passes the same three inputs as Inside; the player is the object that just left TriggerArea.
   /// </summary>
   private void Relay_Outside_17()
   {
      if((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      logic_uScriptAct_HandleUseButton_Player_17 = (GameObject) local_Player_UnityEngine_GameObject;
      if((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      logic_uScriptAct_HandleUseButton_Target_17 = (GameObject) this.Button;
      logic_uScriptAct_HandleUseButton_TargetEnabled_17 = (System.Boolean) local_LiftEnabled_System_Boolean;
      logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_17.Outside(logic_uScriptAct_HandleUseButton_Player_17, logic_uScriptAct_HandleUseButton_Target_17, logic_uScriptAct_HandleUseButton_TargetEnabled_17 );
   }
   
   /// <summary>
   /// Reached from Relay_True_21 and Relay_False_21 after the parent object is enabled or disabled;
   /// it passes the last recorded player, which may be an object that has already left, or null if
   /// nothing has entered yet.
   /// </summary>
   private void Relay_UpdateState_17()
   {
      if((local_Player_UnityEngine_GameObject_previous != local_Player_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
      {
         local_Player_UnityEngine_GameObject_previous = local_Player_UnityEngine_GameObject;
      }
      logic_uScriptAct_HandleUseButton_Player_17 = (GameObject) local_Player_UnityEngine_GameObject;
      if((Button_previous != this.Button) || (m_RegisteredForEvents == false))
      {
         Button_previous = this.Button;
      }
      logic_uScriptAct_HandleUseButton_Target_17 = (GameObject) this.Button;
      logic_uScriptAct_HandleUseButton_TargetEnabled_17 = (System.Boolean) local_LiftEnabled_System_Boolean;
      logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_17.UpdateState(logic_uScriptAct_HandleUseButton_Player_17, logic_uScriptAct_HandleUseButton_Target_17, logic_uScriptAct_HandleUseButton_TargetEnabled_17 );
   }
   
   /// <summary>
   /// Each send builds a new array from TargetToToggle, so edits to the public array between
   /// presses are picked up and the node is never handed the public array itself.
   /// </summary>
   private void Relay_SendMessageOnEvent_18()
   {
      List<GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = new List<GameObject>();
      list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.AddRange(this.TargetToToggle);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
   }
   
   /// <summary>
   /// Same copy-then-send steps as the on sender, calling the node's off event; reached when
   /// SendSignalON is false and SendSignalOFF is true.
   /// </summary>
   private void Relay_SendMessageOffEvent_18()
   {
      List<GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = new List<GameObject>();
      list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.AddRange(this.TargetToToggle);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
   }
   
   /// <summary>
   /// Same copy-then-send steps, calling the node's toggle event; reached when both flags are true.
   /// </summary>
   private void Relay_SendMessageToggleEvent_18()
   {
      List<GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = new List<GameObject>();
      list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.AddRange(this.TargetToToggle);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
   }
   
   private void Relay_SendMessageOneShotEvent_18()
   {
      List<GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = new List<GameObject>();
      list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.AddRange(this.TargetToToggle);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
   }
   
   private void Relay_SendMessageTriggerEnterEvent_18()
   {
      List<GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = new List<GameObject>();
      list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.AddRange(this.TargetToToggle);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
   }
   
   private void Relay_SendMessageTriggerLeaveEvent_18()
   {
      List<GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = new List<GameObject>();
      list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.AddRange(this.TargetToToggle);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
   }
   
   private void Relay_SendMessageEnableEvent_18()
   {
      List<GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = new List<GameObject>();
      list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.AddRange(this.TargetToToggle);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
   }
   
   private void Relay_SendMessageDisableEvent_18()
   {
      List<GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = new List<GameObject>();
      list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.AddRange(this.TargetToToggle);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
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
   
   private void Relay_OnMessageOneShot_20()
   {
   }
   
   private void Relay_OnTriggerEnter_20()
   {
   }
   
   private void Relay_OnTriggerLeave_20()
   {
   }
   
   /// <summary>
   /// The parent object's enable event sets the lift flag true and pushes it to the button node.
   /// </summary>
   private void Relay_OnEnable_20()
   {
      Relay_True_21();
   }
   
   /// <summary>
   /// The parent object's disable event sets the lift flag false and pushes it to the button node.
   /// </summary>
   private void Relay_OnDisable_20()
   {
      Relay_False_21();
   }
   
   /// <summary>
   /// The flag is written before UpdateState runs, so the node receives the new value; UpdateState
   /// runs only when the SetBool node reports Out.
   /// </summary>
   private void Relay_True_21()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_21.True( out logic_uScriptAct_SetBool_Target_21 );
      local_LiftEnabled_System_Boolean = (System.Boolean) logic_uScriptAct_SetBool_Target_21;
      if (logic_uScriptAct_SetBool_uScriptAct_SetBool_21.Out == true)
      {
         Relay_UpdateState_17();
      }
   }
   
   /// <summary>
   /// Same order as Relay_True_21 with false, so after the parent is disabled the next Inside call
   /// also passes false until an enable event arrives.
   /// </summary>
   private void Relay_False_21()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_21.False( out logic_uScriptAct_SetBool_Target_21 );
      local_LiftEnabled_System_Boolean = (System.Boolean) logic_uScriptAct_SetBool_Target_21;
      if (logic_uScriptAct_SetBool_uScriptAct_SetBool_21.Out == true)
      {
         Relay_UpdateState_17();
      }
   }
   
   private void Relay_Flash_23()
   {
      // Flashes using the fixed yellow color, 0.7 duration and 4 loops set in the fields above.
      logic_uScriptAct_FlashShader_uScriptAct_FlashShader_23.Flash( logic_uScriptAct_FlashShader_inColor_23, logic_uScriptAct_FlashShader_inDuration_23, logic_uScriptAct_FlashShader_inLoops_23 );
   }
}
