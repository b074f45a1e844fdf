/*
 * Runs a level's opening sequence from events raised by components on the object given to
 * SetParent. Start or OnEnable adds a uScript_BehaviorCustom and a uScript_OnBattleStateChanged
 * when missing and subscribes handlers; each handler stores its event data and calls a Relay
 * method. A trigger entry plays speech 5, sends a disable event to Disable and switches off
 * TurnOff; each speech's FinishedPlaying starts the next (5, 7, 8), and the last marks the
 * objective InProgress. A battle end sends an enable event to EnableElevator and, if that node
 * reports Out, switches off the owner. owner_Connection_2 and m_RegisteredForEvents are the shared
 * state that stops double subscription.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// The attributes give uScript the graph's display name and node path; Serializable lets Unity
/// store the public arrays below.
/// </summary>
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_ZER01_01_Start : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent and read only in SyncUnityHooks, so SetParent must run before Start or
   /// the shown code attaches no handlers.
   /// </summary>
   private GameObject parentGameObject = null;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True while handlers are attached to the owner's components; RegisterForUnityHooks checks it
   /// so a repeated enable does not subscribe every handler twice, and OnDisable clears it after
   /// removing them.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   // DECLARE VARIABLES AND EVENTS
   
   GameObject owner_Connection_2 = null;
   
      /// <summary>
      /// Stores the parent and hands it to every logic node, so the nodes and the graph share one
      /// owner; it must come before Start, since the stored value is only read there.
      /// </summary>
      public override void SetParent(GameObject g) { parentGameObject = g;
         logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.SetParent(g);
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SetParent(g);
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);}
   /// <summary>
   /// Objects that receive the disable behavior event on trigger entry; with the empty default the
   /// event reaches no object until the array is filled in the inspector.
   /// </summary>
   public GameObject[] Disable = new GameObject[]{};
   /// <summary>
   /// Objects sent the enable behavior event when a battle ends; if that send reports Out, the
   /// owner itself is then switched off.
   /// </summary>
   public GameObject[] EnableElevator = new GameObject[]{};
   /// <summary>
   /// Objects switched off directly on trigger entry; node 11 uses DeactivateChildren false, so
   /// only these objects are switched.
   /// </summary>
   public GameObject[] TurnOff = new GameObject[]{};
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Objective ID, state and the helper flag on the next lines are passed together to node 0 once
   /// the third speech has finished.
   /// </summary>
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj1;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)true;
   private bool logic_uScriptAct_UpdateObjective_Out_0 = true;
   /// <summary>
   /// Rebuilt from Disable on every node-3 relay call, so changes made to Disable at runtime take
   /// effect on the next send.
   /// </summary>
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = {};
   /// <summary>
   /// True makes node 3 pass its event to the targets' children as well as the targets.
   /// </summary>
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
   /// <summary>
   /// Receives the duration from node 5's In call through its out parameter; the next speech is
   /// started by the FinishedPlaying event, not by this value.
   /// </summary>
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
   /// <summary>
   /// Speech IDs go unchanged to the PlaySpeech nodes; playback order is 5, 7, 8 because of the
   /// FinishedPlaying chain, not because of declaration order.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "ZER01_001.S";
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   /// <summary>
   /// Filled with the single owner object by the node-6 relays before each call.
   /// </summary>
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = {};
   /// <summary>
   /// True: when Relay_TurnOff_6 switches off the owner, its children are deactivated as well.
   /// </summary>
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = (bool)true;
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject( );
   private bool logic_uScriptAct_ToggleGameObject_Out_6 = true;
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
   private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "ZER01_001";
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
   private string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "ZER01_001.W";
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
   private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = {};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 = (bool)true;
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// The check after a node-9 send reads the node's own Out property; this field is not what
   /// decides whether the owner is switched off.
   /// </summary>
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_9 = true;
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = {};
   /// <summary>
   /// False, unlike node 6, so objects in TurnOff are switched without deactivating their children.
   /// </summary>
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool)false;
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
   private bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
   /// <summary>
   /// Copied onto the uScript_BehaviorCustom component every time handlers are set up; the value is
   /// applied as given.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
   /// <summary>
   /// Overwritten by every behavior handler with the event's GameObject before it relays, so it
   /// holds the source of the most recent behavior event of any kind.
   /// </summary>
   private GameObject event_UnityEngine_GameObject_GameObject_1 = null;
   /// <summary>
   /// Overwritten by each battle handler, so it holds Combatants from the latest start, update or
   /// end event.
   /// </summary>
   private int event_UnityEngine_GameObject_Combatants_13 = (int)0;
   
   /// <summary>
   /// Called from Start. If the owner is bound and handlers are registered it does nothing;
   /// otherwise it binds owner_Connection_2 to parentGameObject, adds the two event components if
   /// absent and subscribes every handler.
   /// </summary>
   private void SyncUnityHooks()
   {
      
      //  Sync event listeners with the underlying events.
      
      this.SyncEventListeners();
      // Empty branch: when both hold, subscription is already done, and subscribing again would
      // make each event call its handler twice.
      if (null != owner_Connection_2 && m_RegisteredForEvents == true)
      {
      }
      else
      {
         // The only assignment to owner_Connection_2, so a later SetParent changes the owner only
         // if this branch runs again.
         owner_Connection_2 = this.parentGameObject;
         
         if (null != owner_Connection_2)
         {    
            // Get-or-add, so the graph works whether or not the component was placed on the object
            // in the editor.
            uScript_BehaviorCustom component_Connection_1 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if (null == component_Connection_1)
            {
               component_Connection_1 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
            }
            if (null != component_Connection_1)
            {
               component_Connection_1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
            }
            uScript_BehaviorCustom component_Connection_2 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if (null == component_Connection_2)
            {
               component_Connection_2 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
            }
            if (null != component_Connection_2)
            {
               // All eight behavior events are subscribed, but only the trigger-enter relay has a
               // body that does anything.
               component_Connection_2.OnMessageOn += Instance_OnMessageOn_1;
               component_Connection_2.OnMessageOff += Instance_OnMessageOff_1;
               component_Connection_2.OnMessageToggle += Instance_OnMessageToggle_1;
               component_Connection_2.OnMessageOneShot += Instance_OnMessageOneShot_1;
               component_Connection_2.OnTriggerEnter += Instance_OnTriggerEnter_1;
               component_Connection_2.OnTriggerLeave += Instance_OnTriggerLeave_1;
               component_Connection_2.OnEnable += Instance_OnEnable_1;
               component_Connection_2.OnDisable += Instance_OnDisable_1;
            }
            // Get-or-add for the battle component; its BattleEnd event is what starts the elevator
            // step.
            uScript_OnBattleStateChanged component_Connection_13 = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
            if (null == component_Connection_13)
            {
               component_Connection_13 = owner_Connection_2.AddComponent<uScript_OnBattleStateChanged>() as uScript_OnBattleStateChanged;
            }
            if (null != component_Connection_13)
            {
               component_Connection_13.BattleStart += Instance_BattleStart_13;
               component_Connection_13.BattleUpdate += Instance_BattleUpdate_13;
               component_Connection_13.BattleEnd += Instance_BattleEnd_13;
            }
         }
      }
   }
   
   /// <summary>
   /// Called from OnEnable. It never assigns owner_Connection_2, so it subscribes only after an
   /// earlier Start bound the owner. Example: Start subscribes and sets the flag, OnDisable removes
   /// handlers and clears it, and the next OnEnable finds flag false and owner set, so it
   /// resubscribes.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      // A false flag prevents double subscription; a non-null owner is needed because this method
      // cannot bind one.
      if (m_RegisteredForEvents == false && null != owner_Connection_2)
      {
          uScript_BehaviorCustom component_Connection_1 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
          if (null == component_Connection_1)
          {
             component_Connection_1 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
          }
          if (null != component_Connection_1)
          {
             // Reapplied on each resubscription, so the component always carries this graph's
             // value after an enable.
             component_Connection_1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
          }
          uScript_BehaviorCustom component_Connection_2 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
          if (null == component_Connection_2)
          {
             component_Connection_2 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
          }
          if (null != component_Connection_2)
          {
             component_Connection_2.OnMessageOn += Instance_OnMessageOn_1;
             component_Connection_2.OnMessageOff += Instance_OnMessageOff_1;
             component_Connection_2.OnMessageToggle += Instance_OnMessageToggle_1;
             component_Connection_2.OnMessageOneShot += Instance_OnMessageOneShot_1;
             component_Connection_2.OnTriggerEnter += Instance_OnTriggerEnter_1;
             component_Connection_2.OnTriggerLeave += Instance_OnTriggerLeave_1;
             component_Connection_2.OnEnable += Instance_OnEnable_1;
             component_Connection_2.OnDisable += Instance_OnDisable_1;
          }
          uScript_OnBattleStateChanged component_Connection_13 = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
          if (null == component_Connection_13)
          {
             component_Connection_13 = owner_Connection_2.AddComponent<uScript_OnBattleStateChanged>() as uScript_OnBattleStateChanged;
          }
          if (null != component_Connection_13)
          {
             component_Connection_13.BattleStart += Instance_BattleStart_13;
             component_Connection_13.BattleUpdate += Instance_BattleUpdate_13;
             component_Connection_13.BattleEnd += Instance_BattleEnd_13;
          }
      }
   }
   
   //  Sync event listeners with the underlying events.
   
   void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Connects the logic nodes to their relays; it must be in place before the first speech starts,
   /// or FinishedPlaying would reach no handler and the sequence would stop after the first line.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += uScriptAct_ToggleGameObject_OnOut_6;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += uScriptAct_ToggleGameObject_OffOut_6;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_6;
      // Speech 7 finishing is the only path to speech 8, and speech 8 finishing the only path to
      // the objective update.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += uScriptAct_ToggleGameObject_OnOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += uScriptAct_ToggleGameObject_OffOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_11;
   }
   
   /// <summary>
   /// Binds the owner and subscribes handlers; the flag is set here whether or not SyncUnityHooks
   /// found an owner.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// If this runs before Start on first activation, owner_Connection_2 is still null and
   /// RegisterForUnityHooks does nothing; Start then does the first subscription.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Removes handlers and clears the flag so the next OnEnable resubscribes instead of skipping.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Only removes handlers: the components added by AddComponent stay on the owner, and
   /// owner_Connection_2 keeps its value for the next RegisterForUnityHooks.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_2)
      {
            // If a component is not found, its handlers are not removed; removing a handler that
            // was never added has no effect on a C# event.
            uScript_BehaviorCustom component_Connection_1 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if (null != component_Connection_1)
            {
               component_Connection_1.OnMessageOn -= Instance_OnMessageOn_1;
               component_Connection_1.OnMessageOff -= Instance_OnMessageOff_1;
               component_Connection_1.OnMessageToggle -= Instance_OnMessageToggle_1;
               component_Connection_1.OnMessageOneShot -= Instance_OnMessageOneShot_1;
               component_Connection_1.OnTriggerEnter -= Instance_OnTriggerEnter_1;
               component_Connection_1.OnTriggerLeave -= Instance_OnTriggerLeave_1;
               component_Connection_1.OnEnable -= Instance_OnEnable_1;
               component_Connection_1.OnDisable -= Instance_OnDisable_1;
            }
            uScript_OnBattleStateChanged component_Connection_13 = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
            if (null != component_Connection_13)
            {
               component_Connection_13.BattleStart -= Instance_BattleStart_13;
               component_Connection_13.BattleUpdate -= Instance_BattleUpdate_13;
               component_Connection_13.BattleEnd -= Instance_BattleEnd_13;
            }
      }
   }
   
   /// <summary>
   /// Mirrors Awake by detaching every relay handler from the logic nodes.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= uScriptAct_ToggleGameObject_OnOut_6;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= uScriptAct_ToggleGameObject_OffOut_6;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_6;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= uScriptAct_ToggleGameObject_OnOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= uScriptAct_ToggleGameObject_OffOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_11;
   }
   
   //  Sync event listeners with the underlying events.
   
   public void Update()
   {
      // SyncEventListeners has an empty body, so this per-frame call changes no state.
      SyncEventListeners();
   }
   
   /// <summary>
   /// Each behavior handler stores e.GameObject in the shared field and then calls its relay; only
   /// the trigger-enter relay leads to any action.
   /// </summary>
   void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOn_1();
   }
   
   void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOff_1();
   }
   
   void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageToggle_1();
   }
   
   void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOneShot_1();
   }
   
   /// <summary>
   /// Entry point of the sequence: a trigger entry reported by the owner's component reaches
   /// Relay_OnTriggerEnter_1.
   /// </summary>
   void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerEnter_1();
   }
   
   void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerLeave_1();
   }
   
   void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnEnable_1();
   }
   
   void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnDisable_1();
   }
   
   void Instance_BattleStart_13(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_13 = e.Combatants;
      Relay_BattleStart_13();
   }
   
   void Instance_BattleUpdate_13(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_13 = e.Combatants;
      Relay_BattleUpdate_13();
   }
   
   /// <summary>
   /// Stores the combatant count and starts the elevator step through Relay_BattleEnd_13.
   /// </summary>
   void Instance_BattleEnd_13(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_13 = e.Combatants;
      Relay_BattleEnd_13();
   }
   
   /// <summary>
   /// Node handlers ignore sender and args and forward only the fact that the node fired.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }
   
   
   void uScriptAct_ToggleGameObject_OnOut_6(object o, System.EventArgs e)
   {
      Relay_OnOut_6();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_6(object o, System.EventArgs e)
   {
      Relay_OffOut_6();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_6(object o, System.EventArgs e)
   {
      Relay_ToggleOut_6();
   }
   
   
   void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_7();
   }
   
   
   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_8();
   }
   
   
   void uScriptAct_ToggleGameObject_OnOut_11(object o, System.EventArgs e)
   {
      Relay_OnOut_11();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_11(object o, System.EventArgs e)
   {
      Relay_OffOut_11();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_11(object o, System.EventArgs e)
   {
      Relay_ToggleOut_11();
   }
   
   /// <summary>
   /// Last step of the speech chain: sends the objective ID, InProgress and the helper flag from
   /// the fields to node 0.
   /// </summary>
   void Relay_In_0()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
   }
   
   void Relay_OnMessageOn_1()
   {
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
   
   /// <summary>
   /// Starts speech 5, then in the same call sends the disable event and switches off TurnOff;
   /// those two do not wait for any speech. Every trigger entry runs all three again, since nothing
   /// here records that it already ran.
   /// </summary>
   void Relay_OnTriggerEnter_1()
   {
      Relay_In_5();
      Relay_SendMessageDisableEvent_3();
      Relay_TurnOff_11();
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
   /// Node-3 relays copy Disable into a new array on each call and send with inToChildren true;
   /// they differ only in which behavior event they send.
   /// </summary>
   void Relay_SendMessageOnEvent_3()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }
   
   void Relay_SendMessageOffEvent_3()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }
   
   void Relay_SendMessageToggleEvent_3()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }
   
   void Relay_SendMessageOneShotEvent_3()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }
   
   void Relay_SendMessageTriggerEnterEvent_3()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }
   
   void Relay_SendMessageTriggerLeaveEvent_3()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }
   
   void Relay_SendMessageEnableEvent_3()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }
   
   /// <summary>
   /// The variant reached from the trigger relay: objects in Disable, and their children, receive
   /// the disable event.
   /// </summary>
   void Relay_SendMessageDisableEvent_3()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }
   
   /// <summary>
   /// Chain link: speech 5 finishing starts speech 7.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_In_7();
   }
   
   /// <summary>
   /// Starts the first speech; the duration goes to the field, while the sequence continues through
   /// FinishedPlaying.
   /// </summary>
   void Relay_In_5()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
   }
   
   void Relay_OnOut_6()
   {
   }
   
   void Relay_OffOut_6()
   {
   }
   
   void Relay_ToggleOut_6()
   {
   }
   
   /// <summary>
   /// Node-6 relays build a one-element array holding owner_Connection_2; if the owner was never
   /// bound, that element is null.
   /// </summary>
   void Relay_TurnOn_6()
   {
      List<GameObject> list = new List<GameObject>();
      list.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
   }
   
   /// <summary>
   /// Reached only after the elevator send reports Out; switches off the owner with
   /// DeactivateChildren true.
   /// </summary>
   void Relay_TurnOff_6()
   {
      List<GameObject> list = new List<GameObject>();
      list.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
   }
   
   void Relay_Toggle_6()
   {
      List<GameObject> list = new List<GameObject>();
      list.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
   }
   
   /// <summary>
   /// Chain link: speech 7 finishing starts speech 8.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      Relay_In_8();
   }
   
   void Relay_In_7()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
   }
   
   /// <summary>
   /// Chain link: speech 8 finishing updates the objective.
   /// </summary>
   void Relay_FinishedPlaying_8()
   {
      Relay_In_0();
   }
   
   void Relay_In_8()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
   }
   
   /// <summary>
   /// Node-9 relays send a behavior event to EnableElevator objects and their children, then read
   /// the node's Out property; only when it is true do they switch off the owner.
   /// </summary>
   void Relay_SendMessageOnEvent_9()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out;
      if (test_0 == true)
       {
         Relay_TurnOff_6();
      }
   }
   
   void Relay_SendMessageOffEvent_9()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out;
      if (test_0 == true)
       {
         Relay_TurnOff_6();
      }
   }
   
   void Relay_SendMessageToggleEvent_9()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out;
      if (test_0 == true)
       {
         Relay_TurnOff_6();
      }
   }
   
   void Relay_SendMessageOneShotEvent_9()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out;
      if (test_0 == true)
       {
         Relay_TurnOff_6();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_9()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out;
      if (test_0 == true)
       {
         Relay_TurnOff_6();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_9()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out;
      if (test_0 == true)
       {
         Relay_TurnOff_6();
      }
   }
   
   /// <summary>
   /// The variant reached from BattleEnd. Example: a battle ends, EnableElevator objects get the
   /// enable event, Out is true, and Relay_TurnOff_6 switches off the owner.
   /// </summary>
   void Relay_SendMessageEnableEvent_9()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      // The decision uses the node's Out after this send, so it reflects this call's result.
      bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out;
      if (test_0 == true)
       {
         Relay_TurnOff_6();
      }
   }
   
   void Relay_SendMessageDisableEvent_9()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out;
      if (test_0 == true)
       {
         Relay_TurnOff_6();
      }
   }
   
   void Relay_OnOut_11()
   {
   }
   
   void Relay_OffOut_11()
   {
   }
   
   void Relay_ToggleOut_11()
   {
   }
   
   /// <summary>
   /// Node-11 relays copy TurnOff into a new array; with DeactivateChildren false only the listed
   /// objects are switched.
   /// </summary>
   void Relay_TurnOn_11()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }
   
   /// <summary>
   /// The variant reached from the trigger relay.
   /// </summary>
   void Relay_TurnOff_11()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }
   
   void Relay_Toggle_11()
   {
      List<GameObject> list = new List<GameObject>();
      list.AddRange(this.TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }
   
   void Relay_BattleStart_13()
   {
   }
   
   void Relay_BattleUpdate_13()
   {
   }
   
   /// <summary>
   /// Every BattleEnd the owner's component raises reruns the elevator step; nothing here checks
   /// Combatants or counts battles.
   /// </summary>
   void Relay_BattleEnd_13()
   {
      Relay_SendMessageEnableEvent_9();
   }
}
