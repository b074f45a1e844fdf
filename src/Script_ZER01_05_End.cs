/*
 * Ends a level section in a uScript graph: when something enters the owner object's trigger, it
 * marks objective ZER01_P_Obj4 as Finished, warps to level Zn08_a and then turns the owner object
 * off. SetParent supplies the owner, and Start or OnEnable hook eight uScript_BehaviorCustom
 * events on that object. Each event handler stores the sender's GameObject and calls its relay,
 * but only the trigger-enter relay leads anywhere. Each action node exposes an Out flag, which is
 * read right after the call and gates the next step. The chain is objective update, then level
 * warp, then deactivating the owner.
 */
using UnityEngine;
using System.Collections.Generic;
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_ZER01_05_End : uScriptLogic
{
    /// <summary>
    /// Holds the object passed to SetParent. SyncUnityHooks copies it into owner_Connection_1, so
    /// SetParent has to run before Start for any hooks to be attached.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Set true after Start and after OnEnable, and set false by OnDisable. While it is false,
    /// SyncUnityHooks and RegisterForUnityHooks will attach handlers again.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    //R e g i o n  "Event Node Instances" ( local vars for event definition scope )
    GameObject owner_Connection_1 = null;
    
    /// <summary>
    /// Passed as the third argument of UpdateObjective.In. It is never changed, so every call
    /// passes false.
    /// </summary>
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = false;
    //R e g i o n  "Event Node Properties" ( local vars for event definition scope )
    
    int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
    /// <summary>
    /// Each Instance_ handler overwrites this with the event's GameObject before it relays.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
    
    
    // ToggleGameObject - Event node instances
    /// Toggle a target object on and off.
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Starts empty and is replaced by a new one-element array holding owner_Connection_1 on each
    /// TurnOn, TurnOff or Toggle relay.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = new GameObject[0];
    /// <summary>
    /// Always passed as true, so a toggle call also deactivates the target's children.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = (bool)true;
    /// <summary>
    /// Mirrors the toggle node's Out. Nothing in this class reads it.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_Out_2 = true;
    // UpdateObjective - Event node instances
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// With the Finished state on the next line, this is the fixed objective update sent when the
    /// trigger is entered.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj4;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.Finished;
    /// <summary>
    /// Initial true is overwritten by the node's Out after each In call. Only a true value
    /// continues to the level warp.
    /// </summary>
    bool logic_uScriptAct_UpdateObjective_Out_3 = true;
    // ChangeLevel - Event node instances
    uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_7 = new uScriptAct_ChangeLevel( );
    /// <summary>
    /// Level handed to both Warp and Instant. It is fixed, so every level change goes to Zn08_a.
    /// </summary>
    LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_7 = LevelLoaderData.Levels.Zn08_a;
    /// <summary>
    /// Refreshed from the ChangeLevel node after Warp or Instant. When true, the owner object is
    /// turned off.
    /// </summary>
    bool logic_uScriptAct_ChangeLevel_Out_7 = true;
    
    
    //Pro  "Event Behavior"
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // Runs on a first Start, when owner_Connection_1 is still null, or after a disable. Unity
        // calls OnEnable before Start, so on first activation RegisterForUnityHooks finds no owner
        // and this method does the hooking.
        if ((null == owner_Connection_1)||(false == m_RegisteredForEvents)) //final executed master connector
        {
            // If SetParent was never called this stays null, and no events are wired.
            owner_Connection_1 = parentGameObject;
            if (null != owner_Connection_1)
            {
                uScript_BehaviorCustom component2;
                component2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component2)
                {
                    // Adds the behaviour if the owner lacks one, so the events have a source.
                    component2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component2)
                {
                    // Copies the stored trigger count, 0, onto the behaviour.
                    component2.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                uScript_BehaviorCustom component;
                // Looks the component up again. It returns the one found or added above, so both
                // blocks act on the same instance.
                component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    // Subscribes all eight handlers. Only OnTriggerEnter reaches any action.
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
    /// <summary>
    /// Reattaches the same handlers on re-enable. It does nothing until Start has set
    /// owner_Connection_1, and nothing while already registered.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if (m_RegisteredForEvents == false)
        {
            if (null != owner_Connection_1)
            {
                uScript_BehaviorCustom component1;
                component1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component1)
                {
                    component1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component1)
                {
                    component1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                uScript_BehaviorCustom component0;
                component0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component0)
                {
                    component0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component0)
                {
                    component0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                    component0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                    component0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                    component0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                    component0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                    component0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                    component0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                    component0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
        }
    }
    /// <summary>
    /// Empty. The calls from SyncUnityHooks, RegisterForUnityHooks and Update therefore have no
    /// effect.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    /// <summary>
    /// Detaches the handlers on disable. It does nothing if there is no owner or no
    /// uScript_BehaviorCustom on it.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_1)
        {
            uScript_BehaviorCustom component3;
            component3 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null != component3)
            {
                // Removal with a new delegate instance works because C# delegates compare equal by
                // target and method.
                component3.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                component3.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                component3.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                component3.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                component3.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                component3.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                component3.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                component3.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
        }
    }
    /// <summary>
    /// Passes the owner to each action node, so they act in the context of the same object.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_7.SetParent(g);
    }
    /// <summary>
    /// Wires the toggle node's three completion events. OnDestroy removes exactly these three.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut += uScriptAct_ToggleGameObject_OnOut_2;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += uScriptAct_ToggleGameObject_OffOut_2;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_2;
    }
    public void Start()
    {
        SyncUnityHooks();
        // Marks hooks as attached, so a later OnEnable does not subscribe again until OnDisable
        // clears the flag.
        m_RegisteredForEvents = true;
    }
    public void OnEnable()
    {
        // On the first enable owner_Connection_1 is still null, so this call attaches nothing. The
        // flag is still set to true.
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    public void OnDisable()
    {
        // Detaches first, then clears the flag, so the next OnEnable subscribes afresh.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    public void Update()
    {
        SyncEventListeners();
    }
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut -= uScriptAct_ToggleGameObject_OnOut_2;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= uScriptAct_ToggleGameObject_OffOut_2;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_2;
    }
    
    //Pro  "Port Action Nodes"
    void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        // Records the event's GameObject, then forwards to the relay, which does nothing for this
        // event.
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        //pass message on
        Relay_OnMessageOn_0();
    }
    
    void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        //pass message on
        Relay_OnMessageOff_0();
    }
    
    void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        //pass message on
        Relay_OnMessageToggle_0();
    }
    
    void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        //pass message on
        Relay_OnMessageOneShot_0();
    }
    
    void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        // The one handler whose relay continues. It leads to Relay_In_3 and the objective, warp
        // and deactivate chain.
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        //pass message on
        Relay_OnTriggerEnter_0();
    }
    
    void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        //pass message on
        Relay_OnTriggerLeave_0();
    }
    
    void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        //pass message on
        Relay_OnEnable_0();
    }
    
    void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        //pass message on
        Relay_OnDisable_0();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_2(object o, System.EventArgs e)
    {
        // Forwards the toggle node's OnOut to an empty relay, so completing a toggle starts
        // nothing else.
        Relay_OnOut_2();
    }
    
    
    void uScriptAct_ToggleGameObject_OffOut_2(object o, System.EventArgs e)
    {
        Relay_OffOut_2();
    }
    
    
    void uScriptAct_ToggleGameObject_ToggleOut_2(object o, System.EventArgs e)
    {
        Relay_ToggleOut_2();
    }
    
    
    //Pro  "Port Out Nodes"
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
    
    void Relay_OnTriggerEnter_0()
    {
        // Trigger entry starts the chain: Relay_In_3, then Relay_Warp_7 if Out is true, then
        // Relay_TurnOff_2 if that Out is true.
        Relay_In_3();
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
    
    void Relay_OnOut_2()
    {
    }
    
    void Relay_OffOut_2()
    {
    }
    
    void Relay_ToggleOut_2()
    {
    }
    
    // Event node code
    // ToggleGameObject - Event node code
    /// Toggle a target object on and off.
    void Relay_TurnOn_2()
    {
        // Builds a one-element target list from the owner, so only the owner object is switched
        // on.
        List<GameObject> ListTargetTmpEventeee = new List<GameObject>();
        ListTargetTmpEventeee.Add(owner_Connection_1);
        logic_uScriptAct_ToggleGameObject_Target_2 = ListTargetTmpEventeee.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOn( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
    }
    
    void Relay_TurnOff_2()
    {
        // Rebuilds the target array on each call, so the owner is the only target. TurnOff also
        // deactivates children because of the flag at 27.
        List<GameObject> ListTargetTmpEventeee = new List<GameObject>();
        ListTargetTmpEventeee.Add(owner_Connection_1);
        logic_uScriptAct_ToggleGameObject_Target_2 = ListTargetTmpEventeee.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
    }
    
    void Relay_Toggle_2()
    {
        // Same single-target build as the other relays, but flips the owner's current state.
        List<GameObject> ListTargetTmpEventeee = new List<GameObject>();
        ListTargetTmpEventeee.Add(owner_Connection_1);
        logic_uScriptAct_ToggleGameObject_Target_2 = ListTargetTmpEventeee.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Toggle( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
    }
    
    // UpdateObjective - Event node code
    void Relay_In_3()
    {
        // Sends objective ZER01_P_Obj4 with state Finished and helper flag false. The node's Out
        // is read next to decide whether to warp.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
        logic_uScriptAct_UpdateObjective_Out_3 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out;
        if (logic_uScriptAct_UpdateObjective_Out_3 == true)
        {
            Relay_Warp_7();
        }
    }
    
    // ChangeLevel - Event node code
    void Relay_Warp_7()
    {
        // Asks the ChangeLevel node to warp to Zn08_a. The owner is turned off only if the node
        // then reports Out as true.
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_7.Warp( logic_uScriptAct_ChangeLevel_Level_7 );
        logic_uScriptAct_ChangeLevel_Out_7 = logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_7.Out;
        if (logic_uScriptAct_ChangeLevel_Out_7 == true)
        {
            Relay_TurnOff_2();
        }
    }
    
    void Relay_Instant_7()
    {
        // Same as Relay_Warp_7 but calls the node's Instant method, and it also turns the owner
        // off when Out is true.
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_7.Instant( logic_uScriptAct_ChangeLevel_Level_7 );
        logic_uScriptAct_ChangeLevel_Out_7 = logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_7.Out;
        if (logic_uScriptAct_ChangeLevel_Out_7 == true)
        {
            Relay_TurnOff_2();
        }
    }
    
}
