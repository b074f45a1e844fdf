/*
 * Drives a scripted sequence of speech, objective updates and object toggling from events raised
 * by a uScript_BehaviorCustom component on the parent GameObject. A trigger-enter event plays a
 * first speech line. When that line finishes, objective Obj1 is marked Finished and a second line
 * plays, then a third. When the third line finishes, an enable event goes to the Enable objects,
 * objective Obj2 is set InProgress, and the TurnOffHelpers objects are switched off. A separate
 * one-shot message turns on TurnOnHelpers and then TurnOnSpawners. SetParent must run before
 * Start, because Start takes the event source from the parent it stored, while Awake and OnDestroy
 * attach and detach the action nodes' completion events.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds each action node in its own field, with that node's inputs and outputs in the fields
/// beside it. The relay methods read these fields at call time, so changing an input field changes
/// what the next call to that node receives.
/// </summary>
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
[System.Serializable]
public class Script_ZER00_02_Code : uScriptLogic
{
   /// <summary>
   /// The GameObject whose uScript_BehaviorCustom component feeds this graph its events. It stays
   /// null until SyncUnityHooks copies parentGameObject into it. RegisterForUnityHooks skips its
   /// work while this is null, and UnregisterEventListeners does nothing while it is null.
   /// </summary>
   private GameObject owner_Connection_2 = null;

   /// <summary>
   /// Set true by Start and OnEnable and false by OnDisable. SyncUnityHooks and
   /// RegisterForUnityHooks only subscribe when it is false, so it keeps a second enable from
   /// attaching the handlers again while they are still attached.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   /// <summary>
   /// Objects that receive the enable behavior event once the third speech finishes. The array is
   /// copied on every send, so changes made to it at run time take effect on the next send. If it
   /// is null, List.AddRange throws ArgumentNullException. If it is empty, the node receives an
   /// empty target array.
   /// </summary>
   public GameObject[] Enable = new GameObject[]{};

   /// <summary>
   /// Objects that Relay_TurnOff_11 switches off after objective Obj2 is set InProgress, or that
   /// the other node-11 relays turn on or toggle.
   /// </summary>
   public GameObject[] TurnOffHelpers = new GameObject[]{};
   /// <summary>
   /// Objects switched by node 9 when the one-shot message arrives. The node's Out result then
   /// decides whether TurnOnSpawners is turned on.
   /// </summary>
   public GameObject[] TurnOnHelpers = new GameObject[]{};
   /// <summary>
   /// Objects that node 25 turns on after node 9 reports Out as true. The relays that turn them off
   /// or toggle them use the same array.
   /// </summary>
   public GameObject[] TurnOnSpawners = new GameObject[]{};

   /// <summary>
   /// Node 0 and its inputs mark objective Obj1 as Finished and do not activate its first helper.
   /// Relay_In_0 reads the node's Out property after the call to decide whether the second speech
   /// plays.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.ZER00_P_Obj1;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)false;
   private bool logic_uScriptAct_UpdateObjective_Out_0 = true;
   /// <summary>
   /// Node 3 sends behavior events to the Enable objects. Its target array is rebuilt from Enable
   /// on each send. Because inToChildren is true, the event is passed to each target together with
   /// its children flag set.
   /// </summary>
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
   private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
   /// <summary>
   /// Node 5 plays the first speech line, which a trigger-enter event starts. Its FinishedPlaying
   /// event, attached in Awake, continues the chain at Relay_In_0. inPlayFrom is null, and the node
   /// receives it as given.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "ZER00_001.S";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = (UnityEngine.GameObject)null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   /// <summary>
   /// Node 6 plays the second speech line after Obj1 is updated. Its FinishedPlaying event leads to
   /// Relay_In_7.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "ZER00_001";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = (UnityEngine.GameObject)null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
   /// <summary>
   /// Node 7 plays the third speech line. Its FinishedPlaying event triggers both the enable send
   /// and the Obj2 update.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "ZER00_002.W";
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = (UnityEngine.GameObject)null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
   private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   /// <summary>
   /// Node 8 and its inputs set objective Obj2 to InProgress and pass true for activating its first
   /// helper. Its Out result gates the turning off of TurnOffHelpers.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_8 = ObjectiveDefs.ObjectivesAll.ZER00_P_Obj2;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_8 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_8 = (bool)true;
   private bool logic_uScriptAct_UpdateObjective_Out_8 = true;
   /// <summary>
   /// Node 9 acts on a copy of TurnOnHelpers and passes true for DeactivateChildren. Each of its
   /// three relays chains into node 25 when the node's Out is true.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_9 = {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_9 = true;
   /// <summary>
   /// Node 11 acts on a copy of TurnOffHelpers and passes true for DeactivateChildren. No further
   /// step follows it.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
   /// <summary>
   /// Node 25 acts on a copy of TurnOnSpawners and passes true for DeactivateChildren. It is the
   /// last step of the one-shot branch.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_25 = {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_25 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_25 = true;
   //event parameters info for events used by this script
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1 = default(UnityEngine.GameObject);
   /// <summary>
   /// Written into the component's TimesToTrigger each time handlers are attached, so with this
   /// value of 0 the component is given 0 on every registration.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
   //event parameters info for events used by this script

   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   public Script_ZER00_02_Code()
   {
   } //Constructor

   //Here we want to register for Unity events that we are interested in
   //We call this from Start()
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      // Attaches only when the owner is not yet known or the flag is false. Trace: if OnEnable
      // runs first, the owner is still null, so nothing is attached, yet the flag becomes true.
      // Start then enters here because the owner is null, copies the parent and attaches, and
      // leaves the flag true. After the owner is set and the flag is true, further calls skip this
      // block.
      if (null == owner_Connection_2 || false == m_RegisteredForEvents)
      {
         // The owner comes from parentGameObject, so SetParent must have run. If the parent is
         // null, nothing is attached and the owner stays null, which lets a later call try again.
         owner_Connection_2 = parentGameObject;
         if (null != owner_Connection_2)
         {
            // Finds the component or adds one, so a parent without the component still gets an
            // event source.
            uScript_BehaviorCustom component_uScript_BehaviorCustom_owner_Connection_2 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if (null == component_uScript_BehaviorCustom_owner_Connection_2)
            {
               component_uScript_BehaviorCustom_owner_Connection_2 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component_uScript_BehaviorCustom_owner_Connection_2)
            {
               // Applies TimesToTrigger before the handlers are attached. The same value is
               // written again on every registration.
               component_uScript_BehaviorCustom_owner_Connection_2.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
            }
            // This second lookup returns the component found or added just above, so the handlers
            // attach to the same instance that received TimesToTrigger.
            uScript_BehaviorCustom component_uScript_BehaviorCustom_owner_Connection_2_1 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if (null == component_uScript_BehaviorCustom_owner_Connection_2_1)
            {
               component_uScript_BehaviorCustom_owner_Connection_2_1 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component_uScript_BehaviorCustom_owner_Connection_2_1)
            {
               // Attaches all eight events. Only the OnMessageOneShot and OnTriggerEnter relays
               // act; the other six relays have empty bodies, so those events only update the
               // shared event GameObject field.
               component_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
               component_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
               component_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
               component_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
               component_uScript_BehaviorCustom_owner_Connection_2_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
               component_uScript_BehaviorCustom_owner_Connection_2_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
               component_uScript_BehaviorCustom_owner_Connection_2_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
               component_uScript_BehaviorCustom_owner_Connection_2_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
         }
      }
   }

   //Here we want to Register for Unity Events
   //We should only call this once and we should already have the reference to the Unity GameObject we are going to register it for, so that should be set up prior to calling this function
   private void RegisterForUnityHooks()
   {
      // Re-attaches after a disable. It relies on the owner that SyncUnityHooks already set, and
      // it never reads parentGameObject itself.
      SyncEventListeners();
      // Both conditions are needed. Before Start has set the owner, this does nothing. After
      // OnDisable clears the flag, a later OnEnable attaches again with the stored owner.
      if (false == m_RegisteredForEvents && null != owner_Connection_2)
      {
         // Gets or adds the component in the same way as SyncUnityHooks, so a component removed
         // while disabled is recreated on the stored owner.
         uScript_BehaviorCustom component_uScript_BehaviorCustom_owner_Connection_2 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if (null == component_uScript_BehaviorCustom_owner_Connection_2)
         {
            component_uScript_BehaviorCustom_owner_Connection_2 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != component_uScript_BehaviorCustom_owner_Connection_2)
         {
            // Reapplies TimesToTrigger on each re-registration, with the same value that
            // SyncUnityHooks writes.
            component_uScript_BehaviorCustom_owner_Connection_2.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
         }
         uScript_BehaviorCustom component_uScript_BehaviorCustom_owner_Connection_2_1 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if (null == component_uScript_BehaviorCustom_owner_Connection_2_1)
         {
            component_uScript_BehaviorCustom_owner_Connection_2_1 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != component_uScript_BehaviorCustom_owner_Connection_2_1)
         {
            // Attaches the same eight handlers as SyncUnityHooks, so both paths leave the
            // component in the same state.
            component_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
            component_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
            component_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
            component_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
            component_uScript_BehaviorCustom_owner_Connection_2_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
            component_uScript_BehaviorCustom_owner_Connection_2_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
            component_uScript_BehaviorCustom_owner_Connection_2_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
            component_uScript_BehaviorCustom_owner_Connection_2_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
         }
      }
   }

   //This is a helper function for figuring out which GameObject To register/unregister Unity Events for
   private void SyncEventListeners()
   {
   }

   //if for some reason we need to remove the listeners, we do it from here
   private void UnregisterEventListeners()
   {
      // Does nothing when the owner was never set or when the component is gone.
      if (null != owner_Connection_2)
      {
         uScript_BehaviorCustom component_uScript_BehaviorCustom_owner_Connection_2 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
         if (null != component_uScript_BehaviorCustom_owner_Connection_2)
         {
            // Each removal builds a new delegate, which still detaches the earlier subscription
            // because C# delegate equality compares the target object and the method.
            component_uScript_BehaviorCustom_owner_Connection_2.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
            component_uScript_BehaviorCustom_owner_Connection_2.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
            component_uScript_BehaviorCustom_owner_Connection_2.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
            component_uScript_BehaviorCustom_owner_Connection_2.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
            component_uScript_BehaviorCustom_owner_Connection_2.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
            component_uScript_BehaviorCustom_owner_Connection_2.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
            component_uScript_BehaviorCustom_owner_Connection_2.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
            component_uScript_BehaviorCustom_owner_Connection_2.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
         }
      }
   }

   //Use this for initialization
   public override void SetParent(GameObject g)
   {
      // Stores the parent for SyncUnityHooks, then passes it to every action node so that each
      // node has the same parent.
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.SetParent(g);
   }

   public void Awake()
   {
      // Connects each node's completion events to its relay. These subscriptions survive disable
      // and enable, and only OnDestroy removes them.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      // The three outputs of node 9, and likewise of nodes 11 and 25, lead to relays with empty
      // bodies. Chaining from node 9 to node 25 is instead done by reading Out directly inside the
      // node-9 relays.
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_25);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_25);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_25);
   }

   //Automatically registers this script for Unity hooks
   public void Start()
   {
      // SyncUnityHooks runs before the flag is set, because it only attaches while the owner is
      // null or the flag is false.
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }

   //Use OnEnable to register this script for Unity hooks
   public void OnEnable()
   {
      // The flag is set to true even when RegisterForUnityHooks attached nothing because the owner
      // was still null.
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   //Unregister for the hooks
   public void OnDisable()
   {
      // Detaches first, then clears the flag so the next OnEnable re-attaches.
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   //perform polling on our event listener sources
   public void Update()
   {
      SyncEventListeners();
   }

   public void OnDestroy()
   {
      // Removes the node subscriptions made in Awake, using the same delegate-equality rule as
      // UnregisterEventListeners.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_25);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_25);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_25);
   }

   //Functions for Behavior Custom Events (Event Relays)
   private void Instance_OnMessageOn_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Each of these event handlers stores the event's GameObject in the shared field before
      // relaying, so the field always holds the GameObject of the most recent event, whatever its
      // kind.
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOn_1( );
   }

   private void Instance_OnMessageOff_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOff_1( );
   }

   private void Instance_OnMessageToggle_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageToggle_1( );
   }

   private void Instance_OnMessageOneShot_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // The one-shot message leads into the helper and spawner branch.
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOneShot_1( );
   }

   private void Instance_OnTriggerEnter_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Trigger enter starts the speech chain. Each such event calls node 5 again.
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerEnter_1( );
   }

   private void Instance_OnTriggerLeave_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerLeave_1( );
   }

   private void Instance_OnEnable_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnEnable_1( );
   }

   private void Instance_OnDisable_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnDisable_1( );
   }

   private void uScriptAct_PlaySpeech_FinishedPlaying_5(System.Object o, System.EventArgs e)
   {
      // Completion of the first speech moves the chain on to the Obj1 update.
      Relay_FinishedPlaying_5( );
   }

   private void uScriptAct_PlaySpeech_FinishedPlaying_6(System.Object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_6( );
   }

   private void uScriptAct_PlaySpeech_FinishedPlaying_7(System.Object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_7( );
   }

   private void uScriptAct_ToggleGameObject_OnOut_9(System.Object o, System.EventArgs e)
   {
      Relay_OnOut_9( );
   }

   private void uScriptAct_ToggleGameObject_OffOut_9(System.Object o, System.EventArgs e)
   {
      Relay_OffOut_9( );
   }

   private void uScriptAct_ToggleGameObject_ToggleOut_9(System.Object o, System.EventArgs e)
   {
      Relay_ToggleOut_9( );
   }

   private void uScriptAct_ToggleGameObject_OnOut_11(System.Object o, System.EventArgs e)
   {
      Relay_OnOut_11( );
   }

   private void uScriptAct_ToggleGameObject_OffOut_11(System.Object o, System.EventArgs e)
   {
      Relay_OffOut_11( );
   }

   private void uScriptAct_ToggleGameObject_ToggleOut_11(System.Object o, System.EventArgs e)
   {
      Relay_ToggleOut_11( );
   }

   private void uScriptAct_ToggleGameObject_OnOut_25(System.Object o, System.EventArgs e)
   {
      Relay_OnOut_25( );
   }

   private void uScriptAct_ToggleGameObject_OffOut_25(System.Object o, System.EventArgs e)
   {
      Relay_OffOut_25( );
   }

   private void uScriptAct_ToggleGameObject_ToggleOut_25(System.Object o, System.EventArgs e)
   {
      Relay_ToggleOut_25( );
   }

   //Relay In Events
   //From Element: uScriptAct_UpdateObjective:In
   private void Relay_In_0()
   {
      // Marks Obj1 Finished and then reads Out. If Out is true, the second speech starts. If it is
      // false, the chain ends here and the later speeches, the enable send and the Obj2 update
      // never happen.
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
      bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;
      if (test_0 == (bool)true)
      {
         Relay_In_6();
         return;
      }
   }

   //From Element: uScript_BehaviorCustom:OnMessageOn
   private void Relay_OnMessageOn_1()
   {
   }

   //From Element: uScript_BehaviorCustom:OnMessageOff
   private void Relay_OnMessageOff_1()
   {
   }

   //From Element: uScript_BehaviorCustom:OnMessageToggle
   private void Relay_OnMessageToggle_1()
   {
   }

   //From Element: uScript_BehaviorCustom:OnMessageOneShot
   private void Relay_OnMessageOneShot_1()
   {
      // The one-shot message turns the helpers on, not off or toggled, and then reaches the
      // spawners through node 9's Out.
      Relay_TurnOn_9();
   }

   //From Element: uScript_BehaviorCustom:OnTriggerEnter
   private void Relay_OnTriggerEnter_1()
   {
      // Starts the first speech. Completion continues through Relay_FinishedPlaying_5 rather than
      // through any return value.
      Relay_In_5();
   }

   //From Element: uScript_BehaviorCustom:OnTriggerLeave
   private void Relay_OnTriggerLeave_1()
   {
   }

   //From Element: uScript_BehaviorCustom:OnEnable
   private void Relay_OnEnable_1()
   {
   }

   //From Element: uScript_BehaviorCustom:OnDisable
   private void Relay_OnDisable_1()
   {
   }

   //From Element: uScriptAct_SendBehaviorEventToTarget:SendMessageOnEvent
   private void Relay_SendMessageOnEvent_3()
   {
      // Copies Enable into a new list and then into a new array, so the node's input field never
      // shares the public array. For example, if Enable holds two objects, the node gets a new
      // two-element array and sends the event to both, with inToChildren set to true.
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)Enable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      // Each of the eight send relays rebuilds its targets the same way and differs only in which
      // event method it calls on node 3.
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   //From Element: uScriptAct_SendBehaviorEventToTarget:SendMessageOffEvent
   private void Relay_SendMessageOffEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)Enable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   //From Element: uScriptAct_SendBehaviorEventToTarget:SendMessageToggleEvent
   private void Relay_SendMessageToggleEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)Enable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   //From Element: uScriptAct_SendBehaviorEventToTarget:SendMessageOneShotEvent
   private void Relay_SendMessageOneShotEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)Enable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   //From Element: uScriptAct_SendBehaviorEventToTarget:SendMessageTriggerEnterEvent
   private void Relay_SendMessageTriggerEnterEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)Enable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   //From Element: uScriptAct_SendBehaviorEventToTarget:SendMessageTriggerLeaveEvent
   private void Relay_SendMessageTriggerLeaveEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)Enable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   //From Element: uScriptAct_SendBehaviorEventToTarget:SendMessageEnableEvent
   private void Relay_SendMessageEnableEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)Enable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   //From Element: uScriptAct_SendBehaviorEventToTarget:SendMessageDisableEvent
   private void Relay_SendMessageDisableEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)Enable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   //From Element: uScriptAct_PlaySpeech:FinishedPlaying
   private void Relay_FinishedPlaying_5()
   {
      // Moves from the first speech to the Obj1 update, which decides whether the second speech
      // plays.
      Relay_In_0();
   }

   //From Element: uScriptAct_PlaySpeech:In
   private void Relay_In_5()
   {
      // Starts the first speech line. The node writes a duration into the SpeechDuration field
      // through the out parameter, and the chain continues only when FinishedPlaying is raised.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
   }

   //From Element: uScriptAct_PlaySpeech:FinishedPlaying
   private void Relay_FinishedPlaying_6()
   {
      // Moves from the second speech to the third with no condition in between.
      Relay_In_7();
   }

   //From Element: uScriptAct_PlaySpeech:In
   private void Relay_In_6()
   {
      // Starts the second speech line, and writes its duration into the node's SpeechDuration
      // field.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
   }

   //From Element: uScriptAct_PlaySpeech:FinishedPlaying
   private void Relay_FinishedPlaying_7()
   {
      // The enable event goes out before the Obj2 update. The update runs regardless of the send,
      // because nothing from node 3 is checked.
      Relay_SendMessageEnableEvent_3();
      Relay_In_8();
   }

   //From Element: uScriptAct_PlaySpeech:In
   private void Relay_In_7()
   {
      // Starts the third speech line. Its FinishedPlaying event leads to Relay_FinishedPlaying_7.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
   }

   //From Element: uScriptAct_UpdateObjective:In
   private void Relay_In_8()
   {
      // Sets Obj2 to InProgress with its first helper activated, then reads Out. Only when Out is
      // true are the TurnOffHelpers objects turned off.
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.In(logic_uScriptAct_UpdateObjective_inObjectiveID_8, logic_uScriptAct_UpdateObjective_inState_8, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_8);
      bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.Out;
      if (test_0 == (bool)true)
      {
         Relay_TurnOff_11();
         return;
      }
   }

   //From Element: uScriptAct_ToggleGameObject:On
   private void Relay_OnOut_9()
   {
   }

   //From Element: uScriptAct_ToggleGameObject:Off
   private void Relay_OffOut_9()
   {
   }

   //From Element: uScriptAct_ToggleGameObject:Toggle
   private void Relay_ToggleOut_9()
   {
   }

   //From Element: uScriptAct_ToggleGameObject:TurnOn
   private void Relay_TurnOn_9()
   {
      // Copies TurnOnHelpers into a new array, which becomes the node's target field, before
      // turning those objects on.
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)TurnOnHelpers);
      logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOn(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
      // If node 9 reports Out as false, the spawners stay as they are.
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
      if (test_0 == (bool)true)
      {
         Relay_TurnOn_25();
         return;
      }
   }

   //From Element: uScriptAct_ToggleGameObject:TurnOff
   private void Relay_TurnOff_9()
   {
      // Even this turn-off path chains into Relay_TurnOn_25 when Out is true, so the spawners are
      // turned on whichever action node 9 took.
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)TurnOnHelpers);
      logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOff(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
      if (test_0 == (bool)true)
      {
         Relay_TurnOn_25();
         return;
      }
   }

   //From Element: uScriptAct_ToggleGameObject:Toggle
   private void Relay_Toggle_9()
   {
      // Toggles the TurnOnHelpers copy. Like the turn-on and turn-off paths, it chains into
      // Relay_TurnOn_25 when Out is true.
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)TurnOnHelpers);
      logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Toggle(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
      if (test_0 == (bool)true)
      {
         Relay_TurnOn_25();
         return;
      }
   }

   //From Element: uScriptAct_ToggleGameObject:On
   private void Relay_OnOut_11()
   {
   }

   //From Element: uScriptAct_ToggleGameObject:Off
   private void Relay_OffOut_11()
   {
   }

   //From Element: uScriptAct_ToggleGameObject:Toggle
   private void Relay_ToggleOut_11()
   {
   }

   //From Element: uScriptAct_ToggleGameObject:TurnOn
   private void Relay_TurnOn_11()
   {
      // Turns the TurnOffHelpers objects on, using the same copy-then-call pattern. No step
      // follows it.
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)TurnOffHelpers);
      logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }

   //From Element: uScriptAct_ToggleGameObject:TurnOff
   private void Relay_TurnOff_11()
   {
      // The final step of the speech chain. It switches off a fresh copy of TurnOffHelpers, and
      // its Out result is not read.
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)TurnOffHelpers);
      logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }

   //From Element: uScriptAct_ToggleGameObject:Toggle
   private void Relay_Toggle_11()
   {
      // Toggles a fresh copy of TurnOffHelpers, and its Out result is not read.
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)TurnOffHelpers);
      logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }

   //From Element: uScriptAct_ToggleGameObject:On
   private void Relay_OnOut_25()
   {
   }

   //From Element: uScriptAct_ToggleGameObject:Off
   private void Relay_OffOut_25()
   {
   }

   //From Element: uScriptAct_ToggleGameObject:Toggle
   private void Relay_ToggleOut_25()
   {
   }

   //From Element: uScriptAct_ToggleGameObject:TurnOn
   private void Relay_TurnOn_25()
   {
      // Turns on a fresh copy of TurnOnSpawners. It is reached only from the node-9 relays when
      // their Out check passes.
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)TurnOnSpawners);
      logic_uScriptAct_ToggleGameObject_Target_25 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.TurnOn(logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25);
   }

   //From Element: uScriptAct_ToggleGameObject:TurnOff
   private void Relay_TurnOff_25()
   {
      // Turns off a fresh copy of TurnOnSpawners, with DeactivateChildren passed as true.
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)TurnOnSpawners);
      logic_uScriptAct_ToggleGameObject_Target_25 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.TurnOff(logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25);
   }

   //From Element: uScriptAct_ToggleGameObject:Toggle
   private void Relay_Toggle_25()
   {
      // Toggles a fresh copy of TurnOnSpawners, with the same inputs as the other node-25 relays.
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      list.AddRange((System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)TurnOnSpawners);
      logic_uScriptAct_ToggleGameObject_Target_25 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.Toggle(logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25);
   }
}
