/*
 * Runs a mission-area sequence on the object passed to SetParent. When that object's trigger is
 * entered, objective AW04_P_Obj6 is marked finished. When a battle ends, one speech plays, and
 * when it finishes a second speech plays. When the second finishes, AW04_P_Obj7 is set in
 * progress, an enable event goes to OpenDoor and its children, and the parent object is turned
 * off. Unity calls Awake, OnEnable, Start, OnDisable and OnDestroy in that order; they add and
 * remove the handlers, and each handler passes control through a chain of Relay methods that call
 * one node object each.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;


/// <summary>
/// Every node's inputs and outputs live in fields, so a Relay method reads the fields, calls its
/// node and stores the results. One relay calls the next to pass control, so the order of a
/// sequence follows the chain of calls and is not set in one place.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class Script_AW04_05_Shaft : uScriptLogic
{


   /// <summary>
   /// Set only in SetParent. Both owner connections copy it, so it must be set before Start for the
   /// battle and trigger handlers to be attached.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;

   private uScript_GUI thisScriptsOnGuiListener;



   /// <summary>
   /// Starts false and is set true by Start and OnEnable; OnDisable clears it.
   /// RegisterForUnityHooks attaches handlers only while it is false, which keeps one enable from
   /// adding the same delegates twice.
   /// </summary>
   bool m_RegisteredForEvents = false;

   //Variable Nodes
      bool local_BattleUpdated_System_Boolean;
      /// <summary>
      /// Unity serializes public fields, so this is set in the inspector. It is the only target of
      /// the event sent by the door relays, and it is read anew each time one of them runs.
      /// </summary>
      public GameObject OpenDoor;

      
      /// <summary>
      /// A copy of OpenDoor that is refreshed whenever the two differ or the script is not
      /// registered.
      /// </summary>
      GameObject OpenDoor_previous;
   /// <summary>
   /// The object whose behavior and battle components supply the events. SyncUnityHooks fills it
   /// from parentGameObject the first time it runs.
   /// </summary>
   GameObject owner_Connection_1 = default(GameObject);
   /// <summary>
   /// The object that the toggle relays switch. Like owner_Connection_1 it is filled from
   /// parentGameObject, so the sequence ends by turning off the object that holds the events.
   /// </summary>
   GameObject owner_Connection_9 = default(GameObject);

   //Event Nodes
      int event_UnityEngine_GameObject_TimesToTrigger_0 = (int) 0;
      /// <summary>
      /// Overwritten by every behavior event with the object that event carries, so it always holds
      /// the latest event's object, whatever kind of event it was.
      /// </summary>
      GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
      /// <summary>
      /// Overwritten by every battle event with that event's combatant count. The battle-end path
      /// does not read it.
      /// </summary>
      int event_UnityEngine_GameObject_Combatants_6 = default(int);

   
   //Action Nodes
      uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
      /// <summary>
      /// Inputs for the objective update that runs after the second speech: set AW04_P_Obj7 to
      /// InProgress and, because the helper flag below is true, activate its first helper.
      /// </summary>
      ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj7;
      ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
      System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) true;
      /// <summary>
      /// Relay_In_2 does not read this field; it reads the node's own Out property, and the door
      /// event is sent only when that is true.
      /// </summary>
      System.Boolean logic_uScriptAct_UpdateObjective_Out_2 = true;
      uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
      /// <summary>
      /// Inputs for the trigger-entry update: mark AW04_P_Obj6 Finished without activating a
      /// helper. Relay_In_3 does not check the node's output, so nothing follows this step.
      /// </summary>
      ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj6;
      ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.Finished;
      System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool) false;
      System.Boolean logic_uScriptAct_UpdateObjective_Out_3 = true;
      uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4 = new uScriptAct_SendBehaviorEventToTarget( );
      /// <summary>
      /// Each door relay replaces this array with a new one-element array that holds OpenDoor. The
      /// empty initial array is never sent.
      /// </summary>
      GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = new GameObject[] {};
      /// <summary>
      /// True, so the event is sent to OpenDoor's children as well as to OpenDoor.
      /// </summary>
      System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 = (bool) true;
      System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_4 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
      GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(GameObject);
      /// <summary>
      /// The speech that plays second. Relay_In_7 starts it after speech 14 finishes, and its own
      /// FinishedPlaying event leads to the objective update.
      /// </summary>
      string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "AWA04_006.W";
      /// <summary>
      /// Filled by the out parameter of the speech node's In call; nothing in this class reads it
      /// after that.
      /// </summary>
      System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_7;
      System.Boolean logic_uScriptAct_PlaySpeech_Out_7 = true;
      uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject( );
      /// <summary>
      /// Each toggle relay replaces this array with one holding owner_Connection_9, so only the
      /// parent object is switched.
      /// </summary>
      GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new GameObject[] {};
      /// <summary>
      /// True is passed with every TurnOn, TurnOff and Toggle call.
      /// </summary>
      System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = (bool) true;
      System.Boolean logic_uScriptAct_ToggleGameObject_Out_8 = true;
      uScriptCon_IntCounter logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10 = new uScriptCon_IntCounter();
      System.Int32 logic_uScriptCon_IntCounter_A_10;
      /// <summary>
      /// The counter's comparison value is fixed at 4. Relay_In_10 and Relay_Reset_10 go on to
      /// Relay_In_12 only when the counter node reports GreaterThan.
      /// </summary>
      System.Int32 logic_uScriptCon_IntCounter_B_10 = (System.Int32) 4;
      System.Boolean logic_uScriptCon_IntCounter_GreaterThan_10 = true;
      System.Boolean logic_uScriptCon_IntCounter_GreaterThanOrEqualTo_10 = true;
      System.Boolean logic_uScriptCon_IntCounter_EqualTo_10 = true;
      System.Boolean logic_uScriptCon_IntCounter_LessThanOrEqualTo_10 = true;
      System.Boolean logic_uScriptCon_IntCounter_LessThan_10 = true;
      System.Int32 logic_uScriptCon_IntCounter_currentValue_10;
      uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_11 = new uScriptAct_SetBool( );
      System.Boolean logic_uScriptAct_SetBool_Target_11;
      System.Boolean logic_uScriptAct_SetBool_Out_11 = true;
      System.Boolean logic_uScriptAct_SetBool_SetTrue_11 = true;
      System.Boolean logic_uScriptAct_SetBool_SetFalse_11 = true;
      uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12 = new uScriptCon_CompareBool();
      /// <summary>
      /// Loaded from local_BattleUpdated_System_Boolean just before each compare, so the compare
      /// always sees the current flag.
      /// </summary>
      System.Boolean logic_uScriptCon_CompareBool_Bool_12;
      System.Boolean logic_uScriptCon_CompareBool_True_12 = true;
      System.Boolean logic_uScriptCon_CompareBool_False_12 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14 = new uScriptAct_PlaySpeech( );
      GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_14 = default(GameObject);
      /// <summary>
      /// The speech that plays first, started by Relay_In_14 when a battle ends. Its
      /// FinishedPlaying event starts speech 7, so the two play one after the other and never at
      /// once.
      /// </summary>
      string logic_uScriptAct_PlaySpeech_inSpeechID_14 = "AWA04_001";
      System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_14;
      System.Boolean logic_uScriptAct_PlaySpeech_Out_14 = true;
   
   //Default Unity Hooks
   void SyncUnityHooks()
   {
      // SyncEventListeners has an empty body, so this call has no effect.
      this.SyncEventListeners();
      
      // Brings the OpenDoor copy up to date. The check is repeated in every method that reads
      // OpenDoor.
      if ((UnityEngine.Object)OpenDoor_previous != (UnityEngine.Object)OpenDoor || m_RegisteredForEvents == false)
      {
         OpenDoor_previous = OpenDoor;
      }
      
      //Filters
      if ((UnityEngine.Object) null == (UnityEngine.Object)this.owner_Connection_1 || m_RegisteredForEvents == false)
      {
         this.owner_Connection_1 = parentGameObject;
         // If SetParent was never called, parentGameObject is null, and so no components are added
         // and no event ever reaches this script.
         if ((UnityEngine.Object) null != (UnityEngine.Object)this.owner_Connection_1)
         {
            {
                  uScript_BehaviorCustom temp = this.owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                  if (null == (UnityEngine.Object)temp)
                  {
                     temp = this.owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                  }
                  if (temp != null)
                  {
                     temp.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                     
                  }
               }
            {
                  // Fetches the same component again. If the block above added it, GetComponent
                  // finds it now, so only one is added.
                  uScript_BehaviorCustom temp = this.owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                  if (null == (UnityEngine.Object)temp)
                  {
                     temp = this.owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                  }
                  if (temp != null)
                  {
                     temp.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                     temp.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                     temp.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                     temp.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                     // Only the trigger-enter handler leads on to other nodes. The other handlers
                     // on this component store the event's object and stop.
                     temp.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                     temp.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                     temp.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                     temp.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                  }

               }
            {
                  // Gets or adds the battle-state component on the same parent. Only BattleEnd
                  // goes on, through Relay_BattleEnd_6, to the two speeches.
                  uScript_OnBattleStateChanged temp = this.owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                  if (null == (UnityEngine.Object)temp)
                  {
                     temp = this.owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
                  }
                  if (temp != null)
                  {
                     temp.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
                     temp.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
                     temp.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
                  }
               }

         }
      }
      // Fills the toggle target from the same parent the first time, so the final TurnOff switches
      // off the object that sent the events.
      if ((UnityEngine.Object) null == (UnityEngine.Object)this.owner_Connection_9 || m_RegisteredForEvents == false)
      {
         this.owner_Connection_9 = parentGameObject;
      }
      
   }
   /// <summary>
   /// Called from OnEnable. It subscribes only when an owner is already known and the script is not
   /// registered. That happens when the object is enabled again after OnDisable, because OnDisable
   /// removed the handlers and cleared the flag but kept the owner.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if ((UnityEngine.Object)OpenDoor_previous != (UnityEngine.Object)OpenDoor || m_RegisteredForEvents == false)
      {
         OpenDoor_previous = OpenDoor;
      }
      
      // On the first enable owner_Connection_1 is still null, so this block is skipped and Start
      // does the subscribing instead. This prevents each handler from being added twice.
      if ((UnityEngine.Object) null != (UnityEngine.Object)this.owner_Connection_1 && m_RegisteredForEvents == false)
      {
         {
               uScript_BehaviorCustom temp = this.owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
               if (null == (UnityEngine.Object)temp)
               {
                  temp = this.owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
               }
               if (temp != null)
               {
                  temp.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                  
               }
            }
         {
               uScript_BehaviorCustom temp = this.owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
               if (null == (UnityEngine.Object)temp)
               {
                  temp = this.owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
               }
               if (temp != null)
               {
                  temp.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                  temp.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                  temp.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                  temp.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                  temp.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                  temp.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                  temp.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                  temp.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
               }

            }
         {
               uScript_OnBattleStateChanged temp = this.owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
               if (null == (UnityEngine.Object)temp)
               {
                  temp = this.owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
               }
               if (temp != null)
               {
                  temp.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
                  temp.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
                  temp.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
               }

            }
      }
   }
   void SyncEventListeners()
   {
   }
   /// <summary>
   /// Removes every handler added by the two methods above. Removing a new delegate works because
   /// C# delegates compare equal when they share target and method. Components that were added stay
   /// on the parent.
   /// </summary>
   void UnregisterEventListeners()
   {
      if ((UnityEngine.Object) null != (UnityEngine.Object)this.owner_Connection_1)
      {
         {
            uScript_BehaviorCustom component = this.owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null != (UnityEngine.Object)component)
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
         {
            uScript_OnBattleStateChanged component = this.owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
            if (null != (UnityEngine.Object)component)
            {
               component.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
               component.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
               component.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
            }
         }

      }
   }
   /// <summary>
   /// Passes the parent object to every node as well as storing it. It has to run before Start, or
   /// the owner connections stay null.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
      logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_11.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.SetParent(g);}
   
   /// <summary>
   /// Subscribes to the node objects' own completion events. Both speech chains depend on this:
   /// without the FinishedPlaying handlers, the second speech, the objective update and the door
   /// event would never run.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_14);
   }
   /// <summary>
   /// Runs once, after the first OnEnable. It finds the owners and attaches the handlers, then
   /// marks the script registered so later enables do not subscribe again.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Setting the flag even when RegisterForUnityHooks did nothing still lets SyncUnityHooks run
   /// its block in Start, because owner_Connection_1 is still null then.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Clearing the flag lets the next OnEnable subscribe again, so disabling and enabling the
   /// object keeps exactly one set of handlers.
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
   /// Removes the node handlers that Awake added. Each removal matches because the delegates are
   /// built from the same target and method.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_14);
   }

   /// <summary>
   /// Each behavior handler stores the event's object in the shared field and then calls its relay.
   /// Most relays here have empty bodies, so those events only update the field.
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

   /// <summary>
   /// The only behavior event that drives the sequence: entering the trigger leads through
   /// Relay_OnTriggerEnter_0 to the AW04_P_Obj6 update.
   /// </summary>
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
   /// Each battle handler stores the combatant count and then calls its relay. The start and update
   /// relays are empty, so only BattleEnd has an effect.
   /// </summary>
   void Instance_BattleStart_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
      Relay_BattleStart_6();
   }

   void Instance_BattleUpdate_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
      Relay_BattleUpdate_6();
   }

   void Instance_BattleEnd_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
      Relay_BattleEnd_6();
   }

   /// <summary>
   /// Speech 7 has finished playing, so the objective update that follows it runs.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
   {Relay_FinishedPlaying_7(); }

   void uScriptAct_ToggleGameObject_OnOut_8(object o, System.EventArgs e)
   {Relay_OnOut_8(); }

   void uScriptAct_ToggleGameObject_OffOut_8(object o, System.EventArgs e)
   {Relay_OffOut_8(); }

   void uScriptAct_ToggleGameObject_ToggleOut_8(object o, System.EventArgs e)
   {Relay_ToggleOut_8(); }

   /// <summary>
   /// Speech 14 has finished playing, so speech 7 starts. This event handler is what makes the two
   /// lines play in turn.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_14(object o, System.EventArgs e)
   {Relay_FinishedPlaying_14(); }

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
   /// Trigger entry goes straight to the finishing objective update, with no check on which object
   /// entered.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
      Relay_In_3();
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
   /// Sets AW04_P_Obj7 in progress. The door event is sent only if the node reports Out; if it does
   /// not, the parent object stays on.
   /// </summary>
   void Relay_In_2()
   {
            logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
      if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out == true )
      {
         Relay_SendMessageEnableEvent_4();
      }
   }
   
   /// <summary>
   /// Marks AW04_P_Obj6 finished. The call runs again on every trigger entry, because the
   /// trigger-enter handler runs Relay_In_3 each time the event arrives.
   /// </summary>
   void Relay_In_3()
   {
            logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
   }
   
   /// <summary>
   /// Every door relay follows the same steps: refresh the OpenDoor copy, build a one-element
   /// target array, send one kind of behavior event, and turn off the parent if the send reports
   /// Out. The relays differ only in which send method they call.
   /// </summary>
   void Relay_SendMessageOnEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();

      if ((UnityEngine.Object)OpenDoor_previous != (UnityEngine.Object)OpenDoor || m_RegisteredForEvents == false)
      {
         OpenDoor_previous = OpenDoor;
      }
      
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out == true )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageOffEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();

      if ((UnityEngine.Object)OpenDoor_previous != (UnityEngine.Object)OpenDoor || m_RegisteredForEvents == false)
      {
         OpenDoor_previous = OpenDoor;
      }
      
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out == true )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageToggleEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();

      if ((UnityEngine.Object)OpenDoor_previous != (UnityEngine.Object)OpenDoor || m_RegisteredForEvents == false)
      {
         OpenDoor_previous = OpenDoor;
      }
      
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out == true )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageOneShotEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();

      if ((UnityEngine.Object)OpenDoor_previous != (UnityEngine.Object)OpenDoor || m_RegisteredForEvents == false)
      {
         OpenDoor_previous = OpenDoor;
      }
      
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out == true )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();

      if ((UnityEngine.Object)OpenDoor_previous != (UnityEngine.Object)OpenDoor || m_RegisteredForEvents == false)
      {
         OpenDoor_previous = OpenDoor;
      }
      
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out == true )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();

      if ((UnityEngine.Object)OpenDoor_previous != (UnityEngine.Object)OpenDoor || m_RegisteredForEvents == false)
      {
         OpenDoor_previous = OpenDoor;
      }
      
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out == true )
      {
         Relay_TurnOff_8();
      }
   }
   
   /// <summary>
   /// Reached from Relay_In_2 after the second speech. It sends the enable event to OpenDoor and
   /// its children, and if the send reports Out it turns off the parent object. A null OpenDoor is
   /// still placed in the array, and what happens then depends on the send node.
   /// </summary>
   void Relay_SendMessageEnableEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();

      if ((UnityEngine.Object)OpenDoor_previous != (UnityEngine.Object)OpenDoor || m_RegisteredForEvents == false)
      {
         OpenDoor_previous = OpenDoor;
      }
      
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out == true )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageDisableEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();

      if ((UnityEngine.Object)OpenDoor_previous != (UnityEngine.Object)OpenDoor || m_RegisteredForEvents == false)
      {
         OpenDoor_previous = OpenDoor;
      }
      
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out == true )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_BattleStart_6()
   {
   }
   
   void Relay_BattleUpdate_6()
   {
   }
   
   /// <summary>
   /// A battle ending starts the first speech. The rest of the sequence then follows through the
   /// speech completion events, not through direct calls.
   /// </summary>
   void Relay_BattleEnd_6()
   {
      Relay_In_14();
   }
   
   /// <summary>
   /// Links speech 7's completion to the objective and door steps.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      Relay_In_2();
   }
   
   /// <summary>
   /// Starts the second speech. The duration it returns is stored but not used to time anything,
   /// because the next step waits for the FinishedPlaying event.
   /// </summary>
   void Relay_In_7()
   {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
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
   /// The three toggle relays build the same one-element array holding owner_Connection_9 and
   /// differ only in the node method they call. DeactivateChildren is true in every case.
   /// </summary>
   void Relay_TurnOn_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.Add(owner_Connection_9);
      logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
      {
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
      }
   }
   
   /// <summary>
   /// The last step of the sequence: turns off the parent object that owns the events. From then on
   /// its components can no longer raise the trigger or battle events this script listens to.
   /// </summary>
   void Relay_TurnOff_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.Add(owner_Connection_9);
      logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
      {
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
      }
   }
   
   void Relay_Toggle_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.Add(owner_Connection_9);
      logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
      {
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
      }
   }
   
   /// <summary>
   /// Runs the counter with A and the fixed B of 4 and stores its current value. When the counter
   /// reports GreaterThan, control goes on to the flag compare.
   /// </summary>
   void Relay_In_10()
   {
            logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10.In(logic_uScriptCon_IntCounter_A_10, logic_uScriptCon_IntCounter_B_10, out logic_uScriptCon_IntCounter_currentValue_10);
      
      if ( logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10.GreaterThan == true )
      {
         Relay_In_12();
      }
   }
   
   /// <summary>
   /// Resets the counter with the same inputs and then applies the same GreaterThan test, so a
   /// reset can also lead to the compare.
   /// </summary>
   void Relay_Reset_10()
   {
            logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10.Reset(logic_uScriptCon_IntCounter_A_10, logic_uScriptCon_IntCounter_B_10, out logic_uScriptCon_IntCounter_currentValue_10);
      
      if ( logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10.GreaterThan == true )
      {
         Relay_In_12();
      }
   }
   
   /// <summary>
   /// Sets the flag to true through the set-bool node's out parameter and then copies it into the
   /// local field that Relay_In_12 reads.
   /// </summary>
   void Relay_True_11()
   {
            logic_uScriptAct_SetBool_uScriptAct_SetBool_11.True(out logic_uScriptAct_SetBool_Target_11);
      local_BattleUpdated_System_Boolean = logic_uScriptAct_SetBool_Target_11;
   }
   
   void Relay_False_11()
   {
            logic_uScriptAct_SetBool_uScriptAct_SetBool_11.False(out logic_uScriptAct_SetBool_Target_11);
      local_BattleUpdated_System_Boolean = logic_uScriptAct_SetBool_Target_11;
   }
   
   /// <summary>
   /// Branches on the local flag: while it is false it is set to true, and once it is true the
   /// compare takes its True output, which leads nowhere. So this path changes the flag from false
   /// to true at most once.
   /// </summary>
   void Relay_In_12()
   {
      logic_uScriptCon_CompareBool_Bool_12 = local_BattleUpdated_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.In(logic_uScriptCon_CompareBool_Bool_12);
      
      if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.False == true )
      {
         Relay_True_11();
      }
   }
   
   /// <summary>
   /// Connects speech 14's completion to the start of speech 7.
   /// </summary>
   void Relay_FinishedPlaying_14()
   {
      Relay_In_7();
   }
   
   /// <summary>
   /// Starts the first speech when a battle ends. Each battle end calls this again, so the speech
   /// chain, and the TurnOff at its end, can start more than once while the parent stays active.
   /// </summary>
   void Relay_In_14()
   {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.In(logic_uScriptAct_PlaySpeech_inSpeechID_14, logic_uScriptAct_PlaySpeech_inPlayFrom_14, out logic_uScriptAct_PlaySpeech_SpeechDuration_14);
   }
   
}
