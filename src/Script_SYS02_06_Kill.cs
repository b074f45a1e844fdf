/*
 * Runs a short scripted sequence on the object it is parented to. When a uScript_BehaviorCustom on
 * that object reports a trigger entry, it starts one speech clip and switches on every object in
 * TurnOnBattle in the same call. Each speech node raises FinishedPlaying when its clip ends, and
 * these events chain: the first clip's end starts the second, and the second's end starts the
 * third, which ends the chain. Awake and OnDestroy wire the node events for the component's whole
 * life. Start and OnEnable attach the owner's trigger listeners and OnDisable detaches them, with
 * m_RegisteredForEvents tracking which state holds.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]

[FriendlyName("SYS02_004", "")]
public class Script_SYS02_06_Kill : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent. Start copies it into owner_Connection_1, so if it is still null when
    /// Start runs, no trigger listener is attached and the sequence cannot begin.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Set true by Start and OnEnable and false by OnDisable. While it is false, the dirty checks
    /// refresh Enable_previous, and RegisterForUnityHooks reattaches the owner's listeners.
    /// </summary>
    private bool m_RegisteredForEvents = false;

    /// <summary>
    /// Receiver of the enable message sent after speech step 7 finishes. Each send wraps this
    /// single reference in a fresh one-element array, so a null here is passed on as a null
    /// element.
    /// </summary>
    public GameObject Enable;
    /// <summary>
    /// Last Enable value seen by a dirty check. Every check that finds it stale simply overwrites
    /// it with the current Enable.
    /// </summary>
    private GameObject Enable_previous;

    /// <summary>
    /// Objects switched on at trigger entry. It starts as an empty array rather than null, which
    /// Relay_TurnOn_13 relies on because List.AddRange throws ArgumentNullException on a null
    /// collection.
    /// </summary>
    public GameObject[] TurnOnBattle = new GameObject[]{};
    /// <summary>
    /// Each speech step keeps five fields: a node, a speech ID, a play-from object left null, a
    /// duration written through In's out parameter and an Out flag. The numeric suffix ties one
    /// step's fields to its relay methods.
    /// </summary>
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
    private string logic_uScriptAct_PlaySpeech_inSpeechID_2 = "SYS02_020.W";
    /// <summary>
    /// Object whose uScript_BehaviorCustom supplies the trigger and message events. It stays null
    /// until the first SyncUnityHooks, and that null is what lets that call attach the listeners.
    /// </summary>
    private GameObject owner_Connection_1 = null;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(GameObject);
    /// <summary>
    /// Receives whatever the node's In writes to its out parameter each time step 2 plays. The
    /// starting zero is replaced on the first play.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float)0;
    private bool logic_uScriptAct_PlaySpeech_Out_2 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
    private string logic_uScriptAct_PlaySpeech_inSpeechID_3 = "SYS02_021.W";
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float)0;
    private bool logic_uScriptAct_PlaySpeech_Out_3 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
    private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "SYS02_004.S";
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
    private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
    private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "SYS02_006";
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
    private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
    private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "SYS02_005.S";
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
    private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
    private string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "SYS02_004";
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
    private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
    /// <summary>
    /// Event-sender node. Its inTarget array is rebuilt from Enable before every send, and
    /// inToChildren is passed as true on every send.
    /// </summary>
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9 = new uScriptAct_SendBehaviorEventToTarget( );
    private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new GameObject[]{};
    private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 = (bool)true;
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_9 = true;
    /// <summary>
    /// Objective step 11 sets SYS02_P_Obj5 to Finished without activating a helper. Objective step
    /// 12 sets SYS02_P_Obj6 to InProgress with its first helper activated.
    /// </summary>
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11 = new uScriptAct_UpdateObjective( );
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_11 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj5;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_11 = ObjectiveManager.ObjectiveState.Finished;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11 = (bool)false;
    private bool logic_uScriptAct_UpdateObjective_Out_11 = true;
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12 = new uScriptAct_UpdateObjective( );
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_12 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj6;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_12 = ObjectiveManager.ObjectiveState.InProgress;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12 = (bool)true;
    private bool logic_uScriptAct_UpdateObjective_Out_12 = true;
    /// <summary>
    /// Toggle node for TurnOnBattle. DeactivateChildren is passed as true to TurnOn, TurnOff and
    /// Toggle alike.
    /// </summary>
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13 = new uScriptAct_ToggleGameObject( );
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_13 = new GameObject[]{};
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_13 = (bool)true;
    private bool logic_uScriptAct_ToggleGameObject_Out_13 = true;
    /// <summary>
    /// Copied into the owner component's TimesToTrigger each time listeners are attached. Nothing
    /// in this class assigns it after construction, so every attach writes the same value.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
    /// <summary>
    /// Overwritten by each of the eight owner handlers with the event's GameObject just before
    /// relaying, so it holds the object from the most recent owner event.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);

    public Script_SYS02_06_Kill()
    {

    }

    /// <summary>
    /// Called only from Start. It resolves the owner from parentGameObject, ensures a
    /// uScript_BehaviorCustom exists on it, copies TimesToTrigger and subscribes all eight owner
    /// events.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();

        {
            // Either a changed Enable or an unregistered graph refreshes the cached copy. The copy
            // drives no other decision in this method.
            bool isDirty = (Enable_previous != Enable);
            if (isDirty || !m_RegisteredForEvents)
            {
                Enable_previous = Enable;
            }
        }

        {
            // On a first Start, m_RegisteredForEvents is already true from OnEnable, so a
            // still-null owner is what lets this block run. Once the owner is set, later calls
            // skip the block while the graph is registered.
            bool isDirty = (null == this.owner_Connection_1);
            if (isDirty || !m_RegisteredForEvents)
            {
                this.owner_Connection_1 = this.parentGameObject;
                if (null != this.owner_Connection_1)
                {
                    {
                        // GetComponent followed by AddComponent on a miss leaves exactly one
                        // uScript_BehaviorCustom in play. The second block repeats the lookup and
                        // finds the component the first block added.
                        uScript_BehaviorCustom component = this.owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                        if (null == component) { component = this.owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
                        if (null != component)
                        {
                            component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_0;
                        }
                    }
                    {
                        uScript_BehaviorCustom component = this.owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                        if (null == component) { component = this.owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
                        if (null != component)
                        {
                            // All eight events are subscribed, but only OnTriggerEnter reaches a
                            // relay with a body. The other seven reach relays that do nothing
                            // after the sender object is recorded.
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
    }

    /// <summary>
    /// Called only from OnEnable. Unlike SyncUnityHooks it never assigns owner_Connection_1. On the
    /// first OnEnable, which Unity runs before Start, the owner is still null and nothing is
    /// attached. Listeners are reattached only on later enables, after OnDisable has cleared the
    /// flag.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();

        {
            bool isDirty = (Enable_previous != Enable);
            if (isDirty || !m_RegisteredForEvents)
            {
                Enable_previous = Enable;
            }
        }

        {
            // A false flag means OnDisable has already removed every handler, so attaching here
            // restores exactly one subscription per event.
            bool isDirty = (false == m_RegisteredForEvents);
            if (isDirty)
            {
                if (null != this.owner_Connection_1)
                {
                    {
                        uScript_BehaviorCustom component = this.owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                        if (null == component) { component = this.owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
                        if (null != component)
                        {
                            component.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_0;
                        }
                    }
                    {
                        uScript_BehaviorCustom component = this.owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                        if (null == component) { component = this.owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
                        if (null != component)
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
    }

    /// <summary>
    /// Has no body, so the calls from both hook methods and from every Update change nothing.
    /// </summary>
    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Removes the eight owner handlers. C# delegate removal matches on target and method, so the
    /// new delegate instances here remove the ones added earlier. owner_Connection_1 is left set,
    /// so the next OnEnable reattaches to the same object.
    /// </summary>
    private void UnregisterEventListeners()
    {
        {
            if (null != this.owner_Connection_1)
            {
                {
                    uScript_BehaviorCustom component = this.owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if (null != component)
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
    }

    /// <summary>
    /// Stores the owner and hands it to every node. It must run before Start, because Start reads
    /// parentGameObject to choose the object whose trigger starts the sequence.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.SetParent(g);

    }
    /// <summary>
    /// Wires the completion events of the six speech nodes and the three toggle outputs once per
    /// component lifetime; OnDestroy removes the same set. These node events stay attached while
    /// the component is disabled, unlike the owner's trigger events.
    /// </summary>
    public void Awake()
    {
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_13);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_13);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_13);
    }

    /// <summary>
    /// Worked order: first enable finds no owner and sets the flag; Start then sees a null owner
    /// and attaches eight handlers. A later disable detaches them and clears the flag, and the
    /// following enable attaches them once again.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        // Sets the flag only after the attach, so RegisterForUnityHooks still sees false from a
        // preceding OnDisable.
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }

    public void OnDisable()
    {
        // Detaches before clearing the flag, so the next OnEnable finds it false and reattaches.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    public void Update()
    {
        SyncEventListeners();
    }
    public void OnDestroy()
    {
		// Mirrors Awake handler for handler; the fresh delegates match the stored ones by target
		// and method.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_13);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_13);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_13);
    }

    /// <summary>
    /// Each owner handler stores the event's GameObject in the shared field and then runs its
    /// relay, so the field already holds the sender when the relay runs.
    /// </summary>
    void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOn_0();
    }

    void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOff_0();
    }

    void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageToggle_0();
    }

    void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOneShot_0();
    }

    /// <summary>
    /// This is the only owner event whose relay continues the sequence.
    /// </summary>
    void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerEnter_0();
    }

    void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerLeave_0();
    }

    void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnEnable_0();
    }

    void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnDisable_0();
    }

    /// <summary>
    /// The speech completion handlers ignore their arguments and forward to the matching relay,
    /// which decides the next step.
    /// </summary>
    private void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_2();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_3();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_5();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_6();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_7();
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_8();
    }

    /// <summary>
    /// The toggle node's three outputs forward to relays with empty bodies, so turning the battle
    /// objects on leads to no further step.
    /// </summary>
    private void uScriptAct_ToggleGameObject_OnOut_13(object o, System.EventArgs e)
    {
        Relay_OnOut_13();
    }

    private void uScriptAct_ToggleGameObject_OffOut_13(object o, System.EventArgs e)
    {
        Relay_OffOut_13();
    }

    private void uScriptAct_ToggleGameObject_ToggleOut_13(object o, System.EventArgs e)
    {
        Relay_ToggleOut_13();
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
    /// Starts speech step 2 and the battle toggle in the same call, so the objects switch on as the
    /// speech begins, not when it ends. Every entry the component reports repeats both actions.
    /// </summary>
    void Relay_OnTriggerEnter_0()
    {
        Relay_In_2();
        Relay_TurnOn_13();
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
    /// The end of speech step 2 starts speech step 3.
    /// </summary>
    void Relay_FinishedPlaying_2()
    {
        Relay_In_3();
    }

    void Relay_In_2()
    {
        // Passes the step's ID and a null play-from object, and receives the duration through the
        // out parameter.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
    }

    /// <summary>
    /// The end of speech step 3 starts speech step 8, so the spoken order from trigger entry is
    /// step 2, then step 3, then step 8.
    /// </summary>
    void Relay_FinishedPlaying_3()
    {
        Relay_In_8();
    }

    void Relay_In_3()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
    }

    /// <summary>
    /// Links speech step 5 to step 6 in the same completion-driven style as the trigger chain.
    /// </summary>
    void Relay_FinishedPlaying_5()
    {
        Relay_In_6();
    }

    void Relay_In_5()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    }

    /// <summary>
    /// Empty, so nothing follows speech step 6.
    /// </summary>
    void Relay_FinishedPlaying_6()
    {
    }

    void Relay_In_6()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
    }

    /// <summary>
    /// The end of speech step 7 sends the enable event to the Enable object.
    /// </summary>
    void Relay_FinishedPlaying_7()
    {
        Relay_SendMessageEnableEvent_9();
    }

    void Relay_In_7()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
    }

    /// <summary>
    /// Empty, so speech step 8 ends the chain that trigger entry began.
    /// </summary>
    void Relay_FinishedPlaying_8()
    {
    }

    void Relay_In_8()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
    }

    /// <summary>
    /// All eight send variants build their target the same way. Each one refreshes Enable_previous,
    /// wraps the current Enable in a one-element array and stores it in inTarget before calling the
    /// node, so an Enable changed in the inspector is used on the next send.
    /// </summary>
    void Relay_SendMessageOnEvent_9()
    {{
            List<GameObject> list = new List<GameObject>();
            {
                bool isDirty = (Enable_previous != Enable);
                if (isDirty || !m_RegisteredForEvents)
                {
                    Enable_previous = Enable;
                }
                list.Add(this.Enable);
            }
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
    }
    void Relay_SendMessageOffEvent_9()
    {{
            List<GameObject> list = new List<GameObject>();
            {
                bool isDirty = (Enable_previous != Enable);
                if (isDirty || !m_RegisteredForEvents)
                {
                    Enable_previous = Enable;
                }
                list.Add(this.Enable);
            }
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
    }
    void Relay_SendMessageToggleEvent_9()
    {{
            List<GameObject> list = new List<GameObject>();
            {
                bool isDirty = (Enable_previous != Enable);
                if (isDirty || !m_RegisteredForEvents)
                {
                    Enable_previous = Enable;
                }
                list.Add(this.Enable);
            }
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
    }
    void Relay_SendMessageOneShotEvent_9()
    {{
            List<GameObject> list = new List<GameObject>();
            {
                bool isDirty = (Enable_previous != Enable);
                if (isDirty || !m_RegisteredForEvents)
                {
                    Enable_previous = Enable;
                }
                list.Add(this.Enable);
            }
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
    }
    void Relay_SendMessageTriggerEnterEvent_9()
    {{
            List<GameObject> list = new List<GameObject>();
            {
                bool isDirty = (Enable_previous != Enable);
                if (isDirty || !m_RegisteredForEvents)
                {
                    Enable_previous = Enable;
                }
                list.Add(this.Enable);
            }
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
    }
    void Relay_SendMessageTriggerLeaveEvent_9()
    {{
            List<GameObject> list = new List<GameObject>();
            {
                bool isDirty = (Enable_previous != Enable);
                if (isDirty || !m_RegisteredForEvents)
                {
                    Enable_previous = Enable;
                }
                list.Add(this.Enable);
            }
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
    }
    /// <summary>
    /// This is the variant reached after speech step 7 finishes. It passes the one-element Enable
    /// array and inToChildren as true to SendMessageEnableEvent.
    /// </summary>
    void Relay_SendMessageEnableEvent_9()
    {{
            List<GameObject> list = new List<GameObject>();
            {
                bool isDirty = (Enable_previous != Enable);
                if (isDirty || !m_RegisteredForEvents)
                {
                    Enable_previous = Enable;
                }
                list.Add(this.Enable);
            }
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
    }
    void Relay_SendMessageDisableEvent_9()
    {{
            List<GameObject> list = new List<GameObject>();
            {
                bool isDirty = (Enable_previous != Enable);
                if (isDirty || !m_RegisteredForEvents)
                {
                    Enable_previous = Enable;
                }
                list.Add(this.Enable);
            }
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
    }

    /// <summary>
    /// Marks SYS02_P_Obj5 as Finished and then reads the node's Out. Only when Out is true does it
    /// go on to step 12, so the second objective update depends on the first one reporting success.
    /// </summary>
    void Relay_In_11()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.In(logic_uScriptAct_UpdateObjective_inObjectiveID_11, logic_uScriptAct_UpdateObjective_inState_11, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11);
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.Out;
        if (test) {
            Relay_In_12();
        }
    }

    void Relay_In_12()
    {
        // Puts SYS02_P_Obj6 in progress with its first helper activated. Nothing is chained after
        // it.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.In(logic_uScriptAct_UpdateObjective_inObjectiveID_12, logic_uScriptAct_UpdateObjective_inState_12, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12);
    }

    void Relay_OnOut_13()
    {
    }

    void Relay_OffOut_13()
    {
    }

    void Relay_ToggleOut_13()
    {
    }

    /// <summary>
    /// Copies TurnOnBattle into a new array on every call, so the node gets a snapshot and sees any
    /// change made to the field between entries. With an empty TurnOnBattle, the node receives an
    /// empty array.
    /// </summary>
    void Relay_TurnOn_13()
    {{
            List<GameObject> list = new List<GameObject>();
            list.AddRange(this.TurnOnBattle);
            this.logic_uScriptAct_ToggleGameObject_Target_13 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOn(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
    }

    /// <summary>
    /// Builds the same snapshot as TurnOn but switches the objects off, passing the same
    /// DeactivateChildren value.
    /// </summary>
    void Relay_TurnOff_13()
    {{
            List<GameObject> list = new List<GameObject>();
            list.AddRange(this.TurnOnBattle);
            this.logic_uScriptAct_ToggleGameObject_Target_13 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOff(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
    }

    /// <summary>
    /// Builds the same snapshot and hands it to the node's Toggle, again passing DeactivateChildren
    /// as true.
    /// </summary>
    void Relay_Toggle_13()
    {{
            List<GameObject> list = new List<GameObject>();
            list.AddRange(this.TurnOnBattle);
            this.logic_uScriptAct_ToggleGameObject_Target_13 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.Toggle(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
    }
}
