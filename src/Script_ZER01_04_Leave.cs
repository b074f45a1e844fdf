/*
 * Runs a scripted sequence from events on a uScript_BehaviorCustom component attached to the host
 * object. Entering its trigger marks one objective finished and puts the next in progress. It then
 * plays three speeches one after another, stopping the StopParticles emitters when the first ends
 * and turning the owner off when the last ends. A one-shot message instead forwards an enable
 * event to every OpenDoor object. Script_ZER01_04_Leave_Component forwards Unity's lifecycle calls
 * into the logic object, which subscribes its handlers on Start and OnEnable and removes them on
 * OnDisable. Speech-to-speech chaining waits on the FinishedPlaying events wired in Awake.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[Serializable]
public class Script_ZER01_04_Leave : uScriptLogic
{
   /// <summary>
   /// Set by SetParent and copied into owner_Connection_2 by SyncUnityHooks, so SetParent has to
   /// run before Start for any event to be hooked up.
   /// </summary>
   GameObject parentGameObject = null;
   uScript_GUI thisScriptsOnGuiListener = null;
   /// <summary>
   /// Objects that receive the enable behavior event on a one-shot message; copied into the send
   /// target on every call, so edits made between calls take effect.
   /// </summary>
   public GameObject[] OpenDoor = new GameObject[0]{};
   /// <summary>
   /// Emitters stopped once the first speech finishes; copied into the particle target on every
   /// call in the same way as OpenDoor.
   /// </summary>
   public GameObject[] StopParticles = new GameObject[0]{};
   /// <summary>
   /// True while the behavior handlers count as subscribed. Start and OnEnable set it, OnDisable
   /// clears it, and both hook methods read it to avoid subscribing twice. Unity calls OnEnable
   /// before Start, so on first activation it is already true when Start runs.
   /// </summary>
   bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// The object whose uScript_BehaviorCustom events drive the graph; null until Start binds it,
   /// and also the single object turned off at the end of the speech chain.
   /// </summary>
   GameObject owner_Connection_2 = null;
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = 0f;
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = 0f;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6 = false;
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = 0f;
   bool logic_uScriptAct_ParticlesAll_ClearParticles_8 = false;
   /// <summary>
   /// Written to the component's TimesToTrigger on every hook-up; nothing here changes it from 0.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
   /// <summary>
   /// Receives the GameObject from each behavior event's arguments just before the matching relay
   /// runs.
   /// </summary>
   GameObject event_UnityEngine_GameObject_GameObject_1 = null;
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Inputs for the node that puts objective ZER01_P_Obj4 into InProgress; its first-helper flag
   /// is true, unlike node 6, which passes false.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj4;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)true;
   /// <summary>
   /// Out flags start true and are read right after each UpdateObjective In call to decide whether
   /// the chain goes on.
   /// </summary>
   bool logic_uScriptAct_UpdateObjective_Out_0 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech IDs are handed unchanged to PlaySpeech; the speech nodes run in the order 3, 5, 7.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = "ZER01_005.S";
   bool logic_uScriptAct_PlaySpeech_Out_3 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[0]{};
   /// <summary>
   /// Passed as true to every TurnOn, TurnOff and Toggle call on the owner.
   /// </summary>
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = (bool)true;
   bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "ZER01_004";
   bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_6 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj3;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_6 = ObjectiveManager.ObjectiveState.Finished;
   bool logic_uScriptAct_UpdateObjective_Out_6 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "ZER01_005.W";
   bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_8 = new uScriptAct_ParticlesAll( );
   /// <summary>
   /// Rebuilt from StopParticles before each particle call; ClearParticles stays false for those
   /// calls.
   /// </summary>
   GameObject[] logic_uScriptAct_ParticlesAll_Target_8 = new GameObject[0]{};
   bool logic_uScriptAct_ParticlesAll_Out_8 = true;
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10 = new uScriptAct_SendBehaviorEventToTarget( );
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = new GameObject[0]{};
   /// <summary>
   /// Passed as true with every behavior event sent to the OpenDoor targets.
   /// </summary>
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 = (bool)true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_10 = true;
   
   /// <summary>
   /// Called from Start. Binds owner_Connection_2 to the parent object, makes sure it has a
   /// uScript_BehaviorCustom (adding one if absent), copies TimesToTrigger to it and subscribes all
   /// eight handlers. With a null parent nothing is subscribed and the owner stays null, so later
   /// OnEnable calls do nothing either.
   /// </summary>
   private void SyncUnityHooks()
   {
      //function to sync unity hooks
      SyncEventListeners();
   
      // Passes on the first Start even though OnEnable already set the flag, because the owner is
      // still null then; once the owner is bound and the flag is true, a repeat call subscribes
      // nothing.
      if (null == owner_Connection_2 || false == m_RegisteredForEvents)
      {
         owner_Connection_2 = parentGameObject;
         if (null != owner_Connection_2)
         {
            uScript_BehaviorCustom init6 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if (null == init6)
            {
               init6 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != init6)
            {
               init6.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_1;
            }
            // Looks the component up again before subscribing, adding one if the lookup still
            // finds none.
            uScript_BehaviorCustom component1 = (uScript_BehaviorCustom) owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if (null == component1)
            {
               component1 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component1)
            {
               // Every += adds another subscription, so running this block twice without an
               // unsubscribe in between would deliver each event twice; the flag and owner checks
               // keep that from happening.
               component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageOn_1);
               component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageOff_1);
               component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageToggle_1);
               component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageOneShot_1);
               component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnTriggerEnter_1);
               component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnTriggerLeave_1);
               component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnEnable_1);
               component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnDisable_1);
            }
         }
      }
   }
   
   /// <summary>
   /// Called from OnEnable. Does the same component setup and subscription as SyncUnityHooks, but
   /// only when the flag is false and an owner already exists, which is the case when re-enabling
   /// after OnDisable; on the very first enable the owner is null, so Start does the subscribing.
   /// </summary>
   void RegisterForUnityHooks()
   {
      //function to check and attach unity hooks
      SyncEventListeners();
      if (false == m_RegisteredForEvents && null != owner_Connection_2)
      {
         uScript_BehaviorCustom init7 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if (null == init7)
         {
            init7 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != init7)
         {
            init7.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_1;
         }
         uScript_BehaviorCustom component2 = (uScript_BehaviorCustom) owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if (null == component2)
         {
            component2 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != component2)
         {
            component2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageOn_1);
            component2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageOff_1);
            component2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageToggle_1);
            component2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageOneShot_1);
            component2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnTriggerEnter_1);
            component2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnTriggerLeave_1);
            component2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnEnable_1);
            component2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnDisable_1);
         }
      }
   }
   void SyncEventListeners()
   {
   }
   /// <summary>
   /// Called from OnDisable. Removes the eight handlers from the owner's component; with no owner
   /// or no component there is nothing to remove.
   /// </summary>
   void UnregisterEventListeners()
   {
      //unregister unity hooks
      if (null != owner_Connection_2)
      {
         uScript_BehaviorCustom component5 = (uScript_BehaviorCustom) owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if (null != component5)
         {
            // Removing a freshly created delegate works because C# delegates compare equal when
            // they wrap the same method on the same instance.
            component5.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageOn_1);
            component5.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageOff_1);
            component5.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageToggle_1);
            component5.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnMessageOneShot_1);
            component5.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnTriggerEnter_1);
            component5.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnTriggerLeave_1);
            component5.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnEnable_1);
            component5.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler (Instance_OnDisable_1);
         }
      }
   }
   
   /// <summary>
   /// Records the host object and hands it to every action node; the wrapper component calls this
   /// right after Awake.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_8.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SetParent(g);}
   
   /// <summary>
   /// Subscribes to the action nodes' completion events. Without it the speech chain never moves
   /// past the first speech and the final turn-off never happens. OnDestroy undoes each
   /// subscription.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
   }
   public void Start()
   {
      
      //Triggered when starting this graph
      SyncUnityHooks();
      // Set after hooking so that a later OnEnable, which only acts when the flag is false, does
      // not subscribe again.
      m_RegisteredForEvents = true;
   }
   
   public void OnEnable()
   {
      RegisterForUnityHooks();
      // Set even when nothing was subscribed, as happens on the first enable before Start has
      // bound the owner.
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      // Clearing the flag afterwards lets the next OnEnable resubscribe to the same owner.
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      SyncEventListeners();
   }
   /// <summary>
   /// Detaches only the action nodes' completion events; the behavior-component handlers are
   /// removed by OnDisable, which Unity calls before OnDestroy on an enabled object.
   /// </summary>
   public void OnDestroy()
   {
      //Triggered when stopping this graph
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
   }
   // triggerOn
   private void Instance_OnMessageOn_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Each behavior handler stores the event's GameObject and then runs the relay of the same
      // name; only the OneShot and TriggerEnter relays act.
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOn_1();
   }
   
   private void Instance_OnMessageOff_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOff_1();
   }
   
   private void Instance_OnMessageToggle_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageToggle_1();
   }
   
   private void Instance_OnMessageOneShot_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOneShot_1();
   }
   
   private void Instance_OnTriggerEnter_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerEnter_1();
   }
   
   private void Instance_OnTriggerLeave_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerLeave_1();
   }
   
   private void Instance_OnEnable_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnEnable_1();
   }
   
   private void Instance_OnDisable_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnDisable_1();
   }
   
   /// <summary>
   /// Completion handlers for the action nodes, each forwarding to its relay.
   /// </summary>
   private void uScriptAct_PlaySpeech_FinishedPlaying_3(System.Object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_3();
   }
   
   private void uScriptAct_ToggleGameObject_OnOut_4(System.Object o, System.EventArgs e)
   {
      Relay_OnOut_4();
   }
   
   private void uScriptAct_ToggleGameObject_OffOut_4(System.Object o, System.EventArgs e)
   {
      Relay_OffOut_4();
   }
   
   private void uScriptAct_ToggleGameObject_ToggleOut_4(System.Object o, System.EventArgs e)
   {
      Relay_ToggleOut_4();
   }
   
   private void uScriptAct_PlaySpeech_FinishedPlaying_5(System.Object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }
   
   private void uScriptAct_PlaySpeech_FinishedPlaying_7(System.Object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_7();
   }
   
   /// <summary>
   /// Second step of the trigger chain: sets ZER01_P_Obj4 to InProgress with the first-helper flag
   /// on, and starts the first speech only when the node's Out is true.
   /// </summary>
   void Relay_In_0()
   {
      {
         logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
         bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;
         if (true == test)
         {
            Relay_In_3();
         }
      }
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
   
   /// <summary>
   /// A one-shot message sends the enable behavior event to the OpenDoor objects; nothing else in
   /// the graph reacts to it.
   /// </summary>
   void Relay_OnMessageOneShot_1()
   {
      Relay_SendMessageEnableEvent_10();
      }
   
   /// <summary>
   /// Entering the trigger starts the whole chain: objective node 6, then objective node 0, then
   /// speech 3. Every entry the component reports restarts it from node 6.
   /// </summary>
   void Relay_OnTriggerEnter_1()
   {
      Relay_In_6();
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
   /// When the first speech ends, the second speech starts and the StopParticles emitters are
   /// stopped in the same call.
   /// </summary>
   void Relay_FinishedPlaying_3()
   {
      Relay_In_5();
Relay_StopEmitting_8();
   }
   
   /// <summary>
   /// Starts the first speech; the chain continues only from its FinishedPlaying event, not from
   /// this call.
   /// </summary>
   void Relay_In_3()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
      }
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
   /// Targets only the owner: the target array is rebuilt as a one-element list each time, holding
   /// null if Start never bound an owner.
   /// </summary>
   void Relay_TurnOn_4()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.Add(owner_Connection_2);
         logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();}
      {
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);}
   }
   
   /// <summary>
   /// Reached at the end of the speech chain; the owner it turns off is the same object the wrapper
   /// component sits on.
   /// </summary>
   void Relay_TurnOff_4()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list1 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list1.Add(owner_Connection_2);
         logic_uScriptAct_ToggleGameObject_Target_4 = list1.ToArray();}
      {
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);}
   }
   
   void Relay_Toggle_4()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list2 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list2.Add(owner_Connection_2);
         logic_uScriptAct_ToggleGameObject_Target_4 = list2.ToArray();}
      {
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);}
   }
   
   /// <summary>
   /// Second speech finished: start the third.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_In_7();
   }
   
   void Relay_In_5()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
      }
   }
   
   /// <summary>
   /// First step of the trigger chain: marks ZER01_P_Obj3 Finished with the first-helper flag off,
   /// and moves on to Relay_In_0 only when Out is true.
   /// </summary>
   void Relay_In_6()
   {
      {
         logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.In(logic_uScriptAct_UpdateObjective_inObjectiveID_6, logic_uScriptAct_UpdateObjective_inState_6, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6);
         bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.Out;
         if (true == test)
         {
            Relay_In_0();
         }
      }
   }
   
   /// <summary>
   /// Last speech finished: turn the owner off.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      Relay_TurnOff_4();
   }
   
   void Relay_In_7()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
      }
   }
   
   void Relay_StartEmitting_8()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list3 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list3.AddRange(StopParticles);
         logic_uScriptAct_ParticlesAll_Target_8 = list3.ToArray();}
      {
         logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_8.StartEmitting(logic_uScriptAct_ParticlesAll_Target_8, logic_uScriptAct_ParticlesAll_ClearParticles_8);}
   }
   
   void Relay_StopEmitting_8()
   {
      {
         // Copies StopParticles into a new array so the node gets the list as it is now; an empty
         // StopParticles gives an empty target.
         System.Collections.Generic.List<UnityEngine.GameObject> list4 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list4.AddRange(StopParticles);
         logic_uScriptAct_ParticlesAll_Target_8 = list4.ToArray();}
      {
         logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_8.StopEmitting(logic_uScriptAct_ParticlesAll_Target_8, logic_uScriptAct_ParticlesAll_ClearParticles_8);}
   }
   
   void Relay_SendMessageOnEvent_10()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list5 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list5.AddRange(OpenDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list5.ToArray();}
      {
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);}
   }
   
   void Relay_SendMessageOffEvent_10()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list6 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list6.AddRange(OpenDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list6.ToArray();}
      {
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);}
   }
   
   void Relay_SendMessageToggleEvent_10()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list7 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list7.AddRange(OpenDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list7.ToArray();}
      {
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);}
   }
   
   void Relay_SendMessageOneShotEvent_10()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list8 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list8.AddRange(OpenDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list8.ToArray();}
      {
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);}
   }
   
   void Relay_SendMessageTriggerEnterEvent_10()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list9.AddRange(OpenDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list9.ToArray();}
      {
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);}
   }
   
   void Relay_SendMessageTriggerLeaveEvent_10()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list10 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list10.AddRange(OpenDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list10.ToArray();}
      {
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);}
   }
   
   /// <summary>
   /// The send relay reached from a one-shot message.
   /// </summary>
   void Relay_SendMessageEnableEvent_10()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list11 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         // Copies OpenDoor at send time; an empty OpenDoor sends to no objects.
         list11.AddRange(OpenDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list11.ToArray();}
      {
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);}
   }
   
   void Relay_SendMessageDisableEvent_10()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list12 = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list12.AddRange(OpenDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list12.ToArray();}
      {
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);}
   }
}

/// <summary>
/// MonoBehaviour wrapper that shows the two arrays in the Inspector through properties on the logic
/// object and forwards each Unity lifecycle call to it.
/// </summary>
[AddComponentMenu("uScript/Graphs/Script_ZER01_04_Leave")]
public class Script_ZER01_04_Leave_Component : uScriptCode {
   /// <summary>
   /// Created with the component, so its field initializers run before Awake; set to null if the
   /// runtime version check fails.
   /// </summary>
   public Script_ZER01_04_Leave ExposedVariables = new Script_ZER01_04_Leave();
   /// <summary>
   /// Reads and writes go straight to the logic object's fields, so the relays' per-call copies see
   /// Inspector edits.
   /// </summary>
   public GameObject[] StopParticles { get { return ExposedVariables.StopParticles; } set { ExposedVariables.StopParticles = value; } }
   public GameObject[] OpenDoor { get { return ExposedVariables.OpenDoor; } set { ExposedVariables.OpenDoor = value; } }
   
   
   /// <summary>
   /// Order matters: the logic's Awake wires the action events first, then SetParent gives it the
   /// host object that Start later binds as owner.
   /// </summary>
   private void Awake() {
      // Turns off Unity's GUILayout pass for this behaviour.
      this.useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      // Compares the runtime's reported version with the one this code expects; on a mismatch it
      // logs an error, drops the logic object and pauses the editor with Debug.Break.
      if("1.CMR" != uScript_MasterComponent.Version)
      {
        uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
        ExposedVariables = null;
        Debug.Break();
      }
   }
   
   /// <summary>
   /// Forwards to the logic Start, which binds the owner and hooks its events.
   /// </summary>
   private void Start() {
      ExposedVariables.Start();
   }
   
   private void OnEnable() {
      ExposedVariables.OnEnable();
   }
   
   private void OnDisable() {
      ExposedVariables.OnDisable();
   }
   
   private void Update() {
      ExposedVariables.Update();
   }
   
   private void OnDestroy() {
      ExposedVariables.OnDestroy();
   }
}
