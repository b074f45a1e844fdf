/*
 * Wires a chain of scripted actions to the parent object's uScript_BehaviorCustom events. A
 * trigger-enter plays one speech and marks objective AW04_P_Obj4 Finished, then sets AW04_P_Obj5
 * InProgress. A message-on sends an enable event to SecurityDoor, and that starts a cascade: it
 * turns on ShowDown, TurnOnSecondFight and TurnOnSpawner, sends a disable event to
 * DisableElevator, turns off HideMiddle, finishes AW04_P_Obj5, starts AW04_P_Obj6, and arms a
 * two-second delay that Update polls before a second speech. SetParent must run before Start,
 * because Start binds the event source to the stored parent. Awake and OnDestroy pair the
 * node-output subscriptions, while Start, OnEnable and OnDisable manage the component ones through
 * m_RegisteredForEvents and owner_Connection_2.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_AW04_04_SecurityDoor : uScriptLogic
{
	/// <summary>
	/// Set by SetParent. SyncUnityHooks copies it into owner_Connection_2, the object whose
	/// component events drive the whole graph, so a null parent leaves the graph with no event
	/// source.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// Stays false until Start or OnEnable finishes, and goes back to false after OnDisable. While
	/// it is false, every _previous test passes and RegisterForUnityHooks may attach the component
	/// handlers. It is the only guard against attaching those handlers twice.
	/// </summary>
	private bool m_RegisteredForEvents = false;

	/// <summary>
	/// Targets assigned from outside the class. Each relay reads the live field at the moment it
	/// fires, so reassigning a target between events changes what the next action touches. Each
	/// _previous twin records the value seen at the last sync or relay, but the nodes always
	/// receive the live field, not the twin.
	/// </summary>
	public GameObject DisableElevator;
	GameObject DisableElevator_previous;
	public GameObject HideMiddle;
	GameObject HideMiddle_previous;
	public GameObject SecurityDoor;
	GameObject SecurityDoor_previous;
	public GameObject ShowDown;
	GameObject ShowDown_previous;
	public GameObject TurnOnSecondFight;
	GameObject TurnOnSecondFight_previous;
	public GameObject TurnOnSpawner;
	GameObject TurnOnSpawner_previous;
	/// <summary>
	/// Stays null until SyncUnityHooks copies parentGameObject into it. While it is null,
	/// RegisterForUnityHooks attaches nothing and UnregisterEventListeners skips its work.
	/// </summary>
	GameObject owner_Connection_2 = null;
	/// <summary>
	/// default(System.Object) as GameObject yields null, and nothing in this class reassigns it, so
	/// speech node 1 always receives a null play-from object.
	/// </summary>
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_1 = default(System.Object) as GameObject;
	/// <summary>
	/// Overwritten through the out parameter each time Relay_In_1 runs.
	/// </summary>
	float logic_uScriptAct_PlaySpeech_SpeechDuration_1 = (float)0;
	/// <summary>
	/// Helper flag for objective node 4. It is left false, whereas nodes 3 and 13 pass true.
	/// </summary>
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4 = (bool)false;
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(System.Object) as GameObject;
	float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12 = (bool)false;
	/// <summary>
	/// Relay_In_14 sets this to true; afterwards it holds the last DrivenDelay() result. Update
	/// polls the delay node only while it is true, so a false return stops the per-frame calls
	/// until Relay_In_14 arms it again.
	/// </summary>
	bool logic_uScriptAct_Delay_DrivenDelay_14 = (bool)false;
	
	/// <summary>
	/// Copied into the component's TimesToTrigger during hook setup. Nothing in this class assigns
	/// it, so it carries the int default of 0.
	/// </summary>
	int event_UnityEngine_GameObject_TimesToTrigger_0;
	/// <summary>
	/// Overwritten by every Instance_ handler with the GameObject from the event's args, just
	/// before that handler relays.
	/// </summary>
	GameObject event_UnityEngine_GameObject_GameObject_0;

	/// <summary>
	/// Speech node 1, started by Relay_In_1 on trigger enter with the ID on the next line. Its
	/// FinishedPlaying output is subscribed in Awake but relays to an empty method.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_1 = "AWA04_005.W";
	bool logic_uScriptAct_PlaySpeech_Out_1 = true;
	/// <summary>
	/// Objective node 3 sets AW04_P_Obj5 to InProgress with the first-helper flag on. It runs only
	/// after node 4 reports Out.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj5;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = true;
	bool logic_uScriptAct_UpdateObjective_Out_3 = true;
	/// <summary>
	/// Objective node 4 marks AW04_P_Obj4 Finished on trigger enter. Its Out gates node 3, so Obj4
	/// is closed before Obj5 opens.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_4 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj4;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_4 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_Out_4 = true;
	/// <summary>
	/// Speech node 5, started by Relay_In_5 only after delay node 14 reports AfterDelay.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "AWA04_003";
	bool logic_uScriptAct_PlaySpeech_Out_5 = true;
	/// <summary>
	/// Send node 6 targets SecurityDoor, and every send passes inToChildren as true. The target
	/// array starts empty; each relay replaces it with a fresh one-element array.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6 = new uScriptAct_SendBehaviorEventToTarget( );
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new GameObject[]{ };
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 = true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = true;
	/// <summary>
	/// Toggle node 8 targets HideMiddle, and DeactivateChildren is passed as true. The send-event
	/// cascade calls its TurnOff.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new GameObject[]{ };
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = true;
	bool logic_uScriptAct_ToggleGameObject_Out_8 = true;
	/// <summary>
	/// Toggle node 9 targets ShowDown. Its Out starts nodes 17 and 37, so ShowDown is switched
	/// before the second-fight and spawner objects.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_9 = new GameObject[]{ };
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 = true;
	bool logic_uScriptAct_ToggleGameObject_Out_9 = true;
	/// <summary>
	/// Objective node 12 finishes AW04_P_Obj5. On Out, node 13 then sets AW04_P_Obj6 to InProgress
	/// with the helper flag on.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_12 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj5;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_12 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_Out_12 = true;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_13 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj6;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_13 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_13 = true;
	bool logic_uScriptAct_UpdateObjective_Out_13 = true;
	/// <summary>
	/// Delay node 14 is started with the Duration on the next line (2). Update then drives it
	/// through DrivenDelay until that call returns false.
	/// </summary>
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_14 = new uScriptAct_Delay( );
	float logic_uScriptAct_Delay_Duration_14 = (float)2;
	bool logic_uScriptAct_Delay_Immediate_14 = true;
	bool logic_uScriptAct_Delay_AfterDelay_14 = true;
	/// <summary>
	/// Send node 16 targets DisableElevator. The cascade reaches it from the TurnOnSecondFight
	/// toggle through its disable-event relay.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16 = new uScriptAct_SendBehaviorEventToTarget( );
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new GameObject[]{ };
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16 = true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_16 = true;
	/// <summary>
	/// Toggle node 17 targets TurnOnSecondFight. Its Out triggers the disable event to
	/// DisableElevator.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_17 = new GameObject[]{ };
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 = true;
	bool logic_uScriptAct_ToggleGameObject_Out_17 = true;
	/// <summary>
	/// Toggle node 37 targets TurnOnSpawner and has no follow-up relay.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_37 = new GameObject[]{ };
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_37 = true;
	bool logic_uScriptAct_ToggleGameObject_Out_37 = true;

	/// <summary>
	/// All setup happens in SetParent, Awake, Start and OnEnable. The constructor leaves the field
	/// initializers as the only state.
	/// </summary>
	public Script_AW04_04_SecurityDoor()
	{
	}

	/// <summary>
	/// Called from Start. It records each target's _previous value. If owner_Connection_2 is null
	/// or the flag is false, it binds the owner to parentGameObject, makes sure a
	/// uScript_BehaviorCustom is present (adding one when missing), pushes TimesToTrigger and
	/// subscribes the eight Instance_ handlers. Running it again while registered with a bound
	/// owner leaves the component alone, which prevents a second subscription. If parentGameObject
	/// is null, nothing is attached.
	/// </summary>
	private void SyncUnityHooks()
	{
		SyncEventListeners();

		// With the flag false, every one of these conditions is true, so the first pass copies all
		// six targets whether or not they changed.
		if ( SecurityDoor_previous != SecurityDoor || !m_RegisteredForEvents )
		{
			 SecurityDoor_previous = SecurityDoor;
		}
		if ( HideMiddle_previous != HideMiddle || !m_RegisteredForEvents )
		{
			 HideMiddle_previous = HideMiddle;
		}
		if ( ShowDown_previous != ShowDown || !m_RegisteredForEvents )
		{
			 ShowDown_previous = ShowDown;
		}
		if ( DisableElevator_previous != DisableElevator || !m_RegisteredForEvents )
		{
			 DisableElevator_previous = DisableElevator;
		}
		if ( TurnOnSecondFight_previous != TurnOnSecondFight || !m_RegisteredForEvents )
		{
			 TurnOnSecondFight_previous = TurnOnSecondFight;
		}
		if ( TurnOnSpawner_previous != TurnOnSpawner || !m_RegisteredForEvents )
		{
			 TurnOnSpawner_previous = TurnOnSpawner;
		}
		// The owner is rebound whenever none is held yet or the graph is not registered. That way,
		// a Start that follows an OnEnable which found no owner still binds one.
		if ( null == owner_Connection_2 || !m_RegisteredForEvents )
		{
			owner_Connection_2 = parentGameObject;
			if ( null != owner_Connection_2 )
			{
				// GetComponent, with AddComponent as a fallback, guarantees a component to
				// configure. The cast to UnityEngine.Object in the check below makes the
				// comparison use Unity's equality, which treats a destroyed component as null.
				uScript_BehaviorCustom component_Connection_2 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
				if ( null == component_Connection_2) {
					component_Connection_2 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
				} 
				if ( null != (UnityEngine.Object) component_Connection_2 ) {
					component_Connection_2.TimesToTrigger = (int) event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				// This second lookup returns the component the first lookup found or added, so
				// TimesToTrigger and the handlers end up on the same component.
				uScript_BehaviorCustom component_Connection_3 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
				if ( null == component_Connection_3) {
					component_Connection_3 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
				} 
				if ( null != (UnityEngine.Object) component_Connection_3 ) {
					// Each += adds another subscription, and a duplicate delegate would run the
					// handler twice per event. This block must therefore run at most once per
					// enable period, and the flag test above is what limits it.
					component_Connection_3.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
					component_Connection_3.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
					component_Connection_3.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
					component_Connection_3.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
					component_Connection_3.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
					component_Connection_3.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
					component_Connection_3.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
					component_Connection_3.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
				}
			}
		}
	}

	/// <summary>
	/// Called from OnEnable. Unlike SyncUnityHooks, it never sets owner_Connection_2, so it can
	/// only reattach to an owner bound earlier. On a first enable the owner is still null and Start
	/// does the binding; after OnDisable has cleared the flag, it restores the handlers removed
	/// there.
	/// </summary>
	private void RegisterForUnityHooks()
	{
		SyncEventListeners();

		// The same _previous bookkeeping as in SyncUnityHooks. While the flag is false, each copy
		// happens unconditionally.
		if ( SecurityDoor_previous != SecurityDoor || !m_RegisteredForEvents )
		{
			 SecurityDoor_previous = SecurityDoor;
		}
		if ( HideMiddle_previous != HideMiddle || !m_RegisteredForEvents )
		{
			 HideMiddle_previous = HideMiddle;
		}
		if ( ShowDown_previous != ShowDown || !m_RegisteredForEvents )
		{
			 ShowDown_previous = ShowDown;
		}
		if ( DisableElevator_previous != DisableElevator || !m_RegisteredForEvents )
		{
			 DisableElevator_previous = DisableElevator;
		}
		if ( TurnOnSecondFight_previous != TurnOnSecondFight || !m_RegisteredForEvents )
		{
			 TurnOnSecondFight_previous = TurnOnSecondFight;
		}
		if ( TurnOnSpawner_previous != TurnOnSpawner || !m_RegisteredForEvents )
		{
			 TurnOnSpawner_previous = TurnOnSpawner;
		}
		// Both conditions are needed. A false flag means the handlers are not attached, and a null
		// owner leaves nothing to attach them to.
		if ( !m_RegisteredForEvents && null != owner_Connection_2 )
		{
			// The same get-or-add sequence as SyncUnityHooks, so an owner whose component was
			// removed receives a fresh one before the handlers are attached.
			uScript_BehaviorCustom component_Connection_2 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
			if ( null == component_Connection_2) {
				component_Connection_2 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
			} 
			if ( null != (UnityEngine.Object) component_Connection_2 ) {
				component_Connection_2.TimesToTrigger = (int) event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			uScript_BehaviorCustom component_Connection_3 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
			if ( null == component_Connection_3) {
				component_Connection_3 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
			} 
			if ( null != (UnityEngine.Object) component_Connection_3 ) {
				// Subscribes the same eight handlers that UnregisterEventListeners removes, which
				// keeps the two lists paired.
				component_Connection_3.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
				component_Connection_3.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
				component_Connection_3.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
				component_Connection_3.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
				component_Connection_3.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
				component_Connection_3.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
				component_Connection_3.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
				component_Connection_3.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
			}
		}
	}

	/// <summary>
	/// Empty. It is called from both hook methods and from every Update, so it costs only the call.
	/// </summary>
	void SyncEventListeners()
	{
	}

	/// <summary>
	/// Called from OnDisable. It removes the eight handlers from the owner's component;
	/// unsubscribing with a fresh delegate works because C# delegates compare equal by target and
	/// method. No component is added here, and a null owner skips the whole block.
	/// </summary>
	private void UnregisterEventListeners()
	{
		if ( null != owner_Connection_2 )
		{
			uScript_BehaviorCustom component_Connection_2 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
			// The Unity-equality cast skips removal when the component was destroyed or never
			// added.
			if ( null != (UnityEngine.Object) component_Connection_2 ) {
				component_Connection_2.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
				component_Connection_2.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
				component_Connection_2.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
				component_Connection_2.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
				component_Connection_2.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
				component_Connection_2.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
				component_Connection_2.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
				component_Connection_2.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
			}
		}
	}

	/// <summary>
	/// Stores the parent for SyncUnityHooks and hands the same object to all thirteen action nodes.
	/// It must run before Start, because Start copies parentGameObject into owner_Connection_2.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_14.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.SetParent(g);}

	/// <summary>
	/// Subscribes to the outputs of the two speech nodes and the four toggle nodes, fourteen
	/// subscriptions in all. Each relays to a Relay_ method with an empty body, so these events
	/// have no further effect in this graph. OnDestroy removes the same fourteen.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_1);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_17);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_17);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_17);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_37);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_37);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_37);
	}

	// Use this for initialization
	public void Start()
	{
		// SyncUnityHooks relies on the flag still being false to force the first bind and copies.
		// Raising the flag only after the call keeps that true, and setting it before would skip
		// the rebind whenever an owner is already held.
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}

	public void OnEnable()
	{
		// RegisterForUnityHooks reads the flag while it is still false, either from construction
		// or from OnDisable. Raising it afterwards marks this enable period as handled, even when
		// no owner was bound yet.
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}

	public void OnDisable()
	{
		// Handlers come off first; then the flag drops so that the next OnEnable reattaches them.
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	public void Update()
	{
		SyncEventListeners();
		// Polls the delay node every frame, but only while Relay_In_14 or an earlier poll has left
		// the flag true.
		if ( logic_uScriptAct_Delay_DrivenDelay_14 ){
			Relay_DrivenDelay_14();
		}
	}
	public void OnDestroy()
	{
			// Mirrors Awake by removing the node-output subscriptions. The component handlers are
			// removed in OnDisable instead.
			logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_1);
			logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_17);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_17);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_17);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_37);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_37);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_37);
	}
	/// <summary>
	/// Each Instance_ handler stores the event's GameObject and forwards to the matching Relay_
	/// method. Only the message-on and trigger-enter relays go on to act.
	/// </summary>
	void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOn_0();
	}
	void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOff_0();
	}
	void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageToggle_0();
	}
	void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOneShot_0();
	}
	void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnTriggerEnter_0();
	}
	void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnTriggerLeave_0();
	}
	void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnEnable_0();
	}
	void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnDisable_0();
	}
	/// <summary>
	/// These node-output handlers forward to Relay_ methods with empty bodies.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_1(object o, EventArgs e){
		Relay_FinishedPlaying_1();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, EventArgs e){
		Relay_FinishedPlaying_5();
	}
	void uScriptAct_ToggleGameObject_OnOut_8(object o, EventArgs e){
		Relay_OnOut_8();
	}
	void uScriptAct_ToggleGameObject_OffOut_8(object o, EventArgs e){
		Relay_OffOut_8();
	}
	void uScriptAct_ToggleGameObject_ToggleOut_8(object o, EventArgs e){
		Relay_ToggleOut_8();
	}
	void uScriptAct_ToggleGameObject_OnOut_9(object o, EventArgs e){
		Relay_OnOut_9();
	}
	void uScriptAct_ToggleGameObject_OffOut_9(object o, EventArgs e){
		Relay_OffOut_9();
	}
	void uScriptAct_ToggleGameObject_ToggleOut_9(object o, EventArgs e){
		Relay_ToggleOut_9();
	}
	void uScriptAct_ToggleGameObject_OnOut_17(object o, EventArgs e){
		Relay_OnOut_17();
	}
	void uScriptAct_ToggleGameObject_OffOut_17(object o, EventArgs e){
		Relay_OffOut_17();
	}
	void uScriptAct_ToggleGameObject_ToggleOut_17(object o, EventArgs e){
		Relay_ToggleOut_17();
	}
	void uScriptAct_ToggleGameObject_OnOut_37(object o, EventArgs e){
		Relay_OnOut_37();
	}
	void uScriptAct_ToggleGameObject_OffOut_37(object o, EventArgs e){
		Relay_OffOut_37();
	}
	void uScriptAct_ToggleGameObject_ToggleOut_37(object o, EventArgs e){
		Relay_ToggleOut_37();
	}

	void Relay_OnMessageOn_0()
	{
		// Message-on starts the main cascade by sending an enable event to SecurityDoor.
		Relay_SendMessageEnableEvent_6();
	}

	/// <summary>
	/// The remaining component events have empty relays, so message-off, toggle, one-shot,
	/// trigger-leave, enable and disable do nothing in this graph.
	/// </summary>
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
		// The speech starts first, then the objective chain, all within this one call. Neither
		// step waits on FinishedPlaying, whose relay is empty.
		Relay_In_1();
		Relay_In_4();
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

	void Relay_FinishedPlaying_1()
	{
	}

	void Relay_In_1()
	{
		// Passes the fixed speech ID and a null play-from object. The duration comes back through
		// the out parameter into its field.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.In(logic_uScriptAct_PlaySpeech_inSpeechID_1, logic_uScriptAct_PlaySpeech_inPlayFrom_1, out logic_uScriptAct_PlaySpeech_SpeechDuration_1);
	}

	/// <summary>
	/// Reached only through node 4's Out, inside Relay_In_4.
	/// </summary>
	void Relay_In_3()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
	}

	void Relay_In_4()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.In(logic_uScriptAct_UpdateObjective_inObjectiveID_4, logic_uScriptAct_UpdateObjective_inState_4, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4);
		bool logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4_Out = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.Out;
		// Node 3 runs only when node 4 reports Out, so a false Out from the Finished update leaves
		// AW04_P_Obj5 untouched.
		if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4_Out )
		{
			Relay_In_3();
		}
	}

	void Relay_FinishedPlaying_5()
	{
	}

	void Relay_In_5()
	{
		// Uses the second speech ID with a null play-from object, and is reached only after the
		// delay.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
	}

	/// <summary>
	/// Each SendMessage*Event_6 relay builds a one-element array from the live SecurityDoor and
	/// sends its own event kind. On Out, every variant runs the same four steps: ShowDown on with
	/// its follow-ups, HideMiddle off, the objective pair, then the delay.
	/// </summary>
	void Relay_SendMessageOnEvent_6()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new List<UnityEngine.GameObject>();
		// The _previous update only records the value. The list takes SecurityDoor itself, so a
		// null field becomes a null element in the array.
		if ( SecurityDoor_previous != SecurityDoor || !m_RegisteredForEvents )
		{
			SecurityDoor_previous = SecurityDoor;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.Add( SecurityDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		// The call order fixes the sequence. The ShowDown chain (second-fight object, elevator
		// disable event, spawner) finishes before HideMiddle is turned off, and the objectives
		// update before the delay is armed.
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out )
		{
			Relay_TurnOn_9();
			Relay_TurnOff_8();
			Relay_In_12();
			Relay_In_14();
		}
	}

	/// <summary>
	/// Same as above, but sends an off event. It continues into the identical cascade on Out.
	/// </summary>
	void Relay_SendMessageOffEvent_6()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new List<UnityEngine.GameObject>();
		if ( SecurityDoor_previous != SecurityDoor || !m_RegisteredForEvents )
		{
			SecurityDoor_previous = SecurityDoor;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.Add( SecurityDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out )
		{
			Relay_TurnOn_9();
			Relay_TurnOff_8();
			Relay_In_12();
			Relay_In_14();
		}
	}

	/// <summary>
	/// Sends a toggle event. The follow-up cascade does not depend on which kind was sent.
	/// </summary>
	void Relay_SendMessageToggleEvent_6()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new List<UnityEngine.GameObject>();
		if ( SecurityDoor_previous != SecurityDoor || !m_RegisteredForEvents )
		{
			SecurityDoor_previous = SecurityDoor;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.Add( SecurityDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out )
		{
			Relay_TurnOn_9();
			Relay_TurnOff_8();
			Relay_In_12();
			Relay_In_14();
		}
	}

	/// <summary>
	/// Sends a one-shot event, then follows the same four steps on Out.
	/// </summary>
	void Relay_SendMessageOneShotEvent_6()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new List<UnityEngine.GameObject>();
		if ( SecurityDoor_previous != SecurityDoor || !m_RegisteredForEvents )
		{
			SecurityDoor_previous = SecurityDoor;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.Add( SecurityDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out )
		{
			Relay_TurnOn_9();
			Relay_TurnOff_8();
			Relay_In_12();
			Relay_In_14();
		}
	}

	/// <summary>
	/// Sends a trigger-enter event to SecurityDoor. This is separate from the trigger-enter this
	/// graph receives from its owner.
	/// </summary>
	void Relay_SendMessageTriggerEnterEvent_6()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new List<UnityEngine.GameObject>();
		if ( SecurityDoor_previous != SecurityDoor || !m_RegisteredForEvents )
		{
			SecurityDoor_previous = SecurityDoor;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.Add( SecurityDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out )
		{
			Relay_TurnOn_9();
			Relay_TurnOff_8();
			Relay_In_12();
			Relay_In_14();
		}
	}

	/// <summary>
	/// Sends a trigger-leave event, then follows the same cascade on Out.
	/// </summary>
	void Relay_SendMessageTriggerLeaveEvent_6()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new List<UnityEngine.GameObject>();
		if ( SecurityDoor_previous != SecurityDoor || !m_RegisteredForEvents )
		{
			SecurityDoor_previous = SecurityDoor;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.Add( SecurityDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out )
		{
			Relay_TurnOn_9();
			Relay_TurnOff_8();
			Relay_In_12();
			Relay_In_14();
		}
	}

	/// <summary>
	/// The variant that Relay_OnMessageOn_0 calls. It sends an enable event, not an on event.
	/// </summary>
	void Relay_SendMessageEnableEvent_6()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new List<UnityEngine.GameObject>();
		if ( SecurityDoor_previous != SecurityDoor || !m_RegisteredForEvents )
		{
			SecurityDoor_previous = SecurityDoor;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.Add( SecurityDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out )
		{
			Relay_TurnOn_9();
			Relay_TurnOff_8();
			Relay_In_12();
			Relay_In_14();
		}
	}

	/// <summary>
	/// Sends a disable event to SecurityDoor, yet still runs the full cascade on Out.
	/// </summary>
	void Relay_SendMessageDisableEvent_6()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new List<UnityEngine.GameObject>();
		if ( SecurityDoor_previous != SecurityDoor || !m_RegisteredForEvents )
		{
			SecurityDoor_previous = SecurityDoor;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.Add( SecurityDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6_Out )
		{
			Relay_TurnOn_9();
			Relay_TurnOff_8();
			Relay_In_12();
			Relay_In_14();
		}
	}

	/// <summary>
	/// The output relays of toggle nodes 8, 9, 17 and 37 all have empty bodies; the follow-ups hang
	/// off Out inside the TurnOn, TurnOff and Toggle relays instead.
	/// </summary>
	void Relay_OnOut_8()
	{
	}

	void Relay_OffOut_8()
	{
	}

	void Relay_ToggleOut_8()
	{
	}

	/// <summary>
	/// The three HideMiddle relays share one shape: wrap HideMiddle in a one-element array and call
	/// the node with DeactivateChildren true. None of them reads the node's Out.
	/// </summary>
	void Relay_TurnOn_8()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_8 = new List<UnityEngine.GameObject>();
		if ( HideMiddle_previous != HideMiddle || !m_RegisteredForEvents )
		{
			HideMiddle_previous = HideMiddle;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_8.Add( HideMiddle );
		logic_uScriptAct_ToggleGameObject_Target_8 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_8.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
	}

	void Relay_TurnOff_8()
	{
		// Reached from every SendMessage*Event_6 relay on Out.
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_8 = new List<UnityEngine.GameObject>();
		if ( HideMiddle_previous != HideMiddle || !m_RegisteredForEvents )
		{
			HideMiddle_previous = HideMiddle;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_8.Add( HideMiddle );
		logic_uScriptAct_ToggleGameObject_Target_8 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_8.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
	}

	void Relay_Toggle_8()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_8 = new List<UnityEngine.GameObject>();
		if ( HideMiddle_previous != HideMiddle || !m_RegisteredForEvents )
		{
			HideMiddle_previous = HideMiddle;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_8.Add( HideMiddle );
		logic_uScriptAct_ToggleGameObject_Target_8 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_8.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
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

	/// <summary>
	/// All three ShowDown relays continue to nodes 17 and 37 on Out, whichever way ShowDown was
	/// switched.
	/// </summary>
	void Relay_TurnOn_9()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_9 = new List<UnityEngine.GameObject>();
		if ( ShowDown_previous != ShowDown || !m_RegisteredForEvents )
		{
			ShowDown_previous = ShowDown;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_9.Add( ShowDown );
		logic_uScriptAct_ToggleGameObject_Target_9 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_9.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOn(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
		bool logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9_Out = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
		// Node 17 runs before node 37, so the DisableElevator event goes out before the spawner is
		// switched on.
		if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9_Out )
		{
			Relay_TurnOn_17();
			Relay_TurnOn_37();
		}
	}

	/// <summary>
	/// Switches ShowDown off, yet on Out it still turns the second-fight and spawner objects on.
	/// </summary>
	void Relay_TurnOff_9()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_9 = new List<UnityEngine.GameObject>();
		if ( ShowDown_previous != ShowDown || !m_RegisteredForEvents )
		{
			ShowDown_previous = ShowDown;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_9.Add( ShowDown );
		logic_uScriptAct_ToggleGameObject_Target_9 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_9.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOff(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
		bool logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9_Out = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
		if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9_Out )
		{
			Relay_TurnOn_17();
			Relay_TurnOn_37();
		}
	}

	/// <summary>
	/// Toggles ShowDown, then turns on nodes 17 and 37 on Out, the same as the other two relays.
	/// </summary>
	void Relay_Toggle_9()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_9 = new List<UnityEngine.GameObject>();
		if ( ShowDown_previous != ShowDown || !m_RegisteredForEvents )
		{
			ShowDown_previous = ShowDown;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_9.Add( ShowDown );
		logic_uScriptAct_ToggleGameObject_Target_9 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_9.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Toggle(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
		bool logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9_Out = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
		if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9_Out )
		{
			Relay_TurnOn_17();
			Relay_TurnOn_37();
		}
	}

	/// <summary>
	/// Finishing AW04_P_Obj5 gates the start of AW04_P_Obj6. Node 12 passes its helper flag as
	/// false.
	/// </summary>
	void Relay_In_12()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.In(logic_uScriptAct_UpdateObjective_inObjectiveID_12, logic_uScriptAct_UpdateObjective_inState_12, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12);
		bool logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12_Out = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.Out;
		if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12_Out )
		{
			Relay_In_13();
		}
	}

	void Relay_In_13()
	{
		// The end of the objective chain; nothing follows node 13.
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.In(logic_uScriptAct_UpdateObjective_inObjectiveID_13, logic_uScriptAct_UpdateObjective_inState_13, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_13);
	}

	void Relay_In_14()
	{
		// Starts the delay with Duration_14 (2) and raises the flag, so Update begins polling from
		// the next frame.
		logic_uScriptAct_Delay_uScriptAct_Delay_14.In(logic_uScriptAct_Delay_Duration_14);
		logic_uScriptAct_Delay_DrivenDelay_14 = true;
		bool logic_uScriptAct_Delay_uScriptAct_Delay_14_AfterDelay = logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay;
		// AfterDelay is checked right after In, so speech 5 starts at once only if the node
		// already reports it; otherwise the Update poll starts it later.
		if ( logic_uScriptAct_Delay_uScriptAct_Delay_14_AfterDelay )
		{
			Relay_In_5();
		}
	}

	void Relay_DrivenDelay_14()
	{
		// Each poll stores DrivenDelay()'s result as the new flag. Speech 5 starts only when that
		// call returns true and the node reports AfterDelay at the same time. A false return stops
		// Update from calling again until Relay_In_14 arms the delay again.
		logic_uScriptAct_Delay_DrivenDelay_14 = logic_uScriptAct_Delay_uScriptAct_Delay_14.DrivenDelay();
		if ( logic_uScriptAct_Delay_DrivenDelay_14 && logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay )
		{
			Relay_In_5();
		}
	}

	/// <summary>
	/// The DisableElevator relays mirror the SecurityDoor ones but stop after sending, without
	/// reading Out.
	/// </summary>
	void Relay_SendMessageOnEvent_16()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new List<UnityEngine.GameObject>();
		if ( DisableElevator_previous != DisableElevator || !m_RegisteredForEvents )
		{
			DisableElevator_previous = DisableElevator;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.Add( DisableElevator );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
	}

	/// <summary>
	/// Sends an off event to DisableElevator with inToChildren true.
	/// </summary>
	void Relay_SendMessageOffEvent_16()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new List<UnityEngine.GameObject>();
		if ( DisableElevator_previous != DisableElevator || !m_RegisteredForEvents )
		{
			DisableElevator_previous = DisableElevator;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.Add( DisableElevator );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
	}

	/// <summary>
	/// Sends a toggle event to DisableElevator with inToChildren true.
	/// </summary>
	void Relay_SendMessageToggleEvent_16()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new List<UnityEngine.GameObject>();
		if ( DisableElevator_previous != DisableElevator || !m_RegisteredForEvents )
		{
			DisableElevator_previous = DisableElevator;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.Add( DisableElevator );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
	}

	/// <summary>
	/// Sends a one-shot event to DisableElevator with inToChildren true.
	/// </summary>
	void Relay_SendMessageOneShotEvent_16()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new List<UnityEngine.GameObject>();
		if ( DisableElevator_previous != DisableElevator || !m_RegisteredForEvents )
		{
			DisableElevator_previous = DisableElevator;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.Add( DisableElevator );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
	}

	/// <summary>
	/// Sends a trigger-enter event to DisableElevator with inToChildren true.
	/// </summary>
	void Relay_SendMessageTriggerEnterEvent_16()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new List<UnityEngine.GameObject>();
		if ( DisableElevator_previous != DisableElevator || !m_RegisteredForEvents )
		{
			DisableElevator_previous = DisableElevator;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.Add( DisableElevator );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
	}

	/// <summary>
	/// Sends a trigger-leave event to DisableElevator with inToChildren true.
	/// </summary>
	void Relay_SendMessageTriggerLeaveEvent_16()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new List<UnityEngine.GameObject>();
		if ( DisableElevator_previous != DisableElevator || !m_RegisteredForEvents )
		{
			DisableElevator_previous = DisableElevator;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.Add( DisableElevator );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
	}

	/// <summary>
	/// Sends an enable event to DisableElevator with inToChildren true.
	/// </summary>
	void Relay_SendMessageEnableEvent_16()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new List<UnityEngine.GameObject>();
		if ( DisableElevator_previous != DisableElevator || !m_RegisteredForEvents )
		{
			DisableElevator_previous = DisableElevator;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.Add( DisableElevator );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
	}

	/// <summary>
	/// Reached from all three TurnOnSecondFight relays once node 17 reports Out.
	/// </summary>
	void Relay_SendMessageDisableEvent_16()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new List<UnityEngine.GameObject>();
		if ( DisableElevator_previous != DisableElevator || !m_RegisteredForEvents )
		{
			DisableElevator_previous = DisableElevator;
		}
		gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.Add( DisableElevator );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = gameObject_list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
	}

	void Relay_OnOut_17()
	{
	}

	void Relay_OffOut_17()
	{
	}

	void Relay_ToggleOut_17()
	{
	}

	/// <summary>
	/// On Out, turning on TurnOnSecondFight is followed by the disable event to DisableElevator.
	/// </summary>
	void Relay_TurnOn_17()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_17 = new List<UnityEngine.GameObject>();
		if ( TurnOnSecondFight_previous != TurnOnSecondFight || !m_RegisteredForEvents )
		{
			TurnOnSecondFight_previous = TurnOnSecondFight;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_17.Add( TurnOnSecondFight );
		logic_uScriptAct_ToggleGameObject_Target_17 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_17.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOn(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
		bool logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17_Out = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.Out;
		if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17_Out )
		{
			Relay_SendMessageDisableEvent_16();
		}
	}

	/// <summary>
	/// Switching TurnOnSecondFight off sends the same disable event on Out.
	/// </summary>
	void Relay_TurnOff_17()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_17 = new List<UnityEngine.GameObject>();
		if ( TurnOnSecondFight_previous != TurnOnSecondFight || !m_RegisteredForEvents )
		{
			TurnOnSecondFight_previous = TurnOnSecondFight;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_17.Add( TurnOnSecondFight );
		logic_uScriptAct_ToggleGameObject_Target_17 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_17.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOff(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
		bool logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17_Out = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.Out;
		if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17_Out )
		{
			Relay_SendMessageDisableEvent_16();
		}
	}

	/// <summary>
	/// Toggling TurnOnSecondFight likewise sends the disable event to DisableElevator on Out.
	/// </summary>
	void Relay_Toggle_17()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_17 = new List<UnityEngine.GameObject>();
		if ( TurnOnSecondFight_previous != TurnOnSecondFight || !m_RegisteredForEvents )
		{
			TurnOnSecondFight_previous = TurnOnSecondFight;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_17.Add( TurnOnSecondFight );
		logic_uScriptAct_ToggleGameObject_Target_17 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_17.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.Toggle(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
		bool logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17_Out = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.Out;
		if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17_Out )
		{
			Relay_SendMessageDisableEvent_16();
		}
	}

	void Relay_OnOut_37()
	{
	}

	void Relay_OffOut_37()
	{
	}

	void Relay_ToggleOut_37()
	{
	}

	/// <summary>
	/// The TurnOnSpawner relays end at the node call without reading Out, so nothing follows the
	/// spawner switch.
	/// </summary>
	void Relay_TurnOn_37()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_37 = new List<UnityEngine.GameObject>();
		if ( TurnOnSpawner_previous != TurnOnSpawner || !m_RegisteredForEvents )
		{
			TurnOnSpawner_previous = TurnOnSpawner;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_37.Add( TurnOnSpawner );
		logic_uScriptAct_ToggleGameObject_Target_37 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_37.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.TurnOn(logic_uScriptAct_ToggleGameObject_Target_37, logic_uScriptAct_ToggleGameObject_DeactivateChildren_37);
	}

	/// <summary>
	/// Turns TurnOnSpawner off with DeactivateChildren true; nothing follows.
	/// </summary>
	void Relay_TurnOff_37()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_37 = new List<UnityEngine.GameObject>();
		if ( TurnOnSpawner_previous != TurnOnSpawner || !m_RegisteredForEvents )
		{
			TurnOnSpawner_previous = TurnOnSpawner;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_37.Add( TurnOnSpawner );
		logic_uScriptAct_ToggleGameObject_Target_37 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_37.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.TurnOff(logic_uScriptAct_ToggleGameObject_Target_37, logic_uScriptAct_ToggleGameObject_DeactivateChildren_37);
	}

	/// <summary>
	/// Toggles TurnOnSpawner with DeactivateChildren true; nothing follows.
	/// </summary>
	void Relay_Toggle_37()
	{
		List<UnityEngine.GameObject> gameObject_list_logic_uScriptAct_ToggleGameObject_Target_37 = new List<UnityEngine.GameObject>();
		if ( TurnOnSpawner_previous != TurnOnSpawner || !m_RegisteredForEvents )
		{
			TurnOnSpawner_previous = TurnOnSpawner;
		}
		gameObject_list_logic_uScriptAct_ToggleGameObject_Target_37.Add( TurnOnSpawner );
		logic_uScriptAct_ToggleGameObject_Target_37 = gameObject_list_logic_uScriptAct_ToggleGameObject_Target_37.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_37.Toggle(logic_uScriptAct_ToggleGameObject_Target_37, logic_uScriptAct_ToggleGameObject_DeactivateChildren_37);
	}
}
