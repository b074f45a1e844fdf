/*
 * Runs a one-time elevator sequence and an entry trigger as a uScript graph on a Unity object. A
 * toggle message from Lift gets through only while the local used-flag is false. It then sends a
 * disable event to Main_Lift, plays Sound on SoundEmitter, finishes objective AW04_P_Obj2, and
 * waits through a delay that Update advances each frame. After that it plays two speech lines one
 * after the other, starts AW04_P_Obj3 and turns on TurnOnButton. A trigger-enter on the owning
 * object plays a speech line, finishes AW04_P_Obj1 and sets AW04_P_Obj2 to in progress. Unity's
 * Awake, OnEnable, Start, Update, OnDisable and OnDestroy wire the node callbacks, attach and
 * detach uScript_BehaviorCustom listeners, and drive the sound node and the delay, with
 * m_RegisteredForEvents telling the hook methods whether listeners must be attached again.
 */
using System;
using System.Collections.Generic;


/// <summary>
/// Marks the graph class as serializable and gives it the display name and node path held by the
/// uScript attributes below.
/// </summary>
[Serializable]
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]

public class Script_AW04_02_Elevator : uScriptLogic
{
   /// <summary>
   /// Object this graph runs on, stored by SetParent; SyncUnityHooks copies it into
   /// owner_Connection_16, whose trigger events start the entry path.
   /// </summary>
   UnityEngine.GameObject parentGameObject;
   uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until OnEnable or Start has attached listeners, and set back to false by OnDisable.
   /// While it is false, each hook method and each *_previous check treats its reference as changed
   /// and redoes its work.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   
   /// <summary>
   /// Object whose uScript_BehaviorCustom toggle message starts the lift chain; its listeners
   /// follow the reference when the hook methods see it change.
   /// </summary>
   public UnityEngine.GameObject Lift;
   /// <summary>
   /// Last Lift the listeners were attached to, kept so the hook methods can detach from it before
   /// subscribing to a new Lift.
   /// </summary>
   private UnityEngine.GameObject Lift_previous;
   /// <summary>
   /// Latch for the lift chain: while false, the next toggle message passes the compare, and
   /// Relay_True_7 stores true at once. Example: the first toggle reads false, goes on and sets
   /// true; a second toggle reads true and ends at Relay_In_6.
   /// </summary>
   private bool local_lift_used_System_Boolean;
   /// <summary>
   /// Receiver of the behavior event; each Relay_SendMessage method puts the current value into a
   /// new one-element array.
   /// </summary>
   public UnityEngine.GameObject Main_Lift;
   private UnityEngine.GameObject Main_Lift_previous;
   /// <summary>
   /// Clip that Relay_Play_12, Relay_UpdateVolume_12 and Relay_Stop_12 copy into the sound node's
   /// input just before calling it.
   /// </summary>
   public UnityEngine.AudioClip Sound;
   /// <summary>
   /// Object the sound node plays on; like Main_Lift it is wrapped into a new one-element array on
   /// each call.
   /// </summary>
   public UnityEngine.GameObject SoundEmitter;
   private UnityEngine.GameObject SoundEmitter_previous;
   /// <summary>
   /// Object that Relay_TurnOn_39 switches on once the second lift speech has finished.
   /// </summary>
   public UnityEngine.GameObject TurnOnButton;
   private UnityEngine.GameObject TurnOnButton_previous;
   /// <summary>
   /// Holds parentGameObject once SyncUnityHooks has run. Because it starts as null, the first
   /// SyncUnityHooks pass binds it and attaches the trigger listeners.
   /// </summary>
   UnityEngine.GameObject owner_Connection_16 = null;
   /// <summary>
   /// Input and output slots of the logic nodes, kept as fields so every Relay method hands the
   /// same storage to its node; the trailing number links a slot to its node field.
   /// </summary>
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_1 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_1 = (float)0;
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float)0;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4 = (bool)false;
   System.Boolean logic_uScriptCon_CompareBool_Bool_6 = (bool)false;
   System.Boolean logic_uScriptAct_SetBool_Target_7 = (bool)false;
   /// <summary>
   /// True while the delay node is counting; Update calls Relay_DrivenDelay_10 only while this is
   /// set.
   /// </summary>
   System.Boolean logic_uScriptAct_Delay_DrivenDelay_10 = false;
   UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_12 = default(UnityEngine.AudioClip);
   System.Boolean logic_uScriptAct_PlaySound_loop_12 = (bool)false;
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_15 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_15 = (float)0;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_18 = (bool)false;
   
   /// <summary>
   /// Trigger count written onto the Lift's uScript_BehaviorCustom each time its listeners are
   /// attached; it keeps its initial value in the shown code.
   /// </summary>
   System.Int32 event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// Object carried by the most recent Lift event, stored by each Lift handler before its relay
   /// runs.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
   /// <summary>
   /// Trigger count and last sender for the owner object, used the same way as the Lift pair above.
   /// </summary>
   System.Int32 event_UnityEngine_GameObject_TimesToTrigger_14 = (int)0;
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_14 = default(UnityEngine.GameObject);
   //pointer to script instanced logic node
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech ID for node 1, which plays once the delay ends; the ID in the next node follows when
   /// this one reports it has finished.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_1 = "AWA04_002";
   System.Boolean logic_uScriptAct_PlaySpeech_Out_1 = true;
   //pointer to script instanced logic node
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech ID for node 3, started from Relay_FinishedPlaying_1.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = "AWA04_003.W";
   System.Boolean logic_uScriptAct_PlaySpeech_Out_3 = true;
   //pointer to script instanced logic node
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Node 4 sets AW04_P_Obj2 to Finished as soon as the lift sound has started.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_4 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.AW04_P_Obj2;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_4 = (ObjectiveManager.ObjectiveState)ObjectiveManager.ObjectiveState.Finished;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_4 = true;
   //pointer to script instanced logic node
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6 = new uScriptCon_CompareBool( );
   System.Boolean logic_uScriptCon_CompareBool_True_6 = true;
   System.Boolean logic_uScriptCon_CompareBool_False_6 = true;
   //pointer to script instanced logic node
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_7 = new uScriptAct_SetBool( );
   System.Boolean logic_uScriptAct_SetBool_Out_7 = true;
   System.Boolean logic_uScriptAct_SetBool_SetTrue_7 = true;
   System.Boolean logic_uScriptAct_SetBool_SetFalse_7 = true;
   //pointer to script instanced logic node
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Target array for the behavior-event node, replaced before every send. inToChildren is passed
   /// as true with it.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 = (bool)true;
   System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_8 = true;
   //pointer to script instanced logic node
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_10 = new uScriptAct_Delay( );
   /// <summary>
   /// Duration of 1 handed to the delay node on each Relay_In_10; Update then advances the wait
   /// through Relay_DrivenDelay_10.
   /// </summary>
   System.Single logic_uScriptAct_Delay_Duration_10 = (float)1;
   System.Boolean logic_uScriptAct_Delay_Immediate_10 = true;
   System.Boolean logic_uScriptAct_Delay_AfterDelay_10 = true;
   //pointer to script instanced logic node
   uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12 = new uScriptAct_PlaySound( );
   /// <summary>
   /// Rebuilt from SoundEmitter on each call; with volume 1 and loop false, each Relay_Play_12
   /// plays the clip once at full value.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_12 = new UnityEngine.GameObject[] {};
   System.Single logic_uScriptAct_PlaySound_volume_12 = (float)1;
   System.Boolean logic_uScriptAct_PlaySound_Out_12 = true;
   //pointer to script instanced logic node
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech ID played when something enters the owner's trigger.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_15 = "AWA04_002.W";
   System.Boolean logic_uScriptAct_PlaySpeech_Out_15 = true;
   //pointer to script instanced logic node
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_17 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Node 17 sets AW04_P_Obj2 to InProgress with inActivateFirstHelper true; it runs only after
   /// node 18 reports Out.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_17 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.AW04_P_Obj2;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_17 = (ObjectiveManager.ObjectiveState)ObjectiveManager.ObjectiveState.InProgress;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_17 = (bool)true;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_17 = true;
   //pointer to script instanced logic node
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_18 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Node 18 sets AW04_P_Obj1 to Finished on trigger entry.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_18 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.AW04_P_Obj1;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_18 = (ObjectiveManager.ObjectiveState)ObjectiveManager.ObjectiveState.Finished;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_18 = true;
   //pointer to script instanced logic node
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_19 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Node 19 sets AW04_P_Obj3 to InProgress with inActivateFirstHelper true, once the second lift
   /// speech has finished.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_19 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.AW04_P_Obj3;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_19 = (ObjectiveManager.ObjectiveState)ObjectiveManager.ObjectiveState.InProgress;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_19 = (bool)true;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_19 = true;
   //pointer to script instanced logic node
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// TurnOnButton is wrapped into this array before each toggle call, and DeactivateChildren is
   /// passed as true.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_39 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_39 = (bool)true;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_39 = true;
   
   
   /// <summary>
   /// Start calls this. It attaches the eight Lift listeners when the Lift reference changed or
   /// nothing is registered, records the other *_previous references, and then binds
   /// owner_Connection_16 to parentGameObject and attaches the owner's eight listeners.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      // Detaching from the old Lift before subscribing to the new one keeps a handler from being
      // attached to two objects after the reference changes.
      if ( Lift_previous != Lift || m_RegisteredForEvents == false )
      {
         if ( null != Lift_previous )
         {
            uScript_BehaviorCustom component = Lift_previous.GetComponent<uScript_BehaviorCustom>();
            if ( null != Lift_previous.GetComponent<uScript_BehaviorCustom>() )
            {
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnMessageOn -= Instance_OnMessageOn_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnMessageOff -= Instance_OnMessageOff_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnMessageToggle -= Instance_OnMessageToggle_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnMessageOneShot -= Instance_OnMessageOneShot_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnTriggerEnter -= Instance_OnTriggerEnter_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnTriggerLeave -= Instance_OnTriggerLeave_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnEnable -= Instance_OnEnable_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnDisable -= Instance_OnDisable_0;
            }
         }
         // Stored before subscribing, so the next comparison sees this Lift as current even when
         // it is null.
         Lift_previous = Lift;
         if ( null != Lift )
         {
            uScript_BehaviorCustom uScript_BehaviorCustomTempLink;
            // The component is added when it is missing so the subscriptions below have a source;
            // Unity's null test also treats a destroyed component as missing.
            if ( null == Lift.GetComponent<uScript_BehaviorCustom>() )
            {
               uScript_BehaviorCustomTempLink = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != Lift.GetComponent<uScript_BehaviorCustom>() )
            {
               // TimesToTrigger is set before the handlers are attached, using the count held for
               // the Lift.
               Lift.GetComponent<uScript_BehaviorCustom>().TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;// custom var
            }
            
            
            uScript_BehaviorCustom uScript_BehaviorCustomTempLink_2;
            if ( null == Lift.GetComponent<uScript_BehaviorCustom>() )
            {
               uScript_BehaviorCustomTempLink_2 = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != Lift.GetComponent<uScript_BehaviorCustom>() )
            {
               Lift.GetComponent<uScript_BehaviorCustom>().OnMessageOn += Instance_OnMessageOn_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnMessageOff += Instance_OnMessageOff_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnMessageToggle += Instance_OnMessageToggle_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnMessageOneShot += Instance_OnMessageOneShot_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnTriggerEnter += Instance_OnTriggerEnter_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnTriggerLeave += Instance_OnTriggerLeave_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnEnable += Instance_OnEnable_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnDisable += Instance_OnDisable_0;
            }
         }
      }
      // These three references are only recorded here; each relay reads the public field itself
      // when it builds its target array.
      if ( Main_Lift_previous != Main_Lift || m_RegisteredForEvents == false )
      {
         Main_Lift_previous = Main_Lift;
      }
      if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false )
      {
         SoundEmitter_previous = SoundEmitter;
      }
      if ( TurnOnButton_previous != TurnOnButton || m_RegisteredForEvents == false )
      {
         TurnOnButton_previous = TurnOnButton;
      }
      // Owner binding runs the first time, or whenever owner_Connection_16 is still null. It takes
      // parentGameObject as it is at that moment and does not detach from an earlier owner.
      if ( null == owner_Connection_16 || m_RegisteredForEvents == false )
      {
         owner_Connection_16 = this.parentGameObject;
         if ( null != owner_Connection_16 )
         {
            uScript_BehaviorCustom uScript_BehaviorCustomTempLink_3;
            if ( null == owner_Connection_16.GetComponent<uScript_BehaviorCustom>() )
            {
               uScript_BehaviorCustomTempLink_3 = owner_Connection_16.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != owner_Connection_16.GetComponent<uScript_BehaviorCustom>() )
            {
               owner_Connection_16.GetComponent<uScript_BehaviorCustom>().TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_14;// custom var
            }
            
            
            uScript_BehaviorCustom uScript_BehaviorCustomTempLink_4;
            if ( null == owner_Connection_16.GetComponent<uScript_BehaviorCustom>() )
            {
               uScript_BehaviorCustomTempLink_4 = owner_Connection_16.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != owner_Connection_16.GetComponent<uScript_BehaviorCustom>() )
            {
               owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageOn += Instance_OnMessageOn_14;
               owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageOff += Instance_OnMessageOff_14;
               owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageToggle += Instance_OnMessageToggle_14;
               owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageOneShot += Instance_OnMessageOneShot_14;
               owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnTriggerEnter += Instance_OnTriggerEnter_14;
               owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnTriggerLeave += Instance_OnTriggerLeave_14;
               owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnEnable += Instance_OnEnable_14;
               owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnDisable += Instance_OnDisable_14;
            }
         }
      }
   }
   
   /// <summary>
   /// OnEnable calls this. The Lift is handled the same way as in SyncUnityHooks, but owner
   /// listeners are attached only while the graph is unregistered and owner_Connection_16 is
   /// already set. On the first enable that field is still null, so Start attaches them; after an
   /// OnDisable this branch restores them.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ( Lift_previous != Lift || m_RegisteredForEvents == false )
      {
         // After OnDisable this is the same Lift that UnregisterEventListeners already detached,
         // and the subscriptions come back right below.
         if ( null != Lift_previous )
         {
            uScript_BehaviorCustom component = Lift_previous.GetComponent<uScript_BehaviorCustom>();
            if ( null != Lift_previous.GetComponent<uScript_BehaviorCustom>() )
            {
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnMessageOn -= Instance_OnMessageOn_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnMessageOff -= Instance_OnMessageOff_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnMessageToggle -= Instance_OnMessageToggle_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnMessageOneShot -= Instance_OnMessageOneShot_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnTriggerEnter -= Instance_OnTriggerEnter_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnTriggerLeave -= Instance_OnTriggerLeave_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnEnable -= Instance_OnEnable_0;
               Lift_previous.GetComponent<uScript_BehaviorCustom>().OnDisable -= Instance_OnDisable_0;
            }
         }
         Lift_previous = Lift;
         if ( null != Lift )
         {
            uScript_BehaviorCustom uScript_BehaviorCustomTempLink;
            if ( null == Lift.GetComponent<uScript_BehaviorCustom>() )
            {
               uScript_BehaviorCustomTempLink = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != Lift.GetComponent<uScript_BehaviorCustom>() )
            {
               Lift.GetComponent<uScript_BehaviorCustom>().TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;// custom var
            }
            
            
            uScript_BehaviorCustom uScript_BehaviorCustomTempLink_1;
            if ( null == Lift.GetComponent<uScript_BehaviorCustom>() )
            {
               uScript_BehaviorCustomTempLink_1 = Lift.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != Lift.GetComponent<uScript_BehaviorCustom>() )
            {
               Lift.GetComponent<uScript_BehaviorCustom>().OnMessageOn += Instance_OnMessageOn_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnMessageOff += Instance_OnMessageOff_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnMessageToggle += Instance_OnMessageToggle_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnMessageOneShot += Instance_OnMessageOneShot_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnTriggerEnter += Instance_OnTriggerEnter_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnTriggerLeave += Instance_OnTriggerLeave_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnEnable += Instance_OnEnable_0;
               Lift.GetComponent<uScript_BehaviorCustom>().OnDisable += Instance_OnDisable_0;
            }
         }
      }
      if ( Main_Lift_previous != Main_Lift || m_RegisteredForEvents == false )
      {
         Main_Lift_previous = Main_Lift;
      }
      if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false )
      {
         SoundEmitter_previous = SoundEmitter;
      }
      if ( TurnOnButton_previous != TurnOnButton || m_RegisteredForEvents == false )
      {
         TurnOnButton_previous = TurnOnButton;
      }
      // Needs owner_Connection_16 from an earlier SyncUnityHooks run; without it, no trigger
      // listeners are attached here.
      if ( m_RegisteredForEvents == false && null != owner_Connection_16 )
      {
         uScript_BehaviorCustom uScript_BehaviorCustomTempLink_2;
         if ( null == owner_Connection_16.GetComponent<uScript_BehaviorCustom>() )
         {
            uScript_BehaviorCustomTempLink_2 = owner_Connection_16.AddComponent<uScript_BehaviorCustom>();
         }
         if ( null != owner_Connection_16.GetComponent<uScript_BehaviorCustom>() )
         {
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_14;// custom var
         }
         
         
         uScript_BehaviorCustom uScript_BehaviorCustomTempLink_3;
         if ( null == owner_Connection_16.GetComponent<uScript_BehaviorCustom>() )
         {
            uScript_BehaviorCustomTempLink_3 = owner_Connection_16.AddComponent<uScript_BehaviorCustom>();
         }
         if ( null != owner_Connection_16.GetComponent<uScript_BehaviorCustom>() )
         {
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageOn += Instance_OnMessageOn_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageOff += Instance_OnMessageOff_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageToggle += Instance_OnMessageToggle_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageOneShot += Instance_OnMessageOneShot_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnTriggerEnter += Instance_OnTriggerEnter_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnTriggerLeave += Instance_OnTriggerLeave_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnEnable += Instance_OnEnable_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnDisable += Instance_OnDisable_14;
         }
      }
   }
   
   /// <summary>
   /// Has no body, so the calls from Update and the hook methods do nothing.
   /// </summary>
   void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// OnDisable calls this to detach every Lift and owner listener from the current objects. The
   /// references stay in place, so RegisterForUnityHooks can reattach to the same objects on the
   /// next enable.
   /// </summary>
   void UnregisterEventListeners()
   {
      if ( null != Lift )
      {
         uScript_BehaviorCustom component = Lift.GetComponent<uScript_BehaviorCustom>();
         if ( null != Lift.GetComponent<uScript_BehaviorCustom>() )
         {
            Lift.GetComponent<uScript_BehaviorCustom>().OnMessageOn -= Instance_OnMessageOn_0;
            Lift.GetComponent<uScript_BehaviorCustom>().OnMessageOff -= Instance_OnMessageOff_0;
            Lift.GetComponent<uScript_BehaviorCustom>().OnMessageToggle -= Instance_OnMessageToggle_0;
            Lift.GetComponent<uScript_BehaviorCustom>().OnMessageOneShot -= Instance_OnMessageOneShot_0;
            Lift.GetComponent<uScript_BehaviorCustom>().OnTriggerEnter -= Instance_OnTriggerEnter_0;
            Lift.GetComponent<uScript_BehaviorCustom>().OnTriggerLeave -= Instance_OnTriggerLeave_0;
            Lift.GetComponent<uScript_BehaviorCustom>().OnEnable -= Instance_OnEnable_0;
            Lift.GetComponent<uScript_BehaviorCustom>().OnDisable -= Instance_OnDisable_0;
         }
      }
      if ( null != owner_Connection_16 )
      {
         uScript_BehaviorCustom tempComponentvariable_2 = owner_Connection_16.GetComponent<uScript_BehaviorCustom>();
         if ( null != owner_Connection_16.GetComponent<uScript_BehaviorCustom>() )
         {
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageOn -= Instance_OnMessageOn_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageOff -= Instance_OnMessageOff_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageToggle -= Instance_OnMessageToggle_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnMessageOneShot -= Instance_OnMessageOneShot_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnTriggerEnter -= Instance_OnTriggerEnter_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnTriggerLeave -= Instance_OnTriggerLeave_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnEnable -= Instance_OnEnable_14;
            owner_Connection_16.GetComponent<uScript_BehaviorCustom>().OnDisable -= Instance_OnDisable_14;
         }
      }
   }
   /// <summary>
   /// Stores the owner object and passes it to each of the thirteen logic nodes; SyncUnityHooks
   /// later reads parentGameObject as the trigger source.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_7.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_10.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_17.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_18.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_19.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39.SetParent(g);}
   
   
   /// <summary>
   /// Subscribes to the completion outputs of the speech, sound and toggle nodes; OnDestroy removes
   /// these same seven handlers.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_1;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_3;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12.Finished += uScriptAct_PlaySound_Finished_12;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_15;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39.OnOut += uScriptAct_ToggleGameObject_OnOut_39;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39.OffOut += uScriptAct_ToggleGameObject_OffOut_39;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_39;
      
   }
   
   /// <summary>
   /// Unity runs Start after the first OnEnable, so with the flag already true this pass skips an
   /// unchanged Lift and mostly binds the owner's trigger listeners.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// The flag is set only after hooking, because RegisterForUnityHooks needs it false to reattach
   /// after a disable.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Clearing the flag makes the next OnEnable treat every reference as new and subscribe again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Gives the sound node a tick every frame and, while a delay is pending, advances it; the lift
   /// chain cannot reach its speeches without this polling.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12.Update();
      // Example: Relay_In_10 sets the flag with Duration 1. On each following frame
      // Relay_DrivenDelay_10 takes a new flag value from the node, and it may start the first
      // speech on a frame where the wait is over.
      if ( logic_uScriptAct_Delay_DrivenDelay_10 ) { Relay_DrivenDelay_10(); }
   }


   /// <summary>
   /// Removes the node callbacks added in Awake, so the nodes no longer call into this graph after
   /// it is destroyed.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_1;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_3;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12.Finished -= uScriptAct_PlaySound_Finished_12;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_15;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39.OnOut -= uScriptAct_ToggleGameObject_OnOut_39;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39.OffOut -= uScriptAct_ToggleGameObject_OffOut_39;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_39;
      
   }

   /// <summary>
   /// Each Lift handler stores the sender object from the event args and then calls its relay. Of
   /// the eight Lift relays, only the toggle relay starts a node.
   /// </summary>
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOn_0();
   }
   
   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOff_0();
   }
   
   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageToggle_0();
   }
   
   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOneShot_0();
   }
   
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerEnter_0();
   }
   
   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerLeave_0();
   }
   
   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnable_0();
   }
   
   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnDisable_0();
   }

   /// <summary>
   /// Owner handlers follow the same pattern; of their eight relays, only trigger-enter starts any
   /// node.
   /// </summary>
   void Instance_OnMessageOn_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
      Relay_OnMessageOn_14();
   }
   
   void Instance_OnMessageOff_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
      Relay_OnMessageOff_14();
   }
   
   void Instance_OnMessageToggle_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
      Relay_OnMessageToggle_14();
   }
   
   void Instance_OnMessageOneShot_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
      Relay_OnMessageOneShot_14();
   }
   
   void Instance_OnTriggerEnter_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
      Relay_OnTriggerEnter_14();
   }
   
   void Instance_OnTriggerLeave_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
      Relay_OnTriggerLeave_14();
   }
   
   void Instance_OnEnable_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
      Relay_OnEnable_14();
   }
   
   void Instance_OnDisable_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
      Relay_OnDisable_14();
   }

   /// <summary>
   /// Node completion callbacks forwarded to relays. FinishedPlaying_1 leads to the second speech
   /// and FinishedPlaying_3 to the objective and the button; the others end in empty relays.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_1(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_1();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_3();
   }

   void uScriptAct_PlaySound_Finished_12(object o, System.EventArgs e)
   {
      Relay_Finished_12();
   }

   void uScriptAct_PlaySpeech_FinishedPlaying_15(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_15();
   }

   void uScriptAct_ToggleGameObject_OnOut_39(object o, System.EventArgs e)
   {
      Relay_OnOut_39();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_39(object o, System.EventArgs e)
   {
      Relay_OffOut_39();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_39(object o, System.EventArgs e)
   {
      Relay_ToggleOut_39();
   }

   void Relay_OnMessageOn_0()
   {
   }
   
   void Relay_OnMessageOff_0()
   {
   }
   
   /// <summary>
   /// Start of the lift chain: the compare in Relay_In_6 decides whether this toggle goes any
   /// further.
   /// </summary>
   void Relay_OnMessageToggle_0()
   {
      Relay_In_6();
   }
   
   void Relay_OnMessageOneShot_0()
   {
   }
   
   void Relay_OnTriggerEnter_0()
   {
   }
   
   void Relay_OnTriggerLeave_0()
   {
   }
   
   void Relay_OnEnable_0()
   {
   }
   
   void Relay_OnDisable_0()
   {
   }

   /// <summary>
   /// The second speech starts only after the first one reports it has finished.
   /// </summary>
   void Relay_FinishedPlaying_1()
   {
      Relay_In_3();
   }
   
   /// <summary>
   /// Only starts the first speech; the chain continues in the FinishedPlaying_1 callback, not
   /// here.
   /// </summary>
   void Relay_In_1()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.In(logic_uScriptAct_PlaySpeech_inSpeechID_1, logic_uScriptAct_PlaySpeech_inPlayFrom_1, out logic_uScriptAct_PlaySpeech_SpeechDuration_1);
      
   }
   
   /// <summary>
   /// Starts AW04_P_Obj3 first and then turns on TurnOnButton, both within the same call.
   /// </summary>
   void Relay_FinishedPlaying_3()
   {
      Relay_In_19();
      Relay_TurnOn_39();
   }
   
   void Relay_In_3()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
      
   }
   
   /// <summary>
   /// Runs right after the lift sound starts; on Out it arms the delay that leads to the speeches.
   /// </summary>
   void Relay_In_4()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.In(logic_uScriptAct_UpdateObjective_inObjectiveID_4, logic_uScriptAct_UpdateObjective_inState_4, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4);
      if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.Out == true )
      {
         Relay_In_10();
      }
   }
   
   /// <summary>
   /// Copies the latch into the compare input. Only the False outlet is wired, so once the latch is
   /// true a toggle message ends here.
   /// </summary>
   void Relay_In_6()
   {
      logic_uScriptCon_CompareBool_Bool_6 = (bool)(local_lift_used_System_Boolean);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.In(logic_uScriptCon_CompareBool_Bool_6);
      if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.False == true )
      {
         Relay_True_7();
      }
   }
   
   /// <summary>
   /// Sets the latch to true before sending the event, so any toggle that arrives during the rest
   /// of the chain stops at Relay_In_6.
   /// </summary>
   void Relay_True_7()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_7.True(out logic_uScriptAct_SetBool_Target_7);
      local_lift_used_System_Boolean = (bool)(logic_uScriptAct_SetBool_Target_7);
      if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_7.Out == true )
      {
         Relay_SendMessageDisableEvent_8();
      }
   }
   
   void Relay_False_7()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_7.False(out logic_uScriptAct_SetBool_Target_7);
      local_lift_used_System_Boolean = (bool)(logic_uScriptAct_SetBool_Target_7);
      if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_7.Out == true )
      {
         Relay_SendMessageDisableEvent_8();
      }
   }
   
   /// <summary>
   /// Each send method builds a new one-element array from the current Main_Lift, so a reference
   /// changed in the inspector is used on the next call. Main_Lift_previous is recorded, but the
   /// array takes Main_Lift itself. On Out, each one moves on to Relay_Play_12.
   /// </summary>
   void Relay_SendMessageOnEvent_8()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( Main_Lift_previous != Main_Lift || m_RegisteredForEvents == false )
      {
         Main_Lift_previous = Main_Lift;
      }
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.Add(Main_Lift);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
      {
         Relay_Play_12();
      }
   }
   
   void Relay_SendMessageOffEvent_8()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( Main_Lift_previous != Main_Lift || m_RegisteredForEvents == false )
      {
         Main_Lift_previous = Main_Lift;
      }
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.Add(Main_Lift);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
      {
         Relay_Play_12();
      }
   }
   
   void Relay_SendMessageToggleEvent_8()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( Main_Lift_previous != Main_Lift || m_RegisteredForEvents == false )
      {
         Main_Lift_previous = Main_Lift;
      }
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.Add(Main_Lift);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
      {
         Relay_Play_12();
      }
   }
   
   void Relay_SendMessageOneShotEvent_8()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( Main_Lift_previous != Main_Lift || m_RegisteredForEvents == false )
      {
         Main_Lift_previous = Main_Lift;
      }
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.Add(Main_Lift);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
      {
         Relay_Play_12();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_8()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( Main_Lift_previous != Main_Lift || m_RegisteredForEvents == false )
      {
         Main_Lift_previous = Main_Lift;
      }
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.Add(Main_Lift);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
      {
         Relay_Play_12();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_8()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( Main_Lift_previous != Main_Lift || m_RegisteredForEvents == false )
      {
         Main_Lift_previous = Main_Lift;
      }
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.Add(Main_Lift);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
      {
         Relay_Play_12();
      }
   }
   
   void Relay_SendMessageEnableEvent_8()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( Main_Lift_previous != Main_Lift || m_RegisteredForEvents == false )
      {
         Main_Lift_previous = Main_Lift;
      }
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.Add(Main_Lift);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
      {
         Relay_Play_12();
      }
   }
   
   /// <summary>
   /// The send method the lift chain uses; Relay_True_7 calls it with Main_Lift as the only target.
   /// </summary>
   void Relay_SendMessageDisableEvent_8()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( Main_Lift_previous != Main_Lift || m_RegisteredForEvents == false )
      {
         Main_Lift_previous = Main_Lift;
      }
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.Add(Main_Lift);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8_listBuffer.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
      {
         Relay_Play_12();
      }
   }
   
   /// <summary>
   /// Arms the delay with Duration 1 and sets the polling flag. If AfterDelay is already true, the
   /// first speech starts at once; otherwise Update finishes the wait.
   /// </summary>
   void Relay_In_10()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_10.In(logic_uScriptAct_Delay_Duration_10);
      logic_uScriptAct_Delay_DrivenDelay_10 = true;
      if ( logic_uScriptAct_Delay_uScriptAct_Delay_10.AfterDelay == true )
      {
         Relay_In_1();
      }
   }
   
   /// <summary>
   /// Stores the node's DrivenDelay result as the new flag, so a false return stops Update from
   /// polling. The speech starts only on a call where both that result and AfterDelay are true.
   /// </summary>
   void Relay_DrivenDelay_10()
   {
      logic_uScriptAct_Delay_DrivenDelay_10 = logic_uScriptAct_Delay_uScriptAct_Delay_10.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_10 && logic_uScriptAct_Delay_uScriptAct_Delay_10.AfterDelay == true )
      {
         Relay_In_1();
      }
   }
   
   /// <summary>
   /// Sound completion ends here, because the chain has already moved on from the Out check in
   /// Relay_Play_12.
   /// </summary>
   void Relay_Finished_12()
   {
   }
   
   /// <summary>
   /// Reloads the clip and target from the public fields, plays once at volume 1, and on Out calls
   /// Relay_In_4 without waiting for the clip to end.
   /// </summary>
   void Relay_Play_12()
   {
      logic_uScriptAct_PlaySound_audioClip_12 = Sound;
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_PlaySound_target_12_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false )
      {
         SoundEmitter_previous = SoundEmitter;
      }
      logic_uScriptAct_PlaySound_target_12_listBuffer.Add(SoundEmitter);
      logic_uScriptAct_PlaySound_target_12 = logic_uScriptAct_PlaySound_target_12_listBuffer.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12.Play(logic_uScriptAct_PlaySound_audioClip_12, logic_uScriptAct_PlaySound_target_12, logic_uScriptAct_PlaySound_volume_12, logic_uScriptAct_PlaySound_loop_12);
      if ( logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12.Out == true )
      {
         Relay_In_4();
      }
   }
   
   /// <summary>
   /// UpdateVolume rebuilds the same inputs as Relay_Play_12 and also moves on to Relay_In_4 on
   /// Out.
   /// </summary>
   void Relay_UpdateVolume_12()
   {
      logic_uScriptAct_PlaySound_audioClip_12 = Sound;
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_PlaySound_target_12_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false )
      {
         SoundEmitter_previous = SoundEmitter;
      }
      logic_uScriptAct_PlaySound_target_12_listBuffer.Add(SoundEmitter);
      logic_uScriptAct_PlaySound_target_12 = logic_uScriptAct_PlaySound_target_12_listBuffer.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_12, logic_uScriptAct_PlaySound_target_12, logic_uScriptAct_PlaySound_volume_12, logic_uScriptAct_PlaySound_loop_12);
      if ( logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12.Out == true )
      {
         Relay_In_4();
      }
   }
   
   /// <summary>
   /// Stop rebuilds the same inputs as well and, on Out, also moves on to Relay_In_4.
   /// </summary>
   void Relay_Stop_12()
   {
      logic_uScriptAct_PlaySound_audioClip_12 = Sound;
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_PlaySound_target_12_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false )
      {
         SoundEmitter_previous = SoundEmitter;
      }
      logic_uScriptAct_PlaySound_target_12_listBuffer.Add(SoundEmitter);
      logic_uScriptAct_PlaySound_target_12 = logic_uScriptAct_PlaySound_target_12_listBuffer.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12.Stop(logic_uScriptAct_PlaySound_audioClip_12, logic_uScriptAct_PlaySound_target_12, logic_uScriptAct_PlaySound_volume_12, logic_uScriptAct_PlaySound_loop_12);
      if ( logic_uScriptAct_PlaySound_uScriptAct_PlaySound_12.Out == true )
      {
         Relay_In_4();
      }
   }
   
   void Relay_OnMessageOn_14()
   {
   }
   
   void Relay_OnMessageOff_14()
   {
   }
   
   void Relay_OnMessageToggle_14()
   {
   }
   
   void Relay_OnMessageOneShot_14()
   {
   }
   
   /// <summary>
   /// Starts the entry speech and the objective updates in the same call; the objectives do not
   /// wait for the speech, whose finish relay is empty. Unlike the lift path, this path checks no
   /// latch of its own.
   /// </summary>
   void Relay_OnTriggerEnter_14()
   {
      Relay_In_15();
      Relay_In_18();
   }
   
   void Relay_OnTriggerLeave_14()
   {
   }
   
   void Relay_OnEnable_14()
   {
   }
   
   void Relay_OnDisable_14()
   {
   }

   void Relay_FinishedPlaying_15()
   {
   }
   
   /// <summary>
   /// Plays the entry speech; its duration is returned through the out field.
   /// </summary>
   void Relay_In_15()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.In(logic_uScriptAct_PlaySpeech_inSpeechID_15, logic_uScriptAct_PlaySpeech_inPlayFrom_15, out logic_uScriptAct_PlaySpeech_SpeechDuration_15);
      
   }
   
   /// <summary>
   /// Reached only from Relay_In_18, so AW04_P_Obj2 goes to InProgress after AW04_P_Obj1 is
   /// finished.
   /// </summary>
   void Relay_In_17()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_17.In(logic_uScriptAct_UpdateObjective_inObjectiveID_17, logic_uScriptAct_UpdateObjective_inState_17, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_17);
      
   }
   
   /// <summary>
   /// Sets AW04_P_Obj1 to Finished, then on Out calls Relay_In_17 to move AW04_P_Obj2 to
   /// InProgress.
   /// </summary>
   void Relay_In_18()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_18.In(logic_uScriptAct_UpdateObjective_inObjectiveID_18, logic_uScriptAct_UpdateObjective_inState_18, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_18);
      if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_18.Out == true )
      {
         Relay_In_17();
      }
   }
   
   /// <summary>
   /// Last objective step of the lift chain, run just before TurnOnButton is turned on.
   /// </summary>
   void Relay_In_19()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_19.In(logic_uScriptAct_UpdateObjective_inObjectiveID_19, logic_uScriptAct_UpdateObjective_inState_19, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_19);
      
   }
   
   /// <summary>
   /// The ToggleGameObject completion outlets lead to no further nodes.
   /// </summary>
   void Relay_OnOut_39()
   {
   }
   
   void Relay_OffOut_39()
   {
   }
   
   void Relay_ToggleOut_39()
   {
   }
   
   /// <summary>
   /// Wraps the current TurnOnButton into a new array and turns it on with DeactivateChildren true;
   /// this is the final step of the lift chain.
   /// </summary>
   void Relay_TurnOn_39()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_ToggleGameObject_Target_39_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( TurnOnButton_previous != TurnOnButton || m_RegisteredForEvents == false )
      {
         TurnOnButton_previous = TurnOnButton;
      }
      logic_uScriptAct_ToggleGameObject_Target_39_listBuffer.Add(TurnOnButton);
      logic_uScriptAct_ToggleGameObject_Target_39 = logic_uScriptAct_ToggleGameObject_Target_39_listBuffer.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39.TurnOn(logic_uScriptAct_ToggleGameObject_Target_39, logic_uScriptAct_ToggleGameObject_DeactivateChildren_39);
   }
   
   /// <summary>
   /// TurnOff uses the same single-target array and DeactivateChildren value as TurnOn.
   /// </summary>
   void Relay_TurnOff_39()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_ToggleGameObject_Target_39_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( TurnOnButton_previous != TurnOnButton || m_RegisteredForEvents == false )
      {
         TurnOnButton_previous = TurnOnButton;
      }
      logic_uScriptAct_ToggleGameObject_Target_39_listBuffer.Add(TurnOnButton);
      logic_uScriptAct_ToggleGameObject_Target_39 = logic_uScriptAct_ToggleGameObject_Target_39_listBuffer.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39.TurnOff(logic_uScriptAct_ToggleGameObject_Target_39, logic_uScriptAct_ToggleGameObject_DeactivateChildren_39);
   }
   
   /// <summary>
   /// Toggle builds the same array and passes the same DeactivateChildren value as TurnOn.
   /// </summary>
   void Relay_Toggle_39()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> logic_uScriptAct_ToggleGameObject_Target_39_listBuffer = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ( TurnOnButton_previous != TurnOnButton || m_RegisteredForEvents == false )
      {
         TurnOnButton_previous = TurnOnButton;
      }
      logic_uScriptAct_ToggleGameObject_Target_39_listBuffer.Add(TurnOnButton);
      logic_uScriptAct_ToggleGameObject_Target_39 = logic_uScriptAct_ToggleGameObject_Target_39_listBuffer.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_39.Toggle(logic_uScriptAct_ToggleGameObject_Target_39, logic_uScriptAct_ToggleGameObject_DeactivateChildren_39);
   }
}
