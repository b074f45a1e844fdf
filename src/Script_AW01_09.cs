/*
 * Runs a scripted sequence around a turret and two door objects. When Turret raises its destroyed
 * event, objective AW01_P_Obj7 is set to Finished. A delay of 2 follows, then speech AWA01_010.W
 * plays. Once it finishes, a delay of 1 leads to an enable event sent to Door, and a delay of 0.1
 * leads to an On event sent to Door. After that, objective AW01_P_Obj8 is set to InProgress and
 * Script_Slo_Mo is turned on. Separately, an On or Toggle message arriving at DummyDoor passes a
 * check on local_door_opened_System_Boolean that can set that flag and turn on Spawner. Unity's
 * lifecycle methods attach and detach the handlers on Turret and DummyDoor, and Update drives
 * every delay whose flag is set, so steps after a delay can run on a later frame than the event
 * that started them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;


/// <summary>
/// Keeps each node of the graph in a field of its own, so a node holds its state between calls. The
/// Relay_ methods are the links between nodes: a node's continuation runs by calling the next relay
/// directly. A whole chain therefore runs inside the one callback that started it, until it reaches
/// a delay or the speech.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_AW01_09 : uScriptLogic
{
    /// <summary>
    /// Set by SetParent, which passes the same object on to every node instance.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until OnEnable or Start has subscribed, and set back to false by OnDisable. While it
    /// is false, every _previous comparison in the hook methods passes. The next
    /// RegisterForUnityHooks call then re-subscribes to the current objects even if none of them
    /// changed.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    public GameObject Door;
    /// <summary>
    /// Each *_previous field remembers the object last seen in the public field above it. The hook
    /// methods compare the two, so handlers move from the old object to the new one only when the
    /// inspector value changed or registration was reset.
    /// </summary>
    GameObject Door_previous = null;
    public GameObject DummyDoor;
    GameObject DummyDoor_previous = null;
    /// <summary>
    /// Starts false. Relay_True_32 writes it from the SetBool node's out value, and Relay_In_29
    /// reads it before Spawner can be turned on, so it links repeated DummyDoor messages to one
    /// shared flag.
    /// </summary>
    bool local_door_opened_System_Boolean = false;
    public GameObject Script_Slo_Mo;
    GameObject Script_Slo_Mo_previous = null;
    public GameObject Spawner;
    GameObject Spawner_previous = null;
    public GameObject Turret;
    GameObject Turret_previous = null;
    /// <summary>
    /// Passed to the Obj7 update as false, while the Obj8 update below passes true for the same
    /// parameter.
    /// </summary>
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)false;
    /// <summary>
    /// PlayFrom stays null and is handed to PlaySpeech as is. SpeechDuration_3 receives the out
    /// value of each PlaySpeech call in Relay_In_3.
    /// </summary>
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = (GameObject)null;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float)0;
    /// <summary>
    /// Set true when delay 9 starts. While it is true, Update calls Relay_DrivenDelay_9 every
    /// frame, which overwrites the flag with the node's DrivenDelay() result, so polling ends once
    /// that result is false.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_9 = (bool)false; // used by Delay, mandatory
    bool logic_uScriptAct_Delay_DrivenDelay_10 = (bool)false; // used by Delay, mandatory
    bool logic_uScriptAct_Delay_DrivenDelay_11 = (bool)false; // used by Delay, mandatory
    /// <summary>
    /// Copy of local_door_opened_System_Boolean taken at the moment Relay_In_29 runs, then passed
    /// to the compare node.
    /// </summary>
    bool logic_uScriptCon_CompareBool_Bool_29 = (bool)false;
    /// <summary>
    /// Out target of the SetBool node, copied into local_door_opened_System_Boolean right after
    /// each call.
    /// </summary>
    bool logic_uScriptAct_SetBool_Target_32 = (bool)false;
    /// <summary>
    /// Copied onto DummyDoor's uScript_BehaviorCustom each time its handlers are attached, before
    /// any subscription.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_26 = (int)0;
    /// <summary>
    /// Holds the GameObject from the latest DummyDoor event arguments; every DummyDoor handler
    /// overwrites it before relaying.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_26 = null;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// First objective step: AW01_P_Obj7 is moved to Finished when the turret reports destruction.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj7;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_Out_0 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Second objective step: AW01_P_Obj8 is moved to InProgress, reached only after the Door's On
    /// event goes out.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_1 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj8;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_1 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1 = true;
    bool logic_uScriptAct_UpdateObjective_Out_1 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech identifier passed unchanged to PlaySpeech. The chain continues from the node's
    /// FinishedPlaying event rather than from its Out value.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = "AWA01_010.W";
    bool logic_uScriptAct_PlaySpeech_Out_3 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Rebuilt as a one-element array holding Script_Slo_Mo on each Relay_*_4 call, so the
    /// inspector value at the time of the call is the one used.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Rebuilt with Door on every send. Nodes 6 and 8 both target this same Door but continue to
    /// different steps: node 6 to the 0.1 delay, node 8 to the Obj8 update.
    /// </summary>
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new GameObject[] {};
    /// <summary>
    /// Passed as true, so the sends ask for delivery to Door's children as well.
    /// </summary>
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_8 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay( );
    /// <summary>
    /// Durations of the three delays: 2 after the Obj7 update, 1 after the speech, and 0.1 between
    /// the enable and On events. Together they add 2 + 1 + 0.1 = 3.1, in the node's own units, on
    /// top of however long the speech plays, before Obj8 is updated.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_9 = 2f;
    bool logic_uScriptAct_Delay_Immediate_9 = true;
    bool logic_uScriptAct_Delay_AfterDelay_9 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_10 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_10 = 1f;
    bool logic_uScriptAct_Delay_Immediate_10 = true;
    bool logic_uScriptAct_Delay_AfterDelay_10 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_11 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_11 = 0.1f;
    bool logic_uScriptAct_Delay_Immediate_11 = true;
    bool logic_uScriptAct_Delay_AfterDelay_11 = true;
    /// <summary>
    /// Compare node that decides whether a DummyDoor message may go on to the Spawner step;
    /// Relay_In_29 acts only on its False output.
    /// </summary>
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_True_29 = true;
    bool logic_uScriptCon_CompareBool_False_29 = true;
    /// <summary>
    /// SetBool node reached through its True entry in Relay_True_32. Its out value becomes the new
    /// door flag.
    /// </summary>
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_32 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_32 = true;
    bool logic_uScriptAct_SetBool_SetTrue_32 = (bool)true;
    bool logic_uScriptAct_SetBool_SetFalse_32 = (bool)true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Rebuilt as a one-element array holding Spawner on each Relay_*_37 call.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_37 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_37 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_37 = true;
    string event_UnityEngine_GameObject_DamageType_12 = "";
    
    public Script_AW01_09()
    {
    }
    
    /// <summary>
    /// Called from Start. For each public object it compares the current value with the remembered
    /// _previous one. On a change, or while unregistered, it first detaches this graph's handlers
    /// from the old target and then attaches them to the new one. OnEnable runs before Start and
    /// has already set m_RegisteredForEvents, so a Start with unchanged fields passes through the
    /// comparisons without subscribing a second time.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        
        if (Turret_previous != Turret || m_RegisteredForEvents == false)
        {
            // Detach from the previous turret first, so a reassigned Turret does not leave the old
            // one still able to start the Obj7 chain.
            if (null != Turret_previous)
            {
                uScript_OnHitOrDestroyed component = Turret_previous.GetComponent<uScript_OnHitOrDestroyed>();
                
                if (null != component)
                {
                    component.DamageEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_12);
                    component.DestroyedEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_12);
                }
            }
            
            // Remember the new turret before subscribing, so the next call sees no change and
            // skips this block.
            Turret_previous = Turret;
            if (null != Turret)
            {
                uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
                // Adding the component when it is missing ensures a turret without one still gets
                // DamageEvent and DestroyedEvent wired to this graph.
                if (null == component)
                    component = Turret.AddComponent<uScript_OnHitOrDestroyed>();
                
                if (null != component)
                {
                    component.DamageEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_12);
                    component.DestroyedEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_12);
                }
            }
        }
        
        // Script_Slo_Mo, Door and Spawner carry no handlers, so only their _previous copies are
        // refreshed.
        if (Script_Slo_Mo_previous != Script_Slo_Mo || m_RegisteredForEvents == false)
        {
            Script_Slo_Mo_previous = Script_Slo_Mo;
        }
        
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        
        // Same detach-then-attach order as for the turret, applied to all eight behavior events of
        // DummyDoor.
        if (DummyDoor_previous != DummyDoor || m_RegisteredForEvents == false)
        {
            if (null != DummyDoor_previous)
            {
                uScript_BehaviorCustom component = DummyDoor_previous.GetComponent<uScript_BehaviorCustom>();
                
                if (null != component)
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_26);
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_26);
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_26);
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_26);
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_26);
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_26);
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_26);
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_26);
                }
            }
            
            DummyDoor_previous = DummyDoor;
            if (null != DummyDoor)
            {
                uScript_BehaviorCustom component = DummyDoor.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                    component = DummyDoor.AddComponent<uScript_BehaviorCustom>();
                
                if (null != component)
                {
                    // TimesToTrigger is set on the component before the handlers go on, so the
                    // first delivered event already sees the value.
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_26;
                }
                // This second lookup finds the component fetched or added just above, so both
                // blocks work on the same component.
                uScript_BehaviorCustom component1 = DummyDoor.GetComponent<uScript_BehaviorCustom>();
                if (null == component1)
                    component1 = DummyDoor.AddComponent<uScript_BehaviorCustom>();
                
                if (null != component1)
                {
                    component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_26);
                    component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_26);
                    component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_26);
                    component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_26);
                    component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_26);
                    component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_26);
                    component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_26);
                    component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_26);
                }
            }
        }
        
        if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
        {
            Spawner_previous = Spawner;
        }
    }
    
    /// <summary>
    /// Called from OnEnable, with the same steps as SyncUnityHooks. After OnDisable has cleared
    /// m_RegisteredForEvents, every comparison passes, and the handlers on Turret and DummyDoor are
    /// attached again after OnDisable removed them. On the first enable, the _previous fields are
    /// still null, so no detach happens and only the attach runs.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        
        if (Turret_previous != Turret || m_RegisteredForEvents == false)
        {
            if (null != Turret_previous)
            {
                uScript_OnHitOrDestroyed component = Turret_previous.GetComponent<uScript_OnHitOrDestroyed>();
                
                if (null != component)
                {
                    component.DamageEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_12);
                    component.DestroyedEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_12);
                }
            }
            
            Turret_previous = Turret;
            if (null != Turret)
            {
                uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
                if (null == component)
                    component = Turret.AddComponent<uScript_OnHitOrDestroyed>();
                
                if (null != component)
                {
                    component.DamageEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_12);
                    component.DestroyedEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_12);
                }
            }
        }
        
        if (Script_Slo_Mo_previous != Script_Slo_Mo || m_RegisteredForEvents == false)
        {
            Script_Slo_Mo_previous = Script_Slo_Mo;
        }
        
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        
        // Attaching here is what lets On and Toggle messages at DummyDoor reach Relay_In_29. If
        // DummyDoor is null, that chain has no entry at all.
        if (DummyDoor_previous != DummyDoor || m_RegisteredForEvents == false)
        {
            if (null != DummyDoor_previous)
            {
                uScript_BehaviorCustom component = DummyDoor_previous.GetComponent<uScript_BehaviorCustom>();
                
                if (null != component)
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_26);
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_26);
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_26);
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_26);
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_26);
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_26);
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_26);
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_26);
                }
            }
            
            DummyDoor_previous = DummyDoor;
            if (null != DummyDoor)
            {
                uScript_BehaviorCustom component = DummyDoor.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                    component = DummyDoor.AddComponent<uScript_BehaviorCustom>();
                
                if (null != component)
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_26;
                }
                uScript_BehaviorCustom component1 = DummyDoor.GetComponent<uScript_BehaviorCustom>();
                if (null == component1)
                    component1 = DummyDoor.AddComponent<uScript_BehaviorCustom>();
                
                if (null != component1)
                {
                    component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_26);
                    component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_26);
                    component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_26);
                    component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_26);
                    component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_26);
                    component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_26);
                    component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_26);
                    component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_26);
                }
            }
        }
        
        if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
        {
            Spawner_previous = Spawner;
        }
    }
    
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Removes the handlers from the objects currently assigned, not from the _previous copies. If
    /// either object or its component is missing, that object is skipped. C# delegate removal
    /// matches by target and method, so the fresh delegate instances built here remove the ones
    /// added earlier.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != Turret)
        {
            uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
            
            if (null != component)
            {
                component.DamageEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_12);
                component.DestroyedEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_12);
            }
        }
        
        if (null != DummyDoor)
        {
            uScript_BehaviorCustom component = DummyDoor.GetComponent<uScript_BehaviorCustom>();
            
            if (null != component)
            {
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_26);
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_26);
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_26);
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_26);
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_26);
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_26);
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_26);
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_26);
            }
        }
    }
    
    /// <summary>
    /// Hands the owning object to this graph and to each of the twelve node instances. A node field
    /// added to the class needs its own call here.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_10.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_11.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.SetParent(g);}
    
    /// <summary>
    /// Subscribes to the node-level events that carry the chain forward: PlaySpeech's
    /// FinishedPlaying and the three outputs of both toggle nodes. OnDestroy removes exactly this
    /// set, so the two lists must change together.
    /// </summary>
    public  void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_3;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += uScriptAct_ToggleGameObject_OnOut_4;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += uScriptAct_ToggleGameObject_OffOut_4;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_4;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.OnOut += uScriptAct_ToggleGameObject_OnOut_37;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.OffOut += uScriptAct_ToggleGameObject_OffOut_37;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_37;}
    
    /// <summary>
    /// Unity calls OnEnable before Start, so RegisterForUnityHooks has already subscribed and set
    /// the flag. This call only picks up Turret or DummyDoor values changed in between.
    /// </summary>
    public  void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;}
    
    /// <summary>
    /// Re-attaches the Turret and DummyDoor handlers each time the component is enabled, then marks
    /// registration done so the _previous comparisons take effect again.
    /// </summary>
    public  void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;}
    
    /// <summary>
    /// Detaching and clearing the flag makes the next OnEnable register from scratch. Events raised
    /// on Turret or DummyDoor while the component is disabled do not reach this graph.
    /// </summary>
    public  void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;}
    
    /// <summary>
    /// Each delay is polled only while its own flag is set, so an idle graph does no delay work per
    /// frame. When several are active, they are advanced in the order 9, 10, 11 within one frame.
    /// </summary>
    public  void Update()
    {
        SyncEventListeners();
        
        if ( logic_uScriptAct_Delay_DrivenDelay_9 )
        {
            Relay_DrivenDelay_9();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_10 )
        {
            Relay_DrivenDelay_10();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_11 )
        {
            Relay_DrivenDelay_11();
        }}
    
    /// <summary>
    /// Mirrors Awake, removing the node-level subscriptions so the node instances no longer call
    /// back into this graph.
    /// </summary>
    public  void OnDestroy()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_3;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= uScriptAct_ToggleGameObject_OnOut_4;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= uScriptAct_ToggleGameObject_OffOut_4;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_4;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.OnOut -= uScriptAct_ToggleGameObject_OnOut_37;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.OffOut -= uScriptAct_ToggleGameObject_OffOut_37;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_37;}
    
    /// <summary>
    /// Records the damage type from the event arguments in a field before relaying.
    /// </summary>
    void Instance_DamageEvent_12(object o, uScript_OnHitOrDestroyed.DamageInfo e)
    {
        event_UnityEngine_GameObject_DamageType_12 = e.DamageType;
        
        Relay_DamageEvent_12();
    }
    
    /// <summary>
    /// Stores the damage type, then relays to Relay_DestroyedEvent_12, which starts the Obj7 chain.
    /// </summary>
    void Instance_DestroyedEvent_12(object o, uScript_OnHitOrDestroyed.DamageInfo e)
    {
        event_UnityEngine_GameObject_DamageType_12 = e.DamageType;
        
        Relay_DestroyedEvent_12();
    }
    
    /// <summary>
    /// Every DummyDoor handler first stores the event's GameObject, then calls its relay. Of these
    /// relays, only On and Toggle lead to further steps.
    /// </summary>
    void Instance_OnMessageOn_26(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_26 = e.GameObject;
        
        Relay_OnMessageOn_26();
    }
    
    void Instance_OnMessageOff_26(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_26 = e.GameObject;
        
        Relay_OnMessageOff_26();
    }
    
    void Instance_OnMessageToggle_26(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_26 = e.GameObject;
        
        Relay_OnMessageToggle_26();
    }
    
    void Instance_OnMessageOneShot_26(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_26 = e.GameObject;
        
        Relay_OnMessageOneShot_26();
    }
    
    void Instance_OnTriggerEnter_26(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_26 = e.GameObject;
        
        Relay_OnTriggerEnter_26();
    }
    
    void Instance_OnTriggerLeave_26(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_26 = e.GameObject;
        
        Relay_OnTriggerLeave_26();
    }
    
    void Instance_OnEnable_26(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_26 = e.GameObject;
        
        Relay_OnEnable_26();
    }
    
    void Instance_OnDisable_26(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_26 = e.GameObject;
        
        Relay_OnDisable_26();
    }
    
    /// <summary>
    /// Raised by the speech node when playback ends. This callback, not the call in Relay_In_3,
    /// moves the chain on to the delay of 1.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_3();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_4(object o, System.EventArgs e)
    {
        Relay_OnOut_4();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_4(object o, System.EventArgs e)
    {
        Relay_OffOut_4();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_4(object o, System.EventArgs e)
    {
        Relay_ToggleOut_4();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_37(object o, System.EventArgs e)
    {
        Relay_OnOut_37();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_37(object o, System.EventArgs e)
    {
        Relay_OffOut_37();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_37(object o, System.EventArgs e)
    {
        Relay_ToggleOut_37();
    }
    
    /// <summary>
    /// Marks AW01_P_Obj7 as Finished with the first-helper flag false. If the node reports Out, the
    /// delay of 2 starts. This runs again on every destroyed event the turret raises.
    /// </summary>
    private void Relay_In_0()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
        if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out == true )
        {
            Relay_In_9();
        }
    }
    
    /// <summary>
    /// Sets AW01_P_Obj8 to InProgress with the first helper activated, then turns Script_Slo_Mo on
    /// when the node reports Out. This is the last step of the turret chain.
    /// </summary>
    private void Relay_In_1()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.In(logic_uScriptAct_UpdateObjective_inObjectiveID_1, logic_uScriptAct_UpdateObjective_inState_1, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1);
        if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.Out == true )
        {
            Relay_TurnOn_4();
        }
    }
    
    /// <summary>
    /// Entered from the FinishedPlaying callback and starts the delay of 1 that leads to the Door's
    /// enable event.
    /// </summary>
    private void Relay_FinishedPlaying_3()
    {
        Relay_In_10();
    }
    
    /// <summary>
    /// Starts the speech with a null PlayFrom object and keeps the returned duration. The next step
    /// is not taken here; it waits for FinishedPlaying, which Awake subscribed to.
    /// </summary>
    private void Relay_In_3()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
    }
    
    private void Relay_OnOut_4()
    {
    }
    
    private void Relay_OffOut_4()
    {
    }
    
    private void Relay_ToggleOut_4()
    {
    }
    
    /// <summary>
    /// Refreshes Script_Slo_Mo_previous, then wraps the current Script_Slo_Mo in a one-element
    /// array and turns it on with DeactivateChildren true.
    /// </summary>
    private void Relay_TurnOn_4()
    {
        List<GameObject> list = new List<GameObject>();
        if (Script_Slo_Mo_previous != Script_Slo_Mo || m_RegisteredForEvents == false)
        {
            Script_Slo_Mo_previous = Script_Slo_Mo;
        }
        list.Add(Script_Slo_Mo);
        logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
    }
    
    private void Relay_TurnOff_4()
    {
        List<GameObject> list = new List<GameObject>();
        if (Script_Slo_Mo_previous != Script_Slo_Mo || m_RegisteredForEvents == false)
        {
            Script_Slo_Mo_previous = Script_Slo_Mo;
        }
        list.Add(Script_Slo_Mo);
        logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
    }
    
    private void Relay_Toggle_4()
    {
        List<GameObject> list = new List<GameObject>();
        if (Script_Slo_Mo_previous != Script_Slo_Mo || m_RegisteredForEvents == false)
        {
            Script_Slo_Mo_previous = Script_Slo_Mo;
        }
        list.Add(Script_Slo_Mo);
        logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
    }
    
    /// <summary>
    /// Reached from the delay after the speech. It sends the enable behavior event to Door and its
    /// children, then starts the delay of 0.1 when the node reports Out.
    /// </summary>
    private void Relay_SendMessageOnEvent_6()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out == true )
        {
            Relay_In_11();
        }
    }
    
    private void Relay_SendMessageOffEvent_6()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out == true )
        {
            Relay_In_11();
        }
    }
    
    private void Relay_SendMessageToggleEvent_6()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out == true )
        {
            Relay_In_11();
        }
    }
    
    private void Relay_SendMessageOneShotEvent_6()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out == true )
        {
            Relay_In_11();
        }
    }
    
    private void Relay_SendMessageTriggerEnterEvent_6()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out == true )
        {
            Relay_In_11();
        }
    }
    
    private void Relay_SendMessageTriggerLeaveEvent_6()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out == true )
        {
            Relay_In_11();
        }
    }
    
    private void Relay_SendMessageEnableEvent_6()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out == true )
        {
            Relay_In_11();
        }
    }
    
    private void Relay_SendMessageDisableEvent_6()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out == true )
        {
            Relay_In_11();
        }
    }
    
    /// <summary>
    /// Reached once the delay of 0.1 has passed. It sends the On event to the same Door and, on
    /// Out, moves to the Obj8 update.
    /// </summary>
    private void Relay_SendMessageOnEvent_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
        {
            Relay_In_1();
        }
    }
    
    private void Relay_SendMessageOffEvent_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
        {
            Relay_In_1();
        }
    }
    
    private void Relay_SendMessageToggleEvent_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
        {
            Relay_In_1();
        }
    }
    
    private void Relay_SendMessageOneShotEvent_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
        {
            Relay_In_1();
        }
    }
    
    private void Relay_SendMessageTriggerEnterEvent_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
        {
            Relay_In_1();
        }
    }
    
    private void Relay_SendMessageTriggerLeaveEvent_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
        {
            Relay_In_1();
        }
    }
    
    private void Relay_SendMessageEnableEvent_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
        {
            Relay_In_1();
        }
    }
    
    private void Relay_SendMessageDisableEvent_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Door_previous != Door || m_RegisteredForEvents == false)
        {
            Door_previous = Door;
        }
        list.Add(Door);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out == true )
        {
            Relay_In_1();
        }
    }
    
    /// <summary>
    /// Starts the delay of 2 and raises its polling flag. AfterDelay is also checked at once, so a
    /// node that reports done immediately lets the speech start inside this call. Otherwise Update
    /// keeps calling Relay_DrivenDelay_9.
    /// </summary>
    private void Relay_In_9()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_9.In(logic_uScriptAct_Delay_Duration_9);
        logic_uScriptAct_Delay_DrivenDelay_9 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay == true )
        {
            Relay_In_3();
        }
    }
    
    /// <summary>
    /// Stores DrivenDelay()'s result back in the flag. The speech starts only on a call where that
    /// result is true and AfterDelay is set. Once the result is false, Update stops calling this
    /// method.
    /// </summary>
    private void Relay_DrivenDelay_9()
    {
        logic_uScriptAct_Delay_DrivenDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_9 && logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay == true )
        {
            Relay_In_3();
        }
    }
    
    /// <summary>
    /// Starts the delay of 1 after the speech and raises flag 10. It also checks AfterDelay
    /// straight away, in the same way as delay 9.
    /// </summary>
    private void Relay_In_10()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_10.In(logic_uScriptAct_Delay_Duration_10);
        logic_uScriptAct_Delay_DrivenDelay_10 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_10.AfterDelay == true )
        {
            Relay_SendMessageEnableEvent_6();
        }
    }
    
    /// <summary>
    /// Polled by Update while flag 10 is true. On a call where DrivenDelay() returns true and
    /// AfterDelay is set, it sends the enable event to Door.
    /// </summary>
    private void Relay_DrivenDelay_10()
    {
        logic_uScriptAct_Delay_DrivenDelay_10 = logic_uScriptAct_Delay_uScriptAct_Delay_10.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_10 && logic_uScriptAct_Delay_uScriptAct_Delay_10.AfterDelay == true )
        {
            Relay_SendMessageEnableEvent_6();
        }
    }
    
    /// <summary>
    /// Starts the delay of 0.1 between the Door's enable and On events and raises flag 11.
    /// </summary>
    private void Relay_In_11()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_11.In(logic_uScriptAct_Delay_Duration_11);
        logic_uScriptAct_Delay_DrivenDelay_11 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay == true )
        {
            Relay_SendMessageOnEvent_8();
        }
    }
    
    /// <summary>
    /// Polled by Update while flag 11 is true. On a call where DrivenDelay() returns true and
    /// AfterDelay is set, it sends the On event to Door.
    /// </summary>
    private void Relay_DrivenDelay_11()
    {
        logic_uScriptAct_Delay_DrivenDelay_11 = logic_uScriptAct_Delay_uScriptAct_Delay_11.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_11 && logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay == true )
        {
            Relay_SendMessageOnEvent_8();
        }
    }
    
    private void Relay_DamageEvent_12()
    {
    }
    
    /// <summary>
    /// Entry point of the turret chain: a destroyed turret leads straight to the Obj7 update.
    /// </summary>
    private void Relay_DestroyedEvent_12()
    {
        Relay_In_0();
    }
    
    /// <summary>
    /// On and Toggle messages at DummyDoor both go to the same check, so either one can reach the
    /// Spawner step.
    /// </summary>
    private void Relay_OnMessageOn_26()
    {
        Relay_In_29();
    }
    
    private void Relay_OnMessageOff_26()
    {
    }
    
    private void Relay_OnMessageToggle_26()
    {
        Relay_In_29();
    }
    
    private void Relay_OnMessageOneShot_26()
    {
    }
    
    private void Relay_OnTriggerEnter_26()
    {
    }
    
    private void Relay_OnTriggerLeave_26()
    {
    }
    
    private void Relay_OnEnable_26()
    {
    }
    
    private void Relay_OnDisable_26()
    {
    }
    
    /// <summary>
    /// Loads local_door_opened_System_Boolean into the compare node. It continues to Relay_True_32
    /// only when the node's False output is set, so the flag's value decides whether a DummyDoor
    /// message gets past this point.
    /// </summary>
    private void Relay_In_29()
    {
        logic_uScriptCon_CompareBool_Bool_29 = local_door_opened_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29.In(logic_uScriptCon_CompareBool_Bool_29);
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29.False == true )
        {
            Relay_True_32();
        }
    }
    
    /// <summary>
    /// Writes the out value of SetBool's True entry into the door flag, so the check in Relay_In_29
    /// reads that value on the next DummyDoor message. When the node reports Out, it then turns
    /// Spawner on.
    /// </summary>
    private void Relay_True_32()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.True(out logic_uScriptAct_SetBool_Target_32);
        local_door_opened_System_Boolean = logic_uScriptAct_SetBool_Target_32;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_32.Out == true )
        {
            Relay_TurnOn_37();
        }
    }
    
    private void Relay_False_32()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.False(out logic_uScriptAct_SetBool_Target_32);
        local_door_opened_System_Boolean = logic_uScriptAct_SetBool_Target_32;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_32.Out == true )
        {
            Relay_TurnOn_37();
        }
    }
    
    private void Relay_OnOut_37()
    {
    }
    
    private void Relay_OffOut_37()
    {
    }
    
    private void Relay_ToggleOut_37()
    {
    }
    
    /// <summary>
    /// Refreshes Spawner_previous, then wraps the current Spawner in a one-element array and turns
    /// it on with DeactivateChildren true.
    /// </summary>
    private void Relay_TurnOn_37()
    {
        List<GameObject> list = new List<GameObject>();
        if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
        {
            Spawner_previous = Spawner;
        }
        list.Add(Spawner);
        logic_uScriptAct_ToggleGameObject_Target_37 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.TurnOn(logic_uScriptAct_ToggleGameObject_Target_37, logic_uScriptAct_ToggleGameObject_DeactivateChildren_37);
    }
    
    private void Relay_TurnOff_37()
    {
        List<GameObject> list = new List<GameObject>();
        if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
        {
            Spawner_previous = Spawner;
        }
        list.Add(Spawner);
        logic_uScriptAct_ToggleGameObject_Target_37 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.TurnOff(logic_uScriptAct_ToggleGameObject_Target_37, logic_uScriptAct_ToggleGameObject_DeactivateChildren_37);
    }
    
    private void Relay_Toggle_37()
    {
        List<GameObject> list = new List<GameObject>();
        if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
        {
            Spawner_previous = Spawner;
        }
        list.Add(Spawner);
        logic_uScriptAct_ToggleGameObject_Target_37 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.Toggle(logic_uScriptAct_ToggleGameObject_Target_37, logic_uScriptAct_ToggleGameObject_DeactivateChildren_37);
    }
}
