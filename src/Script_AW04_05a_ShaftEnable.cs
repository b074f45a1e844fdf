/*
 * Wires a trigger on the parent GameObject to two actions: when a uScript_BehaviorCustom component
 * on that object raises OnTriggerEnter, the graph activates EnableShaft and then sends a Disable
 * behavior event to CloseDoor and its children. SetParent supplies the parent object and has to
 * come before Start, because SyncUnityHooks copies it into owner_Connection_1, finds or adds the
 * behavior component there and subscribes eight handlers to it. OnEnable and OnDisable subscribe
 * and unsubscribe those handlers, and m_RegisteredForEvents records which state holds. Every
 * incoming event stores its GameObject and calls a relay method, but only the trigger-enter relay
 * has a body; the other relays and the toggle node's output relays are empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_AW04_05a_ShaftEnable : uScriptLogic {
    /// <summary>
    /// Set only by SetParent; SyncUnityHooks copies it into owner_Connection_1, so a null here
    /// leaves the graph with no object to receive events from.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until Start or OnEnable finish, and false again after OnDisable. While false, every
    /// '_previous' comparison refreshes its cache and RegisterForUnityHooks is allowed to
    /// subscribe.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// Receives the Disable behavior event on trigger enter; the send also reaches its children
    /// because inToChildren_7 is true.
    /// </summary>
    public GameObject CloseDoor;
    /// <summary>
    /// Refreshed to match CloseDoor whenever the two differ or m_RegisteredForEvents is false.
    /// </summary>
    private GameObject CloseDoor_previous;
    /// <summary>
    /// Activated on trigger enter through the ToggleGameObject node, with DeactivateChildren_2
    /// passed as true.
    /// </summary>
    public GameObject EnableShaft;
    private GameObject EnableShaft_previous;
    
    /// <summary>
    /// The object whose uScript_BehaviorCustom component supplies the events. It stays null until
    /// SyncUnityHooks copies parentGameObject into it, and that null is what makes
    /// RegisterForUnityHooks skip subscribing before Start.
    /// </summary>
    private GameObject owner_Connection_1 = null;
    /// <summary>
    /// Copied into the component's TimesToTrigger on each registration; nothing in this class
    /// changes it from 0.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
    /// <summary>
    /// Each of the eight event handlers overwrites this with the event's GameObject before calling
    /// its relay.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
    /// <summary>
    /// Action node that switches EnableShaft; Awake subscribes its three output events and
    /// OnDestroy removes them.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Replaced by a fresh one-element array holding the current EnableShaft each time a TurnOn,
    /// TurnOff or Toggle relay runs.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = new GameObject[] {};
    /// <summary>
    /// Passed as the second argument to every TurnOn, TurnOff and Toggle call on the node.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_2 = true;
    /// <summary>
    /// Action node that sends a behavior event to CloseDoor; the trigger-enter path uses only its
    /// Disable event.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Rebuilt from CloseDoor by each SendMessage relay before the node is called.
    /// </summary>
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new GameObject[] {};
    /// <summary>
    /// True, so each send also targets CloseDoor's children.
    /// </summary>
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_7 = true;
    
    
    public Script_AW04_05a_ShaftEnable()
    {
    }
    /// <summary>
    /// Called from Start. When owner_Connection_1 is still null or events are unregistered, it
    /// takes parentGameObject as the owner, finds or adds a uScript_BehaviorCustom there, sets its
    /// trigger count and subscribes the eight handlers. If parentGameObject is null, nothing is
    /// subscribed.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        
        if((EnableShaft_previous != EnableShaft)||(m_RegisteredForEvents == false))
        {
            EnableShaft_previous = EnableShaft;
        }
        if((CloseDoor_previous != CloseDoor)||(m_RegisteredForEvents == false))
        {
            CloseDoor_previous = CloseDoor;
        }
        // The owner is picked up here rather than in OnEnable. When OnEnable runs before Start has
        // set owner_Connection_1, its null check skips registration, and this branch does the
        // registration instead.
        if((owner_Connection_1 == null)||(m_RegisteredForEvents == false))
        {
            owner_Connection_1 = parentGameObject;
            if(owner_Connection_1!=null)
            {
                // Adds the component when it is missing, so the owner can raise the events
                // subscribed below.
                uScript_BehaviorCustom component0 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if(component0==null)
                {
                    component0 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if(component0!=null)
                {
                    component0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                // This second lookup returns the same component that was found or added just
                // above.
                uScript_BehaviorCustom component1 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if(component1==null)
                {
                    component1 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if(component1!=null)
                {
                    // C# events keep one entry per +=, so each pass through this block adds
                    // another copy of every handler, and UnregisterEventListeners removes one copy
                    // per call.
                    component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                    component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                    component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                    component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                    component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                    component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                    component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                    component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
        }
    }
    /// <summary>
    /// Called from OnEnable. Unlike SyncUnityHooks, it never reads parentGameObject. It subscribes
    /// only when events are unregistered and an owner was already set, so after a disable followed
    /// by an enable it restores the handlers that OnDisable removed.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        
        if((EnableShaft_previous != EnableShaft)||(m_RegisteredForEvents == false))
        {
            EnableShaft_previous = EnableShaft;
        }
        if((CloseDoor_previous != CloseDoor)||(m_RegisteredForEvents == false))
        {
            CloseDoor_previous = CloseDoor;
        }
        // Both conditions are needed: a false flag alone would try to act on a null owner before
        // Start has run.
        if((m_RegisteredForEvents == false)&&(owner_Connection_1 != null))
        {
            uScript_BehaviorCustom component0 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if(component0==null)
            {
                component0 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if(component0!=null)
            {
                component0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            uScript_BehaviorCustom component1 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if(component1==null)
            {
                component1 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if(component1!=null)
            {
                component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
        }
    }
    private void SyncEventListeners()
    {
    }
    /// <summary>
    /// Removes the eight handlers from the owner's component without ever adding one; with no owner
    /// or no component it does nothing. Removing through new delegate instances works because C#
    /// matches delegates by target and method.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if(null != owner_Connection_1)
        {
            uScript_BehaviorCustom component0 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if(null != component0)
            {
                component0.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                component0.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                component0.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                component0.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                component0.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                component0.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                component0.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                component0.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
        }
    }
    /// <summary>
    /// Stores the parent for SyncUnityHooks and hands the same object to both action nodes. It must
    /// run before Start, or the graph has no owner to listen to.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SetParent(g);
    }
    /// <summary>
    /// Connects the toggle node's three outputs to their relay methods; these hooks are separate
    /// from the owner's behavior events.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_2);
    }
    /// <summary>
    /// The flag is set only after the sync, so the '_previous' and owner branches still run during
    /// it.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    public void OnEnable()
    {
        // Re-subscribes after a disable; on the first enable the owner is usually still null, so
        // this does nothing until Start has run.
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    public void OnDisable()
    {
        // Clearing the flag lets the next OnEnable subscribe again and makes the next relay
        // refresh the '_previous' caches.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    public void Update()
    {
        // SyncEventListeners has an empty body, so this per-frame call does no work.
        SyncEventListeners();
    }
    public void OnDestroy()
    {
        // Mirrors Awake; the owner's behavior-event handlers are removed in OnDisable instead.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_2);
    }
    /// <summary>
    /// Each handler records the event's GameObject and then calls the matching relay; the relay for
    /// this event has an empty body.
    /// </summary>
    private void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOn_0();
    }
    private void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOff_0();
    }
    private void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageToggle_0();
    }
    private void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOneShot_0();
    }
    /// <summary>
    /// The only handler whose relay acts: entering the owner's trigger starts the shaft-and-door
    /// sequence.
    /// </summary>
    private void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerEnter_0();
    }
    private void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerLeave_0();
    }
    private void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnEnable_0();
    }
    private void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnDisable_0();
    }
    /// <summary>
    /// Forwarded from the toggle node's OnOut event; the relay is empty, so activating EnableShaft
    /// leads to no further step here.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_2(object o, EventArgs e)
    {
         Relay_OnOut_2();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_2(object o, EventArgs e)
    {
         Relay_OffOut_2();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_2(object o, EventArgs e)
    {
         Relay_ToggleOut_2();
    }
    
    private void Relay_OnMessageOn_0()
    {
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
    /// EnableShaft is switched on before the Disable event is sent to CloseDoor.
    /// </summary>
    private void Relay_OnTriggerEnter_0()
    {
        Relay_TurnOn_2();
        Relay_SendMessageDisableEvent_7();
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
    
    private void Relay_OnOut_2()
    {
    }
    
    private void Relay_OffOut_2()
    {
    }
    
    private void Relay_ToggleOut_2()
    {
    }
    
    /// <summary>
    /// Worked example: with EnableShaft set to a shaft object, the list becomes [shaft], the target
    /// field becomes a one-element array, and TurnOn receives it with DeactivateChildren true. A
    /// null EnableShaft still produces a one-element array, holding null.
    /// </summary>
    private void Relay_TurnOn_2()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((EnableShaft_previous != EnableShaft)||(m_RegisteredForEvents == false))
        {
            EnableShaft_previous = EnableShaft;
        }
        list.Add(EnableShaft);
        logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOn( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
    }
    
    /// <summary>
    /// Same target handling as Relay_TurnOn_2, but calls TurnOff on the node.
    /// </summary>
    private void Relay_TurnOff_2()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((EnableShaft_previous != EnableShaft)||(m_RegisteredForEvents == false))
        {
            EnableShaft_previous = EnableShaft;
        }
        list.Add(EnableShaft);
        logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
    }
    
    /// <summary>
    /// Same target handling as Relay_TurnOn_2, but calls Toggle on the node.
    /// </summary>
    private void Relay_Toggle_2()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((EnableShaft_previous != EnableShaft)||(m_RegisteredForEvents == false))
        {
            EnableShaft_previous = EnableShaft;
        }
        list.Add(EnableShaft);
        logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Toggle( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
    }
    
    /// <summary>
    /// Each SendMessage…Event_7 relay rebuilds the target array from CloseDoor and forwards it with
    /// inToChildren true; they differ only in which behavior event the node sends.
    /// </summary>
    private void Relay_SendMessageOnEvent_7()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((CloseDoor_previous != CloseDoor)||(m_RegisteredForEvents == false))
        {
            CloseDoor_previous = CloseDoor;
        }
        list.Add(CloseDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
    }
    
    private void Relay_SendMessageOffEvent_7()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((CloseDoor_previous != CloseDoor)||(m_RegisteredForEvents == false))
        {
            CloseDoor_previous = CloseDoor;
        }
        list.Add(CloseDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
    }
    
    private void Relay_SendMessageToggleEvent_7()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((CloseDoor_previous != CloseDoor)||(m_RegisteredForEvents == false))
        {
            CloseDoor_previous = CloseDoor;
        }
        list.Add(CloseDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
    }
    
    private void Relay_SendMessageOneShotEvent_7()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((CloseDoor_previous != CloseDoor)||(m_RegisteredForEvents == false))
        {
            CloseDoor_previous = CloseDoor;
        }
        list.Add(CloseDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
    }
    
    private void Relay_SendMessageTriggerEnterEvent_7()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((CloseDoor_previous != CloseDoor)||(m_RegisteredForEvents == false))
        {
            CloseDoor_previous = CloseDoor;
        }
        list.Add(CloseDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
    }
    
    private void Relay_SendMessageTriggerLeaveEvent_7()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((CloseDoor_previous != CloseDoor)||(m_RegisteredForEvents == false))
        {
            CloseDoor_previous = CloseDoor;
        }
        list.Add(CloseDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
    }
    
    private void Relay_SendMessageEnableEvent_7()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((CloseDoor_previous != CloseDoor)||(m_RegisteredForEvents == false))
        {
            CloseDoor_previous = CloseDoor;
        }
        list.Add(CloseDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
    }
    
    /// <summary>
    /// The one send relay reached from trigger enter: CloseDoor, and through inToChildren_7 its
    /// children, receive the Disable behavior event.
    /// </summary>
    private void Relay_SendMessageDisableEvent_7()
    {
        System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
        if((CloseDoor_previous != CloseDoor)||(m_RegisteredForEvents == false))
        {
            CloseDoor_previous = CloseDoor;
        }
        list.Add(CloseDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
    }
}
