/*
 * Runs a mission step through uScript node objects held in fields. Entering the owner's trigger
 * plays a speech line. Each destruction of the Turret object, and each battle end reported on the
 * owner, adds one to a counter. When the counter equals exactly 2, a chain runs: TurnOffPath
 * objects off, then Spawner objects on, then the owner object off, each step gated on the previous
 * node's Out. Awake, OnEnable, Start, OnDisable and OnDestroy attach and detach the node and
 * component event handlers, and SetParent must run before Start because only Start copies the
 * parent into owner_Connection_0.
 */
using System;
using System.Collections.Generic;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class Script_SYS00_02a_Turret2 : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent and read only by SyncUnityHooks, which copies it into
    /// owner_Connection_0.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True from OnEnable or Start until OnDisable; both hook methods treat false as a request to
    /// subscribe again from scratch.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// Counts turret destructions and battle ends together; it starts at 0, is never reset, and
    /// keeps its value across disable and enable cycles.
    /// </summary>
    private int local_Shots_System_Int32 = (int)0;
    /// <summary>
    /// Read afresh by Relay_TurnOn_25 each time it runs, so the contents at that moment are what
    /// get switched on.
    /// </summary>
    public UnityEngine.GameObject[] Spawner = new UnityEngine.GameObject[] { };
    /// <summary>
    /// The object whose destruction advances the counter; a uScript_OnHitOrDestroyed component is
    /// added to it if it has none.
    /// </summary>
    public UnityEngine.GameObject Turret = default(UnityEngine.GameObject);
    /// <summary>
    /// The turret that currently holds this script's handlers, kept so that a reassigned Turret can
    /// have the old object's handlers removed.
    /// </summary>
    private UnityEngine.GameObject Turret_previous = null;
    /// <summary>
    /// Read afresh by Relay_TurnOff_3 when the count reaches 2; these objects are switched off
    /// first in the chain.
    /// </summary>
    public UnityEngine.GameObject[] TurnOffPath = new UnityEngine.GameObject[] { };
    /// <summary>
    /// The parent object captured in Start; it receives the trigger and battle components and is
    /// the object switched off at the end of the chain.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_0 = default(UnityEngine.GameObject);
    //pointer to script instanced logic node
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Passed unchanged to the speech node on every trigger entry.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_2 = "SYS00_002.S";
    /// <summary>
    /// Nothing here assigns this, so the speech node always receives null as its play-from object.
    /// </summary>
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(UnityEngine.GameObject);
    float logic_uScriptAct_PlaySpeech_SpeechDuration_2;
    bool logic_uScriptAct_PlaySpeech_Out_2 = true;
    //pointer to script instanced logic node
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// Passed on every call to node 3, together with the TurnOffPath array.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_3 = true;
    //pointer to script instanced logic node
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
    //pointer to script instanced logic node
    private uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_9 = new uScriptCon_CompareInt( );
    /// <summary>
    /// Overwritten with the counter just before each comparison; its initial 0 is never compared.
    /// </summary>
    int logic_uScriptCon_CompareInt_A_9 = (int)0;
    /// <summary>
    /// The fixed count at which the chain fires; only the EqualTo result is checked, so a count of
    /// exactly 2 is the only value that acts.
    /// </summary>
    int logic_uScriptCon_CompareInt_B_9 = (int)2;
    bool logic_uScriptCon_CompareInt_GreaterThan_9 = true;
    bool logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_9 = true;
    bool logic_uScriptCon_CompareInt_EqualTo_9 = true;
    bool logic_uScriptCon_CompareInt_NotEqualTo_9 = true;
    bool logic_uScriptCon_CompareInt_LessThanOrEqualTo_9 = true;
    bool logic_uScriptCon_CompareInt_LessThan_9 = true;
    //pointer to script instanced logic node
    private uScriptAct_AddInt logic_uScriptAct_AddInt_uScriptAct_AddInt_10 = new uScriptAct_AddInt( );
    /// <summary>
    /// Rebuilt on every increment as a one-element array holding the current counter.
    /// </summary>
    int[] logic_uScriptAct_AddInt_A_10 = new int[] { };
    /// <summary>
    /// The amount added per event, so each turret destruction or battle end moves the counter by
    /// one.
    /// </summary>
    int[] logic_uScriptAct_AddInt_B_10 = new int[]{(int)1};
    /// <summary>
    /// Receives the sum from the add node and is copied straight back into the counter.
    /// </summary>
    int logic_uScriptAct_AddInt_IntResult_10;
    float logic_uScriptAct_AddInt_FloatResult_10;
    bool logic_uScriptAct_AddInt_Out_10 = true;
    //pointer to script instanced logic node
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_25 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_25 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_25 = true;
    //event nodes
    UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)null;
    /// <summary>
    /// Copied into the owner's uScript_BehaviorCustom.TimesToTrigger whenever the owner
    /// subscriptions are made.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
    string event_UnityEngine_GameObject_DamageType_6 = (string)"";
    int event_UnityEngine_GameObject_Combatants_8 = (int)0;
    
    public Script_SYS00_02a_Turret2()
    {
    }
    
    
    
    /// <summary>
    /// Called only from Start. It handles the turret exactly as RegisterForUnityHooks does, but it
    /// is the only place that assigns owner_Connection_0. Unity runs OnEnable before Start, so on
    /// first activation OnEnable finds the owner still null and skips it, and this call then makes
    /// the owner subscriptions.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // Casting to UnityEngine.Object makes these comparisons use Unity's overloaded equality,
        // so a destroyed object counts as null. The block runs when Turret was reassigned since
        // the last subscription, or when the flag was cleared by a disable.
        if (((UnityEngine.Object)(Turret_previous) != (UnityEngine.Object)(Turret)) || m_RegisteredForEvents == false)
        {
            // Detach from the old turret first so its hit and destroy events stop advancing this
            // script's counter.
            if(null != (UnityEngine.Object)(Turret_previous))
            {
                {
                    uScript_OnHitOrDestroyed component = Turret_previous.GetComponent<uScript_OnHitOrDestroyed>();
                    if (null != (UnityEngine.Object)(component))
                    {
                        // Removal with a freshly built delegate still matches, because C#
                        // delegates compare equal by target and method.
                        component.DamageEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_6);
                        component.DestroyedEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_6);
                    }
                }
            }
            // Recorded before the null check, so a null Turret also becomes the reference point
            // and a later assignment is still seen as a change.
            Turret_previous = Turret;
            if(null != (UnityEngine.Object)(Turret))
            {
                {
                    uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
                    if(null == (UnityEngine.Object)(component))
                    {
                        // Adding the component when absent means the turret needs no setup in the
                        // scene for its destroy event to reach this script.
                        component = Turret.AddComponent<uScript_OnHitOrDestroyed>();
                    }
                    if (null != (UnityEngine.Object)(component))
                    {
                        component.DamageEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_6);
                        component.DestroyedEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_6);
                    }
                }
            }
        }
        // On the first Start the owner is null, so this block always runs then. With a null
        // parentGameObject the owner stays null and every owner subscription below is skipped.
        if(null == (UnityEngine.Object)(owner_Connection_0) || m_RegisteredForEvents == false)
        {
            owner_Connection_0 = parentGameObject as UnityEngine.GameObject;
            if(null != (UnityEngine.Object)(owner_Connection_0))
            {
                {
                    uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                    if(null == (UnityEngine.Object)(component))
                    {
                        component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != (UnityEngine.Object)(component))
                    {
                        // Sets the component's trigger limit before any handler is attached, so
                        // the setting is in place for the first event.
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                    }
                }
                {
                    // Looked up again rather than reused; GetComponent finds the component added
                    // just above, so the owner ends up with only one uScript_BehaviorCustom.
                    uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                    if(null == (UnityEngine.Object)(component))
                    {
                        component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != (UnityEngine.Object)(component))
                    {
                        // Each handler stores the event's GameObject and calls its relay, but only
                        // the OnTriggerEnter path goes on to act by playing the speech.
                        component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                        component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                        component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                        component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                        component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                        component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                        component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                        component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                    }
                }
                {
                    // The battle component is added to the owner if absent. Of its three events,
                    // only BattleEnd advances the shared counter.
                    uScript_OnBattleStateChanged component = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
                    if(null == (UnityEngine.Object)(component))
                    {
                        component = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
                    }
                    if (null != (UnityEngine.Object)(component))
                    {
                        component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_8);
                        component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_8);
                        component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_8);
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Called from OnEnable. Its turret handling matches SyncUnityHooks, but its owner block needs
    /// an owner already captured and the flag false. That makes it restore owner handlers only
    /// after a disable and enable cycle, never on the first enable.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if (((UnityEngine.Object)(Turret_previous) != (UnityEngine.Object)(Turret)) || m_RegisteredForEvents == false)
        {
            if(null != (UnityEngine.Object)(Turret_previous))
            {
                {
                    uScript_OnHitOrDestroyed component = Turret_previous.GetComponent<uScript_OnHitOrDestroyed>();
                    if (null != (UnityEngine.Object)(component))
                    {
                        component.DamageEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_6);
                        component.DestroyedEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_6);
                    }
                }
            }
            Turret_previous = Turret;
            if(null != (UnityEngine.Object)(Turret))
            {
                {
                    uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
                    if(null == (UnityEngine.Object)(component))
                    {
                        component = Turret.AddComponent<uScript_OnHitOrDestroyed>();
                    }
                    if (null != (UnityEngine.Object)(component))
                    {
                        component.DamageEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_6);
                        component.DestroyedEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_6);
                    }
                }
            }
        }
        // Both conditions are needed: the flag shows OnDisable removed the handlers, and a
        // non-null owner shows Start has already run.
        if (m_RegisteredForEvents == false && (null != (UnityEngine.Object)(owner_Connection_0))) 
        {
            {
                uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if(null == (UnityEngine.Object)(component))
                {
                    component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != (UnityEngine.Object)(component))
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
            }
            {
                uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if(null == (UnityEngine.Object)(component))
                {
                    component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != (UnityEngine.Object)(component))
                {
                    component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
            {
                uScript_OnBattleStateChanged component = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
                if(null == (UnityEngine.Object)(component))
                {
                    component = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
                }
                if (null != (UnityEngine.Object)(component))
                {
                    component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_8);
                    component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_8);
                    component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_8);
                }
            }
        }
    }
    
    /// <summary>
    /// Its body is empty, so the calls from Update and from both hook methods do nothing. A Turret
    /// reassigned at runtime is noticed only at the next OnEnable or Start.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    /// <summary>
    /// Called from OnDisable. It detaches from whatever Turret and owner_Connection_0 hold now, but
    /// keeps both references and Turret_previous. The next OnEnable can therefore reattach without
    /// Start running again.
    /// </summary>
    private void UnregisterEventListeners()
    {
        {
            // Unity's null check skips the turret once it has been destroyed, since its component
            // can no longer raise events.
            if(null != (UnityEngine.Object)(Turret))
            {
                uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
                if (null != (UnityEngine.Object)(component))
                {
                    component.DamageEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_6);
                    component.DestroyedEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_6);
                }
            }
        }
        if(null != (UnityEngine.Object)(owner_Connection_0))
        {
            {
                uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null != (UnityEngine.Object)(component))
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
            }
            {
                uScript_OnBattleStateChanged component = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
                if (null != (UnityEngine.Object)(component))
                {
                    component.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_8);
                    component.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_8);
                    component.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_8);
                }
            }
        }
    }
    
    /// <summary>
    /// Must run before Start, because SyncUnityHooks reads parentGameObject to set the owner. Every
    /// node instance also gets the same parent.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
        logic_uScriptCon_CompareInt_uScriptCon_CompareInt_9.SetParent(g);
        logic_uScriptAct_AddInt_uScriptAct_AddInt_10.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.SetParent(g);
    }
    /// <summary>
    /// Connects each node's output events to its relay once per instance; OnDestroy removes exactly
    /// the same set.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_25);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_25);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_25);
    }
    /// <summary>
    /// The flag is set after the hook call so the call sees the earlier value. On first run
    /// OnEnable has already set it true, so only the owner block, entered because the owner is
    /// still null, does work here.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Setting the flag after the call means RegisterForUnityHooks sees false only on the first
    /// enable or after an OnDisable.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Clearing the flag makes the next OnEnable detach and reattach the turret and reattach the
    /// owner handlers.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    /// <summary>
    /// The only per-frame work is the empty SyncEventListeners, so nothing is polled each frame.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
    }
    
    /// <summary>
    /// Mirrors Awake, detaching the node output handlers; component handlers are removed separately
    /// by OnDisable.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_25);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_25);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_25);
    }
    //event relays
    private void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        // Each owner event handler stores the sending GameObject in the shared field before
        // relaying, so the field always holds the most recent owner event's object.
        event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageOn_1();
    }
        
    private void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageOff_1();
    }
        
    private void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageToggle_1();
    }
        
    private void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnMessageOneShot_1();
    }
        
    private void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnTriggerEnter_1();
    }
        
    private void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnTriggerLeave_1();
    }
        
    private void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnEnable_1();
    }
        
    private void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (UnityEngine.GameObject)e.GameObject;
        Relay_OnDisable_1();
    }
        
    private void Instance_DamageEvent_6(object o, uScript_OnHitOrDestroyed.DamageInfo e)
    {
        // A hit only records its damage type; its relay is empty, so damage without destruction
        // never changes the counter.
        event_UnityEngine_GameObject_DamageType_6 = (string)e.DamageType;
        Relay_DamageEvent_6();
    }
        
    private void Instance_DestroyedEvent_6(object o, uScript_OnHitOrDestroyed.DamageInfo e)
    {
        // Destruction records the damage type and then goes through Relay_DestroyedEvent_6 to the
        // increment.
        event_UnityEngine_GameObject_DamageType_6 = (string)e.DamageType;
        Relay_DestroyedEvent_6();
    }
        
    private void Instance_BattleStart_8(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_8 = (int)e.Combatants;
        Relay_BattleStart_8();
    }
        
    private void Instance_BattleUpdate_8(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_8 = (int)e.Combatants;
        Relay_BattleUpdate_8();
    }
        
    private void Instance_BattleEnd_8(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        // Every battle event stores the combatant count, but only BattleEnd goes on to the
        // increment.
        event_UnityEngine_GameObject_Combatants_8 = (int)e.Combatants;
        Relay_BattleEnd_8();
    }
        
    private void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e)
    {
        // Completion of the speech reaches an empty relay, so nothing waits on the speech
        // finishing.
        Relay_FinishedPlaying_2();
    }
    
    private void uScriptAct_ToggleGameObject_OnOut_3(object o, System.EventArgs e)
    {
        Relay_OnOut_3();
    }
    
    private void uScriptAct_ToggleGameObject_OffOut_3(object o, System.EventArgs e)
    {
        Relay_OffOut_3();
    }
    
    private void uScriptAct_ToggleGameObject_ToggleOut_3(object o, System.EventArgs e)
    {
        Relay_ToggleOut_3();
    }
    
    private void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
    {
        Relay_OnOut_7();
    }
    
    private void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
    {
        Relay_OffOut_7();
    }
    
    private void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
    {
        Relay_ToggleOut_7();
    }
    
    private void uScriptAct_ToggleGameObject_OnOut_25(object o, System.EventArgs e)
    {
        Relay_OnOut_25();
    }
    
    private void uScriptAct_ToggleGameObject_OffOut_25(object o, System.EventArgs e)
    {
        Relay_OffOut_25();
    }
    
    private void uScriptAct_ToggleGameObject_ToggleOut_25(object o, System.EventArgs e)
    {
        Relay_ToggleOut_25();
    }
    
    //behavior node method definition
    private void Relay_OnMessageOn_1()
    {
    }
    
    //behavior node method definition
    private void Relay_OnMessageOff_1()
    {
    }
    
    //behavior node method definition
    private void Relay_OnMessageToggle_1()
    {
    }
    
    //behavior node method definition
    private void Relay_OnMessageOneShot_1()
    {
    }
    
    //behavior node method definition
    private void Relay_OnTriggerEnter_1()
    {
        // Every trigger entry plays the speech; nothing in this script tracks whether it has
        // already played.
        Relay_In_2();
    }
    
    //behavior node method definition
    private void Relay_OnTriggerLeave_1()
    {
    }
    
    //behavior node method definition
    private void Relay_OnEnable_1()
    {
    }
    
    //behavior node method definition
    private void Relay_OnDisable_1()
    {
    }
    
    private void Relay_FinishedPlaying_2()
    {
    }
    
    private void Relay_In_2()
    {
        // The speech node receives the fixed ID and a null play-from object, and it writes the
        // speech duration into a field on each call.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
    }
    
    private void Relay_OnOut_3()
    {
    }
    
    private void Relay_OffOut_3()
    {
    }
    
    private void Relay_ToggleOut_3()
    {
    }
    
    private void Relay_TurnOn_3()
    {
        List<UnityEngine.GameObject> fillList =  new List<UnityEngine.GameObject>();
        {
            fillList.AddRange( TurnOffPath );
        };
        logic_uScriptAct_ToggleGameObject_Target_3 = fillList.ToArray();
        
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Out == true)
        {
            Relay_TurnOn_25();
        }
    }
    
    /// <summary>
    /// Reached from Relay_In_9 when the count equals 2. The target array is rebuilt from the
    /// current TurnOffPath, so an empty TurnOffPath gives an empty target array.
    /// </summary>
    private void Relay_TurnOff_3()
    {
        List<UnityEngine.GameObject> fillList =  new List<UnityEngine.GameObject>();
        {
            fillList.AddRange( TurnOffPath );
        };
        logic_uScriptAct_ToggleGameObject_Target_3 = fillList.ToArray();
        
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
        // The chain goes on to the spawners only when node 3 reports Out true after switching the
        // path objects off.
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Out == true)
        {
            Relay_TurnOn_25();
        }
    }
    
    private void Relay_Toggle_3()
    {
        List<UnityEngine.GameObject> fillList =  new List<UnityEngine.GameObject>();
        {
            fillList.AddRange( TurnOffPath );
        };
        logic_uScriptAct_ToggleGameObject_Target_3 = fillList.ToArray();
        
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Out == true)
        {
            Relay_TurnOn_25();
        }
    }
    
    private void Relay_DamageEvent_6()
    {
    }
    
    private void Relay_DestroyedEvent_6()
    {
        // Turret destruction and battle end share this increment, so one destroyed turret plus one
        // battle end also reaches 2.
        Relay_In_10();
    }
    
    private void Relay_OnOut_7()
    {
    }
    
    private void Relay_OffOut_7()
    {
    }
    
    private void Relay_ToggleOut_7()
    {
    }
    
    private void Relay_TurnOn_7()
    {
        List<UnityEngine.GameObject> fillList =  new List<UnityEngine.GameObject>();
        {
            fillList.Add( owner_Connection_0 );
        };
        logic_uScriptAct_ToggleGameObject_Target_7 = fillList.ToArray();
        
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
    }
    
    /// <summary>
    /// The last step of the chain. It wraps owner_Connection_0 in a one-element array, so a null
    /// owner sends a single null element to the node.
    /// </summary>
    private void Relay_TurnOff_7()
    {
        List<UnityEngine.GameObject> fillList =  new List<UnityEngine.GameObject>();
        {
            fillList.Add( owner_Connection_0 );
        };
        logic_uScriptAct_ToggleGameObject_Target_7 = fillList.ToArray();
        
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
    }
    
    private void Relay_Toggle_7()
    {
        List<UnityEngine.GameObject> fillList =  new List<UnityEngine.GameObject>();
        {
            fillList.Add( owner_Connection_0 );
        };
        logic_uScriptAct_ToggleGameObject_Target_7 = fillList.ToArray();
        
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
    }
    
    private void Relay_BattleStart_8()
    {
    }
    
    private void Relay_BattleUpdate_8()
    {
    }
    
    private void Relay_BattleEnd_8()
    {
        // Example: turret destroyed takes the counter from 0 to 1, then a battle ends and it goes
        // from 1 to 2, which fires the chain.
        Relay_In_10();
    }
    
    /// <summary>
    /// Compares the freshly incremented counter with 2. A count of 1 takes no branch. At 2 the
    /// chain runs. At 3 or more EqualTo is false again, so the chain fires at most once for this
    /// component's life.
    /// </summary>
    private void Relay_In_9()
    {
        logic_uScriptCon_CompareInt_A_9 = local_Shots_System_Int32;
        logic_uScriptCon_CompareInt_uScriptCon_CompareInt_9.In(logic_uScriptCon_CompareInt_A_9, logic_uScriptCon_CompareInt_B_9);
        if (logic_uScriptCon_CompareInt_uScriptCon_CompareInt_9.EqualTo == true)
        {
            Relay_TurnOff_3();
        }
    }
    
    /// <summary>
    /// Builds A as the one-element array holding the counter and adds B's single 1. The result is
    /// written back before the comparison is reached. Example: counter 1 gives A [1], B [1], result
    /// 2, and Relay_In_9 then matches.
    /// </summary>
    private void Relay_In_10()
    {
        {
            List<int> fillList =  new List<int>();
            fillList.Add(local_Shots_System_Int32);
            logic_uScriptAct_AddInt_A_10 = fillList.ToArray();
        }
        logic_uScriptAct_AddInt_uScriptAct_AddInt_10.In(logic_uScriptAct_AddInt_A_10, logic_uScriptAct_AddInt_B_10, out logic_uScriptAct_AddInt_IntResult_10, out logic_uScriptAct_AddInt_FloatResult_10);
        // Stored before Relay_In_9 runs, so the comparison reads the updated value rather than the
        // one before this event.
        local_Shots_System_Int32 = (int)logic_uScriptAct_AddInt_IntResult_10;
        // The comparison runs only when the add node reports Out true; if it does not, the counter
        // still holds the new value but no check is made.
        if (logic_uScriptAct_AddInt_uScriptAct_AddInt_10.Out == true)
        {
            Relay_In_9();
        }
    }
    
    private void Relay_OnOut_25()
    {
    }
    
    private void Relay_OffOut_25()
    {
    }
    
    private void Relay_ToggleOut_25()
    {
    }
    
    /// <summary>
    /// Reached from Relay_TurnOff_3 after the path objects are off. It rebuilds the target array
    /// from the current Spawner field each time, so an empty Spawner sends an empty array.
    /// </summary>
    private void Relay_TurnOn_25()
    {
        List<UnityEngine.GameObject> fillList =  new List<UnityEngine.GameObject>();
        {
            fillList.AddRange( Spawner );
        };
        logic_uScriptAct_ToggleGameObject_Target_25 = fillList.ToArray();
        
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.TurnOn( logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25 );
        // The owner is switched off only when node 25 reports Out true after switching the
        // spawners on.
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.Out == true)
        {
            Relay_TurnOff_7();
        }
    }
    
    private void Relay_TurnOff_25()
    {
        List<UnityEngine.GameObject> fillList =  new List<UnityEngine.GameObject>();
        {
            fillList.AddRange( Spawner );
        };
        logic_uScriptAct_ToggleGameObject_Target_25 = fillList.ToArray();
        
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.TurnOff( logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25 );
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.Out == true)
        {
            Relay_TurnOff_7();
        }
    }
    
    private void Relay_Toggle_25()
    {
        List<UnityEngine.GameObject> fillList =  new List<UnityEngine.GameObject>();
        {
            fillList.AddRange( Spawner );
        };
        logic_uScriptAct_ToggleGameObject_Target_25 = fillList.ToArray();
        
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.Toggle( logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25 );
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.Out == true)
        {
            Relay_TurnOff_7();
        }
    }
}
