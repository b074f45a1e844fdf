/*
 * Counts turret destructions and battle ends on the parent object, and when that count reaches
 * exactly 2 it runs a fixed chain. The chain sends an enable event to the Enable objects, switches
 * on the EnableHelpers objects, plays a speech, and when that speech finishes switches off the
 * parent object. A trigger entry on the parent object plays a separate speech on its own. Unity
 * lifecycle methods attach the event handlers in two steps, the Turret in OnEnable and the parent
 * in Start, and m_RegisteredForEvents forces both to be re-attached after a disable. Each handler
 * stores its event data in a field and calls a Relay method, and each relay continues only when
 * the node it drives reports a true Out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class Script_SYS00_02_Turret : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent; SyncUnityHooks copies it into owner_Connection_0, and that copy is
    /// the only way the owner gets a value.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False from construction until OnEnable or Start finishes, and false again after OnDisable;
    /// while it is false, both hook methods detach and re-attach their handlers instead of acting
    /// only on a change.
    /// </summary>
    private bool m_RegisteredForEvents;
    
    
    /// <summary>
    /// Reassigning this at runtime takes effect only on the next OnEnable, because Update does not
    /// resync hooks and Start runs once.
    /// </summary>
    public GameObject Turret;
    
    /// <summary>
    /// Starts at 0 and is only changed by Relay_In_23, which adds one per turret destruction or
    /// battle end; Relay_In_22 reads it for the compare against 2.
    /// </summary>
    private int local_Shots_System_Int32;
    
    /// <summary>
    /// Records which object currently carries the damage and destroyed handlers, so they can be
    /// removed from that object when Turret is reassigned; comparing it with Turret is how a change
    /// is detected.
    /// </summary>
    private GameObject Turret_previous;
        
    /// <summary>
    /// Null until Start copies parentGameObject into it. Its non-null value is what lets
    /// RegisterForUnityHooks re-attach owner events after a disable, and it is the object switched
    /// off at the end of the chain.
    /// </summary>
    private GameObject owner_Connection_0;
    
    /// <summary>
    /// Objects sent the enable behavior event when the count hits 2. Each send copies this array
    /// into a fresh one, so inspector edits take effect. It must not be null, because List.AddRange
    /// throws ArgumentNullException on a null collection.
    /// </summary>
    public GameObject[] Enable = new GameObject[] {};
    
    /// <summary>
    /// Objects that toggle node 5 switches on after the enable event has been sent; the same
    /// copy-on-use and non-null rule as Enable applies.
    /// </summary>
    public GameObject[] EnableHelpers = new GameObject[] {};
    /// <summary>
    /// Speech node 2 is driven by trigger entries on the parent object; its FinishedPlaying handler
    /// is attached in Awake but leads to an empty relay.
    /// </summary>
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech();
    /// <summary>
    /// Nothing in this class assigns a play-from object, so both speech nodes receive the default
    /// null.
    /// </summary>
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(GameObject);
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_2 = "SYS00_001.S";
    private System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float)0;
    private System.Boolean logic_uScriptAct_PlaySpeech_Out_2 = true;
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget();
    private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new GameObject[] {};
    /// <summary>
    /// Passed as the to-children flag on every send made through node 3.
    /// </summary>
    private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;
    /// <summary>
    /// Copied from node 3's Out after each send; only a true value lets the chain go on to toggle
    /// node 5.
    /// </summary>
    private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new GameObject[] {};
    /// <summary>
    /// Passed as the DeactivateChildren argument on every toggle node 5 call.
    /// </summary>
    private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool)true;
    /// <summary>
    /// Copied from toggle node 5's Out; only a true value goes on to speech node 9.
    /// </summary>
    private System.Boolean logic_uScriptAct_ToggleGameObject_Out_5 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech();
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(GameObject);
    /// <summary>
    /// Speech played once the helpers are switched on; its FinishedPlaying event leads to turning
    /// off the owner object.
    /// </summary>
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "SYS00_005.W";
    private System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float)0;
    private System.Boolean logic_uScriptAct_PlaySpeech_Out_9 = true;
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new GameObject[] {};
    private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool)true;
    private System.Boolean logic_uScriptAct_ToggleGameObject_Out_10 = true;
    /// <summary>
    /// Compares the counter (A) against B; only the EqualTo result decides the branch, so the chain
    /// fires on the one increment that lands exactly on 2 and not on any later one.
    /// </summary>
    private uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_22 = new uScriptCon_CompareInt();
    private int logic_uScriptCon_CompareInt_A_22 = (int)0;
    /// <summary>
    /// The threshold: the chain starts when the counter equals this value.
    /// </summary>
    private int logic_uScriptCon_CompareInt_B_22 = (int)2;
    /// <summary>
    /// These result fields start as true but are overwritten by each compare before EqualTo is
    /// read.
    /// </summary>
    private System.Boolean logic_uScriptCon_CompareInt_GreaterThan_22 = true;
    private System.Boolean logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_22 = true;
    private System.Boolean logic_uScriptCon_CompareInt_EqualTo_22 = true;
    private System.Boolean logic_uScriptCon_CompareInt_NotEqualTo_22 = true;
    private System.Boolean logic_uScriptCon_CompareInt_LessThanOrEqualTo_22 = true;
    private System.Boolean logic_uScriptCon_CompareInt_LessThan_22 = true;
    private uScriptAct_AddInt logic_uScriptAct_AddInt_uScriptAct_AddInt_23 = new uScriptAct_AddInt();
    /// <summary>
    /// Rebuilt on every Relay_In_23 call as a one-element array holding the current counter.
    /// </summary>
    private System.Int32[] logic_uScriptAct_AddInt_A_23 = new System.Int32[] {};
    /// <summary>
    /// The amount added per counted event; with this value of 1 the counter steps 0, 1, 2 and
    /// reaches the threshold on the second event.
    /// </summary>
    private System.Int32[] logic_uScriptAct_AddInt_B_23 = new System.Int32[]{(int)1};
    private System.Int32 logic_uScriptAct_AddInt_IntResult_23 = (int)0;
    private System.Single logic_uScriptAct_AddInt_FloatResult_23 = (float)0;
    /// <summary>
    /// Copied from the add node's Out; a true value moves on to the compare.
    /// </summary>
    private System.Boolean logic_uScriptAct_AddInt_Out_23 = true;
    /// <summary>
    /// Must run before Start: SyncUnityHooks is the only place the parent is copied into
    /// owner_Connection_0, so a later call leaves the owner null and no owner events are attached.
    /// The same object is handed to each of the seven node objects.
    /// </summary>
    public override void SetParent(GameObject g) {
            parentGameObject = g;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
        logic_uScriptCon_CompareInt_uScriptCon_CompareInt_22.SetParent(g);
        logic_uScriptAct_AddInt_uScriptAct_AddInt_23.SetParent(g);
    }
    
    /// <summary>
    /// Subscribes once, for the object's lifetime, to the completion events of both speech nodes
    /// and both toggle nodes; OnDestroy removes the same set, so the two lists must be kept in
    /// step.
    /// </summary>
    public void Awake()
    {
    
        {
            {
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_2;
            }
        }
        {
            {
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += uScriptAct_ToggleGameObject_OnOut_5;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += uScriptAct_ToggleGameObject_OffOut_5;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_5;
            }
        }
        {
            {
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_9;
            }
        }
        {
            {
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += uScriptAct_ToggleGameObject_OnOut_10;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += uScriptAct_ToggleGameObject_OffOut_10;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_10;
            }
        }
    }
    
    /// <summary>
    /// Runs after the first OnEnable, which has already hooked the Turret and set the flag, so here
    /// the turret block is skipped and the owner block copies the parent and attaches owner events.
    /// Setting the flag again keeps later hook calls from re-attaching unchanged handlers.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// On the first enable owner_Connection_0 is still null, so only the Turret is hooked; after an
    /// OnDisable, the false flag makes this re-attach both the Turret and the owner handlers.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Detaches first and then clears the flag, so the next OnEnable re-attaches everything rather
    /// than treating the hooks as current.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
    
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// SyncEventListeners has an empty body, so nothing is resynced per frame.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
    }
    
    /// <summary>
    /// Mirrors Awake for the node events; turret and owner handlers are removed in OnDisable, which
    /// Unity calls before OnDestroy for an enabled behaviour.
    /// </summary>
    public void OnDestroy()
    {
    
        {
            {
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_2;
            }
        }
        {
            {
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= uScriptAct_ToggleGameObject_OnOut_5;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= uScriptAct_ToggleGameObject_OffOut_5;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_5;
            }
        }
        {
            {
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_9;
            }
        }
        {
            {
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= uScriptAct_ToggleGameObject_OnOut_10;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= uScriptAct_ToggleGameObject_OffOut_10;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_10;
            }
        }
    }
    private void SyncEventListeners()
    {
    }
    
    
    
    
    
    /// <summary>
    /// Overwritten by each of the eight behavior event handlers with the GameObject from that
    /// event.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_1;
    
    /// <summary>
    /// Nothing in this class assigns this, so SyncUnityHooks and RegisterForUnityHooks always write
    /// 0 to the component's TimesToTrigger.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_1;
    
    /// <summary>
    /// Holds two independent blocks, one for the Turret and one for the owner, each guarded by its
    /// own change-or-unregistered test.
    /// </summary>
    private void SyncUnityHooks() {
        SyncEventListeners();
        
        // Example: on the first OnEnable, Turret_previous is null and Turret is set, so this block
        // runs; in the following Start they match and the flag is true, so it is skipped.
        if (Turret_previous != Turret ||
            !m_RegisteredForEvents)
        {
            // Detaching from the old object first keeps a reassigned Turret's predecessor from
            // still calling into this class.
            if (null != Turret_previous)
            {
                uScript_OnHitOrDestroyed component = Turret_previous.GetComponent<uScript_OnHitOrDestroyed>();
                if (null != component)
                {
                    component.DamageEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_8);
                    component.DestroyedEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_8);
                }
            }
            
            // Updated before the null check, so setting Turret to null still records the change
            // and leaves no object holding the handlers.
            Turret_previous = Turret;
            
            if (null != Turret)
            {
                uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
                if (null == component)
                {
                    // Adding the component when absent ensures a watched Turret has a source for
                    // damage and destroyed events; the next check guards the result.
                    component = Turret.AddComponent<uScript_OnHitOrDestroyed>();
                }
                if (null != component)
                {
                    component.DamageEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_8);
                    component.DestroyedEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_8);
                }
            }
        }
        // Runs when the owner is unset or the flag is false. The owner is re-read from
        // parentGameObject here, so if SetParent has not run yet the owner stays null and no owner
        // events are hooked.
        if (null == owner_Connection_0 ||
            !m_RegisteredForEvents)
        {
            owner_Connection_0 = parentGameObject;
            
            if (null != owner_Connection_0)
            {
                uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    // TimesToTrigger is written before any handler is subscribed.
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                // This second lookup finds the component the first lookup found or added, so one
                // BehaviorCustom ends up on the owner.
                uScript_BehaviorCustom component1 = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null == component1)
                {
                    component1 = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component1)
                {
                    component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
                // Battle state events come from this component; of the three, only BattleEnd has a
                // relay that does work.
                uScript_OnBattleStateChanged component2 = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
                if (null == component2)
                {
                    component2 = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
                }
                if (null != component2)
                {
                    component2.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_11);
                    component2.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_11);
                    component2.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_11);
                }
            }
        }
    }
    
    /// <summary>
    /// Same turret block as SyncUnityHooks, but the owner block behaves differently, as described
    /// below.
    /// </summary>
    private void RegisterForUnityHooks() {
        SyncEventListeners();
        
        if (Turret_previous != Turret ||
            !m_RegisteredForEvents)
        {
            if (null != Turret_previous)
            {
                uScript_OnHitOrDestroyed component = Turret_previous.GetComponent<uScript_OnHitOrDestroyed>();
                if (null != component)
                {
                    component.DamageEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_8);
                    component.DestroyedEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_8);
                }
            }
            
            Turret_previous = Turret;
            
            if (null != Turret)
            {
                uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
                if (null == component)
                {
                    component = Turret.AddComponent<uScript_OnHitOrDestroyed>();
                }
                if (null != component)
                {
                    component.DamageEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_8);
                    component.DestroyedEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_8);
                }
            }
        }
        // Unlike SyncUnityHooks, this does not fill the owner from the parent; it needs an owner
        // that Start already set, which is why the first OnEnable hooks only the Turret.
        if (!m_RegisteredForEvents && null != owner_Connection_0)
        {
                uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                uScript_BehaviorCustom component1 = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null == component1)
                {
                    component1 = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component1)
                {
                    component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
                uScript_OnBattleStateChanged component2 = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
                if (null == component2)
                {
                    component2 = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
                }
                if (null != component2)
                {
                    component2.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_11);
                    component2.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_11);
                    component2.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_11);
                }
        }
    }
    
    /// <summary>
    /// Removes handlers from the current Turret and from the owner but leaves the components that
    /// were added in place, so the next hook call finds them instead of adding new ones.
    /// </summary>
    private void UnregisterEventListeners() {
        if (null != Turret)
        {
            uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
            if (null != component)
            {
                component.DamageEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_8);
                component.DestroyedEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_8);
            }
        }
        // Before Start the owner is null, so a disable at that point removes only the turret
        // handlers.
        if (null != owner_Connection_0)
        {
                uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null != component)
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
                uScript_OnBattleStateChanged component1 = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
                if (null != component1)
                {
                    component1.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_11);
                    component1.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_11);
                    component1.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_11);
                }
        }
    }
    
    /// <summary>
    /// Each behavior handler follows the same pattern: store the event's GameObject, then call the
    /// matching relay. Only the trigger-enter relay does anything.
    /// </summary>
    void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        Relay_OnMessageOn_1();
    }
    
    void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        Relay_OnMessageOff_1();
    }
    
    void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        Relay_OnMessageToggle_1();
    }
    
    void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        Relay_OnMessageOneShot_1();
    }
    
    /// <summary>
    /// A trigger entry on the owner plays speech node 2; this path does not touch the counter.
    /// </summary>
    void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        Relay_OnTriggerEnter_1();
    }
    
    void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        Relay_OnTriggerLeave_1();
    }
    
    void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        Relay_OnEnable_1();
    }
    
    void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        
        Relay_OnDisable_1();
    }
    
    /// <summary>
    /// Holds the damage type from the latest damage or destroyed event.
    /// </summary>
    private string event_UnityEngine_GameObject_DamageType_8 = (string)"";
    
    /// <summary>
    /// Relay_DamageEvent_8 has an empty body, so damage reports do not move the counter; only
    /// destruction does.
    /// </summary>
    void Instance_DamageEvent_8(object o, uScript_OnHitOrDestroyed.DamageInfo e) {
        event_UnityEngine_GameObject_DamageType_8 = e.DamageType;
        
        Relay_DamageEvent_8();
    }
    
    /// <summary>
    /// A turret destruction counts as one step toward the threshold through Relay_In_23.
    /// </summary>
    void Instance_DestroyedEvent_8(object o, uScript_OnHitOrDestroyed.DamageInfo e) {
        event_UnityEngine_GameObject_DamageType_8 = e.DamageType;
        
        Relay_DestroyedEvent_8();
    }
    
    /// <summary>
    /// Holds the combatant count from the latest battle event.
    /// </summary>
    private int event_UnityEngine_GameObject_Combatants_11;
    
    void Instance_BattleStart_11(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        event_UnityEngine_GameObject_Combatants_11 = e.Combatants;
        
        Relay_BattleStart_11();
    }
    
    void Instance_BattleUpdate_11(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        event_UnityEngine_GameObject_Combatants_11 = e.Combatants;
        
        Relay_BattleUpdate_11();
    }
    
    /// <summary>
    /// A battle end counts as one step, the same as a turret destruction, so one of each also
    /// reaches 2.
    /// </summary>
    void Instance_BattleEnd_11(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        event_UnityEngine_GameObject_Combatants_11 = e.Combatants;
        
        Relay_BattleEnd_11();
    }
    
    /// <summary>
    /// These node completion handlers just forward to relays; of them, only speech node 9's leads
    /// to further action.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e) {
        Relay_FinishedPlaying_2();
    }
    
    
    void uScriptAct_ToggleGameObject_OnOut_5(object o, System.EventArgs e) {
        Relay_OnOut_5();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_5(object o, System.EventArgs e) {
        Relay_OffOut_5();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_5(object o, System.EventArgs e) {
        Relay_ToggleOut_5();
    }
    
    /// <summary>
    /// When the second speech finishes, the owner object is switched off, which ends the chain.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e) {
        Relay_FinishedPlaying_9();
    }
    
    
    void uScriptAct_ToggleGameObject_OnOut_10(object o, System.EventArgs e) {
        Relay_OnOut_10();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_10(object o, System.EventArgs e) {
        Relay_OffOut_10();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_10(object o, System.EventArgs e) {
        Relay_ToggleOut_10();
    }
    
    
    
    
    
    private void Relay_OnMessageOn_1() {
    }
    
    private void Relay_OnMessageOff_1() {
    }
    
    private void Relay_OnMessageToggle_1() {
    }
    
    private void Relay_OnMessageOneShot_1() {
    }
    
    /// <summary>
    /// Every trigger entry replays speech 2; there is no count or limit on this path.
    /// </summary>
    private void Relay_OnTriggerEnter_1() {Relay_In_2(); 
    }
    
    private void Relay_OnTriggerLeave_1() {
    }
    
    private void Relay_OnEnable_1() {
    }
    
    private void Relay_OnDisable_1() {
    }


    private void Relay_FinishedPlaying_2()
    {
    }

    /// <summary>
    /// Passes the speech ID and the null play-from object; the node writes the duration into the
    /// field through the out parameter.
    /// </summary>
    private void Relay_In_2()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
    }
    
    /// <summary>
    /// Each of the send variants on node 3 copies Enable into a fresh array, sends its event to
    /// those targets and their children, and moves on to TurnOn_5 when Out is true.
    /// </summary>
    private void Relay_SendMessageOnEvent_3()
    {
        {
            // Copying through a list gives a new array built from the current Enable contents on
            // every send.
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = aList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        // A false Out stops the chain here, so the helpers are not switched on and no speech
        // plays.
        if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
        {
            Relay_TurnOn_5();
        }
    }
    
    private void Relay_SendMessageOffEvent_3()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = aList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
        {
            Relay_TurnOn_5();
        }
    }
    
    private void Relay_SendMessageToggleEvent_3()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = aList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
        {
            Relay_TurnOn_5();
        }
    }
    
    private void Relay_SendMessageOneShotEvent_3()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = aList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
        {
            Relay_TurnOn_5();
        }
    }
    
    private void Relay_SendMessageTriggerEnterEvent_3()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = aList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
        {
            Relay_TurnOn_5();
        }
    }
    
    private void Relay_SendMessageTriggerLeaveEvent_3()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = aList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
        {
            Relay_TurnOn_5();
        }
    }
    
    /// <summary>
    /// This is the variant the compare step calls when the counter equals 2.
    /// </summary>
    private void Relay_SendMessageEnableEvent_3()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = aList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
        {
            Relay_TurnOn_5();
        }
    }
    
    private void Relay_SendMessageDisableEvent_3()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = aList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
        {
            Relay_TurnOn_5();
        }
    }
    
    private void Relay_OnOut_5()
    {
    }
    
    private void Relay_OffOut_5()
    {
    }
    
    private void Relay_ToggleOut_5()
    {
    }
    
    /// <summary>
    /// Switches on the EnableHelpers objects and, if the toggle node reports Out, plays speech node
    /// 9.
    /// </summary>
    private void Relay_TurnOn_5()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(EnableHelpers);
            logic_uScriptAct_ToggleGameObject_Target_5 = aList.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
        logic_uScriptAct_ToggleGameObject_Out_5 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
        if (logic_uScriptAct_ToggleGameObject_Out_5 == true)
        {
            Relay_In_9();
        }
    }
    
    /// <summary>
    /// TurnOff_5 and Toggle_5 build the same target array and continue to speech node 9 the same
    /// way as TurnOn_5.
    /// </summary>
    private void Relay_TurnOff_5()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(EnableHelpers);
            logic_uScriptAct_ToggleGameObject_Target_5 = aList.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
        logic_uScriptAct_ToggleGameObject_Out_5 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
        if (logic_uScriptAct_ToggleGameObject_Out_5 == true)
        {
            Relay_In_9();
        }
    }
    
    private void Relay_Toggle_5()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.AddRange(EnableHelpers);
            logic_uScriptAct_ToggleGameObject_Target_5 = aList.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
        logic_uScriptAct_ToggleGameObject_Out_5 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;
        if (logic_uScriptAct_ToggleGameObject_Out_5 == true)
        {
            Relay_In_9();
        }
    }
    
    private void Relay_DamageEvent_8()
    {
    } 
    
    /// <summary>
    /// A turret destruction runs the counter step: add one, then compare.
    /// </summary>
    private void Relay_DestroyedEvent_8()
    {Relay_In_23(); 
    }
    
    /// <summary>
    /// Last step of the chain: turns off the owner object once speech 9 has finished.
    /// </summary>
    private void Relay_FinishedPlaying_9()
    {Relay_TurnOff_10(); 
    }
    
    /// <summary>
    /// Playing this speech is what eventually turns off the owner, through its FinishedPlaying
    /// event.
    /// </summary>
    private void Relay_In_9()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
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
    /// Toggle node 10 always targets a one-element array holding owner_Connection_0, which is null
    /// until Start has run.
    /// </summary>
    private void Relay_TurnOn_10()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.Add(owner_Connection_0);
            logic_uScriptAct_ToggleGameObject_Target_10 = aList.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
    }
    
    /// <summary>
    /// Switches off the object given to SetParent; nothing in this class switches it back on, so a
    /// second chain run cannot happen because the counter has moved past 2.
    /// </summary>
    private void Relay_TurnOff_10()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.Add(owner_Connection_0);
            logic_uScriptAct_ToggleGameObject_Target_10 = aList.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
    }
    
    private void Relay_Toggle_10()
    {
        {
            System.Collections.Generic.List<GameObject> aList = new System.Collections.Generic.List<GameObject>();
            aList.Add(owner_Connection_0);
            logic_uScriptAct_ToggleGameObject_Target_10 = aList.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
    }
    
    private void Relay_BattleStart_11()
    {
    } 
    
    private void Relay_BattleUpdate_11()
    {
    } 
    
    /// <summary>
    /// A battle end runs the same counter step as a turret destruction.
    /// </summary>
    private void Relay_BattleEnd_11()
    {Relay_In_23(); 
    }

    /// <summary>
    /// The current counter is copied into A on each call, so the compare sees the value Relay_In_23
    /// just stored.
    /// </summary>
    private void Relay_In_22()
    {
        logic_uScriptCon_CompareInt_A_22 = local_Shots_System_Int32;
        logic_uScriptCon_CompareInt_uScriptCon_CompareInt_22.In(logic_uScriptCon_CompareInt_A_22, logic_uScriptCon_CompareInt_B_22);
        logic_uScriptCon_CompareInt_GreaterThan_22 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_22.GreaterThan;
        logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_22 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_22.GreaterThanOrEqualTo;
        logic_uScriptCon_CompareInt_EqualTo_22 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_22.EqualTo;
        logic_uScriptCon_CompareInt_NotEqualTo_22 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_22.NotEqualTo;
        logic_uScriptCon_CompareInt_LessThanOrEqualTo_22 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_22.LessThanOrEqualTo;
        logic_uScriptCon_CompareInt_LessThan_22 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_22.LessThan;
        // Example: counter 1 gives EqualTo false and nothing happens; counter 2 sends the enable
        // event; counter 3 or more gives false again, so the chain runs once.
        if (logic_uScriptCon_CompareInt_EqualTo_22 == true)
        {
            Relay_SendMessageEnableEvent_3();
        }
    }
    
    /// <summary>
    /// Wraps the counter in a one-element array because the add node takes arrays, adds B, and
    /// stores the result back before the compare.
    /// </summary>
    private void Relay_In_23()
    {
        {
            System.Collections.Generic.List<Int32> aList = new System.Collections.Generic.List<Int32>();
            aList.Add(local_Shots_System_Int32);
            logic_uScriptAct_AddInt_A_23 = aList.ToArray();
        }
        logic_uScriptAct_AddInt_uScriptAct_AddInt_23.In(logic_uScriptAct_AddInt_A_23, logic_uScriptAct_AddInt_B_23, out logic_uScriptAct_AddInt_IntResult_23, out logic_uScriptAct_AddInt_FloatResult_23);
        // Storing the result before the compare is required; otherwise Relay_In_22 would test the
        // old value. Example: 1 plus 1 stores 2, then the compare matches.
        local_Shots_System_Int32 = logic_uScriptAct_AddInt_IntResult_23;
        logic_uScriptAct_AddInt_Out_23 = logic_uScriptAct_AddInt_uScriptAct_AddInt_23.Out;
        if (logic_uScriptAct_AddInt_Out_23 == true)
        {
            Relay_In_22();
        }
    }
    
    
}
