/*
 * Runs a one-shot encounter as a chain of node calls: entering the Trigger zone plays the Clip
 * cutscene and starts a 3-unit delay before a spoken line, and the cutscene's finish forces a
 * battle, shows a message and tweens the view toward Look. A battle end on the owner finishes one
 * objective, checks for a small weapon, may start the next objective, switches the owner off and
 * switches Script on. Unity and node events land in handlers that store event data and call
 * Relay_* methods, which feed field values into one node and follow its output flags. Hook wiring
 * relies on OnEnable running before Start.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Each graph node is held as a field instance, with companion fields for its inputs and outputs;
/// most inputs are fixed by the initializers below and only a few are rewritten just before a node
/// call.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]

[System.Serializable]
public class Script_AW00_04 : uScriptLogic
{
   /// <summary>
   /// Owner object handed in through SetParent; both owner connections are copied from it, so it is
   /// the object whose battle events are watched and the one switched off at the end.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until the first OnEnable finishes and again after OnDisable; while false, the hook
   /// methods rewire connections even when the public fields have not changed.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   

   /// <summary>
   /// Copied into the cutscene node input on every call to Relay_Activate_5 or Relay_Deactivate_5,
   /// so a clip assigned after startup is used on the next trigger.
   /// </summary>
   public UnityEngine.AnimationClip Clip;
   /// <summary>
   /// Carries the weapon check result from Relay_In_15 to Relay_In_16; Relay_In_16 reads whatever
   /// was last stored here, so it must run after Relay_In_15.
   /// </summary>
   private bool local_17_System_Boolean = (bool)false;
      
   // External Editable Fields
   public GameObject Look;
   public GameObject Script;
   /// <summary>
   /// Object whose uScript_BehaviorCustom component raises the trigger-enter event; the hook
   /// methods add that component when it is missing.
   /// </summary>
   public UnityEngine.GameObject Trigger;
   
   // External Hidden Fields
   private GameObject Look_previous = null;
   private GameObject Script_previous = null;
   
   private GameObject Trigger_previous = null;
   /// <summary>
   /// Assigned only in SyncUnityHooks, which runs from Start; until then it is null, so battle
   /// events cannot be hooked any earlier.
   /// </summary>
   private GameObject owner_Connection_2 = null;
   
   /// <summary>
   /// Target of the final switch-off in Relay_TurnOff_8; it gets no event hooks.
   /// </summary>
   private GameObject owner_Connection_18 = null;
   
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool)false;
   private UnityEngine.AnimationClip logic_uScriptAct_Cutscene_AnimationClip_5;
   /// <summary>
   /// Set when the delay starts; while it stays true, Update polls the delay node every frame.
   /// </summary>
   private bool logic_uScriptAct_Delay_DrivenDelay_9 = false;
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_12 = null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_12 = (float)0;
   private MessageManager.Widget logic_uScriptAct_DisplayMessage_TargetWidget_14;
   private bool logic_uScriptAct_IsWeaponAvailableBySize_Available_15;
   private bool logic_uScriptCon_CompareBool_Bool_16 = (bool)false;
   private UnityEngine.GameObject logic_uScriptAct_TweenLookAt_Focus_20;
   private float logic_uScriptAct_TweenLookAt_time_20 = (float)0;
   /// <summary>
   /// Handed to the trigger component as TimesToTrigger; nothing in this class writes it, so it
   /// keeps its initial 0.
   /// </summary>
   private System.Int32 event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   private GameObject event_UnityEngine_GameObject_GameObject_0 = null;
   
   private System.Int32 event_UnityEngine_GameObject_Combatants_7 = (int)0;
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Objective set to Finished when a battle ends; when this node reports Out, the weapon check
   /// follows.
   /// </summary>
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = (ObjectiveDefs.ObjectivesAll) ObjectiveDefs.ObjectivesAll.AW00_P_Obj4;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = (ObjectiveManager.ObjectiveState) ObjectiveManager.ObjectiveState.Finished;
   private bool logic_uScriptAct_UpdateObjective_Out_3 = (bool)true;
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Objective set to InProgress with its first helper activated, reached only when the weapon
   /// check result is false.
   /// </summary>
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_4 = (ObjectiveDefs.ObjectivesAll) ObjectiveDefs.ObjectivesAll.AW00_P_Obj5;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_4 = (ObjectiveManager.ObjectiveState) ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4 = (bool)true;
   private bool logic_uScriptAct_UpdateObjective_Out_4 = (bool)true;
   private uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5 = new uScriptAct_Cutscene( );
   private bool logic_uScriptAct_Cutscene_Out_5 = (bool)true;
   /// <summary>
   /// Toggle node _8 always targets the owner connection, while node _10 targets Script.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Passed along with the one-element owner list, so the owner's children are included in the
   /// switch-off.
   /// </summary>
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_8 = (bool)true;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay( );
   /// <summary>
   /// Delay length of 3 is counted from the cutscene's activation, not its end, because Relay_In_9
   /// runs as soon as Activate reports Out.
   /// </summary>
   private float logic_uScriptAct_Delay_Duration_9 = (float)3;
   private System.Boolean logic_uScriptAct_Delay_Immediate_9 = (bool)true;
   private bool logic_uScriptAct_Delay_AfterDelay_9 = (bool)true;
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject();
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new UnityEngine.GameObject[]{};
   private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool)true;
   private System.Boolean logic_uScriptAct_ToggleGameObject_Out_10 = (bool)true;
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech ID handed to the speech node unchanged, together with a null play-from object.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_12 = (string) "AWA00_006";
   private bool logic_uScriptAct_PlaySpeech_Out_12 = (bool)true;
   private uScriptAct_ForceStartBattle logic_uScriptAct_ForceStartBattle_uScriptAct_ForceStartBattle_13 = new uScriptAct_ForceStartBattle( );
   private bool logic_uScriptAct_ForceStartBattle_Out_13 = (bool)true;
   private uScriptAct_DisplayMessage logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_14 = new uScriptAct_DisplayMessage( );
   private string logic_uScriptAct_DisplayMessage_inSpeechID_14 = (string) "AWA00_009.T";
   /// <summary>
   /// Start and stop offsets are equal, so the message node receives the same relative offset
   /// across its duration of 6.
   /// </summary>
   private Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_14 = new Vector3( (float)0, (float)0.05, (float)0 );
   private Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_14 = new Vector3( (float)0, (float)0.05, (float)0 );
   private float logic_uScriptAct_DisplayMessage_Duration_14 = (float)6;
   private bool logic_uScriptAct_DisplayMessage_Out_14 = (bool)true;
   private uScriptAct_IsWeaponAvailableBySize logic_uScriptAct_IsWeaponAvailableBySize_uScriptAct_IsWeaponAvailableBySize_15 = new uScriptAct_IsWeaponAvailableBySize( );
   /// <summary>
   /// Size queried after the first objective update; the answer decides which of the two end
   /// branches in Relay_In_16 runs.
   /// </summary>
   private WeaponDefs.WeaponSize logic_uScriptAct_IsWeaponAvailableBySize_Size_15 = (WeaponDefs.WeaponSize) WeaponDefs.WeaponSize.Small;
   private bool logic_uScriptAct_IsWeaponAvailableBySize_Out_15 = (bool)true;
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_16 = new uScriptCon_CompareBool( );
   private bool logic_uScriptCon_CompareBool_True_16 = (bool)true;
   private bool logic_uScriptCon_CompareBool_False_16 = (bool)true;
   private uScriptAct_TweenLookAt logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_20 = new uScriptAct_TweenLookAt( );
   private bool logic_uScriptAct_TweenLookAt_Out_20 = (bool)true;
   
   /// <summary>
   /// Stores the owner and hands it to every node. If this has not happened before Start,
   /// SyncUnityHooks copies a null owner, both connections stay null and the battle events are
   /// never hooked, since Start runs only once.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      this.parentGameObject = g;
      
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.SetParent(g);
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.SetParent(g);
      logic_uScriptAct_ForceStartBattle_uScriptAct_ForceStartBattle_13.SetParent(g);
      logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_14.SetParent(g);
      logic_uScriptAct_IsWeaponAvailableBySize_uScriptAct_IsWeaponAvailableBySize_15.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_16.SetParent(g);
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_20.SetParent(g);}
   
   /// <summary>
   /// Subscribes to the node events that continue the flow after work spread over time: cutscene
   /// finish, toggle outputs, speech finish and tween finish; OnDestroy removes exactly these
   /// handlers.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_5);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_10);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_10);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_10);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_12);
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_20.Finished += new uScriptAct_TweenLookAt.uScriptEventHandler(uScriptAct_TweenLookAt_Finished_20);
   }
   
   //
   // Here we register for any Unity Event hooks we need to forward to the
   // graph, for example OnMouseDown, Start, etc.
   //
   public void Start()
   {
      // By now OnEnable has set the flag and recorded Trigger_previous, so the trigger hooks are
      // left alone and only the battle hooks on the still-null owner connection are added here.
      SyncUnityHooks();
      
      m_RegisteredForEvents = true;
   }
   public void OnEnable()
   {
      // On the first enable owner_Connection_2 is still null, so only the trigger hooks are wired;
      // on later enables the flag is false after OnDisable, so trigger and battle hooks are both
      // rewired.
      RegisterForUnityHooks();
      
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      // Removing handlers here and rewiring in OnEnable keeps each handler subscribed once per
      // enabled period.
      UnregisterEventListeners();
      
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      SyncEventListeners();
      
      // Advances the tween node once per frame, whether or not Relay_In_20 has started a look-at.
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_20.Update();
      
      // The flag remains true only while the delay node's DrivenDelay keeps returning true, so
      // polling stops on its own.
      if (true == logic_uScriptAct_Delay_DrivenDelay_9)
      {
         Relay_DrivenDelay_9();
      }
   }
   
   public void OnDestroy()
   {
      // Removal with a freshly built delegate works because C# delegates compare equal by target
      // and method.
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_5);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_10);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_10);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_10);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_12);
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_20.Finished -= new uScriptAct_TweenLookAt.uScriptEventHandler(uScriptAct_TweenLookAt_Finished_20);
   }
   
   //
   // The following methods are ones that are setup based on user-defined
   // event connections.
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOn_0();
   }
   
   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOff_0();
   }
   
   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageToggle_0();
   }
   
   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOneShot_0();
   }
   
   /// <summary>
   /// Only this trigger event leads anywhere: its relay starts the cutscene, while the other
   /// message handlers store the sender object and reach empty relays.
   /// </summary>
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerEnter_0();
   }
   
   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerLeave_0();
   }
   
   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnable_0();
   }
   
   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnDisable_0();
   }
   
   void Instance_BattleStart_7(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_Combatants_7 = e.Combatants;
      Relay_BattleStart_7();
   }
   
   void Instance_BattleUpdate_7(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_Combatants_7 = e.Combatants;
      Relay_BattleUpdate_7();
   }
   
   /// <summary>
   /// The combatant count is stored in a field; the relay then runs the objective chain and
   /// switches Script on.
   /// </summary>
   void Instance_BattleEnd_7(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      // Out to the rest of the graph
      event_UnityEngine_GameObject_Combatants_7 = e.Combatants;
      Relay_BattleEnd_7();
   }
   
   /// <summary>
   /// The battle is forced from this finish event, so it cannot start before the cutscene reports
   /// FinishedPlaying.
   /// </summary>
   void uScriptAct_Cutscene_FinishedPlaying_5(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_8(object o, System.EventArgs e)
   {
      Relay_OnOut_8();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_8(object o, System.EventArgs e)
   {
      Relay_OffOut_8();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_8(object o, System.EventArgs e)
   {
      Relay_ToggleOut_8();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_10(object o, System.EventArgs e)
   {
      Relay_OnOut_10();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_10(object o, System.EventArgs e)
   {
      Relay_OffOut_10();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_10(object o, System.EventArgs e)
   {
      Relay_ToggleOut_10();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_12(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_12();
   }
   
   void uScriptAct_TweenLookAt_Finished_20(object o, System.EventArgs e)
   {
      Relay_Finished_20();
   }
   
   /// <summary>
   /// Called only from Start. It rewires the trigger component when Trigger changed or the flag is
   /// false, records Script and Look, and adds the owner's battle hooks the first time
   /// owner_Connection_2 is filled from parentGameObject.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      
      if (Trigger_previous != Trigger || false == m_RegisteredForEvents)
      {
         // The old trigger is unhooked first, so reassigning Trigger never leaves handlers on two
         // objects or adds them twice to one.
         if (null != Trigger_previous)
         {
            uScript_BehaviorCustom component = (uScript_BehaviorCustom) Trigger_previous.GetComponent(typeof(uScript_BehaviorCustom));
            if (null != component)
            {
               component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
         Trigger_previous = Trigger;
         if (null != Trigger)
         {
            uScript_BehaviorCustom component = (uScript_BehaviorCustom) Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            // Adding the component when absent guarantees the trigger object has the events to
            // subscribe to.
            if (null == component)
            {
               component = (uScript_BehaviorCustom) Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if (null != component)
            {
               component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            // The second lookup returns the component found or added above, so TimesToTrigger and
            // the handlers land on one instance.
            component = (uScript_BehaviorCustom) Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if (null == component)
            {
               component = (uScript_BehaviorCustom) Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if (null != component)
            {
               component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
      }
      
      if (Script_previous != Script || false == m_RegisteredForEvents)
      {
         Script_previous = Script;
      }
      
      if (Look_previous != Look || false == m_RegisteredForEvents)
      {
         Look_previous = Look;
      }
      
      // The null check makes this first-time setup: once owner_Connection_2 holds the owner and
      // the flag is true, later calls skip it and the battle handlers are not added twice.
      if (null == owner_Connection_2 || false == m_RegisteredForEvents)
      {
         owner_Connection_2 = parentGameObject;
         if (null != owner_Connection_2)
         {
            {
               uScript_OnBattleStateChanged component;
               component = (uScript_OnBattleStateChanged) owner_Connection_2.GetComponent(typeof(uScript_OnBattleStateChanged));
               if (null == component)
               {
                  component = (uScript_OnBattleStateChanged) owner_Connection_2.AddComponent(typeof(uScript_OnBattleStateChanged));
               }
               if (null != component)
               {
                  component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_7);
                  component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_7);
                  component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_7);
               }
            }
         }
      }
      
      if (null == owner_Connection_18 || false == m_RegisteredForEvents)
      {
         owner_Connection_18 = parentGameObject;
      }
   }
   
   /// <summary>
   /// Does the same trigger, Script and Look bookkeeping as SyncUnityHooks but never assigns
   /// owner_Connection_2, so battle hooks are restored here only when an earlier Start already
   /// captured the owner.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if (Trigger_previous != Trigger || false == m_RegisteredForEvents)
      {
         if (null != Trigger_previous)
         {
            uScript_BehaviorCustom component = (uScript_BehaviorCustom) Trigger_previous.GetComponent(typeof(uScript_BehaviorCustom));
            if (null != component)
            {
               component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
         Trigger_previous = Trigger;
         if (null != Trigger)
         {
            uScript_BehaviorCustom component = (uScript_BehaviorCustom) Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if (null == component)
            {
               component = (uScript_BehaviorCustom) Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if (null != component)
            {
               component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            component = (uScript_BehaviorCustom) Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if (null == component)
            {
               component = (uScript_BehaviorCustom) Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if (null != component)
            {
               component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
      }
      
      if (Script_previous != Script || false == m_RegisteredForEvents)
      {
         Script_previous = Script;
      }
      
      if (Look_previous != Look || false == m_RegisteredForEvents)
      {
         Look_previous = Look;
      }
      
      // Requiring the flag to be false means only an enable that follows OnDisable re-adds the
      // battle handlers, matching their removal in UnregisterEventListeners.
      if (false == m_RegisteredForEvents && null != owner_Connection_2)
      {
         {
            uScript_OnBattleStateChanged component;
            component = (uScript_OnBattleStateChanged) owner_Connection_2.GetComponent(typeof(uScript_OnBattleStateChanged));
            if (null == component)
            {
               component = (uScript_OnBattleStateChanged) owner_Connection_2.AddComponent(typeof(uScript_OnBattleStateChanged));
            }
            if (null != component)
            {
               component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_7);
               component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_7);
               component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_7);
            }
         }
      }
   }
   void SyncEventListeners()
   {
   }
   /// <summary>
   /// Unhooks from the current Trigger, not Trigger_previous; the two differ only if Trigger was
   /// reassigned with no hook call since.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != Trigger)
      {
         uScript_BehaviorCustom component = (uScript_BehaviorCustom) Trigger.GetComponent(typeof(uScript_BehaviorCustom));
         if (null != component)
         {
            component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
            component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
            component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
            component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
            component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
            component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
            component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
            component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
         }
      }
      
      if (null != owner_Connection_2)
      {
         {
            uScript_OnBattleStateChanged component = (uScript_OnBattleStateChanged) owner_Connection_2.GetComponent(typeof(uScript_OnBattleStateChanged));
            if (null != component)
            {
               component.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_7);
               component.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_7);
               component.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_7);
            }
         }
      }
   }
   void Relay_OnMessageOn_0()
   {
   }
   
   void Relay_OnMessageOff_0()
   {
   }
   
   void Relay_OnMessageToggle_0()
   {
   }
   
   void Relay_OnMessageOneShot_0()
   {
   }
   
   /// <summary>
   /// Entry to the whole sequence; every trigger-enter event that reaches this relay starts the
   /// cutscene again, and nothing in this class blocks a repeat.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
      Relay_Activate_5();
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
   /// First step after a battle ends: marks the first objective Finished and, when the node reports
   /// Out, moves on to the weapon check.
   /// </summary>
   void Relay_In_3()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
      if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 .Out == true)
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Reached only from the False branch of Relay_In_16; after the next objective is set, the owner
   /// is switched off, as on the True branch.
   /// </summary>
   void Relay_In_4()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.In(logic_uScriptAct_UpdateObjective_inObjectiveID_4, logic_uScriptAct_UpdateObjective_inState_4, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4);
      if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4 .Out == true)
      {
         Relay_TurnOff_8();
      }
   }
   
   /// <summary>
   /// The three follow-ups run in order within one call: force the battle, show the message, then
   /// start the look-at; none waits for the one before it to finish.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_ForceStart_13();
      Relay_In_14();
      Relay_In_20();
   }
   
   /// <summary>
   /// Clip is read fresh into the node input, and when Out is set the delay starts at once, so the
   /// wait runs alongside the cutscene.
   /// </summary>
   void Relay_Activate_5()
   {
      logic_uScriptAct_Cutscene_AnimationClip_5 = Clip;
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5.Activate(logic_uScriptAct_Cutscene_AnimationClip_5);
      if (logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5 .Out == true)
      {
         Relay_In_9();
      }
   }
   
   /// <summary>
   /// Sends the same clip to the cutscene's Deactivate input and, on Out, starts the same delay and
   /// speech path as Relay_Activate_5.
   /// </summary>
   void Relay_Deactivate_5()
   {
      logic_uScriptAct_Cutscene_AnimationClip_5 = Clip;
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_5);
      if (logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5 .Out == true)
      {
         Relay_In_9();
      }
   }
   
   void Relay_BattleStart_7()
   {
   }
   
   void Relay_BattleUpdate_7()
   {
   }
   
   /// <summary>
   /// Relay_In_3 runs first and its chain can end in Relay_TurnOff_8, so the owner is switched off
   /// before Relay_TurnOn_10 switches Script on in the same call.
   /// </summary>
   void Relay_BattleEnd_7()
   {
      Relay_In_3();
      Relay_TurnOn_10();
   }
   
   void Relay_OnOut_8()
   {
   }
   
   void Relay_OffOut_8()
   {
   }
   
   void Relay_ToggleOut_8()
   {
   }
   
   /// <summary>
   /// Each owner toggle relay builds a one-element array from owner_Connection_18; if that
   /// connection is null, the array holds a single null.
   /// </summary>
   void Relay_TurnOn_8()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.Add(owner_Connection_18);
         logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
      }
   }
   
   void Relay_TurnOff_8()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.Add(owner_Connection_18);
         logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
      }
   }
   
   void Relay_Toggle_8()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.Add(owner_Connection_18);
         logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
      }
   }
   
   /// <summary>
   /// Starts the 3-unit delay and arms polling; if AfterDelay is already set when In returns, the
   /// speech plays now instead of waiting for Update.
   /// </summary>
   void Relay_In_9()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_9.In(logic_uScriptAct_Delay_Duration_9);
      logic_uScriptAct_Delay_DrivenDelay_9 = true;
      if (logic_uScriptAct_Delay_uScriptAct_Delay_9 .AfterDelay == true)
      {
         Relay_In_12();
      }
   }
   
   /// <summary>
   /// Called from Update each frame. The stored flag takes DrivenDelay's result, so a false return
   /// stops polling, and the speech plays on a true return that comes with AfterDelay set.
   /// </summary>
   void Relay_DrivenDelay_9()
   {
      logic_uScriptAct_Delay_DrivenDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_9)
      {
         if (logic_uScriptAct_Delay_uScriptAct_Delay_9 .AfterDelay == true)
         {
            Relay_In_12();
         }
      }
   }
   
   void Relay_OnOut_10()
   {
   }
   
   void Relay_OffOut_10()
   {
   }
   
   void Relay_ToggleOut_10()
   {
   }
   
   void Relay_TurnOn_10()
   {
      {
         List<GameObject> list = new List<GameObject>();
         
         // Keeps Script_previous in step with the Script being switched, matching the bookkeeping
         // in the hook methods.
         if (Script_previous != Script || false == m_RegisteredForEvents)
         {
            Script_previous = Script;
         }
         
         // Script is read at call time, so the object switched on is whatever the public field
         // holds when the battle ends.
         list.Add(Script);
         logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
      }
   }
   
   void Relay_TurnOff_10()
   {
      {
         List<GameObject> list = new List<GameObject>();
         
         if (Script_previous != Script || false == m_RegisteredForEvents)
         {
            Script_previous = Script;
         }
         
         list.Add(Script);
         logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
      }
   }
   
   void Relay_Toggle_10()
   {
      {
         List<GameObject> list = new List<GameObject>();
         
         if (Script_previous != Script || false == m_RegisteredForEvents)
         {
            Script_previous = Script;
         }
         
         list.Add(Script);
         logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
      }
   }
   
   void Relay_FinishedPlaying_12()
   {
   }
   
   /// <summary>
   /// The returned duration is only stored in a field, and the speech's FinishedPlaying relay is
   /// empty, so this branch of the flow ends here.
   /// </summary>
   void Relay_In_12()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.In(logic_uScriptAct_PlaySpeech_inSpeechID_12, logic_uScriptAct_PlaySpeech_inPlayFrom_12, out logic_uScriptAct_PlaySpeech_SpeechDuration_12);
   }
   
   /// <summary>
   /// Takes no inputs; the flow continues later only through the owner's BattleEnd event hooked in
   /// SyncUnityHooks.
   /// </summary>
   void Relay_ForceStart_13()
   {
      logic_uScriptAct_ForceStartBattle_uScriptAct_ForceStartBattle_13.ForceStart();
   }
   
   /// <summary>
   /// Shows the text entry for a duration of 6; TargetWidget is never assigned here, so the node
   /// receives that enum's default value.
   /// </summary>
   void Relay_In_14()
   {
      logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_14.In(logic_uScriptAct_DisplayMessage_inSpeechID_14, logic_uScriptAct_DisplayMessage_TargetWidget_14, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_14, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_14, logic_uScriptAct_DisplayMessage_Duration_14);
   }
   
   /// <summary>
   /// The availability result goes to the node's out field and then to local_17_System_Boolean,
   /// which is the value Relay_In_16 compares.
   /// </summary>
   void Relay_In_15()
   {
      logic_uScriptAct_IsWeaponAvailableBySize_uScriptAct_IsWeaponAvailableBySize_15.In(logic_uScriptAct_IsWeaponAvailableBySize_Size_15, out logic_uScriptAct_IsWeaponAvailableBySize_Available_15);
      local_17_System_Boolean = (System.Boolean) logic_uScriptAct_IsWeaponAvailableBySize_Available_15;
      if (logic_uScriptAct_IsWeaponAvailableBySize_uScriptAct_IsWeaponAvailableBySize_15 .Out == true)
      {
         Relay_In_16();
      }
   }
   
   /// <summary>
   /// True (small weapon available) goes straight to switching the owner off; False first sets the
   /// next objective in progress through Relay_In_4. Both outputs are tested separately rather than
   /// as if-else.
   /// </summary>
   void Relay_In_16()
   {
      logic_uScriptCon_CompareBool_Bool_16 = (System.Boolean) local_17_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_16.In(logic_uScriptCon_CompareBool_Bool_16);
      if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_16 .True == true)
      {
         Relay_TurnOff_8();
      }
      if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_16 .False == true)
      {
         Relay_In_4();
      }
   }
   
   void Relay_Finished_20()
   {
   }
   
   /// <summary>
   /// Look is read at call time and passed with a time of 0; Update advances the tween node after
   /// this call.
   /// </summary>
   void Relay_In_20()
   {
      if (Look_previous != Look || false == m_RegisteredForEvents)
      {
         Look_previous = Look;
      }
      
      logic_uScriptAct_TweenLookAt_Focus_20 = Look;
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_20.In(logic_uScriptAct_TweenLookAt_Focus_20, logic_uScriptAct_TweenLookAt_time_20);
   }
}
