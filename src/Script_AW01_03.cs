/*
 * Drives a scripted fight sequence from events raised on the parent object. A message-on signal
 * closes one objective, turns on the start objects and starts a chain of voice lines, each begun
 * from the previous line's FinishedPlaying event. The flags battle_ended and speech_done form a
 * join, so the closing part starts after a 1.5 delay only once both the battle-end event and the
 * opening lines are done, in either order. One branch then plays more lines, opens the next
 * objective, shows the end objects and switches the parent off. Another signals the Enable targets
 * and turns on the slow-motion objects.
 */
using System;

using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// SetParent has to run before Start. SyncUnityHooks copies parentGameObject into the owner
/// connections and hooks the battle and behavior events on it. If the parent is still null at that
/// point, nothing is hooked until a later SyncUnityHooks call finds the connections null again. All
/// node state lives in the private fields below. Each step of the graph is a Relay_ method that
/// feeds a node and then calls the next Relay_ either at once, through a node output flag, or
/// later, through a node event hooked in Awake.
/// </summary>
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_AW01_03 : uScriptLogic
{
   /// <summary>
   /// Object this graph runs on, set by SetParent. It is handed to every node and copied into all
   /// three owner connections in SyncUnityHooks. Through owner_Connection_10 it is also the object
   /// switched off at the end of the sequence.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   
   
   
   
   
   
   
   
   
   
   /// <summary>
   /// True between hooking and unhooking the parent's events. SyncUnityHooks and
   /// RegisterForUnityHooks read it so they do not add the same handlers twice. OnDisable clears it
   /// after unhooking, so the next OnEnable hooks them again on the connections kept from before.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   // User Defined Variables
   [FriendlyNameAttribute("Enable")]
   public UnityEngine.GameObject[] Enable = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Objects switched on by Relay_TurnOn_33 after the final voice line and the next objective
   /// update, just before the parent object is switched off. The array is copied into a new list on
   /// every call, so changes made to it before that point are picked up; assigning null would make
   /// AddRange throw.
   /// </summary>
   [FriendlyNameAttribute("Turn On End")]
   public UnityEngine.GameObject[] Turn_On_End = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Objects switched on by Relay_TurnOn_28 as the last step of the ally-signal branch, once the
   /// second behavior event has been sent to the Enable targets.
   /// </summary>
   [FriendlyNameAttribute("Turn On SloMo")]
   public UnityEngine.GameObject[] Turn_On_SloMo = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Objects switched on by Relay_TurnOn_18 as soon as the start message arrives, in the same call
   /// that finishes the first objective. An empty array turns nothing on and stops nothing else in
   /// the sequence.
   /// </summary>
   [FriendlyNameAttribute("Turn On Start")]
   public UnityEngine.GameObject[] Turn_On_Start = new UnityEngine.GameObject[]{};
   
   // Local Variables
   [FriendlyNameAttribute("battle_ended"), SocketStateAttribute(false, false)]
   private bool local_battle_ended_System_Boolean = (bool)false;
   /// <summary>
   /// Set true when the opening lines end, after AWA01_003. Together with battle_ended above it
   /// forms a two-input join: each setter checks the other flag, so whichever arrives second starts
   /// the closing delay. Once true, a flag stays true unless Relay_False_9 or Relay_False_16 runs.
   /// </summary>
   [FriendlyNameAttribute("speech_done"), SocketStateAttribute(false, false)]
   private bool local_speech_done_System_Boolean = (bool)false;
   
   // Node Definitions
   
   private UnityEngine.GameObject owner_Connection_0 = null;
   /// <summary>
   /// Parent object as seen by the battle-state hook. As with owner_Connection_0 for the behavior
   /// hook, a null value here makes SyncUnityHooks fetch the parent and hook again.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_1 = null;
   /// <summary>
   /// Parent object used only as the target of toggle node 26, so Relay_TurnOff_26 switches off the
   /// object this graph is attached to. No events are hooked through it.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_10 = null;
   /// <summary>
   /// Join check run when the opening lines end. It reads battle_ended and lets the closing
   /// sequence start only when the battle has already ended.
   /// </summary>
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_2 = new uScriptCon_CompareBool();
   private bool logic_uScriptCon_CompareBool_Bool_2 = (bool)false;
   private bool logic_uScriptCon_CompareBool_True_2 = true;
   private bool logic_uScriptCon_CompareBool_False_2 = (bool)true;
   /// <summary>
   /// Voice line node 4 (AWA01_004.W), the last line of the closing chain; its FinishedPlaying
   /// event moves on to the next objective update. The other PlaySpeech nodes below follow the same
   /// pattern: an ID, a play-from object left at its default, and a duration written back by the
   /// node on each play.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = "AWA01_004.W";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(UnityEngine.GameObject);
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
   /// <summary>
   /// Voice line node 5 (AWA01_007), played after AWA01_003.W and followed by AWA01_004.W.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "AWA01_007";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(UnityEngine.GameObject);
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   /// <summary>
   /// Voice line node 7 (AWA01_003), the second of the opening lines. When it finishes, speech_done
   /// is set and the join is checked.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "AWA01_003";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(UnityEngine.GameObject);
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   /// <summary>
   /// Voice line node 8 (AWA01_006). It is started in the same call that sends the first behavior
   /// event to the Enable targets, so from there the speech chain and the ally signals run side by
   /// side.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "AWA01_006";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(UnityEngine.GameObject);
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
   /// <summary>
   /// Sets battle_ended to true when a battle-end event gets past the guard in Relay_In_27.
   /// </summary>
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_9 = new uScriptAct_SetBool( );
   private bool logic_uScriptAct_SetBool_Target_9 = (bool)false;
   private bool logic_uScriptAct_SetBool_Out_9 = true;
   private bool logic_uScriptAct_SetBool_SetTrue_9 = true;
   private bool logic_uScriptAct_SetBool_SetFalse_9 = (bool)true;
   /// <summary>
   /// Objective node 11 marks AW01_P_Obj2 as Finished, without activating a helper, as the first
   /// step after the start message.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_11 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj2;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_11 = ObjectiveManager.ObjectiveState.Finished;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11 = (bool)false;
   private bool logic_uScriptAct_UpdateObjective_Out_11 = true;
   /// <summary>
   /// Voice line node 13 (AWA01_005), between AWA01_001.W and AWA01_002.W in the closing chain.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_13 = "AWA01_005";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_13 = default(UnityEngine.GameObject);
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_13 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_13 = true;
   /// <summary>
   /// Delay node 14 holds the closing chain for a duration of 1.5 once the join succeeds. The
   /// DrivenDelay_14 flag tells Update whether to keep polling it.
   /// </summary>
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_14 = new uScriptAct_Delay( );
   private float logic_uScriptAct_Delay_Duration_14 = (float)1.5;
   private bool logic_uScriptAct_Delay_Immediate_14 = true;
   private bool logic_uScriptAct_Delay_DrivenDelay_14 = (bool)false;
   private bool logic_uScriptAct_Delay_AfterDelay_14 = (bool)true;
   /// <summary>
   /// Voice line node 15 (AWA01_002.W). When it ends, the flow forks into the remaining speech
   /// chain and the ally-signal branch.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_15 = "AWA01_002.W";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_15 = default(UnityEngine.GameObject);
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_15 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_15 = true;
   /// <summary>
   /// Sets speech_done to true when AWA01_003 finishes.
   /// </summary>
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_16 = new uScriptAct_SetBool( );
   private bool logic_uScriptAct_SetBool_Target_16 = (bool)false;
   private bool logic_uScriptAct_SetBool_Out_16 = true;
   private bool logic_uScriptAct_SetBool_SetTrue_16 = true;
   private bool logic_uScriptAct_SetBool_SetFalse_16 = (bool)true;
   /// <summary>
   /// Toggle node 18 for the Turn_On_Start objects; the target array is rebuilt from the public
   /// field on every call. DeactivateChildren is true for this and every other toggle node here.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_18 = new UnityEngine.GameObject[] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_18 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_18 = true;
   /// <summary>
   /// Join check run when the battle ends. It reads speech_done and starts the closing delay only
   /// when the opening lines are already over.
   /// </summary>
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_19 = new uScriptCon_CompareBool();
   private bool logic_uScriptCon_CompareBool_Bool_19 = (bool)false;
   private bool logic_uScriptCon_CompareBool_True_19 = true;
   private bool logic_uScriptCon_CompareBool_False_19 = (bool)true;
   /// <summary>
   /// Sends the first behavior event to the Enable targets, including their children. Its Out flag
   /// starts the 0.1 delay.
   /// </summary>
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20 = new uScriptAct_SendBehaviorEventToTarget( );
   private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = new UnityEngine.GameObject[] {};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = true;
   /// <summary>
   /// Voice line node 22 (AWA01_003.W), between AWA01_006 and AWA01_007.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_22 = "AWA01_003.W";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_22 = default(UnityEngine.GameObject);
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_22 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_22 = true;
   /// <summary>
   /// Voice line node 24 (AWA01_001.W), the first line after the closing delay.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_24 = "AWA01_001.W";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_24 = default(UnityEngine.GameObject);
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_24 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_24 = true;
   /// <summary>
   /// Voice line node 25 (AWA01_001.S), the first opening line. It is started only when the
   /// objective update reports Out.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_25 = "AWA01_001.S";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_25 = default(UnityEngine.GameObject);
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_25 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_25 = true;
   /// <summary>
   /// Toggle node 26, whose target is owner_Connection_10, the parent object.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_26 = new UnityEngine.GameObject[] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_26 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_26 = true;
   /// <summary>
   /// Guard on the battle-end path. Only its False output, meaning battle_ended is not yet set,
   /// leads anywhere, so battle-end events after the first do nothing.
   /// </summary>
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_27 = new uScriptCon_CompareBool();
   private bool logic_uScriptCon_CompareBool_Bool_27 = (bool)false;
   private bool logic_uScriptCon_CompareBool_True_27 = true;
   private bool logic_uScriptCon_CompareBool_False_27 = (bool)true;
   /// <summary>
   /// Toggle node 28 for the Turn_On_SloMo objects.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_28 = new UnityEngine.GameObject[] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_28 = true;
   /// <summary>
   /// Objective node 29 sets AW01_P_Obj3 to InProgress and asks for its first helper, after the
   /// last closing line.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_29 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_29 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj3;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_29 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_29 = (bool)true;
   private bool logic_uScriptAct_UpdateObjective_Out_29 = true;
   /// <summary>
   /// Toggle node 33 for the Turn_On_End objects. Unlike the other toggles, its Out flag drives a
   /// next step.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_33 = new UnityEngine.GameObject[] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_33 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_33 = true;
   /// <summary>
   /// Sends the second behavior event to the Enable targets after the 0.1 delay. Its Out flag turns
   /// on the slow-motion objects.
   /// </summary>
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69 = new uScriptAct_SendBehaviorEventToTarget( );
   private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = new UnityEngine.GameObject[] {};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_69 = true;
   /// <summary>
   /// Delay node 71, a gap of 0.1 between the two behavior events sent to the Enable targets.
   /// </summary>
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_71 = new uScriptAct_Delay( );
   private float logic_uScriptAct_Delay_Duration_71 = (float)0.1;
   private bool logic_uScriptAct_Delay_Immediate_71 = true;
   private bool logic_uScriptAct_Delay_DrivenDelay_71 = (bool)false;
   private bool logic_uScriptAct_Delay_AfterDelay_71 = (bool)true;
   //events
   private int event_UnityEngine_GameObject_Combatants_6 = (int)0;
   /// <summary>
   /// Value handed to uScript_BehaviorCustom.TimesToTrigger on each hook. It starts at 0 and
   /// nothing in this class changes it.
   /// </summary>
   private System.Int32 event_UnityEngine_GameObject_TimesToTrigger_23 = (System.Int32)0;
   /// <summary>
   /// Object carried by the latest behavior event; the Instance_ handlers store it before relaying.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_23 = default(UnityEngine.GameObject);
   /// <summary>
   /// Hooks this graph to the completion events of its own node objects. Speech chains advance only
   /// through these FinishedPlaying handlers, so a node left out here stops its chain after that
   /// line plays. The toggle node events are hooked too, though their relays have no steps.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_13);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_15);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_18);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_18);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_18);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_22);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_24);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_25);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_26);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_26);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_26);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_28);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_28);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_28);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_33);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_33);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_33);
   }
   /// <summary>
   /// On the first call the owner connections are still null, so SyncUnityHooks binds and hooks
   /// them even if OnEnable has already set the flag.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Rehooks the parent's events after a disable. RegisterForUnityHooks acts only while the flag
   /// is false and the connections are set. On the first enable the connections are still null, so
   /// nothing is hooked here and Start does the work.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Unhooks the parent's events but keeps the connections, so the next OnEnable can hook them
   /// again on the same objects.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Advances the two delay nodes once per call while their driven flags are set. Relay_In_14 and
   /// Relay_In_71 raise those flags, and the polling relays lower them.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      
      // Closing-chain delay; polling continues until the node stops driving it.
      if (logic_uScriptAct_Delay_DrivenDelay_14 == true)
      {
         {
            Relay_DrivenDelay_14();
         }
      }
      
      // Gap between the two behavior events sent to the Enable targets.
      if (logic_uScriptAct_Delay_DrivenDelay_71 == true)
      {
         {
            Relay_DrivenDelay_71();
         }
      }
      
   }
   
   /// <summary>
   /// Removes the node event handlers added in Awake. Removing a new delegate instance works
   /// because delegates compare by target and method, so this undoes exactly what Awake added.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_13);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_15);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_18);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_18);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_18);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_22);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_24);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_25);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_26);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_26);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_26);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_28);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_28);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_28);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_33);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_33);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_33);
   }
   


   /// <summary>
   /// Binds the owner connections to the parent and hooks its events. Each block runs when its
   /// connection is null or the registered flag is false, so calling this again after a successful
   /// hook with the flag set does nothing. With a null parent the connections stay null and a later
   /// call retries.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();


      // Behavior hook on the parent. It makes sure a uScript_BehaviorCustom component exists,
      // passes TimesToTrigger, then hooks all eight events; only OnMessageOn leads anywhere in
      // this graph.
      if (null == owner_Connection_0 || m_RegisteredForEvents == false)
      {
         owner_Connection_0 = parentGameObject;
         
         if (null != owner_Connection_0)
         {
            if (null == owner_Connection_0.GetComponent<uScript_BehaviorCustom>())
            {
               owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
            }
            
            
            {
               uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
               if (null != component)
               {
                  // Passes 0 from event_UnityEngine_GameObject_TimesToTrigger_23 on every hook.
                  component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_23;
               }
            }
            
            // The component was already ensured above, so this check finds it and adds nothing.
            if (null == owner_Connection_0.GetComponent<uScript_BehaviorCustom>())
            {
               owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
            }
            
            {
               uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
               if (null != component)
               {
                  // All eight handlers are added, though only Relay_OnMessageOn_23 has steps
                  // behind it; the rest end in relays with no steps.
                  component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_23);
                  component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_23);
                  component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_23);
                  component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_23);
                  component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_23);
                  component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_23);
                  component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_23);
                  component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_23);
               }
            }
         }
      }
      // Battle-state hook on the same parent object; BattleEnd is the only event whose relay does
      // anything.
      if (null == owner_Connection_1 || m_RegisteredForEvents == false)
      {
         owner_Connection_1 = parentGameObject;
         
         if (null != owner_Connection_1)
         {
            // Adds the uScript_OnBattleStateChanged component when the parent lacks it, so the
            // battle events exist to be hooked.
            if (null == owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>())
            {
               owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
            }
            
            {
               uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
               if (null != component)
               {
                  component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
                  component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
                  component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
               }
            }
         }
      }
      // No events are hooked for this connection. It only stores the parent as the target for
      // switching it off.
      if (null == owner_Connection_10 || m_RegisteredForEvents == false)
      {
         owner_Connection_10 = parentGameObject;
      }
   }

   /// <summary>
   /// Stores the object this graph runs on and gives it to every node. This must run before Start.
   /// Calling it later changes parentGameObject but not the owner connections already bound,
   /// because SyncUnityHooks skips connections that are set while the flag is true.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_2.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_9.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_14.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_16.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_19.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_27.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_29.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_71.SetParent(g);}

   #region Functions

   // Here we subscribe to the Unity Hooks
   // What this means is that we listen to and bind with the scripts and catch their messages.
   private void Instance_BattleStart_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      // Stores the combatant count from the event before relaying. BattleStart's relay has no
      // steps, so nothing else happens.
      event_UnityEngine_GameObject_Combatants_6 = (int)e.Combatants;
      Relay_BattleStart_6();
   }
   
   private void Instance_BattleUpdate_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      // Same as for BattleStart; the update relay has no steps either.
      event_UnityEngine_GameObject_Combatants_6 = (int)e.Combatants;
      Relay_BattleUpdate_6();
   }
   
   private void Instance_BattleEnd_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      // Only this battle event continues, into the battle_ended guard.
      event_UnityEngine_GameObject_Combatants_6 = (int)e.Combatants;
      Relay_BattleEnd_6();
   }
   
   private void Instance_OnMessageOn_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Keeps the sending object from the event; the relay that follows starts the whole sequence.
      event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
      Relay_OnMessageOn_23();
   }
   
   private void Instance_OnMessageOff_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Each of the remaining behavior handlers stores the event's object and calls a relay with
      // no steps.
      event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
      Relay_OnMessageOff_23();
   }
   
   private void Instance_OnMessageToggle_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
      Relay_OnMessageToggle_23();
   }
   
   private void Instance_OnMessageOneShot_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
      Relay_OnMessageOneShot_23();
   }
   
   private void Instance_OnTriggerEnter_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
      Relay_OnTriggerEnter_23();
   }
   
   private void Instance_OnTriggerLeave_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
      Relay_OnTriggerLeave_23();
   }
   
   private void Instance_OnEnable_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
      Relay_OnEnable_23();
   }
   
   private void Instance_OnDisable_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
      Relay_OnDisable_23();
   }
   
   /// <summary>
   /// Has no body, so calling it from Update, SyncUnityHooks and RegisterForUnityHooks changes
   /// nothing.
   /// </summary>
   private void SyncEventListeners()
   {
   }
   /// <summary>
   /// Rehooks the parent's events after OnDisable. Unlike SyncUnityHooks it never rebinds the
   /// connections, so it works only on objects bound by an earlier Start.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      // Skips when events are already hooked or when Start has not bound the connection yet.
      if (m_RegisteredForEvents == false && null != owner_Connection_0)
      {
         if (null == owner_Connection_0.GetComponent<uScript_BehaviorCustom>())
         {
            owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
         }
         
         {
            uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
               component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_23;
            }
         }
         
         if (null == owner_Connection_0.GetComponent<uScript_BehaviorCustom>())
         {
            owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
         }
         
         {
            uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
               component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_23);
               component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_23);
               component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_23);
               component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_23);
               component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_23);
               component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_23);
               component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_23);
               component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_23);
            }
         }
      }
      // Same rule for the battle-state hook.
      if (m_RegisteredForEvents == false && null != owner_Connection_1)
      {
         if (null == owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>())
         {
            owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
         }
         
         {
            uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
            if (null != component)
            {
               component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
               component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
               component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
            }
         }
      }
   }

    /// <summary>
    /// Removes the handlers from whatever components the connections hold now. The connections stay
    /// set, so RegisterForUnityHooks can reuse them. A null connection, or one whose component
    /// GetComponent no longer finds, is skipped.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != owner_Connection_0)
        {
            {
                uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null != component)
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_23);
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_23);
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_23);
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_23);
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_23);
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_23);
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_23);
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_23);
                }
            }
        }

        if (null != owner_Connection_1)
        {
            {
                uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                if (null != component)
                {
                    component.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
                    component.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
                    component.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
                }
            }
        }
    }

    // Outputs

    private void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
    {
        // Raised by speech node 4 when AWA01_004.W ends. Forwarding here is the only way the graph
        // reaches the next objective update.
        Relay_FinishedPlaying_4();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_5();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_7();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_8();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_13(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_13();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_15(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_15();
    }

    /// <summary>
    /// Handlers for toggle node 18 lead to relays with no steps, so nothing follows the start
    /// objects being switched on.
    /// </summary>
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

    private void uScriptAct_PlaySpeech_FinishedPlaying_22(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_22();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_24(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_24();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_25(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_25();
    }

    private void uScriptAct_ToggleGameObject_OnOut_26(object o, System.EventArgs e)
    {
        Relay_OnOut_26();
    }

    private void uScriptAct_ToggleGameObject_OffOut_26(object o, System.EventArgs e)
    {
        Relay_OffOut_26();
    }

    private void uScriptAct_ToggleGameObject_ToggleOut_26(object o, System.EventArgs e)
    {
        Relay_ToggleOut_26();
    }

    private void uScriptAct_ToggleGameObject_OnOut_28(object o, System.EventArgs e)
    {
        Relay_OnOut_28();
    }

    private void uScriptAct_ToggleGameObject_OffOut_28(object o, System.EventArgs e)
    {
        Relay_OffOut_28();
    }

    private void uScriptAct_ToggleGameObject_ToggleOut_28(object o, System.EventArgs e)
    {
        Relay_ToggleOut_28();
    }

    private void uScriptAct_ToggleGameObject_OnOut_33(object o, System.EventArgs e)
    {
        Relay_OnOut_33();
    }

    private void uScriptAct_ToggleGameObject_OffOut_33(object o, System.EventArgs e)
    {
        Relay_OffOut_33();
    }

    private void uScriptAct_ToggleGameObject_ToggleOut_33(object o, System.EventArgs e)
    {
        Relay_ToggleOut_33();
    }

    // Actions/Events/Values

    private void Relay_In_2()
    {
        // Reads battle_ended at the moment the opening lines end. For example, if the battle ended
        // while AWA01_003 played, battle_ended is true, the True output is taken and the closing
        // delay starts. Otherwise nothing happens here, and the battle-end path starts the delay
        // later.
        logic_uScriptCon_CompareBool_Bool_2 = local_battle_ended_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_2.In(logic_uScriptCon_CompareBool_Bool_2);
        if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_2.True)
        {
            Relay_In_14();
        }
    }

    /// <summary>
    /// AWA01_004.W ends: the closing chain moves on to the next objective.
    /// </summary>
    private void Relay_FinishedPlaying_4()
    {
        Relay_In_29();
    }

    /// <summary>
    /// Starts the line only. The chain resumes from the node's FinishedPlaying event, not from this
    /// call returning.
    /// </summary>
    private void Relay_In_4()

    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    }

    /// <summary>
    /// AWA01_007 ends: play AWA01_004.W.
    /// </summary>
    private void Relay_FinishedPlaying_5()
    {
        Relay_In_4();
    }

    private void Relay_In_5()

    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    }

    /// <summary>
    /// No steps are attached to the battle start.
    /// </summary>
    private void Relay_BattleStart_6()
    {
        {
        }
    }

    private void Relay_BattleUpdate_6()
    {
        {
        }
    }

    /// <summary>
    /// Sends the battle end to the guard, which lets only the first one through.
    /// </summary>
    private void Relay_BattleEnd_6()
    {
        Relay_In_27();
    }

    /// <summary>
    /// AWA01_003 ends: record that the opening lines are done and check the join.
    /// </summary>
    private void Relay_FinishedPlaying_7()
    {
        Relay_True_16();
    }

    private void Relay_In_7()

    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
    }

    /// <summary>
    /// AWA01_006 ends: play AWA01_003.W.
    /// </summary>
    private void Relay_FinishedPlaying_8()
    {
        Relay_In_22();
    }

    private void Relay_In_8()

    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
    }

    /// <summary>
    /// Records the battle end, then checks speech_done. For example, if the opening lines already
    /// finished, speech_done is true and the closing delay starts now. If they are still playing,
    /// the check stops, and Relay_In_2 starts the delay when they end.
    /// </summary>
    private void Relay_True_9()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.True(out logic_uScriptAct_SetBool_Target_9);
        // Copies the node's out value into the shared flag that Relay_In_2 reads.
        local_battle_ended_System_Boolean = logic_uScriptAct_SetBool_Target_9;
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_9.Out)
        {
            Relay_In_19();
        }
    }

    /// <summary>
    /// Same as Relay_True_9 but writes false, which lets the next battle end through the guard in
    /// Relay_In_27 again.
    /// </summary>
    private void Relay_False_9()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.False(out logic_uScriptAct_SetBool_Target_9);
        local_battle_ended_System_Boolean = logic_uScriptAct_SetBool_Target_9;
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_9.Out)
        {
            Relay_In_19();
        }
    }

    /// <summary>
    /// First step after the start message. It finishes AW01_P_Obj2 and, when the node reports Out,
    /// begins the opening lines with AWA01_001.S.
    /// </summary>
    private void Relay_In_11()

    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.In(logic_uScriptAct_UpdateObjective_inObjectiveID_11, logic_uScriptAct_UpdateObjective_inState_11, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11);
        // If the objective node does not report Out, no opening line plays, speech_done is never
        // set, and the closing sequence cannot start.
        if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.Out)
        {
            Relay_In_25();
        }
    }

    /// <summary>
    /// AWA01_005 ends: play AWA01_002.W.
    /// </summary>
    private void Relay_FinishedPlaying_13()
    {
        Relay_In_15();
    }

    private void Relay_In_13()

    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.In(logic_uScriptAct_PlaySpeech_inSpeechID_13, logic_uScriptAct_PlaySpeech_inPlayFrom_13, out logic_uScriptAct_PlaySpeech_SpeechDuration_13);
    }

    /// <summary>
    /// Starts the 1.5 delay and raises the driven flag so Update keeps polling it.
    /// </summary>
    private void Relay_In_14()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_14.In(logic_uScriptAct_Delay_Duration_14);
        logic_uScriptAct_Delay_DrivenDelay_14 = true;
        // Checked right after In, so a node that reports AfterDelay at once starts AWA01_001.W
        // without waiting for Update.
        if (logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay)
        {
            Relay_In_24();
        }
    }

    /// <summary>
    /// Polled from Update. The flag takes DrivenDelay's return value, so polling stops the first
    /// time it returns false. AWA01_001.W starts only on a call where it returns true and
    /// AfterDelay is set.
    /// </summary>
    private void Relay_DrivenDelay_14()
    {
        logic_uScriptAct_Delay_DrivenDelay_14 = logic_uScriptAct_Delay_uScriptAct_Delay_14.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_14 && logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay)
        {
            Relay_In_24();
        }
    }

    /// <summary>
    /// AWA01_002.W ends and the closing chain forks. AWA01_006 starts first. Then the Enable
    /// targets get their first behavior event, which leads through the 0.1 delay to the second
    /// event and slow motion.
    /// </summary>
    private void Relay_FinishedPlaying_15()
    {
        Relay_In_8();
        Relay_SendMessageEnableEvent_20();
    }

    private void Relay_In_15()

    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.In(logic_uScriptAct_PlaySpeech_inSpeechID_15, logic_uScriptAct_PlaySpeech_inPlayFrom_15, out logic_uScriptAct_PlaySpeech_SpeechDuration_15);
    }

    /// <summary>
    /// Marks the opening lines as done and checks whether the battle has already ended.
    /// </summary>
    private void Relay_True_16()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_16.True(out logic_uScriptAct_SetBool_Target_16);
        // Shared flag read by Relay_In_19 on the battle-end path.
        local_speech_done_System_Boolean = logic_uScriptAct_SetBool_Target_16;
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_16.Out)
        {
            Relay_In_2();
        }
    }

    /// <summary>
    /// Same as Relay_True_16 but writes false.
    /// </summary>
    private void Relay_False_16()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_16.False(out logic_uScriptAct_SetBool_Target_16);
        local_speech_done_System_Boolean = logic_uScriptAct_SetBool_Target_16;
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_16.Out)
        {
            Relay_In_2();
        }
    }

    /// <summary>
    /// Toggle outputs for node 18 have no steps attached.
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
    /// Switches on the start objects. The list copy takes the current contents of Turn_On_Start; an
    /// empty array gives an empty target and switches nothing.
    /// </summary>
    private void Relay_TurnOn_18()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Turn_On_Start);
            /* all-pins-in execution rule requests evaluation for all inputs on node entry */
            
            logic_uScriptAct_ToggleGameObject_Target_18 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.TurnOn(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
    }

    /// <summary>
    /// The off and toggle variants use the same target list as Relay_TurnOn_18.
    /// </summary>
    private void Relay_TurnOff_18()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Turn_On_Start);
            
            logic_uScriptAct_ToggleGameObject_Target_18 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.TurnOff(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
    }

    private void Relay_Toggle_18()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Turn_On_Start);
            
            logic_uScriptAct_ToggleGameObject_Target_18 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.Toggle(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
    }

    /// <summary>
    /// Reads speech_done right after battle_ended is set. Its True output is the second way into
    /// the closing delay.
    /// </summary>
    private void Relay_In_19()
    {
        logic_uScriptCon_CompareBool_Bool_19 = local_speech_done_System_Boolean; // bool -> uScriptCon_CompareBool.Bool1
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_19.In(logic_uScriptCon_CompareBool_Bool_19);
        if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_19.True)
        {
            Relay_In_14();
        }
    }

    /// <summary>
    /// Each SendMessage...Event_20 variant rebuilds the target list from Enable and, when the node
    /// reports Out, starts the 0.1 delay.
    /// </summary>
    private void Relay_SendMessageOnEvent_20()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out)
        {
            Relay_In_71();
        }
    }

    private void Relay_SendMessageOffEvent_20()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out)
        {
            Relay_In_71();
        }
    }

    private void Relay_SendMessageToggleEvent_20()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out)
        {
            Relay_In_71();
        }
    }

    private void Relay_SendMessageOneShotEvent_20()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out)
        {
            Relay_In_71();
        }
    }

    private void Relay_SendMessageTriggerEnterEvent_20()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out)
        {
            Relay_In_71();
        }
    }

    private void Relay_SendMessageTriggerLeaveEvent_20()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out)
        {
            Relay_In_71();
        }
    }

    /// <summary>
    /// The variant the closing chain calls: sends an enable behavior event to Enable and their
    /// children. If the node does not report Out, the 0.1 delay, the second event and slow motion
    /// are all skipped.
    /// </summary>
    private void Relay_SendMessageEnableEvent_20()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out)
        {
            Relay_In_71();
        }
    }

    private void Relay_SendMessageDisableEvent_20()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out)
        {
            Relay_In_71();
        }
    }

    /// <summary>
    /// AWA01_003.W ends: play AWA01_007.
    /// </summary>
    private void Relay_FinishedPlaying_22()
    {
        Relay_In_5();
    }

    private void Relay_In_22()

    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.In(logic_uScriptAct_PlaySpeech_inSpeechID_22, logic_uScriptAct_PlaySpeech_inPlayFrom_22, out logic_uScriptAct_PlaySpeech_SpeechDuration_22);
    }

    /// <summary>
    /// Entry point of the whole sequence. The objective update runs first and, through its Out
    /// flag, starts the opening lines. The start objects are switched on afterwards in the same
    /// call.
    /// </summary>
    private void Relay_OnMessageOn_23()
    {
        Relay_In_11();
        Relay_TurnOn_18();
    }

    /// <summary>
    /// Other behavior events on the parent have no steps attached.
    /// </summary>
    private void Relay_OnMessageOff_23()
    {
    }

    private void Relay_OnMessageToggle_23()
    {
    }

    private void Relay_OnMessageOneShot_23()
    {
    }

    private void Relay_OnTriggerEnter_23()
    {
    }

    private void Relay_OnTriggerLeave_23()
    {
    }

    private void Relay_OnEnable_23()
    {
    }

    private void Relay_OnDisable_23()
    {
    }

    /// <summary>
    /// AWA01_001.W ends: play AWA01_005.
    /// </summary>
    private void Relay_FinishedPlaying_24()
    {
        Relay_In_13();
    }

    private void Relay_In_24()

    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.In(logic_uScriptAct_PlaySpeech_inSpeechID_24, logic_uScriptAct_PlaySpeech_inPlayFrom_24, out logic_uScriptAct_PlaySpeech_SpeechDuration_24);
    }

    /// <summary>
    /// AWA01_001.S ends: play AWA01_003.
    /// </summary>
    private void Relay_FinishedPlaying_25()
    {
        Relay_In_7();
    }

    /// <summary>
    /// Plays AWA01_001.S, the first opening line; the next line follows only from its
    /// FinishedPlaying event.
    /// </summary>
    private void Relay_In_25()

    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.In(logic_uScriptAct_PlaySpeech_inSpeechID_25, logic_uScriptAct_PlaySpeech_inPlayFrom_25, out logic_uScriptAct_PlaySpeech_SpeechDuration_25);
    }

    private void Relay_OnOut_26()
    {
    }

    private void Relay_OffOut_26()
    {
    }

    private void Relay_ToggleOut_26()
    {
    }

    /// <summary>
    /// Targets owner_Connection_10, the parent object itself. If SyncUnityHooks never bound it, the
    /// list holds a single null entry.
    /// </summary>
    private void Relay_TurnOn_26()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            /* all-pins-in execution rule requests evaluation for all inputs on node entry */
            
            all.Add(owner_Connection_10);
            logic_uScriptAct_ToggleGameObject_Target_26 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.TurnOn(logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
    }

    /// <summary>
    /// The closing step: switches the parent object off, with DeactivateChildren true. It is called
    /// only after the end objects come on.
    /// </summary>
    private void Relay_TurnOff_26()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.Add(owner_Connection_10);
            
            logic_uScriptAct_ToggleGameObject_Target_26 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.TurnOff(logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
    }

    private void Relay_Toggle_26()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.Add(owner_Connection_10);
            
            logic_uScriptAct_ToggleGameObject_Target_26 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.Toggle(logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
    }

    /// <summary>
    /// Lets a battle end through only while battle_ended is false. The first BattleEnd sets the
    /// flag, and later ones stop here.
    /// </summary>
    private void Relay_In_27()
    {
        logic_uScriptCon_CompareBool_Bool_27 = local_battle_ended_System_Boolean; // bool -> uScriptCon_CompareBool.Bool1
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_27.In(logic_uScriptCon_CompareBool_Bool_27);
        if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_27.False)
        {
            Relay_True_9();
        }
    }

    private void Relay_OnOut_28()
    {
    }

    private void Relay_OffOut_28()
    {
    }

    private void Relay_ToggleOut_28()
    {
    }

    /// <summary>
    /// Switches on the slow-motion objects, the last step of the ally-signal branch.
    /// </summary>
    private void Relay_TurnOn_28()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Turn_On_SloMo);
            /* all-pins-in execution rule requests evaluation for all inputs on node entry */
            
            logic_uScriptAct_ToggleGameObject_Target_28 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.TurnOn(logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28);
    }

    private void Relay_TurnOff_28()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Turn_On_SloMo);
            
            logic_uScriptAct_ToggleGameObject_Target_28 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.TurnOff(logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28);
    }

    private void Relay_Toggle_28()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Turn_On_SloMo);
            
            logic_uScriptAct_ToggleGameObject_Target_28 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.Toggle(logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28);
    }

    /// <summary>
    /// Opens AW01_P_Obj3 after the last closing line. The end objects and the parent switch-off
    /// follow only if the node reports Out.
    /// </summary>
    private void Relay_In_29()

    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_29.In(logic_uScriptAct_UpdateObjective_inObjectiveID_29, logic_uScriptAct_UpdateObjective_inState_29, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_29);
        if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_29.Out)
        {
            Relay_TurnOn_33();
        }
    }

    private void Relay_OnOut_33()
    {
    }

    private void Relay_OffOut_33()
    {
    }

    private void Relay_ToggleOut_33()
    {
    }

    /// <summary>
    /// Shows the end objects and, when the node reports Out, switches the parent object off.
    /// </summary>
    private void Relay_TurnOn_33()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Turn_On_End);
            /* all-pins-in execution rule requests evaluation for all inputs on node entry */
            
            logic_uScriptAct_ToggleGameObject_Target_33 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.TurnOn(logic_uScriptAct_ToggleGameObject_Target_33, logic_uScriptAct_ToggleGameObject_DeactivateChildren_33);
        // Out from the toggle node decides whether the parent is switched off. Without it the end
        // objects stay on and the graph's object stays active.
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.Out)
        {
            Relay_TurnOff_26();
        }
    }

    /// <summary>
    /// The off and toggle variants also end by switching the parent off when Out is reported.
    /// </summary>
    private void Relay_TurnOff_33()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Turn_On_End);
            
            logic_uScriptAct_ToggleGameObject_Target_33 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.TurnOff(logic_uScriptAct_ToggleGameObject_Target_33, logic_uScriptAct_ToggleGameObject_DeactivateChildren_33);
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.Out)
        {
            Relay_TurnOff_26();
        }
    }

    private void Relay_Toggle_33()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Turn_On_End);
            
            logic_uScriptAct_ToggleGameObject_Target_33 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.Toggle(logic_uScriptAct_ToggleGameObject_Target_33, logic_uScriptAct_ToggleGameObject_DeactivateChildren_33);
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.Out)
        {
            Relay_TurnOff_26();
        }
    }

    /// <summary>
    /// Second behavior event to the Enable targets, sent when the 0.1 delay ends; on Out the
    /// slow-motion objects come on. The other variants below share this shape.
    /// </summary>
    private void Relay_SendMessageOnEvent_69()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out)
        {
            Relay_TurnOn_28();
        }
    }

    private void Relay_SendMessageOffEvent_69()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out)
        {
            Relay_TurnOn_28();
        }
    }

    private void Relay_SendMessageToggleEvent_69()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out)
        {
            Relay_TurnOn_28();
        }
    }

    private void Relay_SendMessageOneShotEvent_69()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out)
        {
            Relay_TurnOn_28();
        }
    }

    private void Relay_SendMessageTriggerEnterEvent_69()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out)
        {
            Relay_TurnOn_28();
        }
    }

    private void Relay_SendMessageTriggerLeaveEvent_69()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out)
        {
            Relay_TurnOn_28();
        }
    }

    private void Relay_SendMessageEnableEvent_69()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out)
        {
            Relay_TurnOn_28();
        }
    }

    private void Relay_SendMessageDisableEvent_69()
    {
        {
            List<UnityEngine.GameObject> all = new List<UnityEngine.GameObject>();
            all.AddRange(Enable);
            
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = all.ToArray();/* finish pins in evaluation */
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out)
        {
            Relay_TurnOn_28();
        }
    }

    /// <summary>
    /// Starts the 0.1 gap after the first behavior event and raises the driven flag for Update. If
    /// AfterDelay is already set, the second event goes out at once.
    /// </summary>
    private void Relay_In_71()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_71.In(logic_uScriptAct_Delay_Duration_71);
        logic_uScriptAct_Delay_DrivenDelay_71 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_71.AfterDelay)
        {
            Relay_SendMessageOnEvent_69();
        }
    }

    /// <summary>
    /// Polled from Update. It sends the second behavior event on the call where DrivenDelay returns
    /// true and AfterDelay is set, and stops polling once DrivenDelay returns false.
    /// </summary>
    private void Relay_DrivenDelay_71()
    {
        logic_uScriptAct_Delay_DrivenDelay_71 = logic_uScriptAct_Delay_uScriptAct_Delay_71.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_71 && logic_uScriptAct_Delay_uScriptAct_Delay_71.AfterDelay)
        {
            Relay_SendMessageOnEvent_69();
        }
    }

    #endregion
}
