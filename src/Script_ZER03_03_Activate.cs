/*
 * Runs a single scripted sequence when the owning GameObject receives an "on" message. SetParent
 * stores the owner, and Start (or a later OnEnable) makes sure the owner has a
 * uScript_BehaviorCustom component and subscribes to its eight events. Of those events, only
 * OnMessageOn does any work. It finishes one objective and, if that call reports success, starts a
 * speech. It then activates the TurnOnField and TurnOnFirstZombies objects and sends a disable
 * event to the DisableActivateDoor objects. When the speech component raises FinishedPlaying, a
 * second objective is set in progress and, on success, the owner GameObject itself is turned off.
 */
using System ;
using System.Collections.Generic ;
using UnityEngine;

[NodePath("Graphs")]

[FriendlyName("Untitled","")]
[System.Serializable]
public class Script_ZER03_03_Activate : uScriptLogic {

   /// <summary>
   /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_1, so SetParent has to
   /// run before Start or no event hooks are attached.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Set true by Start and OnEnable even when nothing was actually subscribed, and set false by
   /// OnDisable. RegisterForUnityHooks subscribes only while this is false, which is what lets a
   /// disable/enable cycle re-attach the handlers that OnDisable removed.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   
   //externals

   public UnityEngine.GameObject[] DisableActivateDoor = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Copied into a fresh array by the Relay_*_10 methods each time they run. AddRange throws if
   /// this is null. An empty array passes zero targets to the toggle action.
   /// </summary>
   public UnityEngine.GameObject[] TurnOnField = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Target list for the Relay_*_6 methods, copied the same way as TurnOnField. On the "on"
   /// message these objects are activated after TurnOnField.
   /// </summary>
   public UnityEngine.GameObject[] TurnOnFirstZombies = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Objective action run first on the "on" message. It gets the fixed inputs on the next lines:
   /// objective ZER03_P_Obj3, state Finished, helper flag false. Its Out value, read right after
   /// In, decides whether the speech starts.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.ZER03_P_Obj3;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.Finished;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)false;
   /// <summary>
   /// These *_Out_* fields start true but are not where the relays read results. They read the
   /// action's own Out property after each call.
   /// </summary>
   private bool logic_uScriptAct_UpdateObjective_Out_2 = true;
   /// <summary>
   /// Second objective action. It runs with ZER03_P_Obj4, InProgress and helper flag true, and is
   /// reached only through the speech's FinishedPlaying event. A true Out turns the owner off.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.ZER03_P_Obj4;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool)true;
   private bool logic_uScriptAct_UpdateObjective_Out_3 = true;
   /// <summary>
   /// Filled from parentGameObject inside SyncUnityHooks. It is both the object whose
   /// uScript_BehaviorCustom events are hooked and the single target of the Relay_*_7 toggles.
   /// </summary>
   private GameObject owner_Connection_1 = null;
   /// <summary>
   /// Speech action. Its FinishedPlaying event is subscribed in Awake and is the only route to the
   /// second objective update.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Passed unchanged as the speech ID to the speech action's In.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = "ZER03_005.W";
   /// <summary>
   /// Left null and passed as the play-from object to the speech action's In.
   /// </summary>
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
   /// <summary>
   /// Receives the duration through the out parameter of the speech action's In call.
   /// </summary>
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
   /// <summary>
   /// Toggle action for TurnOnFirstZombies. The true flag on the line after the target is passed as
   /// its second argument on every call.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_6 = true;
   /// <summary>
   /// Toggle action whose target array always holds just owner_Connection_1, rebuilt on each call.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
   /// <summary>
   /// Event-sender action aimed at DisableActivateDoor. The true flag that follows is passed as its
   /// second argument on every call.
   /// </summary>
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8 = new uScriptAct_SendBehaviorEventToTarget( );
   private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_8 = true;
   /// <summary>
   /// Copied onto the owner's uScript_BehaviorCustom.TimesToTrigger whenever the hooks are
   /// attached, so a value of 0 is written there.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// Overwritten by every incoming uScript_BehaviorCustom event with the GameObject carried in its
   /// event args.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = null;
   /// <summary>
   /// Toggle action for TurnOnField. On the "on" message it runs before the TurnOnFirstZombies
   /// toggle.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_10 = true;

   public Script_ZER03_03_Activate()
   {
   }

   /// <summary>
   /// Called from Start. It ties owner_Connection_1 to parentGameObject, makes sure a
   /// uScript_BehaviorCustom exists on it, sets its TimesToTrigger, then subscribes all eight
   /// handlers.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();

      // Trace: OnEnable sets m_RegisteredForEvents to true before Start runs, but
      // owner_Connection_1 is still null then, so the null test is what lets Start attach the
      // hooks anyway. If owner is already set and the flag is true, nothing is subscribed again.
      if ((null == owner_Connection_1) || !m_RegisteredForEvents)
      {
         owner_Connection_1 = parentGameObject;
         // A null parentGameObject leaves owner_Connection_1 null, and no events are hooked.
         if (null != owner_Connection_1)
         {
            uScript_BehaviorCustom component; 
            // Get-or-add means the owner always ends up carrying the component that raises the
            // events.
            component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            } // end if
            if (null != component)
            {
               component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_0;
            } // end if
            component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            } // end if
            if (null != component)
            {
               // Eight subscriptions, but only Relay_OnMessageOn_0 has a body. The other seven
               // handlers just record e.GameObject.
               component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            } // end if
         } // end if

      } // end if
   }

   /// <summary>
   /// Called from OnEnable to re-attach handlers after OnDisable has removed them. It relies on
   /// owner_Connection_1 already being set by an earlier Start.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();

      // On the first OnEnable, owner_Connection_1 is still null, so this block is skipped and
      // Start does the work. After OnDisable the flag is false and the owner is known, so the
      // handlers are added again.
      if (!m_RegisteredForEvents && (null != owner_Connection_1))
      {
            uScript_BehaviorCustom component; 
            component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            } // end if
            if (null != component)
            {
               component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_0;
            } // end if
            component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            } // end if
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
            } // end if
      } // end if

   }

   private void SyncEventListeners()
   {
   }

   /// <summary>
   /// Removes the eight handlers from the owner's component. Removing a freshly created delegate
   /// works because C# delegates compare equal when they have the same target and method.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_BehaviorCustom component; 
         component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         // If the component is no longer on the owner, there is nothing to detach from and the
         // step is skipped.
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
         } // end if
      } // end if
   }

   /// <summary>
   /// Stores the owner for SyncUnityHooks and passes the same GameObject to every action instance,
   /// so they all share one parent.
   /// </summary>
   public override void SetParent(GameObject g) {
      parentGameObject = g;


      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);

      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);

      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
   }
   /// <summary>
   /// Subscribes to the action instances' completion events. It is paired with the removals in
   /// OnDestroy, and only the speech's FinishedPlaying leads to further work.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_10);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_10);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_10);
   }
   /// <summary>
   /// Attaches the owner's event hooks, then marks them registered so a later OnEnable won't
   /// subscribe a second time.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();

      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Sets the flag true even when RegisterForUnityHooks skipped its block because
   /// owner_Connection_1 was still null.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();

      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Detaches the owner's handlers and clears the flag so the next OnEnable re-subscribes them.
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

   /// <summary>
   /// Mirrors Awake with -= on equal delegates, so the action instances no longer call back into
   /// this object.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_10);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_10);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_10);
   }


   /// <summary>
   /// Each Instance_* handler records the event's GameObject and then forwards to its Relay_*
   /// method.
   /// </summary>
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { 
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      this.Relay_OnMessageOn_0();
   }
   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { 
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      this.Relay_OnMessageOff_0();
   }
   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { 
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      this.Relay_OnMessageToggle_0();
   }
   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { 
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      this.Relay_OnMessageOneShot_0();
   }
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { 
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      this.Relay_OnTriggerEnter_0();
   }
   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { 
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      this.Relay_OnTriggerLeave_0();
   }
   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { 
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      this.Relay_OnEnable_0();
   }
   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { 
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      this.Relay_OnDisable_0();
   }

   /// <summary>
   /// The only caller of Relay_FinishedPlaying_4, and so the only way the second objective and the
   /// owner turn-off are reached.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e) {
      this.Relay_FinishedPlaying_4();
   }

   void uScriptAct_ToggleGameObject_OnOut_6(object o, System.EventArgs e) {
      this.Relay_OnOut_6();
   }

   void uScriptAct_ToggleGameObject_OffOut_6(object o, System.EventArgs e) {
      this.Relay_OffOut_6();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_6(object o, System.EventArgs e) {
      this.Relay_ToggleOut_6();
   }

   void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e) {
      this.Relay_OnOut_7();
   }

   void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e) {
      this.Relay_OffOut_7();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e) {
      this.Relay_ToggleOut_7();
   }

   void uScriptAct_ToggleGameObject_OnOut_10(object o, System.EventArgs e) {
      this.Relay_OnOut_10();
   }

   void uScriptAct_ToggleGameObject_OffOut_10(object o, System.EventArgs e) {
      this.Relay_OffOut_10();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_10(object o, System.EventArgs e) {
      this.Relay_ToggleOut_10();
   }


   /// <summary>
   /// Order matters here. The objective update and speech start run first, then TurnOnField, then
   /// TurnOnFirstZombies, and last the disable event to DisableActivateDoor. The three later steps
   /// run whatever the objective's Out value is.
   /// </summary>
   private void Relay_OnMessageOn_0() {
      this.Relay_In_2();
      this.Relay_TurnOn_10();
      this.Relay_TurnOn_6();
      this.Relay_SendMessageDisableEvent_8();
   }
   private void Relay_OnMessageOff_0() {
   }
   private void Relay_OnMessageToggle_0() {
   }
   private void Relay_OnMessageOneShot_0() {
   }
   private void Relay_OnTriggerEnter_0() {
   }
   private void Relay_OnTriggerLeave_0() {
   }
   private void Relay_OnEnable_0() {
   }
   private void Relay_OnDisable_0() {
   }
   /// <summary>
   /// Runs the first objective update. The speech starts only if the action's Out is true after In,
   /// so a false Out skips the speech and with it the whole FinishedPlaying chain.
   /// </summary>
   private void Relay_In_2() {
      this.logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);//uScriptAct_UpdateObjective
      bool objectiveUpdated = this.logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
      if (objectiveUpdated)
      {
         Relay_In_4();
      }
   }

   /// <summary>
   /// A true Out turns off owner_Connection_1. A false Out ends the sequence with the owner left
   /// active.
   /// </summary>
   private void Relay_In_3() {
      this.logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);//uScriptAct_UpdateObjective
      bool objectiveUpdated = this.logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out;
      if (objectiveUpdated)
      {
         Relay_TurnOff_7();
      }
   }

   private void Relay_FinishedPlaying_4() {
      Relay_In_3();
   }

   /// <summary>
   /// Starts the speech with the stored ID and a null play-from object. The duration comes back
   /// through the out field.
   /// </summary>
   private void Relay_In_4() {
      this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);//uScriptAct_PlaySpeech
   }

   private void Relay_OnOut_6() {
   }

   private void Relay_OffOut_6() {
   }

   private void Relay_ToggleOut_6() {
   }

   /// <summary>
   /// Copies TurnOnFirstZombies into a new list, then into the target field, so the action always
   /// sees the current inspector array. A null array throws in AddRange, and an empty one turns on
   /// nothing.
   /// </summary>
   private void Relay_TurnOn_6() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.TurnOnFirstZombies);
      }
      this.logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
      this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);//uScriptAct_ToggleGameObject
   }

   /// <summary>
   /// Same target list as Relay_TurnOn_6, with TurnOff called instead of TurnOn.
   /// </summary>
   private void Relay_TurnOff_6() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.TurnOnFirstZombies);
      }
      this.logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
      this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);//uScriptAct_ToggleGameObject
   }

   /// <summary>
   /// Same target list again, with Toggle called instead.
   /// </summary>
   private void Relay_Toggle_6() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.TurnOnFirstZombies);
      }
      this.logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
      this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);//uScriptAct_ToggleGameObject
   }

   private void Relay_OnOut_7() {
   }

   private void Relay_OffOut_7() {
   }

   private void Relay_ToggleOut_7() {
   }

   /// <summary>
   /// The target array always has one element, owner_Connection_1. If the owner was never set, that
   /// element is null and is still passed to the action.
   /// </summary>
   private void Relay_TurnOn_7() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
      this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);//uScriptAct_ToggleGameObject
   }

   /// <summary>
   /// Reached after the speech finishes and the second objective reports success. It turns off the
   /// same GameObject whose events drive this graph.
   /// </summary>
   private void Relay_TurnOff_7() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
      this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);//uScriptAct_ToggleGameObject
   }

   /// <summary>
   /// Same single-owner target as the other Relay_*_7 methods, with Toggle called instead.
   /// </summary>
   private void Relay_Toggle_7() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
      this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);//uScriptAct_ToggleGameObject
   }

   /// <summary>
   /// Every Relay_SendMessage*_8 method rebuilds the target array from DisableActivateDoor in the
   /// same way. They differ only in which send method of the action they call.
   /// </summary>
   private void Relay_SendMessageOnEvent_8() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.DisableActivateDoor);
      }
      this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      this.logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);//uScriptAct_SendBehaviorEventToTarget
   }

   private void Relay_SendMessageOffEvent_8() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.DisableActivateDoor);
      }
      this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      this.logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);//uScriptAct_SendBehaviorEventToTarget
   }

   private void Relay_SendMessageToggleEvent_8() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.DisableActivateDoor);
      }
      this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      this.logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);//uScriptAct_SendBehaviorEventToTarget
   }

   private void Relay_SendMessageOneShotEvent_8() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.DisableActivateDoor);
      }
      this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      this.logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);//uScriptAct_SendBehaviorEventToTarget
   }

   private void Relay_SendMessageTriggerEnterEvent_8() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.DisableActivateDoor);
      }
      this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      this.logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);//uScriptAct_SendBehaviorEventToTarget
   }

   private void Relay_SendMessageTriggerLeaveEvent_8() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.DisableActivateDoor);
      }
      this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      this.logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);//uScriptAct_SendBehaviorEventToTarget
   }

   private void Relay_SendMessageEnableEvent_8() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.DisableActivateDoor);
      }
      this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      this.logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);//uScriptAct_SendBehaviorEventToTarget
   }

   /// <summary>
   /// The variant used by Relay_OnMessageOn_0, and the last step of that sequence. A null
   /// DisableActivateDoor would throw in AddRange.
   /// </summary>
   private void Relay_SendMessageDisableEvent_8() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.DisableActivateDoor);
      }
      this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      this.logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);//uScriptAct_SendBehaviorEventToTarget
   }

   private void Relay_OnOut_10() {
   }

   private void Relay_OffOut_10() {
   }

   private void Relay_ToggleOut_10() {
   }

   /// <summary>
   /// Activates TurnOnField as the second step of the "on" sequence. The array is re-copied on
   /// every call.
   /// </summary>
   private void Relay_TurnOn_10() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.TurnOnField);
      }
      this.logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
      this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);//uScriptAct_ToggleGameObject
   }

   /// <summary>
   /// Same TurnOnField copy as Relay_TurnOn_10, with TurnOff called instead.
   /// </summary>
   private void Relay_TurnOff_10() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.TurnOnField);
      }
      this.logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
      this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);//uScriptAct_ToggleGameObject
   }

   /// <summary>
   /// Same TurnOnField copy, with Toggle called instead.
   /// </summary>
   private void Relay_Toggle_10() {
      System.Collections.Generic.List<UnityEngine.GameObject> list; 
      list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      {
         list.AddRange(this.TurnOnField);
      }
      this.logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
      this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);//uScriptAct_ToggleGameObject
   }

}
