/*
 * Runs a one-time sequence when the turret door sends an on-message. Turret_Door gets a
 * uScript_BehaviorCustom component, and this script subscribes to its events through the OnEnable
 * and Start hooks. On the first OnMessageOn, the local_door_used flag is set, Spawner_Turret is
 * turned on and a 0.3 second delay starts. Update polls that delay each frame while the
 * DrivenDelay flag is set. When the delay completes, the cutscene plays Clip and objective
 * AW01_P_Obj6 is marked Finished. When the cutscene reports FinishedPlaying, objective AW01_P_Obj7
 * is set InProgress.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
///   <para>Lors de l'utilisation de la porte de la tourelle</para>
/// </summary>
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_AW01_08 : uScriptLogic
{
    private GameObject parentGameObject;
    //Added by uScript to respond to GUI events.
    private uScript_GUI thisScriptsOnGuiListener;
    
    /// <summary>
    /// Stays false until OnEnable or Start has run a hook pass, and OnDisable sets it back to
    /// false. While it is false, the hook methods resubscribe even when Turret_Door has not
    /// changed, which is what restores the handlers after a disable.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// The sequence reads this into the cutscene parameter at activation time, not at load. A Clip
    /// assigned before the delay completes is the one that plays.
    /// </summary>
    public AnimationClip Clip;
    
    /// <summary>
    /// Guards the door sequence. Relay_True_8 sets it to true at the start of the chain, so a later
    /// on-message reads true into the comparison in Relay_In_7.
    /// </summary>
    private bool local_door_used_System_Boolean = false;
    /// <summary>
    /// Relay_TurnOn_9 turns this object on, passing it as the single element of a new target array.
    /// </summary>
    public GameObject Spawner_Turret;
    /// <summary>
    ///Used on Behaviors. Checks hook ups each Update to early out.
    /// </summary>
    private GameObject Spawner_Turret_previous;
    
    /// <summary>
    /// The object whose uScript_BehaviorCustom events start the sequence. The hook methods add that
    /// component if the object lacks one.
    /// </summary>
    public GameObject Turret_Door;
    /// <summary>
    ///Used on Behaviors. Checks hook ups each Update to early out.
    /// </summary>
    private GameObject Turret_Door_previous;
    
    // Node Local Variable Inputs (uScriptAct_UpdateObjective)
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = false;
    /// <summary>
    /// Both helper flags are passed as false to their UpdateObjective node calls.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1 = false;
    
    
    // Node Local Parameters (uScriptAct_Cutscene)
    private AnimationClip logic_uScriptAct_Cutscene_AnimationClip_3;
    private bool logic_uScriptCon_CompareBool_Bool_7 = false;
    private bool logic_uScriptAct_SetBool_Target_8 = false;
    /// <summary>
    /// Set true in Relay_In_11 once the delay starts. Update calls Relay_DrivenDelay_11 every frame
    /// while it is true, and each call replaces it with the return of DrivenDelay().
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_11 = false;
    /// <summary>
    /// Copied onto the listener component's TimesToTrigger each time this script subscribes to
    /// Turret_Door.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_5 = 0;
    private GameObject event_UnityEngine_GameObject_GameObject_5;
    
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Node 0 receives this ID and the Finished state after the delay completes, through
    /// Relay_In_0.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj6;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_Out_0 = true;
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Node 1 receives this ID and the InProgress state only when the cutscene fires
    /// FinishedPlaying, through Relay_In_1.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_1 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj7;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_1 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_Out_1 = true;
    private uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3 = new uScriptAct_Cutscene( );
    bool logic_uScriptAct_Cutscene_Out_3 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_True_7 = true;
    bool logic_uScriptCon_CompareBool_False_7 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_8 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_8 = true;
    bool logic_uScriptAct_SetBool_SetTrue_8 = true;
    bool logic_uScriptAct_SetBool_SetFalse_8 = true;
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Starts empty. Each toggle relay replaces it with a fresh one-element array built from
    /// Spawner_Turret.
    /// </summary>
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_9 = new GameObject[] { };
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 = (bool)false;
    bool logic_uScriptAct_ToggleGameObject_Out_9 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_11 = new uScriptAct_Delay( );
    /// <summary>
    /// The delay length, passed to the Delay node's In call in Relay_In_11.
    /// </summary>
    private float logic_uScriptAct_Delay_Duration_11 = (float)0.3;
    private bool logic_uScriptAct_Delay_Immediate_11 = (bool)true;
    bool logic_uScriptAct_Delay_AfterDelay_11 = true;
    
    //Used by Unity to hook up the node events.
    public void Awake()
    {
        // Subscribes to the cutscene and toggle node events once per instance. Without the
        // FinishedPlaying handler, the AW01_P_Obj7 update would never run. OnDestroy removes the
        // same four handlers.
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler( uScriptAct_Cutscene_FinishedPlaying_3 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
    }
    
    /// <summary>
    /// Stores the object and passes the same object to every node instance, so all nodes share one
    /// parent.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.SetParent(g);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_8.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_11.SetParent(g);
    }
    /// <summary>
    ///     Makes the initial connections to the event sources.
    ///     Called from Start().
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        
        // Connect event sources to script.
        if (Turret_Door_previous != Turret_Door || !m_RegisteredForEvents)
        {
            // Removing with a new delegate works because C# delegate equality compares target and
            // method. Removing a handler that is not attached does nothing.
            if ( null != Turret_Door_previous )
            {
                uScript_BehaviorCustom previous_eventListener = Turret_Door_previous.GetComponent<uScript_BehaviorCustom>();
                if ( null != previous_eventListener )
                {
                    previous_eventListener.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_5);
                    previous_eventListener.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_5);
                    previous_eventListener.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_5);
                    previous_eventListener.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_5);
                    previous_eventListener.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_5);
                    previous_eventListener.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_5);
                    previous_eventListener.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_5);
                    previous_eventListener.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_5);
                }
            }
            
            // Recorded before subscribing, so the next hook pass sees no change unless Turret_Door
            // is reassigned or the flag is cleared.
            Turret_Door_previous = Turret_Door;
            
            if ( null != Turret_Door )
            {
                // Looks up the listener component on the door, adding one if none exists.
                uScript_BehaviorCustom eventListener = Turret_Door.GetComponent<uScript_BehaviorCustom>();
                if ( null == eventListener )
                {
                    eventListener = Turret_Door.AddComponent<uScript_BehaviorCustom>();
                }
                
                if ( null != eventListener )
                {
                    eventListener.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_5;
                }
                
                // This second lookup returns the same component that was found or added just
                // above.
                uScript_BehaviorCustom eventListener2 = Turret_Door.GetComponent<uScript_BehaviorCustom>();
                if ( null == eventListener2 )
                {
                    eventListener2 = Turret_Door.AddComponent<uScript_BehaviorCustom>();
                }
                
                if ( null != eventListener2 )
                {
                    eventListener2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_5);
                    eventListener2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_5);
                    eventListener2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_5);
                    eventListener2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_5);
                    eventListener2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_5);
                    eventListener2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_5);
                    eventListener2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_5);
                    eventListener2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_5);
                }
            }
        }
        
        // Only records the current spawner; no events are hooked on it.
        if (Spawner_Turret_previous != Spawner_Turret || !m_RegisteredForEvents)
        {
            Spawner_Turret_previous = Spawner_Turret;
        }
    }
    
    /// <summary>
    ///     Registers to listen to events from objects that a node cares
    ///     about.  Re-registers when a public slot variable has
    ///     changed so event sources can be swapped.  Called from OnEnable().
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        
        // Connect event sources to script.
        if (Turret_Door_previous != Turret_Door || !m_RegisteredForEvents)
        {
            if ( null != Turret_Door_previous )
            {
                uScript_BehaviorCustom previous_eventListener = Turret_Door_previous.GetComponent<uScript_BehaviorCustom>();
                if ( null != previous_eventListener )
                {
                    previous_eventListener.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_5);
                    previous_eventListener.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_5);
                    previous_eventListener.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_5);
                    previous_eventListener.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_5);
                    previous_eventListener.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_5);
                    previous_eventListener.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_5);
                    previous_eventListener.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_5);
                    previous_eventListener.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_5);
                }
            }
            
            Turret_Door_previous = Turret_Door;
            
            if ( null != Turret_Door )
            {
                // Same lookup-or-add as in SyncUnityHooks, so a door object without a listener
                // gets one here too.
                uScript_BehaviorCustom eventListener = Turret_Door.GetComponent<uScript_BehaviorCustom>();
                if ( null == eventListener )
                {
                    eventListener = Turret_Door.AddComponent<uScript_BehaviorCustom>();
                }
                
                if ( null != eventListener )
                {
                    eventListener.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_5;
                }
                
                uScript_BehaviorCustom eventListener2 = Turret_Door.GetComponent<uScript_BehaviorCustom>();
                if ( null == eventListener2 )
                {
                    eventListener2 = Turret_Door.AddComponent<uScript_BehaviorCustom>();
                }
                
                if ( null != eventListener2 )
                {
                    eventListener2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_5);
                    eventListener2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_5);
                    eventListener2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_5);
                    eventListener2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_5);
                    eventListener2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_5);
                    eventListener2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_5);
                    eventListener2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_5);
                    eventListener2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_5);
                }
            }
        }
        
        if (Spawner_Turret_previous != Spawner_Turret || !m_RegisteredForEvents)
        {
            Spawner_Turret_previous = Spawner_Turret;
        }
    }
    
    /// <summary>
    ///     Called from SyncUnityHooks(), RegisterForUnityHooks() and Update().
    /// </summary>
    void SyncEventListeners()
    {
    }
    
    /// <summary>
    ///     Called from OnDisable().
    ///     Removes all event listeners for the script.
    /// </summary>
    void UnregisterEventListeners()
    {
        // Works on the current Turret_Door only. Turret_Door_previous is left unchanged, and the
        // cleared flag forces the next OnEnable to resubscribe regardless.
        if ( null != Turret_Door )
        {
            uScript_BehaviorCustom component = Turret_Door.GetComponent<uScript_BehaviorCustom>();
            // Does nothing if the door has no listener component, since there are no handlers to
            // remove.
            if ( null != component )
            {
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_5);
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_5);
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_5);
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_5);
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_5);
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_5);
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_5);
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_5);
            }
        }
    }
    
    //Used by Unity to make initial connections.
    public void Start()
    {
        // Runs after OnEnable, so in the usual order this pass finds nothing to change.
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    //Used by Unity to hook up events.
    public void OnEnable()
    {
        // Runs on every enable, including the first one, which comes before Start.
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    //Used by Unity to unhook events.
    public void OnDisable()
    {
        UnregisterEventListeners();
        // Clearing the flag is what makes the next RegisterForUnityHooks subscribe again even when
        // Turret_Door is unchanged.
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    ///     Used by Unity for per frame updates of Unity MonoBehavior objects.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        // Polling happens only while a delay started by Relay_In_11 is still pending.
        if (logic_uScriptAct_Delay_DrivenDelay_11) { Relay_DrivenDelay_11(); }
    }
    
    //Used by Unity to unhook the node events when a scene is unloading.
    public void OnDestroy()
    {
      // Mirrors Awake, removing the handlers with equal delegates.
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler( uScriptAct_Cutscene_FinishedPlaying_3 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
    }
    
    void Instance_OnMessageOn_5(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        // Stores the object carried by the event before relaying. Each of the eight handlers does
        // the same with its own event.
        event_UnityEngine_GameObject_GameObject_5 = e.GameObject;
        // The on-message relay leads into the guard check in Relay_In_7.
        Relay_OnMessageOn_5();
    }
    
    void Instance_OnMessageOff_5(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_5 = e.GameObject;
        Relay_OnMessageOff_5();
    }
    
    void Instance_OnMessageToggle_5(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_5 = e.GameObject;
        Relay_OnMessageToggle_5();
    }
    
    void Instance_OnMessageOneShot_5(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_5 = e.GameObject;
        Relay_OnMessageOneShot_5();
    }
    
    void Instance_OnTriggerEnter_5(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_5 = e.GameObject;
        Relay_OnTriggerEnter_5();
    }
    
    void Instance_OnTriggerLeave_5(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_5 = e.GameObject;
        Relay_OnTriggerLeave_5();
    }
    
    void Instance_OnEnable_5(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_5 = e.GameObject;
        Relay_OnEnable_5();
    }
    
    void Instance_OnDisable_5(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_5 = e.GameObject;
        Relay_OnDisable_5();
    }
    
    void uScriptAct_Cutscene_FinishedPlaying_3(object o, System.EventArgs e)
    {
        // The end of the cutscene moves the second objective to InProgress.
        Relay_FinishedPlaying_3();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_9(object o, System.EventArgs e)
    {
        Relay_OnOut_9();
    }

    void uScriptAct_ToggleGameObject_OffOut_9(object o, System.EventArgs e)
    {
        Relay_OffOut_9();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_9(object o, System.EventArgs e)
    {
        Relay_ToggleOut_9();
    }

    void Relay_In_0()
    {
        // Marks AW01_P_Obj6 Finished. It is reached only from a completed delay, right after the
        // cutscene is activated.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In( logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
    }
    
    void Relay_In_1()
    {
        // Sets AW01_P_Obj7 to InProgress with helper activation false.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.In( logic_uScriptAct_UpdateObjective_inObjectiveID_1, logic_uScriptAct_UpdateObjective_inState_1, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1);
    }
    
    void Relay_FinishedPlaying_3()
    {
        Relay_In_1();
    }
    
    void Relay_Activate_3()
    {
        {
            // Copies Clip into the node parameter on each call, so the current inspector value is
            // used.
            logic_uScriptAct_Cutscene_AnimationClip_3 = Clip;
        }
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.Activate( logic_uScriptAct_Cutscene_AnimationClip_3 );
    }
    
    void Relay_Deactivate_3()
    {
        {
            logic_uScriptAct_Cutscene_AnimationClip_3 = Clip;
        }
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.Deactivate( logic_uScriptAct_Cutscene_AnimationClip_3 );
    }
    
    void Relay_OnMessageOn_5()
    {
        // Each on-message goes through the guard comparison before anything else runs.
        Relay_In_7();
    }
    
    void Relay_OnMessageOff_5()
    {
    }
    
    void Relay_OnMessageToggle_5()
    {
    }
    
    void Relay_OnMessageOneShot_5()
    {
    }
    
    void Relay_OnTriggerEnter_5()
    {
    }
    
    void Relay_OnTriggerLeave_5()
    {
    }
    
    void Relay_OnEnable_5()
    {
    }
    
    void Relay_OnDisable_5()
    {
    }
    
    void Relay_In_7()
    {
        {
            // Copies the guard flag into the comparison input.
            logic_uScriptCon_CompareBool_Bool_7 = local_door_used_System_Boolean;
        }
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7.In( logic_uScriptCon_CompareBool_Bool_7 );
        // Only the compare node's False output continues the chain. Nothing follows the True
        // output, so a message arriving once the flag has been set to true stops here.
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7.False == true )
        {
            Relay_True_8();
        }
    }
    
    void Relay_True_8()
    {
        // The SetBool node writes its value through the out parameter, and the next line copies it
        // back into the guard.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_8.True( out logic_uScriptAct_SetBool_Target_8 );
        local_door_used_System_Boolean = logic_uScriptAct_SetBool_Target_8;
        // The spawner toggle runs only when the node reports Out.
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_8.Out == true )
        {
            Relay_TurnOn_9();
        }
    }
    
    void Relay_False_8()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_8.False( out logic_uScriptAct_SetBool_Target_8 );
        local_door_used_System_Boolean = logic_uScriptAct_SetBool_Target_8;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_8.Out == true )
        {
            Relay_TurnOn_9();
        }
    }
    
    void Relay_OnOut_9()
    {
    }
    
    void Relay_OffOut_9()
    {
    }
    
    void Relay_ToggleOut_9()
    {
    }
    
    void Relay_TurnOn_9()
    {
        // A fresh list per call. Even a null Spawner_Turret adds one element, so the target array
        // always has length one.
        List<GameObject> list = new List<GameObject>();
        {
            // Keeps the tracked spawner in step with the current field, the same check the hook
            // methods make.
            if (Spawner_Turret_previous != Spawner_Turret || !m_RegisteredForEvents)
            {
                Spawner_Turret_previous = Spawner_Turret;
            }
            
            list.Add(Spawner_Turret);
        }
        // Replaces the stored target array on each call.
        logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOn( logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 );
        // When the toggle reports Out, the chain continues into the delay.
        if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out == true )
        {
            Relay_In_11();
        }
    }
    
    void Relay_TurnOff_9()
    {
        List<GameObject> list = new List<GameObject>();
        {
            if (Spawner_Turret_previous != Spawner_Turret || !m_RegisteredForEvents)
            {
                Spawner_Turret_previous = Spawner_Turret;
            }
            
            list.Add(Spawner_Turret);
        }
        logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
        // Same target building as Relay_TurnOn_9, but calls TurnOff and then continues into the
        // same delay.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOff( logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 );
        if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out == true )
        {
            Relay_In_11();
        }
    }
    
    void Relay_Toggle_9()
    {
        List<GameObject> list = new List<GameObject>();
        {
            if (Spawner_Turret_previous != Spawner_Turret || !m_RegisteredForEvents)
            {
                Spawner_Turret_previous = Spawner_Turret;
            }
            
            list.Add(Spawner_Turret);
        }
        logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
        // Same target building again, calling Toggle and then continuing into the same delay.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Toggle( logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 );
        if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out == true )
        {
            Relay_In_11();
        }
    }
    
    void Relay_In_11()
    {
        // Starts the delay with the 0.3 second duration. The flag set next makes Update poll the
        // node every frame.
        logic_uScriptAct_Delay_uScriptAct_Delay_11.In( logic_uScriptAct_Delay_Duration_11 );
        logic_uScriptAct_Delay_DrivenDelay_11 = true;
        // If the node already reports AfterDelay right after In, the cutscene and objective run
        // now. Otherwise the Update path runs them later.
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay == true )
        {
            // The cutscene is activated before the first objective update, the same order used in
            // Relay_DrivenDelay_11.
            Relay_Activate_3();
            Relay_In_0();
        }
    }
    
    void Relay_DrivenDelay_11()
    {
        // The node's return decides whether polling continues. Once it returns false, Update stops
        // calling this method.
        logic_uScriptAct_Delay_DrivenDelay_11 = logic_uScriptAct_Delay_uScriptAct_Delay_11.DrivenDelay();
        
        if (logic_uScriptAct_Delay_DrivenDelay_11)
        {
            // Runs the cutscene activation and the first objective update once the node reports
            // AfterDelay while still being driven.
            if (logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay == true)
            {
                Relay_Activate_3();
                Relay_In_0();
            }
        }
    }
}
