/*
 * Relays events from the parent object to two groups of scene objects: when something enters its
 * trigger, every object in Block gets a disable event, and when a battle ends, every object in
 * OpenDoor gets an enable event. SetParent supplies the parent object. Start and OnEnable attach
 * this class's handlers to a uScript_BehaviorCustom and a uScript_OnBattleStateChanged on that
 * object, adding either component if it is missing, and OnDisable detaches them. Each Instance_
 * handler stores the event's payload in a field and calls a Relay_ method. Only the trigger-enter
 * and battle-end relays lead to a send.
 */
using System.Collections.Generic;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]

[System.Serializable]
public class Script_ZER00_05_BlockFight : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_3, so a parent set
    /// after registration is not picked up until the next SyncUnityHooks pass that re-registers.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Gates re-registration. SyncUnityHooks and RegisterForUnityHooks subscribe only while this is
    /// false, and OnDisable resets it to false.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// The object whose components raise the events handled here. Only SyncUnityHooks assigns it,
    /// from parentGameObject, and UnregisterEventListeners detaches from whatever object it holds.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_3;
    /// <summary>
    /// This private field is never assigned in the class, so SyncUnityHooks and
    /// RegisterForUnityHooks always write its default of 0 into the component's TimesToTrigger.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_0;
    /// <summary>
    /// Every behaviour handler overwrites this with the GameObject from its event args before
    /// calling its relay. No relay reads it.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0;
    /// <summary>
    /// Holds the Combatants value of the latest battle event. It is overwritten on start, update
    /// and end.
    /// </summary>
    private int event_UnityEngine_GameObject_Combatants_7;
    /// <summary>
    /// Read again on every send to action 1, so edits to this array take effect on the next send.
    /// An empty array sends to no targets.
    /// </summary>
    public UnityEngine.GameObject[] Block= new UnityEngine.GameObject[]{};
    /// <summary>
    /// Read again on every send to action 9. Like Block, it is copied at send time, not cached.
    /// </summary>
    public UnityEngine.GameObject[] OpenDoor= new UnityEngine.GameObject[]{};

    /// <summary>
    /// Sends events to the Block targets. SetParent passes the parent object to it.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Rebuilt as a fresh array on each Relay_SendMessage*_1 call, so it never keeps entries from
    /// an earlier send.
    /// </summary>
    UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = { };
    /// <summary>
    /// Always true. It is passed as the second argument of every send through action 1.
    /// </summary>
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_1 = true;
    /// <summary>
    /// Sends events to the OpenDoor targets, with its own target buffer and flag so the two groups
    /// never share state.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9 = new uScriptAct_SendBehaviorEventToTarget( );
    UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = { };
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_9 = true;

    /// <summary>
    /// Re-registers only when no owner is held yet or the flag is clear. In that case it first
    /// refreshes the owner from parentGameObject. With a null parent nothing is attached, and Start
    /// still sets the flag afterwards.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        
        if ( null == owner_Connection_3 || !m_RegisteredForEvents )
        {
            owner_Connection_3 = parentGameObject;
            
            if (null != owner_Connection_3)
            {
                // Fetches the component, adding it if absent, so the TimesToTrigger write below
                // always has a target while the owner exists.
                uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                // Fetches the same component type a second time. This finds the instance that the
                // block above got or added, so both the setting and the subscriptions land on one
                // component.
                uScript_BehaviorCustom component1 = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
                if (null == component1)
                {
                    component1 = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component1)
                {
                    // These eight subscriptions must match the eight removals in
                    // UnregisterEventListeners one for one. A handler left unmatched would keep
                    // firing after OnDisable.
                    component1.OnMessageOn += Instance_OnMessageOn_0;
                    component1.OnMessageOff += Instance_OnMessageOff_0;
                    component1.OnMessageToggle += Instance_OnMessageToggle_0;
                    component1.OnMessageOneShot += Instance_OnMessageOneShot_0;
                    component1.OnTriggerEnter += Instance_OnTriggerEnter_0;
                    component1.OnTriggerLeave += Instance_OnTriggerLeave_0;
                    component1.OnEnable += Instance_OnEnable_0;
                    component1.OnDisable += Instance_OnDisable_0;
                }
                // A second component type, for battle state. It is also added if missing so that
                // the three battle handlers can attach.
                uScript_OnBattleStateChanged component2 = owner_Connection_3.GetComponent<uScript_OnBattleStateChanged>();
                if (null == component2)
                {
                    component2 = owner_Connection_3.AddComponent<uScript_OnBattleStateChanged>();
                }
                if (null != component2)
                {
                    component2.BattleStart += Instance_BattleStart_7;
                    component2.BattleUpdate += Instance_BattleUpdate_7;
                    component2.BattleEnd += Instance_BattleEnd_7;
                }
            }
        }
    }
    
    /// <summary>
    /// Does the same component setup as SyncUnityHooks but never reassigns owner_Connection_3.
    /// While no owner has been set, for example before Start has run SyncUnityHooks, it does
    /// nothing.
    /// </summary>
    private void  RegisterForUnityHooks()
    {
        // SyncEventListeners has an empty body, so this call has no effect here.
        SyncEventListeners();
        
        if ( !m_RegisteredForEvents && null != owner_Connection_3 )
        {
                // Same get-or-add sequence as in SyncUnityHooks, so re-enabling restores the
                // component's TimesToTrigger and handlers on the held owner.
                uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                uScript_BehaviorCustom component1 = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
                if (null == component1)
                {
                    component1 = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component1)
                {
                    component1.OnMessageOn += Instance_OnMessageOn_0;
                    component1.OnMessageOff += Instance_OnMessageOff_0;
                    component1.OnMessageToggle += Instance_OnMessageToggle_0;
                    component1.OnMessageOneShot += Instance_OnMessageOneShot_0;
                    component1.OnTriggerEnter += Instance_OnTriggerEnter_0;
                    component1.OnTriggerLeave += Instance_OnTriggerLeave_0;
                    component1.OnEnable += Instance_OnEnable_0;
                    component1.OnDisable += Instance_OnDisable_0;
                }
                uScript_OnBattleStateChanged component2 = owner_Connection_3.GetComponent<uScript_OnBattleStateChanged>();
                if (null == component2)
                {
                    component2 = owner_Connection_3.AddComponent<uScript_OnBattleStateChanged>();
                }
                if (null != component2)
                {
                    component2.BattleStart += Instance_BattleStart_7;
                    component2.BattleUpdate += Instance_BattleUpdate_7;
                    component2.BattleEnd += Instance_BattleEnd_7;
                }
        }
    }
    
    /// <summary>
    /// Empty. Update, SyncUnityHooks and RegisterForUnityHooks all call it, so none of those calls
    /// do anything extra.
    /// </summary>
    void SyncEventListeners()
    {
}
    
    /// <summary>
    /// Only looks up components and never adds or destroys them, so a component removed in the
    /// meantime is simply skipped. Removing a handler that was never added leaves a C# event
    /// unchanged.
    /// </summary>
    private void UnregisterEventListeners()
    {
        // With no owner held, meaning registration never ran with a parent, there is nothing to
        // detach.
        if ( null != owner_Connection_3 )
        {
            uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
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
            // The battle handlers are detached separately. A missing battle component does not
            // stop the behaviour handlers above from being removed.
            uScript_OnBattleStateChanged component1 = owner_Connection_3.GetComponent<uScript_OnBattleStateChanged>();
            if (null != component1)
            {
                component1.BattleStart -= Instance_BattleStart_7;
                component1.BattleUpdate -= Instance_BattleUpdate_7;
                component1.BattleEnd -= Instance_BattleEnd_7;
            }
        }
    }
    
    /// <summary>
    /// Must run before Start for registration to find an owner, since SyncUnityHooks reads
    /// parentGameObject. Both actions get the same parent.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g) 
    {
      parentGameObject = g;
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SetParent(g);}
    
    
    public void Awake()
    {
    }
    
    /// <summary>
    /// The flag is set only after SyncUnityHooks, so on the first call SyncUnityHooks sees it false
    /// and subscribes.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Sets the flag even when RegisterForUnityHooks found no owner. Start's SyncUnityHooks still
    /// subscribes in that case, because it also checks for a null owner.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Clearing the flag lets the next OnEnable subscribe again on the same owner.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Runs every frame but reaches only the empty SyncEventListeners.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
    }
    
    public void OnDestroy()
    {
    }
    
    /// <summary>
    /// Each behaviour handler follows the same pattern. It saves e.GameObject into the shared field
    /// and then calls the matching relay. The sender argument is ignored.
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
    /// Starts the only active behaviour path. Its relay sends a disable event to every Block
    /// object.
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
    /// The battle handlers save e.Combatants before relaying. For example, a battle end with
    /// Combatants 3 leaves 3 in the field and then triggers the door-enable send.
    /// </summary>
    void Instance_BattleStart_7(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_7 = e.Combatants;
        Relay_BattleStart_7();
    }
    
    void Instance_BattleUpdate_7(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_7 = e.Combatants;
        Relay_BattleUpdate_7();
    }
    
    void Instance_BattleEnd_7(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_7 = e.Combatants;
        Relay_BattleEnd_7();
    }
    
    /// <summary>
    /// No action is connected to this event, so it is received and dropped.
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
    
    void Relay_OnMessageOneShot_0()
    {
    }
    
    /// <summary>
    /// Sends a disable event to Block on every trigger entry. Nothing here limits how often it
    /// fires besides the component's TimesToTrigger.
    /// </summary>
    void Relay_OnTriggerEnter_0()
    {
        Relay_SendMessageDisableEvent_1();
    }
    
    /// <summary>
    /// Leaving the trigger does nothing, so whatever was disabled on entry stays disabled.
    /// </summary>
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
    /// Each Relay_SendMessage*_1 method copies Block into a list, then into a new array of the same
    /// length, and passes that array with the children flag to action 1. A null Block would make
    /// List.AddRange throw before anything is sent.
    /// </summary>
    void Relay_SendMessageOnEvent_1()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    // Copies element by element. Block with 3 entries gives a 3-slot target array
                    // with the same references in the same order.
                    list.AddRange(Block);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
    }
    
    /// <summary>
    /// Same copy as above, then the off event goes to action 1.
    /// </summary>
    void Relay_SendMessageOffEvent_1()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(Block);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
    }
    
    /// <summary>
    /// Same copy, then the toggle event.
    /// </summary>
    void Relay_SendMessageToggleEvent_1()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(Block);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
    }
    
    /// <summary>
    /// Same copy, then the one-shot event.
    /// </summary>
    void Relay_SendMessageOneShotEvent_1()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(Block);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
    }
    
    /// <summary>
    /// Same copy, then the trigger-enter event goes to Block, not to the parent.
    /// </summary>
    void Relay_SendMessageTriggerEnterEvent_1()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(Block);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
    }
    
    /// <summary>
    /// Same copy, then the trigger-leave event.
    /// </summary>
    void Relay_SendMessageTriggerLeaveEvent_1()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(Block);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
    }
    
    /// <summary>
    /// Same copy, then the enable event goes to Block.
    /// </summary>
    void Relay_SendMessageEnableEvent_1()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(Block);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
    }
    
    /// <summary>
    /// The send reached from Relay_OnTriggerEnter_0. The Block array is copied again here, so each
    /// trigger entry uses the current contents.
    /// </summary>
    void Relay_SendMessageDisableEvent_1()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(Block);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
    }
    
    /// <summary>
    /// Battle start has no connected action. Only the Combatants field changes.
    /// </summary>
    void Relay_BattleStart_7()
    {
    }
    
    /// <summary>
    /// Battle updates are also dropped after the Combatants field is stored.
    /// </summary>
    void Relay_BattleUpdate_7()
    {
    }
    
    /// <summary>
    /// Ignores the stored Combatants count and always enables the OpenDoor objects when a battle
    /// ends.
    /// </summary>
    void Relay_BattleEnd_7()
    {
        Relay_SendMessageEnableEvent_9();
    }
    
    /// <summary>
    /// The Relay_SendMessage*_9 methods mirror the _1 ones but read OpenDoor and send through
    /// action 9 with its own buffer and flag. A null OpenDoor would throw in AddRange.
    /// </summary>
    void Relay_SendMessageOnEvent_9()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(OpenDoor);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 );
    }
    
    /// <summary>
    /// Same OpenDoor copy, then the off event.
    /// </summary>
    void Relay_SendMessageOffEvent_9()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(OpenDoor);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 );
    }
    
    /// <summary>
    /// Same OpenDoor copy, then the toggle event.
    /// </summary>
    void Relay_SendMessageToggleEvent_9()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(OpenDoor);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 );
    }
    
    /// <summary>
    /// Same OpenDoor copy, then the one-shot event.
    /// </summary>
    void Relay_SendMessageOneShotEvent_9()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(OpenDoor);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 );
    }
    
    /// <summary>
    /// Same OpenDoor copy, then the trigger-enter event.
    /// </summary>
    void Relay_SendMessageTriggerEnterEvent_9()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(OpenDoor);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 );
    }
    
    /// <summary>
    /// Same OpenDoor copy, then the trigger-leave event.
    /// </summary>
    void Relay_SendMessageTriggerLeaveEvent_9()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(OpenDoor);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 );
    }
    
    /// <summary>
    /// The send reached from Relay_BattleEnd_7. An empty OpenDoor array produces a zero-length
    /// target array, so the send has no targets.
    /// </summary>
    void Relay_SendMessageEnableEvent_9()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(OpenDoor);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 );
    }
    
    /// <summary>
    /// Same OpenDoor copy, then the disable event through action 9.
    /// </summary>
    void Relay_SendMessageDisableEvent_9()
    {
                {
                    List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
                    list.AddRange(OpenDoor);{    // convert UnityEngine.GameObject[] to UnityEngine.GameObject[]
    UnityEngine.GameObject[] from = list.ToArray();
    logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new UnityEngine.GameObject[from.Length];
    for (int index = 0; index < from.Length; ++index) logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9[index] = from[index];
    }
                }
                logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 );
    }
}
