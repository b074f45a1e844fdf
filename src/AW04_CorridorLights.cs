/*
 * Plays a timed sequence of five one-shot light effects when something enters a trigger on the
 * parent GameObject. SetParent stores the parent, and Start or OnEnable then attach a
 * uScript_TriggersCustom component and subscribe to its enter and exit events. On entry, the
 * DisableEnable objects are turned off and LightEffect1 fires. Each effect then starts a delay of
 * Delaybetween seconds, and the next effect fires when that delay ends. Update drives the running
 * delays through per-delay flags. After the fourth effect, the DisableEnable objects are turned
 * back on.
 */
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class AW04_CorridorLights : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent; SyncUnityHooks copies it into owner_Connection_21, so SetParent must
    /// run before Start or no trigger events are subscribed.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True while the trigger handlers count as attached; OnDisable clears it so the next OnEnable
    /// re-subscribes.
    /// </summary>
    private bool m_RegisteredForEvents = false;

    /// <summary>
    /// Played in order 1 to 5, each by its own DoOneShot node, with one delay between each pair.
    /// </summary>
    public OneShotMonoBehaviour LightEffect1;
    public OneShotMonoBehaviour LightEffect2;
    public OneShotMonoBehaviour LightEffect3;
    public OneShotMonoBehaviour LightEffect4;
    public OneShotMonoBehaviour LightEffect5;
    /// <summary>
    /// Seconds for every delay; read at the moment each delay starts, so a change made during a
    /// wait does not alter a delay already running.
    /// </summary>
    public float Delaybetween = 2f;
    /// <summary>
    /// Shared by both toggle nodes: node 22 turns these objects off on trigger entry and node 24
    /// turns them on after the fourth effect.
    /// </summary>
    public UnityEngine.GameObject[] DisableEnable = new UnityEngine.GameObject[]{};
    /// <summary>
    /// Each DoOneShot node has a target array, rebuilt before every call, and an Out field.
    /// </summary>
    uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_0 = new uScriptAct_DoOneShot( );
    OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_0 = new OneShotMonoBehaviour[] {};
    bool logic_uScriptAct_DoOneShot_Out_0 = true;
    /// <summary>
    /// Each Delay node carries a DrivenDelay flag that Update reads to decide whether to keep
    /// polling that delay.
    /// </summary>
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_3 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_3 = (float)0;
    bool logic_uScriptAct_Delay_Immediate_3 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_3 = false;
    bool logic_uScriptAct_Delay_AfterDelay_3 = true;
    uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_7 = new uScriptAct_DoOneShot( );
    OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_7 = new OneShotMonoBehaviour[] {};
    bool logic_uScriptAct_DoOneShot_Out_7 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_8 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_8 = (float)0;
    bool logic_uScriptAct_Delay_Immediate_8 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_8 = false;
    bool logic_uScriptAct_Delay_AfterDelay_8 = true;
    uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_11 = new uScriptAct_DoOneShot( );
    OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_11 = new OneShotMonoBehaviour[] {};
    bool logic_uScriptAct_DoOneShot_Out_11 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_12 = (float)0;
    bool logic_uScriptAct_Delay_Immediate_12 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_12 = false;
    bool logic_uScriptAct_Delay_AfterDelay_12 = true;
    uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_15 = new uScriptAct_DoOneShot( );
    OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_15 = new OneShotMonoBehaviour[] {};
    bool logic_uScriptAct_DoOneShot_Out_15 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_16 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_16 = (float)0;
    bool logic_uScriptAct_Delay_Immediate_16 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_16 = false;
    bool logic_uScriptAct_Delay_AfterDelay_16 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_17 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_17 = (float)0;
    bool logic_uScriptAct_Delay_Immediate_17 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_17 = false;
    bool logic_uScriptAct_Delay_AfterDelay_17 = true;
    uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_20 = new uScriptAct_DoOneShot( );
    OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_20 = new OneShotMonoBehaviour[] {};
    bool logic_uScriptAct_DoOneShot_Out_20 = true;
    /// <summary>
    /// Both toggle nodes pass false for DeactivateChildren.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_22 = new UnityEngine.GameObject[]{};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 = (bool)false;
    bool logic_uScriptAct_ToggleGameObject_Out_22 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_24 = new UnityEngine.GameObject[]{};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_24 = (bool)false;
    bool logic_uScriptAct_ToggleGameObject_Out_24 = true;
    /// <summary>
    /// Null until SyncUnityHooks copies the parent in; registration and unregistration both skip
    /// their work while it is null.
    /// </summary>
    UnityEngine.GameObject owner_Connection_21 = null;
    System.Int32 event_UnityEngine_GameObject_TimesToTrigger_2 = (int)0;
    /// <summary>
    /// Copied onto the trigger component's LayerMask during registration.
    /// </summary>
    LayerMask event_UnityEngine_GameObject_LayerMask_2 = (LayerMask)1073741824;
    /// <summary>
    /// Records the GameObject passed by the most recent enter or exit event.
    /// </summary>
    UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_2;
    
    public AW04_CorridorLights()
    {}
    
    /// <summary>
    /// Copies the parent into owner_Connection_21 when no owner is set yet or the handlers are not
    /// marked registered. It then gets or adds one uScript_TriggersCustom on it, sets
    /// TimesToTrigger and LayerMask, and adds the enter and exit handlers.
    /// </summary>
    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
        
        // Ensures that Start still subscribes when OnEnable already set the flag while the owner
        // was still null.
        if (null == this.owner_Connection_21 || !this.m_RegisteredForEvents)
        {
            this.owner_Connection_21 = this.parentGameObject;
            if (null != this.owner_Connection_21)
            {
                // The three lookups all find the component returned or added by the first lookup,
                // so the settings and handlers land on the same component.
                uScript_TriggersCustom trigger_Instance_2 = this.owner_Connection_21.GetComponent<uScript_TriggersCustom>();
                if (null == trigger_Instance_2)
                {
                    trigger_Instance_2 = this.owner_Connection_21.AddComponent<uScript_TriggersCustom>();
                }
                if (null != trigger_Instance_2)
                {
                    trigger_Instance_2.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_2;
                }
                uScript_TriggersCustom trigger_Instance_13 = this.owner_Connection_21.GetComponent<uScript_TriggersCustom>();
                if (null == trigger_Instance_13)
                {
                    trigger_Instance_13 = this.owner_Connection_21.AddComponent<uScript_TriggersCustom>();
                }
                if (null != trigger_Instance_13)
                {
                    trigger_Instance_13.LayerMask = this.event_UnityEngine_GameObject_LayerMask_2;
                }
                uScript_TriggersCustom trigger_Instance_12 = this.owner_Connection_21.GetComponent<uScript_TriggersCustom>();
                if (null == trigger_Instance_12)
                {
                    trigger_Instance_12 = this.owner_Connection_21.AddComponent<uScript_TriggersCustom>();
                }
                if (null != trigger_Instance_12)
                {
                    // Subscribes the same handlers as RegisterForUnityHooks;
                    // UnregisterEventListeners removes them.
                    trigger_Instance_12.OnEnterTrigger += new uScript_TriggersCustom.uScriptEventHandler(Instance_OnEnterTrigger_2);
                    trigger_Instance_12.OnExitTrigger += new uScript_TriggersCustom.uScriptEventHandler(Instance_OnExitTrigger_2);
                }
            }
        }
    }
    
    /// <summary>
    /// Repeats SyncUnityHooks' setup for the case where an owner is already known, as happens when
    /// the object is re-enabled after OnDisable. It does nothing before the owner has been set.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
        // If OnEnable runs before Start on first activation, the owner is still null here, so
        // nothing is subscribed until Start calls SyncUnityHooks.
        if (!this.m_RegisteredForEvents && null != this.owner_Connection_21)
        {
            uScript_TriggersCustom trigger_Instance_2 = this.owner_Connection_21.GetComponent<uScript_TriggersCustom>();
            if (null == trigger_Instance_2)
            {
                trigger_Instance_2 = this.owner_Connection_21.AddComponent<uScript_TriggersCustom>();
            }
            if (null != trigger_Instance_2)
            {
                trigger_Instance_2.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_2;
            }
            uScript_TriggersCustom trigger_Instance_13 = this.owner_Connection_21.GetComponent<uScript_TriggersCustom>();
            if (null == trigger_Instance_13)
            {
                trigger_Instance_13 = this.owner_Connection_21.AddComponent<uScript_TriggersCustom>();
            }
            if (null != trigger_Instance_13)
            {
                trigger_Instance_13.LayerMask = this.event_UnityEngine_GameObject_LayerMask_2;
            }
            uScript_TriggersCustom trigger_Instance_12 = this.owner_Connection_21.GetComponent<uScript_TriggersCustom>();
            if (null == trigger_Instance_12)
            {
                trigger_Instance_12 = this.owner_Connection_21.AddComponent<uScript_TriggersCustom>();
            }
            if (null != trigger_Instance_12)
            {
                trigger_Instance_12.OnEnterTrigger += new uScript_TriggersCustom.uScriptEventHandler(Instance_OnEnterTrigger_2);
                trigger_Instance_12.OnExitTrigger += new uScript_TriggersCustom.uScriptEventHandler(Instance_OnExitTrigger_2);
            }
        }
    }
    
    private void SyncEventListeners()
    {}
    
    /// <summary>
    /// Removes the enter and exit handlers from the owner's trigger component, if it has one.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != this.owner_Connection_21)
        {
            uScript_TriggersCustom trigger_Instance_12 = this.owner_Connection_21.GetComponent<uScript_TriggersCustom>();
            if (null != trigger_Instance_12)
            {
                // A new delegate built from the same target and method compares equal to the one
                // added, so -= removes the earlier subscription.
                trigger_Instance_12.OnEnterTrigger -= new uScript_TriggersCustom.uScriptEventHandler(Instance_OnEnterTrigger_2);
                trigger_Instance_12.OnExitTrigger -= new uScript_TriggersCustom.uScriptEventHandler(Instance_OnExitTrigger_2);
            }
        }
    }
    
    /// <summary>
    /// Passes the same parent to every node so that they all share it.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g)
    {
         this.parentGameObject = g;
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_0.SetParent(g);
logic_uScriptAct_Delay_uScriptAct_Delay_3.SetParent(g);
logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_7.SetParent(g);
logic_uScriptAct_Delay_uScriptAct_Delay_8.SetParent(g);
logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_11.SetParent(g);
logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_15.SetParent(g);
logic_uScriptAct_Delay_uScriptAct_Delay_16.SetParent(g);
logic_uScriptAct_Delay_uScriptAct_Delay_17.SetParent(g);
logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_20.SetParent(g);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.SetParent(g);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24.SetParent(g);
}
    
    /// <summary>
    /// Connects the output events of both toggle nodes to their relays; OnDestroy removes the same
    /// six handlers.
    /// </summary>
    public void Awake()
    {
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OnOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_22);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OffOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_22);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.ToggleOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_22);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24.OnOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_24);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24.OffOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_24);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24.ToggleOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_24);
    }
    
    /// <summary>
    /// Sets the flag after syncing, so a later OnEnable without an OnDisable in between does not
    /// subscribe a second time.
    /// </summary>
    public void Start()
    {
        this.SyncUnityHooks();
        this.m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Sets the flag even when RegisterForUnityHooks subscribed nothing because the owner was null.
    /// </summary>
    public void OnEnable()
    {
        this.RegisterForUnityHooks();
        this.m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Clearing the flag lets the next OnEnable subscribe again to the component that is still
    /// attached.
    /// </summary>
    public void OnDisable()
    {
        this.UnregisterEventListeners();
        this.m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Polls each delay whose flag is set. When delay 3 ends here, its chain starts delay 8 and
    /// sets flag 8, which is checked later in this same call, so delay 8 is polled in the same
    /// frame it starts.
    /// </summary>
    public void Update()
    {
        this.SyncEventListeners();
        
        // The flags are checked in the fixed order 3, 8, 12, 16, 17, matching the chain order.
        if (logic_uScriptAct_Delay_DrivenDelay_3)
        {
            Relay_DrivenDelay_3();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_8)
        {
            Relay_DrivenDelay_8();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_12)
        {
            Relay_DrivenDelay_12();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_16)
        {
            Relay_DrivenDelay_16();
        }
        if (logic_uScriptAct_Delay_DrivenDelay_17)
        {
            Relay_DrivenDelay_17();
        }
    }
    
    public void OnDestroy()
    {
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OnOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_22);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OffOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_22);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.ToggleOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_22);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24.OnOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_24);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24.OffOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_24);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24.ToggleOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_24);
    }
    
    /// <summary>
    /// Stores the GameObject from the event, then runs the entry chain.
    /// </summary>
    void Instance_OnEnterTrigger_2(object o, uScript_TriggersCustom.TriggerEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
        Relay_OnEnterTrigger_2();
    }
    
    void Instance_OnExitTrigger_2(object o, uScript_TriggersCustom.TriggerEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
        Relay_OnExitTrigger_2();
    }
    
    /// <summary>
    /// All six toggle output handlers only forward to relays with empty bodies.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_22(object o, System.EventArgs e)
    {
        Relay_OnOut_22();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_22(object o, System.EventArgs e)
    {
        Relay_OffOut_22();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_22(object o, System.EventArgs e)
    {
        Relay_ToggleOut_22();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_24(object o, System.EventArgs e)
    {
        Relay_OnOut_24();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_24(object o, System.EventArgs e)
    {
        Relay_OffOut_24();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_24(object o, System.EventArgs e)
    {
        Relay_ToggleOut_24();
    }
    
    /// <summary>
    /// Builds a one-element target array around LightEffect1 and plays it. Delay 3 starts only if
    /// the node reports Out.
    /// </summary>
    void Relay_DoOneShot_0()
    {
        List<OneShotMonoBehaviour> oneShots = new List<OneShotMonoBehaviour>();
        oneShots.Add(this.LightEffect1);
        logic_uScriptAct_DoOneShot_Targets_0 = oneShots.ToArray();
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_0.DoOneShot( logic_uScriptAct_DoOneShot_Targets_0 );
        bool oneShotOut = logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_0.Out;
        if (oneShotOut)
        {
            Relay_In_3();
        }
    }
    
    /// <summary>
    /// Turns off the DisableEnable objects before the first effect plays. A second entry while the
    /// chain is running starts again from this point and restarts delay 3.
    /// </summary>
    void Relay_OnEnterTrigger_2()
    {
        Relay_TurnOff_22();
        Relay_DoOneShot_0();
    }
    
    /// <summary>
    /// Exiting the trigger triggers no action.
    /// </summary>
    void Relay_OnExitTrigger_2()
    {}
    
    /// <summary>
    /// Starts delay 3 with the current Delaybetween and raises its flag so that Update polls it. If
    /// the node already reports AfterDelay right after In, LightEffect2 plays within this call.
    /// </summary>
    void Relay_In_3()
    {
        logic_uScriptAct_Delay_Duration_3 = this.Delaybetween;
        logic_uScriptAct_Delay_uScriptAct_Delay_3.In(logic_uScriptAct_Delay_Duration_3);
        logic_uScriptAct_Delay_DrivenDelay_3 = true;
        bool afterDelay = logic_uScriptAct_Delay_uScriptAct_Delay_3.AfterDelay;
        if (afterDelay)
        {
            Relay_DoOneShot_7();
        }
    }
    
    /// <summary>
    /// Called from Update while flag 3 is set. DrivenDelay's result becomes the new flag, so
    /// polling stops as soon as it returns false. LightEffect2 plays only on a call where it
    /// returns true and AfterDelay is set.
    /// </summary>
    void Relay_DrivenDelay_3()
    {
        logic_uScriptAct_Delay_Duration_3 = this.Delaybetween;
        // The Duration field assigned just above is not passed to the node; the running delay
        // keeps the value given to In.
        logic_uScriptAct_Delay_DrivenDelay_3 = logic_uScriptAct_Delay_uScriptAct_Delay_3.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_3 && logic_uScriptAct_Delay_uScriptAct_Delay_3.AfterDelay)
        {
            Relay_DoOneShot_7();
        }
    }
    
    /// <summary>
    /// Same pattern as Relay_DoOneShot_0 for LightEffect2, followed by delay 8.
    /// </summary>
    void Relay_DoOneShot_7()
    {
        List<OneShotMonoBehaviour> oneShots = new List<OneShotMonoBehaviour>();
        oneShots.Add(this.LightEffect2);
        logic_uScriptAct_DoOneShot_Targets_7 = oneShots.ToArray();
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_7.DoOneShot( logic_uScriptAct_DoOneShot_Targets_7 );
        bool oneShotOut = logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_7.Out;
        if (oneShotOut)
        {
            Relay_In_8();
        }
    }
    
    /// <summary>
    /// Same as Relay_In_3 for delay 8, which leads to LightEffect3.
    /// </summary>
    void Relay_In_8()
    {
        logic_uScriptAct_Delay_Duration_8 = this.Delaybetween;
        logic_uScriptAct_Delay_uScriptAct_Delay_8.In(logic_uScriptAct_Delay_Duration_8);
        logic_uScriptAct_Delay_DrivenDelay_8 = true;
        bool afterDelay = logic_uScriptAct_Delay_uScriptAct_Delay_8.AfterDelay;
        if (afterDelay)
        {
            Relay_DoOneShot_11();
        }
    }
    
    /// <summary>
    /// Same polling rule as Relay_DrivenDelay_3; on completion it plays LightEffect3.
    /// </summary>
    void Relay_DrivenDelay_8()
    {
        logic_uScriptAct_Delay_Duration_8 = this.Delaybetween;
        logic_uScriptAct_Delay_DrivenDelay_8 = logic_uScriptAct_Delay_uScriptAct_Delay_8.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_8 && logic_uScriptAct_Delay_uScriptAct_Delay_8.AfterDelay)
        {
            Relay_DoOneShot_11();
        }
    }
    
    /// <summary>
    /// Plays LightEffect3, then starts delay 12.
    /// </summary>
    void Relay_DoOneShot_11()
    {
        List<OneShotMonoBehaviour> oneShots = new List<OneShotMonoBehaviour>();
        oneShots.Add(this.LightEffect3);
        logic_uScriptAct_DoOneShot_Targets_11 = oneShots.ToArray();
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_11.DoOneShot( logic_uScriptAct_DoOneShot_Targets_11 );
        bool oneShotOut = logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_11.Out;
        if (oneShotOut)
        {
            Relay_In_12();
        }
    }
    
    /// <summary>
    /// Starts delay 12, which leads to LightEffect4.
    /// </summary>
    void Relay_In_12()
    {
        logic_uScriptAct_Delay_Duration_12 = this.Delaybetween;
        logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
        logic_uScriptAct_Delay_DrivenDelay_12 = true;
        bool afterDelay = logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay;
        if (afterDelay)
        {
            Relay_DoOneShot_15();
        }
    }
    
    /// <summary>
    /// Polls delay 12; on completion it plays LightEffect4.
    /// </summary>
    void Relay_DrivenDelay_12()
    {
        logic_uScriptAct_Delay_Duration_12 = this.Delaybetween;
        logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_12 && logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay)
        {
            Relay_DoOneShot_15();
        }
    }
    
    /// <summary>
    /// Plays LightEffect4; on Out, starts delay 16 and turns the DisableEnable objects back on.
    /// With Delaybetween = 2 and each delay waiting its duration, the effects play at about 0, 2,
    /// 4, 6 and 8 s after entry, and the objects turn back on at about 6 s.
    /// </summary>
    void Relay_DoOneShot_15()
    {
        List<OneShotMonoBehaviour> oneShots = new List<OneShotMonoBehaviour>();
        oneShots.Add(this.LightEffect4);
        logic_uScriptAct_DoOneShot_Targets_15 = oneShots.ToArray();
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_15.DoOneShot( logic_uScriptAct_DoOneShot_Targets_15 );
        bool oneShotOut = logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_15.Out;
        if (oneShotOut)
        {
            // Delay 16 starts before the objects are turned on, so if it completes at once,
            // LightEffect5 plays before TurnOn_24 runs.
            Relay_In_16();
            Relay_TurnOn_24();
        }
    }
    
    /// <summary>
    /// Starts delay 16, which leads to LightEffect5.
    /// </summary>
    void Relay_In_16()
    {
        logic_uScriptAct_Delay_Duration_16 = this.Delaybetween;
        logic_uScriptAct_Delay_uScriptAct_Delay_16.In(logic_uScriptAct_Delay_Duration_16);
        logic_uScriptAct_Delay_DrivenDelay_16 = true;
        bool afterDelay = logic_uScriptAct_Delay_uScriptAct_Delay_16.AfterDelay;
        if (afterDelay)
        {
            Relay_DoOneShot_20();
        }
    }
    
    /// <summary>
    /// Polls delay 16; on completion it plays LightEffect5.
    /// </summary>
    void Relay_DrivenDelay_16()
    {
        logic_uScriptAct_Delay_Duration_16 = this.Delaybetween;
        logic_uScriptAct_Delay_DrivenDelay_16 = logic_uScriptAct_Delay_uScriptAct_Delay_16.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_16 && logic_uScriptAct_Delay_uScriptAct_Delay_16.AfterDelay)
        {
            Relay_DoOneShot_20();
        }
    }
    
    /// <summary>
    /// Starts delay 17 and raises its flag. No AfterDelay check follows.
    /// </summary>
    void Relay_In_17()
    {
        logic_uScriptAct_Delay_Duration_17 = this.Delaybetween;
        logic_uScriptAct_Delay_uScriptAct_Delay_17.In(logic_uScriptAct_Delay_Duration_17);
        logic_uScriptAct_Delay_DrivenDelay_17 = true;
    }
    
    /// <summary>
    /// Update keeps calling this until DrivenDelay returns false. No action follows the end of
    /// delay 17.
    /// </summary>
    void Relay_DrivenDelay_17()
    {
        logic_uScriptAct_Delay_Duration_17 = this.Delaybetween;
        logic_uScriptAct_Delay_DrivenDelay_17 = logic_uScriptAct_Delay_uScriptAct_Delay_17.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_17)
        {}
    }
    
    /// <summary>
    /// Plays LightEffect5; on Out, starts delay 17.
    /// </summary>
    void Relay_DoOneShot_20()
    {
        List<OneShotMonoBehaviour> oneShots = new List<OneShotMonoBehaviour>();
        oneShots.Add(this.LightEffect5);
        logic_uScriptAct_DoOneShot_Targets_20 = oneShots.ToArray();
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_20.DoOneShot( logic_uScriptAct_DoOneShot_Targets_20 );
        bool oneShotOut = logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_20.Out;
        if (oneShotOut)
        {
            Relay_In_17();
        }
    }
    
    /// <summary>
    /// The output relays for node 22 have empty bodies.
    /// </summary>
    void Relay_OnOut_22()
    {}
    
    void Relay_OffOut_22()
    {}
    
    void Relay_ToggleOut_22()
    {}
    
    /// <summary>
    /// Copies DisableEnable into node 22's target array, then turns those objects on. An empty
    /// DisableEnable produces an empty target array.
    /// </summary>
    void Relay_TurnOn_22()
    {
        List<UnityEngine.GameObject> gameObjects = new List<UnityEngine.GameObject>();
        var fieldValue = this.DisableEnable;
        gameObjects.AddRange(fieldValue);
        logic_uScriptAct_ToggleGameObject_Target_22 = gameObjects.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.TurnOn( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
    }
    
    /// <summary>
    /// Called first on trigger entry; copies DisableEnable and turns those objects off.
    /// </summary>
    void Relay_TurnOff_22()
    {
        List<UnityEngine.GameObject> gameObjects = new List<UnityEngine.GameObject>();
        var fieldValue = this.DisableEnable;
        gameObjects.AddRange(fieldValue);
        logic_uScriptAct_ToggleGameObject_Target_22 = gameObjects.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.TurnOff( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
    }
    
    /// <summary>
    /// Same copy as the other node-22 relays, followed by a Toggle call.
    /// </summary>
    void Relay_Toggle_22()
    {
        List<UnityEngine.GameObject> gameObjects = new List<UnityEngine.GameObject>();
        var fieldValue = this.DisableEnable;
        gameObjects.AddRange(fieldValue);
        logic_uScriptAct_ToggleGameObject_Target_22 = gameObjects.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.Toggle( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
    }
    
    void Relay_OnOut_24()
    {}
    
    void Relay_OffOut_24()
    {}
    
    void Relay_ToggleOut_24()
    {}
    
    /// <summary>
    /// Called after LightEffect4; copies DisableEnable into node 24's own target array and turns
    /// those objects on.
    /// </summary>
    void Relay_TurnOn_24()
    {
        List<UnityEngine.GameObject> gameObjects = new List<UnityEngine.GameObject>();
        var fieldValue = this.DisableEnable;
        gameObjects.AddRange(fieldValue);
        logic_uScriptAct_ToggleGameObject_Target_24 = gameObjects.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24.TurnOn( logic_uScriptAct_ToggleGameObject_Target_24, logic_uScriptAct_ToggleGameObject_DeactivateChildren_24 );
    }
    
    /// <summary>
    /// Same copy into node 24's array, followed by TurnOff.
    /// </summary>
    void Relay_TurnOff_24()
    {
        List<UnityEngine.GameObject> gameObjects = new List<UnityEngine.GameObject>();
        var fieldValue = this.DisableEnable;
        gameObjects.AddRange(fieldValue);
        logic_uScriptAct_ToggleGameObject_Target_24 = gameObjects.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24.TurnOff( logic_uScriptAct_ToggleGameObject_Target_24, logic_uScriptAct_ToggleGameObject_DeactivateChildren_24 );
    }
    
    /// <summary>
    /// Same copy into node 24's array, followed by Toggle.
    /// </summary>
    void Relay_Toggle_24()
    {
        List<UnityEngine.GameObject> gameObjects = new List<UnityEngine.GameObject>();
        var fieldValue = this.DisableEnable;
        gameObjects.AddRange(fieldValue);
        logic_uScriptAct_ToggleGameObject_Target_24 = gameObjects.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_24.Toggle( logic_uScriptAct_ToggleGameObject_Target_24, logic_uScriptAct_ToggleGameObject_DeactivateChildren_24 );
    }
}
