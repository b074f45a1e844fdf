/*
 * Runs a scripted sequence that starts when something enters the Trigger object. On that enter
 * event the first objective is marked Finished, ScriptSpeech is turned off and ScriptNext is
 * turned on. Finishing the objective starts two delay nodes: the shorter one shows a Health
 * message, and the longer one plays speech AWA00_002, whose end plays AWA00_003, whose end sets
 * the second objective InProgress, sends an enable event to Lift and starts a third delay that
 * shows a Help message. Control moves through Relay_ methods that call persistent node instances
 * held in fields, and Update polls each running delay through its own flag. OnEnable subscribes to
 * Trigger before Start runs, and m_RegisteredForEvents stops Start from subscribing a second time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each graph node is a persistent instance in a field, and its inputs and outputs sit in
/// neighbouring fields with the same numeric suffix. That suffix also ties the node to its Relay_
/// methods, so a maintainer can follow one node by searching for its number.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
// Create Instance of Script accessible from the editor
public class Script_AW00_02 : uScriptLogic
{
	// Private instance members
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener = null;
	/// <summary>
	/// False until OnEnable or Start has run a sync, and false again after OnDisable. While it is
	/// false, every previous-value check in the sync and relay methods counts as changed, so the
	/// handlers on Trigger are re-attached even when the reference itself has not changed.
	/// </summary>
	private bool m_RegisteredForEvents = false;

	/// <summary>
	/// Receives the enable event from node 5 once the second objective has been set InProgress.
	/// </summary>
	public GameObject Lift;
	/// <summary>
	/// Last Lift value seen by a sync or relay. It is only refreshed: no subscription depends on
	/// it.
	/// </summary>
	private GameObject Lift_previous;
	/// <summary>
	/// Turned on by toggle node 11 in the same call that handles the Trigger enter event.
	/// </summary>
	public GameObject ScriptNext;
	/// <summary>
	/// Cached copy of ScriptNext, refreshed like the other previous fields. Nothing subscribes to
	/// it.
	/// </summary>
	private GameObject ScriptNext_previous;
	/// <summary>
	/// Turned off by toggle node 7 when Trigger reports an enter.
	/// </summary>
	public GameObject ScriptSpeech;
	/// <summary>
	/// Cached copy of ScriptSpeech, refreshed on sync and before each toggle of node 7.
	/// </summary>
	private GameObject ScriptSpeech_previous;
	/// <summary>
	/// Its uScript_BehaviorCustom component supplies the enter event that starts the sequence. The
	/// sync methods add that component if the object lacks one.
	/// </summary>
	public GameObject Trigger;
	/// <summary>
	/// The object whose component currently holds this script's handlers. The sync methods detach
	/// from it before attaching to Trigger, so reassigning Trigger at runtime moves the
	/// subscription.
	/// </summary>
	private GameObject Trigger_previous;

	/// <summary>
	/// Helper flag passed to the first objective update. The second update, node 4, passes true
	/// instead.
	/// </summary>
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = false;

	// Information about relationships
	bool logic_uScriptAct_Delay_DrivenDelay_3 = false; // Drives the delay
	/// <summary>
	/// No source object is assigned, so speech node 9 always receives the default null here.
	/// </summary>
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float) 0; // Stores the duration of the speech.
	/// <summary>
	/// Also left at its default null and passed to speech node 10.
	/// </summary>
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = default(GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float) 0; // Stores the duration of the speech.

	/// <summary>
	/// Set true by Relay_In_13 so that Update polls delay 13. Each poll replaces it with the node's
	/// DrivenDelay result, so polling stops on the first false result.
	/// </summary>
	bool logic_uScriptAct_Delay_DrivenDelay_13 = false; // Drives the delay

	/// <summary>
	/// Same polling flag as for delay 13, but for delay 16, which Relay_In_16 arms.
	/// </summary>
	bool logic_uScriptAct_Delay_DrivenDelay_16 = false; // Drives the delay

	// Information about event arguments
	int event_UnityEngine_GameObject_TimesToTrigger_1 = (int) 0;

	// Information about event State
	GameObject event_UnityEngine_GameObject_GameObject_1 = default(GameObject); // Stores the GameObject which sent the message/event.

	// Persistent instances of all nodes

	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// The first objective, moved to the state below when Trigger reports an enter.
	/// </summary>
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj1;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_Out_0 = true;
	/// <summary>
	/// Delay node 3. Its Duration of 8 is handed to In and separates the first objective update
	/// from speech AWA00_002.
	/// </summary>
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_3 = new uScriptAct_Delay( );
	float logic_uScriptAct_Delay_Duration_3 = (float) 8;
	bool logic_uScriptAct_Delay_Immediate_3 = (bool) true;
	bool logic_uScriptAct_Delay_AfterDelay_3 = true;
	/// <summary>
	/// Node 4 handles the second objective and runs only after speech AWA00_003 has finished
	/// playing.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_4 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj2;
	/// <summary>
	/// The second objective is set to InProgress. The helper flag on the next line is true, unlike
	/// node 0's.
	/// </summary>
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_4 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4 = (bool) true;
	bool logic_uScriptAct_UpdateObjective_Out_4 = true;
	/// <summary>
	/// Sends behaviour events to Lift. Every send rebuilds the target array from Lift, so this
	/// empty array only serves until the first send.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5 = new uScriptAct_SendBehaviorEventToTarget( );
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new GameObject[] {};
	/// <summary>
	/// Passed as the second argument on every send of node 5.
	/// </summary>
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 = (bool) true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = true;
	/// <summary>
	/// Toggle node 7 always targets ScriptSpeech. Its target array is rebuilt before each call.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[] {};
	/// <summary>
	/// Passed with every TurnOn, TurnOff and Toggle call of node 7.
	/// </summary>
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool) true;
	bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
	/// <summary>
	/// Speech node 9 plays ID AWA00_002 after delay 3. Its FinishedPlaying event, subscribed in
	/// Awake, continues the chain.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_9 = @"AWA00_002";
	bool logic_uScriptAct_PlaySpeech_Out_9 = true;
	/// <summary>
	/// Speech node 10 plays ID AWA00_003. Its FinishedPlaying event leads to the second objective
	/// update.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_10 = @"AWA00_003";
	bool logic_uScriptAct_PlaySpeech_Out_10 = true;
	/// <summary>
	/// Toggle node 11 always targets ScriptNext and passes the same children flag as node 7.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new GameObject[] {};
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool) true;
	bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
	/// <summary>
	/// Delay node 13 has a Duration of 2, against 8 for delay 3. Both start in the same call of
	/// Relay_In_0, so with equal units message 14 appears before the first speech.
	/// </summary>
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
	float logic_uScriptAct_Delay_Duration_13 = (float) 2;
	bool logic_uScriptAct_Delay_Immediate_13 = (bool) true;
	bool logic_uScriptAct_Delay_AfterDelay_13 = true;
	/// <summary>
	/// Message node 14 shows text ID AWA00_003.T.
	/// </summary>
	uScriptAct_DisplayMessage logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_14 = new uScriptAct_DisplayMessage( );
	string logic_uScriptAct_DisplayMessage_inSpeechID_14 = @"AWA00_003.T";
	/// <summary>
	/// Message 14 goes to the Health widget with start offset (0.07, -0.06, 0), stop offset (0, 0,
	/// 0) and a Duration of 5.
	/// </summary>
	MessageManager.Widget logic_uScriptAct_DisplayMessage_TargetWidget_14 = MessageManager.Widget.Health;
	Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_14 = new Vector3( (float) 0.07, (float) -0.06, (float) 0 );
	Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_14 = new Vector3( (float) 0, (float) 0, (float) 0 );
	float logic_uScriptAct_DisplayMessage_Duration_14 = (float) 5;
	bool logic_uScriptAct_DisplayMessage_Out_14 = true;
	/// <summary>
	/// Message node 15 shows text ID AWA00_010.T after delay 16.
	/// </summary>
	uScriptAct_DisplayMessage logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_15 = new uScriptAct_DisplayMessage( );
	string logic_uScriptAct_DisplayMessage_inSpeechID_15 = @"AWA00_010.T";
	/// <summary>
	/// Message 15 goes to the Help widget and uses the same offsets and Duration as message 14.
	/// </summary>
	MessageManager.Widget logic_uScriptAct_DisplayMessage_TargetWidget_15 = MessageManager.Widget.Help;
	Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_15 = new Vector3( (float) 0.07, (float) -0.06, (float) 0 );
	Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_15 = new Vector3( (float) 0, (float) 0, (float) 0 );
	float logic_uScriptAct_DisplayMessage_Duration_15 = (float) 5;
	bool logic_uScriptAct_DisplayMessage_Out_15 = true;
	/// <summary>
	/// Delay node 16 has a Duration of 3 and starts right after the enable event is sent to Lift.
	/// </summary>
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_16 = new uScriptAct_Delay( );
	float logic_uScriptAct_Delay_Duration_16 = (float) 3;
	bool logic_uScriptAct_Delay_Immediate_16 = (bool) true;
	bool logic_uScriptAct_Delay_AfterDelay_16 = true;

	// Initializes the values from the deserialized script
	public override void SetParent(GameObject g)
	{
        // Stores the owner, then passes it to each of the twelve persistent node instances so that
        // they all refer to the same GameObject. A node added to the fields needs its own call
        // here.
        parentGameObject = g;

		// Call SetParent for Node Persistent Instances
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_3.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
		logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_14.SetParent(g);
		logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_15.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_16.SetParent(g);
	}
	
	// Assign *_previous values to Unity binary serialized members
	private void SyncUnityHooks()
	{
		SyncEventListeners();
		
		// Runs when Trigger has been reassigned since the last sync, or when no registration has
		// happened yet (on the first run, or after OnDisable).
		if (Trigger_previous != Trigger || !m_RegisteredForEvents)
		{
			// The associated variable has changed. Remove the event handler for the
			//  event on old value if it was not null.
			
			if (null != Trigger_previous)
			{
				// Cast the object as type BehaviorCustom
		        uScript_BehaviorCustom old_Trigger_uScript_BehaviorCustom_cast = Trigger_previous.GetComponent<uScript_BehaviorCustom>();
			
				if (null != old_Trigger_uScript_BehaviorCustom_cast)
				{
					// Removing a newly built delegate works because C# delegates compare equal
					// when they share target and method. This therefore detaches the handlers
					// added by an earlier sync.
					old_Trigger_uScript_BehaviorCustom_cast.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
				}
			}
			
			// Recorded before subscribing, so that the next sync compares against the object that
			// now holds the handlers.
			Trigger_previous = Trigger;
			
			// A null Trigger leaves the script with no subscription. Trigger_previous is still
			// updated to null, so a later assignment is detected as a change.
			if (null != Trigger)
			{
				// Cast the object as type BehaviorCustom
		        uScript_BehaviorCustom component = Trigger.GetComponent<uScript_BehaviorCustom>();
		
				// Adds the component when it is missing, so a plain GameObject assigned to Trigger
				// still raises events.
				if (null == component)
				{
					component = (uScript_BehaviorCustom) Trigger.AddComponent<uScript_BehaviorCustom>();
				}
				
				// TimesToTrigger is copied from this script's stored value, 0 as initialised here,
				// every time the subscription is made or remade.
				if (null != component)
				{
					// Sync all property values
					component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
			
				}
				
				// Cast the object as type BehaviorCustom
		        uScript_BehaviorCustom new_Trigger_uScript_BehaviorCustom_cast = Trigger.GetComponent<uScript_BehaviorCustom>();
			
				// Fetched again after the property copy. On this path the component found or added
				// above is returned, so the AddComponent branch is only a fallback.
				if (null == new_Trigger_uScript_BehaviorCustom_cast)
				{
					new_Trigger_uScript_BehaviorCustom_cast = (uScript_BehaviorCustom) Trigger.AddComponent<uScript_BehaviorCustom>();
				}
				
				if (null != new_Trigger_uScript_BehaviorCustom_cast)
				{
					// Eight handlers are attached. Each one records the sender, and only the enter
					// handler's relay leads anywhere in this graph.
					new_Trigger_uScript_BehaviorCustom_cast.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
				}
			}
		}
		// For Lift, ScriptSpeech and ScriptNext only the cached copy is refreshed, because nothing
		// subscribes to those objects.
		if (Lift_previous != Lift || !m_RegisteredForEvents)
		{
			Lift_previous = Lift;
		}
		if (ScriptSpeech_previous != ScriptSpeech || !m_RegisteredForEvents)
		{
			ScriptSpeech_previous = ScriptSpeech;
		}
		if (ScriptNext_previous != ScriptNext || !m_RegisteredForEvents)
		{
			ScriptNext_previous = ScriptNext;
		}
	}

	// If there are any Object variables this method will register this script to handle
	//  events on the object when set during runtime.
	private void RegisterForUnityHooks()
	{
		// Performs the same steps as SyncUnityHooks. It is called from OnEnable, which Unity runs
		// before Start, so this is the call that first subscribes while m_RegisteredForEvents is
		// still false.
		SyncEventListeners();
		
		// Because OnDisable clears the flag, re-enabling the component re-attaches the handlers
		// even when Trigger is unchanged.
		if (Trigger_previous != Trigger || !m_RegisteredForEvents)
		{
			// The associated variable has changed. Remove the event handler for the
			//  event on old value if it was not null.
			
			if (null != Trigger_previous)
			{
				// Cast the object as type BehaviorCustom
		        uScript_BehaviorCustom old_Trigger_uScript_BehaviorCustom_cast = Trigger_previous.GetComponent<uScript_BehaviorCustom>();
			
				if (null != old_Trigger_uScript_BehaviorCustom_cast)
				{
					old_Trigger_uScript_BehaviorCustom_cast.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
					old_Trigger_uScript_BehaviorCustom_cast.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
				}
			}
			
			// Updated before attaching, just as in SyncUnityHooks, so the two methods leave the
			// same state behind.
			Trigger_previous = Trigger;
			
			if (null != Trigger)
			{
				// Cast the object as type BehaviorCustom
		        uScript_BehaviorCustom component = Trigger.GetComponent<uScript_BehaviorCustom>();
		
				if (null == component)
				{
					component = (uScript_BehaviorCustom) Trigger.AddComponent<uScript_BehaviorCustom>();
				}
				
				if (null != component)
				{
					// Sync all property values
					component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
			
				}
				
				// Cast the object as type BehaviorCustom
		        uScript_BehaviorCustom new_Trigger_uScript_BehaviorCustom_cast = Trigger.GetComponent<uScript_BehaviorCustom>();
			
				if (null == new_Trigger_uScript_BehaviorCustom_cast)
				{
					new_Trigger_uScript_BehaviorCustom_cast = (uScript_BehaviorCustom) Trigger.AddComponent<uScript_BehaviorCustom>();
				}
				
				if (null != new_Trigger_uScript_BehaviorCustom_cast)
				{
					new_Trigger_uScript_BehaviorCustom_cast.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
					new_Trigger_uScript_BehaviorCustom_cast.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
				}
			}
		}
		if (Lift_previous != Lift || !m_RegisteredForEvents)
		{
			Lift_previous = Lift;
		}
		if (ScriptSpeech_previous != ScriptSpeech || !m_RegisteredForEvents)
		{
			ScriptSpeech_previous = ScriptSpeech;
		}
		if (ScriptNext_previous != ScriptNext || !m_RegisteredForEvents)
		{
			ScriptNext_previous = ScriptNext;
		}
	}
	
	private void SyncEventListeners()
	{
	}
	/// <summary>
	/// Called from OnDisable. It detaches the eight Trigger handlers from the object currently in
	/// Trigger, and does nothing if Trigger is null or has no component.
	/// </summary>
	private void UnregisterEventListeners()
	{
		if (null != Trigger)
		{
			// Cast the object as type BehaviorCustom
		    uScript_BehaviorCustom old_Trigger_uScript_BehaviorCustom_cast = Trigger.GetComponent<uScript_BehaviorCustom>();
		
			if (null != old_Trigger_uScript_BehaviorCustom_cast)
			{
				old_Trigger_uScript_BehaviorCustom_cast.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
				old_Trigger_uScript_BehaviorCustom_cast.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
				old_Trigger_uScript_BehaviorCustom_cast.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
				old_Trigger_uScript_BehaviorCustom_cast.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
				old_Trigger_uScript_BehaviorCustom_cast.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
				old_Trigger_uScript_BehaviorCustom_cast.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
				old_Trigger_uScript_BehaviorCustom_cast.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
				old_Trigger_uScript_BehaviorCustom_cast.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
			}
		}
	}
	/// <summary>
	/// Subscribes to the output events of toggle nodes 7 and 11 and of speech nodes 9 and 10. The
	/// FinishedPlaying events are what carry the sequence from one speech to the next, so they must
	/// be attached before any speech starts. OnDestroy removes the same set of handlers.
	/// </summary>
	public void Awake()
	{
		// Connect to a uScriptAct_ToggleGameObject events
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
		// The OffOut and ToggleOut handlers lead to empty relays, as does OnOut.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
		// Connect to a uScriptAct_PlaySpeech events
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
		// Connect to a uScriptAct_PlaySpeech events
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
		// Connect to a uScriptAct_ToggleGameObject events
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
	}
	// Use this for initialization
	public void Start()
	{
		// OnEnable has already run and set the flag by this point, so this sync re-subscribes only
		// if Trigger changed in between.
		this.SyncUnityHooks();
		this.m_RegisteredForEvents = true;
	}
	public void OnEnable()
	{
		// The flag is set after the call because the sync uses its false value to force
		// registration.
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	public void OnDisable()
	{
		// Clearing the flag makes the next OnEnable re-subscribe to Trigger even if the reference
		// is the same.
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	// Update is called once per frame
	public void Update()
	{
		SyncEventListeners();
		// Polls each delay that has been started. A flag stays true only while its node's
		// DrivenDelay call keeps returning true.
		if ( logic_uScriptAct_Delay_DrivenDelay_3 )
			Relay_DrivenDelay_3();
		if ( logic_uScriptAct_Delay_DrivenDelay_13 )
			Relay_DrivenDelay_13();
		if ( logic_uScriptAct_Delay_DrivenDelay_16 )
			Relay_DrivenDelay_16();
	}
	
	public void OnDestroy()
	{
		// Mirrors Awake, removing the same node handlers through delegate equality.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
	}
	
	#region Event Handlers
	
	/// <summary>
	/// Every Trigger handler stores the sending object in event_UnityEngine_GameObject_GameObject_1
	/// before relaying, so the field holds the sender of the most recent event.
	/// </summary>
	private void   Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;

		Relay_OnMessageOn_1();
	}
	
	private void   Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;

		Relay_OnMessageOff_1();
	}
	
	private void   Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;

		Relay_OnMessageToggle_1();
	}
	
	private void   Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;

		Relay_OnMessageOneShot_1();
	}
	
	/// <summary>
	/// The only Trigger handler whose relay has a body. This enter event starts the whole sequence.
	/// </summary>
	private void   Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;

		Relay_OnTriggerEnter_1();
	}
	
	private void   Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;

		Relay_OnTriggerLeave_1();
	}
	
	private void   Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;

		Relay_OnEnable_1();
	}
	
	private void   Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_1 = e.GameObject;

		Relay_OnDisable_1();
	}
	
	/// <summary>
	/// Toggle node output events relay to empty methods, so turning objects on or off leads no
	/// further.
	/// </summary>
	private void   uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
	{
		Relay_OnOut_7();
	}
	
	private void   uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
	{
		Relay_OffOut_7();
	}
	
	private void   uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
	{
		Relay_ToggleOut_7();
	}
	
	/// <summary>
	/// The end of speech AWA00_002 starts speech AWA00_003 with no delay in between.
	/// </summary>
	private void   uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_9();
	}
	
	/// <summary>
	/// The end of speech AWA00_003 starts the second objective update.
	/// </summary>
	private void   uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_10();
	}
	
	private void   uScriptAct_ToggleGameObject_OnOut_11(object o, System.EventArgs e)
	{
		Relay_OnOut_11();
	}
	
	private void   uScriptAct_ToggleGameObject_OffOut_11(object o, System.EventArgs e)
	{
		Relay_OffOut_11();
	}
	
	private void   uScriptAct_ToggleGameObject_ToggleOut_11(object o, System.EventArgs e)
	{
		Relay_ToggleOut_11();
	}
	
	#endregion
	
	#region Methods       
	
	#region uScriptAct_UpdateObjective
	// Update objective for game.
	void Relay_In_0()
	{
		// Moves the first objective to Finished, passing the helper flag as false.
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
		// Out variable
		bool logic_uScriptAct_UpdateObjective_Out_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;
		// Both delays start only if the node reports Out as true. Delay 3 is started first, then
		// delay 13.
		if ( logic_uScriptAct_UpdateObjective_Out_0  == true )
		{
			Relay_In_3();
			Relay_In_13();
		}
	}
	
	#endregion

	/// <summary>
	/// These Trigger events are listened to, but their relays are empty and lead nowhere.
	/// </summary>
	void Relay_OnMessageOn_1()
	{	
	}
	
	void Relay_OnMessageOff_1()
	{	
	}
	
	void Relay_OnMessageToggle_1()
	{	
	}
	
	void Relay_OnMessageOneShot_1()
	{	
	}
	
	/// <summary>
	/// Runs three steps in one call: first the objective update, which also starts both delays,
	/// then ScriptSpeech off, then ScriptNext on.
	/// </summary>
	void Relay_OnTriggerEnter_1()
	{
		Relay_In_0();
		Relay_TurnOff_7();
		Relay_TurnOn_11();
	}
	
	void Relay_OnTriggerLeave_1()
	{	
	}
	
	void Relay_OnEnable_1()
	{	
	}
	
	void Relay_OnDisable_1()
	{	
	}
	
	#region Delay
	/// <summary>
	/// Starts delay 3 and arms polling. If the node's AfterDelay is already true right after In,
	/// speech 9 starts at once. Otherwise it waits for a later poll in Relay_DrivenDelay_3.
	/// </summary>
	void Relay_In_3()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_3.In(logic_uScriptAct_Delay_Duration_3);
		// Set after In so that polling begins with the next Update rather than during this call.
		logic_uScriptAct_Delay_DrivenDelay_3 = true;
		// Out variable
		bool logic_uScriptAct_Delay_AfterDelay_3 = logic_uScriptAct_Delay_uScriptAct_Delay_3.AfterDelay;
		if ( logic_uScriptAct_Delay_AfterDelay_3  == true )
		{
			Relay_In_9();
		}
	}

	/// <summary>
	/// Each poll stores DrivenDelay's return value, so a false result stops later polls. Speech 9
	/// starts only on a poll where that result and AfterDelay are both true.
	/// </summary>
	void Relay_DrivenDelay_3()
	{
		logic_uScriptAct_Delay_DrivenDelay_3 = logic_uScriptAct_Delay_uScriptAct_Delay_3.DrivenDelay();
		if ( logic_uScriptAct_Delay_DrivenDelay_3 == true && logic_uScriptAct_Delay_uScriptAct_Delay_3.AfterDelay == true )
		{
			Relay_In_9();
		}
	}
	
	#endregion
	
	#region uScriptAct_UpdateObjective
	// Update objective for game.
	void Relay_In_4()
	{
		// Moves the second objective to InProgress, passing the helper flag as true.
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.In(logic_uScriptAct_UpdateObjective_inObjectiveID_4, logic_uScriptAct_UpdateObjective_inState_4, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4);
		// Out variable
		bool logic_uScriptAct_UpdateObjective_Out_4 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.Out;
		// When Out is true, the enable event goes to Lift before delay 16 starts.
		if ( logic_uScriptAct_UpdateObjective_Out_4  == true )
		{
			Relay_SendMessageEnableEvent_5();
			Relay_In_16();
		}
	}
	
	#endregion
	
	#region uScriptAct_SendBehaviorEventToTarget
	// Sends an on event to target.
	void Relay_SendMessageOnEvent_5()
	{
		// The target list is rebuilt from the current Lift on every call, so a reassigned Lift is
		// picked up. It always holds exactly one entry, and that entry is null when Lift is null.
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		
		if (Lift_previous != Lift || !this.m_RegisteredForEvents )
		{
			Lift_previous = Lift;
		}
		tempList_Target.Add(Lift);
		
		// ToArray already returns GameObject[], so the as-cast cannot yield null here.
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = tempList_Target.ToArray() as GameObject[];
		
		// Sends the on event to the single Lift target together with the children flag from
		// inToChildren_5.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
	}
	
	#endregion

	#region uScriptAct_SendBehaviorEventToTarget
	// Sends an off event to target.
	void Relay_SendMessageOffEvent_5()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		
		if (Lift_previous != Lift || !this.m_RegisteredForEvents )
		{
			Lift_previous = Lift;
		}
		tempList_Target.Add(Lift);
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = tempList_Target.ToArray() as GameObject[];
		
		// Sends the off event, built the same way from the current Lift.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
	}
	
	#endregion

	#region uScriptAct_SendBehaviorEventToTarget
	// Sends a toggle event to target.
	void Relay_SendMessageToggleEvent_5()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		
		if (Lift_previous != Lift || !this.m_RegisteredForEvents )
		{
			Lift_previous = Lift;
		}
		tempList_Target.Add(Lift);
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = tempList_Target.ToArray() as GameObject[];
		
		// Sends the toggle event to the same one-entry Lift array.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
	}
	
	#endregion

	#region uScriptAct_SendBehaviorEventToTarget
	// Sends a one shot event to target.
	void Relay_SendMessageOneShotEvent_5()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		
		if (Lift_previous != Lift || !this.m_RegisteredForEvents )
		{
			Lift_previous = Lift;
		}
		tempList_Target.Add(Lift);
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = tempList_Target.ToArray() as GameObject[];
		
		// Sends the one-shot event to the same one-entry Lift array.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
	}
	
	#endregion

	#region uScriptAct_SendBehaviorEventToTarget
	// Sends an enter event to target.
	void Relay_SendMessageTriggerEnterEvent_5()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		
		if (Lift_previous != Lift || !this.m_RegisteredForEvents )
		{
			Lift_previous = Lift;
		}
		tempList_Target.Add(Lift);
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = tempList_Target.ToArray() as GameObject[];
		
		// Sends the enter event, with the same target and children flag.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
	}
	
	#endregion

	#region uScriptAct_SendBehaviorEventToTarget
	// Sends an exit event to target.
	void Relay_SendMessageTriggerLeaveEvent_5()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		
		if (Lift_previous != Lift || !this.m_RegisteredForEvents )
		{
			Lift_previous = Lift;
		}
		tempList_Target.Add(Lift);
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = tempList_Target.ToArray() as GameObject[];
		
		// Sends the leave event, with the same target and children flag.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
	}
	
	#endregion

	#region uScriptAct_SendBehaviorEventToTarget
	// Sends an enable event to target.
	void Relay_SendMessageEnableEvent_5()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		
		if (Lift_previous != Lift || !this.m_RegisteredForEvents )
		{
			Lift_previous = Lift;
		}
		tempList_Target.Add(Lift);
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = tempList_Target.ToArray() as GameObject[];
		
		// This is the send that Relay_In_4 uses once the second objective is InProgress.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
	}
	
	#endregion

	#region uScriptAct_SendBehaviorEventToTarget
	// Sends a disable event to target.
	void Relay_SendMessageDisableEvent_5()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		
		if (Lift_previous != Lift || !this.m_RegisteredForEvents )
		{
			Lift_previous = Lift;
		}
		tempList_Target.Add(Lift);
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = tempList_Target.ToArray() as GameObject[];
		
		// Sends the disable event to the same one-entry Lift array.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
	}
	
	
	#endregion
	
	#region uScriptAct_ToggleGameObject
	/// <summary>
	/// Empty relays for node 7's output events, which Awake subscribes to.
	/// </summary>
	void Relay_OnOut_7()
	{	
	}
	
	void Relay_OffOut_7()
	{	
	}
	
	void Relay_ToggleOut_7()
	{	
	}
	
	/// <summary>
	/// Builds a one-entry target array from ScriptSpeech and turns it on with the children flag.
	/// </summary>
	void Relay_TurnOn_7()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		if (ScriptSpeech_previous != ScriptSpeech || !this.m_RegisteredForEvents )
		{
			ScriptSpeech_previous = ScriptSpeech;
		}
		tempList_Target.Add(ScriptSpeech);
		
		logic_uScriptAct_ToggleGameObject_Target_7 = tempList_Target.ToArray() as GameObject[];
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
	}
	
	/// <summary>
	/// Called on the Trigger enter event. It turns ScriptSpeech off, passing DeactivateChildren as
	/// true.
	/// </summary>
	void Relay_TurnOff_7()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		if (ScriptSpeech_previous != ScriptSpeech || !this.m_RegisteredForEvents )
		{
			ScriptSpeech_previous = ScriptSpeech;
		}
		tempList_Target.Add(ScriptSpeech);
		
		logic_uScriptAct_ToggleGameObject_Target_7 = tempList_Target.ToArray() as GameObject[];
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
	}
	
	/// <summary>
	/// Toggle variant with the same single ScriptSpeech target.
	/// </summary>
	void Relay_Toggle_7()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		if (ScriptSpeech_previous != ScriptSpeech || !this.m_RegisteredForEvents )
		{
			ScriptSpeech_previous = ScriptSpeech;
		}
		tempList_Target.Add(ScriptSpeech);
		
		logic_uScriptAct_ToggleGameObject_Target_7 = tempList_Target.ToArray() as GameObject[];
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
	}
	
	#endregion
	
	#region uScriptAct_PlaySpeech
	/// <summary>
	/// Raised through Awake's FinishedPlaying subscription. It chains directly to speech 10.
	/// </summary>
	void Relay_FinishedPlaying_9()
	{
		Relay_In_10();
	}
	
	/// <summary>
	/// Plays AWA00_002 with the null source field and writes the reported duration into
	/// SpeechDuration_9. The chain continues only when FinishedPlaying fires.
	/// </summary>
	void Relay_In_9()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
	}
	#endregion
	
	#region uScriptAct_PlaySpeech
	/// <summary>
	/// Second link in the speech chain: the end of AWA00_003 triggers the objective update in
	/// Relay_In_4.
	/// </summary>
	void Relay_FinishedPlaying_10()
	{
		Relay_In_4();
	}
	
	/// <summary>
	/// Plays AWA00_003. Like node 9, it continues only through its FinishedPlaying event.
	/// </summary>
	void Relay_In_10()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
	}
	#endregion
	
	#region uScriptAct_ToggleGameObject
	/// <summary>
	/// Empty relays for node 11's output events.
	/// </summary>
	void Relay_OnOut_11()
	{	
	}
	
	void Relay_OffOut_11()
	{	
	}
	
	void Relay_ToggleOut_11()
	{	
	}
	
	/// <summary>
	/// Called on the Trigger enter event. It turns ScriptNext on, with the target rebuilt from the
	/// current field.
	/// </summary>
	void Relay_TurnOn_11()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		if (ScriptNext_previous != ScriptNext || !this.m_RegisteredForEvents )
		{
			ScriptNext_previous = ScriptNext;
		}
		tempList_Target.Add(ScriptNext);
		
		logic_uScriptAct_ToggleGameObject_Target_11 = tempList_Target.ToArray() as GameObject[];
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
	}
	
	/// <summary>
	/// Turn-off variant for ScriptNext.
	/// </summary>
	void Relay_TurnOff_11()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		if (ScriptNext_previous != ScriptNext || !this.m_RegisteredForEvents )
		{
			ScriptNext_previous = ScriptNext;
		}
		tempList_Target.Add(ScriptNext);
		
		logic_uScriptAct_ToggleGameObject_Target_11 = tempList_Target.ToArray() as GameObject[];
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
	}
	
	/// <summary>
	/// Toggle variant for ScriptNext.
	/// </summary>
	void Relay_Toggle_11()
	{
		System.Collections.Generic.List<GameObject> tempList_Target = new System.Collections.Generic.List<GameObject>();
		if (ScriptNext_previous != ScriptNext || !this.m_RegisteredForEvents )
		{
			ScriptNext_previous = ScriptNext;
		}
		tempList_Target.Add(ScriptNext);
		
		logic_uScriptAct_ToggleGameObject_Target_11 = tempList_Target.ToArray() as GameObject[];
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
	}
	
	#endregion
	
	#region Delay
	/// <summary>
	/// Starts delay 13 with a Duration of 2 and arms polling. Message 14 shows at once if
	/// AfterDelay is already true, and otherwise on a later poll.
	/// </summary>
	void Relay_In_13()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_13.In(logic_uScriptAct_Delay_Duration_13);
		logic_uScriptAct_Delay_DrivenDelay_13 = true;
		// Out variable
		bool logic_uScriptAct_Delay_AfterDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay;
		if ( logic_uScriptAct_Delay_AfterDelay_13  == true )
		{
			Relay_In_14();
		}
	}

	/// <summary>
	/// Follows the same polling rule as Relay_DrivenDelay_3, but leads to message 14.
	/// </summary>
	void Relay_DrivenDelay_13()
	{
		logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay();
		if ( logic_uScriptAct_Delay_DrivenDelay_13 == true && logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true )
		{
			Relay_In_14();
		}
	}
	
	#endregion
	
	#region uScriptAct_DisplayMessage
	/// <summary>
	/// Shows AWA00_003.T on the Health widget. Nothing is chained after it, so this branch ends
	/// here.
	/// </summary>
	void Relay_In_14()
	{
		// When the uScript node is triggered or actionInput is passed into the node, the In function is called. 
		logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_14.In(logic_uScriptAct_DisplayMessage_inSpeechID_14, logic_uScriptAct_DisplayMessage_TargetWidget_14, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_14, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_14, logic_uScriptAct_DisplayMessage_Duration_14);
	}
	
	#endregion
	
	#region uScriptAct_DisplayMessage
	/// <summary>
	/// Shows AWA00_010.T on the Help widget. This is the last step of the chain started by the
	/// second objective.
	/// </summary>
	void Relay_In_15()
	{
		// When the uScript node is triggered or actionInput is passed into the node, the In function is called. 
		logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_15.In(logic_uScriptAct_DisplayMessage_inSpeechID_15, logic_uScriptAct_DisplayMessage_TargetWidget_15, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_15, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_15, logic_uScriptAct_DisplayMessage_Duration_15);
	}
	
	#endregion
	
	#region Delay
	/// <summary>
	/// Starts delay 16 with a Duration of 3, right after the Lift enable event. Message 15 follows
	/// once the delay reports done.
	/// </summary>
	void Relay_In_16()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_16.In(logic_uScriptAct_Delay_Duration_16);
		logic_uScriptAct_Delay_DrivenDelay_16 = true;
		// Out variable
		bool logic_uScriptAct_Delay_AfterDelay_16 = logic_uScriptAct_Delay_uScriptAct_Delay_16.AfterDelay;
		if ( logic_uScriptAct_Delay_AfterDelay_16  == true )
		{
			Relay_In_15();
		}
	}

	/// <summary>
	/// Polled from Update while its flag is true. It leads to message 15 once DrivenDelay and
	/// AfterDelay are both true.
	/// </summary>
	void Relay_DrivenDelay_16()
	{
		logic_uScriptAct_Delay_DrivenDelay_16 = logic_uScriptAct_Delay_uScriptAct_Delay_16.DrivenDelay();
		if ( logic_uScriptAct_Delay_DrivenDelay_16 == true && logic_uScriptAct_Delay_uScriptAct_Delay_16.AfterDelay == true )
		{
			Relay_In_15();
		}
	}
	
	#endregion
		
	#endregion
}
