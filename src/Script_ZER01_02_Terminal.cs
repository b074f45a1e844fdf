/*
 * Drives one mission step from two events raised by a behavior component on the parent object. An
 * "on" message runs the objective chain, which closes one objective, opens the next and starts the
 * first voice line, and it also sends an enable event to the door. The end of each voice line is
 * reported through an event and carries the chain forward, so the second line, the spawners and
 * switching off the terminal all happen on later callbacks. Entering the trigger turns on the
 * despawner objects and starts a two-second delay, and Update polls that delay until the battle
 * object is turned on. Start must run after SetParent so that the owner object exists when
 * handlers are subscribed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_ZER01_02_Terminal : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_5, so a null here at
   /// Start leaves every behavior event unhooked.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True between an OnEnable or Start call and the next OnDisable. The hook methods read it to
   /// decide whether to subscribe to the owner's behavior events again.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Public target that receives the enable event once the terminal is activated. It is wrapped in
   /// a one-element array for each send, so a null here becomes a null array entry.
   /// </summary>
   public GameObject EnableDoor;
   /// <summary>
   /// Holds the last EnableDoor value seen by the hook and relay methods. Each of them overwrites
   /// it whenever the value changed or registration is off.
   /// </summary>
   private GameObject EnableDoor_previous;
   public GameObject TurnOnBattle;
   private GameObject TurnOnBattle_previous;
   /// <summary>
   /// Objects turned on when the trigger is entered. AddRange copies every entry, so an empty array
   /// gives the toggle node no targets, and a null array throws before the node is called.
   /// </summary>
   public GameObject[] FirstDespawner = new GameObject[0];
   /// <summary>
   /// Objects turned on after the second voice line finishes, read the same way as FirstDespawner.
   /// </summary>
   public GameObject[] TurnOnSpawner = new GameObject[0];
   /// <summary>
   /// Objective node that runs second. It moves its objective to InProgress only after the node
   /// below has reported Out.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj2;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
   /// <summary>
   /// Passed as the third argument to the objective node's In. The node below passes false in the
   /// same slot.
   /// </summary>
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)true;
   private bool logic_uScriptAct_UpdateObjective_Out_0 = true;
   /// <summary>
   /// Toggle node whose target is always the owner object alone. It is used to switch the terminal
   /// off at the end of the activation chain.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_1 = new GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_1 = true;
   /// <summary>
   /// Cached owner object, filled from parentGameObject by SyncUnityHooks. Its behavior component
   /// supplies every event this script reacts to, and Relay_TurnOff_1 also targets it.
   /// </summary>
   private GameObject owner_Connection_5 = null;
   /// <summary>
   /// First voice line. Its FinishedPlaying event, subscribed in Awake, starts the second line.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = null;
   private string logic_uScriptAct_PlaySpeech_inSpeechID_2 = @"ZER01_002.S";
   /// <summary>
   /// Receives the duration reported through the node's out parameter each time the line is played.
   /// </summary>
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_2 = true;
   /// <summary>
   /// Objective node that runs first on an "on" message. It sets its objective to Finished, and its
   /// Out flag gates the rest of the objective and speech chain.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj1;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.Finished;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool)false;
   private bool logic_uScriptAct_UpdateObjective_Out_3 = true;
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
   private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = @"ZER01_002.W";
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
   /// <summary>
   /// Toggle node for TurnOnSpawner. When it reports Out, the terminal is switched off.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
   /// <summary>
   /// Sends behavior events to EnableDoor. The inToChildren flag is passed as true.
   /// </summary>
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8 = new uScriptAct_SendBehaviorEventToTarget( );
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = new GameObject[]{};
   /// <summary>
   /// Never assigned here, so the int default of zero is what gets copied into the behavior
   /// component's TimesToTrigger.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_6;
   /// <summary>
   /// Holds the GameObject carried by the most recent behavior event. Every Instance_ handler
   /// overwrites it before relaying.
   /// </summary>
   private GameObject event_UnityEngine_GameObject_GameObject_6 = null;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_8 = true;
   /// <summary>
   /// Toggle node for TurnOnBattle, reached only from the delay's AfterDelay output.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_10 = true;
   /// <summary>
   /// Toggle node for FirstDespawner. Its Out flag starts the delay.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_26 = new GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_26 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_26 = true;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_29 = new uScriptAct_Delay( );
   /// <summary>
   /// Delay length passed to the delay node's In, so the battle starts two seconds after the
   /// trigger chain fires.
   /// </summary>
   private float logic_uScriptAct_Delay_Duration_29 = (float)2;
   private bool logic_uScriptAct_Delay_Immediate_29 = (bool)true;
   /// <summary>
   /// While true, Update calls Relay_DrivenDelay_29 every frame. Relay_In_29 sets it, and each poll
   /// replaces it with the node's DrivenDelay result.
   /// </summary>
   private bool logic_uScriptAct_Delay_DrivenDelay_29 = false;
   private bool logic_uScriptAct_Delay_AfterDelay_29 = true;
   
   /// <summary>
   /// Runs from Start to make the first subscription. owner_Connection_5 is still null then,
   /// because only this method assigns it, so the owner branch always runs once even though
   /// OnEnable has already set m_RegisteredForEvents.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      
      if ((EnableDoor != EnableDoor_previous || !m_RegisteredForEvents))
      {
         EnableDoor_previous = EnableDoor;
      }
      
      if ((TurnOnBattle != TurnOnBattle_previous || !m_RegisteredForEvents))
      {
         TurnOnBattle_previous = TurnOnBattle;
      }

      // Re-reads parentGameObject whenever the cache is empty or registration is off. After that,
      // the owner reference is not refreshed again.
      if (null == owner_Connection_5 || !m_RegisteredForEvents)
      {
         owner_Connection_5 = parentGameObject;
         
         if (null != owner_Connection_5)
         {
            {
               // Copies TimesToTrigger into the owner's behavior component, adding the component
               // first if the owner has none.
               uScript_BehaviorCustom rBehavior = owner_Connection_5.GetComponent<uScript_BehaviorCustom>();
               if (null == rBehavior) { rBehavior = owner_Connection_5.AddComponent<uScript_BehaviorCustom>(); }
               if (null != rBehavior) { rBehavior.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_6; }
            }
            {
               // Repeats the lookup, which now finds the component added just above, and
               // subscribes all eight behavior events. Only the "on" message and trigger-enter
               // handlers lead to real work.
               uScript_BehaviorCustom rBehavior = owner_Connection_5.GetComponent<uScript_BehaviorCustom>();
               if (null == rBehavior) { rBehavior = owner_Connection_5.AddComponent<uScript_BehaviorCustom>(); }
               if (null != rBehavior)
               {
                  rBehavior.OnMessageOn += Instance_OnMessageOn_6;
                  rBehavior.OnMessageOff += Instance_OnMessageOff_6;
                  rBehavior.OnMessageToggle += Instance_OnMessageToggle_6;
                  rBehavior.OnMessageOneShot += Instance_OnMessageOneShot_6;
                  rBehavior.OnTriggerEnter += Instance_OnTriggerEnter_6;
                  rBehavior.OnTriggerLeave += Instance_OnTriggerLeave_6;
                  rBehavior.OnEnable += Instance_OnEnable_6;
                  rBehavior.OnDisable += Instance_OnDisable_6;
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Runs on every OnEnable. On the very first enable owner_Connection_5 is still null, so nothing
   /// is subscribed and Start does it instead. After an OnDisable it re-subscribes to the cached
   /// owner, because OnDisable cleared m_RegisteredForEvents.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ((EnableDoor != EnableDoor_previous || !m_RegisteredForEvents))
      {
         EnableDoor_previous = EnableDoor;
      }
      
      if ((TurnOnBattle != TurnOnBattle_previous || !m_RegisteredForEvents))
      {
         TurnOnBattle_previous = TurnOnBattle;
      }

      // Both blocks are skipped while registration is still on. This keeps a second OnEnable
      // without an OnDisable in between from adding the handlers twice.
      if (!m_RegisteredForEvents && null != owner_Connection_5)
      {
         uScript_BehaviorCustom rBehavior = owner_Connection_5.GetComponent<uScript_BehaviorCustom>();
         if (null == rBehavior) { rBehavior = owner_Connection_5.AddComponent<uScript_BehaviorCustom>(); }
         if (null != rBehavior) { rBehavior.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_6; }
      }
      if (!m_RegisteredForEvents && null != owner_Connection_5)
      {
         uScript_BehaviorCustom rBehavior = owner_Connection_5.GetComponent<uScript_BehaviorCustom>();
         if (null == rBehavior) { rBehavior = owner_Connection_5.AddComponent<uScript_BehaviorCustom>(); }
         if (null != rBehavior)
         {
            rBehavior.OnMessageOn += Instance_OnMessageOn_6;
            rBehavior.OnMessageOff += Instance_OnMessageOff_6;
            rBehavior.OnMessageToggle += Instance_OnMessageToggle_6;
            rBehavior.OnMessageOneShot += Instance_OnMessageOneShot_6;
            rBehavior.OnTriggerEnter += Instance_OnTriggerEnter_6;
            rBehavior.OnTriggerLeave += Instance_OnTriggerLeave_6;
            rBehavior.OnEnable += Instance_OnEnable_6;
            rBehavior.OnDisable += Instance_OnDisable_6;
         }
      }
   }
   
   /// <summary>
   /// Has an empty body, so the calls from Update and the hook methods have no effect.
   /// </summary>
   private void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Removes the same eight handlers that the hook methods add. If handlers are added or removed
   /// there, this list has to change with them, or events will keep arriving after the script is
   /// disabled.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_5)
      {
         uScript_BehaviorCustom rBehavior = owner_Connection_5.GetComponent<uScript_BehaviorCustom>();
         if (null != rBehavior)
         {
            rBehavior.OnMessageOn -= Instance_OnMessageOn_6;
            rBehavior.OnMessageOff -= Instance_OnMessageOff_6;
            rBehavior.OnMessageToggle -= Instance_OnMessageToggle_6;
            rBehavior.OnMessageOneShot -= Instance_OnMessageOneShot_6;
            rBehavior.OnTriggerEnter -= Instance_OnTriggerEnter_6;
            rBehavior.OnTriggerLeave -= Instance_OnTriggerLeave_6;
            rBehavior.OnEnable -= Instance_OnEnable_6;
            rBehavior.OnDisable -= Instance_OnDisable_6;
         }
      }
   }
   
   /// <summary>
   /// Passes the parent to every node and stores it for SyncUnityHooks. It has to run before Start,
   /// or the behavior events are never hooked.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_29.SetParent(g);
   }
   /// <summary>
   /// Subscribes to the nodes' output events, including both FinishedPlaying events. Those two
   /// carry the speech chain across frames, so without them the chain stops after the first line.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OnOut += uScriptAct_ToggleGameObject_OnOut_1;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut += uScriptAct_ToggleGameObject_OffOut_1;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_1;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_2;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_4;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += uScriptAct_ToggleGameObject_OnOut_7;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += uScriptAct_ToggleGameObject_OffOut_7;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_7;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += uScriptAct_ToggleGameObject_OnOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += uScriptAct_ToggleGameObject_OffOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OnOut += uScriptAct_ToggleGameObject_OnOut_26;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OffOut += uScriptAct_ToggleGameObject_OffOut_26;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_26;
   }
   /// <summary>
   /// Makes the first subscription to the owner's events, which OnEnable cannot do because the
   /// owner is not cached yet at that point.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Unsubscribes and clears the flag, so the next OnEnable adds the handlers again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// The only per-frame work is polling the delay, and it runs only after the trigger chain has
   /// started it.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      if (logic_uScriptAct_Delay_DrivenDelay_29)
      {
         Relay_DrivenDelay_29();
      }
   }
   /// <summary>
   /// Mirrors Awake one for one, so that the nodes hold no delegates to this object after it is
   /// destroyed.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OnOut -= uScriptAct_ToggleGameObject_OnOut_1;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut -= uScriptAct_ToggleGameObject_OffOut_1;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_1;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_2;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_4;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= uScriptAct_ToggleGameObject_OnOut_7;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= uScriptAct_ToggleGameObject_OffOut_7;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_7;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= uScriptAct_ToggleGameObject_OnOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= uScriptAct_ToggleGameObject_OffOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OnOut -= uScriptAct_ToggleGameObject_OnOut_26;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OffOut -= uScriptAct_ToggleGameObject_OffOut_26;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_26;
   }
   /// <summary>
   /// Each behavior event handler saves the event's GameObject and then calls the Relay_ method
   /// with the matching name.
   /// </summary>
   void Instance_OnMessageOn_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
      Relay_OnMessageOn_6();
   }
   void Instance_OnMessageOff_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
      Relay_OnMessageOff_6();
   }
   void Instance_OnMessageToggle_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
      Relay_OnMessageToggle_6();
   }
   void Instance_OnMessageOneShot_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
      Relay_OnMessageOneShot_6();
   }
   void Instance_OnTriggerEnter_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
      Relay_OnTriggerEnter_6();
   }
   void Instance_OnTriggerLeave_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
      Relay_OnTriggerLeave_6();
   }
   void Instance_OnEnable_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
      Relay_OnEnable_6();
   }
   void Instance_OnDisable_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
      Relay_OnDisable_6();
   }
   /// <summary>
   /// The node output handlers below forward straight to their relays. Most of those relays are
   /// empty.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_1(object o, System.EventArgs e)
   {
      Relay_OnOut_1();
   }
   void uScriptAct_ToggleGameObject_OffOut_1(object o, System.EventArgs e)
   {
      Relay_OffOut_1();
   }
   void uScriptAct_ToggleGameObject_ToggleOut_1(object o, System.EventArgs e)
   {
      Relay_ToggleOut_1();
   }
   /// <summary>
   /// Raised by the speech node at some point after Relay_In_2 has already returned, which is how
   /// the second line waits for the first to finish.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_2(System.Object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_2();
   }
   void uScriptAct_PlaySpeech_FinishedPlaying_4(System.Object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_4();
   }
   void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
   {
      Relay_OnOut_7();
   }
   void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
   {
      Relay_OffOut_7();
   }
   void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
   {
      Relay_ToggleOut_7();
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
   void uScriptAct_ToggleGameObject_OnOut_26(object o, System.EventArgs e)
   {
      Relay_OnOut_26();
   }
   void uScriptAct_ToggleGameObject_OffOut_26(object o, System.EventArgs e)
   {
      Relay_OffOut_26();
   }
   void uScriptAct_ToggleGameObject_ToggleOut_26(object o, System.EventArgs e)
   {
      Relay_ToggleOut_26();
   }
   /// <summary>
   /// Second step of the objective chain. It only starts the first voice line if this node reports
   /// Out, so a failed update here leaves the speech chain unstarted.
   /// </summary>
   void Relay_In_0()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
      {
         bool
         test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;
         if (test_0 == true)
         {
            Relay_In_2();
         }
      }
   }
   /// <summary>
   /// Empty relays are outputs that have no downstream node in this graph.
   /// </summary>
   void Relay_OnOut_1()
   {
   }
   void Relay_OffOut_1()
   {
   }
   void Relay_ToggleOut_1()
   {
   }
   /// <summary>
   /// Each variant of the owner toggle builds a one-element array around owner_Connection_5. It is
   /// rebuilt on every call, so the current cached owner is always the one used.
   /// </summary>
   void Relay_TurnOn_1()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.Add(owner_Connection_5);
      logic_uScriptAct_ToggleGameObject_Target_1 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOn(logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1);
   }
   /// <summary>
   /// Reached from the spawner toggle's Out flag, after the second voice line. It switches the
   /// terminal's own object off.
   /// </summary>
   void Relay_TurnOff_1()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.Add(owner_Connection_5);
      logic_uScriptAct_ToggleGameObject_Target_1 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOff(logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1);
   }
   void Relay_Toggle_1()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.Add(owner_Connection_5);
      logic_uScriptAct_ToggleGameObject_Target_1 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.Toggle(logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1);
   }
   /// <summary>
   /// Continues the chain when the first line ends by starting the second line.
   /// </summary>
   void Relay_FinishedPlaying_2()
   {
      Relay_In_4();
   }
   /// <summary>
   /// Starts playback and returns at once. The chain continues only through the FinishedPlaying
   /// event.
   /// </summary>
   void Relay_In_2()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
   }
   /// <summary>
   /// Entry point of the objective chain. It finishes the first objective, then, only if Out is
   /// set, calls Relay_In_0 to open the next objective.
   /// </summary>
   void Relay_In_3()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
      {
         bool
         test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out;
         if (test_0 == true)
         {
            Relay_In_0();
         }
      }
   }
   /// <summary>
   /// Continues the chain when the second line ends by turning on the spawners.
   /// </summary>
   void Relay_FinishedPlaying_4()
   {
      Relay_TurnOn_7();
   }
   void Relay_In_4()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
   }
   /// <summary>
   /// Runs the objective chain first and then sends the door event. The door event is sent even
   /// when an objective node does not report Out, because the second call does not depend on the
   /// first.
   /// </summary>
   void Relay_OnMessageOn_6()
   {
      Relay_In_3();
      // Delivers the enable event, rather than an on or off message, to EnableDoor and its
      // children.
      Relay_SendMessageEnableEvent_8();
   }
   void Relay_OnMessageOff_6()
   {
   }
   void Relay_OnMessageToggle_6()
   {
   }
   void Relay_OnMessageOneShot_6()
   {
   }
   /// <summary>
   /// Every trigger entry reruns the despawner and delay chain. Apart from any limit that
   /// TimesToTrigger puts on the behavior component, nothing here guards against a second entry.
   /// </summary>
   void Relay_OnTriggerEnter_6()
   {
      Relay_TurnOn_26();
   }
   void Relay_OnTriggerLeave_6()
   {
   }
   void Relay_OnEnable_6()
   {
   }
   void Relay_OnDisable_6()
   {
   }
   void Relay_OnOut_7()
   {
   }
   void Relay_OffOut_7()
   {
   }
   void Relay_ToggleOut_7()
   {
   }
   /// <summary>
   /// Takes a copy of TurnOnSpawner for each call. For example, three spawners give a three-element
   /// target array, and an empty array still reaches the node with no targets.
   /// </summary>
   void Relay_TurnOn_7()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(TurnOnSpawner);
      logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      {
         // The terminal is switched off only when this toggle reports Out. The turn-off and toggle
         // variants below follow the same rule.
         bool
         test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
         if (test_0 == true)
         {
            Relay_TurnOff_1();
         }
      }
   }
   void Relay_TurnOff_7()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(TurnOnSpawner);
      logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      {
         bool
         test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
         if (test_0 == true)
         {
            Relay_TurnOff_1();
         }
      }
   }
   void Relay_Toggle_7()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(TurnOnSpawner);
      logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      {
         bool
         test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
         if (test_0 == true)
         {
            Relay_TurnOff_1();
         }
      }
   }
   /// <summary>
   /// Every send variant refreshes EnableDoor_previous and then wraps EnableDoor in a new
   /// one-element array. The variants differ only in which event method they call on the node.
   /// </summary>
   void Relay_SendMessageOnEvent_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((EnableDoor != EnableDoor_previous || !m_RegisteredForEvents))
      {
         EnableDoor_previous = EnableDoor;
      }
      
      list.Add(EnableDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
   }
   void Relay_SendMessageOffEvent_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((EnableDoor != EnableDoor_previous || !m_RegisteredForEvents))
      {
         EnableDoor_previous = EnableDoor;
      }
      
      list.Add(EnableDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
   }
   void Relay_SendMessageToggleEvent_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((EnableDoor != EnableDoor_previous || !m_RegisteredForEvents))
      {
         EnableDoor_previous = EnableDoor;
      }
      
      list.Add(EnableDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
   }
   void Relay_SendMessageOneShotEvent_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((EnableDoor != EnableDoor_previous || !m_RegisteredForEvents))
      {
         EnableDoor_previous = EnableDoor;
      }
      
      list.Add(EnableDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
   }
   void Relay_SendMessageTriggerEnterEvent_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((EnableDoor != EnableDoor_previous || !m_RegisteredForEvents))
      {
         EnableDoor_previous = EnableDoor;
      }
      
      list.Add(EnableDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
   }
   void Relay_SendMessageTriggerLeaveEvent_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((EnableDoor != EnableDoor_previous || !m_RegisteredForEvents))
      {
         EnableDoor_previous = EnableDoor;
      }
      
      list.Add(EnableDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
   }
   /// <summary>
   /// The variant actually reached, from the terminal's "on" message.
   /// </summary>
   void Relay_SendMessageEnableEvent_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((EnableDoor != EnableDoor_previous || !m_RegisteredForEvents))
      {
         EnableDoor_previous = EnableDoor;
      }
      
      list.Add(EnableDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
   }
   void Relay_SendMessageDisableEvent_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((EnableDoor != EnableDoor_previous || !m_RegisteredForEvents))
      {
         EnableDoor_previous = EnableDoor;
      }
      
      list.Add(EnableDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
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
   /// <summary>
   /// Reached from the delay node. It wraps TurnOnBattle in a one-element array and turns it on.
   /// </summary>
   void Relay_TurnOn_10()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((TurnOnBattle != TurnOnBattle_previous || !m_RegisteredForEvents))
      {
         TurnOnBattle_previous = TurnOnBattle;
      }
      
      list.Add(TurnOnBattle);
      logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
   }
   void Relay_TurnOff_10()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((TurnOnBattle != TurnOnBattle_previous || !m_RegisteredForEvents))
      {
         TurnOnBattle_previous = TurnOnBattle;
      }
      
      list.Add(TurnOnBattle);
      logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
   }
   void Relay_Toggle_10()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if ((TurnOnBattle != TurnOnBattle_previous || !m_RegisteredForEvents))
      {
         TurnOnBattle_previous = TurnOnBattle;
      }
      
      list.Add(TurnOnBattle);
      logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
   }
   void Relay_OnOut_26()
   {
   }
   void Relay_OffOut_26()
   {
   }
   void Relay_ToggleOut_26()
   {
   }
   /// <summary>
   /// Reached from trigger entry. FirstDespawner is copied into a fresh array, and the two-second
   /// delay starts only if the toggle reports Out.
   /// </summary>
   void Relay_TurnOn_26()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(FirstDespawner);
      logic_uScriptAct_ToggleGameObject_Target_26 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.TurnOn(logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
      {
         bool
         test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.Out;
         if (test_0 == true)
         {
            Relay_In_29();
         }
      }
   }
   void Relay_TurnOff_26()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(FirstDespawner);
      logic_uScriptAct_ToggleGameObject_Target_26 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.TurnOff(logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
      {
         bool
         test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.Out;
         if (test_0 == true)
         {
            Relay_In_29();
         }
      }
   }
   void Relay_Toggle_26()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(FirstDespawner);
      logic_uScriptAct_ToggleGameObject_Target_26 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.Toggle(logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
      {
         bool
         test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.Out;
         if (test_0 == true)
         {
            Relay_In_29();
         }
      }
   }
   /// <summary>
   /// Starts the delay and enables polling. If the node already reports AfterDelay after In, the
   /// battle is turned on here; otherwise Update reaches Relay_DrivenDelay_29 once the delay
   /// completes.
   /// </summary>
   void Relay_In_29()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_29.In(logic_uScriptAct_Delay_Duration_29);
      // Set after In so that the next Update begins polling the node.
      logic_uScriptAct_Delay_DrivenDelay_29 = true;
      {
         bool
         test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_29.AfterDelay;
         if (test_0 == true)
         {
            Relay_TurnOn_10();
         }
      }
   }
   /// <summary>
   /// Called every frame while polling is enabled. It stores the node's DrivenDelay result back
   /// into the flag that Update checks, so polling continues or stops according to that result.
   /// </summary>
   void Relay_DrivenDelay_29()
   {
      logic_uScriptAct_Delay_DrivenDelay_29 = logic_uScriptAct_Delay_uScriptAct_Delay_29.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_29 == true)
      {
         // Turns the battle on from the first poll in which the node reports AfterDelay while
         // DrivenDelay still returns true. With the two-second duration, that is about two seconds
         // after the trigger chain called Relay_In_29.
         if (logic_uScriptAct_Delay_uScriptAct_Delay_29.AfterDelay == true)
         {
            Relay_TurnOn_10();
         }
      }
   }
}
