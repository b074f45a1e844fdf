/*
 * Runs a voice sequence on one object that starts when something enters its trigger. Once the
 * parent object is known, the script finds or adds a uScript_BehaviorCustom on it and subscribes
 * to that component's events, but only the trigger-enter event does anything. That event sets
 * objective EXO00_P_Obj1 to InProgress and starts the first speech node. After that, each speech
 * node's FinishedPlaying event starts either a delay node or the next speech, and Update polls
 * each running delay through its own flag until the chain can go on. The speeches play in the
 * order 2, 4, 5, 9, 10, 13, 14, with delays 6, 7, 8, 11 and 12 between some of them, and the end
 * of speech 14 turns the owner object off.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_EXO00_01_Start : uScriptLogic
{
/// <summary>
/// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_1, so SetParent must run
/// before Start or no hooks are wired and nothing in the chain can start.
/// </summary>
private UnityEngine.GameObject parentGameObject;
private uScript_GUI thisScriptsOnGuiListener;
/// <summary>
/// Tells SyncUnityHooks and RegisterForUnityHooks whether the component's events are already
/// subscribed. OnEnable and Start set it to true and OnDisable clears it, so a later OnEnable
/// subscribes again instead of adding a second copy of each handler.
/// </summary>
bool m_RegisteredForEvents = false;
/// <summary>
/// The object whose uScript_BehaviorCustom supplies the events, and also the only target of the
/// final switch-off. It stays null until SyncUnityHooks first runs, which is why
/// RegisterForUnityHooks does nothing before Start.
/// </summary>
UnityEngine.GameObject owner_Connection_1 = null;
/// <summary>
/// The inPlayFrom fields are all left null and passed unchanged to each PlaySpeech.In call. The
/// matching SpeechDuration fields receive the duration that each In call writes to its out
/// parameter.
/// </summary>
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = null;
float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float)0;
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
/// <summary>
/// While one of these flags is true, Update calls the matching Relay_DrivenDelay method every
/// frame. Each Relay_In method for a delay sets its flag, and the flag drops back to false once the
/// node's DrivenDelay() returns false.
/// </summary>
bool logic_uScriptAct_Delay_DrivenDelay_6 = false;
bool logic_uScriptAct_Delay_DrivenDelay_7 = false;
bool logic_uScriptAct_Delay_DrivenDelay_8 = false;
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = null;
float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float)0;
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = null;
float logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float)0;
bool logic_uScriptAct_Delay_DrivenDelay_11 = false;
bool logic_uScriptAct_Delay_DrivenDelay_12 = false;
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_13 = null;
float logic_uScriptAct_PlaySpeech_SpeechDuration_13 = (float)0;
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_14 = null;
float logic_uScriptAct_PlaySpeech_SpeechDuration_14 = (float)0;
/// <summary>
/// Copied to the component's TimesToTrigger every time the hooks are wired, so any value set on the
/// component in the editor is overwritten with 0.
/// </summary>
int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
/// <summary>
/// Each Instance_ handler writes the GameObject from its event arguments here before relaying, so
/// it always holds the sender of the most recent component event.
/// </summary>
UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
/// <summary>
/// Speech IDs are passed as given to PlaySpeech.In. Each speech node has its own ID field, so
/// changing one line's audio means editing only that node's field.
/// </summary>
System.String logic_uScriptAct_PlaySpeech_inSpeechID_2 = "EXO00_003.S";
bool logic_uScriptAct_PlaySpeech_Out_2 = true;
uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
/// <summary>
/// Starts empty and is replaced by a new one-element array holding owner_Connection_1 on every
/// TurnOn, TurnOff or Toggle relay, so its initial contents are never passed to the node.
/// </summary>
UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new UnityEngine.GameObject[] {};
/// <summary>
/// Passed with every toggle call, so the final TurnOff is asked to deactivate the owner's children
/// as well.
/// </summary>
bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = (bool)true;
bool logic_uScriptAct_ToggleGameObject_Out_3 = true;
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "EXO00_004.S";
bool logic_uScriptAct_PlaySpeech_Out_4 = true;
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "EXO00_005.S";
bool logic_uScriptAct_PlaySpeech_Out_5 = true;
uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_6 = new uScriptAct_Delay( );
/// <summary>
/// Delay lengths in the order they run: 6 and 7 use 60, 8 uses 30, and 11 and 12 use 10. Together
/// that adds 170 of the delay node's units on top of the speech durations before the last line
/// starts.
/// </summary>
System.Single logic_uScriptAct_Delay_Duration_6 = (float)60;
bool logic_uScriptAct_Delay_Immediate_6 = true;
bool logic_uScriptAct_Delay_AfterDelay_6 = true;
uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_7 = new uScriptAct_Delay( );
System.Single logic_uScriptAct_Delay_Duration_7 = (float)60;
bool logic_uScriptAct_Delay_Immediate_7 = true;
bool logic_uScriptAct_Delay_AfterDelay_7 = true;
uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_8 = new uScriptAct_Delay( );
System.Single logic_uScriptAct_Delay_Duration_8 = (float)30;
bool logic_uScriptAct_Delay_Immediate_8 = true;
bool logic_uScriptAct_Delay_AfterDelay_8 = true;
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "EXO00_006.S";
bool logic_uScriptAct_PlaySpeech_Out_9 = true;
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "EXO00_007.S";
bool logic_uScriptAct_PlaySpeech_Out_10 = true;
uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_11 = new uScriptAct_Delay( );
System.Single logic_uScriptAct_Delay_Duration_11 = (float)10;
bool logic_uScriptAct_Delay_Immediate_11 = true;
bool logic_uScriptAct_Delay_AfterDelay_11 = true;
uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
System.Single logic_uScriptAct_Delay_Duration_12 = (float)10;
bool logic_uScriptAct_Delay_Immediate_12 = true;
bool logic_uScriptAct_Delay_AfterDelay_12 = true;
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13 = new uScriptAct_PlaySpeech( );
System.String logic_uScriptAct_PlaySpeech_inSpeechID_13 = "EXO00_008.S";
bool logic_uScriptAct_PlaySpeech_Out_13 = true;
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14 = new uScriptAct_PlaySpeech( );
System.String logic_uScriptAct_PlaySpeech_inSpeechID_14 = "EXO00_009.S";
bool logic_uScriptAct_PlaySpeech_Out_14 = true;
uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15 = new uScriptAct_UpdateObjective( );
/// <summary>
/// The trigger sets this objective to InProgress, with inActivateFirstHelper true, before the first
/// speech is started.
/// </summary>
ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_15 = ObjectiveDefs.ObjectivesAll.EXO00_P_Obj1;
ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_15 = ((ObjectiveManager.ObjectiveState)(ObjectiveManager.ObjectiveState.InProgress));
bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15 = (bool)true;
bool logic_uScriptAct_UpdateObjective_Out_15 = true;

/// <summary>
/// Called from Start. It wires the component when the owner is still null or registration has not
/// happened yet. Because it reassigns the owner from parentGameObject, this is the only place that
/// connects the script to its object.
/// </summary>
private void SyncUnityHooks()
{
    SyncEventListeners();
    
    
    // The owner check lets the first Start wire things up even though OnEnable has already set
    // m_RegisteredForEvents. When Start runs, OnEnable has found no owner and subscribed nothing.
    if (null == owner_Connection_1 || m_RegisteredForEvents == false)
    {
        owner_Connection_1 = parentGameObject;
        if (null != owner_Connection_1)
        {
            // Adds the component when it is missing, so the events exist even on an object that
            // was not set up with one.
            uScript_BehaviorCustom component1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if(null == component1)
            {
                component1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }            
            if(null != component1)
            {
                component1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            // The same GetComponent lookup again. It returns the instance found or added just
            // above, so the settings and all eight subscriptions go to one component.
            uScript_BehaviorCustom component2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if(null == component2)
            {
                component2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }            
            if(null != component2)
            {
                component2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
            }
            if(null != component2)
            {
                component2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
            }
            if(null != component2)
            {
                component2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
            }
            if(null != component2)
            {
                component2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
            }
            if(null != component2)
            {
                component2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
            }
            if(null != component2)
            {
                component2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
            }
            if(null != component2)
            {
                component2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
            }
            if(null != component2)
            {
                component2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
        }
    }
}

/// <summary>
/// Called from OnEnable. It subscribes only when the script is unregistered and an owner already
/// exists. In practice that means a re-enable after OnDisable, because before Start the owner is
/// still null.
/// </summary>
private void RegisterForUnityHooks()
{
    SyncEventListeners();    
    
    if (m_RegisteredForEvents == false && null != owner_Connection_1)        
    {
        uScript_BehaviorCustom component1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
        if(null == component1)
        {
            component1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
        }        
        if(null != component1)
        {
            component1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
        }
        uScript_BehaviorCustom component2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
        if(null == component2)
        {
            component2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
        }        
        if(null != component2)
        {
            component2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
        }
        if(null != component2)
        {
            component2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
        }
        if(null != component2)
        {
            component2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
        }
        if(null != component2)
        {
            component2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
        }
        if(null != component2)
        {
            component2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
        }
        if(null != component2)
        {
            component2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
        }
        if(null != component2)
        {
            component2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
        }
        if(null != component2)
        {
            component2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
        }
    }
}

/// <summary>
/// Has an empty body, so the calls to it in SyncUnityHooks, RegisterForUnityHooks and Update have
/// no effect.
/// </summary>
private void SyncEventListeners()
{
}

/// <summary>
/// Removes all eight handlers from the owner's component. If the owner or the component is null,
/// nothing is removed.
/// </summary>
private void UnregisterEventListeners()
{
    if (null != owner_Connection_1)
    {
        uScript_BehaviorCustom component1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
        if(null != component1)
        {
            // A newly built delegate can remove an earlier subscription because C# delegates
            // compare equal when their target and method match.
            component1.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
        }
        if(null != component1)
        {
            component1.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
        }
        if(null != component1)
        {
            component1.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
        }
        if(null != component1)
        {
            component1.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
        }
        if(null != component1)
        {
            component1.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
        }
        if(null != component1)
        {
            component1.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
        }
        if(null != component1)
        {
            component1.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
        }
        if(null != component1)
        {
            component1.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
        }
    }
}

/// <summary>
/// Stores the parent object for the later hook wiring and hands the same object to every action
/// node. It must run before Start so that SyncUnityHooks has an owner to use.
/// </summary>
public override void SetParent(UnityEngine.GameObject g) 
{
    parentGameObject = g;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
    logic_uScriptAct_Delay_uScriptAct_Delay_6.SetParent(g);
    logic_uScriptAct_Delay_uScriptAct_Delay_7.SetParent(g);
    logic_uScriptAct_Delay_uScriptAct_Delay_8.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
    logic_uScriptAct_Delay_uScriptAct_Delay_11.SetParent(g);
    logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.SetParent(g);
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.SetParent(g);}

 
/// <summary>
/// Wires the owner's events, then marks them registered so that the next OnEnable leaves them alone
/// until an OnDisable clears the mark.
/// </summary>
public void Start()
{

    SyncUnityHooks();    
    
    m_RegisteredForEvents = true;
}

/// <summary>
/// Runs the guarded registration and then sets the flag to true even when nothing was subscribed.
/// In that case Start's null-owner check still does the wiring.
/// </summary>
public void OnEnable()
{

    RegisterForUnityHooks();
    
    m_RegisteredForEvents = true;
}

/// <summary>
/// Unsubscribes from the owner's component and clears the flag, so the next OnEnable can subscribe
/// again without doubling the handlers.
/// </summary>
public void OnDisable()
{

    UnregisterEventListeners();
    
    m_RegisteredForEvents = false;
}

//Here we are processing the current nodes marked as isActive. This is generated code.
public void Update()
{

    // Polls each active delay once per call. Several flags can be true at once only if a delay's
    // flag is still set when the next delay in the chain starts.
    SyncEventListeners();    
    
    if (logic_uScriptAct_Delay_DrivenDelay_6 == true)
    {
        Relay_DrivenDelay_6();
    }
    if (logic_uScriptAct_Delay_DrivenDelay_7 == true)
    {
        Relay_DrivenDelay_7();
    }
    if (logic_uScriptAct_Delay_DrivenDelay_8 == true)
    {
        Relay_DrivenDelay_8();
    }
    if (logic_uScriptAct_Delay_DrivenDelay_11 == true)
    {
        Relay_DrivenDelay_11();
    }
    if (logic_uScriptAct_Delay_DrivenDelay_12 == true)
    {
        Relay_DrivenDelay_12();
    }
}

/// <summary>
/// Removes the action-node handlers that Awake added, using the same delegate equality as
/// UnregisterEventListeners.
/// </summary>
public void OnDestroy()
{
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_13);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_14);
}

/// <summary>
/// Subscribes to the action nodes' completion events here, not in Start, because the nodes are
/// created by field initializers. Their FinishedPlaying and toggle events are therefore handled
/// from the very first relay.
/// </summary>
public void Awake()
{
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_13);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_14);
}
//These methods are the events that instances of this graph can dispatch.
void Instance_OnMessageOn_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
    // All eight component handlers follow this pattern: record the event's GameObject, then call
    // the relay of the same name. Only the trigger-enter relay has a body.
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    
    Relay_OnMessageOn_0();
}

void Instance_OnMessageOff_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    
    Relay_OnMessageOff_0();
}

void Instance_OnMessageToggle_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    
    Relay_OnMessageToggle_0();
}

void Instance_OnMessageOneShot_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    
    Relay_OnMessageOneShot_0();
}

void Instance_OnTriggerEnter_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    
    Relay_OnTriggerEnter_0();
}

void Instance_OnTriggerLeave_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    
    Relay_OnTriggerLeave_0();
}

void Instance_OnEnable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    
    Relay_OnEnable_0();
}

void Instance_OnDisable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    
    Relay_OnDisable_0();
}

/// <summary>
/// These handlers turn the action nodes' events into calls to the matching relay. Each
/// FinishedPlaying_N relay moves the sequence on to its next node.
/// </summary>
void uScriptAct_PlaySpeech_FinishedPlaying_2(System.Object o, System.EventArgs e)
{
    Relay_FinishedPlaying_2();
}

void uScriptAct_ToggleGameObject_OnOut_3(System.Object o, System.EventArgs e)
{
    Relay_OnOut_3();
}

void uScriptAct_ToggleGameObject_OffOut_3(System.Object o, System.EventArgs e)
{
    Relay_OffOut_3();
}

void uScriptAct_ToggleGameObject_ToggleOut_3(System.Object o, System.EventArgs e)
{
    Relay_ToggleOut_3();
}

void uScriptAct_PlaySpeech_FinishedPlaying_4(System.Object o, System.EventArgs e)
{
    Relay_FinishedPlaying_4();
}

void uScriptAct_PlaySpeech_FinishedPlaying_5(System.Object o, System.EventArgs e)
{
    Relay_FinishedPlaying_5();
}

void uScriptAct_PlaySpeech_FinishedPlaying_9(System.Object o, System.EventArgs e)
{
    Relay_FinishedPlaying_9();
}

void uScriptAct_PlaySpeech_FinishedPlaying_10(System.Object o, System.EventArgs e)
{
    Relay_FinishedPlaying_10();
}

void uScriptAct_PlaySpeech_FinishedPlaying_13(System.Object o, System.EventArgs e)
{
    Relay_FinishedPlaying_13();
}

void uScriptAct_PlaySpeech_FinishedPlaying_14(System.Object o, System.EventArgs e)
{
    Relay_FinishedPlaying_14();
}

//These methods contain the logic to execute when the respective event node is activated.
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


/// <summary>
/// Runs the objective update first and the first speech second, so the objective is already
/// InProgress when the first line starts. Every call restarts the sequence from here, whatever
/// point an earlier run has reached.
/// </summary>
void Relay_OnTriggerEnter_0()
{
    
    Relay_In_15();
    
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


/// <summary>
/// When speech 2 finishes, delay 6 starts. Speech 4 follows once that delay allows it.
/// </summary>
void Relay_FinishedPlaying_2()
{
    
    Relay_In_6();
}

/// <summary>
/// Plays speech EXO00_003.S. The chain goes on only when this node raises FinishedPlaying.
/// </summary>
void Relay_In_2()
{
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
    
}

void Relay_OnOut_3()
{
}


void Relay_OffOut_3()
{
}


void Relay_ToggleOut_3()
{
}


/// <summary>
/// The three toggle relays build a one-element target array from owner_Connection_1 and pass the
/// shared DeactivateChildren setting. Only Relay_TurnOff_3 is reached from the sequence.
/// </summary>
void Relay_TurnOn_3()
{
    
    System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
    
    list.Add(owner_Connection_1);
    logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
    
}

/// <summary>
/// The last step of the chain. It switches off the same object that supplied the trigger event,
/// with its children as well.
/// </summary>
void Relay_TurnOff_3()
{
    
    System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
    
    list.Add(owner_Connection_1);
    logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
    
}

void Relay_Toggle_3()
{
    
    System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
    
    list.Add(owner_Connection_1);
    logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
    
}

void Relay_FinishedPlaying_4()
{
    
    Relay_In_7();
}

void Relay_In_4()
{
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    
}

void Relay_FinishedPlaying_5()
{
    
    Relay_In_8();
}

void Relay_In_5()
{
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    
}

/// <summary>
/// Starts delay 6 with a duration of 60 and sets its polling flag. The next step, Relay_In_4, can
/// be reached here if AfterDelay is already true, or later from Update through Relay_DrivenDelay_6.
/// </summary>
void Relay_In_6()
{
    logic_uScriptAct_Delay_uScriptAct_Delay_6.In(logic_uScriptAct_Delay_Duration_6);
    // Setting the flag before the check means Update polls this delay from the next frame on, even
    // when it has already completed.
    logic_uScriptAct_Delay_DrivenDelay_6 = true;
    bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay;
    if ( test_0 == true ) 
    {  Relay_In_4();
    }
    
}

/// <summary>
/// Stores DrivenDelay()'s return value as the polling flag and goes on to speech 4 only while that
/// value and AfterDelay are both true. Once DrivenDelay() returns false, Update stops calling this
/// method.
/// </summary>
void Relay_DrivenDelay_6()
{
    logic_uScriptAct_Delay_DrivenDelay_6 = logic_uScriptAct_Delay_uScriptAct_Delay_6.DrivenDelay();
    if ( logic_uScriptAct_Delay_DrivenDelay_6 == true && logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay == true) 
    {  Relay_In_4();
    }
}

/// <summary>
/// Delay 7 (60) sits between speech 4 and speech 5. It works the same way as delay 6, with
/// Relay_DrivenDelay_7 as its polling path.
/// </summary>
void Relay_In_7()
{
    logic_uScriptAct_Delay_uScriptAct_Delay_7.In(logic_uScriptAct_Delay_Duration_7);
    logic_uScriptAct_Delay_DrivenDelay_7 = true;
    bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay;
    if ( test_0 == true ) 
    {  Relay_In_5();
    }
    
}

void Relay_DrivenDelay_7()
{
    logic_uScriptAct_Delay_DrivenDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.DrivenDelay();
    if ( logic_uScriptAct_Delay_DrivenDelay_7 == true && logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay == true) 
    {  Relay_In_5();
    }
}

/// <summary>
/// Delay 8 (30) sits between speech 5 and speech 9, with Relay_DrivenDelay_8 as its polling path.
/// </summary>
void Relay_In_8()
{
    logic_uScriptAct_Delay_uScriptAct_Delay_8.In(logic_uScriptAct_Delay_Duration_8);
    logic_uScriptAct_Delay_DrivenDelay_8 = true;
    bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_8.AfterDelay;
    if ( test_0 == true ) 
    {  Relay_In_9();
    }
    
}

void Relay_DrivenDelay_8()
{
    logic_uScriptAct_Delay_DrivenDelay_8 = logic_uScriptAct_Delay_uScriptAct_Delay_8.DrivenDelay();
    if ( logic_uScriptAct_Delay_DrivenDelay_8 == true && logic_uScriptAct_Delay_uScriptAct_Delay_8.AfterDelay == true) 
    {  Relay_In_9();
    }
}

/// <summary>
/// Speech 9 goes to a 10-long delay rather than straight to speech 10.
/// </summary>
void Relay_FinishedPlaying_9()
{
    
    Relay_In_11();
}

void Relay_In_9()
{
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
    
}

void Relay_FinishedPlaying_10()
{
    
    Relay_In_12();
}

void Relay_In_10()
{
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
    
}

/// <summary>
/// Delay 11 (10) sits between speech 9 and speech 10, with Relay_DrivenDelay_11 as its polling
/// path.
/// </summary>
void Relay_In_11()
{
    logic_uScriptAct_Delay_uScriptAct_Delay_11.In(logic_uScriptAct_Delay_Duration_11);
    logic_uScriptAct_Delay_DrivenDelay_11 = true;
    bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay;
    if ( test_0 == true ) 
    {  Relay_In_10();
    }
    
}

void Relay_DrivenDelay_11()
{
    logic_uScriptAct_Delay_DrivenDelay_11 = logic_uScriptAct_Delay_uScriptAct_Delay_11.DrivenDelay();
    if ( logic_uScriptAct_Delay_DrivenDelay_11 == true && logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay == true) 
    {  Relay_In_10();
    }
}

/// <summary>
/// Delay 12 (10) sits between speech 10 and speech 13. After this point no delays remain, so
/// speeches 13 and 14 follow each other directly.
/// </summary>
void Relay_In_12()
{
    logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
    logic_uScriptAct_Delay_DrivenDelay_12 = true;
    bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay;
    if ( test_0 == true ) 
    {  Relay_In_13();
    }
    
}

void Relay_DrivenDelay_12()
{
    logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay();
    if ( logic_uScriptAct_Delay_DrivenDelay_12 == true && logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay == true) 
    {  Relay_In_13();
    }
}

/// <summary>
/// Speech 14 starts as soon as speech 13 reports that it has finished, with no delay node between
/// them.
/// </summary>
void Relay_FinishedPlaying_13()
{
    
    Relay_In_14();
}

void Relay_In_13()
{
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.In(logic_uScriptAct_PlaySpeech_inSpeechID_13, logic_uScriptAct_PlaySpeech_inPlayFrom_13, out logic_uScriptAct_PlaySpeech_SpeechDuration_13);
    
}

/// <summary>
/// The end of the last speech triggers the switch-off. If speech 14 never raises FinishedPlaying,
/// the owner stays active.
/// </summary>
void Relay_FinishedPlaying_14()
{
    
    Relay_TurnOff_3();
}

void Relay_In_14()
{
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.In(logic_uScriptAct_PlaySpeech_inSpeechID_14, logic_uScriptAct_PlaySpeech_inPlayFrom_14, out logic_uScriptAct_PlaySpeech_SpeechDuration_14);
    
}

/// <summary>
/// Sets objective EXO00_P_Obj1 to InProgress with the first-helper option on. No completion event
/// is subscribed for this node, so the chain does not wait on it.
/// </summary>
void Relay_In_15()
{
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.In(logic_uScriptAct_UpdateObjective_inObjectiveID_15, logic_uScriptAct_UpdateObjective_inState_15, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15);
    
}
}
