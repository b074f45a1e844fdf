/*
 * Moves a Door object between an off and an on state in response to messages and trigger events on
 * the parent object. It plays the Animation clip at speed 1 or -1, with sounds, particles,
 * renderer and colour changes, and opens or closes Portals. Event handlers hand off to Relay_
 * methods; each Relay_ method runs one node and then calls the Relay_ methods wired to that node's
 * outputs, while Update polls the delays that have been started. Shared state lives in the local_
 * booleans: RequestedState is the target, IsON is the settled state, and IsHotweenRunning blocks
 * new transitions while an animation and its trailing delay run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using UnityEngine;

/// <summary>
/// Every node and each of its inputs are member fields, so node state such as a running delay or a
/// playing sound lasts from one call to the next. SetParent has to run before Start, because Start
/// copies the parent into the connections that the sounds and the event subscription use.
/// </summary>
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Toggle_Animation : uScriptLogic
{
    /// <summary>
    /// Written only by SetParent. SyncUnityHooks, called from Start, copies it into
    /// owner_Connection_12, 16, 19 and 87. Changing it afterwards does not update those connections
    /// unless Start runs again.
    /// </summary>
    private GameObject parentGameObject;
    
    public Toggle_Animation()
    {
    }
    
    /// <summary>
    /// Called from Start. Each block runs when its field is still null or m_RegisteredForEvents is
    /// false, so a first Start fills every owner connection from parentGameObject. On a first
    /// Start, connection 87 also finds or adds a uScript_BehaviorCustom and subscribes to its eight
    /// events. If OnEnable ran first and set the flag, the null checks alone still let this first
    /// setup happen.
    /// </summary>
    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
        if (this.Door_previous != this.Door || this.m_RegisteredForEvents == false)
        {
            this.Door_previous = this.Door;
        }
        // The three PlaySound relays build their one-element target arrays from connections 12, 16
        // and 19. While the parent is null these stay null, and the null check lets a later call
        // fill them once a parent exists.
        if (null == this.owner_Connection_12 || this.m_RegisteredForEvents == false)
        {
            this.owner_Connection_12 = this.parentGameObject;
        }
        if (null == this.owner_Connection_16 || this.m_RegisteredForEvents == false)
        {
            this.owner_Connection_16 = this.parentGameObject;
        }
        if (null == this.owner_Connection_19 || this.m_RegisteredForEvents == false)
        {
            this.owner_Connection_19 = this.parentGameObject;
        }
        // Connection 87 carries the uScript_BehaviorCustom whose On, Off and Toggle messages,
        // trigger enter and leave, and enable and disable events feed every request that reaches
        // Relay_In_4.
        if (null == this.owner_Connection_87 || this.m_RegisteredForEvents == false)
        {
            this.owner_Connection_87 = this.parentGameObject;
            if (null != this.owner_Connection_87)
            {
                // Finds the behaviour, adding one only when none exists. TimesToTrigger is copied
                // from event_UnityEngine_GameObject_TimesToTrigger_79 before the handlers are
                // attached.
                uScript_BehaviorCustom LocalBehaviour = this.owner_Connection_87.GetComponent<uScript_BehaviorCustom>();
                if (null == LocalBehaviour)
                {
                    LocalBehaviour = this.owner_Connection_87.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != LocalBehaviour)
                {
                    LocalBehaviour.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_79;
                }
                uScript_BehaviorCustom LocalBehaviour2 = this.owner_Connection_87.GetComponent<uScript_BehaviorCustom>();
                if (null == LocalBehaviour2)
                {
                    LocalBehaviour2 = this.owner_Connection_87.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != LocalBehaviour2)
                {
                    // A += adds a handler without checking for an earlier one. The outer null and
                    // flag test is what limits how often this block runs, and
                    // UnregisterEventListeners removes the same eight handlers.
                    LocalBehaviour2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_79);
                    LocalBehaviour2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_79);
                    LocalBehaviour2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_79);
                    LocalBehaviour2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_79);
                    LocalBehaviour2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_79);
                    LocalBehaviour2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_79);
                    LocalBehaviour2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_79);
                    LocalBehaviour2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_79);
                }
            }
        }
        return;
    }
    
    /// <summary>
    /// Called from OnEnable. Unlike SyncUnityHooks it never assigns the owner connections, so it
    /// subscribes only when an earlier Start has already set owner_Connection_87, and only while
    /// m_RegisteredForEvents is false. OnDisable sets the flag back to false, so a disable followed
    /// by an enable re-attaches exactly what UnregisterEventListeners removed.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
        if (this.Door_previous != this.Door || this.m_RegisteredForEvents == false)
        {
            this.Door_previous = this.Door;
        }
        // While connection 87 is still null, as when OnEnable runs before any Start, this whole
        // block is skipped and the subscription is left to Start.
        if (this.m_RegisteredForEvents == false && null != this.owner_Connection_87)
        {
            uScript_BehaviorCustom LocalBehaviour = this.owner_Connection_87.GetComponent<uScript_BehaviorCustom>();
            if (null == LocalBehaviour)
            {
                LocalBehaviour = this.owner_Connection_87.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != LocalBehaviour)
            {
                LocalBehaviour.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_79;
            }
            uScript_BehaviorCustom LocalBehaviour2 = this.owner_Connection_87.GetComponent<uScript_BehaviorCustom>();
            if (null == LocalBehaviour2)
            {
                LocalBehaviour2 = this.owner_Connection_87.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != LocalBehaviour2)
            {
                LocalBehaviour2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_79);
                LocalBehaviour2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_79);
                LocalBehaviour2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_79);
                LocalBehaviour2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_79);
                LocalBehaviour2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_79);
                LocalBehaviour2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_79);
                LocalBehaviour2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_79);
                LocalBehaviour2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_79);
            }
        }
        return;
    }
    
    /// <summary>
    /// Also called on every Update. Once m_RegisteredForEvents is true it only does work while
    /// event_UnityEngine_GameObject_Instance_67 is null. It therefore keeps asking
    /// uScript_MasterComponent.LatestMaster until one is found, then finds or adds a uScript_Global
    /// there and subscribes to uScriptStart and uScriptLateStart.
    /// </summary>
    private void SyncEventListeners()
    {
        if (null == this.event_UnityEngine_GameObject_Instance_67 || this.m_RegisteredForEvents == false)
        {
            // When LatestMaster is null, the field stays null and the next call tries again. That
            // next call can be the next Update.
            this.event_UnityEngine_GameObject_Instance_67 = uScript_MasterComponent.LatestMaster;
            if (null != this.event_UnityEngine_GameObject_Instance_67)
            {
                uScript_Global LocalBehaviour = this.event_UnityEngine_GameObject_Instance_67.GetComponent<uScript_Global>();
                if (null == LocalBehaviour)
                {
                    LocalBehaviour = this.event_UnityEngine_GameObject_Instance_67.AddComponent<uScript_Global>();
                }
                if (null != LocalBehaviour)
                {
                    LocalBehaviour.uScriptStart += new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_67);
                    LocalBehaviour.uScriptLateStart += new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_67);
                }
            }
        }
        return;
    }
    
    /// <summary>
    /// Removes the handlers both subscription paths add. It keeps the connection fields and the
    /// master reference, so the next RegisterForUnityHooks can re-attach to the same objects. It
    /// never adds a component, because a missing component has nothing to remove.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != this.owner_Connection_87)
        {
            uScript_BehaviorCustom LocalBehaviour = this.owner_Connection_87.GetComponent<uScript_BehaviorCustom>();
            if (null != LocalBehaviour)
            {
                // A -= matches delegates by target and method, so the new delegate built here
                // removes the one added earlier. Each -= removes one subscription.
                LocalBehaviour.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_79);
                LocalBehaviour.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_79);
                LocalBehaviour.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_79);
                LocalBehaviour.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_79);
                LocalBehaviour.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_79);
                LocalBehaviour.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_79);
                LocalBehaviour.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_79);
                LocalBehaviour.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_79);
            }
        }
        if (null != this.event_UnityEngine_GameObject_Instance_67)
        {
            uScript_Global LocalBehaviour = this.event_UnityEngine_GameObject_Instance_67.GetComponent<uScript_Global>();
            if (null != LocalBehaviour)
            {
                LocalBehaviour.uScriptStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptStart_67);
                LocalBehaviour.uScriptLateStart -= new uScript_Global.uScriptEventHandler(this.Instance_uScriptLateStart_67);
            }
        }
        return;
    }

    /// <summary>
    /// Stores the owner object and passes it to each node field in the class. Start copies
    /// parentGameObject into the owner connections, so this call has to come before Start for the
    /// sounds and the behaviour subscription to use this object.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        this.parentGameObject = g;
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_0.SetParent(g);
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_3.SetParent(g);
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_4.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_6.SetParent(g);
        this.logic_uScriptAct_Passthrough_uScriptAct_Passthrough_8.SetParent(g);
        this.logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_9.SetParent(g);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_11.SetParent(g);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_15.SetParent(g);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.SetParent(g);
        this.logic_uScriptAct_Passthrough_uScriptAct_Passthrough_20.SetParent(g);
        this.logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21.SetParent(g);
        this.logic_uScriptAct_Delay_uScriptAct_Delay_23.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_24.SetParent(g);
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_25.SetParent(g);
        this.logic_uScriptAct_Delay_uScriptAct_Delay_27.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_29.SetParent(g);
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_30.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_32.SetParent(g);
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36.SetParent(g);
        this.logic_uScriptAct_Passthrough_uScriptAct_Passthrough_37.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_39.SetParent(g);
        this.logic_uScriptAct_Log_uScriptAct_Log_40.SetParent(g);
        this.logic_uScriptAct_Log_uScriptAct_Log_41.SetParent(g);
        this.logic_uScriptAct_Log_uScriptAct_Log_42.SetParent(g);
        this.logic_uScriptAct_Particles_uScriptAct_Particles_46.SetParent(g);
        this.logic_uScriptAct_Particles_uScriptAct_Particles_48.SetParent(g);
        this.logic_uScriptAct_Delay_uScriptAct_Delay_50.SetParent(g);
        this.logic_uScriptAct_Particles_uScriptAct_Particles_52.SetParent(g);
        this.logic_uScriptAct_Delay_uScriptAct_Delay_54.SetParent(g);
        this.logic_uScriptAct_Delay_uScriptAct_Delay_57.SetParent(g);
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_58.SetParent(g);
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_59.SetParent(g);
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61.SetParent(g);
        this.logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_62.SetParent(g);
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_63.SetParent(g);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64.SetParent(g);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71.SetParent(g);
        this.logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_72.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_73.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_77.SetParent(g);
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_78.SetParent(g);
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80.SetParent(g);
        this.logic_uScriptAct_InvertBool_uScriptAct_InvertBool_81.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_84.SetParent(g);
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_88.SetParent(g);
    }
    
    /// <summary>
    /// Wires the node callbacks that continue the chain: sound Finished, the portal events, and the
    /// Finished events of animation nodes 58 (speed 1) and 59 (speed -1). It also wires the OnOut
    /// and OffOut outputs of renderer node 64, which recolour EnabledDisableGOColor. OnDestroy
    /// removes these same fourteen subscriptions.
    /// </summary>
    public void Awake()
    {
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_11.Finished += new System.EventHandler(this.uScriptAct_PlaySound_Finished_11);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_15.Finished += new System.EventHandler(this.uScriptAct_PlaySound_Finished_15);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Finished += new System.EventHandler(this.uScriptAct_PlaySound_Finished_18);
        this.logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21.PortalOpened += new System.EventHandler(this.uScriptAct_TogglePortal_PortalOpened_21);
        this.logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21.PortalClosed += new System.EventHandler(this.uScriptAct_TogglePortal_PortalClosed_21);
        this.logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21.Toggled += new System.EventHandler(this.uScriptAct_TogglePortal_Toggled_21);
        // Finished_58 starts the post-on delay and the swap of particle groups. Finished_59 starts
        // the post-off delay, which then closes Portals.
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_58.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(this.uScriptAct_PlayAnimation_Finished_58);
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_59.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(this.uScriptAct_PlayAnimation_Finished_59);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64.OnOut += new System.EventHandler(this.uScriptAct_ToggleRenderer_OnOut_64);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64.OffOut += new System.EventHandler(this.uScriptAct_ToggleRenderer_OffOut_64);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64.ToggleOut += new System.EventHandler(this.uScriptAct_ToggleRenderer_ToggleOut_64);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71.OnOut += new System.EventHandler(this.uScriptAct_ToggleRenderer_OnOut_71);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71.OffOut += new System.EventHandler(this.uScriptAct_ToggleRenderer_OffOut_71);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71.ToggleOut += new System.EventHandler(this.uScriptAct_ToggleRenderer_ToggleOut_71);
        return;
    }
    
    /// <summary>
    /// The flag is set only after SyncUnityHooks, because every check inside it treats a false flag
    /// as a reason to redo that step.
    /// </summary>
    public void Start()
    {
        this.SyncUnityHooks();
        this.m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Sets the flag to true even when RegisterForUnityHooks attached nothing because connection 87
    /// was still null. Start's null checks still perform that first subscription.
    /// </summary>
    public void OnEnable()
    {
        this.RegisterForUnityHooks();
        this.m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Clearing the flag after unsubscribing makes the next RegisterForUnityHooks and
    /// SyncEventListeners calls redo their subscriptions.
    /// </summary>
    public void OnDisable()
    {
        this.UnregisterEventListeners();
        this.m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Retries the master subscription first, then calls Update on the three sound nodes and the
    /// two animation nodes whose Finished events Awake subscribed to. After that it advances each
    /// delay that has been started. A Relay_In_ method sets a delay's flag to true; its
    /// Relay_DrivenDelay_ method replaces the flag with the DrivenDelay() result, so polling stops
    /// once the node returns false.
    /// </summary>
    public void Update()
    {
        this.SyncEventListeners();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_11.Update();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_15.Update();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Update();
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_58.Update();
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_59.Update();
        // Delay 23 is checked before 54 and 57. If one of those two expires this frame, it starts
        // delay 23 through Relay_True_0 or Relay_False_0, and delay 23 is then first polled on the
        // next frame.
        if (this.logic_uScriptAct_Delay_DrivenDelay_23 == true)
        {
            this.Relay_DrivenDelay_23();
        }
        if (this.logic_uScriptAct_Delay_DrivenDelay_27 == true)
        {
            this.Relay_DrivenDelay_27();
        }
        if (this.logic_uScriptAct_Delay_DrivenDelay_50 == true)
        {
            this.Relay_DrivenDelay_50();
        }
        if (this.logic_uScriptAct_Delay_DrivenDelay_54 == true)
        {
            this.Relay_DrivenDelay_54();
        }
        if (this.logic_uScriptAct_Delay_DrivenDelay_57 == true)
        {
            this.Relay_DrivenDelay_57();
        }
        return;
    }
    
    public void OnDestroy()
    {
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_11.Finished -= new System.EventHandler(this.uScriptAct_PlaySound_Finished_11);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_15.Finished -= new System.EventHandler(this.uScriptAct_PlaySound_Finished_15);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Finished -= new System.EventHandler(this.uScriptAct_PlaySound_Finished_18);
        this.logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21.PortalOpened -= new System.EventHandler(this.uScriptAct_TogglePortal_PortalOpened_21);
        this.logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21.PortalClosed -= new System.EventHandler(this.uScriptAct_TogglePortal_PortalClosed_21);
        this.logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21.Toggled -= new System.EventHandler(this.uScriptAct_TogglePortal_Toggled_21);
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_58.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(this.uScriptAct_PlayAnimation_Finished_58);
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_59.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(this.uScriptAct_PlayAnimation_Finished_59);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64.OnOut -= new System.EventHandler(this.uScriptAct_ToggleRenderer_OnOut_64);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64.OffOut -= new System.EventHandler(this.uScriptAct_ToggleRenderer_OffOut_64);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64.ToggleOut -= new System.EventHandler(this.uScriptAct_ToggleRenderer_ToggleOut_64);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71.OnOut -= new System.EventHandler(this.uScriptAct_ToggleRenderer_OnOut_71);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71.OffOut -= new System.EventHandler(this.uScriptAct_ToggleRenderer_OffOut_71);
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71.ToggleOut -= new System.EventHandler(this.uScriptAct_ToggleRenderer_ToggleOut_71);
        return;
    }
    
    /// <summary>
    /// Raised by the master's uScript_Global. It leads to Relay_In_63, which shows or hides the two
    /// renderer groups to match Enabled.
    /// </summary>
    private void Instance_uScriptStart_67(object o, System.EventArgs e)
    {
        this.Relay_uScriptStart_67();
        return;
    }
    
    private void Instance_uScriptLateStart_67(object o, System.EventArgs e)
    {
        this.Relay_uScriptLateStart_67();
        return;
    }
    
    /// <summary>
    /// On message: continues at Relay_In_85, which sets RequestedState to true only while Enabled
    /// is true and then re-evaluates through Relay_In_4.
    /// </summary>
    private void Instance_OnMessageOn_79(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_79 = e.GameObject;
        this.Relay_OnMessageOn_79();
        return;
    }
    
    /// <summary>
    /// Off message: continues at Relay_In_78. While Enabled is true, RequestedState becomes false
    /// and Relay_In_4 re-evaluates.
    /// </summary>
    private void Instance_OnMessageOff_79(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_79 = e.GameObject;
        this.Relay_OnMessageOff_79();
        return;
    }
    
    /// <summary>
    /// Toggle message: continues at Relay_In_80. While Enabled is true, RequestedState is inverted,
    /// which inverts the request rather than the settled state IsON.
    /// </summary>
    private void Instance_OnMessageToggle_79(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_79 = e.GameObject;
        this.Relay_OnMessageToggle_79();
        return;
    }
    
    private void Instance_OnMessageOneShot_79(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_79 = e.GameObject;
        this.Relay_OnMessageOneShot_79();
        return;
    }
    
    /// <summary>
    /// Trigger enter sets IsInsideTrigger and CancelAutomaticClose to true without calling
    /// Relay_In_4. Entering therefore changes no door state; it only blocks an automatic close that
    /// is pending or about to be armed.
    /// </summary>
    private void Instance_OnTriggerEnter_79(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_79 = e.GameObject;
        this.Relay_OnTriggerEnter_79();
        return;
    }
    
    /// <summary>
    /// Trigger leave clears IsInsideTrigger and re-runs Relay_In_4. It leaves CancelAutomaticClose
    /// as it was.
    /// </summary>
    private void Instance_OnTriggerLeave_79(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_79 = e.GameObject;
        this.Relay_OnTriggerLeave_79();
        return;
    }
    
    /// <summary>
    /// The behaviour's enable and disable events write the public Enabled field through node 73 and
    /// then switch the renderer groups. They leave RequestedState unchanged.
    /// </summary>
    private void Instance_OnEnable_79(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_79 = e.GameObject;
        this.Relay_OnEnable_79();
        return;
    }
    
    private void Instance_OnDisable_79(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        this.event_UnityEngine_GameObject_GameObject_79 = e.GameObject;
        this.Relay_OnDisable_79();
        return;
    }
    
    private void uScriptAct_PlaySound_Finished_11(object o, System.EventArgs e)
    {
        this.Relay_Finished_11();
        return;
    }
    
    private void uScriptAct_PlaySound_Finished_15(object o, System.EventArgs e)
    {
        this.Relay_Finished_15();
        return;
    }
    
    private void uScriptAct_PlaySound_Finished_18(object o, System.EventArgs e)
    {
        this.Relay_Finished_18();
        return;
    }
    
    private void uScriptAct_TogglePortal_PortalOpened_21(object o, System.EventArgs e)
    {
        this.Relay_PortalOpened_21();
        return;
    }
    
    private void uScriptAct_TogglePortal_PortalClosed_21(object o, System.EventArgs e)
    {
        this.Relay_PortalClosed_21();
        return;
    }
    
    private void uScriptAct_TogglePortal_Toggled_21(object o, System.EventArgs e)
    {
        this.Relay_Toggled_21();
        return;
    }
    
    private void uScriptAct_PlayAnimation_Finished_58(object o, System.EventArgs e)
    {
        this.Relay_Finished_58();
        return;
    }
    
    private void uScriptAct_PlayAnimation_Finished_59(object o, System.EventArgs e)
    {
        this.Relay_Finished_59();
        return;
    }
    
    private void uScriptAct_ToggleRenderer_OnOut_64(object o, System.EventArgs e)
    {
        this.Relay_OnOut_64();
        return;
    }
    
    private void uScriptAct_ToggleRenderer_OffOut_64(object o, System.EventArgs e)
    {
        this.Relay_OffOut_64();
        return;
    }
    
    private void uScriptAct_ToggleRenderer_ToggleOut_64(object o, System.EventArgs e)
    {
        this.Relay_ToggleOut_64();
        return;
    }
    
    private void uScriptAct_ToggleRenderer_OnOut_71(object o, System.EventArgs e)
    {
        this.Relay_OnOut_71();
        return;
    }
    
    private void uScriptAct_ToggleRenderer_OffOut_71(object o, System.EventArgs e)
    {
        this.Relay_OffOut_71();
        return;
    }
    
    private void uScriptAct_ToggleRenderer_ToggleOut_71(object o, System.EventArgs e)
    {
        this.Relay_ToggleOut_71();
        return;
    }
    
    ///////////////////////////////////////////////////////
    // Support Routines Start
    ///////////////////////////////////////////////////////
    
    private void Relay_True_0()
    {
        // Reached after the post-on delay: records IsON as true. When node 0 reports Out, it plays
        // FinishedSound, which also stops the on and off sounds through Relay_In_20. It then
        // starts the 0.01 s re-check through Relay_In_8, so a request that arrived during the
        // animation is acted on.
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_0.True( out this.logic_uScriptAct_SetBool_Target_0 );
        this.local_IsON_System_Boolean = this.logic_uScriptAct_SetBool_Target_0;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_0.Out;
        if ( test == true )
        {
            this.Relay_Play_18();
            this.Relay_In_8();
        }
        return;
    }
    
    /// <summary>
    /// Same as Relay_True_0 but records IsON as false after the post-off delay. FinishedSound and
    /// the re-check therefore follow both directions of a transition.
    /// </summary>
    private void Relay_False_0()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_0.False( out this.logic_uScriptAct_SetBool_Target_0 );
        this.local_IsON_System_Boolean = this.logic_uScriptAct_SetBool_Target_0;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_0.Out;
        if ( test == true )
        {
            this.Relay_Play_18();
            this.Relay_In_8();
        }
        return;
    }
    
    /// <summary>
    /// Starts a transition toward RequestedState. Relay_In_9 calls it only when RequestedState
    /// differs from IsON, while the automatic close path calls it directly. True stops the off
    /// sound, arms the optional automatic close and plays the speed-1 animation. False stops the on
    /// sound and plays the speed -1 animation.
    /// </summary>
    private void Relay_In_3()
    {
        this.logic_uScriptCon_CompareBool_Bool_3 = this.local_RequestedState_System_Boolean;
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_3.In(this.logic_uScriptCon_CompareBool_Bool_3);
        bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_3.True;
        bool test2 = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_3.False;
        if ( test == true )
        {
            // Relay_In_37 runs before Relay_In_58, so the close timer is armed before the on
            // animation starts. CloseAfter is measured from the start of that animation, not from
            // when IsON becomes true.
            this.Relay_Stop_15();
            this.Relay_In_37();
            this.Relay_In_58();
        }
        if ( test2 == true )
        {
            this.Relay_Stop_11();
            this.Relay_In_59();
        }
        return;
    }
    
    /// <summary>
    /// The common re-evaluation entry, reached from request changes, trigger leave and the re-check
    /// after each transition. Nothing happens while IsHotweenRunning is true. The request is not
    /// lost, because RequestedState keeps it and the post-transition re-check comes back here.
    /// </summary>
    private void Relay_In_4()
    {
        this.logic_uScriptCon_CompareBool_Bool_4 = this.local_IsHotweenRunning_System_Boolean;
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_4.In(this.logic_uScriptCon_CompareBool_Bool_4);
        bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_4.False;
        if ( test == true )
        {
            this.Relay_In_9();
        }
        return;
    }
    
    /// <summary>
    /// IsHotweenRunning becomes true only when a PlayAnimation node reports Out. Relay_In_54 and
    /// Relay_In_57 clear it through Relay_False_6 once their delay expires.
    /// </summary>
    private void Relay_True_6()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_6.True( out this.logic_uScriptAct_SetBool_Target_6 );
        this.local_IsHotweenRunning_System_Boolean = this.logic_uScriptAct_SetBool_Target_6;
        return;
    }
    
    private void Relay_False_6()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_6.False( out this.logic_uScriptAct_SetBool_Target_6 );
        this.local_IsHotweenRunning_System_Boolean = this.logic_uScriptAct_SetBool_Target_6;
        return;
    }
    
    /// <summary>
    /// Passes control to the fixed 0.01 s delay of node 23, which ends in Relay_In_4.
    /// </summary>
    private void Relay_In_8()
    {
        this.logic_uScriptAct_Passthrough_uScriptAct_Passthrough_8.In();
        bool test = this.logic_uScriptAct_Passthrough_uScriptAct_Passthrough_8.Out;
        if ( test == true )
        {
            this.Relay_In_23();
        }
        return;
    }
    
    /// <summary>
    /// Only a mismatch goes on. For example, RequestedState true with IsON false leads to
    /// Relay_In_3 and a transition to on, while both true does nothing. Repeated On messages after
    /// the door is on therefore have no effect.
    /// </summary>
    private void Relay_In_9()
    {
        this.logic_uScriptCon_CompareBoolEquality_A_9 = this.local_RequestedState_System_Boolean;
        this.logic_uScriptCon_CompareBoolEquality_B_9 = this.local_IsON_System_Boolean;
        this.logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_9.In(this.logic_uScriptCon_CompareBoolEquality_A_9, this.logic_uScriptCon_CompareBoolEquality_B_9);
        bool test = this.logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_9.NotEqualTo;
        if ( test == true )
        {
            this.Relay_In_3();
        }
        return;
    }
    
    private void Relay_Finished_11()
    {
        return;
    }
    
    /// <summary>
    /// Each of the three node-11 relays rebuilds a one-element target array from
    /// owner_Connection_12. All three act on the same object with OnSound, volume 1 and no loop.
    /// </summary>
    private void Relay_Play_11()
    {
        this.logic_uScriptAct_PlaySound_audioClip_11 = (UnityEngine.AudioClip)this.OnSound;
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget12 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget12.Add(this.owner_Connection_12);
        this.logic_uScriptAct_PlaySound_target_11 = (UnityEngine.GameObject[])ListAddTarget12.ToArray();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_11.Play( this.logic_uScriptAct_PlaySound_audioClip_11, this.logic_uScriptAct_PlaySound_target_11, this.logic_uScriptAct_PlaySound_volume_11, this.logic_uScriptAct_PlaySound_loop_11 );
        return;
    }
    
    private void Relay_UpdateVolume_11()
    {
        this.logic_uScriptAct_PlaySound_audioClip_11 = (UnityEngine.AudioClip)this.OnSound;
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget13 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget13.Add(this.owner_Connection_12);
        this.logic_uScriptAct_PlaySound_target_11 = (UnityEngine.GameObject[])ListAddTarget13.ToArray();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_11.UpdateVolume( this.logic_uScriptAct_PlaySound_audioClip_11, this.logic_uScriptAct_PlaySound_target_11, this.logic_uScriptAct_PlaySound_volume_11, this.logic_uScriptAct_PlaySound_loop_11 );
        return;
    }
    
    private void Relay_Stop_11()
    {
        this.logic_uScriptAct_PlaySound_audioClip_11 = (UnityEngine.AudioClip)this.OnSound;
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget14 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget14.Add(this.owner_Connection_12);
        this.logic_uScriptAct_PlaySound_target_11 = (UnityEngine.GameObject[])ListAddTarget14.ToArray();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_11.Stop( this.logic_uScriptAct_PlaySound_audioClip_11, this.logic_uScriptAct_PlaySound_target_11, this.logic_uScriptAct_PlaySound_volume_11, this.logic_uScriptAct_PlaySound_loop_11 );
        return;
    }
    
    private void Relay_Finished_15()
    {
        return;
    }
    
    /// <summary>
    /// The off sound uses OffSound on connection 16. Relay_In_3 stops it at the start of an on
    /// transition, and Relay_In_20 stops it when FinishedSound starts.
    /// </summary>
    private void Relay_Play_15()
    {
        this.logic_uScriptAct_PlaySound_audioClip_15 = (UnityEngine.AudioClip)this.OffSound;
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget9.Add(this.owner_Connection_16);
        this.logic_uScriptAct_PlaySound_target_15 = (UnityEngine.GameObject[])ListAddTarget9.ToArray();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_15.Play( this.logic_uScriptAct_PlaySound_audioClip_15, this.logic_uScriptAct_PlaySound_target_15, this.logic_uScriptAct_PlaySound_volume_15, this.logic_uScriptAct_PlaySound_loop_15 );
        return;
    }
    
    private void Relay_UpdateVolume_15()
    {
        this.logic_uScriptAct_PlaySound_audioClip_15 = (UnityEngine.AudioClip)this.OffSound;
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget10 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget10.Add(this.owner_Connection_16);
        this.logic_uScriptAct_PlaySound_target_15 = (UnityEngine.GameObject[])ListAddTarget10.ToArray();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_15.UpdateVolume( this.logic_uScriptAct_PlaySound_audioClip_15, this.logic_uScriptAct_PlaySound_target_15, this.logic_uScriptAct_PlaySound_volume_15, this.logic_uScriptAct_PlaySound_loop_15 );
        return;
    }
    
    private void Relay_Stop_15()
    {
        this.logic_uScriptAct_PlaySound_audioClip_15 = (UnityEngine.AudioClip)this.OffSound;
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget11 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget11.Add(this.owner_Connection_16);
        this.logic_uScriptAct_PlaySound_target_15 = (UnityEngine.GameObject[])ListAddTarget11.ToArray();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_15.Stop( this.logic_uScriptAct_PlaySound_audioClip_15, this.logic_uScriptAct_PlaySound_target_15, this.logic_uScriptAct_PlaySound_volume_15, this.logic_uScriptAct_PlaySound_loop_15 );
        return;
    }
    
    private void Relay_Finished_18()
    {
        return;
    }
    
    /// <summary>
    /// FinishedSound plays on connection 19. When the node reports Out, Relay_In_20 stops OffSound
    /// and then OnSound, so the finished sound cuts off whichever transition sound is still
    /// playing.
    /// </summary>
    private void Relay_Play_18()
    {
        this.logic_uScriptAct_PlaySound_audioClip_18 = (UnityEngine.AudioClip)this.FinishedSound;
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget6 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget6.Add(this.owner_Connection_19);
        this.logic_uScriptAct_PlaySound_target_18 = (UnityEngine.GameObject[])ListAddTarget6.ToArray();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Play( this.logic_uScriptAct_PlaySound_audioClip_18, this.logic_uScriptAct_PlaySound_target_18, this.logic_uScriptAct_PlaySound_volume_18, this.logic_uScriptAct_PlaySound_loop_18 );
        bool test = this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Out;
        if ( test == true )
        {
            this.Relay_In_20();
        }
        return;
    }
    
    private void Relay_UpdateVolume_18()
    {
        this.logic_uScriptAct_PlaySound_audioClip_18 = (UnityEngine.AudioClip)this.FinishedSound;
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget7 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget7.Add(this.owner_Connection_19);
        this.logic_uScriptAct_PlaySound_target_18 = (UnityEngine.GameObject[])ListAddTarget7.ToArray();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.UpdateVolume( this.logic_uScriptAct_PlaySound_audioClip_18, this.logic_uScriptAct_PlaySound_target_18, this.logic_uScriptAct_PlaySound_volume_18, this.logic_uScriptAct_PlaySound_loop_18 );
        bool test = this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Out;
        if ( test == true )
        {
            this.Relay_In_20();
        }
        return;
    }
    
    private void Relay_Stop_18()
    {
        this.logic_uScriptAct_PlaySound_audioClip_18 = (UnityEngine.AudioClip)this.FinishedSound;
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget8 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget8.Add(this.owner_Connection_19);
        this.logic_uScriptAct_PlaySound_target_18 = (UnityEngine.GameObject[])ListAddTarget8.ToArray();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Stop( this.logic_uScriptAct_PlaySound_audioClip_18, this.logic_uScriptAct_PlaySound_target_18, this.logic_uScriptAct_PlaySound_volume_18, this.logic_uScriptAct_PlaySound_loop_18 );
        bool test = this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Out;
        if ( test == true )
        {
            this.Relay_In_20();
        }
        return;
    }
    
    private void Relay_In_20()
    {
        this.logic_uScriptAct_Passthrough_uScriptAct_Passthrough_20.In();
        bool test = this.logic_uScriptAct_Passthrough_uScriptAct_Passthrough_20.Out;
        if ( test == true )
        {
            this.Relay_Stop_15();
            this.Relay_Stop_11();
        }
        return;
    }
    
    private void Relay_PortalOpened_21()
    {
        return;
    }
    
    private void Relay_PortalClosed_21()
    {
        return;
    }
    
    private void Relay_Toggled_21()
    {
        return;
    }
    
    /// <summary>
    /// Copies Portals into a new array on each call. The default empty Portals array gives the node
    /// an empty target list. Called when the on animation starts, so portals open at the beginning
    /// of the on transition.
    /// </summary>
    private void Relay_Open_21()
    {
        System.Collections.Generic.List<Portal> ListAddTarget2 = new System.Collections.Generic.List<Portal>();
        ListAddTarget2.AddRange(this.Portals);
        this.logic_uScriptAct_TogglePortal_Target_21 = (Portal[])ListAddTarget2.ToArray();
        this.logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21.Open( this.logic_uScriptAct_TogglePortal_Target_21 );
        return;
    }
    
    /// <summary>
    /// Called from the post-off delay, so portals close only after the speed -1 animation has
    /// finished and BlockHotwennAfterOffFinishes has passed.
    /// </summary>
    private void Relay_Close_21()
    {
        System.Collections.Generic.List<Portal> ListAddTarget3 = new System.Collections.Generic.List<Portal>();
        ListAddTarget3.AddRange(this.Portals);
        this.logic_uScriptAct_TogglePortal_Target_21 = (Portal[])ListAddTarget3.ToArray();
        this.logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21.Close( this.logic_uScriptAct_TogglePortal_Target_21 );
        return;
    }
    
    private void Relay_Toggle_21()
    {
        System.Collections.Generic.List<Portal> ListAddTarget4 = new System.Collections.Generic.List<Portal>();
        ListAddTarget4.AddRange(this.Portals);
        this.logic_uScriptAct_TogglePortal_Target_21 = (Portal[])ListAddTarget4.ToArray();
        this.logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21.Toggle( this.logic_uScriptAct_TogglePortal_Target_21 );
        return;
    }
    
    /// <summary>
    /// Duration_23 is fixed at 0.01 s. Setting DrivenDelay_23 keeps Update polling this node. If
    /// the node already reports AfterDelay, Relay_In_4 runs at once.
    /// </summary>
    private void Relay_In_23()
    {
        this.logic_uScriptAct_Delay_uScriptAct_Delay_23.In( this.logic_uScriptAct_Delay_Duration_23 );
        this.logic_uScriptAct_Delay_DrivenDelay_23 = true;
        bool test = this.logic_uScriptAct_Delay_uScriptAct_Delay_23.AfterDelay;
        if ( test == true )
        {
            this.Relay_In_4();
        }
        return;
    }
    
    /// <summary>
    /// Polled from Update while DrivenDelay_23 is true. The node's DrivenDelay() result replaces
    /// the flag, and AfterDelay is only checked while that result is true.
    /// </summary>
    private void Relay_DrivenDelay_23()
    {
        this.logic_uScriptAct_Delay_DrivenDelay_23 = this.logic_uScriptAct_Delay_uScriptAct_Delay_23.DrivenDelay();
        if (this.logic_uScriptAct_Delay_DrivenDelay_23 )
        {
            bool test = this.logic_uScriptAct_Delay_uScriptAct_Delay_23.AfterDelay;
            if ( test == true )
            {
                this.Relay_In_4();
            }
        }
        return;
    }
    
    /// <summary>
    /// Marks the automatic close as cancelled; called on trigger enter. Relay_False_29 clears the
    /// mark each time a new automatic close is armed.
    /// </summary>
    private void Relay_True_24()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_24.True( out this.logic_uScriptAct_SetBool_Target_24 );
        this.local_CancelAutomaticClose_System_Boolean = this.logic_uScriptAct_SetBool_Target_24;
        return;
    }
    
    private void Relay_False_24()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_24.False( out this.logic_uScriptAct_SetBool_Target_24 );
        this.local_CancelAutomaticClose_System_Boolean = this.logic_uScriptAct_SetBool_Target_24;
        return;
    }
    
    /// <summary>
    /// The automatic close is armed only when AutomaticClose is true; it is false by default.
    /// </summary>
    private void Relay_In_25()
    {
        this.logic_uScriptCon_CompareBool_Bool_25 = this.AutomaticClose;
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_25.In(this.logic_uScriptCon_CompareBool_Bool_25);
        bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_25.True;
        if ( test == true )
        {
            this.Relay_In_36();
        }
        return;
    }
    
    /// <summary>
    /// Reads CloseAfter (default 6) when the timer is armed. With AutomaticClose on and nobody
    /// inside, an on transition starting at t=0 reaches Relay_In_30 at about t=6.
    /// </summary>
    private void Relay_In_27()
    {
        this.logic_uScriptAct_Delay_Duration_27 = this.CloseAfter;
        this.logic_uScriptAct_Delay_uScriptAct_Delay_27.In( this.logic_uScriptAct_Delay_Duration_27 );
        this.logic_uScriptAct_Delay_DrivenDelay_27 = true;
        bool test = this.logic_uScriptAct_Delay_uScriptAct_Delay_27.AfterDelay;
        if ( test == true )
        {
            this.Relay_In_30();
        }
        return;
    }
    
    /// <summary>
    /// Copies CloseAfter into Duration_27 on each poll. The time left is decided by the node's own
    /// DrivenDelay() result.
    /// </summary>
    private void Relay_DrivenDelay_27()
    {
        this.logic_uScriptAct_Delay_Duration_27 = this.CloseAfter;
        this.logic_uScriptAct_Delay_DrivenDelay_27 = this.logic_uScriptAct_Delay_uScriptAct_Delay_27.DrivenDelay();
        if (this.logic_uScriptAct_Delay_DrivenDelay_27 )
        {
            bool test = this.logic_uScriptAct_Delay_uScriptAct_Delay_27.AfterDelay;
            if ( test == true )
            {
                this.Relay_In_30();
            }
        }
        return;
    }
    
    private void Relay_True_29()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_29.True( out this.logic_uScriptAct_SetBool_Target_29 );
        this.local_CancelAutomaticClose_System_Boolean = this.logic_uScriptAct_SetBool_Target_29;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_29.Out;
        if ( test == true )
        {
            this.Relay_In_27();
        }
        return;
    }
    
    /// <summary>
    /// Clears CancelAutomaticClose just before the timer starts, so only a trigger enter after this
    /// point can stop this close.
    /// </summary>
    private void Relay_False_29()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_29.False( out this.logic_uScriptAct_SetBool_Target_29 );
        this.local_CancelAutomaticClose_System_Boolean = this.logic_uScriptAct_SetBool_Target_29;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_29.Out;
        if ( test == true )
        {
            this.Relay_In_27();
        }
        return;
    }
    
    /// <summary>
    /// At the end of the timer, the door closes only if no trigger enter has happened since arming.
    /// For example, on at t=0 and an enter at t=2 leave CancelAutomaticClose true at t=6, so no
    /// close happens.
    /// </summary>
    private void Relay_In_30()
    {
        this.logic_uScriptCon_CompareBool_Bool_30 = this.local_CancelAutomaticClose_System_Boolean;
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_30.In(this.logic_uScriptCon_CompareBool_Bool_30);
        bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_30.False;
        if ( test == true )
        {
            this.Relay_False_32();
        }
        return;
    }
    
    private void Relay_True_32()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_32.True( out this.logic_uScriptAct_SetBool_Target_32 );
        this.local_RequestedState_System_Boolean = this.logic_uScriptAct_SetBool_Target_32;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_32.Out;
        if ( test == true )
        {
            this.Relay_In_3();
        }
        return;
    }
    
    /// <summary>
    /// Sets RequestedState to false and goes straight to Relay_In_3 instead of through Relay_In_4.
    /// Neither IsHotweenRunning nor IsON is consulted before the speed -1 animation starts.
    /// </summary>
    private void Relay_False_32()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_32.False( out this.logic_uScriptAct_SetBool_Target_32 );
        this.local_RequestedState_System_Boolean = this.logic_uScriptAct_SetBool_Target_32;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_32.Out;
        if ( test == true )
        {
            this.Relay_In_3();
        }
        return;
    }
    
    /// <summary>
    /// Arms the close timer only while IsInsideTrigger is false, meaning no trigger enter has
    /// happened since the last trigger leave.
    /// </summary>
    private void Relay_In_36()
    {
        this.logic_uScriptCon_CompareBool_Bool_36 = this.local_IsInsideTrigger_System_Boolean;
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36.In(this.logic_uScriptCon_CompareBool_Bool_36);
        bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36.False;
        if ( test == true )
        {
            this.Relay_False_29();
        }
        return;
    }
    
    /// <summary>
    /// Passes control to Relay_In_25 when the node reports Out, so the AutomaticClose check runs as
    /// the first step of each on transition.
    /// </summary>
    private void Relay_In_37()
    {
        this.logic_uScriptAct_Passthrough_uScriptAct_Passthrough_37.In();
        bool test = this.logic_uScriptAct_Passthrough_uScriptAct_Passthrough_37.Out;
        if ( test == true )
        {
            this.Relay_In_25();
        }
        return;
    }
    
    /// <summary>
    /// IsInsideTrigger is written by two nodes: node 39 sets it on trigger enter and node 77 clears
    /// it on trigger leave.
    /// </summary>
    private void Relay_True_39()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_39.True( out this.logic_uScriptAct_SetBool_Target_39 );
        this.local_IsInsideTrigger_System_Boolean = this.logic_uScriptAct_SetBool_Target_39;
        return;
    }
    
    private void Relay_False_39()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_39.False( out this.logic_uScriptAct_SetBool_Target_39 );
        this.local_IsInsideTrigger_System_Boolean = this.logic_uScriptAct_SetBool_Target_39;
        return;
    }
    
    private void Relay_In_40()
    {
        System.Collections.Generic.List<System.Object> ListAddTarget26 = new System.Collections.Generic.List<System.Object>();
        ListAddTarget26.Add(this.local_45_System_String);
        this.logic_uScriptAct_Log_Target_40 = ListAddTarget26.ToArray();
        this.logic_uScriptAct_Log_uScriptAct_Log_40.In( this.logic_uScriptAct_Log_Prefix_40, this.logic_uScriptAct_Log_Target_40, this.logic_uScriptAct_Log_Postfix_40 );
        return;
    }
    
    private void Relay_In_41()
    {
        System.Collections.Generic.List<System.Object> ListAddTarget27 = new System.Collections.Generic.List<System.Object>();
        ListAddTarget27.Add(this.local_44_System_String);
        this.logic_uScriptAct_Log_Target_41 = ListAddTarget27.ToArray();
        this.logic_uScriptAct_Log_uScriptAct_Log_41.In( this.logic_uScriptAct_Log_Prefix_41, this.logic_uScriptAct_Log_Target_41, this.logic_uScriptAct_Log_Postfix_41 );
        return;
    }
    
    private void Relay_In_42()
    {
        System.Collections.Generic.List<System.Object> ListAddTarget28 = new System.Collections.Generic.List<System.Object>();
        ListAddTarget28.Add(this.local_43_System_String);
        this.logic_uScriptAct_Log_Target_42 = ListAddTarget28.ToArray();
        this.logic_uScriptAct_Log_uScriptAct_Log_42.In( this.logic_uScriptAct_Log_Prefix_42, this.logic_uScriptAct_Log_Target_42, this.logic_uScriptAct_Log_Postfix_42 );
        return;
    }
    
    /// <summary>
    /// The Particles group starts when the on animation begins (Relay_In_58) and stops when that
    /// animation finishes (Relay_Finished_58). ClearParticles stays false.
    /// </summary>
    private void Relay_StartEmitting_46()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget17 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget17.AddRange(this.Particles);
        this.logic_uScriptAct_Particles_Target_46 = (UnityEngine.GameObject[])ListAddTarget17.ToArray();
        this.logic_uScriptAct_Particles_uScriptAct_Particles_46.StartEmitting( this.logic_uScriptAct_Particles_Target_46, this.logic_uScriptAct_Particles_ClearParticles_46 );
        return;
    }
    
    private void Relay_StopEmitting_46()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget18 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget18.AddRange(this.Particles);
        this.logic_uScriptAct_Particles_Target_46 = (UnityEngine.GameObject[])ListAddTarget18.ToArray();
        this.logic_uScriptAct_Particles_uScriptAct_Particles_46.StopEmitting( this.logic_uScriptAct_Particles_Target_46, this.logic_uScriptAct_Particles_ClearParticles_46 );
        return;
    }
    
    /// <summary>
    /// ParticlesAfterON starts when the on animation finishes. Node 48's Out leads to Relay_In_50,
    /// which stops the same group after ParticlesAfterONDelay seconds (default 3) through node 52.
    /// </summary>
    private void Relay_StartEmitting_48()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget1 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget1.AddRange(this.ParticlesAfterON);
        this.logic_uScriptAct_Particles_Target_48 = (UnityEngine.GameObject[])ListAddTarget1.ToArray();
        this.logic_uScriptAct_Particles_uScriptAct_Particles_48.StartEmitting( this.logic_uScriptAct_Particles_Target_48, this.logic_uScriptAct_Particles_ClearParticles_48 );
        bool test = this.logic_uScriptAct_Particles_uScriptAct_Particles_48.Out;
        if ( test == true )
        {
            this.Relay_In_50();
        }
        return;
    }
    
    private void Relay_StopEmitting_48()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget2 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget2.AddRange(this.ParticlesAfterON);
        this.logic_uScriptAct_Particles_Target_48 = (UnityEngine.GameObject[])ListAddTarget2.ToArray();
        this.logic_uScriptAct_Particles_uScriptAct_Particles_48.StopEmitting( this.logic_uScriptAct_Particles_Target_48, this.logic_uScriptAct_Particles_ClearParticles_48 );
        bool test = this.logic_uScriptAct_Particles_uScriptAct_Particles_48.Out;
        if ( test == true )
        {
            this.Relay_In_50();
        }
        return;
    }
    
    /// <summary>
    /// Reads ParticlesAfterONDelay each time it is armed. Expiry leads to Relay_StopEmitting_52, a
    /// different node from 48 acting on the same ParticlesAfterON objects.
    /// </summary>
    private void Relay_In_50()
    {
        this.logic_uScriptAct_Delay_Duration_50 = this.ParticlesAfterONDelay;
        this.logic_uScriptAct_Delay_uScriptAct_Delay_50.In( this.logic_uScriptAct_Delay_Duration_50 );
        this.logic_uScriptAct_Delay_DrivenDelay_50 = true;
        bool test = this.logic_uScriptAct_Delay_uScriptAct_Delay_50.AfterDelay;
        if ( test == true )
        {
            this.Relay_StopEmitting_52();
        }
        return;
    }
    
    /// <summary>
    /// Polled from Update while DrivenDelay_50 is true. It refreshes Duration_50 and, on
    /// AfterDelay, stops ParticlesAfterON.
    /// </summary>
    private void Relay_DrivenDelay_50()
    {
        this.logic_uScriptAct_Delay_Duration_50 = this.ParticlesAfterONDelay;
        this.logic_uScriptAct_Delay_DrivenDelay_50 = this.logic_uScriptAct_Delay_uScriptAct_Delay_50.DrivenDelay();
        if (this.logic_uScriptAct_Delay_DrivenDelay_50 )
        {
            bool test = this.logic_uScriptAct_Delay_uScriptAct_Delay_50.AfterDelay;
            if ( test == true )
            {
                this.Relay_StopEmitting_52();
            }
        }
        return;
    }
    
    private void Relay_StartEmitting_52()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget5 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget5.AddRange(this.ParticlesAfterON);
        this.logic_uScriptAct_Particles_Target_52 = (UnityEngine.GameObject[])ListAddTarget5.ToArray();
        this.logic_uScriptAct_Particles_uScriptAct_Particles_52.StartEmitting( this.logic_uScriptAct_Particles_Target_52, this.logic_uScriptAct_Particles_ClearParticles_52 );
        return;
    }
    
    private void Relay_StopEmitting_52()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget6 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget6.AddRange(this.ParticlesAfterON);
        this.logic_uScriptAct_Particles_Target_52 = (UnityEngine.GameObject[])ListAddTarget6.ToArray();
        this.logic_uScriptAct_Particles_uScriptAct_Particles_52.StopEmitting( this.logic_uScriptAct_Particles_Target_52, this.logic_uScriptAct_Particles_ClearParticles_52 );
        return;
    }
    
    /// <summary>
    /// Post-on delay of BlockHotwennAfterOnFinishes (default 0.001 s). IsHotweenRunning is cleared
    /// before Relay_True_0, so the re-check chain that Relay_True_0 starts finds Relay_In_4
    /// unblocked, even when that chain runs synchronously.
    /// </summary>
    private void Relay_In_54()
    {
        this.logic_uScriptAct_Delay_Duration_54 = this.BlockHotwennAfterOnFinishes;
        this.logic_uScriptAct_Delay_uScriptAct_Delay_54.In( this.logic_uScriptAct_Delay_Duration_54 );
        this.logic_uScriptAct_Delay_DrivenDelay_54 = true;
        bool test = this.logic_uScriptAct_Delay_uScriptAct_Delay_54.AfterDelay;
        if ( test == true )
        {
            this.Relay_False_6();
            this.Relay_True_0();
        }
        return;
    }
    
    /// <summary>
    /// Polled version of Relay_In_54. It runs the same clear-then-record order once the node
    /// reports AfterDelay.
    /// </summary>
    private void Relay_DrivenDelay_54()
    {
        this.logic_uScriptAct_Delay_Duration_54 = this.BlockHotwennAfterOnFinishes;
        this.logic_uScriptAct_Delay_DrivenDelay_54 = this.logic_uScriptAct_Delay_uScriptAct_Delay_54.DrivenDelay();
        if (this.logic_uScriptAct_Delay_DrivenDelay_54 )
        {
            bool test = this.logic_uScriptAct_Delay_uScriptAct_Delay_54.AfterDelay;
            if ( test == true )
            {
                this.Relay_False_6();
                this.Relay_True_0();
            }
        }
        return;
    }
    
    /// <summary>
    /// Post-off delay: clears IsHotweenRunning, records IsON as false (which plays FinishedSound
    /// and starts the re-check), then closes Portals. If a new on request was pending, the re-check
    /// can start the next transition after the portals have closed.
    /// </summary>
    private void Relay_In_57()
    {
        this.logic_uScriptAct_Delay_Duration_57 = this.BlockHotwennAfterOffFinishes;
        this.logic_uScriptAct_Delay_uScriptAct_Delay_57.In( this.logic_uScriptAct_Delay_Duration_57 );
        this.logic_uScriptAct_Delay_DrivenDelay_57 = true;
        bool test = this.logic_uScriptAct_Delay_uScriptAct_Delay_57.AfterDelay;
        if ( test == true )
        {
            this.Relay_False_6();
            this.Relay_False_0();
            this.Relay_Close_21();
        }
        return;
    }
    
    private void Relay_DrivenDelay_57()
    {
        this.logic_uScriptAct_Delay_Duration_57 = this.BlockHotwennAfterOffFinishes;
        this.logic_uScriptAct_Delay_DrivenDelay_57 = this.logic_uScriptAct_Delay_uScriptAct_Delay_57.DrivenDelay();
        if (this.logic_uScriptAct_Delay_DrivenDelay_57 )
        {
            bool test = this.logic_uScriptAct_Delay_uScriptAct_Delay_57.AfterDelay;
            if ( test == true )
            {
                this.Relay_False_6();
                this.Relay_False_0();
                this.Relay_Close_21();
            }
        }
        return;
    }
    
    /// <summary>
    /// Order on finishing the on animation: the post-on delay is armed first, then Particles stops,
    /// then ParticlesAfterON starts along with its own stop timer.
    /// </summary>
    private void Relay_Finished_58()
    {
        this.Relay_In_54();
        this.Relay_StopEmitting_46();
        this.Relay_StartEmitting_48();
        return;
    }
    
    /// <summary>
    /// Builds a one-element target from Door, which may be null, and plays Animation at speed
    /// factor 1 with StopOtherAnimations on layer 0. On Out it starts Particles, plays OnSound,
    /// opens Portals and sets IsHotweenRunning, which blocks Relay_In_4 until Relay_In_54's delay
    /// expires.
    /// </summary>
    private void Relay_In_58()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget33 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        if (this.Door_previous != this.Door || this.m_RegisteredForEvents == false)
        {
            this.Door_previous = this.Door;
        }
        ListAddTarget33.Add(this.Door);
        this.logic_uScriptAct_PlayAnimation_Target_58 = (UnityEngine.GameObject[])ListAddTarget33.ToArray();
        this.logic_uScriptAct_PlayAnimation_Animation_58 = (System.String)this.Animation;
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_58.In( this.logic_uScriptAct_PlayAnimation_Target_58, this.logic_uScriptAct_PlayAnimation_Animation_58, this.logic_uScriptAct_PlayAnimation_SpeedFactor_58, this.logic_uScriptAct_PlayAnimation_AnimWrapMode_58, this.logic_uScriptAct_PlayAnimation_StopOtherAnimations_58, this.logic_uScriptAct_PlayAnimation_Layer_58 );
        bool test = this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_58.Out;
        if ( test == true )
        {
            this.Relay_StartEmitting_46();
            this.Relay_Play_11();
            this.Relay_Open_21();
            this.Relay_True_6();
        }
        return;
    }
    
    /// <summary>
    /// Ending the speed -1 animation leads only to the post-off delay. Particles are left alone,
    /// and Portals close when that delay ends.
    /// </summary>
    private void Relay_Finished_59()
    {
        this.Relay_In_57();
        return;
    }
    
    /// <summary>
    /// Same target and clip as Relay_In_58 but with speed factor -1. On Out it sets
    /// IsHotweenRunning and plays OffSound.
    /// </summary>
    private void Relay_In_59()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget35 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        if (this.Door_previous != this.Door || this.m_RegisteredForEvents == false)
        {
            this.Door_previous = this.Door;
        }
        ListAddTarget35.Add(this.Door);
        this.logic_uScriptAct_PlayAnimation_Target_59 = (UnityEngine.GameObject[])ListAddTarget35.ToArray();
        this.logic_uScriptAct_PlayAnimation_Animation_59 = (System.String)this.Animation;
        this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_59.In( this.logic_uScriptAct_PlayAnimation_Target_59, this.logic_uScriptAct_PlayAnimation_Animation_59, this.logic_uScriptAct_PlayAnimation_SpeedFactor_59, this.logic_uScriptAct_PlayAnimation_AnimWrapMode_59, this.logic_uScriptAct_PlayAnimation_StopOtherAnimations_59, this.logic_uScriptAct_PlayAnimation_Layer_59 );
        bool test = this.logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_59.Out;
        if ( test == true )
        {
            this.Relay_True_6();
            this.Relay_Play_15();
        }
        return;
    }
    
    /// <summary>
    /// Used on enable: shows ShowHideRenderers only while IsON is false. While IsON is true the
    /// group stays as it is.
    /// </summary>
    private void Relay_In_61()
    {
        this.logic_uScriptCon_CompareBool_Bool_61 = this.local_IsON_System_Boolean;
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61.In(this.logic_uScriptCon_CompareBool_Bool_61);
        bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61.False;
        if ( test == true )
        {
            this.Relay_TurnOn_71();
        }
        return;
    }
    
    /// <summary>
    /// Paints the EnabledDisableGOColor objects with DisabledColor (default red) on material
    /// channel 0. Reached from node 64's OnOut, which follows switching on DisabledRenderers.
    /// </summary>
    private void Relay_In_62()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget45 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget45.AddRange(this.EnabledDisableGOColor);
        this.logic_uScriptAct_AssignMaterialColor_Target_62 = (UnityEngine.GameObject[])ListAddTarget45.ToArray();
        this.logic_uScriptAct_AssignMaterialColor_MatColor_62 = (UnityEngine.Color)this.DisabledColor;
        this.logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_62.In( this.logic_uScriptAct_AssignMaterialColor_Target_62, this.logic_uScriptAct_AssignMaterialColor_MatColor_62, this.logic_uScriptAct_AssignMaterialColor_MatChannel_62 );
        return;
    }
    
    /// <summary>
    /// Sets up the renderers at uScriptStart. With Enabled true, DisabledRenderers are hidden and
    /// ShowHideRenderers shown; with false, the reverse. The colour follows from node 64's OnOut
    /// and OffOut callbacks.
    /// </summary>
    private void Relay_In_63()
    {
        this.logic_uScriptCon_CompareBool_Bool_63 = this.Enabled;
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_63.In(this.logic_uScriptCon_CompareBool_Bool_63);
        bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_63.True;
        bool test2 = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_63.False;
        if ( test == true )
        {
            this.Relay_TurnOff_64();
            this.Relay_TurnOn_71();
        }
        if ( test2 == true )
        {
            this.Relay_TurnOn_64();
            this.Relay_TurnOff_71();
        }
        return;
    }
    
    private void Relay_OnOut_64()
    {
        this.Relay_In_62();
        return;
    }
    
    private void Relay_OffOut_64()
    {
        this.Relay_In_72();
        return;
    }
    
    private void Relay_ToggleOut_64()
    {
        return;
    }
    
    /// <summary>
    /// Passes a fresh copy of DisabledRenderers together with WholeGameObject_64, which is true.
    /// </summary>
    private void Relay_TurnOn_64()
    {
        System.Collections.Generic.List<UnityEngine.Renderer> ListAddTarget49 = new System.Collections.Generic.List<UnityEngine.Renderer>();
        ListAddTarget49.AddRange(this.DisabledRenderers);
        this.logic_uScriptAct_ToggleRenderer_Target_64 = (UnityEngine.Renderer[])ListAddTarget49.ToArray();
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64.TurnOn( this.logic_uScriptAct_ToggleRenderer_Target_64, this.logic_uScriptAct_ToggleRenderer_WholeGameObject_64 );
        return;
    }
    
    private void Relay_TurnOff_64()
    {
        System.Collections.Generic.List<UnityEngine.Renderer> ListAddTarget50 = new System.Collections.Generic.List<UnityEngine.Renderer>();
        ListAddTarget50.AddRange(this.DisabledRenderers);
        this.logic_uScriptAct_ToggleRenderer_Target_64 = (UnityEngine.Renderer[])ListAddTarget50.ToArray();
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64.TurnOff( this.logic_uScriptAct_ToggleRenderer_Target_64, this.logic_uScriptAct_ToggleRenderer_WholeGameObject_64 );
        return;
    }
    
    private void Relay_Toggle_64()
    {
        System.Collections.Generic.List<UnityEngine.Renderer> ListAddTarget51 = new System.Collections.Generic.List<UnityEngine.Renderer>();
        ListAddTarget51.AddRange(this.DisabledRenderers);
        this.logic_uScriptAct_ToggleRenderer_Target_64 = (UnityEngine.Renderer[])ListAddTarget51.ToArray();
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64.Toggle( this.logic_uScriptAct_ToggleRenderer_Target_64, this.logic_uScriptAct_ToggleRenderer_WholeGameObject_64 );
        return;
    }
    
    private void Relay_uScriptStart_67()
    {
        this.Relay_In_63();
        return;
    }
    
    private void Relay_uScriptLateStart_67()
    {
        return;
    }
    
    private void Relay_OnOut_71()
    {
        return;
    }
    
    private void Relay_OffOut_71()
    {
        return;
    }
    
    private void Relay_ToggleOut_71()
    {
        return;
    }
    
    /// <summary>
    /// Node 71 works on ShowHideRenderers. Its output callbacks lead nowhere, so only node 64
    /// drives the colour change.
    /// </summary>
    private void Relay_TurnOn_71()
    {
        System.Collections.Generic.List<UnityEngine.Renderer> ListAddTarget52 = new System.Collections.Generic.List<UnityEngine.Renderer>();
        ListAddTarget52.AddRange(this.ShowHideRenderers);
        this.logic_uScriptAct_ToggleRenderer_Target_71 = (UnityEngine.Renderer[])ListAddTarget52.ToArray();
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71.TurnOn( this.logic_uScriptAct_ToggleRenderer_Target_71, this.logic_uScriptAct_ToggleRenderer_WholeGameObject_71 );
        return;
    }
    
    private void Relay_TurnOff_71()
    {
        System.Collections.Generic.List<UnityEngine.Renderer> ListAddTarget53 = new System.Collections.Generic.List<UnityEngine.Renderer>();
        ListAddTarget53.AddRange(this.ShowHideRenderers);
        this.logic_uScriptAct_ToggleRenderer_Target_71 = (UnityEngine.Renderer[])ListAddTarget53.ToArray();
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71.TurnOff( this.logic_uScriptAct_ToggleRenderer_Target_71, this.logic_uScriptAct_ToggleRenderer_WholeGameObject_71 );
        return;
    }
    
    private void Relay_Toggle_71()
    {
        System.Collections.Generic.List<UnityEngine.Renderer> ListAddTarget54 = new System.Collections.Generic.List<UnityEngine.Renderer>();
        ListAddTarget54.AddRange(this.ShowHideRenderers);
        this.logic_uScriptAct_ToggleRenderer_Target_71 = (UnityEngine.Renderer[])ListAddTarget54.ToArray();
        this.logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71.Toggle( this.logic_uScriptAct_ToggleRenderer_Target_71, this.logic_uScriptAct_ToggleRenderer_WholeGameObject_71 );
        return;
    }
    
    /// <summary>
    /// Counterpart of Relay_In_62: paints the same objects with EnabledColor (default green).
    /// Reached from node 64's OffOut.
    /// </summary>
    private void Relay_In_72()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> ListAddTarget55 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        ListAddTarget55.AddRange(this.EnabledDisableGOColor);
        this.logic_uScriptAct_AssignMaterialColor_Target_72 = (UnityEngine.GameObject[])ListAddTarget55.ToArray();
        this.logic_uScriptAct_AssignMaterialColor_MatColor_72 = (UnityEngine.Color)this.EnabledColor;
        this.logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_72.In( this.logic_uScriptAct_AssignMaterialColor_Target_72, this.logic_uScriptAct_AssignMaterialColor_MatColor_72, this.logic_uScriptAct_AssignMaterialColor_MatChannel_72 );
        return;
    }
    
    /// <summary>
    /// Writes Enabled as true, then branches on node 73's SetTrue and SetFalse outputs rather than
    /// on Out. SetTrue hides DisabledRenderers and may show ShowHideRenderers through Relay_In_61.
    /// SetFalse hides ShowHideRenderers and shows DisabledRenderers.
    /// </summary>
    private void Relay_True_73()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_73.True( out this.logic_uScriptAct_SetBool_Target_73 );
        this.Enabled = (System.Boolean)this.logic_uScriptAct_SetBool_Target_73;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_73.SetTrue;
        bool test2 = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_73.SetFalse;
        if ( test == true )
        {
            this.Relay_In_61();
            this.Relay_TurnOff_64();
        }
        if ( test2 == true )
        {
            this.Relay_TurnOff_71();
            this.Relay_TurnOn_64();
        }
        return;
    }
    
    /// <summary>
    /// Same branching as Relay_True_73 after writing Enabled as false. With Enabled false,
    /// Relay_In_78, 80 and 85 ignore Off, Toggle and On messages until an enable event sets it
    /// back.
    /// </summary>
    private void Relay_False_73()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_73.False( out this.logic_uScriptAct_SetBool_Target_73 );
        this.Enabled = (System.Boolean)this.logic_uScriptAct_SetBool_Target_73;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_73.SetTrue;
        bool test2 = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_73.SetFalse;
        if ( test == true )
        {
            this.Relay_In_61();
            this.Relay_TurnOff_64();
        }
        if ( test2 == true )
        {
            this.Relay_TurnOff_71();
            this.Relay_TurnOn_64();
        }
        return;
    }
    
    private void Relay_True_77()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_77.True( out this.logic_uScriptAct_SetBool_Target_77 );
        this.local_IsInsideTrigger_System_Boolean = this.logic_uScriptAct_SetBool_Target_77;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_77.Out;
        if ( test == true )
        {
            this.Relay_In_4();
        }
        return;
    }
    
    /// <summary>
    /// Clears IsInsideTrigger on trigger leave and re-runs Relay_In_4. With RequestedState still
    /// equal to IsON, nothing further happens.
    /// </summary>
    private void Relay_False_77()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_77.False( out this.logic_uScriptAct_SetBool_Target_77 );
        this.local_IsInsideTrigger_System_Boolean = this.logic_uScriptAct_SetBool_Target_77;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_77.Out;
        if ( test == true )
        {
            this.Relay_In_4();
        }
        return;
    }
    
    /// <summary>
    /// Ignored while Enabled is false; otherwise requests off through node 88.
    /// </summary>
    private void Relay_In_78()
    {
        this.logic_uScriptCon_CompareBool_Bool_78 = this.Enabled;
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_78.In(this.logic_uScriptCon_CompareBool_Bool_78);
        bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_78.True;
        if ( test == true )
        {
            this.Relay_False_88();
        }
        return;
    }
    
    private void Relay_OnMessageOn_79()
    {
        this.Relay_In_85();
        return;
    }
    
    private void Relay_OnMessageOff_79()
    {
        this.Relay_In_78();
        return;
    }
    
    private void Relay_OnMessageToggle_79()
    {
        this.Relay_In_80();
        return;
    }
    
    private void Relay_OnMessageOneShot_79()
    {
        return;
    }
    
    private void Relay_OnTriggerEnter_79()
    {
        this.Relay_True_39();
        this.Relay_True_24();
        return;
    }
    
    private void Relay_OnTriggerLeave_79()
    {
        this.Relay_False_77();
        return;
    }
    
    /// <summary>
    /// The behaviour's enable event sets Enabled to true through node 73.
    /// </summary>
    private void Relay_OnEnable_79()
    {
        this.Relay_True_73();
        return;
    }
    
    private void Relay_OnDisable_79()
    {
        this.Relay_False_73();
        return;
    }
    
    /// <summary>
    /// Ignored while Enabled is false; otherwise passes control to the inversion in Relay_In_81.
    /// </summary>
    private void Relay_In_80()
    {
        this.logic_uScriptCon_CompareBool_Bool_80 = this.Enabled;
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80.In(this.logic_uScriptCon_CompareBool_Bool_80);
        bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80.True;
        if ( test == true )
        {
            this.Relay_In_81();
        }
        return;
    }
    
    /// <summary>
    /// Inverts RequestedState, not IsON. For example, from off, a Toggle makes RequestedState true
    /// and starts the on animation. Two more Toggles during that animation go false then true, so
    /// the post-on re-check finds RequestedState equal to IsON and does nothing. A third Toggle
    /// would leave it false and start an off transition after the re-check.
    /// </summary>
    private void Relay_In_81()
    {
        this.logic_uScriptAct_InvertBool_Target_81 = this.local_RequestedState_System_Boolean;
        this.logic_uScriptAct_InvertBool_uScriptAct_InvertBool_81.In( this.logic_uScriptAct_InvertBool_Target_81, out this.logic_uScriptAct_InvertBool_Value_81 );
        this.local_RequestedState_System_Boolean = this.logic_uScriptAct_InvertBool_Value_81;
        bool test = this.logic_uScriptAct_InvertBool_uScriptAct_InvertBool_81.Out;
        if ( test == true )
        {
            this.Relay_In_4();
        }
        return;
    }
    
    /// <summary>
    /// On request: RequestedState becomes true, then Relay_In_4 decides whether a transition starts
    /// now or waits for the current one to finish.
    /// </summary>
    private void Relay_True_84()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_84.True( out this.logic_uScriptAct_SetBool_Target_84 );
        this.local_RequestedState_System_Boolean = this.logic_uScriptAct_SetBool_Target_84;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_84.Out;
        if ( test == true )
        {
            this.Relay_In_4();
        }
        return;
    }
    
    private void Relay_False_84()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_84.False( out this.logic_uScriptAct_SetBool_Target_84 );
        this.local_RequestedState_System_Boolean = this.logic_uScriptAct_SetBool_Target_84;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_84.Out;
        if ( test == true )
        {
            this.Relay_In_4();
        }
        return;
    }
    
    /// <summary>
    /// Ignored while Enabled is false; otherwise requests on through node 84.
    /// </summary>
    private void Relay_In_85()
    {
        this.logic_uScriptCon_CompareBool_Bool_85 = this.Enabled;
        this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.In(this.logic_uScriptCon_CompareBool_Bool_85);
        bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.True;
        if ( test == true )
        {
            this.Relay_True_84();
        }
        return;
    }
    
    private void Relay_True_88()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_88.True( out this.logic_uScriptAct_SetBool_Target_88 );
        this.local_RequestedState_System_Boolean = this.logic_uScriptAct_SetBool_Target_88;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_88.Out;
        if ( test == true )
        {
            this.Relay_In_4();
        }
        return;
    }
    
    /// <summary>
    /// Off request: RequestedState becomes false, then Relay_In_4 re-evaluates. If an animation is
    /// running, the request waits in RequestedState for the post-transition re-check.
    /// </summary>
    private void Relay_False_88()
    {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_88.False( out this.logic_uScriptAct_SetBool_Target_88 );
        this.local_RequestedState_System_Boolean = this.logic_uScriptAct_SetBool_Target_88;
        bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_88.Out;
        if ( test == true )
        {
            this.Relay_In_4();
        }
        return;
    }
    
    ///////////////////////////////////////////////////////
    // Support Routines End
    ///////////////////////////////////////////////////////
    
    public bool AutomaticClose = false;
    /// <summary>
    /// The single object both PlayAnimation nodes target, in either direction.
    /// </summary>
    public UnityEngine.GameObject Door;
    private UnityEngine.GameObject Door_previous = default(GameObject);
    /// <summary>
    /// Seconds after the speed -1 animation finishes before IsHotweenRunning clears, IsON becomes
    /// false and Portals close.
    /// </summary>
    public float BlockHotwennAfterOffFinishes = 0.001F;
    /// <summary>
    /// Seconds after the speed-1 animation finishes before IsHotweenRunning clears and IsON becomes
    /// true.
    /// </summary>
    public float BlockHotwennAfterOnFinishes = 0.001F;
    /// <summary>
    /// Seconds from the start of the on animation until the automatic close check. Used only when
    /// AutomaticClose is true.
    /// </summary>
    public float CloseAfter = 6f;
    /// <summary>
    /// Clip name given to both PlayAnimation nodes; the off direction reuses it with speed factor
    /// -1.
    /// </summary>
    public string Animation = "";
    /// <summary>
    /// Gates the On, Off and Toggle messages and decides which renderer group is visible. Rewritten
    /// by the behaviour's enable and disable events.
    /// </summary>
    public bool Enabled = true;
    public UnityEngine.Color DisabledColor = new UnityEngine.Color(1f, 0f, 0f, 1f);
    public UnityEngine.Color EnabledColor = new UnityEngine.Color(0f, 1f, 0f, 1f);
    /// <summary>
    /// Objects recoloured with DisabledColor or EnabledColor when node 64 reports OnOut or OffOut.
    /// </summary>
    public GameObject[] EnabledDisableGOColor = new GameObject[] {};
    /// <summary>
    /// Shown while Enabled is true and hidden while it is false. On an enable event, they are shown
    /// only if IsON is false.
    /// </summary>
    public UnityEngine.Renderer[] ShowHideRenderers = new Renderer[] {};
    /// <summary>
    /// Shown while Enabled is false and hidden while it is true.
    /// </summary>
    public UnityEngine.Renderer[] DisabledRenderers = new Renderer[] {};
    /// <summary>
    /// Emits from the start of the on animation until it finishes.
    /// </summary>
    public GameObject[] Particles = new GameObject[] {};
    /// <summary>
    /// Opened as the on animation starts and closed after the post-off delay.
    /// </summary>
    public Portal[] Portals = new Portal[] {};
    /// <summary>
    /// Seconds ParticlesAfterON keeps emitting after the on animation finishes.
    /// </summary>
    public float ParticlesAfterONDelay = 3f;
    public GameObject[] ParticlesAfterON = new GameObject[] {};
    /// <summary>
    /// Played on connection 19 after every settled transition. It stops OnSound and OffSound when
    /// the node reports Out.
    /// </summary>
    public AudioClip FinishedSound;
    public AudioClip OffSound;
    public AudioClip OnSound;
    /// <summary>
    /// Settled state, written only by node 0 after a post-transition delay. Relay_In_9 compares it
    /// with RequestedState.
    /// </summary>
    private bool local_IsON_System_Boolean = default(bool);
    /// <summary>
    /// True between a trigger enter and the next trigger leave. While true, a new on transition
    /// does not arm the automatic close.
    /// </summary>
    private bool local_IsInsideTrigger_System_Boolean = false;
    /// <summary>
    /// Set by trigger enter and cleared when a close timer is armed. Relay_In_30 closes only while
    /// it is false.
    /// </summary>
    private bool local_CancelAutomaticClose_System_Boolean = false;
    /// <summary>
    /// Target state written by the On, Off and Toggle paths and by the automatic close. It persists
    /// while a transition blocks Relay_In_4.
    /// </summary>
    private bool local_RequestedState_System_Boolean = false;
    /// <summary>
    /// True from the moment an animation node reports Out until the matching post-transition delay
    /// expires. While true, Relay_In_4 starts nothing.
    /// </summary>
    private bool local_IsHotweenRunning_System_Boolean = false;
    string local_43_System_String = "Toggle";
    string local_44_System_String = "Closed";
    string local_45_System_String = "Opened";
    /// <summary>
    /// Sound target for OnSound; filled from parentGameObject in SyncUnityHooks.
    /// </summary>
    private GameObject owner_Connection_12 = default(GameObject);
    private GameObject owner_Connection_16 = default(GameObject);
    private GameObject owner_Connection_19 = default(GameObject);
    /// <summary>
    /// Object whose uScript_BehaviorCustom supplies the input events; filled from parentGameObject
    /// in SyncUnityHooks.
    /// </summary>
    private GameObject owner_Connection_87 = default(GameObject);
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False means the next subscription pass redoes its setup. Start and OnEnable set it to true;
    /// OnDisable sets it to false.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_0 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_0 = true;
    bool logic_uScriptAct_SetBool_Target_0 = default(bool);
    bool logic_uScriptAct_SetBool_SetTrue_0 = true;
    bool logic_uScriptAct_SetBool_SetFalse_0 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_3 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_Bool_3 = default(bool);
    bool logic_uScriptCon_CompareBool_True_3 = true;
    bool logic_uScriptCon_CompareBool_False_3 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_4 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_Bool_4 = default(bool);
    bool logic_uScriptCon_CompareBool_True_4 = true;
    bool logic_uScriptCon_CompareBool_False_4 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_6 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_6 = true;
    bool logic_uScriptAct_SetBool_Target_6 = default(bool);
    bool logic_uScriptAct_SetBool_SetTrue_6 = true;
    bool logic_uScriptAct_SetBool_SetFalse_6 = true;
    uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_8 = new uScriptAct_Passthrough( );
    bool logic_uScriptAct_Passthrough_Out_8 = true;
    uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_9 = new uScriptCon_CompareBoolEquality( );
    bool logic_uScriptCon_CompareBoolEquality_EqualTo_9 = true;
    bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_9 = true;
    bool logic_uScriptCon_CompareBoolEquality_A_9 = default(bool);
    bool logic_uScriptCon_CompareBoolEquality_B_9 = default(bool);
    uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_11 = new uScriptAct_PlaySound( );
    UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_11 = new UnityEngine.GameObject[] {};
    float logic_uScriptAct_PlaySound_volume_11 = (float)1;
    bool logic_uScriptAct_PlaySound_Out_11 = true;
    AudioClip logic_uScriptAct_PlaySound_audioClip_11 = default(AudioClip);
    bool logic_uScriptAct_PlaySound_loop_11 = (bool)false;
    uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_15 = new uScriptAct_PlaySound( );
    UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_15 = new UnityEngine.GameObject[] {};
    float logic_uScriptAct_PlaySound_volume_15 = (float)1;
    bool logic_uScriptAct_PlaySound_Out_15 = true;
    AudioClip logic_uScriptAct_PlaySound_audioClip_15 = default(AudioClip);
    bool logic_uScriptAct_PlaySound_loop_15 = (bool)false;
    uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18 = new uScriptAct_PlaySound( );
    UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_18 = new UnityEngine.GameObject[] {};
    float logic_uScriptAct_PlaySound_volume_18 = (float)1;
    bool logic_uScriptAct_PlaySound_Out_18 = true;
    AudioClip logic_uScriptAct_PlaySound_audioClip_18 = default(AudioClip);
    bool logic_uScriptAct_PlaySound_loop_18 = (bool)false;
    uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_20 = new uScriptAct_Passthrough( );
    bool logic_uScriptAct_Passthrough_Out_20 = true;
    uScriptAct_TogglePortal logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_21 = new uScriptAct_TogglePortal( );
    Portal[] logic_uScriptAct_TogglePortal_Target_21 = new Portal[] {};
    bool logic_uScriptAct_TogglePortal_Out_21 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_23 = new uScriptAct_Delay( );
    /// <summary>
    /// Fixed wait before the re-check that follows each change of IsON.
    /// </summary>
    float logic_uScriptAct_Delay_Duration_23 = 0.010000F;
    bool logic_uScriptAct_Delay_Immediate_23 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_23 = false;
    bool logic_uScriptAct_Delay_AfterDelay_23 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_24 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_24 = true;
    bool logic_uScriptAct_SetBool_Target_24 = default(bool);
    bool logic_uScriptAct_SetBool_SetTrue_24 = true;
    bool logic_uScriptAct_SetBool_SetFalse_24 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_25 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_Bool_25 = default(bool);
    bool logic_uScriptCon_CompareBool_True_25 = true;
    bool logic_uScriptCon_CompareBool_False_25 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_27 = new uScriptAct_Delay( );
    float logic_uScriptAct_Delay_Duration_27 = default(float);
    bool logic_uScriptAct_Delay_Immediate_27 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_27 = false;
    bool logic_uScriptAct_Delay_AfterDelay_27 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_29 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_29 = true;
    bool logic_uScriptAct_SetBool_Target_29 = default(bool);
    bool logic_uScriptAct_SetBool_SetTrue_29 = true;
    bool logic_uScriptAct_SetBool_SetFalse_29 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_30 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_Bool_30 = default(bool);
    bool logic_uScriptCon_CompareBool_True_30 = true;
    bool logic_uScriptCon_CompareBool_False_30 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_32 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_32 = true;
    bool logic_uScriptAct_SetBool_Target_32 = default(bool);
    bool logic_uScriptAct_SetBool_SetTrue_32 = true;
    bool logic_uScriptAct_SetBool_SetFalse_32 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_Bool_36 = default(bool);
    bool logic_uScriptCon_CompareBool_True_36 = true;
    bool logic_uScriptCon_CompareBool_False_36 = true;
    uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_37 = new uScriptAct_Passthrough( );
    bool logic_uScriptAct_Passthrough_Out_37 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_39 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_39 = true;
    bool logic_uScriptAct_SetBool_Target_39 = default(bool);
    bool logic_uScriptAct_SetBool_SetTrue_39 = true;
    bool logic_uScriptAct_SetBool_SetFalse_39 = true;
    uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_40 = new uScriptAct_Log( );
    object logic_uScriptAct_Log_Prefix_40 = string.Empty;
    object[] logic_uScriptAct_Log_Target_40 = new object[] {};
    object logic_uScriptAct_Log_Postfix_40 = string.Empty;
    bool logic_uScriptAct_Log_Out_40 = true;
    uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_41 = new uScriptAct_Log( );
    object logic_uScriptAct_Log_Prefix_41 = string.Empty;
    object[] logic_uScriptAct_Log_Target_41 = new object[] {};
    object logic_uScriptAct_Log_Postfix_41 = string.Empty;
    bool logic_uScriptAct_Log_Out_41 = true;
    uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_42 = new uScriptAct_Log( );
    object logic_uScriptAct_Log_Prefix_42 = string.Empty;
    object[] logic_uScriptAct_Log_Target_42 = new object[] {};
    object logic_uScriptAct_Log_Postfix_42 = string.Empty;
    bool logic_uScriptAct_Log_Out_42 = true;
    uScriptAct_Particles logic_uScriptAct_Particles_uScriptAct_Particles_46 = new uScriptAct_Particles( );
    UnityEngine.GameObject[] logic_uScriptAct_Particles_Target_46 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_Particles_Out_46 = true;
    bool logic_uScriptAct_Particles_ClearParticles_46 = (bool)false;
    uScriptAct_Particles logic_uScriptAct_Particles_uScriptAct_Particles_48 = new uScriptAct_Particles( );
    UnityEngine.GameObject[] logic_uScriptAct_Particles_Target_48 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_Particles_Out_48 = true;
    bool logic_uScriptAct_Particles_ClearParticles_48 = (bool)false;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_50 = new uScriptAct_Delay( );
    float logic_uScriptAct_Delay_Duration_50 = default(float);
    bool logic_uScriptAct_Delay_Immediate_50 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_50 = false;
    bool logic_uScriptAct_Delay_AfterDelay_50 = true;
    uScriptAct_Particles logic_uScriptAct_Particles_uScriptAct_Particles_52 = new uScriptAct_Particles( );
    UnityEngine.GameObject[] logic_uScriptAct_Particles_Target_52 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_Particles_Out_52 = true;
    bool logic_uScriptAct_Particles_ClearParticles_52 = (bool)false;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_54 = new uScriptAct_Delay( );
    float logic_uScriptAct_Delay_Duration_54 = default(float);
    bool logic_uScriptAct_Delay_Immediate_54 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_54 = false;
    bool logic_uScriptAct_Delay_AfterDelay_54 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_57 = new uScriptAct_Delay( );
    float logic_uScriptAct_Delay_Duration_57 = default(float);
    bool logic_uScriptAct_Delay_Immediate_57 = true;
    bool logic_uScriptAct_Delay_DrivenDelay_57 = false;
    bool logic_uScriptAct_Delay_AfterDelay_57 = true;
    uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_58 = new uScriptAct_PlayAnimation( );
    UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_58 = new UnityEngine.GameObject[] {};
    System.String logic_uScriptAct_PlayAnimation_Animation_58 = "";
    float logic_uScriptAct_PlayAnimation_SpeedFactor_58 = (float)1;
    UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_58 = default(UnityEngine.WrapMode);
    /// <summary>
    /// Both animation nodes ask to stop other animations on the target before playing.
    /// </summary>
    bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_58 = (bool)true;
    int logic_uScriptAct_PlayAnimation_Layer_58 = (int)0;
    bool logic_uScriptAct_PlayAnimation_Out_58 = true;
    uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_59 = new uScriptAct_PlayAnimation( );
    UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_59 = new UnityEngine.GameObject[] {};
    System.String logic_uScriptAct_PlayAnimation_Animation_59 = "";
    /// <summary>
    /// Negative speed factor for the off direction; node 58 uses 1 with the same clip.
    /// </summary>
    float logic_uScriptAct_PlayAnimation_SpeedFactor_59 = (float)-1;
    UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_59 = default(UnityEngine.WrapMode);
    bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_59 = (bool)true;
    int logic_uScriptAct_PlayAnimation_Layer_59 = (int)0;
    bool logic_uScriptAct_PlayAnimation_Out_59 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_Bool_61 = default(bool);
    bool logic_uScriptCon_CompareBool_True_61 = true;
    bool logic_uScriptCon_CompareBool_False_61 = true;
    uScriptAct_AssignMaterialColor logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_62 = new uScriptAct_AssignMaterialColor( );
    UnityEngine.GameObject[] logic_uScriptAct_AssignMaterialColor_Target_62 = new UnityEngine.GameObject[] {};
    UnityEngine.Color logic_uScriptAct_AssignMaterialColor_MatColor_62 = (UnityEngine.Color)UnityEngine.Color.black;
    int logic_uScriptAct_AssignMaterialColor_MatChannel_62 = (int)0;
    bool logic_uScriptAct_AssignMaterialColor_Out_62 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_63 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_Bool_63 = default(bool);
    bool logic_uScriptCon_CompareBool_True_63 = true;
    bool logic_uScriptCon_CompareBool_False_63 = true;
    uScriptAct_ToggleRenderer logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_64 = new uScriptAct_ToggleRenderer( );
    UnityEngine.Renderer[] logic_uScriptAct_ToggleRenderer_Target_64 = new UnityEngine.Renderer[] {};
    bool logic_uScriptAct_ToggleRenderer_WholeGameObject_64 = (bool)true;
    bool logic_uScriptAct_ToggleRenderer_Out_64 = true;
    uScriptAct_ToggleRenderer logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_71 = new uScriptAct_ToggleRenderer( );
    UnityEngine.Renderer[] logic_uScriptAct_ToggleRenderer_Target_71 = new UnityEngine.Renderer[] {};
    bool logic_uScriptAct_ToggleRenderer_WholeGameObject_71 = (bool)true;
    bool logic_uScriptAct_ToggleRenderer_Out_71 = true;
    uScriptAct_AssignMaterialColor logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_72 = new uScriptAct_AssignMaterialColor( );
    UnityEngine.GameObject[] logic_uScriptAct_AssignMaterialColor_Target_72 = new UnityEngine.GameObject[] {};
    UnityEngine.Color logic_uScriptAct_AssignMaterialColor_MatColor_72 = (UnityEngine.Color)UnityEngine.Color.black;
    int logic_uScriptAct_AssignMaterialColor_MatChannel_72 = (int)0;
    bool logic_uScriptAct_AssignMaterialColor_Out_72 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_73 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_73 = true;
    bool logic_uScriptAct_SetBool_Target_73 = default(bool);
    bool logic_uScriptAct_SetBool_SetTrue_73 = true;
    bool logic_uScriptAct_SetBool_SetFalse_73 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_77 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_77 = true;
    bool logic_uScriptAct_SetBool_Target_77 = default(bool);
    bool logic_uScriptAct_SetBool_SetTrue_77 = true;
    bool logic_uScriptAct_SetBool_SetFalse_77 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_78 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_Bool_78 = default(bool);
    bool logic_uScriptCon_CompareBool_True_78 = true;
    bool logic_uScriptCon_CompareBool_False_78 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_Bool_80 = default(bool);
    bool logic_uScriptCon_CompareBool_True_80 = true;
    bool logic_uScriptCon_CompareBool_False_80 = true;
    uScriptAct_InvertBool logic_uScriptAct_InvertBool_uScriptAct_InvertBool_81 = new uScriptAct_InvertBool( );
    bool logic_uScriptAct_InvertBool_Target_81 = default(bool);
    bool logic_uScriptAct_InvertBool_Out_81 = true;
    bool logic_uScriptAct_InvertBool_Value_81 = default(bool);
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_84 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_84 = true;
    bool logic_uScriptAct_SetBool_Target_84 = default(bool);
    bool logic_uScriptAct_SetBool_SetTrue_84 = true;
    bool logic_uScriptAct_SetBool_SetFalse_84 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_Bool_85 = default(bool);
    bool logic_uScriptCon_CompareBool_True_85 = true;
    bool logic_uScriptCon_CompareBool_False_85 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_88 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_88 = true;
    bool logic_uScriptAct_SetBool_Target_88 = default(bool);
    bool logic_uScriptAct_SetBool_SetTrue_88 = true;
    bool logic_uScriptAct_SetBool_SetFalse_88 = true;
    UnityEngine.GameObject event_UnityEngine_GameObject_Instance_67 = default(GameObject);
    /// <summary>
    /// Copied into the behaviour's TimesToTrigger each time the connection 87 subscription is set
    /// up.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_79 = (int)0;
    /// <summary>
    /// Holds the GameObject from the most recent behaviour event. Every Instance_ handler for node
    /// 79 overwrites it before relaying.
    /// </summary>
    UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_79 = default(GameObject);
}
