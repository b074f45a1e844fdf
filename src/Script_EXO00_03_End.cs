/*
 * Hooks this graph to a custom behaviour component on its host object and reacts to that
 * component's trigger-enter event. On that event it marks one objective finished, calls TurnOff on
 * the KillSpeech object, stops speech and starts another line, then calls Warp with a level value
 * and, if Out is true, calls TurnOff on the host. SetParent supplies the host and must run before
 * Start. Start or a later OnEnable subscribes eight handlers to the component, and OnDisable
 * removes them. Each handler records the event's GameObject and calls a Relay method, but only the
 * trigger-enter relay does any work. The action nodes' own output events reach relays with empty
 * bodies.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A Serializable class held in a public field of a MonoBehaviour is serialized by Unity, so
/// KillSpeech set on the component's ExposedVariables is kept with the scene.
/// </summary>
[Serializable]
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
public class Script_EXO00_03_End : uScriptLogic
{
    /// <summary>
    /// Host object given to SetParent; SyncUnityHooks copies it into owner_Connection_2 and puts
    /// the event component on it.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True from OnEnable or Start until the next OnDisable. The hook methods treat false as
    /// "refresh KillSpeech_previous and subscribe again", so clearing it in OnDisable is what lets
    /// a later OnEnable resubscribe.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Object passed to TurnOff, with children included, when the trigger fires; it can also be set
    /// through the component's KillSpeech property.
    /// </summary>
    public GameObject KillSpeech;
    /// <summary>
    /// Last KillSpeech value seen by the hook and relay methods; it is refreshed when it is null,
    /// when it differs from KillSpeech, or when events are not registered.
    /// </summary>
    private GameObject KillSpeech_previous = null;
    /// <summary>
    /// Stays null until SyncUnityHooks runs, so the first OnEnable, which Unity calls before Start,
    /// subscribes nothing. After that it holds the host object, which raises all eight events and
    /// is the target of the final TurnOff.
    /// </summary>
    private GameObject owner_Connection_2 = null;
    
    // Action Node: 'UpdateObjective'
    //pointer to script instanced logic node
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Passed as the third argument of UpdateObjective.In; the node decides what it means.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)false;
    // Property: 'ObjectiveID'
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.EXO00_P_Obj2;
    // Property: 'State'
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = (ObjectiveManager.ObjectiveState)ObjectiveManager.ObjectiveState.Finished;
    
    // Event defs: 
    private int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
    /// <summary>
    /// Overwritten by every Instance_ handler with the GameObject from the event args just before
    /// that handler relays.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1;
    
    // Property: 'Out'
    private System.Boolean logic_uScriptAct_UpdateObjective_Out_0 = (bool)true;
    // Action Node: 'ActiveState'
    //pointer to script instanced logic node
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
    // Property: 'Target'
    private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new UnityEngine.GameObject[]{};
    // Property: 'DeactivateChildren'
    private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = (bool)true;
    // Property: 'Out'
    private System.Boolean logic_uScriptAct_ToggleGameObject_Out_3 = (bool)true;
    
    // Action Node: 'PlaySpeech'
    //pointer to script instanced logic node
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    // Property: 'SpeechID'
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = (System.String)"EXO00_009.S";
    // Property: 'PlayFrom'
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = (UnityEngine.GameObject)null;
    // Property: 'SpeechDuration'
    private System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_4 = 0f;
    // Property: 'Out'
    private System.Boolean logic_uScriptAct_PlaySpeech_Out_4 = (bool)true;
    
    // Action Node: 'ActiveState'
    //pointer to script instanced logic node
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
    // Property: 'Target'
    private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new UnityEngine.GameObject[]{};
    // Property: 'DeactivateChildren'
    private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool)true;
    // Property: 'Out'
    private System.Boolean logic_uScriptAct_ToggleGameObject_Out_5 = (bool)true;
    
    // Action Node: 'StopSpeech'
    //pointer to script instanced logic node
    private uScriptAct_StopSpeech logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_7 = new uScriptAct_StopSpeech( );
    // Property: 'Out'
    private System.Boolean logic_uScriptAct_StopSpeech_Out_7 = (bool)true;
    
    // Action Node: 'ChangeLevel'
    //pointer to script instanced logic node
    private uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_8 = new uScriptAct_ChangeLevel( );
    // Property: 'Level'
    private LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_8 = (LevelLoaderData.Levels)100;
    // Property: 'Out'
    private System.Boolean logic_uScriptAct_ChangeLevel_Out_8 = (bool)true;
    
    /// <summary>
    /// Field initializers build every action node here; real setup waits for Awake and SetParent,
    /// which the wrapper component calls.
    /// </summary>
    public Script_EXO00_03_End()
    {
    }
    /// <summary>
    /// Called from Start. Resolves the owner from parentGameObject while it is null or events are
    /// unregistered, makes sure the host has a uScript_BehaviorCustom, copies TimesToTrigger into
    /// it and subscribes the eight handlers. Trace: Awake and SetParent run, OnEnable finds the
    /// owner null so nothing subscribes and the flag becomes true, then Start finds the owner still
    /// null and subscribes once.
    /// </summary>
    private void SyncUnityHooks()
    {
        // SyncEventListeners has an empty body, so this call has no effect.
        this.SyncEventListeners();
        // Any one of the three conditions refreshes the cached KillSpeech, so after a re-enable
        // the cache matches the current field.
        if (null == this.KillSpeech_previous || this.KillSpeech_previous != this.KillSpeech || false == this.m_RegisteredForEvents)
        {
            this.KillSpeech_previous = this.KillSpeech;
        }
        // The owner is non-null with the flag true only after an earlier pass has subscribed, so
        // this guard is what stops a second set of subscriptions.
        if (null == this.owner_Connection_2 || false == this.m_RegisteredForEvents)
        {
            this.owner_Connection_2 = this.parentGameObject;
            // If SetParent was never called the owner stays null, no component is added, and no
            // trigger can reach this graph.
            if (null != this.owner_Connection_2)
            {
                uScript_BehaviorCustom evtSource = this.owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
                // Looks the component up a second time rather than testing evtSource; either way a
                // missing component is added here.
                if (null  == this.owner_Connection_2.GetComponent<uScript_BehaviorCustom>())
                {
                    evtSource = this.owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != evtSource)
                {
                    // Copies the graph's TimesToTrigger field into the component; how the count is
                    // applied is up to that component.
                    evtSource.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                // This lookup finds the component found or added just above, so no second
                // component is created.
                uScript_BehaviorCustom eventSource = this.owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
                if (null  == this.owner_Connection_2.GetComponent<uScript_BehaviorCustom>())
                {
                    eventSource = this.owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != eventSource)
                {
                    // Each += adds another delegate, so if this block ran twice every trigger
                    // would run the whole sequence twice.
                    eventSource.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    eventSource.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    eventSource.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    eventSource.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    eventSource.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    eventSource.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    eventSource.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    eventSource.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        }
    }
    /// <summary>
    /// Called from OnEnable. It repeats SyncUnityHooks' steps but never assigns owner_Connection_2,
    /// so it subscribes only after Start has resolved the owner, which is the case when the object
    /// is re-enabled after OnDisable.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
        if (null == this.KillSpeech_previous || this.KillSpeech_previous != this.KillSpeech || false == this.m_RegisteredForEvents)
        {
            this.KillSpeech_previous = this.KillSpeech;
        }
        // On the first OnEnable the flag is false but the owner is still null, so the inner check
        // stops it; after OnDisable both checks pass.
        if (false == this.m_RegisteredForEvents)
        {
            if (null != this.owner_Connection_2)
            {
                uScript_BehaviorCustom evtSource = this.owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
                if (null  == this.owner_Connection_2.GetComponent<uScript_BehaviorCustom>())
                {
                    evtSource = this.owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != evtSource)
                {
                    evtSource.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                uScript_BehaviorCustom eventSource = this.owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
                if (null  == this.owner_Connection_2.GetComponent<uScript_BehaviorCustom>())
                {
                    eventSource = this.owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != eventSource)
                {
                    eventSource.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    eventSource.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    eventSource.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    eventSource.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    eventSource.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    eventSource.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    eventSource.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    eventSource.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        }
    }
    /// <summary>
    /// Empty body; SyncUnityHooks, RegisterForUnityHooks and Update all call it.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    /// <summary>
    /// Called from OnDisable. A freshly built delegate still matches here because C# delegate
    /// equality compares target and method, so each -= removes one matching subscription made
    /// earlier.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != this.owner_Connection_2)
        {
            uScript_BehaviorCustom evtSource = this.owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            // If the host no longer has the component there is nothing to detach.
            if (null != evtSource)
            {
                evtSource.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                evtSource.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                evtSource.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                evtSource.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                evtSource.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                evtSource.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                evtSource.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                evtSource.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
        }
    }
    /// <summary>
    /// This is the only place parentGameObject is set, so it must run before Start; the wrapper
    /// component calls it in its own Awake, right after this class's Awake, passing its gameObject.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        this.parentGameObject = g;
        // Every action node is given the same host object.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
        logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_7.SetParent(g);
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_8.SetParent(g);
    }
    /// <summary>
    /// Subscribes to the output events of the two toggle nodes and the speech node; every relay
    /// these reach has an empty body. OnDestroy removes the same seven subscriptions.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
    }
    public void Start()
    {
        // By the time Start runs, OnEnable has already set the flag, so only the null owner lets
        // SyncUnityHooks subscribe.
        this.SyncUnityHooks();
        this.m_RegisteredForEvents = true;
    }
    public void OnEnable()
    {
        // Subscribes only if Start has already resolved the owner.
        this.RegisterForUnityHooks();
        this.m_RegisteredForEvents = true;
    }
    public void OnDisable()
    {
        // Unsubscribes first, then clears the flag so that the next OnEnable subscribes again and
        // refreshes KillSpeech_previous.
        UnregisterEventListeners();
        this.m_RegisteredForEvents = false;
    }
    public void Update()
    {
        // Per-frame call into the empty SyncEventListeners.
        this.SyncEventListeners();
    }
    /// <summary>
    /// Detaches from this graph's own nodes, mirroring Awake. The host component's events are
    /// detached in OnDisable, which Unity calls before OnDestroy on an enabled behaviour.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
    }
    /// <summary>
    /// Each Instance_ handler stores e.GameObject first and then calls the matching Relay_ method.
    /// </summary>
    void Instance_OnMessageOn_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageOn_1();
    }
    void Instance_OnMessageOff_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageOff_1();
    }
    void Instance_OnMessageToggle_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageToggle_1();
    }
    void Instance_OnMessageOneShot_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageOneShot_1();
    }
    /// <summary>
    /// The only handler whose relay does any work; it starts the whole sequence.
    /// </summary>
    void Instance_OnTriggerEnter_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnTriggerEnter_1();
    }
    void Instance_OnTriggerLeave_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnTriggerLeave_1();
    }
    void Instance_OnEnable_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnEnable_1();
    }
    void Instance_OnDisable_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnDisable_1();
    }
    /// <summary>
    /// The node-output handlers below only forward to Relay methods with empty bodies.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_3(object o, System.EventArgs e)
    {
        Relay_OnOut_3();
    }
    void uScriptAct_ToggleGameObject_OffOut_3(object o, System.EventArgs e)
    {
        Relay_OffOut_3();
    }
    void uScriptAct_ToggleGameObject_ToggleOut_3(object o, System.EventArgs e)
    {
        Relay_ToggleOut_3();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_4();
    }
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
    /// Sets objective EXO00_P_Obj2 to state Finished with the helper flag false. The node's Out is
    /// not checked, so nothing chains from this call.
    /// </summary>
    void Relay_In_0()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
    }
    
    
    /// <summary>
    /// Empty body, so a message-on event from the host has no effect in this graph.
    /// </summary>
    void Relay_OnMessageOn_1()
    {
    }
    
    
    void Relay_OnMessageOff_1()
    {
    }
    
    
    void Relay_OnMessageToggle_1()
    {
    }
    
    
    void Relay_OnMessageOneShot_1()
    {
    }
    
    
    /// <summary>
    /// Runs four steps in this order on every trigger enter: objective update, TurnOff on
    /// KillSpeech, stop speech then play speech, and the level change followed by TurnOff on the
    /// host. The host is turned off only when Warp leaves Out true; if Out is false it stays
    /// active.
    /// </summary>
    void Relay_OnTriggerEnter_1()
    {
        Relay_In_0();
        Relay_TurnOff_5();
        Relay_In_7();
        Relay_Warp_8();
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
    
    
    void Relay_OnOut_3()
    {
    }
    
    
    void Relay_OffOut_3()
    {
    }
    
    
    void Relay_ToggleOut_3()
    {
    }
    
    
    /// <summary>
    /// Builds a one-element array holding the owner and calls TurnOn with DeactivateChildren true.
    /// </summary>
    void Relay_TurnOn_3()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.Add(this.owner_Connection_2);
        
        // The target array is rebuilt on each call, so it always holds the current owner.
        logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
    }
    
    /// <summary>
    /// Called from both ChangeLevel relays once Out is true; calls TurnOff on the host with
    /// DeactivateChildren true.
    /// </summary>
    void Relay_TurnOff_3()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.Add(this.owner_Connection_2);
        
        logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
    }
    
    void Relay_Toggle_3()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.Add(this.owner_Connection_2);
        
        logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
    }
    
    
    /// <summary>
    /// Nothing is wired after the speech finishes, so the end of playback has no effect here.
    /// </summary>
    void Relay_FinishedPlaying_4()
    {
    }
    
    
    /// <summary>
    /// Plays speech EXO00_009.S with inPlayFrom null and receives the duration through the out
    /// parameter into SpeechDuration_4.
    /// </summary>
    void Relay_In_4()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(  logic_uScriptAct_PlaySpeech_inSpeechID_4 , logic_uScriptAct_PlaySpeech_inPlayFrom_4
             ,out logic_uScriptAct_PlaySpeech_SpeechDuration_4 );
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
    /// Calls TurnOn instead of TurnOff. KillSpeech is read at call time, so a value assigned after
    /// Start still applies.
    /// </summary>
    void Relay_TurnOn_5()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        // Refreshes the cached value only; the list below reads KillSpeech itself, not the cache.
        if ( null == this.KillSpeech_previous || this.KillSpeech_previous != this.KillSpeech || false == this.m_RegisteredForEvents)
        {
            this.KillSpeech_previous = this.KillSpeech;
        }
        list.Add(KillSpeech);
        
        logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
    }
    
    /// <summary>
    /// Called from the trigger-enter relay. Wraps KillSpeech in a one-element array and calls
    /// TurnOff with DeactivateChildren true. If KillSpeech is unassigned the array holds one null,
    /// and the node decides how to handle it.
    /// </summary>
    void Relay_TurnOff_5()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        if ( null == this.KillSpeech_previous || this.KillSpeech_previous != this.KillSpeech || false == this.m_RegisteredForEvents)
        {
            this.KillSpeech_previous = this.KillSpeech;
        }
        list.Add(KillSpeech);
        
        logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
    }
    
    /// <summary>
    /// Calls Toggle on the same single-element KillSpeech array, with DeactivateChildren true.
    /// </summary>
    void Relay_Toggle_5()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        if ( null == this.KillSpeech_previous || this.KillSpeech_previous != this.KillSpeech || false == this.m_RegisteredForEvents)
        {
            this.KillSpeech_previous = this.KillSpeech;
        }
        list.Add(KillSpeech);
        
        logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
    }
    
    /// <summary>
    /// Stops speech, then plays the next line only if StopSpeech sets Out. For example, Out true
    /// leads to Relay_In_4 and speech EXO00_009.S; Out false skips the new line.
    /// </summary>
    void Relay_In_7()
    {
        logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_7.In();
        if (logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_7.Out == true)
        {
           Relay_In_4();
        }
    }
    
    
    /// <summary>
    /// Calls Warp with the level value cast from 100; if Out is true afterwards, the host is turned
    /// off at once, in the same call.
    /// </summary>
    void Relay_Warp_8()
    {
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_8.Warp( logic_uScriptAct_ChangeLevel_Level_8 );
        if (logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_8.Out == true)
        {
           Relay_TurnOff_3();
        }
    }
    
    /// <summary>
    /// Calls Instant on the node instead of Warp; the follow-up TurnOff on the host is the same.
    /// </summary>
    void Relay_Instant_8()
    {
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_8.Instant( logic_uScriptAct_ChangeLevel_Level_8 );
        if (logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_8.Out == true)
        {
           Relay_TurnOff_3();
        }
    }
    
    
}
