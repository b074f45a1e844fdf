/*
 * Runs a scripted level sequence on the GameObject passed to SetParent, built as a chain of action
 * nodes that call one another through Relay_ methods. A trigger entering that object plays a first
 * speech. When it finishes, an objective is set to InProgress, FirstSpawner is switched on, a
 * toggle event goes to every openDoor object, the looping Alarm clip starts on the soundEmitor
 * objects, and a second speech plays, followed by a third. The door event also starts a delay that
 * Update polls each frame until the alarm is stopped, while a battle ending on the same object
 * activates secondWave and then deactivates that object. SetParent must run before Start for any
 * event to be wired; OnDisable and OnEnable then remove and re-add the handlers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// System.Serializable marks the class for serialization, so its public fields (Alarm, FirstSpawner
/// and the GameObject arrays) can be stored with the component.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_DAY03_01_Start : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_1 and
   /// owner_Connection_14, so it must be assigned before Start or no trigger or battle event will
   /// ever reach this script.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True from Start or OnEnable until OnDisable. While it is false, the hook methods treat the
   /// owner as not yet wired and subscribe again, which is how handlers come back after a disable
   /// and enable.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   
   
   // External references
   public AudioClip Alarm;
   
   /// <summary>
   /// Source of every trigger, message and battle event, taken from the parent in SyncUnityHooks.
   /// It stays null until that method runs with a parent set, which is why RegisterForUnityHooks
   /// subscribes nothing on an enable that comes before Start.
   /// </summary>
   GameObject owner_Connection_1 = null;
   /// <summary>
   /// Object switched by node 5. It is wrapped into a one-element array, so if it is unassigned the
   /// node receives an array holding a single null entry.
   /// </summary>
   public GameObject FirstSpawner;
   /// <summary>
   /// Kept equal to FirstSpawner by the hook and toggle methods; it is read only in the comparisons
   /// that refresh it, and the target lists always use FirstSpawner itself.
   /// </summary>
   GameObject FirstSpawner_previous = null;
   /// <summary>
   /// Targets of the behavior events sent by node 7. It is copied into a fresh array on every send,
   /// and an empty array is passed through as an empty target list.
   /// </summary>
   public GameObject[] openDoor = new GameObject[]{};
   /// <summary>
   /// Target of node 13, captured from the parent in SyncUnityHooks. After a battle ends,
   /// Relay_TurnOff_13 deactivates this object, which is the script's own parent.
   /// </summary>
   GameObject owner_Connection_14 = null;
   /// <summary>
   /// Objects that node 11 activates when a battle on the owner ends; copied into a new array on
   /// each call.
   /// </summary>
   public GameObject[] secondWave = new GameObject[]{};
   /// <summary>
   /// Objects that Relay_Play_16 plays the Alarm clip on and that Relay_Stop_16 later stops it on;
   /// copied into a new array before each sound call.
   /// </summary>
   public GameObject[] soundEmitor = new GameObject[]{};
   //pointer to script instanced logic
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );

   /// <summary>
   /// Left as the default null, so speech 2 is requested without an explicit source object.
   /// </summary>
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(GameObject);
   /// <summary>
   /// Speech played right after the objective update; when it finishes, speech 9 starts.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_2 = "DAY03_001.S";
   /// <summary>
   /// Overwritten through the out parameter of each In call; the chain does not wait on this value
   /// but on the FinishedPlaying event.
   /// </summary>
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_2 = true;
   /// <summary>
   /// Objective node. Its Out flag gates the spawner, door, alarm and second-speech steps in
   /// Relay_In_3.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );

   /// <summary>
   /// The objective ID, state and helper flag never change, so every run of Relay_In_3 sets the
   /// same objective to InProgress with inActivateFirstHelper false.
   /// </summary>
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.DAY03_P_Obj1;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool)false;
   private bool logic_uScriptAct_UpdateObjective_Out_3 = true;
   /// <summary>
   /// Toggle node for FirstSpawner. Its Out flag decides whether the door event and the alarm
   /// follow.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );

   /// <summary>
   /// Replaced with a new array on every Relay_*_5 call, so it only ever holds the latest target
   /// list.
   /// </summary>
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new GameObject[] {};
   /// <summary>
   /// Passed unchanged to every TurnOn, TurnOff and Toggle call of node 5.
   /// </summary>
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_5 = true;
   /// <summary>
   /// Sends behavior events to the openDoor objects. Any send whose Out is true starts delay 15.
   /// </summary>
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7 = new uScriptAct_SendBehaviorEventToTarget( );

   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new GameObject[] {};
   /// <summary>
   /// Passed as the inToChildren argument on every send of node 7.
   /// </summary>
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_7 = true;
   /// <summary>
   /// First speech of the chain, started by a trigger entering the owner. Its FinishedPlaying event
   /// moves the chain on to the objective update.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );

   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(GameObject);
   /// <summary>
   /// Speech identifier played on each trigger entry.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "DAY03_001.W";
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
   /// <summary>
   /// Last speech of the chain. It is started when speech 2 finishes, and its own finish leads to
   /// an empty relay.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );

   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(GameObject);
   /// <summary>
   /// Speech identifier for the final speech, played from the default null source.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_9 = "DAY03_001";
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_9 = true;
   /// <summary>
   /// Activates the secondWave objects after a battle ends. If it reports Out, the owner is then
   /// deactivated through node 13.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );

   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new GameObject[] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
   /// <summary>
   /// Toggles the single object held in owner_Connection_14. None of its Relay_ methods reads its
   /// Out flag, so the chain ends here.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13 = new uScriptAct_ToggleGameObject( );

   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_13 = new GameObject[] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_13 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_13 = true;
   /// <summary>
   /// Delay node that times how long the alarm plays before Relay_Stop_16 runs.
   /// </summary>
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_15 = new uScriptAct_Delay( );

   /// <summary>
   /// Passed to In on each call of Relay_In_15. The alarm, started in the same step, keeps playing
   /// until the node reports AfterDelay.
   /// </summary>
   private float logic_uScriptAct_Delay_Duration_15 = (float)6;
   private bool logic_uScriptAct_Delay_Immediate_15 = (bool)true;
   private bool logic_uScriptAct_Delay_AfterDelay_15 = true;
   /// <summary>
   /// Starts false, so Update does no polling until Relay_In_15 sets it. After that it holds
   /// whatever DrivenDelay() last returned, and a false return stops the polling.
   /// </summary>
   private bool logic_uScriptAct_Delay_DrivenDelay_15 = false;
   /// <summary>
   /// Plays and stops the Alarm clip on soundEmitor. Update forwards every frame to this node's
   /// Update method.
   /// </summary>
   private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_16 = new uScriptAct_PlaySound( );

   /// <summary>
   /// Refreshed from Alarm before every Play, UpdateVolume and Stop call, so a change to Alarm
   /// applies from the next call on.
   /// </summary>
   private AudioClip logic_uScriptAct_PlaySound_audioClip_16 = default(AudioClip);
   private GameObject[] logic_uScriptAct_PlaySound_target_16 = new GameObject[] {};
   /// <summary>
   /// Volume 1 and loop true are passed unchanged, so the alarm is always requested as a looping
   /// sound at full volume until Relay_Stop_16 runs.
   /// </summary>
   private float logic_uScriptAct_PlaySound_volume_16 = (float)1;
   private bool logic_uScriptAct_PlaySound_loop_16 = (bool)true;
   private bool logic_uScriptAct_PlaySound_Out_16 = true;
   
   
   //event nodes
   int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// GameObject reported by the most recent of the eight uScript_BehaviorCustom handlers; every
   /// handler overwrites it before relaying.
   /// </summary>
   GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
   /// <summary>
   /// Combatants value from the most recent battle start, update or end event, overwritten by each
   /// of the three battle handlers.
   /// </summary>
   int event_UnityEngine_GameObject_Combatants_10 = (int)0;
   
   
   /// <summary>
   /// Called from Start. It binds owner_Connection_1 to the parent and subscribes to its behavior
   /// and battle proxies, adding either proxy component if the parent lacks it. The block runs
   /// while owner_Connection_1 is null or the flag is false, so it still wires the owner when an
   /// earlier OnEnable set the flag without subscribing.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      
      // Only refreshes FirstSpawner_previous. FirstSpawner itself is read fresh whenever node 5
      // runs.
      if (FirstSpawner_previous != FirstSpawner || m_RegisteredForEvents == false)
      {
         FirstSpawner_previous = FirstSpawner;
      }
      
      
      if (null == owner_Connection_1 || m_RegisteredForEvents == false)
      {
         owner_Connection_1 = parentGameObject;
         // With no parent set, nothing is subscribed, owner_Connection_1 stays null, and
         // RegisterForUnityHooks will skip as well, so every event-driven part of the script stays
         // idle.
         if (null != owner_Connection_1)
         {
            uScript_BehaviorCustom proxy = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            // GetComponent followed by AddComponent ensures that a proxy exists, so the parent
            // gets an event source even if it was built without one.
            if (null == proxy)
            {
               proxy = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if(null != proxy)
            {
               // Copies TimesToTrigger (0 here) onto the proxy before any handler is attached.
               proxy.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            // This second lookup returns the same component fetched or added just above, so the
            // setting and the subscriptions act on one proxy.
            uScript_BehaviorCustom proxy1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == proxy1)
            {
               proxy1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if(null != proxy1)
            {
               // Each handler first stores e.GameObject and then calls the Relay_ method of the
               // same name; only OnTriggerEnter leads to further actions.
               proxy1.OnMessageOn += Instance_OnMessageOn_0;
               proxy1.OnMessageOff += Instance_OnMessageOff_0;
               proxy1.OnMessageToggle += Instance_OnMessageToggle_0;
               proxy1.OnMessageOneShot += Instance_OnMessageOneShot_0;
               proxy1.OnTriggerEnter += Instance_OnTriggerEnter_0;
               proxy1.OnTriggerLeave += Instance_OnTriggerLeave_0;
               proxy1.OnEnable += Instance_OnEnable_0;
               proxy1.OnDisable += Instance_OnDisable_0;
            }
            // Battle events come from a separate proxy on the same parent; of its three events,
            // only BattleEnd leads anywhere.
            uScript_OnBattleStateChanged proxy2 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
            if (null == proxy2)
            {
               proxy2 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
            }
            if(null != proxy2)
            {
               proxy2.BattleStart += Instance_BattleStart_10;
               proxy2.BattleUpdate += Instance_BattleUpdate_10;
               proxy2.BattleEnd += Instance_BattleEnd_10;
            }
         }
      }
      
      // owner_Connection_14 gets the same parent but needs no subscriptions, because it is only
      // used as a toggle target.
      if (null == owner_Connection_14 || m_RegisteredForEvents == false)
      {
         owner_Connection_14 = parentGameObject;
      }
   }
   
   /// <summary>
   /// Called from OnEnable. It resubscribes to the owner already bound by SyncUnityHooks and does
   /// not refresh owner_Connection_1 from the parent. It does nothing while owner_Connection_1 is
   /// null, as on an enable before Start, or while the flag is true, so handlers are added only
   /// after OnDisable has cleared the flag.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if (FirstSpawner_previous != FirstSpawner || m_RegisteredForEvents == false)
      {
         FirstSpawner_previous = FirstSpawner;
      }
      
      
      if (null != owner_Connection_1 && m_RegisteredForEvents == false)
      {
         // Same proxy setup as in SyncUnityHooks; a proxy removed while the script was disabled is
         // added again here.
         uScript_BehaviorCustom proxy = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null == proxy)
         {
            proxy = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if(null != proxy)
         {
            proxy.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
         }
         uScript_BehaviorCustom proxy1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null == proxy1)
         {
            proxy1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if(null != proxy1)
         {
            proxy1.OnMessageOn += Instance_OnMessageOn_0;
            proxy1.OnMessageOff += Instance_OnMessageOff_0;
            proxy1.OnMessageToggle += Instance_OnMessageToggle_0;
            proxy1.OnMessageOneShot += Instance_OnMessageOneShot_0;
            proxy1.OnTriggerEnter += Instance_OnTriggerEnter_0;
            proxy1.OnTriggerLeave += Instance_OnTriggerLeave_0;
            proxy1.OnEnable += Instance_OnEnable_0;
            proxy1.OnDisable += Instance_OnDisable_0;
         }
         uScript_OnBattleStateChanged proxy2 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
         if (null == proxy2)
         {
            proxy2 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
         }
         if(null != proxy2)
         {
            proxy2.BattleStart += Instance_BattleStart_10;
            proxy2.BattleUpdate += Instance_BattleUpdate_10;
            proxy2.BattleEnd += Instance_BattleEnd_10;
         }
      }
   }
   
   /// <summary>
   /// Has an empty body, so the calls from both hook methods and from Update do nothing.
   /// </summary>
   void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Removes exactly the handlers that the two hook methods added, from whichever proxies are
   /// still on owner_Connection_1; a proxy that no longer exists is skipped. The proxy components
   /// themselves stay on the parent.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_BehaviorCustom proxy = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null != proxy)
         {
            proxy.OnMessageOn -= Instance_OnMessageOn_0;
            proxy.OnMessageOff -= Instance_OnMessageOff_0;
            proxy.OnMessageToggle -= Instance_OnMessageToggle_0;
            proxy.OnMessageOneShot -= Instance_OnMessageOneShot_0;
            proxy.OnTriggerEnter -= Instance_OnTriggerEnter_0;
            proxy.OnTriggerLeave -= Instance_OnTriggerLeave_0;
            proxy.OnEnable -= Instance_OnEnable_0;
            proxy.OnDisable -= Instance_OnDisable_0;
         }
      }
      if (null != owner_Connection_1)
      {
         uScript_OnBattleStateChanged proxy1 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
         if (null != proxy1)
         {
            proxy1.BattleStart -= Instance_BattleStart_10;
            proxy1.BattleUpdate -= Instance_BattleUpdate_10;
            proxy1.BattleEnd -= Instance_BattleEnd_10;
         }
      }
   }
   
   /// <summary>
   /// Must run before Start. It supplies the object whose events drive the graph and passes the
   /// same object to all ten action nodes.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_15.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_16.SetParent(g);}
   
   
   
   /// <summary>
   /// Subscribes to the completion and output events of the action nodes. Only speeches 2 and 8
   /// lead further; the toggle and sound outputs go to empty relays. OnDestroy removes the same
   /// thirteen subscriptions.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_2;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += uScriptAct_ToggleGameObject_OnOut_5;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += uScriptAct_ToggleGameObject_OffOut_5;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_5;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_9;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += uScriptAct_ToggleGameObject_OnOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += uScriptAct_ToggleGameObject_OffOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut += uScriptAct_ToggleGameObject_OnOut_13;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut += uScriptAct_ToggleGameObject_OffOut_13;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_13;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_16.Finished += uScriptAct_PlaySound_Finished_16;
   }
   
   /// <summary>
   /// The flag is set after wiring, so a later OnEnable does not subscribe a second time until
   /// OnDisable clears it.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// The flag is set even when RegisterForUnityHooks subscribed nothing. SyncUnityHooks still
   /// wires the owner afterwards, because owner_Connection_1 is null at that point.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Clearing the flag lets the next OnEnable resubscribe to the owner that is still bound.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Per-frame work: the sound node advances, and while the delay is being driven it is checked
   /// for expiry.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_16.Update();
      if (logic_uScriptAct_Delay_DrivenDelay_15 == true)
      {
         Relay_DrivenDelay_15();
      }
   }
   
   /// <summary>
   /// Detaches only the node handlers that Awake attached; the owner proxies are detached by
   /// OnDisable.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_2;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= uScriptAct_ToggleGameObject_OnOut_5;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= uScriptAct_ToggleGameObject_OffOut_5;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_5;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_9;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= uScriptAct_ToggleGameObject_OnOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= uScriptAct_ToggleGameObject_OffOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut -= uScriptAct_ToggleGameObject_OnOut_13;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut -= uScriptAct_ToggleGameObject_OffOut_13;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_13;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_16.Finished -= uScriptAct_PlaySound_Finished_16;
   }
   
   /// <summary>
   /// The eight behavior handlers share one pattern: record the reported GameObject, then call the
   /// relay of the same name.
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
   /// The three battle handlers record e.Combatants in the shared field before relaying.
   /// </summary>
   void Instance_BattleStart_10(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_10 = e.Combatants;
      Relay_BattleStart_10();
   }
   
   void Instance_BattleUpdate_10(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_10 = e.Combatants;
      Relay_BattleUpdate_10();
   }
   
   void Instance_BattleEnd_10(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_10 = e.Combatants;
      Relay_BattleEnd_10();
   }
   
   /// <summary>
   /// Node output handlers only forward to the matching Relay_ method, so all graph routing lives
   /// in the relays.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, EventArgs e)
   {
      Relay_FinishedPlaying_2();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_5(object o, EventArgs e)
   {
      Relay_OnOut_5();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_5(object o, EventArgs e)
   {
      Relay_OffOut_5();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_5(object o, EventArgs e)
   {
      Relay_ToggleOut_5();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, EventArgs e)
   {
      Relay_FinishedPlaying_8();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, EventArgs e)
   {
      Relay_FinishedPlaying_9();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_11(object o, EventArgs e)
   {
      Relay_OnOut_11();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_11(object o, EventArgs e)
   {
      Relay_OffOut_11();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_11(object o, EventArgs e)
   {
      Relay_ToggleOut_11();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_13(object o, EventArgs e)
   {
      Relay_OnOut_13();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_13(object o, EventArgs e)
   {
      Relay_OffOut_13();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_13(object o, EventArgs e)
   {
      Relay_ToggleOut_13();
   }
   
   void uScriptAct_PlaySound_Finished_16(object o, EventArgs e)
   {
      Relay_Finished_16();
   }
   
   /// <summary>
   /// Empty relays are outputs the graph leaves unconnected; the event arrives here and stops.
   /// </summary>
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
   /// Entry point of the sequence. Each trigger entry on the owner restarts the chain from speech
   /// 8, because nothing here records that it has already run.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
      Relay_In_8();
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
   /// Links speech 2 to speech 9, so the two play back to back.
   /// </summary>
   void Relay_FinishedPlaying_2()
   {
      Relay_In_9();
   }
   
   /// <summary>
   /// Plays speech 2. The next step waits for its FinishedPlaying event rather than for the
   /// returned duration.
   /// </summary>
   void Relay_In_2()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
   }
   
   /// <summary>
   /// Runs once speech 8 finishes. The sequence continues only when the objective node reports Out,
   /// and the spawner, door event and alarm (Relay_TurnOn_5) start before speech 2.
   /// </summary>
   void Relay_In_3()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out;
      if ( test == true )
      {
         Relay_TurnOn_5();
         Relay_In_2();
      }
   }
   
   void Relay_OnOut_5()
   {
   }
   
   void Relay_OffOut_5()
   {
   }
   
   void Relay_ToggleOut_5()
   {
   }
   
   /// <summary>
   /// Builds a one-item target array from FirstSpawner and switches it on. When the node reports
   /// Out, the door toggle event is sent before the alarm starts, so delay 15 begins counting in
   /// the same call that starts the sound.
   /// </summary>
   void Relay_TurnOn_5()
   {
      {
         List<GameObject> list = new List<GameObject>();
         if (FirstSpawner_previous != FirstSpawner || m_RegisteredForEvents == false)
         {
            FirstSpawner_previous = FirstSpawner;
         }
         list.Add(FirstSpawner);
         logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
      if ( test == true )
      {
         Relay_SendMessageToggleEvent_7();
         Relay_Play_16();
      }
   }
   
   /// <summary>
   /// Same as Relay_TurnOn_5 but switches FirstSpawner off. A true Out still sends the door event
   /// and starts the alarm.
   /// </summary>
   void Relay_TurnOff_5()
   {
      {
         List<GameObject> list = new List<GameObject>();
         if (FirstSpawner_previous != FirstSpawner || m_RegisteredForEvents == false)
         {
            FirstSpawner_previous = FirstSpawner;
         }
         list.Add(FirstSpawner);
         logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
      if ( test == true )
      {
         Relay_SendMessageToggleEvent_7();
         Relay_Play_16();
      }
   }
   
   /// <summary>
   /// Same as Relay_TurnOn_5 but toggles FirstSpawner. A true Out still sends the door event and
   /// starts the alarm.
   /// </summary>
   void Relay_Toggle_5()
   {
      {
         List<GameObject> list = new List<GameObject>();
         if (FirstSpawner_previous != FirstSpawner || m_RegisteredForEvents == false)
         {
            FirstSpawner_previous = FirstSpawner;
         }
         list.Add(FirstSpawner);
         logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
      if ( test == true )
      {
         Relay_SendMessageToggleEvent_7();
         Relay_Play_16();
      }
   }
   
   
   /// <summary>
   /// Each send method copies openDoor into a fresh array, sends one kind of behavior event to it,
   /// and starts delay 15 when Out is true. Of these, the chain reaches only the toggle variant.
   /// </summary>
   void Relay_SendMessageOnEvent_7()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(openDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, 
         logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Sends the off event; otherwise it matches Relay_SendMessageOnEvent_7.
   /// </summary>
   void Relay_SendMessageOffEvent_7()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(openDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, 
         logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Called from each Relay_*_5 method. It sends the toggle event to every openDoor object, and a
   /// true Out starts the delay that later stops the alarm.
   /// </summary>
   void Relay_SendMessageToggleEvent_7()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(openDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, 
         logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Sends the one-shot event to the openDoor objects and starts delay 15 on a true Out.
   /// </summary>
   void Relay_SendMessageOneShotEvent_7()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(openDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Sends the trigger-enter event to the openDoor objects, with the same delay follow-up.
   /// </summary>
   void Relay_SendMessageTriggerEnterEvent_7()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(openDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, 
         logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Sends the trigger-leave event to the openDoor objects, with the same delay follow-up.
   /// </summary>
   void Relay_SendMessageTriggerLeaveEvent_7()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(openDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, 
         logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Sends the enable event to the openDoor objects, with the same delay follow-up.
   /// </summary>
   void Relay_SendMessageEnableEvent_7()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(openDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, 
         logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Sends the disable event to the openDoor objects, with the same delay follow-up.
   /// </summary>
   void Relay_SendMessageDisableEvent_7()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(openDoor);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, 
         logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Links speech 8 to the objective update.
   /// </summary>
   void Relay_FinishedPlaying_8()
   {
      Relay_In_3();
   }
   
   /// <summary>
   /// Plays speech 8. The chain continues only through its FinishedPlaying event.
   /// </summary>
   void Relay_In_8()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
   }
   
   /// <summary>
   /// Speech 9 ends the chain; nothing follows it.
   /// </summary>
   void Relay_FinishedPlaying_9()
   {
   }
   
   /// <summary>
   /// Plays the final speech from the default null source.
   /// </summary>
   void Relay_In_9()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
   }
   
   void Relay_BattleStart_10()
   {
   }
   
   void Relay_BattleUpdate_10()
   {
   }
   
   /// <summary>
   /// A battle ending on the owner activates secondWave; each BattleEnd event repeats this.
   /// </summary>
   void Relay_BattleEnd_10()
   {
      Relay_TurnOn_11();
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
   /// Activates the secondWave objects and, when the node reports Out, deactivates the owner
   /// through node 13. An empty secondWave still reaches the node, so whether the owner is then
   /// turned off depends on that node's Out flag.
   /// </summary>
   void Relay_TurnOn_11()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(secondWave);
         logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Out;
      if ( test == true )
      {
         Relay_TurnOff_13();
      }
   }
   
   /// <summary>
   /// Same targets and follow-up as Relay_TurnOn_11, but switches secondWave off.
   /// </summary>
   void Relay_TurnOff_11()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(secondWave);
         logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Out;
      if ( test == true )
      {
         Relay_TurnOff_13();
      }
   }
   
   /// <summary>
   /// Same targets and follow-up as Relay_TurnOn_11, but toggles secondWave.
   /// </summary>
   void Relay_Toggle_11()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.AddRange(secondWave);
         logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
      //This is a registered function call. To remove the function call from your script, simply remove the following line
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Out;
      if ( test == true )
      {
         Relay_TurnOff_13();
      }
   }
   
   void Relay_OnOut_13()
   {
   }
   
   void Relay_OffOut_13()
   {
   }
   
   void Relay_ToggleOut_13()
   {
   }
   
   /// <summary>
   /// Switches on owner_Connection_14 only. If SyncUnityHooks ran without a parent, that field is
   /// null and the array holds one null entry.
   /// </summary>
   void Relay_TurnOn_13()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.Add(owner_Connection_14);
         logic_uScriptAct_ToggleGameObject_Target_13 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOn(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
   }
   
   /// <summary>
   /// Reached after secondWave is activated. It switches off the script's parent object, passing
   /// DeactivateChildren true.
   /// </summary>
   void Relay_TurnOff_13()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.Add(owner_Connection_14);
         logic_uScriptAct_ToggleGameObject_Target_13 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOff(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
   }
   
   void Relay_Toggle_13()
   {
      {
         List<GameObject> list = new List<GameObject>();
         list.Add(owner_Connection_14);
         logic_uScriptAct_ToggleGameObject_Target_13 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.Toggle(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
   }
   
   /// <summary>
   /// Starts the delay and sets the driven flag so Update keeps polling. If the node already
   /// reports AfterDelay on this first call, the alarm stops at once.
   /// </summary>
   void Relay_In_15()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_15.In(logic_uScriptAct_Delay_Duration_15);
      logic_uScriptAct_Delay_DrivenDelay_15 = true; //This makes our update function fire.
      if (logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay == true)
      {
         Relay_Stop_16();
      }
   }
   
   /// <summary>
   /// Called each frame by Update while the flag is true. The return of DrivenDelay() becomes the
   /// new flag, so a false return ends polling, and the alarm stops only on a frame where it
   /// returns true and AfterDelay is also true.
   /// </summary>
   void Relay_DrivenDelay_15()
   {
      logic_uScriptAct_Delay_DrivenDelay_15 = logic_uScriptAct_Delay_uScriptAct_Delay_15.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_15 == true && logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay == true)
      {
         Relay_Stop_16();
      }
   }
   
   /// <summary>
   /// The sound node's Finished event ends here.
   /// </summary>
   void Relay_Finished_16()
   {
   }
   
   /// <summary>
   /// Reloads the clip from Alarm and copies soundEmitor into a new array before playing, so
   /// changes to either apply from the next call on.
   /// </summary>
   void Relay_Play_16()
   {
      {
         logic_uScriptAct_PlaySound_audioClip_16 = Alarm;
         List<GameObject> list = new List<GameObject>();
         list.AddRange(soundEmitor);
         logic_uScriptAct_PlaySound_target_16 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_16.Play(logic_uScriptAct_PlaySound_audioClip_16, logic_uScriptAct_PlaySound_target_16, logic_uScriptAct_PlaySound_volume_16, logic_uScriptAct_PlaySound_loop_16);
   }
   
   /// <summary>
   /// Same setup as Relay_Play_16, then asks the node to apply the volume, which is still 1.
   /// </summary>
   void Relay_UpdateVolume_16()
   {
      {
         logic_uScriptAct_PlaySound_audioClip_16 = Alarm;
         List<GameObject> list = new List<GameObject>();
         list.AddRange(soundEmitor);
         logic_uScriptAct_PlaySound_target_16 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_16.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_16, logic_uScriptAct_PlaySound_target_16, logic_uScriptAct_PlaySound_volume_16, 
         logic_uScriptAct_PlaySound_loop_16);
   }
   
   /// <summary>
   /// Stops the alarm on the current soundEmitor objects. It is reached only from the delay, either
   /// at once in Relay_In_15 or through polling in Relay_DrivenDelay_15.
   /// </summary>
   void Relay_Stop_16()
   {
      {
         logic_uScriptAct_PlaySound_audioClip_16 = Alarm;
         List<GameObject> list = new List<GameObject>();
         list.AddRange(soundEmitor);
         logic_uScriptAct_PlaySound_target_16 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_16.Stop(logic_uScriptAct_PlaySound_audioClip_16, logic_uScriptAct_PlaySound_target_16, logic_uScriptAct_PlaySound_volume_16, logic_uScriptAct_PlaySound_loop_16);
   }
   
}
