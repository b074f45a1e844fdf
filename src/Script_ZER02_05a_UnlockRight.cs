/*
 * Runs one uScript graph: when the GameObject given through SetParent receives a one-shot behavior
 * message, it sends an enable event to EnableDoor. The host component forwards Unity's lifecycle
 * calls to this class, and SetParent must come first, because Start reads parentGameObject to
 * choose the owner object. Handlers for eight events are attached to a uScript_BehaviorCustom
 * component on that owner, which is added if missing: Start attaches them the first time, OnEnable
 * does so after a disable, and OnDisable removes them. m_RegisteredForEvents records whether they
 * are attached, and each handler stores the event's GameObject before calling its relay method.
 */
using UnityEngine;

// Compiled uScript Graph "Script_ZER02_05a_UnlockRight" ("1.CMR")
[FriendlyNameAttribute("Untitled", "")]
[NodePathAttribute("Graphs")]
[System.Serializable]
public class Script_ZER02_05a_UnlockRight : uScriptLogic
{
    /// <summary>
    /// Set by SetParent and copied into owner_Connection_1 by SyncUnityHooks, so it is the object
    /// whose behavior events drive this graph.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True from OnEnable/Start until OnDisable. While it is false, RegisterForUnityHooks
    /// subscribes again and every EnableDoor check copies the current value into
    /// EnableDoor_previous.
    /// </summary>
    private bool m_RegisteredForEvents = false;

    /// <summary>
    /// Target of the enable event, read at send time. A null value is still added to the target
    /// array as its single element.
    /// </summary>
    public GameObject EnableDoor;
    /// <summary>
    /// Last EnableDoor value seen by the sync checks; it is only read in the comparisons that
    /// refresh it.
    /// </summary>
    GameObject EnableDoor_previous;


    // owner nodes
    GameObject owner_Connection_1 = null;

    //local instance declaration
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Rebuilt from EnableDoor on each send, so it is empty until the first send and holds one
    /// element after it.
    /// </summary>
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_2 = true;



    //event nodes
    int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
    /// <summary>
    /// Overwritten by every handler with the GameObject carried in the event arguments, before the
    /// matching relay runs.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);


    /// <summary>
    /// Called once, from Start. Unity runs OnEnable before Start, so owner_Connection_1 is still
    /// null when RegisterForUnityHooks first runs, and this is where the owner is taken from
    /// parentGameObject and the handlers are first attached. If parentGameObject is null, nothing
    /// is subscribed and the owner stays null.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();


        // Refreshes the cached EnableDoor; the comparison decides nothing else.
        if (EnableDoor_previous != EnableDoor || !m_RegisteredForEvents)
        {
            EnableDoor_previous = EnableDoor;
        }


        // setup the owner nodes
        if (null == owner_Connection_1 || !m_RegisteredForEvents)
        {
            owner_Connection_1 = parentGameObject;
            if (null != owner_Connection_1)
            {
                uScript_BehaviorCustom evtComp = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                // Adds the event component when the owner lacks one, so the owner always ends up
                // with a uScript_BehaviorCustom to subscribe to.
                if (null == evtComp) evtComp = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                if (null != evtComp)
                {
                    evtComp.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                // This second lookup returns the same component found or added just above, so both
                // blocks work on one instance.
                uScript_BehaviorCustom evtComp2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == evtComp2) evtComp2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                if (null != evtComp2)
                {
                    // Attaches all eight handlers; only the one-shot path leads to an action, the
                    // other relays are empty.
                    evtComp2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                    evtComp2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                    evtComp2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                    evtComp2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                    evtComp2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                    evtComp2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                    evtComp2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                    evtComp2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
        }
    }

    /// <summary>
    /// Runs on every OnEnable. It subscribes only when the flag is false and SyncUnityHooks has
    /// already chosen an owner. Trace: first enable (no owner, skipped), Start (subscribes),
    /// disable (unsubscribes, flag false), enable again (subscribes). Each event is left with one
    /// subscription.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();

        if (EnableDoor_previous != EnableDoor || !m_RegisteredForEvents)
        {
            EnableDoor_previous = EnableDoor;
        }

        // setup events
        if (!m_RegisteredForEvents)
        {
            // register event receivers
            if (null != owner_Connection_1)
            {
                uScript_BehaviorCustom evtComp = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == evtComp)
                    evtComp = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                if (null != evtComp)
                {
                    evtComp.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                uScript_BehaviorCustom evtComp2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == evtComp2)
                    evtComp2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                if (null != evtComp2)
                {
                    evtComp2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                    evtComp2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                    evtComp2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                    evtComp2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                    evtComp2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                    evtComp2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                    evtComp2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                    evtComp2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
        }
    }

    /// <summary>
    /// Empty body; the calls from the hook methods and from Update have no effect.
    /// </summary>
    void SyncEventListeners()
    {
    }


    /// <summary>
    /// Detaches the eight handlers. A new delegate built from the same instance method compares
    /// equal to the one added, so each -= removes the earlier subscription. With no owner or no
    /// component, nothing happens and no component is added.
    /// </summary>
    void UnregisterEventListeners()
    {

        if (null != owner_Connection_1)
        {
            uScript_BehaviorCustom evtComp = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if ( null != evtComp )
            {
                evtComp.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                evtComp.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                evtComp.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                evtComp.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                evtComp.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                evtComp.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                evtComp.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                evtComp.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
        }
    }


    /// <summary>
    /// Must run before Start: it stores the object SyncUnityHooks will use as owner and hands the
    /// same object to the send-event action node.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SetParent(g);

    }

    public void Awake()
    {
    }


    /// <summary>
    /// Attaches the handlers through SyncUnityHooks, then marks the graph registered; OnDisable
    /// clears the mark.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;


    }

    /// <summary>
    /// On the first enable this runs before Start, with no owner yet, so it attaches nothing; after
    /// a disable it restores the handlers.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;


    }

    /// <summary>
    /// Clearing the flag after detaching lets the next OnEnable subscribe again.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;

    }

    /// <summary>
    /// Only calls the empty SyncEventListeners each frame.
    /// </summary>
    public void Update()
    {

        SyncEventListeners();

    }

    public void OnDestroy()
    {
    }


    /// <summary>
    /// Each Instance_ handler follows this pattern: record e.GameObject, then call the relay with
    /// the same event name.
    /// </summary>
    void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        // Pass Incoming Event Data To Local Event Data
        Relay_OnMessageOn_0();
    }
    void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        // Pass Incoming Event Data To Local Event Data
        Relay_OnMessageOff_0();
    }
    void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        // Pass Incoming Event Data To Local Event Data
        Relay_OnMessageToggle_0();
    }
    void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        // Pass Incoming Event Data To Local Event Data
        Relay_OnMessageOneShot_0();
    }
    void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        // Pass Incoming Event Data To Local Event Data
        Relay_OnTriggerEnter_0();
    }
    void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        // Pass Incoming Event Data To Local Event Data
        Relay_OnTriggerLeave_0();
    }
    void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        // Pass Incoming Event Data To Local Event Data
        Relay_OnEnable_0();
    }
    void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        // Pass Incoming Event Data To Local Event Data
        Relay_OnDisable_0();
    }

    //Inport OnMessageOn
    void Relay_OnMessageOn_0()
    {
    }
    //Inport OnMessageOff
    void Relay_OnMessageOff_0()
    {
    }
    //Inport OnMessageToggle
    void Relay_OnMessageToggle_0()
    {
    }
    //Inport OnMessageOneShot
    void Relay_OnMessageOneShot_0()
    {
        // The graph's only connection: a one-shot message on the owner sends the enable event to
        // EnableDoor.
        Relay_SendMessageEnableEvent_2();
    }
    //Inport OnTriggerEnter
    void Relay_OnTriggerEnter_0()
    {
    }
    //Inport OnTriggerLeave
    void Relay_OnTriggerLeave_0()
    {
    }
    //Inport OnEnable
    void Relay_OnEnable_0()
    {
    }
    //Inport OnDisable
    void Relay_OnDisable_0()
    {
    }












    void Relay_SendMessageOnEvent_2()
    {
        System.Collections.Generic.List<GameObject> propertyValue =  new System.Collections.Generic.List<GameObject>();
        if (EnableDoor_previous != EnableDoor || !m_RegisteredForEvents)
        {
            EnableDoor_previous = EnableDoor;
        }

        propertyValue.Add(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = propertyValue.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2);
    }

    void Relay_SendMessageOffEvent_2()
    {
        System.Collections.Generic.List<GameObject> propertyValue =  new System.Collections.Generic.List<GameObject>();
        if (EnableDoor_previous != EnableDoor || !m_RegisteredForEvents)
        {
            EnableDoor_previous = EnableDoor;
        }

        propertyValue.Add(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = propertyValue.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2);
    }

    void Relay_SendMessageToggleEvent_2()
    {
        System.Collections.Generic.List<GameObject> propertyValue =  new System.Collections.Generic.List<GameObject>();
        if (EnableDoor_previous != EnableDoor || !m_RegisteredForEvents)
        {
            EnableDoor_previous = EnableDoor;
        }

        propertyValue.Add(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = propertyValue.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2);
    }

    void Relay_SendMessageOneShotEvent_2()
    {
        System.Collections.Generic.List<GameObject> propertyValue =  new System.Collections.Generic.List<GameObject>();
        if (EnableDoor_previous != EnableDoor || !m_RegisteredForEvents)
        {
            EnableDoor_previous = EnableDoor;
        }

        propertyValue.Add(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = propertyValue.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2);
    }

    void Relay_SendMessageTriggerEnterEvent_2()
    {
        System.Collections.Generic.List<GameObject> propertyValue =  new System.Collections.Generic.List<GameObject>();
        if (EnableDoor_previous != EnableDoor || !m_RegisteredForEvents)
        {
            EnableDoor_previous = EnableDoor;
        }

        propertyValue.Add(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = propertyValue.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2);
    }

    void Relay_SendMessageTriggerLeaveEvent_2()
    {
        System.Collections.Generic.List<GameObject> propertyValue =  new System.Collections.Generic.List<GameObject>();
        if (EnableDoor_previous != EnableDoor || !m_RegisteredForEvents)
        {
            EnableDoor_previous = EnableDoor;
        }

        propertyValue.Add(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = propertyValue.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2);
    }

    /// <summary>
    /// Wraps EnableDoor in a one-element array, stores it in the target field and asks the action
    /// node to send the enable event with the fixed children flag. Example: with EnableDoor set to
    /// a door object the array is [door]; unset, it is [null].
    /// </summary>
    void Relay_SendMessageEnableEvent_2()
    {
        System.Collections.Generic.List<GameObject> propertyValue =  new System.Collections.Generic.List<GameObject>();
        // Same cache refresh as in the hook methods; it does not change what is sent.
        if (EnableDoor_previous != EnableDoor || !m_RegisteredForEvents)
        {
            EnableDoor_previous = EnableDoor;
        }

        propertyValue.Add(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = propertyValue.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2);
    }

    void Relay_SendMessageDisableEvent_2()
    {
        System.Collections.Generic.List<GameObject> propertyValue =  new System.Collections.Generic.List<GameObject>();
        if (EnableDoor_previous != EnableDoor || !m_RegisteredForEvents)
        {
            EnableDoor_previous = EnableDoor;
        }

        propertyValue.Add(EnableDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = propertyValue.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2);
    }




}
