/*
 * Runs one scripted sequence for a Unity scene, started when the owner object's
 * uScript_BehaviorCustom component raises its message-on event. That event completes one
 * objective, starts a loop over the Particles array and switches on the Spawner object, which
 * starts two speech lines. The loop hands out one particle object at a time, waits 0.4 s in a
 * Delay that Update polls each frame, stops that object's emission, and asks for the next one.
 * When the loop reports Done, HP_Script is switched off, a second objective is set in progress and
 * an enable event is sent to Door. SetParent must run before Start, because Start reads the parent
 * to find the event source.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]

[System.SerializableAttribute()]
public class Script_AW02_05 : uScriptLogic
{
   
    /// <summary>
    /// Set by SetParent and read by SyncUnityHooks as the object whose uScript_BehaviorCustom
    /// component supplies this graph's events; it stays null until SetParent is called.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until the first Start or OnEnable finishes, and again after OnDisable. While false,
    /// every "_previous" check below copies the current value unconditionally, and
    /// RegisterForUnityHooks may subscribe to the owner's events.
    /// </summary>
    private bool m_RegisteredForEvents = false;
     // Exposed Properties
    public GameObject Door;
    /// <summary>
    /// Each "_previous" field holds the value its exposed field had when it was last checked. It is
    /// refreshed whenever the two differ or registration has not yet happened.
    /// </summary>
    private GameObject Door_previous;
    /// <summary>
    /// Target of the second toggle action: it is switched off (with DeactivateChildren true) once
    /// the particle loop reports Done.
    /// </summary>
    public GameObject HP_Script;
    private GameObject HP_Script_previous;
    /// <summary>
    /// Holds the particle object that the for-each action handed out most recently. StopEmitting
    /// and StartEmitting act on this one object.
    /// </summary>
    private GameObject local_16_UnityEngine_GameObject = default(GameObject );
    private GameObject local_16_UnityEngine_GameObject_previous = default(GameObject );
    /// <summary>
    /// Target of the first toggle action: it is switched on after the first objective update
    /// succeeds, and a successful toggle starts both speech actions.
    /// </summary>
    public GameObject Spawner;
    private GameObject Spawner_previous;
    /// <summary>
    /// The list the for-each action walks. It is copied into a fresh array on every In or Reset
    /// call, so editing it mid-loop changes what later calls receive.
    /// </summary>
    public GameObject[] Particles = new GameObject[]{};
    // Connections
    private GameObject owner_Connection_3 = null;
    // Properties
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool) false;
    /// <summary>
    /// Passed as the clear flag to both StartEmitting and StopEmitting. Nothing in this class
    /// changes it, so it stays false.
    /// </summary>
    private bool logic_uScriptAct_ParticlesAll_ClearParticles_7 = (bool) false;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = (GameObject) null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_10;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = (GameObject) null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_11;
    /// <summary>
    /// Out slots filled by the for-each action on each In/Reset call. The element is then copied
    /// into local_16_UnityEngine_GameObject.
    /// </summary>
    private GameObject logic_uScriptAct_ForEachListGameObject_go_14 = default(GameObject );
    private int logic_uScriptAct_ForEachListGameObject_currentIndex_14;
    /// <summary>
    /// While true, Update calls Relay_DrivenDelay_15 every frame. Relay_In_15 sets it, and it is
    /// overwritten with each DrivenDelay() result, so polling stops when that call returns false.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_15 = (bool) false;
    /// <summary>
    /// These four ChangeHPinTime inputs are never assigned in this class. StartHP and StopHP
    /// therefore receive 0 for the three floats and the enum's default value for the damage type.
    /// </summary>
    private float logic_uScriptAct_ChangeHPinTime_inHPs_35;
    private float logic_uScriptAct_ChangeHPinTime_inDuration_35;
    private float logic_uScriptAct_ChangeHPinTime_inMinHP_35;
    private uScriptAct_ChangeHPinTime.DamageType logic_uScriptAct_ChangeHPinTime_inDamageType_35;
    /// <summary>
    /// Copied into the owner's uScript_BehaviorCustom.TimesToTrigger during registration. This
    /// class never assigns it, so the value written is always 0.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_1;
    /// <summary>
    /// Overwritten by every owner-event handler with the GameObject carried in the event args. No
    /// relay in this class reads it afterwards.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_1 = default(GameObject );
    // Declare Plugins
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Inputs for the first objective update: objective AW02_P_Obj3 set to Finished, with the
    /// first-helper flag false (field above).
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj3;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
    System.Boolean logic_uScriptAct_UpdateObjective_Out_0 = (bool) true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Inputs for the second objective update: AW02_P_Obj4 set to InProgress with the first-helper
    /// flag true. It runs only after the particle loop is done.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj4;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = true;
    System.Boolean logic_uScriptAct_UpdateObjective_Out_2 = (bool) true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Target arrays like this one start empty and are replaced with a one-element array built from
    /// the matching exposed field just before each action call.
    /// </summary>
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new GameObject[] {};
    System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 = (bool) true;
    System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = (bool) true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = new GameObject[] {};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = (bool) true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_6 = (bool) true;
    uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_7 = new uScriptAct_ParticlesAll( );
    GameObject[] logic_uScriptAct_ParticlesAll_Target_7 = new GameObject[] {};
    System.Boolean logic_uScriptAct_ParticlesAll_Out_7 = (bool) true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "AWA02_002.S";
    System.Boolean logic_uScriptAct_PlaySpeech_Out_10 = (bool) true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_11 = "AWA02_006.W";
    System.Boolean logic_uScriptAct_PlaySpeech_Out_11 = (bool) true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_12 = new GameObject[] {};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 = (bool) true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_12 = (bool) true;
    uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14 = new uScriptAct_ForEachListGameObject( );
    GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_14 = new GameObject[] {};
    System.Boolean logic_uScriptAct_ForEachListGameObject_Immediate_14 = (bool) true;
    System.Boolean logic_uScriptAct_ForEachListGameObject_Done_14 = (bool) true;
    System.Boolean logic_uScriptAct_ForEachListGameObject_Iteration_14 = (bool) true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_15 = new uScriptAct_Delay( );
    /// <summary>
    /// Wait time handed to the Delay action before each particle object's emission is stopped. With
    /// three elements reported as iterations, the stops spread over at least 3 × 0.4 = 1.2 s.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_15 = (float) 0.4;
    System.Boolean logic_uScriptAct_Delay_Immediate_15 = true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_15 = (bool) true;
    uScriptAct_ChangeHPinTime logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_35 = new uScriptAct_ChangeHPinTime( );
    System.Boolean logic_uScriptAct_ChangeHPinTime_Out_35 = (bool) true;
    
    
    /// <summary>
    /// Empty; all wiring happens in SetParent, Awake, Start and OnEnable.
    /// </summary>
    public Script_AW02_05 ()
    {}
    /// <summary>
    /// Called from Start. It refreshes the "_previous" copies, then binds to the parent's
    /// uScript_BehaviorCustom events if no owner is cached yet or registration has not happened.
    /// Start sets m_RegisteredForEvents to true only after this returns.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        
        // On the first call m_RegisteredForEvents is false, so each copy is taken even if Door
        // equals Door_previous.
        if (Door_previous != Door || !m_RegisteredForEvents)
         {
             Door_previous = Door;
         }
        if (Spawner_previous != Spawner || !m_RegisteredForEvents)
         {
             Spawner_previous = Spawner;
         }
        if (HP_Script_previous != HP_Script || !m_RegisteredForEvents)
         {
             HP_Script_previous = HP_Script;
         }
        if (local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || !m_RegisteredForEvents)
         {
             local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
         }
        // The owner is re-read from parentGameObject while it is null or before registration, so a
        // SetParent call made before Start is picked up here.
        if (null == owner_Connection_3|| !m_RegisteredForEvents)
        {
            // If SetParent was never called this stays null and no events are bound, so the
            // sequence can never start.
            owner_Connection_3 = parentGameObject as GameObject;
            if (null != owner_Connection_3)
            {
                {
                    // The component is fetched, and added when absent, so the owner always has an
                    // event source to subscribe to. The second block below finds the same
                    // component again through GetComponent.
                    uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
                    if (null == component)
                    {
                        component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != component)
                    {
                        // Writes the TimesToTrigger value, 0 here, to the shared component on the
                        // owner.
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                    }
                }
                
                {
                    uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
                    if (null == component)
                    {
                        component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != component)
                    {
                        // Subscribes all eight owner events. Only OnMessageOn leads to work; the
                        // other seven relays are empty.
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
            }
        }
    }
    /// <summary>
    /// Called from OnEnable, which Unity runs before Start on first activation. At that point
    /// owner_Connection_3 is still null, so the subscription block is skipped and Start does the
    /// binding. After a disable/enable cycle the owner is cached and the flag is false, so this
    /// re-subscribes.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if (Door_previous != Door || !m_RegisteredForEvents) {
            Door_previous = Door;
        }
        if (Spawner_previous != Spawner || !m_RegisteredForEvents) {
            Spawner_previous = Spawner;
        }
        if (HP_Script_previous != HP_Script || !m_RegisteredForEvents) {
            HP_Script_previous = HP_Script;
        }
        if (local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || !m_RegisteredForEvents) {
            local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
        }
        // Both conditions are needed: the owner must be known from an earlier SyncUnityHooks, and
        // the flag guards against adding the same handlers twice while already registered.
        if (!m_RegisteredForEvents && null != owner_Connection_3)
        {
            {
                uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
            }
            
            {
                uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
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
        }
    }
    /// <summary>
    /// Has no body, so the calls to it from SyncUnityHooks, RegisterForUnityHooks and Update do
    /// nothing.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    /// <summary>
    /// Called from OnDisable. It removes the eight owner-event handlers so that a later OnEnable
    /// can add them again without duplicates. If the component is gone, nothing is removed.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_3)
        {
            uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
                // Removal with a new delegate instance works because C# delegates compare equal
                // when their target and method match.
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
    }
    /// <summary>
    /// Stores the parent for SyncUnityHooks and passes the same object to every action instance. It
    /// must be called before Start, or no owner events are bound.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.SetParent(g);
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_7.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.SetParent(g);
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_15.SetParent(g);
        logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_35.SetParent(g);
    }
    /// <summary>
    /// Hooks the output events of the two toggle actions and the two speech actions. Their relay
    /// methods are empty, so these events lead nowhere further; OnDestroy removes the same
    /// handlers.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_6);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_6);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_6);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_12);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_12);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_12);
    }
    /// <summary>
    /// Binds the owner events, then marks registration done. The flag must be set after the call,
    /// because SyncUnityHooks relies on it still being false to take its first-time path.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
        
    }
    /// <summary>
    /// Sets the flag even when RegisterForUnityHooks skipped binding because the owner was still
    /// null. Start's SyncUnityHooks still binds in that case, since its condition also accepts a
    /// null owner.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Clearing the flag lets the next OnEnable re-subscribe, and makes the "_previous" checks copy
    /// unconditionally again.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    /// <summary>
    /// Drives the 0.4 s delay: while the flag is set, each frame advances the Delay action, and its
    /// completion continues the particle loop.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        if (logic_uScriptAct_Delay_DrivenDelay_15) {
            Relay_DrivenDelay_15();
        }
    }
    /// <summary>
    /// Mirrors Awake by detaching from the action output events.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_6);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_6);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_6);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_12);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_12);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_12);
    }
    /// <summary>
    /// Entry point of the whole sequence: records the event's GameObject, then runs
    /// Relay_OnMessageOn_1.
    /// </summary>
    private void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnMessageOn_1();
    }
    /// <summary>
    /// Like the other owner-event handlers below, this records the event's GameObject and calls a
    /// relay that has an empty body.
    /// </summary>
    private void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnMessageOff_1();
    }
    private void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnMessageToggle_1();
    }
    private void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnMessageOneShot_1();
    }
    private void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnTriggerEnter_1();
    }
    private void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnTriggerLeave_1();
    }
    private void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnEnable_1();
    }
    private void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnDisable_1();
    }
    /// <summary>
    /// These action-output handlers forward to relays that are all empty.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_6(object o, System.EventArgs e)
    {
        Relay_OnOut_6();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_6(object o, System.EventArgs e)
    {
        Relay_OffOut_6();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_6(object o, System.EventArgs e)
    {
        Relay_ToggleOut_6();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_10();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_11();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_12(object o, System.EventArgs e)
    {
        Relay_OnOut_12();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_12(object o, System.EventArgs e)
    {
        Relay_OffOut_12();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_12(object o, System.EventArgs e)
    {
        Relay_ToggleOut_12();
    }
    
    /// <summary>
    /// Marks AW02_P_Obj3 Finished. Only if the action's Out is true does the sequence go on: it
    /// first starts the particle loop, then switches on the Spawner and starts the speeches.
    /// </summary>
    private void Relay_In_0()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;
        if (test == true)
        {
            // Relay_In_14 runs first, so the first particle object is fetched and its delay is
            // armed before Spawner is toggled. Both happen within the same call.
            Relay_In_14();
            Relay_TurnOn_6();
        }
    }
    
    /// <summary>
    /// Handler for the owner's message-on event. Relay_StopHP_35 runs after the whole chain started
    /// by Relay_In_0 has returned.
    /// </summary>
    private void Relay_OnMessageOn_1()
    {
        Relay_In_0();
        Relay_StopHP_35();
    }
    
    /// <summary>
    /// The remaining owner-event relays have empty bodies, so those events have no effect on this
    /// graph.
    /// </summary>
    private void Relay_OnMessageOff_1()
    {}
    
    private void Relay_OnMessageToggle_1()
    {}
    
    private void Relay_OnMessageOneShot_1()
    {}
    
    private void Relay_OnTriggerEnter_1()
    {}
    
    private void Relay_OnTriggerLeave_1()
    {}
    
    private void Relay_OnEnable_1()
    {}
    
    private void Relay_OnDisable_1()
    {}
    
    /// <summary>
    /// Reached only from the particle loop's Done branch. It sets AW02_P_Obj4 to InProgress and, on
    /// Out, sends an enable event to Door.
    /// </summary>
    private void Relay_In_2()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
        if (test == true)
        {
            Relay_SendMessageEnableEvent_5();
        }
    }
    
    /// <summary>
    /// Each SendMessage*Event_5 relay rebuilds the target array from the current Door, so a Door
    /// reassigned in the Inspector is used on the next call. The inToChildren flag passed is true.
    /// </summary>
    private void Relay_SendMessageOnEvent_5()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (Door_previous != Door || !m_RegisteredForEvents) {
                Door_previous = Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    private void Relay_SendMessageOffEvent_5()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (Door_previous != Door || !m_RegisteredForEvents) {
                Door_previous = Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    private void Relay_SendMessageToggleEvent_5()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (Door_previous != Door || !m_RegisteredForEvents) {
                Door_previous = Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    private void Relay_SendMessageOneShotEvent_5()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (Door_previous != Door || !m_RegisteredForEvents) {
                Door_previous = Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    private void Relay_SendMessageTriggerEnterEvent_5()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (Door_previous != Door || !m_RegisteredForEvents) {
                Door_previous = Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    private void Relay_SendMessageTriggerLeaveEvent_5()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (Door_previous != Door || !m_RegisteredForEvents) {
                Door_previous = Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    /// <summary>
    /// The variant this graph calls, from Relay_In_2. Door is wrapped in a one-element array; a
    /// null Door is added as a null entry.
    /// </summary>
    private void Relay_SendMessageEnableEvent_5()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (Door_previous != Door || !m_RegisteredForEvents) {
                Door_previous = Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    private void Relay_SendMessageDisableEvent_5()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (Door_previous != Door || !m_RegisteredForEvents) {
                Door_previous = Door;
            }
            list.Add(Door);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
    }
    
    private void Relay_OnOut_6()
    {}
    
    private void Relay_OffOut_6()
    {}
    
    private void Relay_ToggleOut_6()
    {}
    
    /// <summary>
    /// Switches on Spawner with DeactivateChildren true, then, if Out is true, starts both speech
    /// actions one after the other in the same call.
    /// </summary>
    private void Relay_TurnOn_6()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (Spawner_previous != Spawner || !m_RegisteredForEvents) {
                Spawner_previous = Spawner;
            }
            list.Add(Spawner);
            logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
        bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Out;
        // Both speech relays run in this branch; nothing waits for the first speech to finish
        // before the second one starts.
        if (test == true)
        {
            Relay_In_10();
            Relay_In_11();
        }
    }
    
    /// <summary>
    /// Same flow as Relay_TurnOn_6 but calls TurnOff; a successful toggle still starts both
    /// speeches.
    /// </summary>
    private void Relay_TurnOff_6()
    {
         {
            List<GameObject> list = new List<GameObject>();
            if (Spawner_previous != Spawner || !m_RegisteredForEvents) {
                Spawner_previous = Spawner;
            }
            list.Add(Spawner);
            logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
        bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Out;
        if (test == true)
        {
            Relay_In_10();
            Relay_In_11();
        }
    }
    
    private void Relay_Toggle_6()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (Spawner_previous != Spawner || !m_RegisteredForEvents) {
                Spawner_previous = Spawner;
            }
            list.Add(Spawner);
            logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
        bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Out;
        if (test == true)
        {
            Relay_In_10();
            Relay_In_11();
        }
    }
    
    /// <summary>
    /// Acts only on the particle object the loop handed out most recently. On Out it asks the loop
    /// for the next element, like StopEmitting does.
    /// </summary>
    private void Relay_StartEmitting_7()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || !m_RegisteredForEvents) {
                local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
            }
            list.Add(local_16_UnityEngine_GameObject);
            logic_uScriptAct_ParticlesAll_Target_7 = list.ToArray();
        }
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_7.StartEmitting(logic_uScriptAct_ParticlesAll_Target_7, logic_uScriptAct_ParticlesAll_ClearParticles_7);
        bool test = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_7.Out;
        if (test == true)
        {
            Relay_In_14();
        }
    }
    
    /// <summary>
    /// Called when the 0.4 s delay completes. It stops emission on the current particle object and,
    /// on Out, advances the loop. This closes the cycle In_14 → In_15 → Delay → StopEmitting_7 →
    /// In_14.
    /// </summary>
    private void Relay_StopEmitting_7()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || !m_RegisteredForEvents) {
                local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
            }
            list.Add(local_16_UnityEngine_GameObject);
            logic_uScriptAct_ParticlesAll_Target_7 = list.ToArray();
        }
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_7.StopEmitting(logic_uScriptAct_ParticlesAll_Target_7, logic_uScriptAct_ParticlesAll_ClearParticles_7);
        bool test = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_7.Out;
        if (test == true)
        {
            // The recursive hop back into the loop: each completed stop fetches the next element
            // or reaches the Done branch.
            Relay_In_14();
        }
    }
    
    private void Relay_FinishedPlaying_10()
    {}
    
    /// <summary>
    /// Starts speech AWA02_002.S. The play-from object is null, and the speech length lands in
    /// SpeechDuration_10, which nothing here reads.
    /// </summary>
    private void Relay_In_10()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
    }
    
    private void Relay_FinishedPlaying_11()
    {}
    
    /// <summary>
    /// Same as Relay_In_10 for speech AWA02_006.W.
    /// </summary>
    private void Relay_In_11()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);
    }
    
    private void Relay_OnOut_12()
    {}
    
    private void Relay_OffOut_12()
    {}
    
    private void Relay_ToggleOut_12()
    {}
    
    /// <summary>
    /// The HP_Script toggle relays do not read the action's Out, so nothing continues from them.
    /// </summary>
    private void Relay_TurnOn_12()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (HP_Script_previous != HP_Script || !m_RegisteredForEvents) {
                HP_Script_previous = HP_Script;
            }
            list.Add(HP_Script);
            logic_uScriptAct_ToggleGameObject_Target_12 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOn(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
    }
    
    /// <summary>
    /// Called from the loop's Done branch before Relay_In_2, so HP_Script is switched off before
    /// the second objective update.
    /// </summary>
    private void Relay_TurnOff_12()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (HP_Script_previous != HP_Script || !m_RegisteredForEvents) {
                HP_Script_previous = HP_Script;
            }
            list.Add(HP_Script);
            logic_uScriptAct_ToggleGameObject_Target_12 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOff(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
    }
    
    private void Relay_Toggle_12()
    {
        {
            List<GameObject> list = new List<GameObject>();
            if (HP_Script_previous != HP_Script || !m_RegisteredForEvents) {
                HP_Script_previous = HP_Script;
            }
            list.Add(HP_Script);
            logic_uScriptAct_ToggleGameObject_Target_12 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Toggle(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
    }
    
    /// <summary>
    /// Same handling as Relay_In_14 but calls the action's Reset, which also returns an element and
    /// may report Done or Iteration.
    /// </summary>
    private void Relay_Reset_14()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Particles);
            logic_uScriptAct_ForEachListGameObject_GameObjectList_14 = list.ToArray();
        }
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_14, out logic_uScriptAct_ForEachListGameObject_go_14, out logic_uScriptAct_ForEachListGameObject_currentIndex_14);
        local_16_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_14;
        if (local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || !m_RegisteredForEvents) {
            local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
        }
        bool done = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.Done;
        bool iteration = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.Iteration;
        if (done)
        {
            Relay_TurnOff_12();
            Relay_In_2();
        }
        if (iteration)
        {
            Relay_In_15();
        }
    }
    
    /// <summary>
    /// One step of the particle loop. It passes a fresh copy of Particles, stores the element the
    /// action returns as the current target, then branches on Done and Iteration.
    /// </summary>
    private void Relay_In_14()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Particles);
            logic_uScriptAct_ForEachListGameObject_GameObjectList_14 = list.ToArray();
        }
        // The action keeps its own position between calls; currentIndex is reported back but only
        // stored.
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_14, out logic_uScriptAct_ForEachListGameObject_go_14, out logic_uScriptAct_ForEachListGameObject_currentIndex_14);
        // Stored before the branches so that the delay's later StopEmitting acts on this element.
        local_16_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_14;
        if (local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || !m_RegisteredForEvents) {
            local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
        }
        bool done = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.Done;
        bool iteration = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.Iteration;
        // Done and Iteration are checked separately, so if the action reports both, the
        // end-of-loop steps run first and then another delay is armed.
        if (done)
        {
            Relay_TurnOff_12();
            Relay_In_2();
        }
        // An iteration does not stop emission at once; it waits 0.4 s through Relay_In_15.
        if (iteration)
        {
            Relay_In_15();
        }
    }
    
    /// <summary>
    /// Starts the 0.4 s Delay and turns on per-frame polling from Update. AfterDelay is also
    /// checked at once, so a delay that completes on its first call continues without waiting for a
    /// frame.
    /// </summary>
    private void Relay_In_15()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_15.In(logic_uScriptAct_Delay_Duration_15);
        // Set after In, so the next Update frame calls DrivenDelay even when the delay has already
        // fired here.
        logic_uScriptAct_Delay_DrivenDelay_15 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay)
        {
            Relay_StopEmitting_7();
        }
    }
    
    /// <summary>
    /// Called each frame by Update while the flag is true. The flag takes DrivenDelay()'s return
    /// value, so a false result stops polling without checking AfterDelay.
    /// </summary>
    private void Relay_DrivenDelay_15()
    {
        // Overwriting the flag here is what ends the Update polling. A later Relay_In_15 turns it
        // back on for the next element.
        logic_uScriptAct_Delay_DrivenDelay_15 = logic_uScriptAct_Delay_uScriptAct_Delay_15.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_15)
        {
            if (logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay)
            {
                Relay_StopEmitting_7();
            }
        }
    }
    
    /// <summary>
    /// Calls StartHP with the four unassigned inputs (zeros and the default damage type).
    /// </summary>
    private void Relay_StartHP_35()
    {
        logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_35.StartHP(logic_uScriptAct_ChangeHPinTime_inHPs_35, logic_uScriptAct_ChangeHPinTime_inDuration_35, logic_uScriptAct_ChangeHPinTime_inMinHP_35, logic_uScriptAct_ChangeHPinTime_inDamageType_35);
    }
    
    /// <summary>
    /// Runs at the end of the message-on relay and passes the same four unassigned inputs as
    /// StartHP.
    /// </summary>
    private void Relay_StopHP_35()
    {
        logic_uScriptAct_ChangeHPinTime_uScriptAct_ChangeHPinTime_35.StopHP(logic_uScriptAct_ChangeHPinTime_inHPs_35, logic_uScriptAct_ChangeHPinTime_inDuration_35, logic_uScriptAct_ChangeHPinTime_inMinHP_35, logic_uScriptAct_ChangeHPinTime_inDamageType_35);
    }
}
