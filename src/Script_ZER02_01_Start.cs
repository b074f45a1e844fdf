/*
 * Runs a node graph as event-driven chains tied to the parent GameObject. When something enters
 * the owner's trigger, a disable event goes to the Disable objects, the TurnOff objects are
 * switched off, and two speeches play in turn; after that, an objective is set in progress and the
 * TurnOnButton objects are switched on. A message-on event deactivates all weapons, switches off
 * the TurnOffBox objects and the owner itself, and marks the same objective finished. SetParent
 * must supply the owner before Start, because Start and OnEnable attach a uScript_BehaviorCustom
 * component to it and subscribe eight handlers, which OnDisable removes again. Awake and OnDestroy
 * wire and unwire the action nodes' completion events to the Relay methods.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePathAttribute("Graphs")]
[FriendlyNameAttribute("Untitled","")]
[Serializable]
public class Script_ZER02_01_Start : uScriptLogic {
    /// <summary>
    /// Set by SetParent. SyncUnityHooks copies it into owner_Connection_1, so it must be set before
    /// Start for any event handlers to be attached.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Stops double subscription: Start and OnEnable skip attaching handlers while this is true,
    /// and OnDisable clears it after removing them.
    /// </summary>
    private bool m_RegisteredForEvents = false;

    /// <summary>
    /// The object whose uScript_BehaviorCustom component raises the trigger and message events. The
    /// toggle node 5 also switches this object itself off. It stays null until SyncUnityHooks runs
    /// with a parent set.
    /// </summary>
    private GameObject owner_Connection_1 = null;
    /// <summary>
    /// Each PlaySpeech node gets its own play-from object and duration pair. The play-from objects
    /// are passed as null, and the duration fields receive the out value when the node's In is
    /// called.
    /// </summary>
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float)0;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float)0;
    /// <summary>
    /// Node 38 passes false for the first-helper flag, while node 35 passes true.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_38 = (bool)false;
    /// <summary>
    /// Copied into the behavior component's TimesToTrigger whenever handlers are attached. The
    /// value 0 is the only one this class ever writes.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
    /// <summary>
    /// Overwritten by every behavior event handler with the GameObject carried in the event args,
    /// so it holds the source of the most recent event.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_0 = null;

    /// <summary>
    /// Objects that receive the behavior disable event when the owner's trigger is entered. The
    /// event is sent to their children as well.
    /// </summary>
    public GameObject[] Disable = new GameObject[] {};
    /// <summary>
    /// Objects switched off by toggle node 11 on trigger entry, with their children deactivated
    /// too.
    /// </summary>
    public GameObject[] TurnOff = new GameObject[] {};
    /// <summary>
    /// Objects switched off by toggle node 16 once all weapons are deactivated. When that toggle
    /// reports Out, the owner is switched off and the objective is marked finished.
    /// </summary>
    public GameObject[] TurnOffBox = new GameObject[] {};
    /// <summary>
    /// Objects switched on by toggle node 13 after objective node 35 reports Out.
    /// </summary>
    public GameObject[] TurnOnButton = new GameObject[] {};
    /// <summary>
    /// Sends behavior events to the Disable objects. Its target array is rebuilt from Disable on
    /// every relay call.
    /// </summary>
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2 = new uScriptAct_SendBehaviorEventToTarget();
    private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = {};
    /// <summary>
    /// True, so each event sent by node 2 also reaches the children of the targets.
    /// </summary>
    private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 = true;
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_2 = true;

    /// <summary>
    /// First speech in the trigger-entry chain. Its FinishedPlaying event starts speech 6.
    /// </summary>
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech();
    /// <summary>
    /// Speech identifiers are passed unchanged as the first argument to PlaySpeech.In.
    /// </summary>
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "ZER02_001.S";
    private bool logic_uScriptAct_PlaySpeech_Out_4 = true;

    /// <summary>
    /// Toggles the owner object itself: each of its relays builds a one-element target array from
    /// owner_Connection_1.
    /// </summary>
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = { };
    /// <summary>
    /// True for every toggle node in this graph, so switching a target also affects its children.
    /// </summary>
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool)true;
    private bool logic_uScriptAct_ToggleGameObject_Out_5 = true;

    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech();
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_6 = "ZER02_002.S";
    private bool logic_uScriptAct_PlaySpeech_Out_6 = true;

    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech();
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "ZER02_001";
    private bool logic_uScriptAct_PlaySpeech_Out_7 = true;

    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech();
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "ZER02_001.W";
    private bool logic_uScriptAct_PlaySpeech_Out_8 = true;

    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech();
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "ZER02_002";
    private bool logic_uScriptAct_PlaySpeech_Out_9 = true;

    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech();
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "ZER02_002.W";
    private bool logic_uScriptAct_PlaySpeech_Out_10 = true;

    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = { };
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool)true;
    private bool logic_uScriptAct_ToggleGameObject_Out_11 = true;

    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_13 = { };
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_13 = (bool)true;
    private bool logic_uScriptAct_ToggleGameObject_Out_13 = true;

    /// <summary>
    /// Deactivates all weapons when a message-on event arrives. The TurnOffBox step runs only when
    /// its Out flag is true afterwards.
    /// </summary>
    private uScriptAct_DeactivateAllWeapon logic_uScriptAct_DeactivateAllWeapon_uScriptAct_DeactivateAllWeapon_15 = new uScriptAct_DeactivateAllWeapon();
    private bool logic_uScriptAct_DeactivateAllWeapon_Out_15 = true;

    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_16 = { };
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_16 = (bool)true;
    private bool logic_uScriptAct_ToggleGameObject_Out_16 = true;

    /// <summary>
    /// Sets objective ZER02_P_Obj1 to InProgress once the second speech finishes. When its Out flag
    /// is true, the TurnOnButton objects are switched on.
    /// </summary>
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_35 = new uScriptAct_UpdateObjective();
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_35 = ObjectiveDefs.ObjectivesAll.ZER02_P_Obj1;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_35 = ObjectiveManager.ObjectiveState.InProgress;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_35 = (bool)true;
    private bool logic_uScriptAct_UpdateObjective_Out_35 = true;

    /// <summary>
    /// Marks the same objective Finished at the end of the message-on chain. Its Out flag is not
    /// checked.
    /// </summary>
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_38 = new uScriptAct_UpdateObjective();
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_38 = ObjectiveDefs.ObjectivesAll.ZER02_P_Obj1;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_38 = ObjectiveManager.ObjectiveState.Finished;
    private bool logic_uScriptAct_UpdateObjective_Out_38 = true;

    public Script_ZER02_01_Start() {
    }
    /// <summary>
    /// Called from Start. Unlike RegisterForUnityHooks, it first copies the parent into
    /// owner_Connection_1, so it is the path that sets up the owner.
    /// </summary>
    private void SyncUnityHooks() {
        SyncEventListeners();
        
        // The null-owner test lets subscription happen even when the flag is already set. For
        // example, if OnEnable ran first while the owner was still null, it set the flag without
        // subscribing anything, and this still subscribes.
        if ( null == owner_Connection_1 || !m_RegisteredForEvents )
        {
          owner_Connection_1 = parentGameObject;
          if ( null != owner_Connection_1 )
          {
            {
              // GetComponent or AddComponent makes sure the owner has exactly the component used
              // here. The second block below finds the one added by the first instead of adding
              // another.
              uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
              if ( null == component ) {
                component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
              }
              if ( null != component ) {
                component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
              }
            }
            {
              uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
              if ( null == component ) {
                component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
              }
              if ( null != component )
              {
                // Eight handlers are added. Adding them again without removing them first would
                // make each event run its chain twice, which is what m_RegisteredForEvents
                // prevents.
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
        }
    }
    
    /// <summary>
    /// Called from OnEnable to re-subscribe after an OnDisable. It relies on owner_Connection_1
    /// having been set by an earlier SyncUnityHooks, so it does nothing before the first Start.
    /// </summary>
    private void RegisterForUnityHooks() {
        SyncEventListeners();
        
        // Skips everything while handlers are still attached, for example when OnEnable follows
        // Start without an OnDisable in between.
        if (!m_RegisteredForEvents) {
          if ( null != owner_Connection_1 )
          {
            {
              uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
              if ( null == component ) {
                component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
              }
              if ( null != component ) {
                component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
              }
            }
            {
              uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
              if ( null == component ) {
                component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
              }
              if ( null != component )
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
        }
    }

    private void SyncEventListeners() { }

    /// <summary>
    /// Removes the eight handlers added above. Removing a new delegate instance works because C#
    /// delegate removal matches on target and method, not on instance.
    /// </summary>
    private void UnregisterEventListeners() {
        if ( null != owner_Connection_1 )
        {
          {
            uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            // Handlers are removed only if the component is still present. The component itself is
            // left on the owner.
            if ( null != component )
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
        }
    }

    /// <summary>
    /// Stores the host GameObject for later use as the owner and passes the same object to every
    /// action node. It needs to run before Start.
    /// </summary>
    public override void SetParent(GameObject g) {
      parentGameObject = g;
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.SetParent(g);
    logic_uScriptAct_DeactivateAllWeapon_uScriptAct_DeactivateAllWeapon_15.SetParent(g);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.SetParent(g);
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_35.SetParent(g);
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_38.SetParent(g);}

    /// <summary>
    /// Subscribes to each action node's output events so that a node finishing work calls back into
    /// the matching Relay method. OnDestroy removes the same subscriptions.
    /// </summary>
    public void Awake() {
    
    // Only speech and toggle nodes expose events here. The weapon and objective nodes are read
    // through their Out property straight after the call instead.
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_4;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += uScriptAct_ToggleGameObject_OnOut_5;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += uScriptAct_ToggleGameObject_OffOut_5;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_5;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_6;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_9;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_10;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += uScriptAct_ToggleGameObject_OnOut_11;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += uScriptAct_ToggleGameObject_OffOut_11;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_11;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut += uScriptAct_ToggleGameObject_OnOut_13;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut += uScriptAct_ToggleGameObject_OffOut_13;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_13;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut += uScriptAct_ToggleGameObject_OnOut_16;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut += uScriptAct_ToggleGameObject_OffOut_16;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_16;}

    /// <summary>
    /// Attaches the owner's event handlers and then records that they are attached.
    /// </summary>
    public void Start() {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Re-attaches handlers after a disable. The flag is set even if nothing was attached because
    /// the owner was still null.
    /// </summary>
    public void OnEnable() {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Detaches the owner's handlers and clears the flag so the next OnEnable or Start attaches
    /// them again.
    /// </summary>
    public void OnDisable() {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    /// <summary>
    /// Calls SyncEventListeners, whose body is empty.
    /// </summary>
    public void Update() {
        SyncEventListeners();
    }
    
    /// <summary>
    /// Undoes every subscription made in Awake so the action nodes no longer call into this
    /// instance.
    /// </summary>
    public void OnDestroy() {
    
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_4;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= uScriptAct_ToggleGameObject_OnOut_5;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= uScriptAct_ToggleGameObject_OffOut_5;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_5;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_6;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_9;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_10;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= uScriptAct_ToggleGameObject_OnOut_11;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= uScriptAct_ToggleGameObject_OffOut_11;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_11;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut -= uScriptAct_ToggleGameObject_OnOut_13;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut -= uScriptAct_ToggleGameObject_OffOut_13;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_13;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut -= uScriptAct_ToggleGameObject_OnOut_16;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut -= uScriptAct_ToggleGameObject_OffOut_16;
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_16;}


    /// <summary>
    /// Each Instance_ handler records the event's GameObject and then forwards to the Relay method
    /// of the same name, where the graph's wiring for that event lives.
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
    /// Each node-event handler ignores its arguments and forwards to the matching Relay method.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, EventArgs e)
    {
       Relay_FinishedPlaying_4();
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
    void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, EventArgs e)
    {
       Relay_FinishedPlaying_6();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, EventArgs e)
    {
       Relay_FinishedPlaying_7();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, EventArgs e)
    {
       Relay_FinishedPlaying_8();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, EventArgs e)
    {
       Relay_FinishedPlaying_9();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, EventArgs e)
    {
       Relay_FinishedPlaying_10();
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
    void uScriptAct_ToggleGameObject_OnOut_16(object o, EventArgs e)
    {
       Relay_OnOut_16();
    }
    void uScriptAct_ToggleGameObject_OffOut_16(object o, EventArgs e)
    {
       Relay_OffOut_16();
    }
    void uScriptAct_ToggleGameObject_ToggleOut_16(object o, EventArgs e)
    {
       Relay_ToggleOut_16();
    }

    /// <summary>
    /// Start of the message-on chain. Weapons are deactivated first, and every later step depends
    /// on each node reporting Out.
    /// </summary>
    private void Relay_OnMessageOn_0() {
      Relay_Deactivate_15();
    }

    /// <summary>
    /// No node is connected to this output, so message-off events have no effect. The same is true
    /// of the other empty Relay methods below.
    /// </summary>
    private void Relay_OnMessageOff_0() {
    }

    private void Relay_OnMessageToggle_0() {
    }

    private void Relay_OnMessageOneShot_0() {
    }

    /// <summary>
    /// Start of the trigger-entry chain. These three calls run in order within the same call. Only
    /// the speech continues later, through its FinishedPlaying event.
    /// </summary>
    private void Relay_OnTriggerEnter_0() {
                              // Sends the disable event to the Disable objects before anything
                              // else in this chain.
                              Relay_SendMessageDisableEvent_2();
                          Relay_TurnOff_11();
                          // Starts speech 4. The rest of the chain, speech 6 and then objective
                          // 35, waits for FinishedPlaying callbacks.
                          Relay_In_4();
    }

    private void Relay_OnTriggerLeave_0() {
    }

    private void Relay_OnEnable_0() {
    }

    private void Relay_OnDisable_0() {
    }

    /// <summary>
    /// Every SendMessage relay copies the current contents of Disable into a new array, so later
    /// changes to the public array take effect on the next call. List.AddRange throws if Disable is
    /// null.
    /// </summary>
    private void Relay_SendMessageOnEvent_2()
    {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collect_target.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }

    private void Relay_SendMessageOffEvent_2()
    {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collect_target.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }

    private void Relay_SendMessageToggleEvent_2()
    {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collect_target.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }

    private void Relay_SendMessageOneShotEvent_2()
    {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collect_target.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }

    private void Relay_SendMessageTriggerEnterEvent_2()
    {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collect_target.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }

    private void Relay_SendMessageTriggerLeaveEvent_2()
    {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collect_target.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }

    private void Relay_SendMessageEnableEvent_2()
    {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collect_target.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }

    /// <summary>
    /// The only SendMessage relay used by the graph's own wiring, reached from trigger entry.
    /// </summary>
    private void Relay_SendMessageDisableEvent_2()
    {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collect_target.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }

    /// <summary>
    /// Chains the speeches: when speech 4 finishes, speech 6 starts.
    /// </summary>
    private void Relay_FinishedPlaying_4() {
                              Relay_In_6();
    }

    /// <summary>
    /// Plays speech 4 and writes its reported duration into the matching field. The Out flag is not
    /// checked, because the chain continues from FinishedPlaying.
    /// </summary>
    private void Relay_In_4() {
       logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4 );
    }

    private void Relay_OnOut_5() {
    }

    private void Relay_OffOut_5() {
    }

    private void Relay_ToggleOut_5() {
    }

    /// <summary>
    /// Toggle node 5 always targets the owner alone, so these three relays switch on, switch off or
    /// toggle the object that raises this graph's events.
    /// </summary>
    private void Relay_TurnOn_5() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_5 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
    }

    /// <summary>
    /// Reached from the TurnOffBox toggle, so the owner is switched off just before the objective
    /// is marked finished.
    /// </summary>
    private void Relay_TurnOff_5() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_5 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
    }

    private void Relay_Toggle_5() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_5 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
    }

    /// <summary>
    /// When speech 6 finishes, the objective is set in progress. This is the last step triggered by
    /// a speech completion in the trigger-entry chain.
    /// </summary>
    private void Relay_FinishedPlaying_6() {
                              Relay_In_35();
    }

    private void Relay_In_6() {
       logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6 );
    }

    /// <summary>
    /// Speeches 7 to 10 form a chain of their own: each one's FinishedPlaying starts the next, and
    /// speech 10 ends it.
    /// </summary>
    private void Relay_FinishedPlaying_7() {
       Relay_In_8();
    }

    private void Relay_In_7() {
       logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7 );
    }

    private void Relay_FinishedPlaying_8() {
       Relay_In_9();
    }

    private void Relay_In_8() {
       logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8 );
    }

    private void Relay_FinishedPlaying_9() {
       Relay_In_10();
    }

    private void Relay_In_9() {
       logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9 );
    }

    /// <summary>
    /// Last link of the 7 to 10 speech chain, with nothing connected after it.
    /// </summary>
    private void Relay_FinishedPlaying_10() {
    }

    private void Relay_In_10() {
       logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10 );
    }

    private void Relay_OnOut_11() {
    }

    private void Relay_OffOut_11() {
    }

    private void Relay_ToggleOut_11() {
    }

    /// <summary>
    /// Toggle node 11 targets a copy of the TurnOff array taken at call time. Trigger entry uses
    /// the TurnOff variant.
    /// </summary>
    private void Relay_TurnOn_11() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_11 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
    }

    private void Relay_TurnOff_11() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_11 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
    }

    private void Relay_Toggle_11() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_11 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
    }

    private void Relay_OnOut_13() {
    }

    private void Relay_OffOut_13() {
    }

    private void Relay_ToggleOut_13() {
    }

    /// <summary>
    /// Toggle node 13 works on a copy of TurnOnButton taken at call time. Only the TurnOn variant
    /// is reached, from objective node 35.
    /// </summary>
    private void Relay_TurnOn_13() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(TurnOnButton);
      logic_uScriptAct_ToggleGameObject_Target_13 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOn(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
    }

    private void Relay_TurnOff_13() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(TurnOnButton);
      logic_uScriptAct_ToggleGameObject_Target_13 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOff(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
    }

    private void Relay_Toggle_13() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(TurnOnButton);
      logic_uScriptAct_ToggleGameObject_Target_13 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.Toggle(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
    }

    /// <summary>
    /// Deactivates all weapons and then reads Out. Only when Out is true does the chain go on to
    /// switch off TurnOffBox.
    /// </summary>
    private void Relay_Deactivate_15() {
      logic_uScriptAct_DeactivateAllWeapon_uScriptAct_DeactivateAllWeapon_15.Deactivate();
      bool test = logic_uScriptAct_DeactivateAllWeapon_uScriptAct_DeactivateAllWeapon_15.Out;
      if (test == true) {
                                      Relay_TurnOff_16();
      }
    }

    private void Relay_OnOut_16() {
    }

    private void Relay_OffOut_16() {
    }

    private void Relay_ToggleOut_16() {
    }

    /// <summary>
    /// All three node-16 relays share the same continuation: if the toggle reports Out, the owner
    /// is switched off and then the objective is marked finished.
    /// </summary>
    private void Relay_TurnOn_16() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(TurnOffBox);
      logic_uScriptAct_ToggleGameObject_Target_16 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOn(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Out;
      if (test == true) {
                                      Relay_TurnOff_5();
                                      Relay_In_38();
      }
    }

    /// <summary>
    /// The variant reached from the weapon deactivation step. It switches off every TurnOffBox
    /// object together with its children.
    /// </summary>
    private void Relay_TurnOff_16() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(TurnOffBox);
      logic_uScriptAct_ToggleGameObject_Target_16 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOff(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
      // Out is read straight after the call, so the continuation happens within the same call as
      // the toggle.
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Out;
      if (test == true) {
                                      // The owner is switched off before objective 38 runs. Both
                                      // calls happen in this same call, so the objective update
                                      // still follows.
                                      Relay_TurnOff_5();
                                      Relay_In_38();
      }
    }

    private void Relay_Toggle_16() {
      List<GameObject> collect_target = new List<GameObject>();
      collect_target.AddRange(TurnOffBox);
      logic_uScriptAct_ToggleGameObject_Target_16 = collect_target.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Toggle(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Out;
      if (test == true) {
                                      Relay_TurnOff_5();
                                      Relay_In_38();
      }
    }

    /// <summary>
    /// Sets the objective to InProgress with the first-helper flag true, then switches on
    /// TurnOnButton only if the node reports Out.
    /// </summary>
    private void Relay_In_35() {
       logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_35.In(logic_uScriptAct_UpdateObjective_inObjectiveID_35, logic_uScriptAct_UpdateObjective_inState_35, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_35);
      bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_35.Out;
      if (test == true) {
                                      Relay_TurnOn_13();
      }
    }

    /// <summary>
    /// Sets the same objective to Finished with the first-helper flag false. This is the last step
    /// of the message-on chain, and nothing follows it.
    /// </summary>
    private void Relay_In_38() {
       logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_38.In(logic_uScriptAct_UpdateObjective_inObjectiveID_38, logic_uScriptAct_UpdateObjective_inState_38, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_38);
    }
}
