/*
 * Runs a node graph that opens and closes a mechanism on on, off and toggle messages. Each Relay_
 * method copies fields into a uScript action node and branches on that node's outputs. A message
 * only writes local_RequestedState. Relay_In_7 starts a tween only when none is running and the
 * request differs from local_IsON. When a tween finishes, a short settle delay clears the running
 * flag, updates local_IsON and rechecks the request. Timed steps start in Relay_In_ methods and
 * are polled from Update, while the owner's enable and disable events swap ShowHideRenderers and
 * DisabledRenderers and recolor EnabledDisableGOColor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Toggle_HOTWeen : uScriptLogic
{
    /// <summary>
    /// Set by SetParent and copied into the owner and sound-target connections by SyncUnityHooks.
    /// While it is null, no owner events are subscribed, and the sound relays pass a one-element
    /// array holding null as their target.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True from OnEnable or Start until OnDisable. While it is false, SyncEventListeners and the
    /// two hook methods re-resolve and re-subscribe; while it is true they skip. This keeps the
    /// per-frame SyncEventListeners call in Update from stacking duplicate handlers on the same
    /// events.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Seconds between the OFF tween finishing and the graph settling as closed in Relay_In_67.
    /// During this window the running flag is still set, so Relay_In_7 ignores new requests.
    /// </summary>
    public System.Single BlockHotwennAfterOffFinishes = (float)0.001;
    /// <summary>
    /// Seconds between the ON tween finishing and the graph settling as open in Relay_In_64. The
    /// running flag stays set until then, so requests made in this window wait for the recheck.
    /// </summary>
    public System.Single BlockHotwennAfterOnFinishes = (float)0.001;
    /// <summary>
    /// Seconds from the start of an ON tween to the automatic close request. It applies only when
    /// AutomaticClose is set and the player is outside the trigger, and it is read when Relay_In_35
    /// starts the countdown.
    /// </summary>
    public System.Single CloseAfter = (float)6;
    /// <summary>
    /// Written to material channel 0 of EnabledDisableGOColor whenever the DisabledRenderers node
    /// reports it turned them on (Relay_OnOut_82). The default is opaque red.
    /// </summary>
    public UnityEngine.Color DisabledColor = new UnityEngine.Color((float)1, (float)0, (float)0, (float)1);
    /// <summary>
    /// Whole GameObjects (node 82 has WholeGameObject true) that are shown while the graph is
    /// disabled and hidden while it is enabled. Swapping them is what triggers the color change.
    /// </summary>
    public UnityEngine.Renderer[] DisabledRenderers = new UnityEngine.Renderer[] 
    {
    };
    /// <summary>
    /// Gates on, off and toggle messages: Relay_In_73, 74 and 75 pass only while it is true. The
    /// owner's enable and disable events overwrite it, and uScriptStart reads it to set the first
    /// visuals. The automatic close path never reads it.
    /// </summary>
    public System.Boolean Enabled = (bool)true;
    /// <summary>
    /// Written to material channel 0 of EnabledDisableGOColor when the DisabledRenderers node
    /// reports it turned them off (Relay_OffOut_82). The default is opaque green.
    /// </summary>
    public UnityEngine.Color EnabledColor = new UnityEngine.Color((float)0, (float)1, (float)0, (float)1);
    /// <summary>
    /// Objects whose material color tracks the enabled state. The array is copied afresh into the
    /// color nodes on each call, so edits apply on the next swap.
    /// </summary>
    public UnityEngine.GameObject[] EnabledDisableGOColor = new UnityEngine.GameObject[] 
    {
    };
    /// <summary>
    /// Read by Relay_In_33 each time an opening starts. When it is false, the mechanism stays open
    /// until an off or toggle message arrives.
    /// </summary>
    public System.Boolean AutomaticClose;
    private System.String local_53_System_String = "Toggle";
    private System.String local_54_System_String = "Closed";
    private System.String local_55_System_String = "Opened";
    /// <summary>
    /// Start emitting on the ON tween node's OnOut and stop in Relay_Finished_0. No particles are
    /// cleared on start or stop, because ClearParticles stays false.
    /// </summary>
    public UnityEngine.GameObject[] Particles = new UnityEngine.GameObject[] 
    {
    };
    /// <summary>
    /// Start when the ON tween finishes and stop ParticlesAfterONDelay seconds later through node
    /// 62, a second node over the same objects.
    /// </summary>
    public UnityEngine.GameObject[] ParticlesAfterON = new UnityEngine.GameObject[] 
    {
    };
    /// <summary>
    /// Duration for Relay_In_60. With the default 3, ParticlesAfterON emit for about 3 s after each
    /// opening completes.
    /// </summary>
    public System.Single ParticlesAfterONDelay = (float)3;
    /// <summary>
    /// Played on the parent when either settle delay ends (Relay_True_3 or Relay_False_3). On its
    /// Out, Relay_In_28 also stops OnSound and OffSound, so this sound cuts off whichever motion
    /// sound is still playing.
    /// </summary>
    public UnityEngine.AudioClip FinishedSound;
    /// <summary>
    /// Opened as soon as the ON tween node reports Out. They are closed only at the very end of a
    /// close, after ShowHideRenderers are turned back on. An empty array is copied and passed as an
    /// empty target list.
    /// </summary>
    public Portal[] Portals = new Portal[] 
    {
    };
    /// <summary>
    /// Driven by three nodes. Node 68 hides only the renderers once portals open, node 69 shows
    /// them again after a close settles, and node 77 toggles their whole GameObjects with the
    /// enabled state.
    /// </summary>
    public UnityEngine.Renderer[] ShowHideRenderers = new UnityEngine.Renderer[] 
    {
    };
    /// <summary>
    /// The state the latest accepted message asked for (true means open). Messages write only this
    /// field, and Relay_In_7 later compares it with local_IsON. A request made while a tween runs
    /// is therefore not lost: it is acted on when the settle sequence calls Relay_In_7 again.
    /// </summary>
    private System.Boolean local_RequestedState_System_Boolean;
    /// <summary>
    /// Busy flag. Either tween node's TurnOn sets it when it reports Out, and only the end of a
    /// settle delay (64 or 67) clears it. While it is true, Relay_In_7 returns without doing
    /// anything.
    /// </summary>
    private System.Boolean local_IsHotweenRunning_System_Boolean;
    /// <summary>
    /// The settled state. It changes only in Relay_True_3 and Relay_False_3 after a tween's settle
    /// delay, so during motion it still holds the previous state.
    /// </summary>
    private System.Boolean local_IsON_System_Boolean;
    /// <summary>
    /// Trigger enter sets it to true, and arming a close countdown (Relay_False_37) resets it to
    /// false. Relay_In_38 closes only if it is still false when the countdown ends, so entering
    /// during the countdown cancels that close.
    /// </summary>
    private System.Boolean local_CancelAutomaticClose_System_Boolean;
    /// <summary>
    /// True after trigger enter and false after trigger leave. While it is true, starting an
    /// opening does not arm the close countdown.
    /// </summary>
    private System.Boolean local_IsInsideTrigger_System_Boolean;
    /// <summary>
    /// The single tween component both ToggleHOTween nodes drive. Node 0 uses tween ID "ON" and
    /// node 1 uses "OFF", so opening and closing are two separate tweens on one component.
    /// </summary>
    public HOTweenComponent OnOffHOTWeen;
    public UnityEngine.AudioClip OffSound;
    public UnityEngine.AudioClip OnSound;
    /// <summary>
    /// Drives the "ON" tween. Its OnOut starts OnSound and Particles, and its Finished runs the
    /// opening wrap-up. Its target array is rebuilt from OnOffHOTWeen on every call, so a component
    /// assigned at runtime is used on the next open.
    /// </summary>
    private uScriptAct_ToggleHOTween logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0 = new uScriptAct_ToggleHOTween( );
    /// <summary>
    /// The owner whose uScript_BehaviorCustom events feed the graph. It stays null until
    /// SyncUnityHooks binds it to parentGameObject.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_11 = null;
    private UnityEngine.Component[] logic_uScriptAct_ToggleHOTween_Target_0 = new UnityEngine.Component[] {};
    private System.String logic_uScriptAct_ToggleHOTween_TweenID_0 = "ON";
    private System.Boolean logic_uScriptAct_ToggleHOTween_Reset_0 = (bool)false;
    private System.Boolean logic_uScriptAct_ToggleHOTween_Out_0 = true;
    private bool logic_uScriptAct_ToggleHOTween_Reset_1 = (bool)false;
    /// <summary>
    /// Drives the "OFF" tween. Closing plays that tween with TurnOn instead of calling TurnOff on
    /// "ON", and its Finished leads to the closing settle delay.
    /// </summary>
    private uScriptAct_ToggleHOTween logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1 = new uScriptAct_ToggleHOTween( );
    /// <summary>
    /// Target for OnSound: set to parentGameObject in SyncUnityHooks and never changed after the
    /// first registration.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_20 = null;
    private UnityEngine.Component[] logic_uScriptAct_ToggleHOTween_Target_1 = new UnityEngine.Component[] {};
    private System.String logic_uScriptAct_ToggleHOTween_TweenID_1 = "OFF";
    private System.Boolean logic_uScriptAct_ToggleHOTween_Out_1 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_3 = new uScriptAct_SetBool( );
    /// <summary>
    /// Target for OffSound, set from parentGameObject together with the other sound targets.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_24 = null;
    /// <summary>
    /// Target for FinishedSound, set from parentGameObject together with the other sound targets.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_27 = null;
    private System.Boolean logic_uScriptAct_SetBool_Target_3 = (bool)false;
    private System.Boolean logic_uScriptAct_SetBool_Out_3 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_3 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_3 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_6 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBool_True_6 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_6 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_7 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBool_True_7 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_7 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_9 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_9 = (bool)false;
    private System.Boolean logic_uScriptAct_SetBool_Out_9 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_9 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_9 = true;
    private uScriptAct_InvertBool logic_uScriptAct_InvertBool_uScriptAct_InvertBool_12 = new uScriptAct_InvertBool( );
    private System.Boolean logic_uScriptAct_InvertBool_Target_12 = (bool)false;
    private System.Boolean logic_uScriptAct_InvertBool_Value_12 = (bool)false;
    private System.Boolean logic_uScriptAct_InvertBool_Out_12 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_14 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_14 = (bool)false;
    private System.Boolean logic_uScriptAct_SetBool_Out_14 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_14 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_14 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_15 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_15 = (bool)false;
    private System.Boolean logic_uScriptAct_SetBool_Out_15 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_15 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_15 = true;
    private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16 = new uScriptAct_Passthrough( );
    private System.Boolean logic_uScriptAct_Passthrough_Out_16 = true;
    private uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_17 = new uScriptCon_CompareBoolEquality( );
    private System.Boolean logic_uScriptCon_CompareBoolEquality_A_17 = false;
    private System.Boolean logic_uScriptCon_CompareBoolEquality_B_17 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBoolEquality_EqualTo_17 = true;
    private System.Boolean logic_uScriptCon_CompareBoolEquality_NotEqualTo_17 = true;
    private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19 = new uScriptAct_PlaySound( );
    private UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_19 = null;
    private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_19 = new UnityEngine.GameObject[] {};
    private System.Single logic_uScriptAct_PlaySound_volume_19 = (float)1;
    private System.Boolean logic_uScriptAct_PlaySound_loop_19 = (bool)false;
    private System.Boolean logic_uScriptAct_PlaySound_Out_19 = true;
    private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23 = new uScriptAct_PlaySound( );
    private UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_23 = null;
    private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_23 = new UnityEngine.GameObject[] {};
    private System.Single logic_uScriptAct_PlaySound_volume_23 = (float)1;
    private System.Boolean logic_uScriptAct_PlaySound_loop_23 = (bool)false;
    private System.Boolean logic_uScriptAct_PlaySound_Out_23 = true;
    private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26 = new uScriptAct_PlaySound( );
    private UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_26 = null;
    private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_26 = new UnityEngine.GameObject[] {};
    private System.Single logic_uScriptAct_PlaySound_volume_26 = (float)1;
    private System.Boolean logic_uScriptAct_PlaySound_loop_26 = (bool)false;
    private System.Boolean logic_uScriptAct_PlaySound_Out_26 = true;
    private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_28 = new uScriptAct_Passthrough( );
    private System.Boolean logic_uScriptAct_Passthrough_Out_28 = true;
    private uScriptAct_TogglePortal logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29 = new uScriptAct_TogglePortal( );
    private Portal[] logic_uScriptAct_TogglePortal_Target_29 = new Portal[] {};
    private System.Boolean logic_uScriptAct_TogglePortal_Out_29 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_31 = new uScriptAct_Delay( );
    /// <summary>
    /// Fixed pause between a state settling and the recheck in Relay_In_7. It is not exposed in the
    /// inspector, unlike the two Block delays.
    /// </summary>
    private System.Single logic_uScriptAct_Delay_Duration_31 = (float)0.01;
    private System.Boolean logic_uScriptAct_Delay_Immediate_31 = true;
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_31 = (bool)false;
    private System.Boolean logic_uScriptAct_Delay_AfterDelay_31 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_32 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_32 = (bool)false;
    private System.Boolean logic_uScriptAct_SetBool_Out_32 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_32 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_32 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_33 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBool_True_33 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_33 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_35 = new uScriptAct_Delay( );
    private System.Single logic_uScriptAct_Delay_Duration_35 = (float)0;
    private System.Boolean logic_uScriptAct_Delay_Immediate_35 = true;
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_35 = (bool)false;
    private System.Boolean logic_uScriptAct_Delay_AfterDelay_35 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_37 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_37 = (bool)false;
    private System.Boolean logic_uScriptAct_SetBool_Out_37 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_37 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_37 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_38 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_38 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBool_True_38 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_38 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_40 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_40 = (bool)false;
    private System.Boolean logic_uScriptAct_SetBool_Out_40 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_40 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_40 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_45 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_45 = (bool)false;
    private System.Boolean logic_uScriptAct_SetBool_Out_45 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_45 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_45 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_46 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_46 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBool_True_46 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_46 = true;
    private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_47 = new uScriptAct_Passthrough( );
    private System.Boolean logic_uScriptAct_Passthrough_Out_47 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_49 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_49 = (bool)false;
    private System.Boolean logic_uScriptAct_SetBool_Out_49 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_49 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_49 = true;
    private uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_50 = new uScriptAct_Log( );
    private System.Object logic_uScriptAct_Log_Prefix_50 = (object)string.Empty;
    private System.Object[] logic_uScriptAct_Log_Target_50 = new System.Object[] {};
    private System.Object logic_uScriptAct_Log_Postfix_50 = (object)string.Empty;
    private System.Boolean logic_uScriptAct_Log_Out_50 = true;
    private uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_51 = new uScriptAct_Log( );
    private System.Object logic_uScriptAct_Log_Prefix_51 = (object)string.Empty;
    private System.Object[] logic_uScriptAct_Log_Target_51 = new System.Object[] {};
    private System.Object logic_uScriptAct_Log_Postfix_51 = (object)string.Empty;
    private System.Boolean logic_uScriptAct_Log_Out_51 = true;
    private uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_52 = new uScriptAct_Log( );
    private System.Object logic_uScriptAct_Log_Prefix_52 = (object)string.Empty;
    private System.Object[] logic_uScriptAct_Log_Target_52 = new System.Object[] {};
    private System.Object logic_uScriptAct_Log_Postfix_52 = (object)string.Empty;
    private System.Boolean logic_uScriptAct_Log_Out_52 = true;
    private uScriptAct_Particles logic_uScriptAct_Particles_uScriptAct_Particles_56 = new uScriptAct_Particles( );
    private UnityEngine.GameObject[] logic_uScriptAct_Particles_Target_56 = new UnityEngine.GameObject[] {};
    private System.Boolean logic_uScriptAct_Particles_ClearParticles_56 = (bool)false;
    private System.Boolean logic_uScriptAct_Particles_Out_56 = true;
    private uScriptAct_Particles logic_uScriptAct_Particles_uScriptAct_Particles_58 = new uScriptAct_Particles( );
    private UnityEngine.GameObject[] logic_uScriptAct_Particles_Target_58 = new UnityEngine.GameObject[] {};
    private System.Boolean logic_uScriptAct_Particles_ClearParticles_58 = (bool)false;
    private System.Boolean logic_uScriptAct_Particles_Out_58 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_60 = new uScriptAct_Delay( );
    private System.Single logic_uScriptAct_Delay_Duration_60 = (float)0;
    private System.Boolean logic_uScriptAct_Delay_Immediate_60 = true;
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_60 = (bool)false;
    private System.Boolean logic_uScriptAct_Delay_AfterDelay_60 = true;
    private uScriptAct_Particles logic_uScriptAct_Particles_uScriptAct_Particles_62 = new uScriptAct_Particles( );
    private UnityEngine.GameObject[] logic_uScriptAct_Particles_Target_62 = new UnityEngine.GameObject[] {};
    private System.Boolean logic_uScriptAct_Particles_ClearParticles_62 = (bool)false;
    private System.Boolean logic_uScriptAct_Particles_Out_62 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_64 = new uScriptAct_Delay( );
    private System.Single logic_uScriptAct_Delay_Duration_64 = (float)0;
    private System.Boolean logic_uScriptAct_Delay_Immediate_64 = true;
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_64 = (bool)false;
    private System.Boolean logic_uScriptAct_Delay_AfterDelay_64 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_67 = new uScriptAct_Delay( );
    private System.Single logic_uScriptAct_Delay_Duration_67 = (float)0;
    private System.Boolean logic_uScriptAct_Delay_Immediate_67 = true;
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_67 = (bool)false;
    private System.Boolean logic_uScriptAct_Delay_AfterDelay_67 = true;
    private uScriptAct_ToggleRenderer logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68 = new uScriptAct_ToggleRenderer( );
    private UnityEngine.Renderer[] logic_uScriptAct_ToggleRenderer_Target_68 = new UnityEngine.Renderer[] {};
    private System.Boolean logic_uScriptAct_ToggleRenderer_WholeGameObject_68 = (bool)false;
    private System.Boolean logic_uScriptAct_ToggleRenderer_Out_68 = true;
    private uScriptAct_ToggleRenderer logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69 = new uScriptAct_ToggleRenderer( );
    private UnityEngine.Renderer[] logic_uScriptAct_ToggleRenderer_Target_69 = new UnityEngine.Renderer[] {};
    private System.Boolean logic_uScriptAct_ToggleRenderer_WholeGameObject_69 = (bool)false;
    private System.Boolean logic_uScriptAct_ToggleRenderer_Out_69 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_71 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_71 = (bool)false;
    private System.Boolean logic_uScriptAct_SetBool_Out_71 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_71 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_71 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_73 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_73 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBool_True_73 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_73 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_74 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBool_True_74 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_74 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_75 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_75 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBool_True_75 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_75 = true;
    private uScriptAct_ToggleRenderer logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77 = new uScriptAct_ToggleRenderer( );
    private UnityEngine.Renderer[] logic_uScriptAct_ToggleRenderer_Target_77 = new UnityEngine.Renderer[] {};
    private System.Boolean logic_uScriptAct_ToggleRenderer_WholeGameObject_77 = (bool)true;
    private System.Boolean logic_uScriptAct_ToggleRenderer_Out_77 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_80 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBool_True_80 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_80 = true;
    private uScriptAct_ToggleRenderer logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82 = new uScriptAct_ToggleRenderer( );
    private UnityEngine.Renderer[] logic_uScriptAct_ToggleRenderer_Target_82 = new UnityEngine.Renderer[] {};
    private System.Boolean logic_uScriptAct_ToggleRenderer_WholeGameObject_82 = (bool)true;
    private System.Boolean logic_uScriptAct_ToggleRenderer_Out_82 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_85 = (bool)false;
    private System.Boolean logic_uScriptCon_CompareBool_True_85 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_85 = true;
    private uScriptAct_AssignMaterialColor logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_86 = new uScriptAct_AssignMaterialColor( );
    private UnityEngine.GameObject[] logic_uScriptAct_AssignMaterialColor_Target_86 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// Both color nodes write channel 0, so only that material slot of each object is recolored.
    /// </summary>
    private System.Int32 logic_uScriptAct_AssignMaterialColor_MatChannel_86 = (int)0;
    private UnityEngine.Color logic_uScriptAct_AssignMaterialColor_MatColor_86 = UnityEngine.Color.black;
    private System.Boolean logic_uScriptAct_AssignMaterialColor_Out_86 = true;
    private uScriptAct_AssignMaterialColor logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_88 = new uScriptAct_AssignMaterialColor( );
    private UnityEngine.GameObject[] logic_uScriptAct_AssignMaterialColor_Target_88 = new UnityEngine.GameObject[] {};
    private System.Int32 logic_uScriptAct_AssignMaterialColor_MatChannel_88 = (int)0;
    private UnityEngine.Color logic_uScriptAct_AssignMaterialColor_MatColor_88 = UnityEngine.Color.black;
    private System.Boolean logic_uScriptAct_AssignMaterialColor_Out_88 = true;
    /// <summary>
    /// The uScript master GameObject found through uScript_MasterComponent.LatestMaster. Its
    /// uScriptStart event sets the first visuals via Relay_In_85.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_84 = null;
    private System.Int32 event_UnityEngine_GameObject_TimesToTrigger_91 = (int)0;
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_91;
    public Toggle_HOTWeen()
    {
    }
    /// <summary>
    /// Called from Start. It first hooks the master's start events. It then binds
    /// owner_Connection_11 to parentGameObject and attaches every owner-event handler to its
    /// uScript_BehaviorCustom, adding that component when absent, and finally points the three
    /// sound targets at the parent. Unity runs OnEnable before Start, and on that first OnEnable
    /// owner_Connection_11 is still null, so this is where owner events are first attached.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // On a normal first Start the owner is still null, so this branch runs even though
        // OnEnable has already set m_RegisteredForEvents.
        if (null == owner_Connection_11 || !m_RegisteredForEvents)
        {
            owner_Connection_11 = parentGameObject;
            if (null != owner_Connection_11)
            {
                uScript_BehaviorCustom component = owner_Connection_11.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_11.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_91;
                }
                // Looked up again for the subscriptions. After the earlier AddComponent, this
                // returns the component just added instead of adding a second one.
                uScript_BehaviorCustom component0 = owner_Connection_11.GetComponent<uScript_BehaviorCustom>();
                if (null == component0)
                {
                    component0 = owner_Connection_11.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component0)
                {
                    // Each owner event stores the sender GameObject and calls the matching Relay_
                    // method. OneShot is subscribed, but its relay continues nothing.
                    component0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_91);
                    component0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_91);
                    component0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_91);
                    component0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_91);
                    component0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_91);
                    component0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_91);
                    component0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_91);
                    component0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_91);
                }
            }
        }
        // The sound-target connections are set under the same condition. After Start they are
        // non-null and registered, so they are never reassigned.
        if (null == owner_Connection_20 || !m_RegisteredForEvents)
        {
            owner_Connection_20 = parentGameObject;
        }
        if (null == owner_Connection_24 || !m_RegisteredForEvents)
        {
            owner_Connection_24 = parentGameObject;
        }
        if (null == owner_Connection_27 || !m_RegisteredForEvents)
        {
            owner_Connection_27 = parentGameObject;
        }
    }
    /// <summary>
    /// Called from OnEnable. It re-subscribes the owner's events after a disable, reusing the owner
    /// that SyncUnityHooks bound earlier. It never binds an owner itself, so on the first enable,
    /// before Start, only the master's listeners are attached here.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        // Skipped while registered, because multicast events would otherwise receive each handler
        // twice and every message would run its chain twice.
        if (!m_RegisteredForEvents)
        {
            if (null != owner_Connection_11)
            {
                uScript_BehaviorCustom component = owner_Connection_11.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_11.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_91;
                }
                uScript_BehaviorCustom component0 = owner_Connection_11.GetComponent<uScript_BehaviorCustom>();
                if (null == component0)
                {
                    component0 = owner_Connection_11.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component0)
                {
                    component0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_91);
                    component0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_91);
                    component0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_91);
                    component0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_91);
                    component0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_91);
                    component0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_91);
                    component0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_91);
                    component0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_91);
                }
            }
        }
    }
    /// <summary>
    /// Resolves the uScript master and hooks uScriptStart and uScriptLateStart on its
    /// uScript_Global, adding that component when missing. It runs from both hook methods and from
    /// every Update, but the guard lets it act only while no master is known or events are
    /// unregistered. If LatestMaster is null, a later frame retries.
    /// </summary>
    private void SyncEventListeners()
    {
        if (null == event_UnityEngine_GameObject_Instance_84 || !m_RegisteredForEvents)
        {
            event_UnityEngine_GameObject_Instance_84 = uScript_MasterComponent.LatestMaster;
            if (null != event_UnityEngine_GameObject_Instance_84)
            {
                uScript_Global component = event_UnityEngine_GameObject_Instance_84.GetComponent<uScript_Global>();
                if (null == component)
                {
                    component = event_UnityEngine_GameObject_Instance_84.AddComponent<uScript_Global>();
                }
                if (null != component)
                {
                    component.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_84);
                    component.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_84);
                }
            }
        }
    }
    /// <summary>
    /// Called from OnDisable. It removes the handlers the hook methods added, since delegate
    /// removal matches by target and method, so these newly built delegates remove the earlier
    /// ones. Nodes already playing and delay flags already set are not touched here.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_11)
        {
            uScript_BehaviorCustom component = owner_Connection_11.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_91);
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_91);
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_91);
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_91);
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_91);
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_91);
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_91);
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_91);
            }
        }
        if (null != event_UnityEngine_GameObject_Instance_84)
        {
            uScript_Global component0 = event_UnityEngine_GameObject_Instance_84.GetComponent<uScript_Global>();
            if (null != component0)
            {
                component0.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_84);
                component0.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_84);
            }
        }
    }
    /// <summary>
    /// Stores the owning GameObject and hands it to every node. SyncUnityHooks copies
    /// parentGameObject into the owner and sound-target connections, so this has to run before
    /// Start for owner events and sounds to have a target.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.SetParent(g);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_3.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.SetParent(g);
        logic_uScriptAct_InvertBool_uScriptAct_InvertBool_12.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_15.SetParent(g);
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16.SetParent(g);
        logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_17.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.SetParent(g);
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_28.SetParent(g);
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_31.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_35.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_37.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_38.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_40.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_45.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_46.SetParent(g);
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_47.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_49.SetParent(g);
        logic_uScriptAct_Log_uScriptAct_Log_50.SetParent(g);
        logic_uScriptAct_Log_uScriptAct_Log_51.SetParent(g);
        logic_uScriptAct_Log_uScriptAct_Log_52.SetParent(g);
        logic_uScriptAct_Particles_uScriptAct_Particles_56.SetParent(g);
        logic_uScriptAct_Particles_uScriptAct_Particles_58.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_60.SetParent(g);
        logic_uScriptAct_Particles_uScriptAct_Particles_62.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_64.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_67.SetParent(g);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.SetParent(g);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_71.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_73.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_75.SetParent(g);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80.SetParent(g);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.SetParent(g);
        logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_86.SetParent(g);
        logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_88.SetParent(g);
    }
    /// <summary>
    /// Connects node output events to this graph's relays, and OnDestroy removes exactly this set.
    /// These events carry control back into the graph from the tween, sound, portal and renderer
    /// nodes, for example ON tween Finished leading to the settle delay.
    /// </summary>
    public void Awake()
    {//Awake
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.OnOut += new System.EventHandler(uScriptAct_ToggleHOTween_OnOut_0);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.OffOut += new System.EventHandler(uScriptAct_ToggleHOTween_OffOut_0);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.ToggleOut += new System.EventHandler(uScriptAct_ToggleHOTween_ToggleOut_0);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Finished += new System.EventHandler(uScriptAct_ToggleHOTween_Finished_0);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.OnOut += new System.EventHandler(uScriptAct_ToggleHOTween_OnOut_1);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.OffOut += new System.EventHandler(uScriptAct_ToggleHOTween_OffOut_1);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.ToggleOut += new System.EventHandler(uScriptAct_ToggleHOTween_ToggleOut_1);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Finished += new System.EventHandler(uScriptAct_ToggleHOTween_Finished_1);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Finished += new System.EventHandler(uScriptAct_PlaySound_Finished_19);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.Finished += new System.EventHandler(uScriptAct_PlaySound_Finished_23);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Finished += new System.EventHandler(uScriptAct_PlaySound_Finished_26);
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.PortalOpened += new System.EventHandler(uScriptAct_TogglePortal_PortalOpened_29);
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.PortalClosed += new System.EventHandler(uScriptAct_TogglePortal_PortalClosed_29);
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.Toggled += new System.EventHandler(uScriptAct_TogglePortal_Toggled_29);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.OnOut += new System.EventHandler(uScriptAct_ToggleRenderer_OnOut_68);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.OffOut += new System.EventHandler(uScriptAct_ToggleRenderer_OffOut_68);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.ToggleOut += new System.EventHandler(uScriptAct_ToggleRenderer_ToggleOut_68);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.OnOut += new System.EventHandler(uScriptAct_ToggleRenderer_OnOut_69);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.OffOut += new System.EventHandler(uScriptAct_ToggleRenderer_OffOut_69);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.ToggleOut += new System.EventHandler(uScriptAct_ToggleRenderer_ToggleOut_69);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.OnOut += new System.EventHandler(uScriptAct_ToggleRenderer_OnOut_77);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.OffOut += new System.EventHandler(uScriptAct_ToggleRenderer_OffOut_77);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.ToggleOut += new System.EventHandler(uScriptAct_ToggleRenderer_ToggleOut_77);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.OnOut += new System.EventHandler(uScriptAct_ToggleRenderer_OnOut_82);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.OffOut += new System.EventHandler(uScriptAct_ToggleRenderer_OffOut_82);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.ToggleOut += new System.EventHandler(uScriptAct_ToggleRenderer_ToggleOut_82);
    }//Awake
    /// <summary>
    /// Attaches owner events (see SyncUnityHooks) and marks the graph registered, so Update's
    /// SyncEventListeners calls stop re-subscribing once a master is known.
    /// </summary>
    public void Start()
    {//Start
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }//Start
    /// <summary>
    /// Re-hooks the master and owner events after a disable. On the very first enable the owner is
    /// still unbound, and Start completes the registration.
    /// </summary>
    public void OnEnable()
    {//OnEnable
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }//OnEnable
    /// <summary>
    /// Clears the flag so the next OnEnable and the guarded sync methods subscribe again from
    /// scratch.
    /// </summary>
    public void OnDisable()
    {//OnDisable
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }//OnDisable
    /// <summary>
    /// Each frame this retries the master lookup if needed, updates the three sound nodes and polls
    /// every delay whose DrivenDelay flag is set. A Relay_In_ method sets that flag when it starts
    /// its delay, and the polling relay replaces it with the node's DrivenDelay() result, so
    /// polling continues for as long as that call returns true.
    /// </summary>
    public void Update()
    {//Update
        SyncEventListeners();
        // The sound nodes are updated every frame even when idle. Their Finished events lead to
        // relays that do nothing.
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Update();
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.Update();
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Update();
        // The delays are polled in a fixed order: recheck, close countdown, after-ON particles, ON
        // settle, OFF settle. A settle delay that ends in this frame therefore arms the recheck,
        // which is polled first from the next frame onward.
        if ( logic_uScriptAct_Delay_DrivenDelay_31 )
        {
            Relay_DrivenDelay_31();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_35 )
        {
            Relay_DrivenDelay_35();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_60 )
        {
            Relay_DrivenDelay_60();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_64 )
        {
            Relay_DrivenDelay_64();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_67 )
        {
            Relay_DrivenDelay_67();
        }
    }//Update
    /// <summary>
    /// Mirrors Awake, removing the node-event handlers so the nodes no longer call back into this
    /// graph.
    /// </summary>
    public void OnDestroy()
    {//OnDestroy
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.OnOut -= new System.EventHandler(uScriptAct_ToggleHOTween_OnOut_0);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.OffOut -= new System.EventHandler(uScriptAct_ToggleHOTween_OffOut_0);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.ToggleOut -= new System.EventHandler(uScriptAct_ToggleHOTween_ToggleOut_0);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Finished -= new System.EventHandler(uScriptAct_ToggleHOTween_Finished_0);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.OnOut -= new System.EventHandler(uScriptAct_ToggleHOTween_OnOut_1);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.OffOut -= new System.EventHandler(uScriptAct_ToggleHOTween_OffOut_1);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.ToggleOut -= new System.EventHandler(uScriptAct_ToggleHOTween_ToggleOut_1);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Finished -= new System.EventHandler(uScriptAct_ToggleHOTween_Finished_1);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Finished -= new System.EventHandler(uScriptAct_PlaySound_Finished_19);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.Finished -= new System.EventHandler(uScriptAct_PlaySound_Finished_23);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Finished -= new System.EventHandler(uScriptAct_PlaySound_Finished_26);
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.PortalOpened -= new System.EventHandler(uScriptAct_TogglePortal_PortalOpened_29);
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.PortalClosed -= new System.EventHandler(uScriptAct_TogglePortal_PortalClosed_29);
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.Toggled -= new System.EventHandler(uScriptAct_TogglePortal_Toggled_29);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.OnOut -= new System.EventHandler(uScriptAct_ToggleRenderer_OnOut_68);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.OffOut -= new System.EventHandler(uScriptAct_ToggleRenderer_OffOut_68);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.ToggleOut -= new System.EventHandler(uScriptAct_ToggleRenderer_ToggleOut_68);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.OnOut -= new System.EventHandler(uScriptAct_ToggleRenderer_OnOut_69);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.OffOut -= new System.EventHandler(uScriptAct_ToggleRenderer_OffOut_69);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.ToggleOut -= new System.EventHandler(uScriptAct_ToggleRenderer_ToggleOut_69);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.OnOut -= new System.EventHandler(uScriptAct_ToggleRenderer_OnOut_77);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.OffOut -= new System.EventHandler(uScriptAct_ToggleRenderer_OffOut_77);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.ToggleOut -= new System.EventHandler(uScriptAct_ToggleRenderer_ToggleOut_77);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.OnOut -= new System.EventHandler(uScriptAct_ToggleRenderer_OnOut_82);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.OffOut -= new System.EventHandler(uScriptAct_ToggleRenderer_OffOut_82);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.ToggleOut -= new System.EventHandler(uScriptAct_ToggleRenderer_ToggleOut_82);
    }//OnDestroy
    private void Instance_uScriptStart_84(System.Object o, System.EventArgs e)
    {
        Relay_uScriptStart_84();
    }
    private void Instance_uScriptLateStart_84(System.Object o, System.EventArgs e)
    {
        Relay_uScriptLateStart_84();
    }
    /// <summary>
    /// Every owner-event handler first stores the event's GameObject in one shared field and then
    /// relays; no relay in this graph reads that field.
    /// </summary>
    private void Instance_OnMessageOn_91(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = e.GameObject;
        Relay_OnMessageOn_91();
    }
    private void Instance_OnMessageOff_91(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = e.GameObject;
        Relay_OnMessageOff_91();
    }
    private void Instance_OnMessageToggle_91(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = e.GameObject;
        Relay_OnMessageToggle_91();
    }
    private void Instance_OnMessageOneShot_91(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = e.GameObject;
        Relay_OnMessageOneShot_91();
    }
    private void Instance_OnTriggerEnter_91(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = e.GameObject;
        Relay_OnTriggerEnter_91();
    }
    private void Instance_OnTriggerLeave_91(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = e.GameObject;
        Relay_OnTriggerLeave_91();
    }
    private void Instance_OnEnable_91(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = e.GameObject;
        Relay_OnEnable_91();
    }
    private void Instance_OnDisable_91(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = e.GameObject;
        Relay_OnDisable_91();
    }
    /// <summary>
    /// The node-event handlers from here on only forward to the matching Relay_ method; the
    /// branching lives in the relays.
    /// </summary>
    private void uScriptAct_ToggleHOTween_OnOut_0(System.Object o, System.EventArgs e)
    {
        Relay_OnOut_0();
    }
    private void uScriptAct_ToggleHOTween_OffOut_0(System.Object o, System.EventArgs e)
    {
        Relay_OffOut_0();
    }
    private void uScriptAct_ToggleHOTween_ToggleOut_0(System.Object o, System.EventArgs e)
    {
        Relay_ToggleOut_0();
    }
    private void uScriptAct_ToggleHOTween_Finished_0(System.Object o, System.EventArgs e)
    {
        Relay_Finished_0();
    }
    private void uScriptAct_ToggleHOTween_OnOut_1(System.Object o, System.EventArgs e)
    {
        Relay_OnOut_1();
    }
    private void uScriptAct_ToggleHOTween_OffOut_1(System.Object o, System.EventArgs e)
    {
        Relay_OffOut_1();
    }
    private void uScriptAct_ToggleHOTween_ToggleOut_1(System.Object o, System.EventArgs e)
    {
        Relay_ToggleOut_1();
    }
    private void uScriptAct_ToggleHOTween_Finished_1(System.Object o, System.EventArgs e)
    {
        Relay_Finished_1();
    }
    private void uScriptAct_PlaySound_Finished_19(System.Object o, System.EventArgs e)
    {
        Relay_Finished_19();
    }
    private void uScriptAct_PlaySound_Finished_23(System.Object o, System.EventArgs e)
    {
        Relay_Finished_23();
    }
    private void uScriptAct_PlaySound_Finished_26(System.Object o, System.EventArgs e)
    {
        Relay_Finished_26();
    }
    private void uScriptAct_TogglePortal_PortalOpened_29(System.Object o, System.EventArgs e)
    {
        Relay_PortalOpened_29();
    }
    private void uScriptAct_TogglePortal_PortalClosed_29(System.Object o, System.EventArgs e)
    {
        Relay_PortalClosed_29();
    }
    private void uScriptAct_TogglePortal_Toggled_29(System.Object o, System.EventArgs e)
    {
        Relay_Toggled_29();
    }
    private void uScriptAct_ToggleRenderer_OnOut_68(System.Object o, System.EventArgs e)
    {
        Relay_OnOut_68();
    }
    private void uScriptAct_ToggleRenderer_OffOut_68(System.Object o, System.EventArgs e)
    {
        Relay_OffOut_68();
    }
    private void uScriptAct_ToggleRenderer_ToggleOut_68(System.Object o, System.EventArgs e)
    {
        Relay_ToggleOut_68();
    }
    private void uScriptAct_ToggleRenderer_OnOut_69(System.Object o, System.EventArgs e)
    {
        Relay_OnOut_69();
    }
    private void uScriptAct_ToggleRenderer_OffOut_69(System.Object o, System.EventArgs e)
    {
        Relay_OffOut_69();
    }
    private void uScriptAct_ToggleRenderer_ToggleOut_69(System.Object o, System.EventArgs e)
    {
        Relay_ToggleOut_69();
    }
    private void uScriptAct_ToggleRenderer_OnOut_77(System.Object o, System.EventArgs e)
    {
        Relay_OnOut_77();
    }
    private void uScriptAct_ToggleRenderer_OffOut_77(System.Object o, System.EventArgs e)
    {
        Relay_OffOut_77();
    }
    private void uScriptAct_ToggleRenderer_ToggleOut_77(System.Object o, System.EventArgs e)
    {
        Relay_ToggleOut_77();
    }
    private void uScriptAct_ToggleRenderer_OnOut_82(System.Object o, System.EventArgs e)
    {
        Relay_OnOut_82();
    }
    private void uScriptAct_ToggleRenderer_OffOut_82(System.Object o, System.EventArgs e)
    {
        Relay_OffOut_82();
    }
    private void uScriptAct_ToggleRenderer_ToggleOut_82(System.Object o, System.EventArgs e)
    {
        Relay_ToggleOut_82();
    }

    /// <summary>
    /// On the ON tween node's OnOut, OnSound plays on the parent and Particles start. The particles
    /// keep emitting until Relay_Finished_0.
    /// </summary>
    void Relay_OnOut_0()
    {
        Relay_Play_19();
        Relay_StartEmitting_56();
    }

    void Relay_OffOut_0()
    {
    }

    void Relay_ToggleOut_0()
    {
    }

    /// <summary>
    /// Opening wrap-up when the ON tween finishes. It swaps Particles for ParticlesAfterON, which
    /// stop on their own timer, then starts the BlockHotwennAfterOnFinishes settle delay. Until
    /// that delay ends, the busy flag stays set and requests wait.
    /// </summary>
    void Relay_Finished_0()
    {
        Relay_StopEmitting_56();
        Relay_StartEmitting_58();
        Relay_In_64();
    }

    /// <summary>
    /// Starts the ON tween on OnOffHOTWeen without reset. If the node reports Out, the graph marks
    /// a tween running and opens Portals in the same call, so the portals open as the motion
    /// begins; Relay_PortalOpened_29 then hides ShowHideRenderers. Without Out, the busy flag stays
    /// clear and the portals stay as they are.
    /// </summary>
    void Relay_TurnOn_0()
    {
        {
            // The target is rebuilt as a one-element array on each call. A null OnOffHOTWeen is
            // passed along as that single null element.
            List<UnityEngine.Component> TempList = new List<UnityEngine.Component>();
            TempList.Add( OnOffHOTWeen );
            logic_uScriptAct_ToggleHOTween_Target_0 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.TurnOn( logic_uScriptAct_ToggleHOTween_Target_0, logic_uScriptAct_ToggleHOTween_TweenID_0, logic_uScriptAct_ToggleHOTween_Reset_0 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Out )
        {
            Relay_True_9();
            Relay_Open_29();
        }
    }

    void Relay_TurnOff_0()
    {
        {
            List<UnityEngine.Component> TempList = new List<UnityEngine.Component>();
            TempList.Add( OnOffHOTWeen );
            logic_uScriptAct_ToggleHOTween_Target_0 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.TurnOff( logic_uScriptAct_ToggleHOTween_Target_0, logic_uScriptAct_ToggleHOTween_TweenID_0, logic_uScriptAct_ToggleHOTween_Reset_0 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Out )
        {
            Relay_True_9();
            Relay_Open_29();
        }
    }

    void Relay_Toggle_0()
    {
        {
            List<UnityEngine.Component> TempList = new List<UnityEngine.Component>();
            TempList.Add( OnOffHOTWeen );
            logic_uScriptAct_ToggleHOTween_Target_0 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Toggle( logic_uScriptAct_ToggleHOTween_Target_0, logic_uScriptAct_ToggleHOTween_TweenID_0, logic_uScriptAct_ToggleHOTween_Reset_0 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Out )
        {
            Relay_True_9();
            Relay_Open_29();
        }
    }

    /// <summary>
    /// On the OFF tween node's OnOut, OffSound plays on the parent. OnSound was already stopped by
    /// Relay_In_6 when the close began.
    /// </summary>
    void Relay_OnOut_1()
    {
        Relay_Play_23();
    }

    void Relay_OffOut_1()
    {
    }

    void Relay_ToggleOut_1()
    {
    }

    /// <summary>
    /// Closing wrap-up when the OFF tween finishes: it only starts the BlockHotwennAfterOffFinishes
    /// delay. Portals and ShowHideRenderers change when that delay ends, in Relay_In_67.
    /// </summary>
    void Relay_Finished_1()
    {
        Relay_In_67();
    }

    /// <summary>
    /// Starts the "OFF" tween. On Out only the busy flag is set, and Portals stay open until the
    /// whole closing sequence has settled and ShowHideRenderers are back on.
    /// </summary>
    void Relay_TurnOn_1()
    {
        {
            List<UnityEngine.Component> TempList = new List<UnityEngine.Component>();
            TempList.Add( OnOffHOTWeen );
            logic_uScriptAct_ToggleHOTween_Target_1 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.TurnOn( logic_uScriptAct_ToggleHOTween_Target_1, logic_uScriptAct_ToggleHOTween_TweenID_1, logic_uScriptAct_ToggleHOTween_Reset_1 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Out )
        {
            Relay_True_9();
        }
    }

    void Relay_TurnOff_1()
    {
        {
            List<UnityEngine.Component> TempList = new List<UnityEngine.Component>();
            TempList.Add( OnOffHOTWeen );
            logic_uScriptAct_ToggleHOTween_Target_1 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.TurnOff( logic_uScriptAct_ToggleHOTween_Target_1, logic_uScriptAct_ToggleHOTween_TweenID_1, logic_uScriptAct_ToggleHOTween_Reset_1 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Out )
        {
            Relay_True_9();
        }
    }

    void Relay_Toggle_1()
    {
        {
            List<UnityEngine.Component> TempList = new List<UnityEngine.Component>();
            TempList.Add( OnOffHOTWeen );
            logic_uScriptAct_ToggleHOTween_Target_1 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Toggle( logic_uScriptAct_ToggleHOTween_Target_1, logic_uScriptAct_ToggleHOTween_TweenID_1, logic_uScriptAct_ToggleHOTween_Reset_1 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Out )
        {
            Relay_True_9();
        }
    }

    /// <summary>
    /// Settles the open state. local_IsON becomes true, FinishedSound plays (and through
    /// Relay_In_28 stops the motion sounds), then Relay_In_16 queues the 0.01 s recheck. Only the
    /// ON settle delay calls this, after the busy flag has been cleared, so the recheck can act on
    /// a request made during the tween.
    /// </summary>
    void Relay_True_3()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_3.True( out logic_uScriptAct_SetBool_Target_3 );
        local_IsON_System_Boolean = logic_uScriptAct_SetBool_Target_3;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_3.Out )
        {
            Relay_Play_26();
            Relay_In_16();
        }
    }

    /// <summary>
    /// Settles the closed state with the same steps as Relay_True_3. Only the OFF settle delay
    /// calls this, right after clearing the busy flag and before ShowHideRenderers are shown again.
    /// </summary>
    void Relay_False_3()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_3.False( out logic_uScriptAct_SetBool_Target_3 );
        local_IsON_System_Boolean = logic_uScriptAct_SetBool_Target_3;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_3.Out )
        {
            Relay_Play_26();
            Relay_In_16();
        }
    }

    /// <summary>
    /// Starts the tween that matches local_RequestedState. When true, it runs the ON tween, stops
    /// OffSound and evaluates auto-close; when false, it runs the OFF tween and stops OnSound. It
    /// checks neither the busy flag nor local_IsON: Relay_In_17 does that for messages, while the
    /// auto-close path (Relay_False_40) calls this directly.
    /// </summary>
    void Relay_In_6()
    {
        logic_uScriptCon_CompareBool_Bool_6 = local_RequestedState_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.In( logic_uScriptCon_CompareBool_Bool_6 );
        bool isTrue = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.True;
        bool isFalse = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.False;
        if ( isTrue )
        {
            Relay_TurnOn_0();
            Relay_Stop_23();
            // Auto-close is evaluated when opening starts, so CloseAfter counts from the start of
            // the ON tween, not from its end.
            Relay_In_47();
        }
        if ( isFalse )
        {
            Relay_TurnOn_1();
            Relay_Stop_19();
        }
    }

    /// <summary>
    /// Central gate, reached from every accepted message, every trigger leave and every settle
    /// recheck. While a tween or its settle delay is flagged running, it returns and the call is
    /// dropped; the latest local_RequestedState is reconsidered when the settle sequence calls this
    /// again. Example: closed and idle, a toggle sets the request to true and the ON tween starts.
    /// A second toggle mid-tween sets it back to false and is dropped here. About 0.011 s after the
    /// ON tween finishes (0.001 + 0.01 by default), the recheck finds false against true and
    /// closes.
    /// </summary>
    void Relay_In_7()
    {
        logic_uScriptCon_CompareBool_Bool_7 = local_IsHotweenRunning_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7.In( logic_uScriptCon_CompareBool_Bool_7 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7.False )
        {
            Relay_In_17();
        }
    }

    /// <summary>
    /// Marks a tween running. Both tween nodes' TurnOn relays call it when they report Out.
    /// </summary>
    void Relay_True_9()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.True( out logic_uScriptAct_SetBool_Target_9 );
        local_IsHotweenRunning_System_Boolean = logic_uScriptAct_SetBool_Target_9;
    }

    /// <summary>
    /// Clears the busy flag. It is called only when a settle delay ends, just before local_IsON is
    /// updated, so the recheck queued right after sees both fields current.
    /// </summary>
    void Relay_False_9()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.False( out logic_uScriptAct_SetBool_Target_9 );
        local_IsHotweenRunning_System_Boolean = logic_uScriptAct_SetBool_Target_9;
    }

    /// <summary>
    /// Toggle inverts the requested state, not local_IsON. A toggle during a tween therefore
    /// reverses the pending request, and two toggles during one tween cancel out, leaving the
    /// recheck nothing to do.
    /// </summary>
    void Relay_In_12()
    {
        logic_uScriptAct_InvertBool_Target_12 = local_RequestedState_System_Boolean;
        logic_uScriptAct_InvertBool_uScriptAct_InvertBool_12.In( logic_uScriptAct_InvertBool_Target_12, out logic_uScriptAct_InvertBool_Value_12 );
        local_RequestedState_System_Boolean = logic_uScriptAct_InvertBool_Value_12;
        if ( logic_uScriptAct_InvertBool_uScriptAct_InvertBool_12.Out )
        {
            Relay_In_7();
        }
    }

    /// <summary>
    /// On-message path: requests open, then goes through the gate in Relay_In_7.
    /// </summary>
    void Relay_True_14()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.True( out logic_uScriptAct_SetBool_Target_14 );
        local_RequestedState_System_Boolean = logic_uScriptAct_SetBool_Target_14;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_14.Out )
        {
            Relay_In_7();
        }
    }

    void Relay_False_14()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.False( out logic_uScriptAct_SetBool_Target_14 );
        local_RequestedState_System_Boolean = logic_uScriptAct_SetBool_Target_14;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_14.Out )
        {
            Relay_In_7();
        }
    }

    void Relay_True_15()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_15.True( out logic_uScriptAct_SetBool_Target_15 );
        local_RequestedState_System_Boolean = logic_uScriptAct_SetBool_Target_15;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_15.Out )
        {
            Relay_In_7();
        }
    }

    /// <summary>
    /// Off-message path: requests closed, then goes through the gate in Relay_In_7.
    /// </summary>
    void Relay_False_15()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_15.False( out logic_uScriptAct_SetBool_Target_15 );
        local_RequestedState_System_Boolean = logic_uScriptAct_SetBool_Target_15;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_15.Out )
        {
            Relay_In_7();
        }
    }

    /// <summary>
    /// Passthrough from a settled state into the recheck delay; it adds no condition of its own.
    /// </summary>
    void Relay_In_16()
    {
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16.In();
        if ( logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16.Out )
        {
            Relay_In_31();
        }
    }

    /// <summary>
    /// Starts a transition only when the request differs from the settled state. Example: with
    /// local_IsON true, an on message sets the request to true, the two are equal and nothing
    /// plays. An off message sets it to false, they differ, and Relay_In_6 starts the OFF tween.
    /// </summary>
    void Relay_In_17()
    {
        logic_uScriptCon_CompareBoolEquality_A_17 = local_RequestedState_System_Boolean;
        logic_uScriptCon_CompareBoolEquality_B_17 = local_IsON_System_Boolean;
        logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_17.In( logic_uScriptCon_CompareBoolEquality_A_17 , logic_uScriptCon_CompareBoolEquality_B_17 );
        if ( logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_17.NotEqualTo )
        {
            Relay_In_6();
        }
    }

    void Relay_Finished_19()
    {
    }

    /// <summary>
    /// Plays OnSound once (loop false, volume 1) on the parent. The clip and target are re-read on
    /// every call, so a changed OnSound applies to the next open.
    /// </summary>
    void Relay_Play_19()
    {
        logic_uScriptAct_PlaySound_audioClip_19 = OnSound;
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.Add( owner_Connection_20 );
            logic_uScriptAct_PlaySound_target_19 = TempList.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Play( logic_uScriptAct_PlaySound_audioClip_19 , logic_uScriptAct_PlaySound_target_19 , logic_uScriptAct_PlaySound_volume_19 , logic_uScriptAct_PlaySound_loop_19 );
    }

    void Relay_UpdateVolume_19()
    {
        logic_uScriptAct_PlaySound_audioClip_19 = OnSound;
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.Add( owner_Connection_20 );
            logic_uScriptAct_PlaySound_target_19 = TempList.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_19 , logic_uScriptAct_PlaySound_target_19 , logic_uScriptAct_PlaySound_volume_19 , logic_uScriptAct_PlaySound_loop_19 );
    }

    /// <summary>
    /// Stops OnSound on the parent. It is called when a close starts and again when FinishedSound
    /// plays.
    /// </summary>
    void Relay_Stop_19()
    {
        logic_uScriptAct_PlaySound_audioClip_19 = OnSound;
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.Add( owner_Connection_20 );
            logic_uScriptAct_PlaySound_target_19 = TempList.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Stop( logic_uScriptAct_PlaySound_audioClip_19 , logic_uScriptAct_PlaySound_target_19 , logic_uScriptAct_PlaySound_volume_19 , logic_uScriptAct_PlaySound_loop_19 );
    }

    void Relay_Finished_23()
    {
    }

    /// <summary>
    /// Plays OffSound once on the parent; the clip is re-read each call.
    /// </summary>
    void Relay_Play_23()
    {
        logic_uScriptAct_PlaySound_audioClip_23 = OffSound;
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.Add( owner_Connection_24 );
            logic_uScriptAct_PlaySound_target_23 = TempList.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.Play( logic_uScriptAct_PlaySound_audioClip_23 , logic_uScriptAct_PlaySound_target_23 , logic_uScriptAct_PlaySound_volume_23 , logic_uScriptAct_PlaySound_loop_23 );
    }

    void Relay_UpdateVolume_23()
    {
        logic_uScriptAct_PlaySound_audioClip_23 = OffSound;
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.Add( owner_Connection_24 );
            logic_uScriptAct_PlaySound_target_23 = TempList.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_23 , logic_uScriptAct_PlaySound_target_23 , logic_uScriptAct_PlaySound_volume_23 , logic_uScriptAct_PlaySound_loop_23 );
    }

    /// <summary>
    /// Stops OffSound on the parent. It is called when an open starts and again when FinishedSound
    /// plays.
    /// </summary>
    void Relay_Stop_23()
    {
        logic_uScriptAct_PlaySound_audioClip_23 = OffSound;
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.Add( owner_Connection_24 );
            logic_uScriptAct_PlaySound_target_23 = TempList.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.Stop( logic_uScriptAct_PlaySound_audioClip_23 , logic_uScriptAct_PlaySound_target_23 , logic_uScriptAct_PlaySound_volume_23 , logic_uScriptAct_PlaySound_loop_23 );
    }

    void Relay_Finished_26()
    {
    }

    /// <summary>
    /// Plays FinishedSound once when a state settles. On Out it continues to Relay_In_28, so
    /// OnSound and OffSound are cut off as this sound begins.
    /// </summary>
    void Relay_Play_26()
    {
        logic_uScriptAct_PlaySound_audioClip_26 = FinishedSound;
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.Add( owner_Connection_27 );
            logic_uScriptAct_PlaySound_target_26 = TempList.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Play( logic_uScriptAct_PlaySound_audioClip_26 , logic_uScriptAct_PlaySound_target_26 , logic_uScriptAct_PlaySound_volume_26 , logic_uScriptAct_PlaySound_loop_26 );
        if ( logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Out )
        {
            Relay_In_28();
        }
    }

    void Relay_UpdateVolume_26()
    {
        logic_uScriptAct_PlaySound_audioClip_26 = FinishedSound;
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.Add( owner_Connection_27 );
            logic_uScriptAct_PlaySound_target_26 = TempList.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_26 , logic_uScriptAct_PlaySound_target_26 , logic_uScriptAct_PlaySound_volume_26 , logic_uScriptAct_PlaySound_loop_26 );
        if ( logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Out )
        {
            Relay_In_28();
        }
    }

    void Relay_Stop_26()
    {
        logic_uScriptAct_PlaySound_audioClip_26 = FinishedSound;
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.Add( owner_Connection_27 );
            logic_uScriptAct_PlaySound_target_26 = TempList.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Stop( logic_uScriptAct_PlaySound_audioClip_26 , logic_uScriptAct_PlaySound_target_26 , logic_uScriptAct_PlaySound_volume_26 , logic_uScriptAct_PlaySound_loop_26 );
        if ( logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Out )
        {
            Relay_In_28();
        }
    }

    /// <summary>
    /// Stops both motion sounds; reached only after a FinishedSound call reports Out.
    /// </summary>
    void Relay_In_28()
    {
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_28.In();
        if ( logic_uScriptAct_Passthrough_uScriptAct_Passthrough_28.Out )
        {
            Relay_Stop_23();
            Relay_Stop_19();
        }
    }

    /// <summary>
    /// Once the portal node reports opened, hides the renderer components of ShowHideRenderers
    /// (node 68 has WholeGameObject false). Node 69 shows them again at the end of a close.
    /// </summary>
    void Relay_PortalOpened_29()
    {
        Relay_TurnOff_68();
    }

    void Relay_PortalClosed_29()
    {
    }

    void Relay_Toggled_29()
    {
    }

    /// <summary>
    /// Copies Portals into a fresh array on every call, so later edits to the public array apply to
    /// the next open. This runs from Relay_TurnOn_0 as the ON tween starts.
    /// </summary>
    void Relay_Open_29()
    {
        {
            List<Portal> TempList = new List<Portal>();
            TempList.AddRange( Portals );
            logic_uScriptAct_TogglePortal_Target_29 = TempList.ToArray();
        }
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.Open( logic_uScriptAct_TogglePortal_Target_29 );
    }

    /// <summary>
    /// Closes all Portals. It is reached only from Relay_OnOut_69, after ShowHideRenderers have
    /// been turned back on at the end of a close.
    /// </summary>
    void Relay_Close_29()
    {
        {
            List<Portal> TempList = new List<Portal>();
            TempList.AddRange( Portals );
            logic_uScriptAct_TogglePortal_Target_29 = TempList.ToArray();
        }
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.Close( logic_uScriptAct_TogglePortal_Target_29 );
    }

    void Relay_Toggle_29()
    {
        {
            List<Portal> TempList = new List<Portal>();
            TempList.AddRange( Portals );
            logic_uScriptAct_TogglePortal_Target_29 = TempList.ToArray();
        }
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.Toggle( logic_uScriptAct_TogglePortal_Target_29 );
    }

    /// <summary>
    /// Starts the fixed 0.01 s delay before the recheck and flags it for polling in Update. If the
    /// node reports AfterDelay at once, the recheck runs within this same call.
    /// </summary>
    void Relay_In_31()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_31.In( logic_uScriptAct_Delay_Duration_31 );
        logic_uScriptAct_Delay_DrivenDelay_31 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_31.AfterDelay )
        {
            Relay_In_7();
        }
    }

    /// <summary>
    /// Polled from Update. When the delay completes, it calls Relay_In_7 with the busy flag already
    /// cleared and local_IsON already updated.
    /// </summary>
    void Relay_DrivenDelay_31()
    {
        logic_uScriptAct_Delay_DrivenDelay_31 = logic_uScriptAct_Delay_uScriptAct_Delay_31.DrivenDelay();
        if ( (logic_uScriptAct_Delay_DrivenDelay_31 && logic_uScriptAct_Delay_uScriptAct_Delay_31.AfterDelay) )
        {
            Relay_In_7();
        }
    }

    /// <summary>
    /// Trigger enter sets the cancel flag, so a close countdown already running ends without
    /// closing.
    /// </summary>
    void Relay_True_32()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.True( out logic_uScriptAct_SetBool_Target_32 );
        local_CancelAutomaticClose_System_Boolean = logic_uScriptAct_SetBool_Target_32;
    }

    void Relay_False_32()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.False( out logic_uScriptAct_SetBool_Target_32 );
        local_CancelAutomaticClose_System_Boolean = logic_uScriptAct_SetBool_Target_32;
    }

    /// <summary>
    /// Evaluated at the start of each opening. When AutomaticClose is false, nothing is armed and
    /// the mechanism stays open until a message closes it.
    /// </summary>
    void Relay_In_33()
    {
        logic_uScriptCon_CompareBool_Bool_33 = AutomaticClose;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33.In( logic_uScriptCon_CompareBool_Bool_33 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33.True )
        {
            Relay_In_46();
        }
    }

    /// <summary>
    /// Starts the CloseAfter countdown. Example: with the default 6 and the player outside, opening
    /// at t = 0 leads to a close via Relay_In_6 at about t = 6, without consulting the busy flag.
    /// Duration is also reassigned in Relay_DrivenDelay_35, but only this call passes it to the
    /// node, so an edited CloseAfter applies from the next countdown.
    /// </summary>
    void Relay_In_35()
    {
        logic_uScriptAct_Delay_Duration_35 = CloseAfter;
        logic_uScriptAct_Delay_uScriptAct_Delay_35.In( logic_uScriptAct_Delay_Duration_35 );
        logic_uScriptAct_Delay_DrivenDelay_35 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_35.AfterDelay )
        {
            Relay_In_38();
        }
    }

    /// <summary>
    /// Polled from Update while the countdown runs. When it completes, Relay_In_38 checks whether
    /// the player entered the trigger meanwhile.
    /// </summary>
    void Relay_DrivenDelay_35()
    {
        logic_uScriptAct_Delay_Duration_35 = CloseAfter;
        logic_uScriptAct_Delay_DrivenDelay_35 = logic_uScriptAct_Delay_uScriptAct_Delay_35.DrivenDelay();
        if ( (logic_uScriptAct_Delay_DrivenDelay_35 && logic_uScriptAct_Delay_uScriptAct_Delay_35.AfterDelay) )
        {
            Relay_In_38();
        }
    }

    void Relay_True_37()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_37.True( out logic_uScriptAct_SetBool_Target_37 );
        local_CancelAutomaticClose_System_Boolean = logic_uScriptAct_SetBool_Target_37;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_37.Out )
        {
            Relay_In_35();
        }
    }

    /// <summary>
    /// Resets the cancel flag before arming the countdown, so a trigger enter from before this
    /// opening cannot cancel the new countdown.
    /// </summary>
    void Relay_False_37()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_37.False( out logic_uScriptAct_SetBool_Target_37 );
        local_CancelAutomaticClose_System_Boolean = logic_uScriptAct_SetBool_Target_37;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_37.Out )
        {
            Relay_In_35();
        }
    }

    /// <summary>
    /// When the countdown ends, it closes only if no trigger enter has happened since it was armed,
    /// that is, only if the cancel flag is still false.
    /// </summary>
    void Relay_In_38()
    {
        logic_uScriptCon_CompareBool_Bool_38 = local_CancelAutomaticClose_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_38.In( logic_uScriptCon_CompareBool_Bool_38 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_38.False )
        {
            Relay_False_40();
        }
    }

    void Relay_True_40()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_40.True( out logic_uScriptAct_SetBool_Target_40 );
        local_RequestedState_System_Boolean = logic_uScriptAct_SetBool_Target_40;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_40.Out )
        {
            Relay_In_6();
        }
    }

    /// <summary>
    /// Sets the request to closed and calls Relay_In_6 directly, skipping Relay_In_7 and
    /// Relay_In_17. This close is therefore issued whether or not a tween is flagged running and
    /// whatever local_IsON holds.
    /// </summary>
    void Relay_False_40()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_40.False( out logic_uScriptAct_SetBool_Target_40 );
        local_RequestedState_System_Boolean = logic_uScriptAct_SetBool_Target_40;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_40.Out )
        {
            Relay_In_6();
        }
    }

    void Relay_True_45()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_45.True( out logic_uScriptAct_SetBool_Target_45 );
        local_IsInsideTrigger_System_Boolean = logic_uScriptAct_SetBool_Target_45;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_45.Out )
        {
            Relay_In_7();
        }
    }

    /// <summary>
    /// Trigger leave clears the inside flag and runs the gate. Leaving does not arm a close
    /// countdown by itself, because the countdown is armed only when an opening starts.
    /// </summary>
    void Relay_False_45()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_45.False( out logic_uScriptAct_SetBool_Target_45 );
        local_IsInsideTrigger_System_Boolean = logic_uScriptAct_SetBool_Target_45;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_45.Out )
        {
            Relay_In_7();
        }
    }

    /// <summary>
    /// Arms the close countdown only when the player is not inside the trigger at the moment the
    /// opening starts.
    /// </summary>
    void Relay_In_46()
    {
        logic_uScriptCon_CompareBool_Bool_46 = local_IsInsideTrigger_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_46.In( logic_uScriptCon_CompareBool_Bool_46 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_46.False )
        {
            Relay_False_37();
        }
    }

    /// <summary>
    /// Passthrough from the opening branch of Relay_In_6 into the auto-close check.
    /// </summary>
    void Relay_In_47()
    {
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_47.In();
        if ( logic_uScriptAct_Passthrough_uScriptAct_Passthrough_47.Out )
        {
            Relay_In_33();
        }
    }

    /// <summary>
    /// Trigger enter marks the player as inside. Nothing continues from here, so entering never
    /// opens the mechanism by itself.
    /// </summary>
    void Relay_True_49()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_49.True( out logic_uScriptAct_SetBool_Target_49 );
        local_IsInsideTrigger_System_Boolean = logic_uScriptAct_SetBool_Target_49;
    }

    void Relay_False_49()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_49.False( out logic_uScriptAct_SetBool_Target_49 );
        local_IsInsideTrigger_System_Boolean = logic_uScriptAct_SetBool_Target_49;
    }

    void Relay_In_50()
    {
        {
            List<System.Object> TempList = new List<System.Object>();
            TempList.Add( local_55_System_String );
            logic_uScriptAct_Log_Target_50 = TempList.ToArray();
        }
        logic_uScriptAct_Log_uScriptAct_Log_50.In( logic_uScriptAct_Log_Prefix_50 , logic_uScriptAct_Log_Target_50 , logic_uScriptAct_Log_Postfix_50 );
    }

    void Relay_In_51()
    {
        {
            List<System.Object> TempList = new List<System.Object>();
            TempList.Add( local_54_System_String );
            logic_uScriptAct_Log_Target_51 = TempList.ToArray();
        }
        logic_uScriptAct_Log_uScriptAct_Log_51.In( logic_uScriptAct_Log_Prefix_51 , logic_uScriptAct_Log_Target_51 , logic_uScriptAct_Log_Postfix_51 );
    }

    void Relay_In_52()
    {
        {
            List<System.Object> TempList = new List<System.Object>();
            TempList.Add( local_53_System_String );
            logic_uScriptAct_Log_Target_52 = TempList.ToArray();
        }
        logic_uScriptAct_Log_uScriptAct_Log_52.In( logic_uScriptAct_Log_Prefix_52 , logic_uScriptAct_Log_Target_52 , logic_uScriptAct_Log_Postfix_52 );
    }

    /// <summary>
    /// Starts Particles with ClearParticles false; Relay_StopEmitting_56 stops them when the ON
    /// tween finishes.
    /// </summary>
    void Relay_StartEmitting_56()
    {
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.AddRange( Particles );
            logic_uScriptAct_Particles_Target_56 = TempList.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_56.StartEmitting( logic_uScriptAct_Particles_Target_56 , logic_uScriptAct_Particles_ClearParticles_56 );
    }

    /// <summary>
    /// Stops Particles at the end of the ON tween, just before ParticlesAfterON start.
    /// </summary>
    void Relay_StopEmitting_56()
    {
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.AddRange( Particles );
            logic_uScriptAct_Particles_Target_56 = TempList.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_56.StopEmitting( logic_uScriptAct_Particles_Target_56 , logic_uScriptAct_Particles_ClearParticles_56 );
    }

    /// <summary>
    /// Starts ParticlesAfterON when an opening finishes. On Out it arms the ParticlesAfterONDelay
    /// timer, which stops them through node 62.
    /// </summary>
    void Relay_StartEmitting_58()
    {
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.AddRange( ParticlesAfterON );
            logic_uScriptAct_Particles_Target_58 = TempList.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_58.StartEmitting( logic_uScriptAct_Particles_Target_58 , logic_uScriptAct_Particles_ClearParticles_58 );
        if ( logic_uScriptAct_Particles_uScriptAct_Particles_58.Out )        {
            Relay_In_60();
        }
    }

    void Relay_StopEmitting_58()
    {
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.AddRange( ParticlesAfterON );
            logic_uScriptAct_Particles_Target_58 = TempList.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_58.StopEmitting( logic_uScriptAct_Particles_Target_58 , logic_uScriptAct_Particles_ClearParticles_58 );
        if ( logic_uScriptAct_Particles_uScriptAct_Particles_58.Out )        {
            Relay_In_60();
        }
    }

    /// <summary>
    /// Starts the after-ON particle timer and flags it for polling. If the node reports AfterDelay
    /// at once, node 62 stops the particles in this same call.
    /// </summary>
    void Relay_In_60()
    {
        logic_uScriptAct_Delay_Duration_60 = ParticlesAfterONDelay;
        logic_uScriptAct_Delay_uScriptAct_Delay_60.In( logic_uScriptAct_Delay_Duration_60 );
        logic_uScriptAct_Delay_DrivenDelay_60 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_60.AfterDelay )
        {
            Relay_StopEmitting_62();
        }
    }

    /// <summary>
    /// Polled from Update. When the timer completes, ParticlesAfterON are stopped through node 62.
    /// </summary>
    void Relay_DrivenDelay_60()
    {
        logic_uScriptAct_Delay_Duration_60 = ParticlesAfterONDelay;
        logic_uScriptAct_Delay_DrivenDelay_60 = logic_uScriptAct_Delay_uScriptAct_Delay_60.DrivenDelay();
        if ( (logic_uScriptAct_Delay_DrivenDelay_60 && logic_uScriptAct_Delay_uScriptAct_Delay_60.AfterDelay) )
        {
            Relay_StopEmitting_62();
        }
    }

    void Relay_StartEmitting_62()
    {
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.AddRange( ParticlesAfterON );
            logic_uScriptAct_Particles_Target_62 = TempList.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_62.StartEmitting( logic_uScriptAct_Particles_Target_62 , logic_uScriptAct_Particles_ClearParticles_62 );
    }

    /// <summary>
    /// Stops ParticlesAfterON through node 62, which rebuilds its own target array from the same
    /// public field.
    /// </summary>
    void Relay_StopEmitting_62()
    {
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.AddRange( ParticlesAfterON );
            logic_uScriptAct_Particles_Target_62 = TempList.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_62.StopEmitting( logic_uScriptAct_Particles_Target_62 , logic_uScriptAct_Particles_ClearParticles_62 );
    }

    /// <summary>
    /// Settle delay after opening, lasting BlockHotwennAfterOnFinishes seconds (default 0.001).
    /// When it ends, the busy flag clears before local_IsON turns true, and Relay_True_3 then
    /// queues the recheck.
    /// </summary>
    void Relay_In_64()
    {
        logic_uScriptAct_Delay_Duration_64 = BlockHotwennAfterOnFinishes;
        logic_uScriptAct_Delay_uScriptAct_Delay_64.In( logic_uScriptAct_Delay_Duration_64 );
        logic_uScriptAct_Delay_DrivenDelay_64 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_64.AfterDelay )
        {
            Relay_False_9();
            Relay_True_3();
        }
    }

    /// <summary>
    /// Polled from Update. When the delay completes, the open state is settled in the same order as
    /// in Relay_In_64.
    /// </summary>
    void Relay_DrivenDelay_64()
    {
        logic_uScriptAct_Delay_Duration_64 = BlockHotwennAfterOnFinishes;
        logic_uScriptAct_Delay_DrivenDelay_64 = logic_uScriptAct_Delay_uScriptAct_Delay_64.DrivenDelay();
        if ( (logic_uScriptAct_Delay_DrivenDelay_64 && logic_uScriptAct_Delay_uScriptAct_Delay_64.AfterDelay) )
        {
            Relay_False_9();
            Relay_True_3();
        }
    }

    /// <summary>
    /// Settle delay after closing, lasting BlockHotwennAfterOffFinishes seconds. When it ends, the
    /// busy flag clears, local_IsON turns false with its FinishedSound and recheck, and
    /// ShowHideRenderers are turned back on; the OnOut of that last step closes Portals.
    /// </summary>
    void Relay_In_67()
    {
        logic_uScriptAct_Delay_Duration_67 = BlockHotwennAfterOffFinishes;
        logic_uScriptAct_Delay_uScriptAct_Delay_67.In( logic_uScriptAct_Delay_Duration_67 );
        logic_uScriptAct_Delay_DrivenDelay_67 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_67.AfterDelay )
        {
            Relay_False_9();
            Relay_False_3();
            Relay_TurnOn_69();
        }
    }

    /// <summary>
    /// Polled from Update. When the delay completes, the closed state is settled in the same order
    /// as in Relay_In_67.
    /// </summary>
    void Relay_DrivenDelay_67()
    {
        logic_uScriptAct_Delay_Duration_67 = BlockHotwennAfterOffFinishes;
        logic_uScriptAct_Delay_DrivenDelay_67 = logic_uScriptAct_Delay_uScriptAct_Delay_67.DrivenDelay();
        if ( (logic_uScriptAct_Delay_DrivenDelay_67 && logic_uScriptAct_Delay_uScriptAct_Delay_67.AfterDelay) )
        {
            Relay_False_9();
            Relay_False_3();
            Relay_TurnOn_69();
        }
    }

    void Relay_OnOut_68()
    {
    }

    void Relay_OffOut_68()
    {
    }

    void Relay_ToggleOut_68()
    {
    }

    void Relay_TurnOn_68()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( ShowHideRenderers );
            logic_uScriptAct_ToggleRenderer_Target_68 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.TurnOn( logic_uScriptAct_ToggleRenderer_Target_68 , logic_uScriptAct_ToggleRenderer_WholeGameObject_68 );
    }

    /// <summary>
    /// Hides only the renderer components of ShowHideRenderers; their GameObjects stay active
    /// because WholeGameObject is false for node 68.
    /// </summary>
    void Relay_TurnOff_68()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( ShowHideRenderers );
            logic_uScriptAct_ToggleRenderer_Target_68 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.TurnOff( logic_uScriptAct_ToggleRenderer_Target_68 , logic_uScriptAct_ToggleRenderer_WholeGameObject_68 );
    }

    void Relay_Toggle_68()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( ShowHideRenderers );
            logic_uScriptAct_ToggleRenderer_Target_68 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.Toggle( logic_uScriptAct_ToggleRenderer_Target_68 , logic_uScriptAct_ToggleRenderer_WholeGameObject_68 );
    }

    /// <summary>
    /// Portals close only here, after node 69 reports it turned ShowHideRenderers on, so the
    /// renderers are visible again before the portals shut.
    /// </summary>
    void Relay_OnOut_69()
    {
        Relay_Close_29();
    }

    void Relay_OffOut_69()
    {
    }

    void Relay_ToggleOut_69()
    {
    }

    /// <summary>
    /// Shows the renderer components of ShowHideRenderers at the end of a close. Its OnOut closes
    /// Portals.
    /// </summary>
    void Relay_TurnOn_69()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( ShowHideRenderers );
            logic_uScriptAct_ToggleRenderer_Target_69 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.TurnOn( logic_uScriptAct_ToggleRenderer_Target_69 , logic_uScriptAct_ToggleRenderer_WholeGameObject_69 );
    }

    void Relay_TurnOff_69()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( ShowHideRenderers );
            logic_uScriptAct_ToggleRenderer_Target_69 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.TurnOff( logic_uScriptAct_ToggleRenderer_Target_69 , logic_uScriptAct_ToggleRenderer_WholeGameObject_69 );
    }

    void Relay_Toggle_69()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( ShowHideRenderers );
            logic_uScriptAct_ToggleRenderer_Target_69 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.Toggle( logic_uScriptAct_ToggleRenderer_Target_69 , logic_uScriptAct_ToggleRenderer_WholeGameObject_69 );
    }

    /// <summary>
    /// Owner enable event sets Enabled to true. The branch is chosen from the node's SetTrue and
    /// SetFalse outputs, not from the value written. On SetTrue, ShowHideRenderers' GameObjects are
    /// shown only if the mechanism is settled closed, and DisabledRenderers are hidden, whose
    /// OffOut applies EnabledColor.
    /// </summary>
    void Relay_True_71()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_71.True( out logic_uScriptAct_SetBool_Target_71 );
        Enabled = logic_uScriptAct_SetBool_Target_71;
        bool setTrue = logic_uScriptAct_SetBool_uScriptAct_SetBool_71.SetTrue;
        bool setFalse = logic_uScriptAct_SetBool_uScriptAct_SetBool_71.SetFalse;
        if ( setTrue )
        {
            Relay_In_80();
            Relay_TurnOff_82();
        }
        if ( setFalse )
        {
            Relay_TurnOff_77();
            Relay_TurnOn_82();
        }
    }

    /// <summary>
    /// Owner disable event sets Enabled to false, which makes later on, off and toggle messages
    /// stop at their gates. On SetFalse it hides ShowHideRenderers' GameObjects and shows
    /// DisabledRenderers, whose OnOut applies DisabledColor. A running tween, settle delay or close
    /// countdown is not stopped here.
    /// </summary>
    void Relay_False_71()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_71.False( out logic_uScriptAct_SetBool_Target_71 );
        Enabled = logic_uScriptAct_SetBool_Target_71;
        bool setTrue = logic_uScriptAct_SetBool_uScriptAct_SetBool_71.SetTrue;
        bool setFalse = logic_uScriptAct_SetBool_uScriptAct_SetBool_71.SetFalse;
        if ( setTrue )
        {
            Relay_In_80();
            Relay_TurnOff_82();
        }
        if ( setFalse )
        {
            Relay_TurnOff_77();
            Relay_TurnOn_82();
        }
    }

    /// <summary>
    /// On-message gate. While Enabled is false, the message is discarded, not remembered for when
    /// the graph is enabled again.
    /// </summary>
    void Relay_In_73()
    {
        logic_uScriptCon_CompareBool_Bool_73 = Enabled;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_73.In( logic_uScriptCon_CompareBool_Bool_73 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_73.True )
        {
            Relay_True_14();
        }
    }

    /// <summary>
    /// Toggle-message gate. While Enabled is false, the toggle is discarded and
    /// local_RequestedState keeps its value.
    /// </summary>
    void Relay_In_74()
    {
        logic_uScriptCon_CompareBool_Bool_74 = Enabled;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74.In( logic_uScriptCon_CompareBool_Bool_74 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74.True )
        {
            Relay_In_12();
        }
    }

    /// <summary>
    /// Off-message gate. While Enabled is false, the message is discarded, so a disabled mechanism
    /// that is open stays open unless auto-close fires.
    /// </summary>
    void Relay_In_75()
    {
        logic_uScriptCon_CompareBool_Bool_75 = Enabled;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_75.In( logic_uScriptCon_CompareBool_Bool_75 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_75.True )
        {
            Relay_False_15();
        }
    }

    void Relay_OnOut_77()
    {
    }

    void Relay_OffOut_77()
    {
    }

    void Relay_ToggleOut_77()
    {
    }

    /// <summary>
    /// Shows the whole GameObjects of ShowHideRenderers (WholeGameObject true for node 77), unlike
    /// node 69, which switches only the renderers.
    /// </summary>
    void Relay_TurnOn_77()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( ShowHideRenderers );
            logic_uScriptAct_ToggleRenderer_Target_77 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.TurnOn( logic_uScriptAct_ToggleRenderer_Target_77 , logic_uScriptAct_ToggleRenderer_WholeGameObject_77 );
    }

    /// <summary>
    /// Hides the whole GameObjects of ShowHideRenderers while the graph is disabled.
    /// </summary>
    void Relay_TurnOff_77()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( ShowHideRenderers );
            logic_uScriptAct_ToggleRenderer_Target_77 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.TurnOff( logic_uScriptAct_ToggleRenderer_Target_77 , logic_uScriptAct_ToggleRenderer_WholeGameObject_77 );
    }

    void Relay_Toggle_77()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( ShowHideRenderers );
            logic_uScriptAct_ToggleRenderer_Target_77 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.Toggle( logic_uScriptAct_ToggleRenderer_Target_77 , logic_uScriptAct_ToggleRenderer_WholeGameObject_77 );
    }

    /// <summary>
    /// Shows the ShowHideRenderers GameObjects on enable only while local_IsON is false. When the
    /// mechanism is settled open, they are left as they are.
    /// </summary>
    void Relay_In_80()
    {
        logic_uScriptCon_CompareBool_Bool_80 = local_IsON_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80.In( logic_uScriptCon_CompareBool_Bool_80 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80.False )
        {
            Relay_TurnOn_77();
        }
    }

    /// <summary>
    /// Color follows this node's outputs. OnOut (DisabledRenderers shown) applies DisabledColor and
    /// OffOut (hidden) applies EnabledColor, so every path that swaps DisabledRenderers also
    /// recolors.
    /// </summary>
    void Relay_OnOut_82()
    {
        Relay_In_86();
    }

    void Relay_OffOut_82()
    {
        Relay_In_88();
    }

    void Relay_ToggleOut_82()
    {
    }

    /// <summary>
    /// Shows DisabledRenderers as whole GameObjects; the node's OnOut then applies DisabledColor.
    /// </summary>
    void Relay_TurnOn_82()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( DisabledRenderers );
            logic_uScriptAct_ToggleRenderer_Target_82 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.TurnOn( logic_uScriptAct_ToggleRenderer_Target_82 , logic_uScriptAct_ToggleRenderer_WholeGameObject_82 );
    }

    /// <summary>
    /// Hides DisabledRenderers as whole GameObjects; the node's OffOut then applies EnabledColor.
    /// </summary>
    void Relay_TurnOff_82()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( DisabledRenderers );
            logic_uScriptAct_ToggleRenderer_Target_82 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.TurnOff( logic_uScriptAct_ToggleRenderer_Target_82 , logic_uScriptAct_ToggleRenderer_WholeGameObject_82 );
    }

    void Relay_Toggle_82()
    {
        {
            List<UnityEngine.Renderer> TempList = new List<UnityEngine.Renderer>();
            TempList.AddRange( DisabledRenderers );
            logic_uScriptAct_ToggleRenderer_Target_82 = TempList.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.Toggle( logic_uScriptAct_ToggleRenderer_Target_82 , logic_uScriptAct_ToggleRenderer_WholeGameObject_82 );
    }

    /// <summary>
    /// When the master raises uScriptStart, the first visuals are set from Enabled.
    /// </summary>
    void Relay_uScriptStart_84()
    {
        Relay_In_85();
    }

    void Relay_uScriptLateStart_84()
    {
    }

    /// <summary>
    /// Sets the first visuals from Enabled as set in the inspector. Enabled shows
    /// ShowHideRenderers' GameObjects and hides DisabledRenderers; disabled does the reverse.
    /// Unlike Relay_True_71, it does not check local_IsON before showing ShowHideRenderers.
    /// </summary>
    void Relay_In_85()
    {
        logic_uScriptCon_CompareBool_Bool_85 = Enabled;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.In( logic_uScriptCon_CompareBool_Bool_85 );
        bool isTrue = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.True;
        bool isFalse = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.False;
        if ( isTrue )
        {
            Relay_TurnOff_82();
            Relay_TurnOn_77();
        }
        if ( isFalse )
        {
            Relay_TurnOn_82();
            Relay_TurnOff_77();
        }
    }

    /// <summary>
    /// Writes DisabledColor to material channel 0 of every object in EnabledDisableGOColor. The
    /// target array and color are re-read on every call.
    /// </summary>
    void Relay_In_86()
    {
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.AddRange( EnabledDisableGOColor );
            logic_uScriptAct_AssignMaterialColor_Target_86 = TempList.ToArray();
        }
        logic_uScriptAct_AssignMaterialColor_MatColor_86 = DisabledColor;
        logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_86.In( logic_uScriptAct_AssignMaterialColor_Target_86 , logic_uScriptAct_AssignMaterialColor_MatColor_86 , logic_uScriptAct_AssignMaterialColor_MatChannel_86 );
    }

    /// <summary>
    /// Writes EnabledColor to material channel 0 of every object in EnabledDisableGOColor. The
    /// target array and color are re-read on every call.
    /// </summary>
    void Relay_In_88()
    {
        {
            List<UnityEngine.GameObject> TempList = new List<UnityEngine.GameObject>();
            TempList.AddRange( EnabledDisableGOColor );
            logic_uScriptAct_AssignMaterialColor_Target_88 = TempList.ToArray();
        }
        logic_uScriptAct_AssignMaterialColor_MatColor_88 = EnabledColor;
        logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_88.In( logic_uScriptAct_AssignMaterialColor_Target_88 , logic_uScriptAct_AssignMaterialColor_MatColor_88 , logic_uScriptAct_AssignMaterialColor_MatChannel_88 );
    }

    /// <summary>
    /// Owner on message: requests open, subject to Enabled and the gate in Relay_In_7.
    /// </summary>
    void Relay_OnMessageOn_91()
    {
        Relay_In_73();
    }

    /// <summary>
    /// Owner off message: requests closed, subject to Enabled and the gate in Relay_In_7.
    /// </summary>
    void Relay_OnMessageOff_91()
    {
        Relay_In_75();
    }

    /// <summary>
    /// Owner toggle message: inverts the request, subject to Enabled and the gate in Relay_In_7.
    /// </summary>
    void Relay_OnMessageToggle_91()
    {
        Relay_In_74();
    }

    void Relay_OnMessageOneShot_91()
    {
    }

    /// <summary>
    /// Entering sets both the cancel flag and the inside flag. Neither call continues the chain, so
    /// entering cancels a pending auto-close but never opens or closes anything.
    /// </summary>
    void Relay_OnTriggerEnter_91()
    {
        Relay_True_32();
        Relay_True_49();
    }

    /// <summary>
    /// Leaving only clears the inside flag and reruns the gate; it neither arms nor restarts a
    /// close countdown.
    /// </summary>
    void Relay_OnTriggerLeave_91()
    {
        Relay_False_45();
    }

    /// <summary>
    /// The owner component's OnEnable event, separate from this class's own Unity OnEnable, which
    /// only re-registers listeners.
    /// </summary>
    void Relay_OnEnable_91()
    {
        Relay_True_71();
    }

    /// <summary>
    /// The owner component's OnDisable event, separate from this class's own Unity OnDisable, which
    /// only unregisters listeners.
    /// </summary>
    void Relay_OnDisable_91()
    {
        Relay_False_71();
    }
}
