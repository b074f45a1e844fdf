/*
 * Runs a fixed sequence when something enters the trigger on the owning object. It plays one
 * speech and turns off the objects in TurnOff; if that step reports Out, it also sends a disable
 * event to the objects in LockDoor. When the first speech finishes a second one plays, and when
 * that finishes the objective is set to InProgress and, if that reports Out, the owner object
 * itself is turned off. Lifecycle calls arrive from a component and attach or detach handlers on a
 * uScript_BehaviorCustom on the parent object, so SetParent and Awake must run before Start and
 * OnEnable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random=UnityEngine.Random;

/// <summary>
/// Holds both the event wiring and every step's inputs in fields, so each relay reads and rewrites
/// shared state instead of passing values to the next step.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[Serializable]
public class Script_DAY01_01_Start : uScriptLogic {
    /// <summary>
    /// Set only by SetParent; SyncUnityHooks copies it into owner_Connection_1, which every hook
    /// and the owner-targeted toggle then use.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True once Start or OnEnable has run and false after OnDisable; both hook methods check it so
    /// that, with the owner already known, a second pass does not attach the handlers again.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// Receives the disable event in Relay_SendMessageDisableEvent_5; each relay copies the current
    /// array, so an assignment made through the component's property applies on the next event. An
    /// empty array gives an empty target list, while a null array makes List.AddRange throw
    /// ArgumentNullException.
    /// </summary>
    public GameObject[] LockDoor = new GameObject[] { };
    /// <summary>
    /// Switched by the second toggle action after the trigger; copied into a fresh list on each
    /// relay call, with the same empty and null behaviour as LockDoor.
    /// </summary>
    public GameObject[] TurnOff = new GameObject[] { };
    
    /// <summary>
    /// Called from Start. On the first run OnEnable has already happened while owner_Connection_1
    /// was still null, so RegisterForUnityHooks did nothing except set the flag. Here the null
    /// owner satisfies the condition, the owner is filled in from parentGameObject and the eight
    /// handlers are attached once.
    /// </summary>
    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
        // Entered when the owner is unknown or hooks are unregistered; if parentGameObject is also
        // null nothing is attached and owner_Connection_1 stays null.
        if (( null == owner_Connection_1 ) || !m_RegisteredForEvents)
        {
            owner_Connection_1 = parentGameObject;
            if (( null != owner_Connection_1 ))
            {
                // GetComponent returns the existing behavior or null, and in the null case one is
                // added, so the owner carries a uScript_BehaviorCustom before its trigger count is
                // set.
                uScript_BehaviorCustom component20 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent( typeof( uScript_BehaviorCustom ) );
                if (( null == component20 ))
                {
                    component20 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent( typeof( uScript_BehaviorCustom ) );
                }
                if (( null != component20 ))
                {
                    component20.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                // Looked up again for the subscriptions; because the first lookup already added a
                // component when one was missing, this finds that same component and adds no
                // second one.
                uScript_BehaviorCustom component21 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent( typeof( uScript_BehaviorCustom ) );
                if (( null == component21 ))
                {
                    component21 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent( typeof( uScript_BehaviorCustom ) );
                }
                if (( null != component21 ))
                {
                    // Each handler stores the event's GameObject and forwards to its relay; only
                    // the trigger-enter relay starts any action.
                    component21.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                    component21.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                    component21.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                    component21.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                    component21.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                    component21.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                    component21.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                    component21.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
                }
            }
        }
    }
    
    /// <summary>
    /// Called from OnEnable. On the first enable owner_Connection_1 is still null and nothing
    /// happens. After OnDisable has cleared the flag, this re-attaches the same eight handlers to
    /// the owner kept from Start, so disabling and re-enabling restores the trigger.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
        // Needs both an unregistered state and a known owner; the owner check also keeps it from
        // calling GetComponent on null.
        if (( (!m_RegisteredForEvents) && ( null != owner_Connection_1 ) ))
        {
            uScript_BehaviorCustom component24 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent( typeof( uScript_BehaviorCustom ) );
            if (( null == component24 ))
            {
                component24 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent( typeof( uScript_BehaviorCustom ) );
            }
            if (( null != component24 ))
            {
                component24.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            uScript_BehaviorCustom component25 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent( typeof( uScript_BehaviorCustom ) );
            if (( null == component25 ))
            {
                component25 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent( typeof( uScript_BehaviorCustom ) );
            }
            if (( null != component25 ))
            {
                component25.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                component25.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                component25.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                component25.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                component25.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                component25.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                component25.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                component25.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
            }
        }
    }
    
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Detaches the eight behavior handlers; removing with a newly built delegate works because C#
    /// delegates compare equal when they share target and method. The component is only looked up
    /// here, never added, and a null owner skips the whole step.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (( null != owner_Connection_1 ))
        {
            uScript_BehaviorCustom component26 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent( typeof( uScript_BehaviorCustom ) );
            if (( null != component26 ))
            {
                component26.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                component26.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                component26.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                component26.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                component26.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                component26.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                component26.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                component26.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
            }
        }
        
    }
    
    /// <summary>
    /// Records the parent for hooking and passes it to each of the six action objects; the
    /// component calls this right after Awake.
    /// </summary>
    public override void SetParent(GameObject g) {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
    }
    
    /// <summary>
    /// The object whose behavior component supplies the events and which Relay_TurnOff_4 targets;
    /// null until SyncUnityHooks copies parentGameObject into it.
    /// </summary>
    private GameObject owner_Connection_1 = null;
    /// <summary>
    /// Passed as the play-from object for the first speech; nothing in this class assigns it, so it
    /// stays null.
    /// </summary>
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = null;
    /// <summary>
    /// Receives the speech duration through the out parameter on each Relay_In_6 call, replacing
    /// the previous value.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0.0;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0.0;
    
    
    /// <summary>
    /// Attaches adapters to the output events of the two toggle actions and the two speech actions.
    /// The FinishedPlaying events are what move the sequence on after each speech, so this must run
    /// before any trigger can fire.
    /// </summary>
    public void Awake() {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
    }
    
    /// <summary>
    /// Sets the flag after hooking, so a later OnEnable skips registration unless OnDisable has
    /// cleared it in between.
    /// </summary>
    public void Start() {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Sets the flag even when registration did nothing because the owner was null; SyncUnityHooks
    /// still proceeds in that case, since its condition also accepts a null owner.
    /// </summary>
    public void OnEnable() {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Clears the flag after detaching, so the next OnEnable attaches the handlers again.
    /// </summary>
    public void OnDisable() {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    public void Update() {
        SyncEventListeners();
    }
    
    
    /// <summary>
    /// Removes the same eight action subscriptions added in Awake, each matched by target and
    /// method.
    /// </summary>
    public void OnDestroy() {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
    }
    
    
    /// <summary>
    /// Copied onto the behavior component as TimesToTrigger in both hook methods; this class never
    /// changes it from 0.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_0 = 0;
    /// <summary>
    /// Overwritten by every behavior event handler with that event's GameObject.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Fixed inputs for the objective step: each time Relay_In_2 runs it sets this objective to
    /// InProgress, with the first-helper flag true.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY01_P_Obj1;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
    System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)true;
    bool logic_uScriptAct_UpdateObjective_Out_2 = true;
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[] {};
    /// <summary>
    /// Passed as the DeactivateChildren argument on every call to the owner toggle action.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new GameObject[] {};
    /// <summary>
    /// Passed as inToChildren with every event sent to the LockDoor objects.
    /// </summary>
    System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech identifier for the first speech action; the second action uses its own identifier
    /// further down.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_6 = "DAY01_001.S";
    bool logic_uScriptAct_PlaySpeech_Out_6 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "DAY01_001.W";
    bool logic_uScriptAct_PlaySpeech_Out_7 = true;
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_8 = true;
    
    
    /// <summary>
    /// Every behavior handler has the same shape: record e.GameObject in the shared field, then
    /// call the matching relay. Of those relays only Relay_OnTriggerEnter_0 has a body, so the
    /// other seven events change that field and nothing else.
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
    /// Adapters from action events to relays; of these only the two speech FinishedPlaying relays
    /// continue the sequence, while the toggle output relays are empty.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_4(System.Object o, System.EventArgs e)
    {
        Relay_OnOut_4();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_4(System.Object o, System.EventArgs e)
    {
        Relay_OffOut_4();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_4(System.Object o, System.EventArgs e)
    {
        Relay_ToggleOut_4();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_6(System.Object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_6();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_7(System.Object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_7();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_8(System.Object o, System.EventArgs e)
    {
        Relay_OnOut_8();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_8(System.Object o, System.EventArgs e)
    {
        Relay_OffOut_8();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_8(System.Object o, System.EventArgs e)
    {
        Relay_ToggleOut_8();
    }
    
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
    /// Starts the whole sequence. The first speech starts, then the TurnOff objects are switched
    /// off and LockDoor may get its disable event, all without waiting for the speech. A later
    /// trigger entry starts the speech and the toggle again, since nothing here records that the
    /// sequence has run.
    /// </summary>
    void Relay_OnTriggerEnter_0()
    {
        Relay_In_6();
        Relay_TurnOff_8();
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
    /// Final step, reached from the second speech's FinishedPlaying. It updates the objective with
    /// the fixed inputs and turns off the owner object only when the action's Out is true after the
    /// call.
    /// </summary>
    void Relay_In_2()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
        
        if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out)
        {
            Relay_TurnOff_4();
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
    /// Builds a one-element target array from owner_Connection_1; if the owner is still null, the
    /// array holds a single null entry rather than being empty.
    /// </summary>
    void Relay_TurnOn_4()
    {
        List<GameObject> ownerConnections = new List<GameObject>();
        ownerConnections.Add(owner_Connection_1);
        logic_uScriptAct_ToggleGameObject_Target_4 = ownerConnections.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
    }
    
    /// <summary>
    /// The owner variant reached from Relay_In_2; like its siblings it rebuilds the single-element
    /// target array on every call and passes DeactivateChildren true.
    /// </summary>
    void Relay_TurnOff_4()
    {
        List<GameObject> ownerConnections = new List<GameObject>();
        ownerConnections.Add(owner_Connection_1);
        logic_uScriptAct_ToggleGameObject_Target_4 = ownerConnections.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
    }
    
    void Relay_Toggle_4()
    {
        List<GameObject> ownerConnections = new List<GameObject>();
        ownerConnections.Add(owner_Connection_1);
        logic_uScriptAct_ToggleGameObject_Target_4 = ownerConnections.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
    }
    
    /// <summary>
    /// Each send relay copies LockDoor into a new list and then an array before calling the action,
    /// so the stored target field mirrors the array at call time. The relays differ only in which
    /// send method they call.
    /// </summary>
    void Relay_SendMessageOnEvent_5()
    {
        List<GameObject> all_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new List<GameObject>();
        all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.AddRange(LockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 );
    }
    
    void Relay_SendMessageOffEvent_5()
    {
        List<GameObject> all_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new List<GameObject>();
        all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.AddRange(LockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 );
    }
    
    void Relay_SendMessageToggleEvent_5()
    {
        List<GameObject> all_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new List<GameObject>();
        all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.AddRange(LockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 );
    }
    
    void Relay_SendMessageOneShotEvent_5()
    {
        List<GameObject> all_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new List<GameObject>();
        all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.AddRange(LockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 );
    }
    
    void Relay_SendMessageTriggerEnterEvent_5()
    {
        List<GameObject> all_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new List<GameObject>();
        all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.AddRange(LockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 );
    }
    
    void Relay_SendMessageTriggerLeaveEvent_5()
    {
        List<GameObject> all_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new List<GameObject>();
        all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.AddRange(LockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 );
    }
    
    void Relay_SendMessageEnableEvent_5()
    {
        List<GameObject> all_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new List<GameObject>();
        all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.AddRange(LockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 );
    }
    
    /// <summary>
    /// The only send relay reached in this class, called from each of the three toggle relays on
    /// the TurnOff objects.
    /// </summary>
    void Relay_SendMessageDisableEvent_5()
    {
        List<GameObject> all_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new List<GameObject>();
        all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.AddRange(LockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = all_uScriptAct_SendBehaviorEventToTarget_inTarget_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 );
    }
    
    /// <summary>
    /// Chains the second speech to the end of the first.
    /// </summary>
    void Relay_FinishedPlaying_6()
    {
        Relay_In_7();
    }
    
    /// <summary>
    /// Starts the first speech with its fixed identifier and a null play-from object; the sequence
    /// continues only through the FinishedPlaying event wired in Awake.
    /// </summary>
    void Relay_In_6()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
    }
    
    /// <summary>
    /// Chains the objective update to the second speech, so the objective changes only once that
    /// speech raises FinishedPlaying.
    /// </summary>
    void Relay_FinishedPlaying_7()
    {
        Relay_In_2();
    }
    
    /// <summary>
    /// Plays the second speech; its FinishedPlaying event leads to Relay_In_2.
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
    /// The toggle relays on TurnOff share one pattern: copy the array, call the action with
    /// DeactivateChildren true, then send the disable event to LockDoor only when Out is true
    /// afterwards. Example: with two TurnOff objects and one LockDoor object, the toggle call gets
    /// a two-element array and the send gets a one-element array.
    /// </summary>
    void Relay_TurnOn_8()
    {
        List<GameObject> all_uScriptAct_ToggleGameObject_Target_8 = new List<GameObject>();
        all_uScriptAct_ToggleGameObject_Target_8.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_8 = all_uScriptAct_ToggleGameObject_Target_8.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out)
        {
            Relay_SendMessageDisableEvent_5();
        }
    }
    
    /// <summary>
    /// The variant reached from the trigger relay.
    /// </summary>
    void Relay_TurnOff_8()
    {
        List<GameObject> all_uScriptAct_ToggleGameObject_Target_8 = new List<GameObject>();
        all_uScriptAct_ToggleGameObject_Target_8.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_8 = all_uScriptAct_ToggleGameObject_Target_8.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out)
        {
            Relay_SendMessageDisableEvent_5();
        }
    }
    
    void Relay_Toggle_8()
    {
        List<GameObject> all_uScriptAct_ToggleGameObject_Target_8 = new List<GameObject>();
        all_uScriptAct_ToggleGameObject_Target_8.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_8 = all_uScriptAct_ToggleGameObject_Target_8.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out)
        {
            Relay_SendMessageDisableEvent_5();
        }
    }
}
