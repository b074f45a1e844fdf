/*
 * Runs a scripted sequence driven by events from the GameObject given to SetParent. A trigger
 * entry marks objective DAY02_P_Obj6 Finished, then sets DAY02_P_Obj7 InProgress, then switches on
 * TurnOnButton, each step running only while the prior objective node reports Out as true. A
 * message-on event starts speech DAY02_005.S and sends Obj7 Finished; each speech's
 * FinishedPlaying starts the next clip, the second clip's end also sets DAY02_P_Obj8 InProgress,
 * and the third clip's end switches on TurnOnTrigger. Lifecycle methods attach and detach the
 * handlers on the parent's uScript_BehaviorCustom component.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_DAY02_04_Security : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent; SyncUnityHooks copies it into owner_Connection_1, so a parent set
    /// after Start is never listened to.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True from the first OnEnable or Start until OnDisable; RegisterForUnityHooks skips while it
    /// is true, so handlers are attached once per enable cycle.
    /// </summary>
    private bool m_RegisteredForEvents;
    /// <summary>
    /// Objects switched on by Relay_TurnOn_6 at the end of the trigger chain; copied afresh on each
    /// call, so the contents at that moment are what get switched on.
    /// </summary>
    public GameObject[] TurnOnButton = new GameObject[0];

    /// <summary>
    /// Objects switched on by Relay_TurnOn_10 when the third speech clip finishes.
    /// </summary>
    public GameObject[] TurnOnTrigger = new GameObject[0];

    /// <summary>
    /// Owner whose uScript_BehaviorCustom events feed this graph; null until Start runs
    /// SyncUnityHooks with a parent set, and RegisterForUnityHooks does nothing while it is null.
    /// </summary>
    private GameObject owner_Connection_1;
    /// <summary>
    /// Left at the bool default false for the Obj6 update, whereas the Obj7 InProgress and Obj8
    /// updates pass true.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = null;
    /// <summary>
    /// Written through the out parameter of speech node 3 on every Relay_In_3 call; the fields for
    /// nodes 4 and 5 work the same way.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_3;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_4;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_5;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12;
    /// <summary>
    /// Nothing in this class assigns it, so the value copied into TimesToTrigger is the int default
    /// 0.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_0;
    /// <summary>
    /// Overwritten by each Instance_ handler with the event's GameObject before its Relay_ runs, so
    /// it holds the object from the latest event of any kind.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_0;

    /// <summary>
    /// Node for the trigger-entry step; its Out, read right after In, decides whether the Obj7 step
    /// runs.
    /// </summary>
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective();

    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj6;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.Finished;
    private bool logic_uScriptAct_UpdateObjective_Out_2 = true;

    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech();

    /// <summary>
    /// First clip of the speech chain, started by a message-on event.
    /// </summary>
    private string logic_uScriptAct_PlaySpeech_inSpeechID_3 = @"DAY02_005.S";
    private bool logic_uScriptAct_PlaySpeech_Out_3 = true;

    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech();

    /// <summary>
    /// Second clip, started when the first finishes.
    /// </summary>
    private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = @"DAY02_008.W";
    private bool logic_uScriptAct_PlaySpeech_Out_4 = true;

    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech();

    /// <summary>
    /// Third clip, started alongside the Obj8 update when the second finishes; its end switches on
    /// TurnOnTrigger.
    /// </summary>
    private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = @"DAY02_005";
    private bool logic_uScriptAct_PlaySpeech_Out_5 = true;

    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject();

    /// <summary>
    /// Replaced with a fresh copy of TurnOnButton inside every Relay_ method on node 6, so the
    /// empty initial array is never what the node receives.
    /// </summary>
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = new GameObject[]{};
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = (bool)true;
    private bool logic_uScriptAct_ToggleGameObject_Out_6 = true;

    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8 = new uScriptAct_UpdateObjective();

    /// <summary>
    /// Sets Obj7 InProgress after Obj6 is finished; its Out gates switching on TurnOnButton.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_8 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj7;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_8 = ObjectiveManager.ObjectiveState.InProgress;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_8 = (bool)true;
    private bool logic_uScriptAct_UpdateObjective_Out_8 = true;

    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject();

    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new GameObject[]{};
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool)true;
    private bool logic_uScriptAct_ToggleGameObject_Out_10 = true;

    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11 = new uScriptAct_UpdateObjective();

    /// <summary>
    /// Obj8 is set InProgress from the speech chain when the second clip ends, not from the trigger
    /// chain.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_11 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj8;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_11 = ObjectiveManager.ObjectiveState.InProgress;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11 = (bool)true;
    private bool logic_uScriptAct_UpdateObjective_Out_11 = true;

    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12 = new uScriptAct_UpdateObjective();

    /// <summary>
    /// Same objective ID as node 8 but with Finished; node 12 runs on message-on and node 8 on
    /// trigger entry, so the order of those two events sets the order in which Obj7 receives the
    /// two states.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_12 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj7;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_12 = ObjectiveManager.ObjectiveState.Finished;
    private bool logic_uScriptAct_UpdateObjective_Out_12 = true;

    public Script_DAY02_04_Security()
    {
    }
    
    /// <summary>
    /// Called from Start: when no owner is held yet or registration is off, takes the parent as
    /// owner, finds or adds its uScript_BehaviorCustom, copies TimesToTrigger into it and attaches
    /// all eight handlers. With a null parent, owner_Connection_1 stays null and nothing is
    /// attached.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // Example: an OnEnable run before Start has already set the flag true, but the owner is
        // still null, so the null test alone lets this block run.
        if (null == owner_Connection_1 || !m_RegisteredForEvents)
        {
            owner_Connection_1 = parentGameObject;
            if (null != owner_Connection_1)
            {
                uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                // GetComponent returns the component found or added just above, so the handlers
                // attach to the same component whose TimesToTrigger was set.
                uScript_BehaviorCustom component_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component_1)
                {
                    component_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component_1)
                {
                    component_1.OnMessageOn += Instance_OnMessageOn_0;
                    component_1.OnMessageOff += Instance_OnMessageOff_0;
                    component_1.OnMessageToggle += Instance_OnMessageToggle_0;
                    component_1.OnMessageOneShot += Instance_OnMessageOneShot_0;
                    component_1.OnTriggerEnter += Instance_OnTriggerEnter_0;
                    component_1.OnTriggerLeave += Instance_OnTriggerLeave_0;
                    component_1.OnEnable += Instance_OnEnable_0;
                    component_1.OnDisable += Instance_OnDisable_0;
                }
            }
        }
    }
    
    /// <summary>
    /// Called from OnEnable to reattach handlers after an OnDisable, using the owner cached by
    /// Start. If OnEnable runs before Start, as in Unity's usual order, the owner is still null,
    /// this does nothing and Start does the first attach.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        // Both conditions are needed: the flag is cleared only by OnDisable, which also detaches
        // the handlers, so a second enable without a disable cannot add them twice.
        if (!m_RegisteredForEvents && null != owner_Connection_1)
        {
            uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
                component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component)
            {
                component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            uScript_BehaviorCustom component_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component_1)
            {
                component_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component_1)
            {
                component_1.OnMessageOn += Instance_OnMessageOn_0;
                component_1.OnMessageOff += Instance_OnMessageOff_0;
                component_1.OnMessageToggle += Instance_OnMessageToggle_0;
                component_1.OnMessageOneShot += Instance_OnMessageOneShot_0;
                component_1.OnTriggerEnter += Instance_OnTriggerEnter_0;
                component_1.OnTriggerLeave += Instance_OnTriggerLeave_0;
                component_1.OnEnable += Instance_OnEnable_0;
                component_1.OnDisable += Instance_OnDisable_0;
            }
        }
    }
    
    /// <summary>
    /// Has an empty body, so the calls from SyncUnityHooks, RegisterForUnityHooks and Update change
    /// nothing.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Detaches all eight handlers but keeps the component and owner_Connection_1, so a later
    /// RegisterForUnityHooks can attach them to the same object again; does nothing while no owner
    /// is set.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_1)
        {
            uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
                component.OnMessageOn -= Instance_OnMessageOn_0;
                component.OnMessageOff -= Instance_OnMessageOff_0;
                component.OnMessageToggle -= Instance_OnMessageToggle_0;
                component.OnMessageOneShot -= Instance_OnMessageOneShot_0;
                component.OnTriggerEnter -= Instance_OnTriggerEnter_0;
                component.OnTriggerLeave -= Instance_OnTriggerLeave_0;
                component.OnEnable -= Instance_OnEnable_0;
                component.OnDisable -= Instance_OnDisable_0;
            }
        }
    }
    
    /// <summary>
    /// Stores the parent for SyncUnityHooks and hands it to every node; it must run before Start,
    /// because only there is the owner taken from parentGameObject.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.SetParent(g);
    }
    /// <summary>
    /// Subscribes to the completion outputs of the three speech nodes and both toggle nodes once
    /// per lifetime; these subscriptions are what let a clip's end continue the chain, and
    /// OnDestroy removes exactly this set.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_3;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_4;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += uScriptAct_ToggleGameObject_OnOut_6;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += uScriptAct_ToggleGameObject_OffOut_6;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_6;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += uScriptAct_ToggleGameObject_OnOut_10;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += uScriptAct_ToggleGameObject_OffOut_10;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_10;
    }
    
    /// <summary>
    /// First registration on the parent; the flag is set afterwards whether or not a parent
    /// existed, and RegisterForUnityHooks still checks the owner for null.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Reattaches handlers if Start already cached an owner, then marks them as registered.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Clearing the flag after detaching lets the next OnEnable attach the handlers again.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Only calls the empty SyncEventListeners, so each frame does nothing.
    /// </summary>
    public void Update()
    {

        SyncEventListeners();

    }

    /// <summary>
    /// Mirrors Awake, removing each node subscription it added.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_3;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_4;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= uScriptAct_ToggleGameObject_OnOut_6;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= uScriptAct_ToggleGameObject_OffOut_6;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_6;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= uScriptAct_ToggleGameObject_OnOut_10;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= uScriptAct_ToggleGameObject_OffOut_10;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_10;
    }
    
    /// <summary>
    /// Each of the eight Instance_ handlers records the event's GameObject, then calls its Relay_;
    /// only the message-on and trigger-enter relays have steps.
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
    /// Clip 1 has ended; the relay starts clip 2.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, EventArgs e)
    {
        //pass through logic received from another node
        Relay_FinishedPlaying_3();
    }
    
    /// <summary>
    /// Clip 2 has ended; the relay starts clip 3 and updates Obj8.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, EventArgs e)
    {
        //pass through logic received from another node
        Relay_FinishedPlaying_4();
    }
    
    /// <summary>
    /// Clip 3 has ended; the relay switches on TurnOnTrigger.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, EventArgs e)
    {
        //pass through logic received from another node
        Relay_FinishedPlaying_5();
    }
    
    /// <summary>
    /// Toggle outputs of nodes 6 and 10 reach relays with empty bodies, so a toggle ends its chain.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_6(object o, EventArgs e)
    {
        //pass through logic received from another node
        Relay_OnOut_6();
    }

    void uScriptAct_ToggleGameObject_OffOut_6(object o, EventArgs e)
    {
        //pass through logic received from another node
        Relay_OffOut_6();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_6(object o, EventArgs e)
    {
        //pass through logic received from another node
        Relay_ToggleOut_6();
    }

    void uScriptAct_ToggleGameObject_OnOut_10(object o, EventArgs e)
    {
        //pass through logic received from another node
        Relay_OnOut_10();
    }

    void uScriptAct_ToggleGameObject_OffOut_10(object o, EventArgs e)
    {
        //pass through logic received from another node
        Relay_OffOut_10();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_10(object o, EventArgs e)
    {
        //pass through logic received from another node
        Relay_ToggleOut_10();
    }

    /// <summary>
    /// Starts clip 1 and, in the same call, sends Obj7 Finished; the objective update does not wait
    /// for the clip to end.
    /// </summary>
    private void Relay_OnMessageOn_0()
    {
        Relay_In_3();
        Relay_In_12();
    }
    
    private void Relay_OnMessageOff_0()
    {
    }
    
    private void Relay_OnMessageToggle_0()
    {
    }
    
    private void Relay_OnMessageOneShot_0()
    {
    }
    
    /// <summary>
    /// Trigger entry starts the objective chain at Obj6.
    /// </summary>
    private void Relay_OnTriggerEnter_0()
    {
        Relay_In_2();
    }
    
    private void Relay_OnTriggerLeave_0()
    {
    }
    
    private void Relay_OnEnable_0()
    {
    }
    
    private void Relay_OnDisable_0()
    {
    }
    
    /// <summary>
    /// Sends Obj6 Finished and reads Out; if false the chain stops and neither Obj7 nor
    /// TurnOnButton is touched. Example: Out true runs Relay_In_8, which sets Obj7 InProgress and,
    /// if that Out is also true, switches on TurnOnButton.
    /// </summary>
    private void Relay_In_2()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
        
        if ( test  == false )
        {
            return;
        }
        
        Relay_In_8();
    }
    
    private void Relay_FinishedPlaying_3()
    {
        Relay_In_4();
    }
    
    /// <summary>
    /// Starts clip 1; the node later raises FinishedPlaying, which Awake routed to
    /// Relay_FinishedPlaying_3 and so to clip 2.
    /// </summary>
    private void Relay_In_3()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
    }
    
    /// <summary>
    /// Clip 3 starts before the Obj8 update; both come from the single end event of clip 2.
    /// </summary>
    private void Relay_FinishedPlaying_4()
    {
        Relay_In_5();
        Relay_In_11();
    }
    
    /// <summary>
    /// Starts clip 2; its end is routed through Awake's subscription to Relay_FinishedPlaying_4.
    /// </summary>
    private void Relay_In_4()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    }
    
    /// <summary>
    /// Last step of the speech chain.
    /// </summary>
    private void Relay_FinishedPlaying_5()
    {
        Relay_TurnOn_10();
    }
    
    /// <summary>
    /// Starts clip 3; its end reaches Relay_FinishedPlaying_5.
    /// </summary>
    private void Relay_In_5()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    }
    
    private void Relay_OnOut_6()
    {
    }

    private void Relay_OffOut_6()
    {
    }

    private void Relay_ToggleOut_6()
    {
    }

    /// <summary>
    /// Copies TurnOnButton into a new array so the node sees the field's current contents; an empty
    /// array gives no targets, and a null TurnOnButton would make AddRange throw
    /// ArgumentNullException.
    /// </summary>
    private void Relay_TurnOn_6()
    {
        {
            List<GameObject> ListAdd = new List<GameObject>();
            {
                ListAdd.AddRange(TurnOnButton);
            }
            logic_uScriptAct_ToggleGameObject_Target_6 = ListAdd.ToArray();
            
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
    }

    /// <summary>
    /// Same copy step as Relay_TurnOn_6, then turns the objects off instead.
    /// </summary>
    private void Relay_TurnOff_6()
    {
        {
            List<GameObject> ListAdd = new List<GameObject>();
            {
                ListAdd.AddRange(TurnOnButton);
            }
            logic_uScriptAct_ToggleGameObject_Target_6 = ListAdd.ToArray();
            
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
    }

    /// <summary>
    /// Same copy step, then the node's Toggle flips each target.
    /// </summary>
    private void Relay_Toggle_6()
    {
        {
            List<GameObject> ListAdd = new List<GameObject>();
            {
                ListAdd.AddRange(TurnOnButton);
            }
            logic_uScriptAct_ToggleGameObject_Target_6 = ListAdd.ToArray();
            
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
    }

    /// <summary>
    /// Sets Obj7 InProgress with the first-helper flag true; only when Out is true does it switch
    /// on TurnOnButton.
    /// </summary>
    private void Relay_In_8()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.In(logic_uScriptAct_UpdateObjective_inObjectiveID_8, logic_uScriptAct_UpdateObjective_inState_8, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_8);
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.Out;
        
        if ( test  == false )
        {
            return;
        }
        
        Relay_TurnOn_6();
    }

    private void Relay_OnOut_10()
    {
    }

    private void Relay_OffOut_10()
    {
    }

    private void Relay_ToggleOut_10()
    {
    }

    /// <summary>
    /// Copies TurnOnTrigger at call time, with the same empty and null cases as Relay_TurnOn_6,
    /// then switches the objects on.
    /// </summary>
    private void Relay_TurnOn_10()
    {
        {
            List<GameObject> ListAdd = new List<GameObject>();
            {
                ListAdd.AddRange(TurnOnTrigger);
            }
            logic_uScriptAct_ToggleGameObject_Target_10 = ListAdd.ToArray();
            
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
    }

    /// <summary>
    /// Same copy step from TurnOnTrigger, then turns the objects off.
    /// </summary>
    private void Relay_TurnOff_10()
    {
        {
            List<GameObject> ListAdd = new List<GameObject>();
            {
                ListAdd.AddRange(TurnOnTrigger);
            }
            logic_uScriptAct_ToggleGameObject_Target_10 = ListAdd.ToArray();
            
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
    }

    /// <summary>
    /// Same copy step from TurnOnTrigger, then toggles them.
    /// </summary>
    private void Relay_Toggle_10()
    {
        {
            List<GameObject> ListAdd = new List<GameObject>();
            {
                ListAdd.AddRange(TurnOnTrigger);
            }
            logic_uScriptAct_ToggleGameObject_Target_10 = ListAdd.ToArray();
            
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
    }

    /// <summary>
    /// Sets Obj8 InProgress; its Out is not read, so nothing follows from it.
    /// </summary>
    private void Relay_In_11()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.In(logic_uScriptAct_UpdateObjective_inObjectiveID_11, logic_uScriptAct_UpdateObjective_inState_11, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11);
    }
    
    /// <summary>
    /// Sends Obj7 Finished with the first-helper flag at its default false; nothing follows from
    /// its Out.
    /// </summary>
    private void Relay_In_12()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.In(logic_uScriptAct_UpdateObjective_inObjectiveID_12, logic_uScriptAct_UpdateObjective_inState_12, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12);
    }
}
