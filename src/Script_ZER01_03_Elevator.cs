/*
 * Runs a fixed chain of game actions when the GameObject given to SetParent raises events through
 * its uScript_BehaviorCustom component. SetParent must come before Start, because SyncUnityHooks
 * copies parentGameObject into owner_Connection_2 and only then subscribes the eight Instance_*
 * handlers; OnDisable removes them and OnEnable adds them back. An OnMessageOn event finishes one
 * objective, sets the next one in progress and starts a speech, and each speech's FinishedPlaying
 * event starts the next one until the last turns the owner object off. The same OnMessageOn call
 * also sends an enable event to EnableElevator and turns on TurnOnSpawner. An OnTriggerEnter event
 * turns on TurnOnSecondDespawn and starts a delay that Update polls until TurnOnBattle is turned
 * on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The class is one graph. Each action node is a field created at construction, and its inputs are
/// separate fields carrying the node's number. Most Relay_* methods pass those fields into one node
/// call and then follow the node's outputs to the next Relay_* method. To change what a node does,
/// edit its input fields in the Methods region rather than the Relay_* bodies.
/// </summary>
[Serializable]
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
public class Script_ZER01_03_Elevator : uScriptLogic
{
   
   /// <summary>
   /// Set only by SetParent. Start copies it into owner_Connection_2 through SyncUnityHooks, so if
   /// it is null there, the graph has no object whose events can drive it.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until the first OnEnable or Start completes, and false again after OnDisable. While
   /// false, every *_previous check copies unconditionally and RegisterForUnityHooks subscribes to
   /// the owner component. While true, RegisterForUnityHooks skips subscribing, which stops
   /// handlers from being attached twice.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   
   #region Variables
   
   public UnityEngine.GameObject EnableElevator;  //Custom Event Nodes wont work if empty
      /// <summary>
      /// Holds the EnableElevator reference seen at the last sync. Each sync copies the public
      /// field here when the two differ or when events are not registered. The other three
      /// *_previous fields follow the same pattern.
      /// </summary>
      private UnityEngine.GameObject EnableElevator_previous;
   public UnityEngine.GameObject TurnOnBattle;  //Custom Event Nodes wont work if empty
      private UnityEngine.GameObject TurnOnBattle_previous;
   public UnityEngine.GameObject TurnOnSecondDespawn;  //Custom Event Nodes wont work if empty
      private UnityEngine.GameObject TurnOnSecondDespawn_previous;
   public UnityEngine.GameObject TurnOnSpawner;  //Custom Event Nodes wont work if empty
      private UnityEngine.GameObject TurnOnSpawner_previous;
        //owner
      private UnityEngine.GameObject owner_Connection_2  = null;
   
   
   
   
   //Event Nodes: 
   // owner_Connection_2
   private int event_UnityEngine_GameObject_TimesToTrigger_1 = (int) 0;
   /// <summary>
   /// Receives the GameObject carried by the most recent owner event. Each Instance_* handler
   /// writes it before relaying.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1 = default(UnityEngine.GameObject);
   
   #endregion
   
   
   #region Unity Editor Hooks
   
   ///<summary>
   /// Check all objects for changes and update our vars, set our vars if null to the current object
   ///</summary>
   private void SyncUnityHooks()
   {
      this.SyncEventListeners();
      
      
      // The four *_previous copies only refresh the stored references. The Relay_* methods read
      // the public fields themselves, so a target reassigned in the Inspector is used on its next
      // relay call either way.
      if (EnableElevator_previous != EnableElevator || !m_RegisteredForEvents)
      {
         EnableElevator_previous = EnableElevator;
      }
      if (TurnOnSpawner_previous != TurnOnSpawner || !m_RegisteredForEvents)
      {
         TurnOnSpawner_previous = TurnOnSpawner;
      }
      if (TurnOnBattle_previous != TurnOnBattle || !m_RegisteredForEvents)
      {
         TurnOnBattle_previous = TurnOnBattle;
      }
      if (TurnOnSecondDespawn_previous != TurnOnSecondDespawn || !m_RegisteredForEvents)
      {
         TurnOnSecondDespawn_previous = TurnOnSecondDespawn;
      }
      // On the first pass this branch is entered because owner_Connection_2 is still null; the
      // flag cannot cause it, since the first OnEnable has already set it true. If
      // parentGameObject is null, the owner stays null and nothing is subscribed. Start is the
      // only caller of this method in this class.
      if (owner_Connection_2 == null || !m_RegisteredForEvents)
      {
         // From here on, owner_Connection_2 is both the source of the graph's events and the
         // target of node 4's TurnOn, TurnOff and Toggle relays.
         owner_Connection_2 = parentGameObject;
         if (null != owner_Connection_2)
         {
            {
               // Gets the uScript_BehaviorCustom component, adding one if it is missing, so an
               // owner without the component still receives one before TimesToTrigger is set.
               uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
               if (null == component)
               {
                  component = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != component)
               {
                  // Passes event_UnityEngine_GameObject_TimesToTrigger_1 as it stands. It is
                  // declared as 0, and nothing in this class assigns it again.
                  component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
               }
            }
            {
               // Looks the component up again instead of reusing the previous block's local. It
               // finds the component that was already present or was just added, so a second one
               // is not created.
               uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
               if (null == component)
               {
                  component = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != component)
               {
                  // All eight handlers are attached here on the first pass. RegisterForUnityHooks
                  // attaches them again only after OnDisable has removed them, so each handler
                  // stays attached once per enable cycle.
                  component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
            }
         }
      }
   }
   
   ///<summary>
   /// Registers the uScript Event Listeners. This is generally called after disabling and re-enabling a gameObject or ScriptInstance
   ///</summary>
   private void RegisterForUnityHooks()
   {
      // Called from OnEnable, which Unity runs before Start when the object is first activated. At
      // that point owner_Connection_2 is still null, so only the *_previous copies take effect and
      // the subscription is left to Start.
      this.SyncEventListeners();
      
      if (EnableElevator_previous != EnableElevator || !m_RegisteredForEvents)
      {
         EnableElevator_previous = EnableElevator;
      }
      if (TurnOnSpawner_previous != TurnOnSpawner || !m_RegisteredForEvents)
      {
         TurnOnSpawner_previous = TurnOnSpawner;
      }
      if (TurnOnBattle_previous != TurnOnBattle || !m_RegisteredForEvents)
      {
         TurnOnBattle_previous = TurnOnBattle;
      }
      if (TurnOnSecondDespawn_previous != TurnOnSecondDespawn || !m_RegisteredForEvents)
      {
         TurnOnSecondDespawn_previous = TurnOnSecondDespawn;
      }
      // Gated on the flag that OnDisable clears. After a disable and re-enable, the handlers
      // removed by UnregisterEventListeners are attached again to the same owner_Connection_2.
      if (!m_RegisteredForEvents)
      {
      // Unlike SyncUnityHooks, this reuses the stored owner and does not read parentGameObject. A
      // SetParent call made after Start therefore does not move the subscriptions to another
      // object.
      if (null != owner_Connection_2)
      {
         uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if (null == component)
         {
            component = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != component)
         {
            component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
         }
      }
      // Repeats the get-or-add lookup, so the subscriptions land on the component that the
      // TimesToTrigger block above ensured exists.
      if (owner_Connection_2 != null)
      {
         uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if (null == component)
         {
            component = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != component)
         {
            // Attaches the same eight handlers that UnregisterEventListeners removes. Keep the two
            // lists in step, or a handler will either keep firing after disable or be lost after
            // re-enable.
            component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
            component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
            component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
            component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
            component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
            component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
            component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
            component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
         }
      }
      }
   }

   ///<summary>
   /// Syncs the event listeners currently hooked into uScript with the uScript Manager.
   ///</summary>
   private void SyncEventListeners()
   {
   }

   /// <summary>
   /// Detaches the owner handlers when this component is disabled. It never adds a component. It
   /// leaves owner_Connection_2 set, so RegisterForUnityHooks can reattach to the same object
   /// later.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_2)
      {
         uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if (null != component)
         {
            // Removing with a newly built delegate works because C# delegates compare equal when
            // they wrap the same method on the same instance.
            component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
            component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
            component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
            component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
            component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
            component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
            component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
            component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
         }
      }
   }
   
   /// <summary>
   /// Ensure valid sub-system object interface and set local owner wrapper.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g) 
   {
      // Stores the owner for SyncUnityHooks and passes the same object to each of the fifteen
      // action nodes. The node fields are created with the instance, so they already exist when
      // this runs.
      this.parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.SetParent(g);
      logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_17.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_39.SetParent(g);}
   
   #endregion
   
   
   #region uScript Manager Hooks

   ///<summary>
   /// Awake hooks up the output events of the graph's nodes.
   ///</summary>
   public void Awake()
   {
      // Wires node outputs to Relay_* methods once per instance, before OnEnable and Start. Only
      // nodes with event outputs appear: the six speech nodes' FinishedPlaying and the four toggle
      // nodes' three outputs. The objective, speech-9, toggle-35 and delay results are instead
      // read through properties such as Out and AfterDelay right after each call.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_13);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_13);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_13);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_16);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_16);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_16);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_35);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_35);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_35);
   }
   
   ///<summary>
   /// Start is called just before any of the Update methods is called the first time.
   ///</summary>
   public void Start()
   {
      // SyncUnityHooks takes owner_Connection_2 from parentGameObject and subscribes; only after
      // it returns is the flag set.
      this.SyncUnityHooks();
      this.m_RegisteredForEvents = true;
   }

   public void OnEnable()
   {
      // On first activation owner_Connection_2 is still null here, so this mostly just sets the
      // flag. The real subscription on that pass happens in Start.
      this.RegisterForUnityHooks();
      this.m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      // Unregisters before clearing the flag, so the next OnEnable sees false and subscribes
      // again.
      this.UnregisterEventListeners();
      this.m_RegisteredForEvents = false;
   }
   

   ///<summary>
   /// Update is called every frame, if the MonoBehaviour is enabled.
   ///</summary>
   public void Update()
   {
      this.SyncEventListeners();
      
      // Relay_In_39 sets the flag; after that it is refreshed each frame from the delay node's
      // DrivenDelay(). Polling stops once that call returns false, and resumes only when
      // Relay_In_39 runs again.
      if (logic_uScriptAct_Delay_DrivenDelay_39)
      {
         Relay_DrivenDelay_39();
      }
      
   }

   ///<summary>
   /// This function is called when the MonoBehaviour will be destroyed.
   ///</summary>
   public void OnDestroy()
   {
      // Mirrors Awake line for line. Any node output added to Awake needs its matching -= here.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_13);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_13);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_13);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_16);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_16);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_16);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_35);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_35);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_35);
   }
   #endregion
   
   
   #region Event Listeners

   ///<summary>
   /// Handler for event: 'OnMessageOn', defined in node: 'owner_Connection_2'
   ///</summary>
   void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Stores the event's GameObject before relaying, so the relay chain runs with this event's
      // sender in event_UnityEngine_GameObject_GameObject_1.
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOn_1();
   }
      
   ///<summary>
   /// Handler for event: 'OnMessageOff', defined in node: 'owner_Connection_2'
   ///</summary>
   void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // The remaining handlers store the sender the same way. Of their relays, only
      // OnTriggerEnter's leads to an action; OnMessageOff, OnMessageToggle, OnMessageOneShot,
      // OnTriggerLeave, OnEnable and OnDisable relay into empty bodies.
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOff_1();
   }
      
   ///<summary>
   /// Handler for event: 'OnMessageToggle', defined in node: 'owner_Connection_2'
   ///</summary>
   void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageToggle_1();
   }
      
   ///<summary>
   /// Handler for event: 'OnMessageOneShot', defined in node: 'owner_Connection_2'
   ///</summary>
   void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOneShot_1();
   }
      
   ///<summary>
   /// Handler for event: 'OnTriggerEnter', defined in node: 'owner_Connection_2'
   ///</summary>
   void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      // Starts the trigger branch: TurnOnSecondDespawn, then the delay, then TurnOnBattle.
      Relay_OnTriggerEnter_1();
   }
      
   ///<summary>
   /// Handler for event: 'OnTriggerLeave', defined in node: 'owner_Connection_2'
   ///</summary>
   void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerLeave_1();
   }
      
   ///<summary>
   /// Handler for event: 'OnEnable', defined in node: 'owner_Connection_2'
   ///</summary>
   void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnEnable_1();
   }
      
   ///<summary>
   /// Handler for event: 'OnDisable', defined in node: 'owner_Connection_2'
   ///</summary>
   void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnDisable_1();
   }
   
   #endregion
   
   #region Methods
   
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// The objective Relay_In_0 moves to InProgress, and only after Relay_In_6 has finished
   /// ZER01_P_Obj2.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj3;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
   /// <summary>
   /// Passed as the third argument to In. Node 6 passes false in the same position.
   /// </summary>
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)true;
   bool logic_uScriptAct_UpdateObjective_Out_0 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech IDs are passed to PlaySpeech.In exactly as written. Play order comes from the
   /// FinishedPlaying links, not the node numbers: 3, 5, 7, 8, 9, then 10.
   /// </summary>
   string logic_uScriptAct_PlaySpeech_inSpeechID_3 = (string)"ZER01_003.S";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = (UnityEngine.GameObject)null;
   bool logic_uScriptAct_PlaySpeech_Out_3 = true;
   /// <summary>
   /// Overwritten through the out argument each time Relay_In_3 runs; the other speech nodes have
   /// matching fields.
   /// </summary>
   float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float)0;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject( );
   bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
   /// <summary>
   /// Replaced on every node 4 relay by a one-element array built from owner_Connection_2. The
   /// empty array it starts with is not passed to the node by any relay.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Passed as the second argument to TurnOn, TurnOff and Toggle for node 4. Nodes 13, 16 and 35
   /// also pass true.
   /// </summary>
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = (bool)true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   string logic_uScriptAct_PlaySpeech_inSpeechID_5 = (string)"ZER01_003.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = (UnityEngine.GameObject)null;
   bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6 = new uScriptAct_UpdateObjective( );
   bool logic_uScriptAct_UpdateObjective_Out_6 = true;
   /// <summary>
   /// Node 6 finishes ZER01_P_Obj2 without helper activation. It is the first node an OnMessageOn
   /// event reaches.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_6 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj2;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_6 = ObjectiveManager.ObjectiveState.Finished;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6 = (bool)false;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   string logic_uScriptAct_PlaySpeech_inSpeechID_7 = (string)"ZER01_004.S";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = (UnityEngine.GameObject)null;
   bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
   string logic_uScriptAct_PlaySpeech_inSpeechID_8 = (string)"ZER01_002";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = (UnityEngine.GameObject)null;
   bool logic_uScriptAct_PlaySpeech_Out_8 = true;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
   string logic_uScriptAct_PlaySpeech_inSpeechID_9 = (string)"ZER01_004.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = (UnityEngine.GameObject)null;
   bool logic_uScriptAct_PlaySpeech_Out_9 = true;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float)0;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
   string logic_uScriptAct_PlaySpeech_inSpeechID_10 = (string)"ZER01_003";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = (UnityEngine.GameObject)null;
   bool logic_uScriptAct_PlaySpeech_Out_10 = true;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float)0;
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Rebuilt from EnableElevator by whichever Send*Event relay runs.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Passed as inToChildren to every Send*Event call of node 11.
   /// </summary>
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11 = (bool)true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_11 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13 = new uScriptAct_ToggleGameObject( );
   bool logic_uScriptAct_ToggleGameObject_Out_13 = true;
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_13 = new UnityEngine.GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_13 = (bool)true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16 = new uScriptAct_ToggleGameObject( );
   bool logic_uScriptAct_ToggleGameObject_Out_16 = true;
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_16 = new UnityEngine.GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_16 = (bool)true;
   uScriptAct_ChangeHPinTime logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_17 = new uScriptAct_ChangeHPinTime( );
   /// <summary>
   /// HP node inputs are inHPs -0.1, inDuration 9999 and inMinHP 10, with Radiation as the damage
   /// type. StartHP and StopHP both receive these same four values.
   /// </summary>
   float logic_uScriptAct_ChangeHPinTime_inHPs_17 = (float)-0.1;
   float logic_uScriptAct_ChangeHPinTime_inDuration_17 = (float)9999;
   float logic_uScriptAct_ChangeHPinTime_inMinHP_17 = (float)10;
   uScriptAct_ChangeHPinTime.DamageType logic_uScriptAct_ChangeHPinTime_inDamageType_17 = uScriptAct_ChangeHPinTime.DamageType.Radiation;
   bool logic_uScriptAct_ChangeHPinTime_Out_17 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35 = new uScriptAct_ToggleGameObject( );
   bool logic_uScriptAct_ToggleGameObject_Out_35 = true;
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_35 = new UnityEngine.GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_35 = (bool)true;
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_39 = new uScriptAct_Delay( );
   /// <summary>
   /// Relay_In_39 passes this value of 2 to the delay node's In.
   /// </summary>
   float logic_uScriptAct_Delay_Duration_39 = (float)2;
   bool logic_uScriptAct_Delay_Immediate_39 = (bool)true;
   bool logic_uScriptAct_Delay_AfterDelay_39 = (bool)true;
   /// <summary>
   /// Polling flag read by Update. Relay_In_39 sets it true, and Relay_DrivenDelay_39 replaces it
   /// with the node's DrivenDelay() result each frame.
   /// </summary>
   bool logic_uScriptAct_Delay_DrivenDelay_39 = false;
   
   
   
   /// <summary>
   /// In sub-system interface method to expose event output endPoint: Out
   /// </summary>
   void Relay_In_0()
   {
      // Second objective step, reached only from Relay_In_6 when node 6 reports Out. After In sets
      // ZER01_P_Obj3 to InProgress, this node's Out decides whether the first speech starts.
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
      
      {
         {
            // Out is read right after In returns, so the first speech starts in the same call
            // chain as the objective update. If Out is false, the speech chain does not start.
            bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;
            if (test_0 == true)
            {
               Relay_In_3();
            }
         }
      }
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: owner_Connection_2.OnMessageOn
   /// </summary>
   void Relay_OnMessageOn_1()
   {
      // Order matters. The objective updates and the first speech start first, then EnableElevator
      // receives its enable event, then TurnOnSpawner is turned on, all inside one OnMessageOn.
      // The later speeches continue from FinishedPlaying events, not from here. A second
      // OnMessageOn calls the same three steps again.
      Relay_In_6();
      // Sends node 11's enable event to EnableElevator, with inToChildren true.
      Relay_SendMessageEnableEvent_11();
      // Turns on TurnOnSpawner right after the enable event, in the same call.
      Relay_TurnOn_13();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: owner_Connection_2.OnMessageOff
   /// </summary>
   void Relay_OnMessageOff_1()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: owner_Connection_2.OnMessageToggle
   /// </summary>
   void Relay_OnMessageToggle_1()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: owner_Connection_2.OnMessageOneShot
   /// </summary>
   void Relay_OnMessageOneShot_1()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: owner_Connection_2.OnTriggerEnter
   /// </summary>
   void Relay_OnTriggerEnter_1()
   {
      // A trigger entering the owner turns on TurnOnSecondDespawn, which leads into the delay
      // toward TurnOnBattle. Each enter repeats both steps.
      Relay_TurnOn_35();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: owner_Connection_2.OnTriggerLeave
   /// </summary>
   void Relay_OnTriggerLeave_1()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: owner_Connection_2.OnEnable
   /// </summary>
   void Relay_OnEnable_1()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: owner_Connection_2.OnDisable
   /// </summary>
   void Relay_OnDisable_1()
   {
   }
   
   /// <summary>
   /// FinishedPlaying handlers only forward to their Relay_FinishedPlaying_* method, which holds
   /// the next link of the speech chain.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e) {
      Relay_FinishedPlaying_3();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: FinishedPlaying
   /// </summary>
   void Relay_FinishedPlaying_3()
   {
      // When speech 3 finishes, speech 5 starts.
      Relay_In_5();
   }
   
   /// <summary>
   /// In sub-system interface method to expose event output endPoint: Out
   /// </summary>
   void Relay_In_3()
   {
      // Starts speech 3. The result comes back later through FinishedPlaying_3, which Awake
      // subscribed.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
      
   }
   
   void uScriptAct_ToggleGameObject_OnOut_4(object o, System.EventArgs e) {
      // Node 4's output relays have empty bodies, so turning the owner on, off or toggling it ends
      // the chain there.
      Relay_OnOut_4();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_4(object o, System.EventArgs e) {
      Relay_OffOut_4();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_4(object o, System.EventArgs e) {
      Relay_ToggleOut_4();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: OnOut
   /// </summary>
   void Relay_OnOut_4()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: OffOut
   /// </summary>
   void Relay_OffOut_4()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: ToggleOut
   /// </summary>
   void Relay_ToggleOut_4()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: TurnOn
   /// </summary>
   void Relay_TurnOn_4()
   {
      // Targets owner_Connection_2 itself. A new list and array are built on each call, so the
      // node receives whatever owner is stored at that moment.
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      inTargetInstance.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_4 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: TurnOff
   /// </summary>
   void Relay_TurnOff_4()
   {
      // Reached from Relay_FinishedPlaying_10, so node 4's TurnOff is applied to the owner once
      // the last speech finishes.
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      inTargetInstance.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_4 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: Toggle
   /// </summary>
   void Relay_Toggle_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      inTargetInstance.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_4 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
      
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e) {
      Relay_FinishedPlaying_5();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: FinishedPlaying.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_In_7();
   }
   
   /// <summary>
   /// In sub-system interface method to expose event output endPoint: Out
   /// </summary>
   void Relay_In_5()
   {
      // Speech 5, started when speech 3 finishes. Speech 7 follows through FinishedPlaying_5.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
      
   }
   
   /// <summary>
   /// In sub-system interface method to expose event output endPoint: Out
   /// </summary>
   void Relay_In_6()
   {
      // Entry point of the OnMessageOn chain. It finishes ZER01_P_Obj2 first, and only if the node
      // reports Out does Relay_In_0 move on to ZER01_P_Obj3.
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.In(logic_uScriptAct_UpdateObjective_inObjectiveID_6, logic_uScriptAct_UpdateObjective_inState_6, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6);
      
      {
         {
            bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.Out;
            if (test_0 == true)
            {
               // Calls the second objective step in the same call. Any failure reported through
               // Out stops the chain before a speech is played.
               Relay_In_0();
            }
         }
      }
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e) {
      Relay_FinishedPlaying_7();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: FinishedPlaying.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      // When speech 7 finishes, speech 8 starts.
      Relay_In_8();
   }
   
   /// <summary>
   /// In sub-system interface method to expose event output endPoint: Out
   /// </summary>
   void Relay_In_7()
   {
      // Speech 7, started when speech 5 finishes.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
      
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e) {
      Relay_FinishedPlaying_8();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: FinishedPlaying.
   /// </summary>
   void Relay_FinishedPlaying_8()
   {
      // When speech 8 finishes, speech 9 starts.
      Relay_In_9();
   }
   
   /// <summary>
   /// In sub-system interface method to expose event output endPoint: Out
   /// </summary>
   void Relay_In_8()
   {
      // Speech 8, started when speech 7 finishes.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
      
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e) {
      Relay_FinishedPlaying_9();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: FinishedPlaying.
   /// </summary>
   void Relay_FinishedPlaying_9()
   {
      Relay_In_10();
   }
   
   /// <summary>
   /// In sub-system interface method to expose event output endPoint: Out
   /// </summary>
   void Relay_In_9()
   {
      // Speech 9 is the only speech that also branches on Out. Besides FinishedPlaying leading on
      // to speech 10, a true Out read right after In starts the HP change.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
      
      {
         {
            bool test_0 = logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.Out;
            if (test_0 == true)
            {
               // StartHP is reached from the Out check right after In. Speech 10, by contrast,
               // waits for FinishedPlaying_9.
               Relay_StartHP_17();
            }
         }
      }
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e) {
      Relay_FinishedPlaying_10();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: FinishedPlaying.
   /// </summary>
   void Relay_FinishedPlaying_10()
   {
      // Final link: when speech 10 finishes, node 4 turns off owner_Connection_2, the same object
      // whose OnMessageOn started the chain.
      Relay_TurnOff_4();
   }
   
   /// <summary>
   /// In sub-system interface method to expose event output endPoint: Out
   /// </summary>
   void Relay_In_10()
   {
      // Speech 10, the last speech. Its FinishedPlaying leads to Relay_TurnOff_4.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: SendMessageOnEvent
   /// </summary>
   void Relay_SendMessageOnEvent_11()
   {
      // Each Send*Event relay builds a new one-element array from EnableElevator. A null
      // EnableElevator still gives one element, and that element is null.
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (EnableElevator_previous != EnableElevator || !m_RegisteredForEvents)
      {
         EnableElevator_previous = EnableElevator;
      }
      inTargetInstance.Add(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = inTargetInstance.ToArray();
      // SendMessageOnEvent for node 11. The seven relays below differ only in which Send*Event
      // method they call on the node.
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: SendMessageOffEvent
   /// </summary>
   void Relay_SendMessageOffEvent_11()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (EnableElevator_previous != EnableElevator || !m_RegisteredForEvents)
      {
         EnableElevator_previous = EnableElevator;
      }
      inTargetInstance.Add(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = inTargetInstance.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: SendMessageToggleEvent
   /// </summary>
   void Relay_SendMessageToggleEvent_11()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (EnableElevator_previous != EnableElevator || !m_RegisteredForEvents)
      {
         EnableElevator_previous = EnableElevator;
      }
      inTargetInstance.Add(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = inTargetInstance.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: SendMessageOneShotEvent
   /// </summary>
   void Relay_SendMessageOneShotEvent_11()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (EnableElevator_previous != EnableElevator || !m_RegisteredForEvents)
      {
         EnableElevator_previous = EnableElevator;
      }
      inTargetInstance.Add(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = inTargetInstance.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: SendMessageTriggerEnterEvent
   /// </summary>
   void Relay_SendMessageTriggerEnterEvent_11()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (EnableElevator_previous != EnableElevator || !m_RegisteredForEvents)
      {
         EnableElevator_previous = EnableElevator;
      }
      inTargetInstance.Add(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = inTargetInstance.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: SendMessageTriggerLeaveEvent
   /// </summary>
   void Relay_SendMessageTriggerLeaveEvent_11()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (EnableElevator_previous != EnableElevator || !m_RegisteredForEvents)
      {
         EnableElevator_previous = EnableElevator;
      }
      inTargetInstance.Add(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = inTargetInstance.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: SendMessageEnableEvent
   /// </summary>
   void Relay_SendMessageEnableEvent_11()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (EnableElevator_previous != EnableElevator || !m_RegisteredForEvents)
      {
         EnableElevator_previous = EnableElevator;
      }
      inTargetInstance.Add(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = inTargetInstance.ToArray();
      // Reached from Relay_OnMessageOn_1. EnableElevator is read here at call time, not at Start.
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: SendMessageDisableEvent
   /// </summary>
   void Relay_SendMessageDisableEvent_11()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (EnableElevator_previous != EnableElevator || !m_RegisteredForEvents)
      {
         EnableElevator_previous = EnableElevator;
      }
      inTargetInstance.Add(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = inTargetInstance.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      
   }
   
   /// <summary>
   /// Node 13's output relays have empty bodies; the spawner branch ends once TurnOn returns.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_13(object o, System.EventArgs e) {
      Relay_OnOut_13();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_13(object o, System.EventArgs e) {
      Relay_OffOut_13();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_13(object o, System.EventArgs e) {
      Relay_ToggleOut_13();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: OnOut
   /// </summary>
   void Relay_OnOut_13()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: OffOut
   /// </summary>
   void Relay_OffOut_13()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: ToggleOut
   /// </summary>
   void Relay_ToggleOut_13()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: TurnOn
   /// </summary>
   void Relay_TurnOn_13()
   {
      // Reached from Relay_OnMessageOn_1. It turns on TurnOnSpawner with DeactivateChildren true,
      // and TurnOff_13 and Toggle_13 build the same target array.
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (TurnOnSpawner_previous != TurnOnSpawner || !m_RegisteredForEvents)
      {
         TurnOnSpawner_previous = TurnOnSpawner;
      }
      inTargetInstance.Add(TurnOnSpawner);
      logic_uScriptAct_ToggleGameObject_Target_13 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOn(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: TurnOff
   /// </summary>
   void Relay_TurnOff_13()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (TurnOnSpawner_previous != TurnOnSpawner || !m_RegisteredForEvents)
      {
         TurnOnSpawner_previous = TurnOnSpawner;
      }
      inTargetInstance.Add(TurnOnSpawner);
      logic_uScriptAct_ToggleGameObject_Target_13 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOff(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: Toggle
   /// </summary>
   void Relay_Toggle_13()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (TurnOnSpawner_previous != TurnOnSpawner || !m_RegisteredForEvents)
      {
         TurnOnSpawner_previous = TurnOnSpawner;
      }
      inTargetInstance.Add(TurnOnSpawner);
      logic_uScriptAct_ToggleGameObject_Target_13 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.Toggle(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
      
   }
   
   /// <summary>
   /// Node 16's output relays have empty bodies; turning on TurnOnBattle is the end of the trigger
   /// branch.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_16(object o, System.EventArgs e) {
      Relay_OnOut_16();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_16(object o, System.EventArgs e) {
      Relay_OffOut_16();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_16(object o, System.EventArgs e) {
      Relay_ToggleOut_16();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: OnOut
   /// </summary>
   void Relay_OnOut_16()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: OffOut
   /// </summary>
   void Relay_OffOut_16()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: ToggleOut
   /// </summary>
   void Relay_ToggleOut_16()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: TurnOn
   /// </summary>
   void Relay_TurnOn_16()
   {
      // Reached from delay node 39, either right after its In call or later from the Update poll.
      // It turns on TurnOnBattle.
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (TurnOnBattle_previous != TurnOnBattle || !m_RegisteredForEvents)
      {
         TurnOnBattle_previous = TurnOnBattle;
      }
      inTargetInstance.Add(TurnOnBattle);
      logic_uScriptAct_ToggleGameObject_Target_16 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOn(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: TurnOff
   /// </summary>
   void Relay_TurnOff_16()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (TurnOnBattle_previous != TurnOnBattle || !m_RegisteredForEvents)
      {
         TurnOnBattle_previous = TurnOnBattle;
      }
      inTargetInstance.Add(TurnOnBattle);
      logic_uScriptAct_ToggleGameObject_Target_16 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOff(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: Toggle
   /// </summary>
   void Relay_Toggle_16()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (TurnOnBattle_previous != TurnOnBattle || !m_RegisteredForEvents)
      {
         TurnOnBattle_previous = TurnOnBattle;
      }
      inTargetInstance.Add(TurnOnBattle);
      logic_uScriptAct_ToggleGameObject_Target_16 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Toggle(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
      
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: StartHP
   /// </summary>
   void Relay_StartHP_17()
   {
      // Reached from speech 9's Out check. The four arguments come from the node 17 fields as
      // declared.
      logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_17.StartHP(logic_uScriptAct_ChangeHPinTime_inHPs_17, logic_uScriptAct_ChangeHPinTime_inDuration_17, logic_uScriptAct_ChangeHPinTime_inMinHP_17, logic_uScriptAct_ChangeHPinTime_inDamageType_17);
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: StopHP
   /// </summary>
   void Relay_StopHP_17()
   {
      // StopHP receives the same four arguments as StartHP.
      logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_17.StopHP(logic_uScriptAct_ChangeHPinTime_inHPs_17, logic_uScriptAct_ChangeHPinTime_inDuration_17, logic_uScriptAct_ChangeHPinTime_inMinHP_17, logic_uScriptAct_ChangeHPinTime_inDamageType_17);
   }
   
   /// <summary>
   /// Node 35's event outputs lead to empty relays. The branch continues through its Out property,
   /// checked inside each TurnOn, TurnOff and Toggle relay.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_35(object o, System.EventArgs e) {
      Relay_OnOut_35();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_35(object o, System.EventArgs e) {
      Relay_OffOut_35();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_35(object o, System.EventArgs e) {
      Relay_ToggleOut_35();
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: OnOut
   /// </summary>
   void Relay_OnOut_35()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: OffOut
   /// </summary>
   void Relay_OffOut_35()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: ToggleOut
   /// </summary>
   void Relay_ToggleOut_35()
   {
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: TurnOn
   /// </summary>
   void Relay_TurnOn_35()
   {
      // Reached from OnTriggerEnter. After TurnOnSecondDespawn is turned on, the node's Out
      // decides whether the delay starts.
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (TurnOnSecondDespawn_previous != TurnOnSecondDespawn || !m_RegisteredForEvents)
      {
         TurnOnSecondDespawn_previous = TurnOnSecondDespawn;
      }
      inTargetInstance.Add(TurnOnSecondDespawn);
      logic_uScriptAct_ToggleGameObject_Target_35 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.TurnOn(logic_uScriptAct_ToggleGameObject_Target_35, logic_uScriptAct_ToggleGameObject_DeactivateChildren_35);
      
      {
         {
            // Read right after TurnOn returns. Relay_TurnOff_35 and Relay_Toggle_35 repeat the
            // same check, so any of the three can start the delay.
            bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.Out;
            if (test_0 == true)
            {
               Relay_In_39();
            }
         }
      }
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: TurnOff
   /// </summary>
   void Relay_TurnOff_35()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (TurnOnSecondDespawn_previous != TurnOnSecondDespawn || !m_RegisteredForEvents)
      {
         TurnOnSecondDespawn_previous = TurnOnSecondDespawn;
      }
      inTargetInstance.Add(TurnOnSecondDespawn);
      logic_uScriptAct_ToggleGameObject_Target_35 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.TurnOff(logic_uScriptAct_ToggleGameObject_Target_35, logic_uScriptAct_ToggleGameObject_DeactivateChildren_35);
      
      {
         {
            bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.Out;
            if (test_0 == true)
            {
               Relay_In_39();
            }
         }
      }
   }
   
   /// <summary>
   /// Out sub-system interface method to expose event input endPoint: Toggle
   /// </summary>
   void Relay_Toggle_35()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> inTargetInstance  = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if (TurnOnSecondDespawn_previous != TurnOnSecondDespawn || !m_RegisteredForEvents)
      {
         TurnOnSecondDespawn_previous = TurnOnSecondDespawn;
      }
      inTargetInstance.Add(TurnOnSecondDespawn);
      logic_uScriptAct_ToggleGameObject_Target_35 = inTargetInstance.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.Toggle(logic_uScriptAct_ToggleGameObject_Target_35, logic_uScriptAct_ToggleGameObject_DeactivateChildren_35);
      
      {
         {
            bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_35.Out;
            if (test_0 == true)
            {
               Relay_In_39();
            }
         }
      }
   }
   
   /// <summary>
   /// In sub-system interface method to expose event output endPoint: In
   /// </summary>
   void Relay_In_39()
   {
      // Calls In with Duration 2 on each entry, including repeated trigger enters.
      logic_uScriptAct_Delay_uScriptAct_Delay_39.In(logic_uScriptAct_Delay_Duration_39);
      // Set after In, so the next Update polls the node even if AfterDelay was false on this call.
      logic_uScriptAct_Delay_DrivenDelay_39 = true;

      {
         {
            // AfterDelay is checked once, right after In. If it is already true, TurnOnBattle is
            // turned on here. Separately, the Update poll calls Relay_TurnOn_16 whenever
            // DrivenDelay() returns true while AfterDelay is true.
            bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_39.AfterDelay;
            if (test_0 == true)
            {
               Relay_TurnOn_16();
            }
         }
      }
   }
   
      /// <summary>
      /// In sub-system interface method to expose event output endPoint: DrivenDelay
      /// </summary>
      void Relay_DrivenDelay_39()
      {
         // Stores DrivenDelay()'s return value as the new flag, so the node decides when Update
         // stops polling; a false return ends polling.
         logic_uScriptAct_Delay_DrivenDelay_39 = logic_uScriptAct_Delay_uScriptAct_Delay_39.DrivenDelay();
         // Both conditions must hold: the node is still driving and AfterDelay is true. A frame
         // where DrivenDelay() is true but AfterDelay is false does nothing except poll again the
         // next frame.
         if (logic_uScriptAct_Delay_DrivenDelay_39 && logic_uScriptAct_Delay_uScriptAct_Delay_39.AfterDelay) {
            Relay_TurnOn_16();
         }
      }
   
   #endregion
   
}
