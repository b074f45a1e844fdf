/*
 * Runs a one-shot scripted scene that starts when the owner object's behavior component raises a
 * message-on event. A LayDown cutscene plays first. After a wait, a chain of speech lines runs
 * alongside a zombie branch, which walks Emitter's first spawn to Target1, plays sp_Talk and walks
 * it on to Target3. When the cutscene finishes, the emitter despawns, a look tween starts,
 * TurnOnEscape is enabled, weapons switch, two objectives advance and the owner is turned off.
 * Each step is a node held in a field; Relay_ methods load its inputs, call it and follow Out or
 * finished events, and Update polls delays and ticks tweens.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



[FriendlyNameAttribute("Untitled", ""), NodePathAttribute("Graphs")]
[System.Serializable]
public class Script_ZER02_03_Detox : uScriptLogic
{
   
   /// <summary>
   /// Object handed in through SetParent. Every node instance receives it too, and SyncUnityHooks
   /// copies it into owner_Connection_2. If it is still null when Start runs, no behavior handlers
   /// are attached and the scene can never begin.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Set to true by OnEnable and Start, and cleared by OnDisable. While it is false, every
   /// _previous guard below passes and RegisterForUnityHooks may attach the eight behavior
   /// handlers. Setting it to true after hooking keeps the same handlers from being attached twice
   /// during one enable.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// Spawn source used twice. The get-from-emitter step takes its first spawn as the zombie that
   /// walks and talks. The despawn step that opens the escape branch runs once the cutscene has
   /// finished.
   /// </summary>
   public UnityEngine.GameObject Emitter;
   /// <summary>
   /// Each X_previous field holds the last value of X copied in by the guard that runs before X is
   /// read. The guard copies whenever the value changed or events are not registered yet.
   /// </summary>
   GameObject Emitter_previous = null;
   /// <summary>
   /// Clip passed to the cutscene node. It is reassigned from this field on each Activate or
   /// Deactivate call, so a clip changed in the inspector is picked up.
   /// </summary>
   public UnityEngine.AnimationClip LayDown;
   /// <summary>
   /// Animation object of the spawned zombie, filled by Relay_Get_38. It is the only target of the
   /// sp_Talk cross-fade and stays null until that lookup has run.
   /// </summary>
   GameObject local_AnimObject_UnityEngine_GameObject = (GameObject)null;
   GameObject local_AnimObject_UnityEngine_GameObject_previous = null;
   /// <summary>
   /// First object spawned by Emitter, set in Relay_Get_21. Both walk steps and the
   /// animation-object lookup read it, so they must run after that step.
   /// </summary>
   GameObject local_Zenlalio_UnityEngine_GameObject = (GameObject)null;
   GameObject local_Zenlalio_UnityEngine_GameObject_previous = null;
   /// <summary>
   /// Focus object for the look tween that starts when the cutscene finishes.
   /// </summary>
   public UnityEngine.GameObject Look;
   GameObject Look_previous = null;
   /// <summary>
   /// Object that is repositioned to the point read from Trigger_Position_Object once the fourth
   /// speech line ends.
   /// </summary>
   public UnityEngine.GameObject Spawner;
   GameObject Spawner_previous = null;
   /// <summary>
   /// First walk destination of the spawned zombie. Arriving here starts the talk animation.
   /// </summary>
   public UnityEngine.Transform Target1;
   /// <summary>
   /// Second walk destination, used once the talk animation reports Finished. The zombie branch
   /// ends when this walk completes.
   /// </summary>
   public UnityEngine.Transform Target3;
   /// <summary>
   /// Its position is read by the get-position node and becomes the Spawner's new position. Only
   /// the Position output of that read is used.
   /// </summary>
   public UnityEngine.GameObject Trigger_Position_Object;
   GameObject Trigger_Position_Object_previous = null;
   /// <summary>
   /// Object switched on right after the emitter despawns. The toggle's Out then starts the weapon
   /// switch.
   /// </summary>
   public UnityEngine.GameObject TurnOnEscape;
   GameObject TurnOnEscape_previous = null;
   /// <summary>
   /// Owner object whose uScript_BehaviorCustom component supplies the start event. SyncUnityHooks
   /// fills it from parentGameObject. It is also the object the final toggle turns off, which ends
   /// the escape branch.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_2 = null;
   /// <summary>
   /// Passed as false to the first objective update (ZER02_P_Obj3); the second update
   /// (ZER02_P_Obj4) passes true instead.
   /// </summary>
   bool
      logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 =
      (bool)false;
   /// <summary>
   /// Every PlaySpeech node is called with a null play-from object. The SpeechDuration outputs are
   /// written on each call, but the chain advances on FinishedPlaying events rather than on these
   /// durations.
   /// </summary>
   GameObject
      logic_uScriptAct_PlaySpeech_inPlayFrom_3 =
      ((GameObject)null);
   float
      logic_uScriptAct_PlaySpeech_SpeechDuration_3;
   GameObject
      logic_uScriptAct_PlaySpeech_inPlayFrom_5 =
      ((GameObject)null);
   float
      logic_uScriptAct_PlaySpeech_SpeechDuration_5;
   GameObject
      logic_uScriptAct_PlaySpeech_inPlayFrom_6 =
      ((GameObject)null);
   float
      logic_uScriptAct_PlaySpeech_SpeechDuration_6;
   GameObject
      logic_uScriptAct_PlaySpeech_inPlayFrom_7 =
      ((GameObject)null);
   float
      logic_uScriptAct_PlaySpeech_SpeechDuration_7;
   GameObject
      logic_uScriptAct_PlaySpeech_inPlayFrom_8 =
      ((GameObject)null);
   float
      logic_uScriptAct_PlaySpeech_SpeechDuration_8;
   /// <summary>
   /// Passed unchanged as false to the set-position node, together with the position copied from
   /// local_14.
   /// </summary>
   bool
      logic_uScriptAct_SetGameObjectPosition_AsOffset_12 =
      (bool)false;
   /// <summary>
   /// Carries the position read in Relay_In_15 to Relay_In_12. It starts at (0,0,0) and keeps that
   /// value until the first position read, so moving the Spawner any earlier would place it at the
   /// origin.
   /// </summary>
   Vector3
      local_14_UnityEngine_Vector3 =
      new Vector3(
         (float)0,
         (float)0,
         (float)0);
   /// <summary>
   /// Loaded from Trigger_Position_Object just before each read, so the current inspector value is
   /// the one used.
   /// </summary>
   GameObject
      logic_uScriptAct_GetPositionAndRotation_Target_15 =
      ((GameObject)null);
   /// <summary>
   /// Passed as false on every position read; no step changes it.
   /// </summary>
   bool
      logic_uScriptAct_GetPositionAndRotation_GetLocal_15 =
      (bool)false;
   /// <summary>
   /// The only output of the position read that is copied anywhere (into local_14). The rotation,
   /// Euler-angle, forward, up and right outputs below are filled by the node on each call and left
   /// there.
   /// </summary>
   Vector3
      logic_uScriptAct_GetPositionAndRotation_Position_15;
   Quaternion
      logic_uScriptAct_GetPositionAndRotation_Rotation_15;
   Vector3
      logic_uScriptAct_GetPositionAndRotation_EulerAngles_15;
   Vector3
      logic_uScriptAct_GetPositionAndRotation_Forward_15;
   Vector3
      logic_uScriptAct_GetPositionAndRotation_Up_15;
   Vector3
      logic_uScriptAct_GetPositionAndRotation_Right_15;
   /// <summary>
   /// Refreshed from LayDown immediately before each cutscene call.
   /// </summary>
   AnimationClip
      logic_uScriptAct_Cutscene_AnimationClip_19 =
      ((AnimationClip)null);
   /// <summary>
   /// Polling flag for the first delay. Relay_In_20 sets it after starting the delay. While it
   /// stays true, Update calls Relay_DrivenDelay_20 every frame. The node's DrivenDelay return
   /// value replaces it, which is how polling stops.
   /// </summary>
   bool
      logic_uScriptAct_Delay_DrivenDelay_20 =
      (bool)false;
   /// <summary>
   /// Loaded from Emitter right before each get call.
   /// </summary>
   GameObject
      logic_uScriptAct_GetFromEmitter_Emitter_21 =
      ((GameObject)null);
   /// <summary>
   /// Becomes local_Zenlalio_UnityEngine_GameObject, the zombie used by every later step of its
   /// branch. AllSpawned below is filled by the same call.
   /// </summary>
   GameObject
      logic_uScriptAct_GetFromEmitter_FirstSpawned_21 =
      ((GameObject)null);
   GameObject[]
      logic_uScriptAct_GetFromEmitter_AllSpawned_21 =
      ((GameObject[])null);
   /// <summary>
   /// The zombie and its target for the first walk are reloaded right before each Move call, so the
   /// current Target1 is always the one used.
   /// </summary>
   GameObject
      logic_uScriptAct_ScriptMove_Zombie_24 =
      ((GameObject)null);
   Transform
      logic_uScriptAct_ScriptMove_Target_24 =
      ((Transform)null);
   /// <summary>
   /// Polling flag for the 2-unit wait between the animation-object lookup and the first walk.
   /// Update drives it the same way as the other delay flags.
   /// </summary>
   bool
      logic_uScriptAct_Delay_DrivenDelay_26 =
      (bool)false;
   /// <summary>
   /// Loaded from Emitter right before the despawn call.
   /// </summary>
   GameObject
      logic_uScriptAct_Despawn_Emitter_28 =
      ((GameObject)null);
   /// <summary>
   /// The zombie and its target for the second walk, reloaded before each Move call from the same
   /// zombie object and Target3.
   /// </summary>
   GameObject
      logic_uScriptAct_ScriptMove_Zombie_30 =
      ((GameObject)null);
   Transform
      logic_uScriptAct_ScriptMove_Target_30 =
      ((Transform)null);
   /// <summary>
   /// Passed as false with the Paralyzer ID on both of that node's inputs.
   /// </summary>
   bool
      logic_uScriptAct_ActivateWeapon_ActivateOnly_33 =
      (bool)false;
   /// <summary>
   /// Polling flag for the 2-unit wait that begins at the same moment as the first speech line.
   /// When it completes, the zombie is fetched from Emitter.
   /// </summary>
   bool
      logic_uScriptAct_Delay_DrivenDelay_34 =
      (bool)false;
   /// <summary>
   /// Passed as false with the Hands ID on both of that node's inputs.
   /// </summary>
   bool
      logic_uScriptAct_ActivateWeapon_ActivateOnly_35 =
      (bool)false;
   /// <summary>
   /// PlayNextTime is 0 for the talk cross-fade, and its PlayNext event leads nowhere.
   /// </summary>
   float
      logic_uScriptAct_PlayAnimationCrossFading_PlayNextTime_37 =
      (float)0;
   /// <summary>
   /// (WrapMode)0 is WrapMode.Default in Unity, so the talk clip plays with the default wrap
   /// setting.
   /// </summary>
   WrapMode
      logic_uScriptAct_PlayAnimationCrossFading_AnimWrapMode_37 =
      (WrapMode)0;
   /// <summary>
   /// Input and output of the animation-object lookup. The output is copied into
   /// local_AnimObject_UnityEngine_GameObject before the Out check.
   /// </summary>
   GameObject
      logic_uScriptAct_GetAnimObject_Zombie_38 =
      ((GameObject)null);
   GameObject
      logic_uScriptAct_GetAnimObject_AnimationGameObject_38 =
      ((GameObject)null);
   /// <summary>
   /// The look tween is given the Look object as its focus and a time of 0.
   /// </summary>
   GameObject
      logic_uScriptAct_TweenLookAt_Focus_40 =
      ((GameObject)null);
   float
      logic_uScriptAct_TweenLookAt_time_40 =
      (float)0;
   
   /// <summary>
   /// Copied into the behavior component's TimesToTrigger each time handlers are attached, before
   /// any of them are subscribed.
   /// </summary>
   int
      event_UnityEngine_GameObject_TimesToTrigger_1 = 0;
   /// <summary>
   /// Every behavior handler stores the event's GameObject here before forwarding to its relay.
   /// </summary>
   GameObject
      event_UnityEngine_GameObject_GameObject_1 = null;
   
   //owner nodes instances
   uScriptAct_UpdateObjective
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 =
      new uScriptAct_UpdateObjective( );
   /// <summary>
   /// The first objective update moves ZER02_P_Obj3 to Finished. Only if that call reports Out does
   /// the second update move ZER02_P_Obj4 to InProgress.
   /// </summary>
   ObjectiveDefs.ObjectivesAll
      logic_uScriptAct_UpdateObjective_inObjectiveID_0 =
      ObjectiveDefs.ObjectivesAll.ZER02_P_Obj3;
   ObjectiveManager.ObjectiveState
      logic_uScriptAct_UpdateObjective_inState_0 =
      ObjectiveManager.ObjectiveState.Finished;
   bool
      logic_uScriptAct_UpdateObjective_Out_0 =
      (bool)true;
   uScriptAct_PlaySpeech
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 =
      new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech order is ZER02_005.S, ZER02_005.W, ZER02_006.W, ZER02_005 and then ZER02_009.S. Each
   /// of the first four starts from the FinishedPlaying event of the line before it. The last one
   /// starts when the fourth ends, right after the Spawner move.
   /// </summary>
   string
      logic_uScriptAct_PlaySpeech_inSpeechID_3 =
      "ZER02_005.S";
   bool
      logic_uScriptAct_PlaySpeech_Out_3 =
      (bool)true;
   uScriptAct_ToggleGameObject
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 =
      new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Rebuilt as a one-element array holding owner_Connection_2 on every toggle call.
   /// DeactivateChildren is true for both toggle nodes.
   /// </summary>
   GameObject[]
      logic_uScriptAct_ToggleGameObject_Target_4 =
      new GameObject[]{};
   bool
      logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 =
      (bool)true;
   bool
      logic_uScriptAct_ToggleGameObject_Out_4 =
      (bool)true;
   uScriptAct_PlaySpeech
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 =
      new uScriptAct_PlaySpeech( );
   string
      logic_uScriptAct_PlaySpeech_inSpeechID_5 =
      "ZER02_005.W";
   bool
      logic_uScriptAct_PlaySpeech_Out_5 =
      (bool)true;
   uScriptAct_PlaySpeech
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 =
      new uScriptAct_PlaySpeech( );
   string
      logic_uScriptAct_PlaySpeech_inSpeechID_6 =
      "ZER02_006.W";
   bool
      logic_uScriptAct_PlaySpeech_Out_6 =
      (bool)true;
   uScriptAct_PlaySpeech
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 =
      new uScriptAct_PlaySpeech( );
   string
      logic_uScriptAct_PlaySpeech_inSpeechID_7 =
      "ZER02_005";
   bool
      logic_uScriptAct_PlaySpeech_Out_7 =
      (bool)true;
   uScriptAct_PlaySpeech
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 =
      new uScriptAct_PlaySpeech( );
   string
      logic_uScriptAct_PlaySpeech_inSpeechID_8 =
      "ZER02_009.S";
   bool
      logic_uScriptAct_PlaySpeech_Out_8 =
      (bool)true;
   uScriptAct_UpdateObjective
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9 =
      new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll
      logic_uScriptAct_UpdateObjective_inObjectiveID_9 =
      ObjectiveDefs.ObjectivesAll.ZER02_P_Obj4;
   /// <summary>
   /// The second objective update runs with the first-helper flag set to true, unlike the first.
   /// </summary>
   ObjectiveManager.ObjectiveState
      logic_uScriptAct_UpdateObjective_inState_9 =
      ObjectiveManager.ObjectiveState.InProgress;
   bool
      logic_uScriptAct_UpdateObjective_inActivateFirstHelper_9 =
      (bool)true;
   bool
      logic_uScriptAct_UpdateObjective_Out_9 =
      (bool)true;
   uScriptAct_SetGameObjectPosition
      logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_12 =
      new uScriptAct_SetGameObjectPosition( );
   /// <summary>
   /// Rebuilt from Spawner on each call, so the node always receives exactly one target.
   /// </summary>
   GameObject[]
      logic_uScriptAct_SetGameObjectPosition_Target_12 =
      new GameObject[]{};
   /// <summary>
   /// Overwritten from local_14 right before the set-position call. Its initial zero vector is
   /// never passed to the node.
   /// </summary>
   Vector3
      logic_uScriptAct_SetGameObjectPosition_Position_12 =
      new Vector3( );
   bool
      logic_uScriptAct_SetGameObjectPosition_Out_12 =
      (bool)true;
   uScriptAct_GetPositionAndRotation
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_15 =
      new uScriptAct_GetPositionAndRotation( );
   bool
      logic_uScriptAct_GetPositionAndRotation_Out_15 =
      (bool)true;
   uScriptAct_ToggleGameObject
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16 =
      new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Rebuilt as a one-element array from TurnOnEscape on every toggle call. When this toggle
   /// reports Out, the weapon switch starts.
   /// </summary>
   GameObject[]
      logic_uScriptAct_ToggleGameObject_Target_16 =
      new GameObject[]{};
   bool
      logic_uScriptAct_ToggleGameObject_DeactivateChildren_16 =
      (bool)true;
   bool
      logic_uScriptAct_ToggleGameObject_Out_16 =
      (bool)true;
   uScriptAct_Cutscene
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_19 =
      new uScriptAct_Cutscene( );
   bool
      logic_uScriptAct_Cutscene_Out_19 =
      (bool)true;
   uScriptAct_Delay
      logic_uScriptAct_Delay_uScriptAct_Delay_20 =
      new uScriptAct_Delay( );
   /// <summary>
   /// Length of the wait that follows the cutscene's Out. Once it completes, the first speech line
   /// and the zombie branch's wait begin together.
   /// </summary>
   float
      logic_uScriptAct_Delay_Duration_20 =
      (float)1;
   bool
      logic_uScriptAct_Delay_Immediate_20 =
      (bool)true;
   bool
      logic_uScriptAct_Delay_AfterDelay_20 =
      (bool)true;
   uScriptAct_GetFromEmitter
      logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_21 =
      new uScriptAct_GetFromEmitter( );
   bool
      logic_uScriptAct_GetFromEmitter_Out_21 =
      (bool)true;
   uScriptAct_ScriptMove
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_24 =
      new uScriptAct_ScriptMove( );
   bool
      logic_uScriptAct_ScriptMove_Out_24 =
      (bool)true;
   uScriptAct_Delay
      logic_uScriptAct_Delay_uScriptAct_Delay_26 =
      new uScriptAct_Delay( );
   /// <summary>
   /// Length of the wait between resolving the zombie's animation object and starting its walk to
   /// Target1.
   /// </summary>
   float
      logic_uScriptAct_Delay_Duration_26 =
      (float)2;
   bool
      logic_uScriptAct_Delay_Immediate_26 =
      (bool)true;
   bool
      logic_uScriptAct_Delay_AfterDelay_26 =
      (bool)true;
   uScriptAct_Despawn
      logic_uScriptAct_Despawn_uScriptAct_Despawn_28 =
      new uScriptAct_Despawn( );
   bool
      logic_uScriptAct_Despawn_Out_28 =
      (bool)true;
   uScriptAct_ScriptMove
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_30 =
      new uScriptAct_ScriptMove( );
   bool
      logic_uScriptAct_ScriptMove_Out_30 =
      (bool)true;
   uScriptAct_ActivateWeapon
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_33 =
      new uScriptAct_ActivateWeapon( );
   /// <summary>
   /// The escape branch activates this weapon first and then deactivates Hands.
   /// </summary>
   WeaponDefs.WeaponID
      logic_uScriptAct_ActivateWeapon_ID_33 =
      WeaponDefs.WeaponID.Paralyzer;
   bool
      logic_uScriptAct_ActivateWeapon_Out_33 =
      (bool)true;
   uScriptAct_Delay
      logic_uScriptAct_Delay_uScriptAct_Delay_34 =
      new uScriptAct_Delay( );
   /// <summary>
   /// Length of the wait between the start of the dialogue and the fetch of the emitter's first
   /// spawn.
   /// </summary>
   float
      logic_uScriptAct_Delay_Duration_34 =
      (float)2;
   bool
      logic_uScriptAct_Delay_Immediate_34 =
      (bool)true;
   bool
      logic_uScriptAct_Delay_AfterDelay_34 =
      (bool)true;
   uScriptAct_ActivateWeapon
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_35 =
      new uScriptAct_ActivateWeapon( );
   /// <summary>
   /// Deactivated after the Paralyzer is activated. When that call reports Out, the objective
   /// updates begin.
   /// </summary>
   WeaponDefs.WeaponID
      logic_uScriptAct_ActivateWeapon_ID_35 =
      WeaponDefs.WeaponID.Hands;
   bool
      logic_uScriptAct_ActivateWeapon_Out_35 =
      (bool)true;
   uScriptAct_PlayAnimationCrossFading
      logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37 =
      new uScriptAct_PlayAnimationCrossFading( );
   GameObject[]
      logic_uScriptAct_PlayAnimationCrossFading_Target_37 =
      new GameObject[]{};
   /// <summary>
   /// Talk clip played on the zombie's animation object after it reaches Target1.
   /// </summary>
   string
      logic_uScriptAct_PlayAnimationCrossFading_Animation_37 =
      "sp_Talk";
   float
      logic_uScriptAct_PlayAnimationCrossFading_SpeedFactor_37 =
      (float)1;
   /// <summary>
   /// Cross-fade length for the talk clip; speed factor is 1, other animations are stopped, and
   /// layer 50 is used.
   /// </summary>
   float
      logic_uScriptAct_PlayAnimationCrossFading_FadeLength_37 =
      (float)0.3;
   bool
      logic_uScriptAct_PlayAnimationCrossFading_StopOtherAnimations_37 =
      (bool)true;
   int
      logic_uScriptAct_PlayAnimationCrossFading_Layer_37 =
      (int)50;
   bool
      logic_uScriptAct_PlayAnimationCrossFading_Out_37 =
      (bool)true;
   uScriptAct_GetAnimObject
      logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_38 =
      new uScriptAct_GetAnimObject( );
   bool
      logic_uScriptAct_GetAnimObject_Out_38 =
      (bool)true;
   /// <summary>
   /// This node and the cross-fade node are ticked from Update every frame. Their Finished events
   /// only arrive while this component is updating.
   /// </summary>
   uScriptAct_TweenLookAt
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_40 =
      new uScriptAct_TweenLookAt( );
   bool
      logic_uScriptAct_TweenLookAt_Out_40 =
      (bool)true;
   
   
   /// <summary>
   /// Called only from Start. It refreshes the _previous mirrors and then hooks the owner. Because
   /// OnEnable has already run, m_RegisteredForEvents is true by now, so hooking on first start
   /// relies on owner_Connection_2 still being null. The owner is taken from parentGameObject,
   /// given a uScript_BehaviorCustom if it lacks one, and all eight handlers are attached.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      if ( Spawner_previous != Spawner ||
         !m_RegisteredForEvents )
      {
         Spawner_previous = Spawner;
      }
      
      if ( Trigger_Position_Object_previous != Trigger_Position_Object ||
         !m_RegisteredForEvents )
      {
         Trigger_Position_Object_previous = Trigger_Position_Object;
      }
      
      if ( TurnOnEscape_previous != TurnOnEscape ||
         !m_RegisteredForEvents )
      {
         TurnOnEscape_previous = TurnOnEscape;
      }
      
      if ( Emitter_previous != Emitter ||
         !m_RegisteredForEvents )
      {
         Emitter_previous = Emitter;
      }
      
      if ( local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject ||
         !m_RegisteredForEvents )
      {
         local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
      }
      
      if ( local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject ||
         !m_RegisteredForEvents )
      {
         local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
      }
      
      if ( Look_previous != Look ||
         !m_RegisteredForEvents )
      {
         Look_previous = Look;
      }
      
      // This condition passes on the first Start because owner_Connection_2 is still null. If
      // parentGameObject is null too, the block does nothing further, and a later OnEnable cannot
      // hook either, because it needs a non-null owner.
      if ( null == owner_Connection_2 ||
         !m_RegisteredForEvents )
      {
         owner_Connection_2 = parentGameObject;
         if ( null != owner_Connection_2 )
         {
            // The component is fetched, or added when missing, before TimesToTrigger is set. The
            // second lookup below therefore finds the same component and does not add another.
            uScript_BehaviorCustom
               instance_uScript_BehaviorCustom =
               owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if ( null == instance_uScript_BehaviorCustom )
            {
               instance_uScript_BehaviorCustom =
               owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != instance_uScript_BehaviorCustom )
            {
               instance_uScript_BehaviorCustom.TimesToTrigger =
                  event_UnityEngine_GameObject_TimesToTrigger_1;
            }
            // Handlers are attached to the component found by the second lookup. Only OnMessageOn
            // leads into the scene; the other seven relays are empty.
            uScript_BehaviorCustom
               instance_uScript_BehaviorCustom_2 =
               owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if ( null == instance_uScript_BehaviorCustom_2 )
            {
               instance_uScript_BehaviorCustom_2 =
               owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != instance_uScript_BehaviorCustom_2 )
            {
               instance_uScript_BehaviorCustom_2.OnMessageOn +=
                  new uScript_BehaviorCustom.uScriptEventHandler(
                     Instance_OnMessageOn_1);
               instance_uScript_BehaviorCustom_2.OnMessageOff +=
                  new uScript_BehaviorCustom.uScriptEventHandler(
                     Instance_OnMessageOff_1);
               instance_uScript_BehaviorCustom_2.OnMessageToggle +=
                  new uScript_BehaviorCustom.uScriptEventHandler(
                     Instance_OnMessageToggle_1);
               instance_uScript_BehaviorCustom_2.OnMessageOneShot +=
                  new uScript_BehaviorCustom.uScriptEventHandler(
                     Instance_OnMessageOneShot_1);
               instance_uScript_BehaviorCustom_2.OnTriggerEnter +=
                  new uScript_BehaviorCustom.uScriptEventHandler(
                     Instance_OnTriggerEnter_1);
               instance_uScript_BehaviorCustom_2.OnTriggerLeave +=
                  new uScript_BehaviorCustom.uScriptEventHandler(
                     Instance_OnTriggerLeave_1);
               instance_uScript_BehaviorCustom_2.OnEnable +=
                  new uScript_BehaviorCustom.uScriptEventHandler(
                     Instance_OnEnable_1);
               instance_uScript_BehaviorCustom_2.OnDisable +=
                  new uScript_BehaviorCustom.uScriptEventHandler(
                     Instance_OnDisable_1);
            }
         }
      }
   }
   
   /// <summary>
   /// Called from OnEnable. Unlike SyncUnityHooks, it never assigns owner_Connection_2. On the very
   /// first enable the owner is still null, so no handlers are attached here. After a disable, the
   /// owner is already set and the flag is false, so the handlers are attached again exactly once.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ( Spawner_previous != Spawner ||
         !m_RegisteredForEvents )
      {
         Spawner_previous = Spawner;
      }
      
      if ( Trigger_Position_Object_previous != Trigger_Position_Object ||
         !m_RegisteredForEvents )
      {
         Trigger_Position_Object_previous = Trigger_Position_Object;
      }
      
      if ( TurnOnEscape_previous != TurnOnEscape ||
         !m_RegisteredForEvents )
      {
         TurnOnEscape_previous = TurnOnEscape;
      }
      
      if ( Emitter_previous != Emitter ||
         !m_RegisteredForEvents )
      {
         Emitter_previous = Emitter;
      }
      
      if ( local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject ||
         !m_RegisteredForEvents )
      {
         local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
      }
      
      if ( local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject ||
         !m_RegisteredForEvents )
      {
         local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
      }
      
      if ( Look_previous != Look ||
         !m_RegisteredForEvents )
      {
         Look_previous = Look;
      }
      // Both checks are needed. A missing owner means Start has not hooked anything yet, and a
      // true flag means the handlers are already attached for this enable.
      if ( !m_RegisteredForEvents &&
         null != owner_Connection_2 )
      {
         uScript_BehaviorCustom
            instance_uScript_BehaviorCustom =
            owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if ( null == instance_uScript_BehaviorCustom )
         {
            instance_uScript_BehaviorCustom =
            owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
         }
         if ( null != instance_uScript_BehaviorCustom )
         {
            instance_uScript_BehaviorCustom.TimesToTrigger =
               event_UnityEngine_GameObject_TimesToTrigger_1;
         }
         uScript_BehaviorCustom
            instance_uScript_BehaviorCustom_2 =
            owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if ( null == instance_uScript_BehaviorCustom_2 )
         {
            instance_uScript_BehaviorCustom_2 =
            owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
         }
         if ( null != instance_uScript_BehaviorCustom_2 )
         {
            instance_uScript_BehaviorCustom_2.OnMessageOn +=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnMessageOn_1);
            instance_uScript_BehaviorCustom_2.OnMessageOff +=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnMessageOff_1);
            instance_uScript_BehaviorCustom_2.OnMessageToggle +=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnMessageToggle_1);
            instance_uScript_BehaviorCustom_2.OnMessageOneShot +=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnMessageOneShot_1);
            instance_uScript_BehaviorCustom_2.OnTriggerEnter +=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnTriggerEnter_1);
            instance_uScript_BehaviorCustom_2.OnTriggerLeave +=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnTriggerLeave_1);
            instance_uScript_BehaviorCustom_2.OnEnable +=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnEnable_1);
            instance_uScript_BehaviorCustom_2.OnDisable +=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnDisable_1);
         }
      }
   }
   
   void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Detaches the eight handlers from the owner's behavior component. C# delegate removal matches
   /// on target and method, so the newly created delegates here remove the ones added earlier. If
   /// the owner is null or has no component, nothing is removed.
   /// </summary>
   void UnregisterEventListeners()
   {
      if ( null != owner_Connection_2 )
      {
         uScript_BehaviorCustom
            instance_uScript_BehaviorCustom =
            owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if ( null != instance_uScript_BehaviorCustom )
         {
            instance_uScript_BehaviorCustom.OnMessageOn -=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnMessageOn_1);
            instance_uScript_BehaviorCustom.OnMessageOff -=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnMessageOff_1);
            instance_uScript_BehaviorCustom.OnMessageToggle -=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnMessageToggle_1);
            instance_uScript_BehaviorCustom.OnMessageOneShot -=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnMessageOneShot_1);
            instance_uScript_BehaviorCustom.OnTriggerEnter -=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnTriggerEnter_1);
            instance_uScript_BehaviorCustom.OnTriggerLeave -=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnTriggerLeave_1);
            instance_uScript_BehaviorCustom.OnEnable -=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnEnable_1);
            instance_uScript_BehaviorCustom.OnDisable -=
               new uScript_BehaviorCustom.uScriptEventHandler(
                  Instance_OnDisable_1);
         }
      }
   }
   
   /// <summary>
   /// Stores the parent for SyncUnityHooks and passes it to every node instance. It has to run
   /// before Start for the owner to be set when hooks are attached. A node added to this script
   /// also needs a SetParent line here.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.SetParent(g);
      logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_12.SetParent(g);
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_15.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.SetParent(g);
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_19.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_20.SetParent(g);
      logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_21.SetParent(g);
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_24.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_26.SetParent(g);
      logic_uScriptAct_Despawn_uScriptAct_Despawn_28.SetParent(g);
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_30.SetParent(g);
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_33.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_34.SetParent(g);
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_35.SetParent(g);
      logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.SetParent(g);
      logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_38.SetParent(g);
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_40.SetParent(g);
   }
   /// <summary>
   /// Subscribes once to the node events that move the chain forward: speech and cutscene
   /// FinishedPlaying, move FinishedOut, cross-fade Finished and PlayNext, tween Finished, and the
   /// toggle outputs. These stay attached across disable and enable and are removed only in
   /// OnDestroy.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_16);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_16);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_16);
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_19.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_19);
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_24.FinishedOut += new System.EventHandler(uScriptAct_ScriptMove_FinishedOut_24);
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_30.FinishedOut += new System.EventHandler(uScriptAct_ScriptMove_FinishedOut_30);
      logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.Finished += new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_Finished_37);
      logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.PlayNext += new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_PlayNext_37);
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_40.Finished += new uScriptAct_TweenLookAt.uScriptEventHandler(uScriptAct_TweenLookAt_Finished_40);
   }
   /// <summary>
   /// OnEnable has already set the flag before this call, so SyncUnityHooks attaches handlers
   /// because owner_Connection_2 is still null, not because of the flag.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// The flag is set after RegisterForUnityHooks so that the call still sees false when it runs on
   /// a re-enable.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Clearing the flag after detaching lets the next OnEnable attach the handlers again without
   /// doubling them.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// Per-frame driver. It ticks the cross-fade and look-tween nodes, then polls each delay whose
   /// flag is set. Delays and tweens therefore advance only while this component is enabled.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.Update();
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_40.Update();
      if ( logic_uScriptAct_Delay_DrivenDelay_20 )
      {
         Relay_DrivenDelay_20();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_26 )
      {
         Relay_DrivenDelay_26();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_34 )
      {
         Relay_DrivenDelay_34();
      }
   }
   /// <summary>
   /// Mirrors Awake by removing every node-event subscription it added, using equal delegates.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_16);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_16);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_16);
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_19.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_19);
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_24.FinishedOut -= new System.EventHandler(uScriptAct_ScriptMove_FinishedOut_24);
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_30.FinishedOut -= new System.EventHandler(uScriptAct_ScriptMove_FinishedOut_30);
      logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.Finished -= new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_Finished_37);
      logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.PlayNext -= new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_PlayNext_37);
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_40.Finished -= new uScriptAct_TweenLookAt.uScriptEventHandler(uScriptAct_TweenLookAt_Finished_40);
   }
   
   /// <summary>
   /// Each behavior handler records the sender's GameObject and forwards to its relay. Of these
   /// relays, only the message-on one starts any step.
   /// </summary>
   void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 =
         e.GameObject;
      Relay_OnMessageOn_1(  );
   }
   
   void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 =
         e.GameObject;
      Relay_OnMessageOff_1(  );
   }
   
   void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 =
         e.GameObject;
      Relay_OnMessageToggle_1(  );
   }
   
   void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 =
         e.GameObject;
      Relay_OnMessageOneShot_1(  );
   }
   
   void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 =
         e.GameObject;
      Relay_OnTriggerEnter_1(  );
   }
   
   void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 =
         e.GameObject;
      Relay_OnTriggerLeave_1(  );
   }
   
   void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 =
         e.GameObject;
      Relay_OnEnable_1(  );
   }
   
   void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 =
         e.GameObject;
      Relay_OnDisable_1(  );
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_3();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_4(object o, System.EventArgs e)
   {
      Relay_OnOut_4();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_4(object o, System.EventArgs e)
   {
      Relay_OffOut_4();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_4(object o, System.EventArgs e)
   {
      Relay_ToggleOut_4();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_6();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_7();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_8();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_16(object o, System.EventArgs e)
   {
      Relay_OnOut_16();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_16(object o, System.EventArgs e)
   {
      Relay_OffOut_16();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_16(object o, System.EventArgs e)
   {
      Relay_ToggleOut_16();
   }
   
   void uScriptAct_Cutscene_FinishedPlaying_19(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_19();
   }
   
   void uScriptAct_ScriptMove_FinishedOut_24(object o, System.EventArgs e)
   {
      Relay_FinishedOut_24();
   }
   
   void uScriptAct_ScriptMove_FinishedOut_30(object o, System.EventArgs e)
   {
      Relay_FinishedOut_30();
   }
   
   void uScriptAct_PlayAnimationCrossFading_Finished_37(object o, System.EventArgs e)
   {
      Relay_Finished_37();
   }
   
   void uScriptAct_PlayAnimationCrossFading_PlayNext_37(object o, System.EventArgs e)
   {
      Relay_PlayNext_37();
   }
   
   void uScriptAct_TweenLookAt_Finished_40(object o, System.EventArgs e)
   {
      Relay_Finished_40();
   }
   
   /// <summary>
   /// Marks ZER02_P_Obj3 Finished with the first-helper flag false. It is reached only at the end
   /// of the weapon switch, and on Out it moves on to the ZER02_P_Obj4 update.
   /// </summary>
   void Relay_In_0()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
      if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out == true )
      {
         Relay_In_9();
      }
   }
   
   /// <summary>
   /// Entry point of the whole scene. A message-on from the owner's behavior component starts the
   /// LayDown cutscene, and every other branch descends from that call.
   /// </summary>
   void Relay_OnMessageOn_1()
   {
      Relay_Activate_19();
   }
   
   void Relay_OnMessageOff_1()
   {
   }
   
   void Relay_OnMessageToggle_1()
   {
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
   /// When the first line ends, the second line starts, keeping the dialogue strictly one line
   /// after another.
   /// </summary>
   void Relay_FinishedPlaying_3()
   {
      Relay_In_5();
   }
   
   /// <summary>
   /// Starts ZER02_005.S from a null play-from object. It is called in the same step as the 2-unit
   /// wait, so dialogue and the zombie branch run side by side from here.
   /// </summary>
   void Relay_In_3()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
   }
   
   void Relay_OnOut_4()
   {
   }
   
   void Relay_OffOut_4()
   {
   }
   
   void Relay_ToggleOut_4()
   {
   }
   
   /// <summary>
   /// Each toggle input rebuilds a one-element target array from owner_Connection_2 before calling
   /// the node. This keeps the target in step with the object that raised the start event.
   /// </summary>
   void Relay_TurnOn_4()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.Add( owner_Connection_2 );
         logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
   }
   
   /// <summary>
   /// Final step of the escape branch. It switches the owner object off with DeactivateChildren
   /// true, and is reached only when the ZER02_P_Obj4 update reports Out.
   /// </summary>
   void Relay_TurnOff_4()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.Add( owner_Connection_2 );
         logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
   }
   
   void Relay_Toggle_4()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.Add( owner_Connection_2 );
         logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
   }
   
   /// <summary>
   /// The third line starts only after the second reports FinishedPlaying.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_In_6();
   }
   
   void Relay_In_5()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
   }
   
   /// <summary>
   /// The fourth line, ZER02_005, starts only after the third reports FinishedPlaying.
   /// </summary>
   void Relay_FinishedPlaying_6()
   {
      Relay_In_7();
   }
   
   void Relay_In_6()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
   }
   
   /// <summary>
   /// The position read and the Spawner move run before the last line is started. The Spawner has
   /// already been moved when ZER02_009.S begins, provided the position read reports Out.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      Relay_In_15();
      Relay_In_8();
   }
   
   /// <summary>
   /// Plays ZER02_005. Its FinishedPlaying event triggers both the Spawner move and the final line.
   /// </summary>
   void Relay_In_7()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
   }
   
   /// <summary>
   /// End of the dialogue branch: no step follows the last line.
   /// </summary>
   void Relay_FinishedPlaying_8()
   {
   }
   
   /// <summary>
   /// Last speech line, ZER02_009.S, started right after the Spawner has been placed.
   /// </summary>
   void Relay_In_8()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
   }
   
   /// <summary>
   /// Moves ZER02_P_Obj4 to InProgress with the first-helper flag true. On Out it turns the owner
   /// object off, after every objective change has been made.
   /// </summary>
   void Relay_In_9()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.In(logic_uScriptAct_UpdateObjective_inObjectiveID_9, logic_uScriptAct_UpdateObjective_inState_9, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_9);
      if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.Out == true )
      {
         Relay_TurnOff_4();
      }
   }
   
   /// <summary>
   /// Moves Spawner to the position stored in local_14. It is called only from Relay_In_15, after
   /// that method has copied the fresh position. Calling it on its own would reuse the last stored
   /// position, or (0,0,0) if no read has happened yet.
   /// </summary>
   void Relay_In_12()
   {
      {
         if ( Spawner_previous != Spawner ||
            !m_RegisteredForEvents )
         {
            Spawner_previous = Spawner;
         }
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.Add( Spawner );
         logic_uScriptAct_SetGameObjectPosition_Target_12 = list.ToArray();
      }
      // The position is copied from local_14 on every call, so it always reflects the latest read
      // from Trigger_Position_Object.
      logic_uScriptAct_SetGameObjectPosition_Position_12 = local_14_UnityEngine_Vector3;
      logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_12.In(logic_uScriptAct_SetGameObjectPosition_Target_12, logic_uScriptAct_SetGameObjectPosition_Position_12, logic_uScriptAct_SetGameObjectPosition_AsOffset_12);
   }
   
   /// <summary>
   /// Reads the transform data of Trigger_Position_Object with GetLocal false and keeps only the
   /// position. On Out it moves the Spawner there.
   /// </summary>
   void Relay_In_15()
   {
      if ( Trigger_Position_Object_previous != Trigger_Position_Object ||
         !m_RegisteredForEvents )
      {
         Trigger_Position_Object_previous = Trigger_Position_Object;
      }
      logic_uScriptAct_GetPositionAndRotation_Target_15 = Trigger_Position_Object;
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_15.In(logic_uScriptAct_GetPositionAndRotation_Target_15, logic_uScriptAct_GetPositionAndRotation_GetLocal_15, out logic_uScriptAct_GetPositionAndRotation_Position_15, out logic_uScriptAct_GetPositionAndRotation_Rotation_15, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_15, out logic_uScriptAct_GetPositionAndRotation_Forward_15, out logic_uScriptAct_GetPositionAndRotation_Up_15, out logic_uScriptAct_GetPositionAndRotation_Right_15);
      // Copied before the Out check so that Relay_In_12, reached from inside that check, sees the
      // value from this read.
      local_14_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_15;
      if ( logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_15.Out == true )
      {
         Relay_In_12();
      }
   }
   
   void Relay_OnOut_16()
   {
   }
   
   void Relay_OffOut_16()
   {
   }
   
   void Relay_ToggleOut_16()
   {
   }
   
   /// <summary>
   /// Switches TurnOnEscape on with DeactivateChildren true. It is reached from the despawn step
   /// once the cutscene has finished.
   /// </summary>
   void Relay_TurnOn_16()
   {
      {
         if ( TurnOnEscape_previous != TurnOnEscape ||
            !m_RegisteredForEvents )
         {
            TurnOnEscape_previous = TurnOnEscape;
         }
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.Add( TurnOnEscape );
         logic_uScriptAct_ToggleGameObject_Target_16 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOn(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
      // On Out the weapon switch starts. The other two toggle inputs below lead to the same next
      // step.
      if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Out == true )
      {
         Relay_Activate_33();
      }
   }
   
   void Relay_TurnOff_16()
   {
      {
         if ( TurnOnEscape_previous != TurnOnEscape ||
            !m_RegisteredForEvents )
         {
            TurnOnEscape_previous = TurnOnEscape;
         }
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.Add( TurnOnEscape );
         logic_uScriptAct_ToggleGameObject_Target_16 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOff(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
      if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Out == true )
      {
         Relay_Activate_33();
      }
   }
   
   void Relay_Toggle_16()
   {
      {
         if ( TurnOnEscape_previous != TurnOnEscape ||
            !m_RegisteredForEvents )
         {
            TurnOnEscape_previous = TurnOnEscape;
         }
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.Add( TurnOnEscape );
         logic_uScriptAct_ToggleGameObject_Target_16 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Toggle(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
      if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Out == true )
      {
         Relay_Activate_33();
      }
   }
   
   /// <summary>
   /// When the LayDown cutscene finishes, the escape branch starts with the despawn, and the look
   /// tween starts next in the same call. Nothing here waits for the dialogue or zombie branches.
   /// </summary>
   void Relay_FinishedPlaying_19()
   {
      Relay_Despawn_28();
      Relay_In_40();
   }
   
   /// <summary>
   /// The clip is reloaded from LayDown before activation. If the cutscene reports Out at once, the
   /// 1-unit wait before dialogue begins right away, while the cutscene's own FinishedPlaying event
   /// later drives the escape branch.
   /// </summary>
   void Relay_Activate_19()
   {
      logic_uScriptAct_Cutscene_AnimationClip_19 = LayDown;
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_19.Activate(logic_uScriptAct_Cutscene_AnimationClip_19);
      if ( logic_uScriptAct_Cutscene_uScriptAct_Cutscene_19.Out == true )
      {
         Relay_In_20();
      }
   }
   
   void Relay_Deactivate_19()
   {
      logic_uScriptAct_Cutscene_AnimationClip_19 = LayDown;
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_19.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_19);
      if ( logic_uScriptAct_Cutscene_uScriptAct_Cutscene_19.Out == true )
      {
         Relay_In_20();
      }
   }
   
   /// <summary>
   /// Starts the delay node and then marks it for polling, so Update calls Relay_DrivenDelay_20
   /// every frame. If AfterDelay already reads true right after In, the first speech line and the
   /// 2-unit wait also start within this call.
   /// </summary>
   void Relay_In_20()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_20.In(logic_uScriptAct_Delay_Duration_20);
      logic_uScriptAct_Delay_DrivenDelay_20 = true;
      if ( logic_uScriptAct_Delay_uScriptAct_Delay_20.AfterDelay == true )
      {
         Relay_In_3();
         Relay_In_34();
      }
   }
   
   /// <summary>
   /// Polled from Update while the flag is true. The node's DrivenDelay result becomes the new
   /// flag, so polling ends on the first false. The next steps run only on a frame where
   /// DrivenDelay returns true and AfterDelay is set.
   /// </summary>
   void Relay_DrivenDelay_20()
   {
      logic_uScriptAct_Delay_DrivenDelay_20 = logic_uScriptAct_Delay_uScriptAct_Delay_20.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_20 &&
         logic_uScriptAct_Delay_uScriptAct_Delay_20.AfterDelay )
      {
         Relay_In_3();
         Relay_In_34();
      }
   }
   
   /// <summary>
   /// Takes Emitter's first spawn as the zombie for every later step of this branch. On Out it
   /// resolves the animation object that the talk clip will play on.
   /// </summary>
   void Relay_Get_21()
   {
      {
         if ( Emitter_previous != Emitter ||
            !m_RegisteredForEvents )
         {
            Emitter_previous = Emitter;
         }
         logic_uScriptAct_GetFromEmitter_Emitter_21 = Emitter;
      }
      logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_21.Get(logic_uScriptAct_GetFromEmitter_Emitter_21, out logic_uScriptAct_GetFromEmitter_FirstSpawned_21, out logic_uScriptAct_GetFromEmitter_AllSpawned_21);
      // Stored before the Out check so that Relay_Get_38, called inside it, reads this zombie and
      // not an earlier one.
      local_Zenlalio_UnityEngine_GameObject = logic_uScriptAct_GetFromEmitter_FirstSpawned_21;
      if ( local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject ||
         !m_RegisteredForEvents )
      {
         local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
      }
      
      if ( logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_21.Out == true )
      {
         Relay_Get_38();
      }
   }
   
   /// <summary>
   /// The talk animation starts once the zombie reaches Target1.
   /// </summary>
   void Relay_FinishedOut_24()
   {
      Relay_In_37();
   }
   
   /// <summary>
   /// First walk of the zombie, to Target1, started after the 2-unit wait that follows the
   /// animation-object lookup.
   /// </summary>
   void Relay_Move_24()
   {
      if ( local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject ||
         !m_RegisteredForEvents )
      {
         local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
      }
      logic_uScriptAct_ScriptMove_Zombie_24 = local_Zenlalio_UnityEngine_GameObject;
      logic_uScriptAct_ScriptMove_Target_24 = Target1;
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_24.Move(logic_uScriptAct_ScriptMove_Zombie_24, logic_uScriptAct_ScriptMove_Target_24);
   }
   
   /// <summary>
   /// Same start-then-poll pattern as Relay_In_20. When the wait completes, the zombie starts
   /// walking to Target1.
   /// </summary>
   void Relay_In_26()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_26.In(logic_uScriptAct_Delay_Duration_26);
      logic_uScriptAct_Delay_DrivenDelay_26 = true;
      if ( logic_uScriptAct_Delay_uScriptAct_Delay_26.AfterDelay == true )
      {
         Relay_Move_24();
      }
   }
   
   /// <summary>
   /// Polled from Update, with DrivenDelay deciding whether polling goes on. The first walk starts
   /// only when DrivenDelay returns true and AfterDelay is set.
   /// </summary>
   void Relay_DrivenDelay_26()
   {
      logic_uScriptAct_Delay_DrivenDelay_26 = logic_uScriptAct_Delay_uScriptAct_Delay_26.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_26 &&
         logic_uScriptAct_Delay_uScriptAct_Delay_26.AfterDelay )
      {
         Relay_Move_24();
      }
   }
   
   /// <summary>
   /// Despawns through Emitter, the same emitter that supplied the talking zombie. On Out it
   /// switches TurnOnEscape on.
   /// </summary>
   void Relay_Despawn_28()
   {
      {
         if ( Emitter_previous != Emitter ||
            !m_RegisteredForEvents )
         {
            Emitter_previous = Emitter;
         }
         logic_uScriptAct_Despawn_Emitter_28 = Emitter;
      }
      logic_uScriptAct_Despawn_uScriptAct_Despawn_28.Despawn(logic_uScriptAct_Despawn_Emitter_28);
      if ( logic_uScriptAct_Despawn_uScriptAct_Despawn_28.Out == true )
      {
         Relay_TurnOn_16();
      }
   }
   
   /// <summary>
   /// The zombie branch ends when the walk to Target3 finishes.
   /// </summary>
   void Relay_FinishedOut_30()
   {
   }
   
   /// <summary>
   /// Second walk of the same zombie object, to Target3, started when the talk animation reports
   /// Finished.
   /// </summary>
   void Relay_Move_30()
   {
      if ( local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject ||
         !m_RegisteredForEvents )
      {
         local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
      }
      logic_uScriptAct_ScriptMove_Zombie_30 = local_Zenlalio_UnityEngine_GameObject;
      logic_uScriptAct_ScriptMove_Target_30 = Target3;
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_30.Move(logic_uScriptAct_ScriptMove_Zombie_30, logic_uScriptAct_ScriptMove_Target_30);
   }
   
   /// <summary>
   /// Activates the Paralyzer with ActivateOnly false. On Out it deactivates Hands, so the
   /// Paralyzer is activated before Hands is deactivated.
   /// </summary>
   void Relay_Activate_33()
   {
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_33.Activate(logic_uScriptAct_ActivateWeapon_ID_33, logic_uScriptAct_ActivateWeapon_ActivateOnly_33);
      if ( logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_33.Out == true )
      {
         Relay_Deactivate_35();
      }
   }
   
   void Relay_Deactivate_33()
   {
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_33.Deactivate(logic_uScriptAct_ActivateWeapon_ID_33, logic_uScriptAct_ActivateWeapon_ActivateOnly_33);
      if ( logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_33.Out == true )
      {
         Relay_Deactivate_35();
      }
   }
   
   /// <summary>
   /// Same start-then-poll pattern as Relay_In_20. When the wait completes, the zombie is fetched
   /// from Emitter.
   /// </summary>
   void Relay_In_34()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_34.In(logic_uScriptAct_Delay_Duration_34);
      logic_uScriptAct_Delay_DrivenDelay_34 = true;
      if ( logic_uScriptAct_Delay_uScriptAct_Delay_34.AfterDelay == true )
      {
         Relay_Get_21();
      }
   }
   
   /// <summary>
   /// Polled from Update. The emitter fetch runs only on a frame where DrivenDelay returns true and
   /// AfterDelay is set.
   /// </summary>
   void Relay_DrivenDelay_34()
   {
      logic_uScriptAct_Delay_DrivenDelay_34 = logic_uScriptAct_Delay_uScriptAct_Delay_34.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_34 &&
         logic_uScriptAct_Delay_uScriptAct_Delay_34.AfterDelay )
      {
         Relay_Get_21();
      }
   }
   
   void Relay_Activate_35()
   {
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_35.Activate(logic_uScriptAct_ActivateWeapon_ID_35, logic_uScriptAct_ActivateWeapon_ActivateOnly_35);
      if ( logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_35.Out == true )
      {
         Relay_In_0();
      }
   }
   
   /// <summary>
   /// Deactivates Hands after the Paralyzer has been activated. On Out it marks ZER02_P_Obj3
   /// Finished, which leads on through the second objective to turning off the owner.
   /// </summary>
   void Relay_Deactivate_35()
   {
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_35.Deactivate(logic_uScriptAct_ActivateWeapon_ID_35, logic_uScriptAct_ActivateWeapon_ActivateOnly_35);
      if ( logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_35.Out == true )
      {
         Relay_In_0();
      }
   }
   
   /// <summary>
   /// When the talk clip finishes, the zombie walks on to Target3.
   /// </summary>
   void Relay_Finished_37()
   {
      Relay_Move_30();
   }
   
   void Relay_PlayNext_37()
   {
   }
   
   /// <summary>
   /// Cross-fades sp_Talk on the zombie's animation object, which is set by Relay_Get_38 before
   /// this runs. If that lookup produced null, the target array still holds one null entry. The
   /// node is ticked from Update, and its Finished event starts the walk to Target3.
   /// </summary>
   void Relay_In_37()
   {
      {
         if ( local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject ||
            !m_RegisteredForEvents )
         {
            local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
         }
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.Add( local_AnimObject_UnityEngine_GameObject );
         logic_uScriptAct_PlayAnimationCrossFading_Target_37 = list.ToArray();
      }
      logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.In(logic_uScriptAct_PlayAnimationCrossFading_Target_37, logic_uScriptAct_PlayAnimationCrossFading_Animation_37, logic_uScriptAct_PlayAnimationCrossFading_SpeedFactor_37, logic_uScriptAct_PlayAnimationCrossFading_FadeLength_37, logic_uScriptAct_PlayAnimationCrossFading_PlayNextTime_37, logic_uScriptAct_PlayAnimationCrossFading_AnimWrapMode_37, logic_uScriptAct_PlayAnimationCrossFading_StopOtherAnimations_37, logic_uScriptAct_PlayAnimationCrossFading_Layer_37);
   }
   
   /// <summary>
   /// Looks up the animation object of the zombie found by Relay_Get_21 and stores it for the talk
   /// clip. On Out it starts the 2-unit wait before the first walk.
   /// </summary>
   void Relay_Get_38()
   {
      {
         if ( local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject ||
            !m_RegisteredForEvents )
         {
            local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
         }
         logic_uScriptAct_GetAnimObject_Zombie_38 = local_Zenlalio_UnityEngine_GameObject;
      }
      logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_38.Get(logic_uScriptAct_GetAnimObject_Zombie_38, out logic_uScriptAct_GetAnimObject_AnimationGameObject_38);
      // Stored before the Out check, so the animation object is already set by the time the talk
      // clip is played.
      local_AnimObject_UnityEngine_GameObject = logic_uScriptAct_GetAnimObject_AnimationGameObject_38;
      if ( local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject ||
         !m_RegisteredForEvents )
      {
         local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
      }
      
      if ( logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_38.Out == true )
      {
         Relay_In_26();
      }
   }
   
   /// <summary>
   /// Nothing follows the look tween.
   /// </summary>
   void Relay_Finished_40()
   {
   }
   
   /// <summary>
   /// Tweens toward the current Look object with time 0. It is started by the cutscene's
   /// FinishedPlaying event, right after the despawn step, and is ticked from Update.
   /// </summary>
   void Relay_In_40()
   {
      if ( Look_previous != Look ||
         !m_RegisteredForEvents )
      {
         Look_previous = Look;
      }
      logic_uScriptAct_TweenLookAt_Focus_40 = Look;
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_40.In(logic_uScriptAct_TweenLookAt_Focus_40, logic_uScriptAct_TweenLookAt_time_40);
   }
   
}
