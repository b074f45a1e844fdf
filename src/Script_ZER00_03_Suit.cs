/*
 * Runs one level's scripted sequence from events raised by a uScript_BehaviorCustom component on
 * the owner GameObject. Unity lifecycle methods subscribe and unsubscribe the event handlers, and
 * each Instance_ handler forwards to a Relay_ method that drives an action object. A one-shot
 * message starts two branches at once. One is a speech chain that finishes one objective, plays
 * two more lines, marks the next objective in progress and plays a last line. The other is a delay
 * chain that sends Enable and then On behaviour events to the Enable objects. Entering the trigger
 * turns on the TurnOnSuitA objects and then turns off the owner itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable()]
public class Script_ZER00_03_Suit : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent. Start copies it into owner_Connection_1, so SetParent must run before
    /// Start, or no events get wired.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Records whether handlers are believed to be attached to the owner's component. It stops
    /// OnEnable from subscribing a second time, and OnDisable clears it so the next OnEnable
    /// subscribes again.
    /// </summary>
    private bool m_RegisteredForEvents = false;

    /// <summary>
    /// Binds the owner to the parent object and attaches all eight handlers to its
    /// uScript_BehaviorCustom. If the object has no such component, one is added. This runs once,
    /// from Start.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        // Unity calls OnEnable before Start on first activation. At that point the owner is still
        // null, so RegisterForUnityHooks attaches nothing but still sets the flag to true. The
        // null test lets this first real subscription go ahead despite that flag.
        if (null == owner_Connection_1 || false == m_RegisteredForEvents)
        {
            owner_Connection_1 = parentGameObject;
            if (null != owner_Connection_1)
            {
                {
                    // Both blocks look up the component the same way, so the second block finds
                    // the one added here rather than adding another.
                    uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if (null == component)
                    {
                        component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != component)
                    {
                        // Copies the value of event_UnityEngine_GameObject_TimesToTrigger_0, which
                        // is 0 in this class, onto the component before any handlers are attached.
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                    }
                }
                {
                    uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if (null == component)
                    {
                        component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != component)
                    {
                        // All eight events are attached, but only OnMessageOneShot and
                        // OnTriggerEnter lead to any action. The other six Relay_ methods have
                        // empty bodies.
                        component.OnMessageOn += Instance_OnMessageOn_0;
                        component.OnMessageOff += Instance_OnMessageOff_0;
                        component.OnMessageToggle += Instance_OnMessageToggle_0;
                        component.OnMessageOneShot += Instance_OnMessageOneShot_0;
                        component.OnTriggerEnter += Instance_OnTriggerEnter_0;
                        component.OnTriggerLeave += Instance_OnTriggerLeave_0;
                        component.OnEnable += Instance_OnEnable_0;
                        component.OnDisable += Instance_OnDisable_0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Re-subscribes when the object is enabled again after OnDisable. It only acts once Start has
    /// set the owner and while the flag says nothing is attached. This matches SyncUnityHooks step
    /// for step, including adding the component if it is missing.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        // On the very first OnEnable the owner is null, so this block is skipped. Subscription
        // then falls to Start.
        if (false == m_RegisteredForEvents && null != owner_Connection_1)
        {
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
            }
            {
                uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.OnMessageOn += Instance_OnMessageOn_0;
                    component.OnMessageOff += Instance_OnMessageOff_0;
                    component.OnMessageToggle += Instance_OnMessageToggle_0;
                    component.OnMessageOneShot += Instance_OnMessageOneShot_0;
                    component.OnTriggerEnter += Instance_OnTriggerEnter_0;
                    component.OnTriggerLeave += Instance_OnTriggerLeave_0;
                    component.OnEnable += Instance_OnEnable_0;
                    component.OnDisable += Instance_OnDisable_0;
                }
            }
        }
    }

    /// <summary>
    /// Has an empty body, so the calls at the top of the hook methods and Update change nothing.
    /// </summary>
    void SyncEventListeners()
    {
    }

    /// <summary>
    /// Detaches exactly the eight handlers that the hook methods attach, so a later OnEnable does
    /// not add duplicates to the component's events.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != owner_Connection_1)
        {
            uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            // If the component has been removed, there is nothing to detach. The flag is still
            // cleared by OnDisable.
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
    /// Passes the same parent to every action object, so they all act on behalf of the one owner.
    /// Only parentGameObject is read later in this class.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.SetParent(g);
    }

    /// <summary>
    /// Connects the completion outputs of the speech and toggle actions to their Relay_ methods.
    /// These action events are separate from the owner's behaviour events and stay attached until
    /// OnDestroy, even while the object is disabled.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_2;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_11;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OnOut += uScriptAct_ToggleGameObject_OnOut_14;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OffOut += uScriptAct_ToggleGameObject_OffOut_14;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_14;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut += uScriptAct_ToggleGameObject_OnOut_16;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut += uScriptAct_ToggleGameObject_OffOut_16;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_16;
    }

    /// <summary>
    /// Unity calls this once, after the first OnEnable. It is where the handlers are actually
    /// attached on first activation.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Unity calls this every time the object becomes active. Only calls after Start find a
    /// non-null owner and re-attach the handlers.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Sets the flag to false after detaching, so the next OnEnable re-attaches.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    /// <summary>
    /// Each delay sets its DrivenDelay flag when started. While the flag is true, this method polls
    /// the delay every frame. Each poll replaces the flag with the delay's own return value, so
    /// polling stops once DrivenDelay returns false.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        if (logic_uScriptAct_Delay_DrivenDelay_9)
        {
            Relay_DrivenDelay_9();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_12)
        {
            Relay_DrivenDelay_12();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_13)
        {
            Relay_DrivenDelay_13();
        }
    }

    /// <summary>
    /// Removes the ten action handlers that Awake attached, one for one.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_2;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_11;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OnOut -= uScriptAct_ToggleGameObject_OnOut_14;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OffOut -= uScriptAct_ToggleGameObject_OffOut_14;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_14;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut -= uScriptAct_ToggleGameObject_OnOut_16;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut -= uScriptAct_ToggleGameObject_OffOut_16;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_16;
    }

    /// <summary>
    /// Holds the owner object. It is the source of the behaviour events, and Relay_TurnOff_16
    /// switches it off. It stays null until Start, unless SetParent was given null.
    /// </summary>
    GameObject owner_Connection_1 = default(GameObject);
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(GameObject);
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech ID passed to the first line, which starts on the one-shot message. When it finishes,
    /// the objective update and the next speech follow.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_2 = "ZER00_002.S";
    /// <summary>
    /// Receives, through the out argument, the duration value that the speech action reports. The
    /// same pattern holds for speeches 5, 8 and 11.
    /// </summary>
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_2 = true;
    /// <summary>
    /// Rebuilt from Enable on every send, so it always reflects Enable's contents at that moment.
    /// </summary>
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new GameObject[] {};
    /// <summary>
    /// True, so the behaviour events sent by actions 3 and 10 are also asked to reach the children
    /// of each target.
    /// </summary>
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(GameObject);
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "ZER00_003.W";
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_5 = true;
    /// <summary>
    /// Objective 6 sets ZER00_P_Obj3 to InProgress with the first-helper input true. It runs after
    /// the third speech line.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_6 = ObjectiveDefs.ObjectivesAll.ZER00_P_Obj3;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_6 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6 = (bool)true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6 = new uScriptAct_UpdateObjective( );
    bool logic_uScriptAct_UpdateObjective_Out_6 = true;
    /// <summary>
    /// Objective 7 sets ZER00_P_Obj2 to Finished with the first-helper input false. It runs first,
    /// when the opening speech finishes.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_7 = ObjectiveDefs.ObjectivesAll.ZER00_P_Obj2;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_7 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7 = (bool)false;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7 = new uScriptAct_UpdateObjective( );
    bool logic_uScriptAct_UpdateObjective_Out_7 = true;
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(GameObject);
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "ZER00_002";
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_8 = true;
    /// <summary>
    /// Duration of the delay between the Enable event and the On event for the Enable objects.
    /// Delay 12 uses the same 1, between the second and third speech lines.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_9 = (float)1;
    bool logic_uScriptAct_Delay_Immediate_9 = (bool)true;
    /// <summary>
    /// Set to true when delay 9 starts, which tells Update to poll it. Its value comes from
    /// DrivenDelay after that.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_9 = (bool)false;
    bool logic_uScriptAct_Delay_AfterDelay_9 = (bool)true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 = (bool)true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10 = new uScriptAct_SendBehaviorEventToTarget( );
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_10 = true;
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = default(GameObject);
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_11 = "ZER00_004.W";
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_11 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_11 = true;
    System.Single logic_uScriptAct_Delay_Duration_12 = (float)1;
    bool logic_uScriptAct_Delay_Immediate_12 = (bool)true;
    bool logic_uScriptAct_Delay_DrivenDelay_12 = (bool)false;
    bool logic_uScriptAct_Delay_AfterDelay_12 = (bool)true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
    /// <summary>
    /// Duration for the delay that begins with the one-shot message, before the Enable event is
    /// sent. It is the only delay started directly by an incoming event.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_13 = (float)2.5;
    bool logic_uScriptAct_Delay_Immediate_13 = (bool)true;
    bool logic_uScriptAct_Delay_DrivenDelay_13 = (bool)false;
    bool logic_uScriptAct_Delay_AfterDelay_13 = (bool)true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
    /// <summary>
    /// Rebuilt from TurnOnSuitA on every call. DeactivateChildren is true for both toggle actions,
    /// and that value is passed into TurnOn and TurnOff alike.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_14 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_14 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_14 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_16 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_16 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_16 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Public array set in the Unity inspector. It lists the objects that receive the Enable and On
    /// behaviour events. If it is empty, the sends get an empty target array.
    /// </summary>
    public GameObject[] Enable = new GameObject[] {};
    /// <summary>
    /// Public array set in the Unity inspector. It lists the objects that Relay_TurnOn_14 switches
    /// on when something enters the owner's trigger.
    /// </summary>
    public GameObject[] TurnOnSuitA = new GameObject[] {};
    /// <summary>
    /// Every Instance_ handler overwrites this with the GameObject from the event arguments. It is
    /// shared, so it only holds the value from the most recent event.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
    /// <summary>
    /// Copied onto the owner's component by both hook methods. Changing it has effect only at the
    /// next subscription.
    /// </summary>
    System.Int32 event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;

    /// <summary>
    /// Each handler stores the event's GameObject and then forwards to the matching Relay_, keeping
    /// the component's event signature out of the graph logic.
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
    /// These forwarders carry an action's completion back into the graph. For example, speech 2
    /// finishing reaches Relay_FinishedPlaying_2 and so the objective update.
    /// </summary>
    private void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e)
    { Relay_FinishedPlaying_2(); }

    private void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
    { Relay_FinishedPlaying_5(); }

    private void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
    { Relay_FinishedPlaying_8(); }

    private void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
    { Relay_FinishedPlaying_11(); }

    /// <summary>
    /// Toggle outputs lead to Relay_ methods with empty bodies, so nothing follows them.
    /// </summary>
    private void uScriptAct_ToggleGameObject_OnOut_14(object o, System.EventArgs e)
    { Relay_OnOut_14(); }

    private void uScriptAct_ToggleGameObject_OffOut_14(object o, System.EventArgs e)
    { Relay_OffOut_14(); }

    private void uScriptAct_ToggleGameObject_ToggleOut_14(object o, System.EventArgs e)
    { Relay_ToggleOut_14(); }

    private void uScriptAct_ToggleGameObject_OnOut_16(object o, System.EventArgs e)
    { Relay_OnOut_16(); }

    private void uScriptAct_ToggleGameObject_OffOut_16(object o, System.EventArgs e)
    { Relay_OffOut_16(); }

    private void uScriptAct_ToggleGameObject_ToggleOut_16(object o, System.EventArgs e)
    { Relay_ToggleOut_16(); }

    /// <summary>
    /// Empty: on, off and toggle messages, trigger leave, enable and disable all reach the owner's
    /// handlers but start nothing.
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

    /// <summary>
    /// Starts two independent branches. Relay_In_13 starts the 2.5 delay for the Enable objects,
    /// and Relay_In_2 starts the opening speech. Neither waits for the other, so their timing
    /// depends only on delay durations and speech completion.
    /// </summary>
    void Relay_OnMessageOneShot_0()
    {
        // The delay starts first. If its AfterDelay output is already true, the Enable and On
        // chain runs before the speech is started.
        Relay_In_13();
        Relay_In_2();
    }

    /// <summary>
    /// Entering the owner's trigger turns on the TurnOnSuitA objects and, once that action reports
    /// Out, turns off the owner itself.
    /// </summary>
    void Relay_OnTriggerEnter_0()
    {
        Relay_TurnOn_14();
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
    /// When the opening line ends, ZER00_P_Obj2 is set to Finished. If that action reports Out, the
    /// second line starts.
    /// </summary>
    void Relay_FinishedPlaying_2()
    {
        { Relay_In_7(); }
    }

    /// <summary>
    /// Starts the opening line with a null play-from object. The line's end is reported through
    /// FinishedPlaying, which Awake connected.
    /// </summary>
    void Relay_In_2()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
    }

    /// <summary>
    /// Sends the On behaviour event to the Enable objects, then starts delay 9 if the send reports
    /// Out. Every Relay_SendMessage*_3 variant has this same shape, differing only in the event
    /// sent. Only the Enable variant is reached from Relay_In_13.
    /// </summary>
    void Relay_SendMessageOnEvent_3()
    {
        {
            {
                // A fresh list copied from Enable gives the action its own array, so later edits
                // to Enable do not change the targets of this send.
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        }
        // Gating on Out means that if this send does not complete, delay 9 never starts and the On
        // event never follows.
        if (true == logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out)
        { Relay_In_9(); }
    }

    /// <summary>
    /// Same as the other _3 variants, sending the Off behaviour event. It also continues to delay
    /// 9.
    /// </summary>
    void Relay_SendMessageOffEvent_3()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        }
        if (true == logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out)
        { Relay_In_9(); }
    }

    void Relay_SendMessageToggleEvent_3()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        }
        if (true == logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out)
        { Relay_In_9(); }
    }

    void Relay_SendMessageOneShotEvent_3()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        }
        if (true == logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out)
        { Relay_In_9(); }
    }

    void Relay_SendMessageTriggerEnterEvent_3()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        }
        if (true == logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out)
        { Relay_In_9(); }
    }

    void Relay_SendMessageTriggerLeaveEvent_3()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        }
        if (true == logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out)
        { Relay_In_9(); }
    }

    void Relay_SendMessageEnableEvent_3()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        }
        if (true == logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out)
        { Relay_In_9(); }
    }

    void Relay_SendMessageDisableEvent_3()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        }
        if (true == logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out)
        { Relay_In_9(); }
    }

    /// <summary>
    /// The second line ending starts the 1 delay (delay 12). The third line plays only after that
    /// delay completes.
    /// </summary>
    void Relay_FinishedPlaying_5()
    {
        { Relay_In_12(); }
    }

    /// <summary>
    /// Plays the second line. It starts only if the objective update in Relay_In_7 reported Out.
    /// </summary>
    void Relay_In_5()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    }

    /// <summary>
    /// Runs when the third line ends, just before the last line starts. It has no output check, so
    /// nothing follows it directly.
    /// </summary>
    void Relay_In_6()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.In(logic_uScriptAct_UpdateObjective_inObjectiveID_6, logic_uScriptAct_UpdateObjective_inState_6, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6);
    }

    /// <summary>
    /// Runs once per completion of the opening line. A second one-shot message would replay the
    /// line and so apply this update again.
    /// </summary>
    void Relay_In_7()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.In(logic_uScriptAct_UpdateObjective_inObjectiveID_7, logic_uScriptAct_UpdateObjective_inState_7, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7);
        // If the update does not report Out, the speech chain stops here, and the third line and
        // the Obj3 update never happen.
        if (true == logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.Out)
        { Relay_In_5(); }
    }

    /// <summary>
    /// The last line's end starts nothing, so the speech chain finishes here.
    /// </summary>
    void Relay_FinishedPlaying_8()
    {
    }

    /// <summary>
    /// Plays the last line, right after Obj3 is set to InProgress.
    /// </summary>
    void Relay_In_8()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
    }

    /// <summary>
    /// Starts delay 9 and sets its flag so Update polls it. If AfterDelay is already true, the On
    /// event is sent straight away in this call.
    /// </summary>
    void Relay_In_9()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_9.In(logic_uScriptAct_Delay_Duration_9);
        // Set after In so that the first Update poll comes after the delay has been given its
        // duration.
        logic_uScriptAct_Delay_DrivenDelay_9 = true;
        if (true == logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay)
        { Relay_SendMessageOnEvent_10(); }
    }

    /// <summary>
    /// Called from Update while the flag is true. The On event is sent only on a poll where
    /// DrivenDelay returns true and AfterDelay is true. A false return clears the flag and ends
    /// polling.
    /// </summary>
    void Relay_DrivenDelay_9()
    { logic_uScriptAct_Delay_DrivenDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay(); if ((true == logic_uScriptAct_Delay_DrivenDelay_9) && (true == logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay)) { Relay_SendMessageOnEvent_10(); } }

    /// <summary>
    /// Sends the On behaviour event to the Enable objects. It is the end of the chain started by
    /// the one-shot message, because the _10 action's Out is not followed.
    /// </summary>
    void Relay_SendMessageOnEvent_10()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        }
    }

    /// <summary>
    /// The other _10 variants rebuild the targets from Enable in the same way and send their own
    /// event, with nothing after. Only Relay_SendMessageOnEvent_10 is reached from delay 9.
    /// </summary>
    void Relay_SendMessageOffEvent_10()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        }
    }

    void Relay_SendMessageToggleEvent_10()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        }
    }

    void Relay_SendMessageOneShotEvent_10()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        }
    }

    void Relay_SendMessageTriggerEnterEvent_10()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        }
    }

    void Relay_SendMessageTriggerLeaveEvent_10()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        }
    }

    void Relay_SendMessageEnableEvent_10()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        }
    }

    void Relay_SendMessageDisableEvent_10()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(Enable);
                logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = items.ToArray();
            }
            logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        }
    }

    /// <summary>
    /// When the third line ends, the objective update runs first and the last line starts second,
    /// both within the same call.
    /// </summary>
    void Relay_FinishedPlaying_11()
    {
        Relay_In_6();
        Relay_In_8();
    }

    /// <summary>
    /// Plays the third line after delay 12. Its end leads to the Obj3 update and the last line.
    /// </summary>
    void Relay_In_11()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);
    }

    /// <summary>
    /// Same pattern as Relay_In_9: start the 1 delay, mark it for polling, and go on at once only
    /// if AfterDelay is already true.
    /// </summary>
    void Relay_In_12()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
        logic_uScriptAct_Delay_DrivenDelay_12 = true;
        if (true == logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay)
        { Relay_In_11(); }
    }

    /// <summary>
    /// Polled from Update. It starts the third line on the poll where both DrivenDelay and
    /// AfterDelay are true.
    /// </summary>
    void Relay_DrivenDelay_12()
    { logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay(); if ((true == logic_uScriptAct_Delay_DrivenDelay_12) && (true == logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay)) { Relay_In_11(); } }

    /// <summary>
    /// Example: with Duration 2.5 here and 1 in delay 9, the Enable event reaches the Enable
    /// objects after the 2.5 delay following the one-shot message. The On event follows after a
    /// further 1 delay, while the speech chain runs alongside.
    /// </summary>
    void Relay_In_13()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_13.In(logic_uScriptAct_Delay_Duration_13);
        logic_uScriptAct_Delay_DrivenDelay_13 = true;
        if (true == logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay)
        { Relay_SendMessageEnableEvent_3(); }
    }

    /// <summary>
    /// Polled from Update. It sends the Enable event on the poll where both DrivenDelay and
    /// AfterDelay are true, which in turn starts delay 9.
    /// </summary>
    void Relay_DrivenDelay_13()
    { logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay(); if ((true == logic_uScriptAct_Delay_DrivenDelay_13) && (true == logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay)) { Relay_SendMessageEnableEvent_3(); } }

    /// <summary>
    /// Empty, so the toggle action's own output events lead nowhere. Progress after the toggle goes
    /// only through the Out check in each Relay_ method.
    /// </summary>
    void Relay_OnOut_14()
    {
    }

    void Relay_OffOut_14()
    {
    }

    void Relay_ToggleOut_14()
    {
    }

    /// <summary>
    /// Turns on the objects listed in TurnOnSuitA, then hides the owner if the action reports Out.
    /// Each trigger entry repeats both steps.
    /// </summary>
    void Relay_TurnOn_14()
    {
        {
            {
                // Copied from TurnOnSuitA at call time. An empty array means nothing is turned on,
                // but the owner is still turned off if Out is true.
                List<GameObject> items = new List<GameObject>();
                items.AddRange(TurnOnSuitA);
                logic_uScriptAct_ToggleGameObject_Target_14 = items.ToArray();
            }
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.TurnOn(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);
        }
        // Gates hiding the owner on the suit objects being handled first. If Out is false, the
        // owner stays active.
        if (true == logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.Out)
        { Relay_TurnOff_16(); }
    }

    /// <summary>
    /// Same flow as Relay_TurnOn_14 but calls TurnOff on the TurnOnSuitA objects. It also ends by
    /// turning off the owner.
    /// </summary>
    void Relay_TurnOff_14()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(TurnOnSuitA);
                logic_uScriptAct_ToggleGameObject_Target_14 = items.ToArray();
            }
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.TurnOff(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);
        }
        if (true == logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.Out)
        { Relay_TurnOff_16(); }
    }

    /// <summary>
    /// Calls Toggle on the TurnOnSuitA objects, then turns off the owner if Out is true.
    /// </summary>
    void Relay_Toggle_14()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.AddRange(TurnOnSuitA);
                logic_uScriptAct_ToggleGameObject_Target_14 = items.ToArray();
            }
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.Toggle(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);
        }
        if (true == logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.Out)
        { Relay_TurnOff_16(); }
    }

    void Relay_OnOut_16()
    {
    }

    void Relay_OffOut_16()
    {
    }

    void Relay_ToggleOut_16()
    {
    }

    /// <summary>
    /// Targets only the owner object, with DeactivateChildren passed as true.
    /// </summary>
    void Relay_TurnOn_16()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                // The owner is added as it stands. If Start never set it, the array holds a single
                // null entry.
                items.Add(owner_Connection_1);
                logic_uScriptAct_ToggleGameObject_Target_16 = items.ToArray();
            }
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOn(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
        }
    }

    /// <summary>
    /// Turns off the owner that raised the trigger event. After this, the owner's own events come
    /// only from what the component raises while inactive.
    /// </summary>
    void Relay_TurnOff_16()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.Add(owner_Connection_1);
                logic_uScriptAct_ToggleGameObject_Target_16 = items.ToArray();
            }
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOff(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
        }
    }

    /// <summary>
    /// Toggles the owner's active state with the same single-object target array as the other _16
    /// methods. Nothing follows it.
    /// </summary>
    void Relay_Toggle_16()
    {
        {
            {
                List<GameObject> items = new List<GameObject>();
                items.Add(owner_Connection_1);
                logic_uScriptAct_ToggleGameObject_Target_16 = items.ToArray();
            }
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Toggle(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
        }
    }
}
