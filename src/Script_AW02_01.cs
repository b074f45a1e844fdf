/*
 * Runs a scripted sequence driven by trigger events from a uScript_BehaviorCustom dispatcher on
 * the Trigger_Start object. OnEnable and Start attach this class's forwarders to that dispatcher,
 * adding the component if it is absent, and OnDisable detaches them; Awake and OnDestroy attach
 * and detach handlers on the node helper objects the class owns. A trigger entry turns off the
 * Turn_Off objects, sends a disable event to the Disable objects and starts the first of four
 * speech nodes, then calls the bullet-time node's Activate and Disable. Each speech node's
 * FinishedPlaying event starts the next one, and after the fourth the objective is set to
 * InProgress and an enable event goes to the Enable objects. Trigger_Start_previous and
 * m_RegisteredForEvents together record where and whether the forwarders are attached, so repeated
 * registration calls do not add a second copy of any handler.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Serializable lets Unity store the public fields Trigger_Start, Disable, Enable and Turn_Off with
/// the component, so each placed instance can point them at its own scene objects.
/// </summary>
[Serializable]
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
public class Script_AW02_01 : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent, which also hands the same object to every node helper declared below.
   /// </summary>
   private GameObject parentGameObject;
      // uScript_GUI thisScriptsOnGuiListener:
      private uScript_GUI thisScriptsOnGuiListener;
      // Property generator Bool:
      private bool m_RegisteredForEvents = false;
      // instance declarations:
            // declare Events
      
      public UnityEngine.GameObject Trigger_Start;
      /// <summary>
      /// The object the dispatcher forwarders were last attached to. The registration methods
      /// compare it with Trigger_Start to detect a changed target, remove the handlers from the old
      /// object, and then copy Trigger_Start into it. It starts as null, so the first registration
      /// skips the removal step.
      /// </summary>
      private UnityEngine.GameObject Trigger_Start_previous = null;
      
      /// <summary>
      /// Passed unchanged as the second argument to the first speech node's In. Nothing in this
      /// class assigns it, so it stays null.
      /// </summary>
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = null;

      /// <summary>
      /// Filled through the out parameter of the first speech node's In. The sequence advances on
      /// the FinishedPlaying event, not on this value, and the other three duration fields work the
      /// same way.
      /// </summary>
      float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
      
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;

      float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
      
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = null;

      float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float)0;
      
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = null;

      float logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float)0;
      /// <summary>
      /// Copied onto the dispatcher's TimesToTrigger every time the forwarders are registered, so a
      /// value set on the dispatcher by other code is overwritten on each OnEnable.
      /// </summary>
      int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
      /// <summary>
      /// Every dispatcher forwarder overwrites this with the GameObject carried in its event args
      /// before calling the matching relay, so it always holds the source of the most recent event
      /// of any kind.
      /// </summary>
      UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1 = default(UnityEngine.GameObject);
      /// <summary>
      /// Objects sent the disable behaviour event right after the Turn_Off objects are switched
      /// off. The array is copied into the node's input on each call; the default empty array gives
      /// the node no targets, and a null value would make List.AddRange throw ArgumentNullException
      /// before the node is reached.
      /// </summary>
      public UnityEngine.GameObject[] Disable = new UnityEngine.GameObject[]{};
      /// <summary>
      /// Objects sent the enable behaviour event only after the fourth speech node reports
      /// FinishedPlaying, so they are left alone for the whole dialogue.
      /// </summary>
      public UnityEngine.GameObject[] Enable = new UnityEngine.GameObject[]{};
      /// <summary>
      /// Objects handed to the toggle node's TurnOff at the very start of the trigger sequence,
      /// with DeactivateChildren set to true.
      /// </summary>
      public UnityEngine.GameObject[] Turn_Off = new UnityEngine.GameObject[]{};
      
      // instance declarations:
      // Helper object for method call.
      
      uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
      /// <summary>
      /// The objective ID and the state on the next line are used by the single UpdateObjective
      /// call after the last speech. These inputs are never reassigned, so every completed sequence
      /// sends the same values.
      /// </summary>
      ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj1;
      ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
      System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)true;

      // declare Out nodes.
      System.Boolean logic_uScriptAct_UpdateObjective_Out_0 = (bool)true;
            
            // instance declarations:
      // Helper object for method call.
      
      uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
      /// <summary>
      /// Overwritten with a fresh copy of Disable each time a node-3 relay runs, so edits to
      /// Disable between triggers take effect on the next run.
      /// </summary>
      UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = { };
      /// <summary>
      /// Passed as the second argument on every node-3 call. Node 12 has its own field with the
      /// same value.
      /// </summary>
      System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;

      // declare Out nodes.
      System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = (bool)true;
            
            // instance declarations:
      // Helper object for method call.
      
      uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
      /// <summary>
      /// Overwritten with a copy of Turn_Off by each toggle relay just before the node call.
      /// </summary>
      UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = { };
      System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool)true;

      // declare Out nodes.
      System.Boolean logic_uScriptAct_ToggleGameObject_Out_5 = (bool)true;
            
            // instance declarations:
      // Helper object for method call.
      
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
      /// <summary>
      /// The first speech ID. The four IDs here and below always play in node order 7, 8, 9, 10,
      /// because each node's FinishedPlaying relay starts the next. Reordering the dialogue
      /// therefore means rewiring those relays, not just swapping these strings.
      /// </summary>
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "AWA02_001";

      // declare Out nodes.
      System.Boolean logic_uScriptAct_PlaySpeech_Out_7 = (bool)true;
            
            // instance declarations:
      // Helper object for method call.
      
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
      /// <summary>
      /// The second line, started only when the first node raises FinishedPlaying.
      /// </summary>
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "AWA02_001.W";

      // declare Out nodes.
      System.Boolean logic_uScriptAct_PlaySpeech_Out_8 = (bool)true;
            
            // instance declarations:
      // Helper object for method call.
      
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
      /// <summary>
      /// The third line, started only when the second node raises FinishedPlaying.
      /// </summary>
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "AWA02_002";

      // declare Out nodes.
      System.Boolean logic_uScriptAct_PlaySpeech_Out_9 = (bool)true;
            
            // instance declarations:
      // Helper object for method call.
      
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
      /// <summary>
      /// The fourth and last line; its FinishedPlaying is the only path to the objective update and
      /// the enable event.
      /// </summary>
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "AWA02_002.W";

      // declare Out nodes.
      System.Boolean logic_uScriptAct_PlaySpeech_Out_10 = (bool)true;
            
            // instance declarations:
      // Helper object for method call.
      
      uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11 = new uScriptAct_BulletTime( );
      /// <summary>
      /// Passed as the argument to both bullet-time calls made on trigger entry, Activate and then
      /// Disable.
      /// </summary>
      System.Single logic_uScriptAct_BulletTime_Duration_11 = (float)30;

      // declare Out nodes.
      System.Boolean logic_uScriptAct_BulletTime_Out_11 = (bool)true;
            
            // instance declarations:
      // Helper object for method call.
      
      uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12 = new uScriptAct_SendBehaviorEventToTarget( );
      UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = { };
      System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12 = (bool)true;

      // declare Out nodes.
      System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = (bool)true;
      
      // Indivual Synchronization of Unity Hooks
      private void SyncUnityHooks()
      {
         // SyncUnityHooks:  Sync the registration of Unity Hooks if target/source/property is changed during execution
         SyncEventListeners();
         
         
            // Enters only when the target has changed or the forwarders are not attached. Example:
            // Unity calls OnEnable before Start, so OnEnable attaches to Trigger_Start, sets
            // previous to it and sets the flag to true. When Start then calls here, previous
            // equals Trigger_Start and the flag is true, so this block is skipped and no second
            // copy of each handler is added.
            if (Trigger_Start_previous != Trigger_Start || !m_RegisteredForEvents)
      {
         // We are syncing the event hook by first checking if the previous target is equal to the new target and if we are registered for events.
         
         // If we are registered and the targets have changed, we should first remove the event hook from the previous target 
         if(Trigger_Start_previous != null)
      {
               // Get the event hook dispatcher for the object.
            uScript_BehaviorCustom loc_uScript_BehaviorCustom = Trigger_Start_previous.GetComponent<uScript_BehaviorCustom>();
               // If the old object has no dispatcher there is nothing to detach from, so the
               // removal is skipped.
               if(loc_uScript_BehaviorCustom != null)
            {
                  // Remove the correct types of event hooks from the dispatcher object for this Unity object.
                  loc_uScript_BehaviorCustom.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  loc_uScript_BehaviorCustom.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  loc_uScript_BehaviorCustom.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  loc_uScript_BehaviorCustom.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  // Removing with a freshly built delegate works because C# delegate equality
                  // compares target and method. Removing a handler that is not attached leaves the
                  // event unchanged.
                  loc_uScript_BehaviorCustom.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  loc_uScript_BehaviorCustom.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  loc_uScript_BehaviorCustom.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  loc_uScript_BehaviorCustom.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
         }
         
         // Now we register the current target for events and set the previous target to the current target
         Trigger_Start_previous = Trigger_Start;
         
         // A null Trigger_Start leaves previous null and attaches nothing, so no trigger can start
         // the sequence until a target is assigned and registration runs again.
         if(Trigger_Start != null)
      {
               // Get the event hook dispatcher for the Unity object, first adding one if it doesnt exists 
            uScript_BehaviorCustom loc_uScript_BehaviorCustom = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
               // GetComponent returns null when the object lacks a dispatcher, so one is added
               // here. As a result, any GameObject assigned to Trigger_Start can deliver these
               // events.
               if(loc_uScript_BehaviorCustom == null)
                  loc_uScript_BehaviorCustom = (uScript_BehaviorCustom) Trigger_Start.AddComponent(typeof(uScript_BehaviorCustom));
               if(loc_uScript_BehaviorCustom != null)
            {
               // Applied before the handlers are attached, and again on every registration pass.
               loc_uScript_BehaviorCustom.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;

            }

               // Get the event hook dispatcher for the Unity object, first adding one if it doesnt exists 
            loc_uScript_BehaviorCustom = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
               // This second lookup finds the component fetched or added just above, so
               // AddComponent runs at most once per pass.
               if(loc_uScript_BehaviorCustom == null)
                  loc_uScript_BehaviorCustom = (uScript_BehaviorCustom) Trigger_Start.AddComponent(typeof(uScript_BehaviorCustom));
               if(loc_uScript_BehaviorCustom != null)
            {
                  // Register the appropriate type of event with the event hook dispatcher for this object.
                  loc_uScript_BehaviorCustom.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  loc_uScript_BehaviorCustom.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  loc_uScript_BehaviorCustom.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  loc_uScript_BehaviorCustom.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  // OnTriggerEnter is the only one of these eight events whose relay does any
                  // work. The other forwarders store the GameObject and call relays with empty
                  // bodies.
                  loc_uScript_BehaviorCustom.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  loc_uScript_BehaviorCustom.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  loc_uScript_BehaviorCustom.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  loc_uScript_BehaviorCustom.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
            }
         }
      }
      
      // Register all Unity Hook Events
      private void RegisterForUnityHooks()
      {
         // The body matches SyncUnityHooks line for line; this method is called from OnEnable and
         // that one from Start. SyncEventListeners has an empty body, so this call has no effect.
         SyncEventListeners();
         
         
            // Example after a disable and re-enable: OnDisable detached from Trigger_Start and
            // cleared the flag, so this test passes even though previous still equals
            // Trigger_Start. The removal below then finds nothing attached and changes nothing,
            // and the additions restore exactly one set of handlers.
            if (Trigger_Start_previous != Trigger_Start || !m_RegisteredForEvents)
      {
         // We are syncing the event hook by first checking if the previous target is equal to the new target and if we are registered for events.
         
         // If we are registered and the targets have changed, we should first remove the event hook from the previous target 
         if(Trigger_Start_previous != null)
      {
               // Get the event hook dispatcher for the object.
            uScript_BehaviorCustom loc_uScript_BehaviorCustom = Trigger_Start_previous.GetComponent<uScript_BehaviorCustom>();
               if(loc_uScript_BehaviorCustom != null)
            {
                  // Remove the correct types of event hooks from the dispatcher object for this Unity object.
                  loc_uScript_BehaviorCustom.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  loc_uScript_BehaviorCustom.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  loc_uScript_BehaviorCustom.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  loc_uScript_BehaviorCustom.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  loc_uScript_BehaviorCustom.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  loc_uScript_BehaviorCustom.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  loc_uScript_BehaviorCustom.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  loc_uScript_BehaviorCustom.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
         }
         
         // Now we register the current target for events and set the previous target to the current target
         Trigger_Start_previous = Trigger_Start;
         
         // With no target, nothing is attached here, but OnEnable still sets the flag afterwards.
         // A later Start then sees previous and Trigger_Start both null with the flag set, and
         // does nothing.
         if(Trigger_Start != null)
      {
               // Get the event hook dispatcher for the Unity object, first adding one if it doesnt exists 
            uScript_BehaviorCustom loc_uScript_BehaviorCustom = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
               if(loc_uScript_BehaviorCustom == null)
                  loc_uScript_BehaviorCustom = (uScript_BehaviorCustom) Trigger_Start.AddComponent(typeof(uScript_BehaviorCustom));
               if(loc_uScript_BehaviorCustom != null)
            {
               loc_uScript_BehaviorCustom.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;

            }

               // Get the event hook dispatcher for the Unity object, first adding one if it doesnt exists 
            loc_uScript_BehaviorCustom = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
               if(loc_uScript_BehaviorCustom == null)
                  loc_uScript_BehaviorCustom = (uScript_BehaviorCustom) Trigger_Start.AddComponent(typeof(uScript_BehaviorCustom));
               if(loc_uScript_BehaviorCustom != null)
            {
                  // Register the appropriate type of event with the event hook dispatcher for this object.
                  loc_uScript_BehaviorCustom.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  loc_uScript_BehaviorCustom.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  loc_uScript_BehaviorCustom.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  loc_uScript_BehaviorCustom.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  loc_uScript_BehaviorCustom.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  loc_uScript_BehaviorCustom.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  loc_uScript_BehaviorCustom.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  loc_uScript_BehaviorCustom.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
            }
         }
      }
      
      // Synchronize all Unity Registered Events
      private void SyncEventListeners()
      {
      }
      
      // Unregister all Unity Hook Events
      private void UnregisterEventListeners()
      {
         // you cannot remove the default listeners because you no longer have a game object to bind the source of the event
         // but you need to remove your listeners from the objects
         if(null != Trigger_Start)
      {
            // Detaches from Trigger_Start as it is now, not from Trigger_Start_previous. When both
            // are the same object, as after a normal registration, this removes exactly what the
            // registration added.
            uScript_BehaviorCustom loc_uScript_BehaviorCustom = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
            // A target without a dispatcher holds none of these handlers, so there is nothing to
            // remove.
            if(loc_uScript_BehaviorCustom != null)
         {
               loc_uScript_BehaviorCustom.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
               loc_uScript_BehaviorCustom.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
               loc_uScript_BehaviorCustom.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
               loc_uScript_BehaviorCustom.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
               loc_uScript_BehaviorCustom.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
               loc_uScript_BehaviorCustom.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
               loc_uScript_BehaviorCustom.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
               loc_uScript_BehaviorCustom.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
      }
      }
      
      /// <summary>
      /// Stores the parent object and passes the same object to each of the nine node helpers, in
      /// declaration order.
      /// </summary>
      public override void SetParent(GameObject g) 
      {
         parentGameObject = g;
logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11.SetParent(g);
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SetParent(g);
      } 
      /// <summary>
      /// Attaches relay forwarders to the node events that drive the sequence: the four speech
      /// FinishedPlaying events and the toggle node's three outputs. Doing this in Awake means they
      /// are in place before OnEnable registration lets any trigger event arrive.
      /// </summary>
      public void Awake()
      {
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
         // One handler per speech node. These four links form the whole dialogue chain, and
         // removing one stops the sequence at that line.
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
      }
      
      /// <summary>
      /// Start runs after OnEnable, so with an unchanged target SyncUnityHooks finds everything
      /// already attached, and only the flag is set again.
      /// </summary>
      public void Start()
      {
         SyncUnityHooks();
         m_RegisteredForEvents = true;
         
      }
      
      /// <summary>
      /// Attaches the dispatcher forwarders every time the component is enabled, including the
      /// first time.
      /// </summary>
      public void OnEnable()
      {
         RegisterForUnityHooks();
         m_RegisteredForEvents = true;
         
      }
      
      /// <summary>
      /// Only the dispatcher forwarders are detached. The node handlers added in Awake stay
      /// attached, so a FinishedPlaying event raised while this component is disabled still reaches
      /// its relay.
      /// </summary>
      public void OnDisable()
      {
         UnregisterEventListeners();
         // Cleared so that the next OnEnable passes the registration test even though
         // Trigger_Start_previous is unchanged.
         m_RegisteredForEvents = false;
         
      }
      
      /// <summary>
      /// Calls only SyncEventListeners, whose body is empty. A change to Trigger_Start during play
      /// is therefore picked up only by the next registration pass in OnEnable or Start.
      /// </summary>
      public void Update()
      {
         SyncEventListeners();
         
      }
      
      /// <summary>
      /// Mirrors Awake, removing each node handler with an equal delegate. After this, a
      /// FinishedPlaying event no longer reaches this instance, so an unfinished dialogue does not
      /// move on to the next line or to the objective update.
      /// </summary>
      public void OnDestroy()
      {
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
      }
      
      // ------------------------------------------------------------------------
      // Unity Hook Event Forwarders
      // 
      // These functions are the event hooks that are attached to the above objects
      // when the user specifies an event to exist on a object.
      void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
      {
         // Every forwarder follows this pattern: store the event's GameObject in the shared field
         // first, then call its relay.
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
      /// The one forwarder whose relay does work; each call starts the whole sequence.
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
      
      /// <summary>
      /// The toggle node's three outputs are forwarded to relays with empty bodies, so these events
      /// lead to no further action.
      /// </summary>
      void uScriptAct_ToggleGameObject_OnOut_5(object o, System.EventArgs e)
      {
         Relay_OnOut_5();
      }
      
      
      void uScriptAct_ToggleGameObject_OffOut_5(object o, System.EventArgs e)
      {
         Relay_OffOut_5();
      }
      
      
      void uScriptAct_ToggleGameObject_ToggleOut_5(object o, System.EventArgs e)
      {
         Relay_ToggleOut_5();
      }
      
      
      /// <summary>
      /// Each FinishedPlaying forwarder ignores the sender and args and calls the relay that starts
      /// the next step.
      /// </summary>
      void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
      {
         Relay_FinishedPlaying_7();
      }
      
      
      void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
      {
         Relay_FinishedPlaying_8();
      }
      
      
      void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
      {
         Relay_FinishedPlaying_9();
      }
      
      
      void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
      {
         Relay_FinishedPlaying_10();
      }
      
      // ------------------------------------------------------------------------
      // Node Relays
      // 
      // These are the relays for each node.
      private void Relay_In_0()
      {logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
      }
      
      
      /// <summary>
      /// Empty relay: an OnMessageOn event from the dispatcher ends here after its forwarder has
      /// stored the GameObject.
      /// </summary>
      private void Relay_OnMessageOn_1()
      {}
      
      private void Relay_OnMessageOff_1()
      {}
      
      private void Relay_OnMessageToggle_1()
      {}
      
      private void Relay_OnMessageOneShot_1()
      {}
      
      /// <summary>
      /// Runs synchronously in this order: TurnOff on the Turn_Off objects, which through its Out
      /// checks sends the disable event and starts speech 7. Only after that whole call returns
      /// does bullet time receive Activate and then Disable, both with the argument 30. The class
      /// keeps no flag against re-entry, so each OnTriggerEnter event starts the sequence over.
      /// </summary>
      private void Relay_OnTriggerEnter_1()
      {
// Branches into the toggle, disable-event and first-speech steps. If either node's Out is false
// the chain stops before the speeches, yet the bullet-time calls below still run.
Relay_TurnOff_5();
// Activate and the Disable call on the next line go to the same node back to back in the same
// call, with no wait between them.
Relay_Activate_11();
Relay_Disable_11();
      }
      
      private void Relay_OnTriggerLeave_1()
      {}
      
      private void Relay_OnEnable_1()
      {}
      
      private void Relay_OnDisable_1()
      {}
      private void Relay_SendMessageOnEvent_3()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Disable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
         bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
         if (test_0 == true)
         {
         Relay_In_7();}
      }
      
      private void Relay_SendMessageOffEvent_3()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Disable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
         bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
         if (test_0 == true)
         {
         Relay_In_7();}
      }
      
      private void Relay_SendMessageToggleEvent_3()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Disable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
         bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
         if (test_0 == true)
         {
         Relay_In_7();}
      }
      
      private void Relay_SendMessageOneShotEvent_3()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Disable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
         bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
         if (test_0 == true)
         {
         Relay_In_7();}
      }
      
      private void Relay_SendMessageTriggerEnterEvent_3()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Disable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
         bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
         if (test_0 == true)
         {
         Relay_In_7();}
      }
      
      private void Relay_SendMessageTriggerLeaveEvent_3()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Disable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
         bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
         if (test_0 == true)
         {
         Relay_In_7();}
      }
      
      private void Relay_SendMessageEnableEvent_3()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Disable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
         bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
         if (test_0 == true)
         {
         Relay_In_7();}
      }
      
      /// <summary>
      /// Reached from Relay_TurnOff_5 once the toggle node reports Out as true.
      /// </summary>
      private void Relay_SendMessageDisableEvent_3()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Disable);
// Copying Disable through a list and ToArray gives the node a new array, so the node never holds
// the inspector array itself.
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
         bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
         if (test_0 == true)
         {
         // When Out is false the chain stops here: no speech plays, so the objective update and
         // the enable event at the end never run.
         Relay_In_7();}
      }
      
      private void Relay_OnOut_5()
      {}
      
      private void Relay_OffOut_5()
      {}
      
      private void Relay_ToggleOut_5()
      {}
      private void Relay_TurnOn_5()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Turn_Off);
logic_uScriptAct_ToggleGameObject_Target_5 = tempObjectList.ToArray();
}
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
         bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
         if (test_0 == true)
         {
         Relay_SendMessageDisableEvent_3();}
      }
      
      /// <summary>
      /// The first step of the sequence, called from the trigger-enter relay.
      /// </summary>
      private void Relay_TurnOff_5()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Turn_Off);
logic_uScriptAct_ToggleGameObject_Target_5 = tempObjectList.ToArray();
}
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
         bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
         // Continues only when the toggle node reports Out as true after TurnOff; otherwise
         // neither the disable event nor any speech follows.
         if (test_0 == true)
         {
         Relay_SendMessageDisableEvent_3();}
      }
      
      private void Relay_Toggle_5()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Turn_Off);
logic_uScriptAct_ToggleGameObject_Target_5 = tempObjectList.ToArray();
}
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
         bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
         if (test_0 == true)
         {
         Relay_SendMessageDisableEvent_3();}
      }
      
      /// <summary>
      /// Linked to speech 7's FinishedPlaying in Awake. Starting speech 8 only from here is what
      /// keeps the lines from overlapping.
      /// </summary>
      private void Relay_FinishedPlaying_7()
      {
Relay_In_8();
      }
      
      /// <summary>
      /// Starts the first line with its ID and the null play-from object. This relay does not check
      /// the node's Out; the next step waits on FinishedPlaying instead.
      /// </summary>
      private void Relay_In_7()
      {logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
      }
      
      
      /// <summary>
      /// Same finish-then-start link, from the second line to the third.
      /// </summary>
      private void Relay_FinishedPlaying_8()
      {
Relay_In_9();
      }
      
      private void Relay_In_8()
      {logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
      }
      
      
      /// <summary>
      /// Same finish-then-start link, from the third line to the fourth.
      /// </summary>
      private void Relay_FinishedPlaying_9()
      {
Relay_In_10();
      }
      
      private void Relay_In_9()
      {logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
      }
      
      
      /// <summary>
      /// The final line has finished: the objective update runs first, then the enable event, both
      /// on the same call stack.
      /// </summary>
      private void Relay_FinishedPlaying_10()
      {
// Sends AW02_P_Obj1 with state InProgress and true for the helper flag to the objective node.
Relay_In_0();
// Runs whatever the objective node's result is, since no Out check sits between the two calls.
Relay_SendMessageEnableEvent_12();
      }
      
      private void Relay_In_10()
      {logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
      }
      
      
      /// <summary>
      /// Reached only from the trigger-enter relay, right after the toggle and speech branch
      /// returns.
      /// </summary>
      private void Relay_Activate_11()
      {logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11.Activate(logic_uScriptAct_BulletTime_Duration_11);
      }
      
      private void Relay_Deactivate_11()
      {logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11.Deactivate(logic_uScriptAct_BulletTime_Duration_11);
      }
      
      private void Relay_Enable_11()
      {logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11.Enable(logic_uScriptAct_BulletTime_Duration_11);
      }
      
      /// <summary>
      /// Called straight after Activate, with the same argument of 30.
      /// </summary>
      private void Relay_Disable_11()
      {logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11.Disable(logic_uScriptAct_BulletTime_Duration_11);
      }
      
      private void Relay_SendMessageOnEvent_12()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Enable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      }
      
      private void Relay_SendMessageOffEvent_12()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Enable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      }
      
      private void Relay_SendMessageToggleEvent_12()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Enable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      }
      
      private void Relay_SendMessageOneShotEvent_12()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Enable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      }
      
      private void Relay_SendMessageTriggerEnterEvent_12()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Enable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      }
      
      private void Relay_SendMessageTriggerLeaveEvent_12()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Enable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      }
      
      /// <summary>
      /// The last step of the sequence, reached only when speech 10 finishes. Unlike the node-3
      /// relays, it has no Out check and leads to nothing further.
      /// </summary>
      private void Relay_SendMessageEnableEvent_12()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
// A fresh copy of Enable on each call. An empty array gives the node no targets, and a null value
// would make AddRange throw before the node is reached.
tempObjectList.AddRange(Enable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      }
      
      private void Relay_SendMessageDisableEvent_12()
      {
{
System.Collections.Generic.List<UnityEngine.GameObject> tempObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
tempObjectList.AddRange(Enable);
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = tempObjectList.ToArray();
}
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      }
      
}
