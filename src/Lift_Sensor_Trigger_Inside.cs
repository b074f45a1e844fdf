/*
 * Graph logic that runs each time an object enters TriggerArea: it picks one of two stations and
 * sends a MESSAGE_TOGGLE custom event, carrying that station, to the object that owns the graph.
 * OnEnable subscribes to the uScript_Global and uScript_TriggersCustom components on TriggerArea,
 * adding them if they are missing. Start repeats that sync and points both owner connections at
 * the parent given to SetParent, and OnDisable removes the subscriptions. An enter event runs a
 * fixed chain: the distance from the owner to Station1, then to Station2, then a float comparison
 * that chooses which station is sent as the event value. The area's uScriptStart event switches
 * its MeshRenderer off, and Lift_Sensor_Trigger_Inside_Component hosts one instance and forwards
 * Unity's lifecycle calls to it.
 */
using System;
using System.Diagnostics;
using UnityEngine;


[FriendlyName("Lift Trigger Inside", "")]
[NodePath("Graphs")]
[Serializable]
public class Lift_Sensor_Trigger_Inside : uScriptLogic
{
    /// <summary>
    /// Set by SetParent. SyncUnityHooks copies it into both owner connections, so SetParent has to
    /// run before Start.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until the first OnEnable or Start finishes, and false again after OnDisable. While it
    /// is false, the hook methods redo every subscription and owner assignment even if the watched
    /// objects have not changed.
    /// </summary>
    private bool m_RegisteredForEvents;
    /// <summary>
    /// Station1, Station2 and TriggerArea are set through the hosting component's properties. Each
    /// _previous field keeps the value seen at the last sync, so a replaced reference can be
    /// noticed.
    /// </summary>
    public GameObject Station1;
    private GameObject Station1_previous;
    public GameObject Station2;
    private GameObject Station2_previous;
    public GameObject TriggerArea;
    /// <summary>
    /// When this differs from TriggerArea, the area was replaced, and the handlers are moved from
    /// the old object to the new one.
    /// </summary>
    private GameObject TriggerArea_previous;
    /// <summary>
    /// Both owner connections end up holding parentGameObject. Connection 15 is the target of the
    /// custom events, and connection 17 is point A for both distance measurements.
    /// </summary>
    private GameObject owner_Connection_15;
    private GameObject owner_Connection_17;
    /// <summary>
    /// Both custom events use this event name; the two branches differ only in the event value.
    /// </summary>
    private string local_LiftTargetEvent_System_String = "MESSAGE_TOGGLE";
    private uScriptAct_GetDistance logic_uScriptAct_GetDistance_uScriptAct_GetDistance_0 = new uScriptAct_GetDistance();
    private GameObject logic_uScriptAct_GetDistance_A_0;
    private GameObject logic_uScriptAct_GetDistance_B_0;
    private float logic_uScriptAct_GetDistance_Distance_0;
    /// <summary>
    /// Copies of the two measured distances: local_4 holds owner-to-Station1 and local_5 holds
    /// owner-to-Station2. Both are read later by the comparison.
    /// </summary>
    private float local_4_System_Single;
    private bool logic_uScriptAct_GetDistance_Out_0 = true;
    private uScriptAct_GetDistance logic_uScriptAct_GetDistance_uScriptAct_GetDistance_1 = new uScriptAct_GetDistance();
    private GameObject logic_uScriptAct_GetDistance_A_1;
    private GameObject logic_uScriptAct_GetDistance_B_1;
    private float logic_uScriptAct_GetDistance_Distance_1;
    private float local_5_System_Single;
    private bool logic_uScriptAct_GetDistance_Out_1 = true;
    private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_6 = new uScriptCon_CompareFloat();
    private float logic_uScriptCon_CompareFloat_A_6;
    private float logic_uScriptCon_CompareFloat_B_6;
    private bool logic_uScriptCon_CompareFloat_GreaterThan_6 = true;
    private bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_6 = true;
    private bool logic_uScriptCon_CompareFloat_EqualTo_6 = true;
    private bool logic_uScriptCon_CompareFloat_NotEqualTo_6 = true;
    private bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_6 = true;
    private bool logic_uScriptCon_CompareFloat_LessThan_6 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_12 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Target_12;
    private bool logic_uScriptAct_SetBool_Out_12 = true;
    private bool logic_uScriptAct_SetBool_SetTrue_12 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_12 = true;
    private uScriptAct_SendCustomEventGameObjectToTarget logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_14 = new uScriptAct_SendCustomEventGameObjectToTarget();
    private GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_14 = default(GameObject);
    private GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_14 = default(GameObject);
    private GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_14 = default(GameObject);
    private string logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_14 = string.Empty;
    private bool logic_uScriptAct_SendCustomEventGameObjectToTarget_Out_14 = true;
    private uScriptAct_SendCustomEventGameObjectToTarget logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_16 = new uScriptAct_SendCustomEventGameObjectToTarget();
    private GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_16 = default(GameObject);
    private GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_16 = default(GameObject);
    private GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_16 = default(GameObject);
    private string logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_16 = string.Empty;
    private bool logic_uScriptAct_SendCustomEventGameObjectToTarget_Out_16 = true;
    /// <summary>
    /// Copied onto the area's uScript_TriggersCustom every time the handlers are attached; the mask
    /// value goes across unchanged.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_13 = 0;
    private LayerMask event_UnityEngine_GameObject_LayerMask_13 = (LayerMask)1073807360;
    /// <summary>
    /// Receives the object reported by the latest enter or exit event.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_13 = default(GameObject);
    /// <summary>
    /// The wanted MeshRenderer.enabled state for TriggerArea. The SetBool relays write it, and the
    /// Set_Refresh method pushes it to the renderer.
    /// </summary>
    private bool property_enabled_Detox_ScriptEditor_Parameter_enabled_10 = false;

    public Lift_Sensor_Trigger_Inside()
    {
    }

    /// <summary>
    /// Reads the renderer's current state, and returns false when TriggerArea has no MeshRenderer.
    /// </summary>
    private bool property_enabled_Detox_ScriptEditor_Parameter_enabled_10_Get_Refresh()
    {
        MeshRenderer local_0_UnityEngine_MeshRenderer = this.TriggerArea.GetComponent<MeshRenderer>();
        if(null != local_0_UnityEngine_MeshRenderer)
        {
                return local_0_UnityEngine_MeshRenderer.enabled;
        }
        
        return false;
    }

    /// <summary>
    /// Applies the stored flag to TriggerArea's MeshRenderer. An area with no renderer is left as
    /// it is and only the flag changes.
    /// </summary>
    private void property_enabled_Detox_ScriptEditor_Parameter_enabled_10_Set_Refresh()
    {
        MeshRenderer local_1_UnityEngine_MeshRenderer = null;
        local_1_UnityEngine_MeshRenderer = this.TriggerArea.GetComponent<MeshRenderer>();
        if(null != local_1_UnityEngine_MeshRenderer)
        {
                local_1_UnityEngine_MeshRenderer.enabled = this.property_enabled_Detox_ScriptEditor_Parameter_enabled_10;
        }
    }

    /// <summary>
    /// Called from Start, after RegisterForUnityHooks has already run from OnEnable. Usually the
    /// area is unchanged by then and the flag is already set, so the main effect is filling the
    /// owner connections. It only re-subscribes in full if TriggerArea was reassigned in between.
    /// </summary>
    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
        // Only keeps the _previous copy in step with the station; nothing else happens on a
        // station change.
        if(this.Station1_previous != this.Station1 || !this.m_RegisteredForEvents)
        {
                this.Station1_previous = this.Station1;
        }
        
        if(this.Station2_previous != this.Station2 || !this.m_RegisteredForEvents)
        {
                this.Station2_previous = this.Station2;
        }
        
        // The old area's components lose both handler pairs before the new area gets them, so
        // replacing the area does not leave the graph listening to two objects. When the flag is
        // false the same removal still runs before adding, which keeps a repeated registration
        // from adding a second copy. On the first call the previous area is null, so removal is
        // skipped.
        if(this.TriggerArea_previous != this.TriggerArea || !this.m_RegisteredForEvents)
        {
            if(null != this.TriggerArea_previous)
            {
                    uScript_Global local_1_uScript_Global = this.TriggerArea_previous.GetComponent<uScript_Global>();
                if(null != local_1_uScript_Global)
            {
                    local_1_uScript_Global.uScriptStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_11);
                    local_1_uScript_Global.uScriptLateStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_11);
            }
            
                    uScript_TriggersCustom local_2_uScript_TriggersCustom = this.TriggerArea_previous.GetComponent<uScript_TriggersCustom>();
                if(null != local_2_uScript_TriggersCustom)
            {
                    local_2_uScript_TriggersCustom.OnEnterTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnEnterTrigger_13);
                    local_2_uScript_TriggersCustom.OnExitTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnExitTrigger_13);
            }
            
            }
            
            // Recorded before the null check, so a cleared TriggerArea also counts as handled at
            // the next sync.
            this.TriggerArea_previous = this.TriggerArea;
            if(null != this.TriggerArea)
            {
                    uScript_Global local_3_uScript_Global = this.TriggerArea.GetComponent<uScript_Global>();
                // Missing components are added when needed so the subscriptions below always have
                // a target. The later GetComponent calls then find the component added here.
                if(null == local_3_uScript_Global)
            {
                    local_3_uScript_Global = this.TriggerArea.AddComponent<uScript_Global>();
            }
            
                if(null != local_3_uScript_Global)
            {
                    local_3_uScript_Global.uScriptStart += new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_11);
                    local_3_uScript_Global.uScriptLateStart += new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_11);
            }
            
                    uScript_TriggersCustom local_4_uScript_TriggersCustom = this.TriggerArea.GetComponent<uScript_TriggersCustom>();
                if(null == local_4_uScript_TriggersCustom)
            {
                    local_4_uScript_TriggersCustom = this.TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
                if(null != local_4_uScript_TriggersCustom)
            {
                    // TimesToTrigger and LayerMask are copied from this graph's fields each time
                    // the area is attached, overwriting whatever the component held.
                    local_4_uScript_TriggersCustom.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_13;
            }
            
                    uScript_TriggersCustom local_5_uScript_TriggersCustom = this.TriggerArea.GetComponent<uScript_TriggersCustom>();
                if(null == local_5_uScript_TriggersCustom)
            {
                    local_5_uScript_TriggersCustom = this.TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
                if(null != local_5_uScript_TriggersCustom)
            {
                    local_5_uScript_TriggersCustom.LayerMask = this.event_UnityEngine_GameObject_LayerMask_13;
            }
            
                    uScript_TriggersCustom local_6_uScript_TriggersCustom = this.TriggerArea.GetComponent<uScript_TriggersCustom>();
                if(null == local_6_uScript_TriggersCustom)
            {
                    local_6_uScript_TriggersCustom = this.TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
                if(null != local_6_uScript_TriggersCustom)
            {
                    local_6_uScript_TriggersCustom.OnEnterTrigger += new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnEnterTrigger_13);
                    local_6_uScript_TriggersCustom.OnExitTrigger += new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnExitTrigger_13);
            }
            
            }
            
        }
        
        // Unlike RegisterForUnityHooks, this fills the owner connections. Because of the null
        // test, a connection that already holds an object is only reassigned while the flag is
        // false.
        if(null == this.owner_Connection_15 || !this.m_RegisteredForEvents)
        {
                this.owner_Connection_15 = this.parentGameObject;
        }
        
        if(null == this.owner_Connection_17 || !this.m_RegisteredForEvents)
        {
                this.owner_Connection_17 = this.parentGameObject;
        }
    }

    /// <summary>
    /// The same subscription steps as SyncUnityHooks, without the owner-connection step. OnEnable
    /// calls it while the flag is false, both on first enable and after every OnDisable, so it
    /// always re-attaches then.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
        if(this.Station1_previous != this.Station1 || !this.m_RegisteredForEvents)
        {
                this.Station1_previous = this.Station1;
        }
        
        if(this.Station2_previous != this.Station2 || !this.m_RegisteredForEvents)
        {
                this.Station2_previous = this.Station2;
        }
        
        if(this.TriggerArea_previous != this.TriggerArea || !this.m_RegisteredForEvents)
        {
            if(null != this.TriggerArea_previous)
            {
                    uScript_Global local_1_uScript_Global = this.TriggerArea_previous.GetComponent<uScript_Global>();
                if(null != local_1_uScript_Global)
            {
                    local_1_uScript_Global.uScriptStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_11);
                    local_1_uScript_Global.uScriptLateStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_11);
            }
            
                    uScript_TriggersCustom local_2_uScript_TriggersCustom = this.TriggerArea_previous.GetComponent<uScript_TriggersCustom>();
                if(null != local_2_uScript_TriggersCustom)
            {
                    local_2_uScript_TriggersCustom.OnEnterTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnEnterTrigger_13);
                    local_2_uScript_TriggersCustom.OnExitTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnExitTrigger_13);
            }
            
            }
            
            this.TriggerArea_previous = this.TriggerArea;
            if(null != this.TriggerArea)
            {
                    uScript_Global local_3_uScript_Global = this.TriggerArea.GetComponent<uScript_Global>();
                if(null == local_3_uScript_Global)
            {
                    local_3_uScript_Global = this.TriggerArea.AddComponent<uScript_Global>();
            }
            
                if(null != local_3_uScript_Global)
            {
                    local_3_uScript_Global.uScriptStart += new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_11);
                    local_3_uScript_Global.uScriptLateStart += new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_11);
            }
            
                    uScript_TriggersCustom local_4_uScript_TriggersCustom = this.TriggerArea.GetComponent<uScript_TriggersCustom>();
                if(null == local_4_uScript_TriggersCustom)
            {
                    local_4_uScript_TriggersCustom = this.TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
                if(null != local_4_uScript_TriggersCustom)
            {
                    local_4_uScript_TriggersCustom.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_13;
            }
            
                    uScript_TriggersCustom local_5_uScript_TriggersCustom = this.TriggerArea.GetComponent<uScript_TriggersCustom>();
                if(null == local_5_uScript_TriggersCustom)
            {
                    local_5_uScript_TriggersCustom = this.TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
                if(null != local_5_uScript_TriggersCustom)
            {
                    local_5_uScript_TriggersCustom.LayerMask = this.event_UnityEngine_GameObject_LayerMask_13;
            }
            
                    uScript_TriggersCustom local_6_uScript_TriggersCustom = this.TriggerArea.GetComponent<uScript_TriggersCustom>();
                if(null == local_6_uScript_TriggersCustom)
            {
                    local_6_uScript_TriggersCustom = this.TriggerArea.AddComponent<uScript_TriggersCustom>();
            }
            
                if(null != local_6_uScript_TriggersCustom)
            {
                    local_6_uScript_TriggersCustom.OnEnterTrigger += new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnEnterTrigger_13);
                    local_6_uScript_TriggersCustom.OnExitTrigger += new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnExitTrigger_13);
            }
            
            }
            
        }
    }

    /// <summary>
    /// Has no body. The hook methods call it first, and Update calls it every frame.
    /// </summary>
    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Detaches from the object TriggerArea holds now. The uScript_Global and
    /// uScript_TriggersCustom components that were added stay on that object.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if(null != this.TriggerArea)
        {
            uScript_Global local_1_uScript_Global = this.TriggerArea.GetComponent<uScript_Global>();
            if(null != local_1_uScript_Global)
            {
                local_1_uScript_Global.uScriptStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_11);
                local_1_uScript_Global.uScriptLateStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_11);
            }
            
            uScript_TriggersCustom local_2_uScript_TriggersCustom = this.TriggerArea.GetComponent<uScript_TriggersCustom>();
            if(null != local_2_uScript_TriggersCustom)
            {
                local_2_uScript_TriggersCustom.OnEnterTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnEnterTrigger_13);
                local_2_uScript_TriggersCustom.OnExitTrigger -= new uScript_TriggersCustom.uScriptEventHandler(this.Instance_OnExitTrigger_13);
            }
        }
    }

    /// <summary>
    /// Stores the parent for the owner connections and gives every node instance the same parent.
    /// The hosting component calls this in Awake, which comes before OnEnable and Start.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        this.parentGameObject = g;
        this.logic_uScriptAct_GetDistance_uScriptAct_GetDistance_0.SetParent(g);
        this.logic_uScriptAct_GetDistance_uScriptAct_GetDistance_1.SetParent(g);
        this.logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_6.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_12.SetParent(g);
        this.logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_14.SetParent(g);
        this.logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_16.SetParent(g);
    }

    public void Awake()
    {
    }

    /// <summary>
    /// The flag is set only after the sync, so a sync that runs while the flag is still false does
    /// the full re-registration.
    /// </summary>
    public void Start()
    {
        this.SyncUnityHooks();
        this.m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        this.RegisterForUnityHooks();
        this.m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Clearing the flag makes the next OnEnable rebuild every subscription, even though
    /// TriggerArea_previous still equals TriggerArea.
    /// </summary>
    public void OnDisable()
    {
        this.UnregisterEventListeners();
        this.m_RegisteredForEvents = false;
    }

    public void Update()
    {
        this.SyncEventListeners();
    }

    public void OnDestroy()
    {
    }

    /// <summary>
    /// Event adapters: each drops the sender and arguments and calls the matching relay, so the
    /// relays run without event arguments. The trigger adapters first store the reported
    /// GameObject.
    /// </summary>
    private void Instance_uScriptStart_11(object o, EventArgs e)
    {
        this.Relay_uScriptStart_11();
    }

    private void Instance_uScriptLateStart_11(object o, EventArgs e)
    {
        this.Relay_uScriptLateStart_11();
    }

    private void Instance_OnEnterTrigger_13(object o, uScript_TriggersCustom.TriggerEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
        this.Relay_OnEnterTrigger_13();
    }

    private void Instance_OnExitTrigger_13(object o, uScript_TriggersCustom.TriggerEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
        this.Relay_OnExitTrigger_13();
    }

    /// <summary>
    /// First link of the enter chain. It measures from owner_Connection_17 to Station1, stores the
    /// result in local_4, and goes on to Relay_In_1 only when the node's Out flag is set.
    /// </summary>
    private void Relay_In_0()
    {
        this.logic_uScriptAct_GetDistance_A_0 = this.owner_Connection_17;
        if(this.Station1_previous != this.Station1 || !this.m_RegisteredForEvents)
        {
                this.Station1_previous = this.Station1;
        }
        
        this.logic_uScriptAct_GetDistance_B_0 = this.Station1;
        this.logic_uScriptAct_GetDistance_uScriptAct_GetDistance_0.In(this.logic_uScriptAct_GetDistance_A_0, this.logic_uScriptAct_GetDistance_B_0, out this.logic_uScriptAct_GetDistance_Distance_0);
        this.local_4_System_Single = this.logic_uScriptAct_GetDistance_Distance_0;
        bool distanceOut = this.logic_uScriptAct_GetDistance_uScriptAct_GetDistance_0.Out;
        if(distanceOut)
        {
                this.Relay_In_1();
        }
    }

    /// <summary>
    /// Second link: the same measurement against Station2, stored in local_5, followed by the
    /// comparison when Out is set.
    /// </summary>
    private void Relay_In_1()
    {
        this.logic_uScriptAct_GetDistance_A_1 = this.owner_Connection_17;
        if(this.Station2_previous != this.Station2 || !this.m_RegisteredForEvents)
        {
                this.Station2_previous = this.Station2;
        }
        
        this.logic_uScriptAct_GetDistance_B_1 = this.Station2;
        this.logic_uScriptAct_GetDistance_uScriptAct_GetDistance_1.In(this.logic_uScriptAct_GetDistance_A_1, this.logic_uScriptAct_GetDistance_B_1, out this.logic_uScriptAct_GetDistance_Distance_1);
        this.local_5_System_Single = this.logic_uScriptAct_GetDistance_Distance_1;
        bool distanceOut = this.logic_uScriptAct_GetDistance_uScriptAct_GetDistance_1.Out;
        if(distanceOut)
        {
                this.Relay_In_6();
        }
    }

    /// <summary>
    /// A is the distance to Station2 and B is the distance to Station1, and the two flags are
    /// tested one after the other. If the node sets GreaterThan for A &gt; B: with Station1 at 3
    /// units and Station2 at 10, 10 &gt; 3 sends Station2, the farther one. With 4 and 4,
    /// LessThanOrEqualTo sends Station1.
    /// </summary>
    private void Relay_In_6()
    {
        this.logic_uScriptCon_CompareFloat_A_6 = this.local_5_System_Single;
        this.logic_uScriptCon_CompareFloat_B_6 = this.local_4_System_Single;
        this.logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_6.In(this.logic_uScriptCon_CompareFloat_A_6, this.logic_uScriptCon_CompareFloat_B_6);
        bool greaterThan = this.logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_6.GreaterThan;
        bool lessThanOrEqualTo = this.logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_6.LessThanOrEqualTo;
        if(greaterThan)
        {
                this.Relay_SendCustomEvent_14();
        }
        
        if(lessThanOrEqualTo)
        {
                this.Relay_SendCustomEvent_16();
        }
    }

    /// <summary>
    /// When the area's uScript_Global raises uScriptStart, the flag is set to false and
    /// TriggerArea's MeshRenderer is switched off.
    /// </summary>
    private void Relay_uScriptStart_11()
    {
        this.Relay_False_12();
    }

    private void Relay_uScriptLateStart_11()
    {
    }

    /// <summary>
    /// SetBool writes true or false into Target. The result is copied into the renderer flag and
    /// applied right away.
    /// </summary>
    private void Relay_True_12()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_12.True(out this.logic_uScriptAct_SetBool_Target_12);
        this.property_enabled_Detox_ScriptEditor_Parameter_enabled_10 = this.logic_uScriptAct_SetBool_Target_12;
        this.property_enabled_Detox_ScriptEditor_Parameter_enabled_10_Set_Refresh();
    }

    private void Relay_False_12()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_12.False(out this.logic_uScriptAct_SetBool_Target_12);
        this.property_enabled_Detox_ScriptEditor_Parameter_enabled_10 = this.logic_uScriptAct_SetBool_Target_12;
        this.property_enabled_Detox_ScriptEditor_Parameter_enabled_10_Set_Refresh();
    }

    /// <summary>
    /// Every enter event starts the whole distance chain again; the exit relay below has no body.
    /// </summary>
    private void Relay_OnEnterTrigger_13()
    {
        this.Relay_In_0();
    }

    private void Relay_OnExitTrigger_13()
    {
    }

    /// <summary>
    /// Sends MESSAGE_TOGGLE to owner_Connection_15 with Station2 as the value. The sender slot
    /// stays at default(GameObject).
    /// </summary>
    private void Relay_SendCustomEvent_14()
    {
        this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_14 = this.local_LiftTargetEvent_System_String;
        if(this.Station2_previous != this.Station2 || !this.m_RegisteredForEvents)
        {
                this.Station2_previous = this.Station2;
        }
        
        this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_14 = this.Station2;
        this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_14 = this.owner_Connection_15;
        this.logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_14.SendCustomEvent(this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_14, this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_14, this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_14, this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_14);
    }

    /// <summary>
    /// The mirror of the other sender, used on the LessThanOrEqualTo branch, carrying Station1 as
    /// the value.
    /// </summary>
    private void Relay_SendCustomEvent_16()
    {
        this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_16 = this.local_LiftTargetEvent_System_String;
        if(this.Station1_previous != this.Station1 || !this.m_RegisteredForEvents)
        {
                this.Station1_previous = this.Station1;
        }
        
        this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_16 = this.Station1;
        this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_16 = this.owner_Connection_15;
        this.logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_16.SendCustomEvent(this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_16, this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_16, this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_16, this.logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_16);
    }
}

/// <summary>
/// Unity component holding one Lift_Sensor_Trigger_Inside instance. Awake gives it this GameObject
/// as parent, which becomes both the point measured from and the receiver of the custom events.
/// </summary>
[AddComponentMenu("uScript/Graphs/Lift_Sensor_Trigger_Inside")]
public class Lift_Sensor_Trigger_Inside_Component : uScriptCode
{
    public Lift_Sensor_Trigger_Inside_Component()
    {
    }

    private void Awake()
    {
        base.useGUILayout = false;
        this.ExposedVariables.Awake();
        this.ExposedVariables.SetParent(base.gameObject);
        // The same exact-match runtime version check as Lift_Platform_Component: on a mismatch it
        // logs the installed version, drops the instance and pauses the editor.
        if("1.CMR" != uScript_MasterComponent.Version)
        {
                uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, (uScriptDebug.Type)2);
            this.ExposedVariables = null;
            UnityEngine.Debug.Break();
        }
    }

    private void OnDestroy()
    {
        this.ExposedVariables.OnDestroy();
    }

    private void OnDisable()
    {
        this.ExposedVariables.OnDisable();
    }

    private void OnEnable()
    {
        this.ExposedVariables.OnEnable();
    }

    private void Start()
    {
        this.ExposedVariables.Start();
    }

    private void Update()
    {
        this.ExposedVariables.Update();
    }

    public Lift_Sensor_Trigger_Inside ExposedVariables = new Lift_Sensor_Trigger_Inside();
    /// <summary>
    /// Pass-throughs to the instance's public fields. A reassigned TriggerArea is only picked up at
    /// the next Start or OnEnable sync, which moves the handlers.
    /// </summary>
    public GameObject Station1
    {
        get
        {
                return this.ExposedVariables.Station1;
        }
        set
        {
                this.ExposedVariables.Station1 = value;
        }
    }

    public GameObject Station2
    {
        get
        {
                return this.ExposedVariables.Station2;
        }
        set
        {
                this.ExposedVariables.Station2 = value;
        }
    }

    public GameObject TriggerArea
    {
        get
        {
                return this.ExposedVariables.TriggerArea;
        }
        set
        {
                this.ExposedVariables.TriggerArea = value;
        }
    }

}
