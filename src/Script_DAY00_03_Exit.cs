/*
 * Runs the exit sequence of a scene as a chain of uScript nodes owned by one uScriptLogic object.
 * Unity lifecycle calls arrive through the wrapper component, and Start or OnEnable attaches
 * handlers to a uScript_BehaviorCustom on the parent GameObject. Each handler records the event's
 * GameObject and calls a Relay_ method, which calls one node with inputs held in fields and then
 * follows that node's outputs or completion events into further relays. A trigger entry plays one
 * speech and updates objectives. A one-shot message, gated by the ButtonPressed flag, updates
 * objectives and starts two chained speeches, after which a reward is given and a delay polled in
 * Update leads to an instant level change.
 */
using System;

using UnityEngine;
using System.Collections;
using System.Collections.Generic;


//this is for uScript: DAY00_03_Exit

[System.Serializable]
[FriendlyNameAttribute("Untitled", "")]// ("Untitled")
[NodePath("Graphs")]
public class Script_DAY00_03_Exit : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_1, so it must be
    /// assigned before Start for the event hooks to attach.
    /// </summary>
    GameObject parentGameObject;
    uScript_GUI thisScriptsOnGuiListener = null;
    
    // - Connections
    
    private bool m_RegisteredForEvents = false;
    
    // %^%^%^%^%^% Node uScriptAct_UpdateObjective (ID: 2) %^%^%^%^%^%
    // Node inActivateFirstHelper In
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) false;
    
    // %^%^%^%^%^% Node uScriptAct_PlaySpeech (ID: 3) %^%^%^%^%^%
    // Node inPlayFrom In
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = default(UnityEngine.GameObject);
    
    // Float Out
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float) 0;
    
    // %^%^%^%^%^% Node uScriptAct_UpdateObjective (ID: 4) %^%^%^%^%^%
    // Node inActivateFirstHelper In
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4 = (bool) false;
    
    // %^%^%^%^%^% Node uScriptAct_PlaySpeech (ID: 5) %^%^%^%^%^%
    // Node inPlayFrom In
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(UnityEngine.GameObject);
    
    // Float Out
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float) 0;
    
    // %^%^%^%^%^% Node uScriptAct_PlaySpeech (ID: 6) %^%^%^%^%^%
    // Node inPlayFrom In
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = default(UnityEngine.GameObject);
    
    // Float Out
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float) 0;
    
    // %^%^%^%^%^% Node uScriptAct_SetBool (ID: 8) %^%^%^%^%^%
    // Bool Target Out    
    private bool logic_uScriptAct_SetBool_Target_8 = (bool) false;
    
    // %^%^%^%^%^% Node uScriptCon_CompareBool (ID: 10) %^%^%^%^%^%
    // Bool Bool In    
    private bool logic_uScriptCon_CompareBool_Bool_10 = (bool) false;
    
    // %^%^%^%^%^% Node uScriptAct_UpdateObjective (ID: 12) %^%^%^%^%^%
    // Node inActivateFirstHelper In
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12 = (bool) false;
    
    // %^%^%^%^%^% Node uScriptAct_Delay (ID: 13) %^%^%^%^%^%
    // DrivenDelay
    private bool logic_uScriptAct_Delay_DrivenDelay_13 = (bool) false;
    
    // Node Duration In
    private float logic_uScriptAct_Delay_Duration_13 = (float) 4;
    
    // Node Immediate In
    private bool logic_uScriptAct_Delay_Immediate_13 = (bool) true;
    
    // - Properties
    
    // (System.Boolean) [Node Var Input]
    // ButtonPressed
    bool local_ButtonPressed_System_Boolean = (bool) true;
    
    // %^%^%^%^%^% Node uScriptAct_UpdateObjective (ID: 2) %^%^%^%^%^%
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
    // Node inObjectiveID In
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY00_P_Obj3;
    // Node inState In
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.Finished;
    // Node Out Out
    bool logic_uScriptAct_UpdateObjective_Out_2 = true;

    // %^%^%^%^%^% Node uScriptAct_PlaySpeech (ID: 3) %^%^%^%^%^%
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
    // Node inSpeechID In
    private string logic_uScriptAct_PlaySpeech_inSpeechID_3 = @"DAY00_004.W";
    // Node Out Out
    bool logic_uScriptAct_PlaySpeech_Out_3 = true;

    // %^%^%^%^%^% Node uScriptAct_UpdateObjective (ID: 4) %^%^%^%^%^%
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4 = new uScriptAct_UpdateObjective( );
    // Node inObjectiveID In
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_4 = ObjectiveDefs.ObjectivesAll.DAY00_P_Obj4;
    // Node inState In
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_4 = ObjectiveManager.ObjectiveState.InProgress;
    // Node Out Out
    bool logic_uScriptAct_UpdateObjective_Out_4 = true;

    // %^%^%^%^%^% Node uScriptAct_PlaySpeech (ID: 5) %^%^%^%^%^%
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
    // Node inSpeechID In
    private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = @"DAY00_005";
    // Node Out Out
    bool logic_uScriptAct_PlaySpeech_Out_5 = true;

    // %^%^%^%^%^% Node uScriptAct_PlaySpeech (ID: 6) %^%^%^%^%^%
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
    // Node inSpeechID In
    private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = @"DAY00_005.W";
    // Node Out Out
    bool logic_uScriptAct_PlaySpeech_Out_6 = true;

    // %^%^%^%^%^% Node uScriptAct_ChangeLevel (ID: 7) %^%^%^%^%^%
    private uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_7 = new uScriptAct_ChangeLevel( );
    // Node Level In
    private LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_7 = LevelLoaderData.Levels.ENG_01;
    // Node Out Out
    bool logic_uScriptAct_ChangeLevel_Out_7 = true;

    // %^%^%^%^%^% Node uScriptAct_SetBool (ID: 8) %^%^%^%^%^%
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_8 = new uScriptAct_SetBool( );
    // bool SetTrue In
    bool logic_uScriptAct_SetBool_SetTrue_8 = true;
    // bool SetFalse In
    bool logic_uScriptAct_SetBool_SetFalse_8 = true;
    // Node Out Out
    bool logic_uScriptAct_SetBool_Out_8 = true;

    // %^%^%^%^%^% Node uScriptCon_CompareBool (ID: 10) %^%^%^%^%^%
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10 = new uScriptCon_CompareBool( );
    // Node True Out
    bool logic_uScriptCon_CompareBool_True_10 = true;
    // Node False Out
    bool logic_uScriptCon_CompareBool_False_10 = true;

    // %^%^%^%^%^% Node uScriptAct_UpdateObjective (ID: 11) %^%^%^%^%^%
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11 = new uScriptAct_UpdateObjective( );
    // Node inObjectiveID In
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_11 = ObjectiveDefs.ObjectivesAll.AW03_P_Obj5;
    // Node inState In
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_11 = ObjectiveManager.ObjectiveState.InProgress;
    // Node inActivateFirstHelper In
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11 = (bool) true;
    // Node Out Out
    bool logic_uScriptAct_UpdateObjective_Out_11 = true;

    // %^%^%^%^%^% Node uScriptAct_UpdateObjective (ID: 12) %^%^%^%^%^%
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12 = new uScriptAct_UpdateObjective( );
    // Node inObjectiveID In
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_12 = ObjectiveDefs.ObjectivesAll.AW03_P_Obj4;
    // Node inState In
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_12 = ObjectiveManager.ObjectiveState.Finished;
    // Node Out Out
    bool logic_uScriptAct_UpdateObjective_Out_12 = true;

    // %^%^%^%^%^% Node uScriptAct_Delay (ID: 13) %^%^%^%^%^%
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
    // bool AfterDelay Out
    bool logic_uScriptAct_Delay_AfterDelay_13 = true;

    // %^%^%^%^%^% Node uScriptAct_GiveReward (ID: 28) %^%^%^%^%^%
    private uScriptAct_GiveReward logic_uScriptAct_GiveReward_uScriptAct_GiveReward_28 = new uScriptAct_GiveReward( );
    // Node inLevel In
    private LevelLoaderData.Levels logic_uScriptAct_GiveReward_inLevel_28 = LevelLoaderData.Levels.AMBROS_W_05;
    // Node Out Out
    bool logic_uScriptAct_GiveReward_Out_28 = true;

    //events are logic graph ins.
    private UnityEngine.GameObject owner_Connection_1 = null;

    // - Event Slots
    
    private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int) 0;
    
    /// <summary>
    /// Holds the GameObject from the most recent listener event. Every Instance_ handler overwrites
    /// it before relaying, so it reflects only the last event of any kind.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
    
    // - Functions
    
    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
        // Runs when no owner is set yet or the flag is cleared. On the first Start the owner is
        // still null, because OnEnable runs before Start and RegisterForUnityHooks skips a null
        // owner, so this is where handlers first attach.
        if (((null == this.owner_Connection_1) || (false == this.m_RegisteredForEvents)))
        {
            // The owner is re-read from parentGameObject each time this branch runs. If it is
            // null, nothing subscribes, yet Start still sets the flag true afterwards.
            this.owner_Connection_1 = this.parentGameObject;
            if ((null != this.owner_Connection_1))
            {
                // Gets the listener component, adding one if the owner has none, so the
                // trigger-count slot has somewhere to go.
                uScript_BehaviorCustom component2 = (uScript_BehaviorCustom)this.owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
                if ((null == component2))
                {
                    component2 = (uScript_BehaviorCustom)this.owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
                }
                if ((null != component2))
                {
                    // Copies the trigger-count slot as it stands. Nothing in this class changes
                    // that slot from its initial value.
                    component2.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                // Looks the component up again, with the same get-or-add fallback, and attaches
                // all eight handlers to it.
                uScript_BehaviorCustom component3 = (uScript_BehaviorCustom)this.owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
                if ((null == component3))
                {
                    component3 = (uScript_BehaviorCustom)this.owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
                }
                if ((null != component3))
                {
                    // Each line adds one delegate, and UnregisterEventListeners removes the same
                    // eight. Keep both lists in step when an event is added or dropped.
                    component3.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_0);
                    component3.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_0);
                    component3.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_0);
                    component3.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_0);
                    component3.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_0);
                    component3.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_0);
                    component3.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_0);
                    component3.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_0);
                }
            }
        }
    }
    
    /// <summary>
    /// Re-attaches handlers when the object is enabled again. Example: OnDisable unsubscribes and
    /// clears the flag, so the next OnEnable finds the flag false and owner_Connection_1 still set
    /// from Start, and it subscribes again. On the very first OnEnable the owner is null, so
    /// nothing happens.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
        if (((false == this.m_RegisteredForEvents) 
                    && (null != this.owner_Connection_1)))
        {
            // Uses the same get-or-add lookup as SyncUnityHooks, but on the owner kept from the
            // earlier hook-up rather than one re-read from parentGameObject.
            uScript_BehaviorCustom component0 = (uScript_BehaviorCustom)this.owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
            if ((null == component0))
            {
                component0 = (uScript_BehaviorCustom)this.owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if ((null != component0))
            {
                component0.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            uScript_BehaviorCustom component1 = (uScript_BehaviorCustom)this.owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
            if ((null == component1))
            {
                component1 = (uScript_BehaviorCustom)this.owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if ((null != component1))
            {
                component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_0);
                component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_0);
                component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_0);
                component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_0);
                component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_0);
                component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_0);
                component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_0);
                component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_0);
            }
        }
    }
    
    /// <summary>
    /// Has no body, so the calls to it from the hook methods and from Update have no effect.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Detaches the eight listener handlers. The owner reference is kept so that a later OnEnable
    /// can re-attach to the same object. If the component is missing, nothing is removed.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if ((null != this.owner_Connection_1))
        {
            uScript_BehaviorCustom component4 = (uScript_BehaviorCustom)this.owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
            if ((null != component4))
            {
                // Removing a newly built delegate works because delegate equality compares target
                // and method, so it matches the instance added earlier.
                component4.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOn_0);
                component4.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOff_0);
                component4.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageToggle_0);
                component4.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnMessageOneShot_0);
                component4.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerEnter_0);
                component4.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnTriggerLeave_0);
                component4.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnEnable_0);
                component4.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(this.Instance_OnDisable_0);
            }
        }
    }
    
    /// <summary>
    /// Hands the parent to every node before any relay runs. The wrapper component calls this in
    /// its Awake, ahead of Start, which reads parentGameObject.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        this.parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_7.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_8.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
        logic_uScriptAct_GiveReward_uScriptAct_GiveReward_28.SetParent(g);}
    
    // Only public because of the subgraph editor.  The return type could be changed to IEnumerator if the base uScriptLogic implemented it.
    public void Awake()
    {
        // uScriptAct_PlaySpeech
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_3);
        // uScriptAct_PlaySpeech
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_5);
        // uScriptAct_PlaySpeech
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_6);
    }
    
    // Only public because of the subgraph editor.  The return type could be changed to IEnumerator if the base uScriptLogic implemented it.
    public void Start()
    {
        // Marks the handlers as attached. OnDisable clears the flag, and RegisterForUnityHooks
        // subscribes only while it is false.
        SyncUnityHooks();
        this.m_RegisteredForEvents = true;
    }//Start
    
    // Only public because of the subgraph editor.  The return type could be changed to IEnumerator if the base uScriptLogic implemented it.
    public void OnEnable()
    {
        // On the first enable this sets the flag even though no handler attached, because the
        // owner was still null. Start's SyncUnityHooks still subscribes because its check sees the
        // null owner.
        RegisterForUnityHooks();
        this.m_RegisteredForEvents = true;
    }//OnEnable
    
    // Only public because of the subgraph editor.  The return type could be changed to IEnumerator if the base uScriptLogic implemented it.
    public void OnDisable()
    {
        // Clearing the flag lets the next OnEnable subscribe again.
        UnregisterEventListeners();
        this.m_RegisteredForEvents = false;
    }//OnDisable
    
    // Only public because of the subgraph editor.  The return type could be changed to IEnumerator if the base uScriptLogic implemented it.
    public void Update()
    {
        this.SyncEventListeners();
        // Relay_In_13 sets the flag, and each frame it is replaced by DrivenDelay's return value,
        // so polling stops once that call returns false.
        if ((logic_uScriptAct_Delay_DrivenDelay_13 == true))
        {
            Relay_DrivenDelay_13();}
    }//Update
    
    // Only public because of the subgraph editor.  The return type could be changed to IEnumerator if the base uScriptLogic implemented it.
    public void OnDestroy()
    {
        // uScriptAct_PlaySpeech
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_3);
        // uScriptAct_PlaySpeech
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_5);
        // uScriptAct_PlaySpeech
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_6);
    }
    
    // Event Handler For OnMessageOn
    private void Instance_OnMessageOn_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        // Every listener handler follows this pattern: it stores the event's GameObject, then
        // calls the matching relay.
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnMessageOn_0();
    }//Instance_OnMessageOn_0
    // Event Handler For OnMessageOff
    private void Instance_OnMessageOff_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnMessageOff_0();
    }//Instance_OnMessageOff_0
    // Event Handler For OnMessageToggle
    private void Instance_OnMessageToggle_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnMessageToggle_0();
    }//Instance_OnMessageToggle_0
    // Event Handler For OnMessageOneShot
    private void Instance_OnMessageOneShot_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnMessageOneShot_0();
    }//Instance_OnMessageOneShot_0
    // Event Handler For OnTriggerEnter
    private void Instance_OnTriggerEnter_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnTriggerEnter_0();
    }//Instance_OnTriggerEnter_0
    // Event Handler For OnTriggerLeave
    private void Instance_OnTriggerLeave_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnTriggerLeave_0();
    }//Instance_OnTriggerLeave_0
    // Event Handler For OnEnable
    private void Instance_OnEnable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnEnable_0();
    }//Instance_OnEnable_0
    // Event Handler For OnDisable
    private void Instance_OnDisable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        this.Relay_OnDisable_0();
    }//Instance_OnDisable_0
    // Event Handler For uScriptAct_PlaySpeech
    private void uScriptAct_PlaySpeech_FinishedPlaying_3(System.Object o, System.EventArgs e)
    {
        // Speech completion arrives through the FinishedPlaying events subscribed in Awake, so
        // these continuations run from the speech node's event rather than from the relay that
        // started the speech.
        this.Relay_FinishedPlaying_3();
    }// uScriptAct_PlaySpeech_FinishedPlaying_3
    // Event Handler For uScriptAct_PlaySpeech
    private void uScriptAct_PlaySpeech_FinishedPlaying_5(System.Object o, System.EventArgs e)
    {
        this.Relay_FinishedPlaying_5();
    }// uScriptAct_PlaySpeech_FinishedPlaying_5
    // Event Handler For uScriptAct_PlaySpeech
    private void uScriptAct_PlaySpeech_FinishedPlaying_6(System.Object o, System.EventArgs e)
    {
        this.Relay_FinishedPlaying_6();
    }// uScriptAct_PlaySpeech_FinishedPlaying_6
    
    /// <summary>
    /// The OnMessageOn, OnMessageOff, OnMessageToggle, OnTriggerLeave, OnEnable and OnDisable
    /// relays have no body, so those events only update the stored GameObject.
    /// </summary>
    void Relay_OnMessageOn_0()
    {
    }
    
    void Relay_OnMessageOff_0()
    {
    }
    
    void Relay_OnMessageToggle_0()
    {
    }
    
    /// <summary>
    /// A one-shot message enters the ButtonPressed check in Relay_In_10.
    /// </summary>
    void Relay_OnMessageOneShot_0()
    {
        Relay_In_10();
    }
    
    void Relay_OnTriggerEnter_0()
    {
        // Starts speech 3, then in the same call sets objective DAY00_P_Obj3 to Finished. When
        // speech 3 reports finished, Relay_In_4 runs.
        Relay_In_3();
        Relay_In_2();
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
    
    void Relay_In_2()
    {
        
        // Passes the three field inputs. inActivateFirstHelper stays false here, unlike node 11.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
    }
    
    void Relay_FinishedPlaying_3()
    {
        Relay_In_4();
    }
    
    void Relay_In_3()
    {
        
        // The play-from object is passed as its default value, null.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
    }
    
    void Relay_In_4()
    {
        
        // Sets objective DAY00_P_Obj4 to InProgress once speech 3 has finished.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.In(logic_uScriptAct_UpdateObjective_inObjectiveID_4, logic_uScriptAct_UpdateObjective_inState_4, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4);
    }
    
    void Relay_FinishedPlaying_5()
    {
        // When speech 5 finishes, speech 6 starts.
        Relay_In_6();
    }
    
    void Relay_In_5()
    {
        
        // Plays speech 5. Its completion event drives Relay_FinishedPlaying_5.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    }
    
    void Relay_FinishedPlaying_6()
    {
        // Starts the delay before giving the reward. The reward call runs in this same call while
        // the level change waits for the delay, so the reward comes first unless the delay has
        // already passed inside Relay_In_13.
        Relay_In_13();
        Relay_GiveReward_28();
    }
    
    void Relay_In_6()
    {
        
        // Plays speech 6. Its completion event starts the delay and the reward.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
    }
    
    void Relay_Warp_7()
    {
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_7.Warp(logic_uScriptAct_ChangeLevel_Level_7);
    }
    
    void Relay_Instant_7()
    {
        // Calls the level-change node's Instant method for ENG_01. Both the immediate path and the
        // polled delay path end here.
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_7.Instant(logic_uScriptAct_ChangeLevel_Level_7);
    }
    
    void Relay_True_8()
    {
        // The SetBool node writes its result through out, and the relay copies it into
        // ButtonPressed, the flag that Relay_In_10 reads.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_8.True(out logic_uScriptAct_SetBool_Target_8);
        this.local_ButtonPressed_System_Boolean = logic_uScriptAct_SetBool_Target_8;
    }
    
    void Relay_False_8()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_8.False(out logic_uScriptAct_SetBool_Target_8);
        this.local_ButtonPressed_System_Boolean = logic_uScriptAct_SetBool_Target_8;
    }
    
    void Relay_In_10()
    {
        // Copies ButtonPressed into the compare node's input before evaluating. ButtonPressed
        // starts true and is written only by the SetBool relays. If True mirrors the input, the
        // first one-shot message takes the True branch and clears the flag through Relay_False_8,
        // and a later message takes the False branch.
        logic_uScriptCon_CompareBool_Bool_10 = local_ButtonPressed_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.In(logic_uScriptCon_CompareBool_Bool_10);
        bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.True;
        bool test2 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.False;
        // Both outputs are read after the single In call and checked separately, so each branch
        // runs whenever its own output is set.
        if (test == true)
        {
            Relay_False_8();
        }
        if (test2 == true)
        {
            // The objective updates run before speech 5 starts.
            Relay_In_12();
            Relay_In_5();
        }
    }
    
    void Relay_In_11()
    {
        
        // Unlike the other objective nodes, this one passes true for inActivateFirstHelper.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.In(logic_uScriptAct_UpdateObjective_inObjectiveID_11, logic_uScriptAct_UpdateObjective_inState_11, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11);
    }
    
    void Relay_In_12()
    {
        
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.In(logic_uScriptAct_UpdateObjective_inObjectiveID_12, logic_uScriptAct_UpdateObjective_inState_12, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12);
        // Objective AW03_P_Obj5 is started only when node 12 reports Out after marking AW03_P_Obj4
        // Finished.
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.Out;
        if (test == true)
        {
            Relay_In_11();
        }
    }
    
    void Relay_In_13()
    {
        
        logic_uScriptAct_Delay_uScriptAct_Delay_13.In(logic_uScriptAct_Delay_Duration_13);
        // Arms polling in Update whether or not the delay has elapsed. Relay_DrivenDelay_13 then
        // advances the delay each frame.
        logic_uScriptAct_Delay_DrivenDelay_13 = true;//DrivenDelay
        // If AfterDelay is already set straight after In, the level changes here without waiting
        // for a frame.
        bool test = logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay;
        if (test == true)
        {
            Relay_Instant_7();
        }
    }
    
    void Relay_DrivenDelay_13()
    {
        // Keeps the flag equal to DrivenDelay's latest return value, so Update stops calling once
        // it returns false.
        logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay();
        // The level change needs both a true return and AfterDelay, so a delay that is still
        // running only keeps the flag set.
        if ((logic_uScriptAct_Delay_DrivenDelay_13 && logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay))
        {
            Relay_Instant_7();
            return;
        }
    }
    
    void Relay_GiveReward_28()
    {
        // Gives the reward for level AMBROS_W_05, which differs from ENG_01, the target of the
        // level change.
        logic_uScriptAct_GiveReward_uScriptAct_GiveReward_28.GiveReward(logic_uScriptAct_GiveReward_inLevel_28);
    }
}
