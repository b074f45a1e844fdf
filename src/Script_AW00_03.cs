/*
 * Wires two scene events into a fixed chain of objective, speech, message and object-toggle steps.
 * Entering the Trigger object marks objective AW00_P_Obj2 finished, starts AW00_P_Obj3 and sets
 * the private flag local_15_System_Boolean. A later WeaponAvailable event from the parent object
 * continues only when that flag is true: it finishes AW00_P_Obj3, starts AW00_P_Obj4, sends an
 * enable event to Door, starts speech and arms two delays. Update polls the delays; when they
 * elapse, two timed messages are shown and the parent object is passed to the toggle node's
 * TurnOff. OnEnable attaches the Trigger handlers, while Start captures the parent given to
 * SetParent and attaches the weapon handlers, so SetParent has to run before Start.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]

[FriendlyNameAttribute("Untitled", "")]
public class Script_AW00_03 : uScriptLogic
{
	/// <summary>
	/// Set only through SetParent; SyncUnityHooks copies it into both owner connections.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// True between enable and disable. Both hook methods read false as a request to attach
	/// everything again, even when the object references have not changed. This is what lets
	/// OnEnable reattach the handlers that OnDisable removed.
	/// </summary>
	private bool m_RegisteredForEvents = false;

	public GameObject Door;
	/// <summary>
	/// Holds the Door seen at the last sync. No handlers are attached to Door, so this field is
	/// only compared and overwritten.
	/// </summary>
	GameObject Door_previous = null;
	/// <summary>
	/// Set to true by Relay_True_14 when the Trigger is entered. Relay_In_13 reads it to decide
	/// whether a WeaponAvailable event moves the chain forward. It starts false, so weapon events
	/// that arrive before any trigger entry are ignored.
	/// </summary>
	private bool local_15_System_Boolean = (bool) false;
	public GameObject Trigger;
	GameObject Trigger_previous = null;
	/// <summary>
	/// The object whose weapon events are subscribed. It is filled from parentGameObject only in
	/// SyncUnityHooks, and UnregisterEventListeners reads it to detach.
	/// </summary>
	GameObject owner_Connection_5 = null;
	/// <summary>
	/// Target of the toggle node, filled from parentGameObject in SyncUnityHooks.
	/// </summary>
	GameObject owner_Connection_12 = null;


	/// <summary>
	/// Called once, from Start. If Trigger changed since the last registration, it moves the
	/// Trigger subscriptions to the new object. It then captures parentGameObject into both owner
	/// connections while they are still null and subscribes the weapon handlers. Unity runs
	/// OnEnable before Start, so m_RegisteredForEvents is already true here, and the Trigger block
	/// runs only if Trigger was reassigned in between.
	/// </summary>
	void SyncUnityHooks()
	{
		SyncEventListeners();
		// Comparing against Trigger_previous keeps the handlers on exactly one Trigger. The old
		// object's component is detached before the new one is attached, so reassigning Trigger
		// does not leave the graph listening to both objects.
		if( (Trigger_previous != Trigger) || !m_RegisteredForEvents )
		{
			if( null != Trigger_previous )
			{
				uScript_BehaviorCustom tmpEvent = Trigger_previous.GetComponent<uScript_BehaviorCustom>();
				if( null != tmpEvent )
				{
					tmpEvent.OnMessageOn -= Instance_OnMessageOn_1;
					tmpEvent.OnMessageOff -= Instance_OnMessageOff_1;
					tmpEvent.OnMessageToggle -= Instance_OnMessageToggle_1;
					tmpEvent.OnMessageOneShot -= Instance_OnMessageOneShot_1;
					tmpEvent.OnTriggerEnter -= Instance_OnTriggerEnter_1;
					tmpEvent.OnTriggerLeave -= Instance_OnTriggerLeave_1;
					tmpEvent.OnEnable -= Instance_OnEnable_1;
					tmpEvent.OnDisable -= Instance_OnDisable_1;
				}
			}

			// Recorded before the null check, so a Trigger cleared to null is remembered and the
			// next pass does not detach from the old object a second time.
			Trigger_previous = Trigger;
			if( null != Trigger )
			{
				uScript_BehaviorCustom tmpEvent = Trigger.GetComponent<uScript_BehaviorCustom>();
				// Adds the event component when the Trigger object lacks one, so a plain object
				// can serve as the trigger.
				if( null == tmpEvent ) tmpEvent = Trigger.AddComponent<uScript_BehaviorCustom>();
				if( null != tmpEvent )
				{
					// Sets the component's TimesToTrigger to 1, from
					// event_UnityEngine_GameObject_TimesToTrigger_1, before any handler is
					// attached.
					tmpEvent.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
				}

				// This second lookup finds the component that was found or created just above.
				// AddComponent runs again only if the first attempt produced nothing.
				tmpEvent = Trigger.GetComponent<uScript_BehaviorCustom>();
				if( null == tmpEvent ) tmpEvent = Trigger.AddComponent<uScript_BehaviorCustom>();
				if( null != tmpEvent )
				{
					tmpEvent.OnMessageOn += Instance_OnMessageOn_1;
					tmpEvent.OnMessageOff += Instance_OnMessageOff_1;
					tmpEvent.OnMessageToggle += Instance_OnMessageToggle_1;
					tmpEvent.OnMessageOneShot += Instance_OnMessageOneShot_1;
					tmpEvent.OnTriggerEnter += Instance_OnTriggerEnter_1;
					tmpEvent.OnTriggerLeave += Instance_OnTriggerLeave_1;
					tmpEvent.OnEnable += Instance_OnEnable_1;
					tmpEvent.OnDisable += Instance_OnDisable_1;
				}
			}
		}
		

		// Door has no events to hook; this only keeps Door_previous in step with Door.
		if( (Door_previous != Door) || !m_RegisteredForEvents )
		{
			Door_previous = Door;
		}

		// Called from Start with m_RegisteredForEvents already true, so in practice this block
		// runs once, while owner_Connection_5 is still null. If parentGameObject is null at that
		// moment, the weapon handlers are never attached and owner_Connection_5 stays null.
		if( (null == owner_Connection_5) || !m_RegisteredForEvents )
		{
			owner_Connection_5 = parentGameObject;
			if( null != owner_Connection_5 )
			{
				uScript_OnWeaponChanged wrapperEvents = owner_Connection_5.GetComponent<uScript_OnWeaponChanged>();
				if( null == wrapperEvents ) wrapperEvents = owner_Connection_5.AddComponent<uScript_OnWeaponChanged>();
				if( null != wrapperEvents )
				{
					wrapperEvents.CurrentWeaponChanged += Instance_CurrentWeaponChanged_4;
					wrapperEvents.WeaponAvailable += Instance_WeaponAvailable_4;
					wrapperEvents.WeaponUnavailable += Instance_WeaponUnavailable_4;
				}
			}
		}

		// Captures the toggle target the same way; no events are hooked on this object.
		if( (null == owner_Connection_12) || !m_RegisteredForEvents )
		{
			owner_Connection_12 = parentGameObject;
		}
	}

	// Register for events as needed
	void RegisterForUnityHooks()
	{
		// Called from OnEnable. It does the same Trigger and Door work as SyncUnityHooks but never
		// fills owner_Connection_5; it only reattaches weapon handlers to an object that Start
		// already captured. On the first enable that field is still null, so the method returns at
		// the guard below and Start attaches the weapon handlers instead.
		SyncEventListeners();
		if( (Trigger_previous != Trigger) || !m_RegisteredForEvents )
		{
			if( null != Trigger_previous )
			{
				uScript_BehaviorCustom tmpEvent = Trigger_previous.GetComponent<uScript_BehaviorCustom>();
				if( null != tmpEvent )
				{
					tmpEvent.OnMessageOn -= Instance_OnMessageOn_1;
					tmpEvent.OnMessageOff -= Instance_OnMessageOff_1;
					tmpEvent.OnMessageToggle -= Instance_OnMessageToggle_1;
					tmpEvent.OnMessageOneShot -= Instance_OnMessageOneShot_1;
					tmpEvent.OnTriggerEnter -= Instance_OnTriggerEnter_1;
					tmpEvent.OnTriggerLeave -= Instance_OnTriggerLeave_1;
					tmpEvent.OnEnable -= Instance_OnEnable_1;
					tmpEvent.OnDisable -= Instance_OnDisable_1;
				}
			}

			Trigger_previous = Trigger;
			if( null != Trigger )
			{
				uScript_BehaviorCustom tmpEvent = Trigger.GetComponent<uScript_BehaviorCustom>();
				if( null == tmpEvent ) tmpEvent = Trigger.AddComponent<uScript_BehaviorCustom>();
				if( null != tmpEvent )
				{
					tmpEvent.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
				}

				tmpEvent = Trigger.GetComponent<uScript_BehaviorCustom>();
				if( null == tmpEvent ) tmpEvent = Trigger.AddComponent<uScript_BehaviorCustom>();
				if( null != tmpEvent )
				{
					tmpEvent.OnMessageOn += Instance_OnMessageOn_1;
					tmpEvent.OnMessageOff += Instance_OnMessageOff_1;
					tmpEvent.OnMessageToggle += Instance_OnMessageToggle_1;
					tmpEvent.OnMessageOneShot += Instance_OnMessageOneShot_1;
					tmpEvent.OnTriggerEnter += Instance_OnTriggerEnter_1;
					tmpEvent.OnTriggerLeave += Instance_OnTriggerLeave_1;
					tmpEvent.OnEnable += Instance_OnEnable_1;
					tmpEvent.OnDisable += Instance_OnDisable_1;
				}
			}
		}
		

		if( (Door_previous != Door) || !m_RegisteredForEvents )
		{
			Door_previous = Door;
		}

		// Returns early when handlers are already registered, so the weapon handlers are not
		// attached twice. It also returns when no weapon source has been captured yet.
		if( m_RegisteredForEvents || (null == owner_Connection_5) )
		{
			return;
		}
		uScript_OnWeaponChanged tmpEventWrapper = owner_Connection_5.GetComponent<uScript_OnWeaponChanged>();
		if( null == tmpEventWrapper ) tmpEventWrapper = owner_Connection_5.AddComponent<uScript_OnWeaponChanged>();
		if( null != tmpEventWrapper )
		{
			tmpEventWrapper.CurrentWeaponChanged += Instance_CurrentWeaponChanged_4;
			tmpEventWrapper.WeaponAvailable += Instance_WeaponAvailable_4;
			tmpEventWrapper.WeaponUnavailable += Instance_WeaponUnavailable_4;
		}
	}

	/// <summary>
	/// Empty body; it is called at the top of both hook methods and on every Update.
	/// </summary>
	void SyncEventListeners()
	{
	}

	/// <summary>
	/// Called from OnDisable. It detaches from the current Trigger and from owner_Connection_5 but
	/// leaves Trigger_previous unchanged. On re-enable, RegisterForUnityHooks sees the flag false
	/// and runs its detach-then-attach block for the same object.
	/// </summary>
	void UnregisterEventListeners()
	{
		if( null != Trigger )
		{
			uScript_BehaviorCustom tmpEvent = Trigger.GetComponent<uScript_BehaviorCustom>();
			if( null != tmpEvent )
			{
				tmpEvent.OnMessageOn -= Instance_OnMessageOn_1;
				tmpEvent.OnMessageOff -= Instance_OnMessageOff_1;
				tmpEvent.OnMessageToggle -= Instance_OnMessageToggle_1;
				tmpEvent.OnMessageOneShot -= Instance_OnMessageOneShot_1;
				tmpEvent.OnTriggerEnter -= Instance_OnTriggerEnter_1;
				tmpEvent.OnTriggerLeave -= Instance_OnTriggerLeave_1;
				tmpEvent.OnEnable -= Instance_OnEnable_1;
				tmpEvent.OnDisable -= Instance_OnDisable_1;
			}
		}
		if( null != owner_Connection_5 )
		{
			uScript_OnWeaponChanged tmpEventWrapper = owner_Connection_5.GetComponent<uScript_OnWeaponChanged>();
			if( null != tmpEventWrapper )
			{
				tmpEventWrapper.CurrentWeaponChanged -= Instance_CurrentWeaponChanged_4;
				tmpEventWrapper.WeaponAvailable -= Instance_WeaponAvailable_4;
				tmpEventWrapper.WeaponUnavailable -= Instance_WeaponUnavailable_4;
			}
		}
	}

	/// <summary>
	/// Stores the parent and hands it to each node instance. The stored value is read only in
	/// SyncUnityHooks, which Start calls. A parent set after Start therefore changes neither the
	/// weapon source nor the toggle target.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_14.SetParent(g);
		logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_16.SetParent(g);
		logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_17.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_18.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_19.SetParent(g);
	}

	/// <summary>
	/// Subscribes to the completion events of the toggle and speech nodes; OnDestroy removes these
	/// same four handlers. The relays they lead to have empty bodies, so these events start no
	/// further steps.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += uScriptAct_ToggleGameObject_OnOut_10;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += uScriptAct_ToggleGameObject_OffOut_10;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_10;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_11;
	}

	/// <summary>
	/// Runs SyncUnityHooks once to capture the parent and attach the weapon handlers.
	/// SyncUnityHooks explains why its Trigger block usually does nothing at this point.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}

	/// <summary>
	/// The flag is set only after RegisterForUnityHooks returns, because that method reads false as
	/// a request to reattach. Setting the flag first would make it skip both the Trigger block and
	/// the weapon block.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}

	/// <summary>
	/// Clearing the flag makes the next OnEnable reattach every handler.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}

	/// <summary>
	/// Polls each armed delay once per frame. Relay_In_18 and Relay_In_19 set the DrivenDelay
	/// flags, and the polling clears them when the node's DrivenDelay returns false.
	/// </summary>
	public void Update()
	{
		SyncEventListeners();
		if( logic_uScriptAct_Delay_DrivenDelay_18 )
		{
			Relay_DrivenDelay_18();
		}
		if( logic_uScriptAct_Delay_DrivenDelay_19 )
		{
			Relay_DrivenDelay_19();
		}
	}

	/// <summary>
	/// Removes the node subscriptions made in Awake.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= uScriptAct_ToggleGameObject_OnOut_10;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= uScriptAct_ToggleGameObject_OffOut_10;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_10;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_11;
	}

	/// <summary>
	/// Each Trigger handler stores the event's GameObject in the shared field
	/// event_UnityEngine_GameObject_GameObject_1 before relaying. That field therefore holds
	/// whichever Trigger event arrived last. Of these relays, only OnTriggerEnter leads anywhere;
	/// the others have empty bodies.
	/// </summary>
	private void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		Relay_OnMessageOn_1();
	}

	void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		Relay_OnMessageOff_1();
	}

	void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		Relay_OnMessageToggle_1();
	}

	void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		Relay_OnMessageOneShot_1();
	}

	void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		Relay_OnTriggerEnter_1();
	}

	void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		Relay_OnTriggerLeave_1();
	}

	void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		Relay_OnEnable_1();
	}

	void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		Relay_OnDisable_1();
	}

	/// <summary>
	/// The three weapon handlers share event_UnityEngine_GameObject_WeaponID_4 in the same way, and
	/// only WeaponAvailable continues, through Relay_In_13. The stored weapon ID is never compared,
	/// so any WeaponAvailable event counts.
	/// </summary>
	void Instance_CurrentWeaponChanged_4(object o, uScript_OnWeaponChanged.WeaponEventArgs e)
	{
		event_UnityEngine_GameObject_WeaponID_4 = e.WeaponID;
		Relay_CurrentWeaponChanged_4();
	}

	void Instance_WeaponAvailable_4(object o, uScript_OnWeaponChanged.WeaponEventArgs e)
	{
		event_UnityEngine_GameObject_WeaponID_4 = e.WeaponID;
		Relay_WeaponAvailable_4();
	}

	void Instance_WeaponUnavailable_4(object o, uScript_OnWeaponChanged.WeaponEventArgs e)
	{
		event_UnityEngine_GameObject_WeaponID_4 = e.WeaponID;
		Relay_WeaponUnavailable_4();
	}

	void uScriptAct_ToggleGameObject_OnOut_10(object o, EventArgs e)
	{
		Relay_OnOut_10();
	}

	void uScriptAct_ToggleGameObject_OffOut_10(object o, EventArgs e)
	{
		Relay_OffOut_10();
	}

	void uScriptAct_ToggleGameObject_ToggleOut_10(object o, EventArgs e)
	{
		Relay_ToggleOut_10();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, EventArgs e)
	{
		Relay_FinishedPlaying_11();
	}

	/// <summary>
	/// Marks AW00_P_Obj2 finished. If the node reports Out, it chains to Relay_In_3, which starts
	/// AW00_P_Obj3.
	/// </summary>
	void Relay_In_0()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
		bool logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0_Out = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;

		if( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0_Out )
		{
			Relay_In_3();
		}
	}

	/// <summary>
	/// Fixed arguments for node 0: which objective, the state to set it to, and whether to activate
	/// its first helper. Nodes 3, 6 and 7 further down use the same layout.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj2;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool) false;
	bool logic_uScriptAct_UpdateObjective_Out_0 = true;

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
	/// Runs the objective chain first and then sets the flag. The flag is set whether or not the
	/// objective node reports Out.
	/// </summary>
	void Relay_OnTriggerEnter_1()
	{
		Relay_In_0();
		Relay_True_14();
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

	/// <summary>
	/// Starts AW00_P_Obj3 with inActivateFirstHelper true. The node's Out is not followed.
	/// </summary>
	void Relay_In_3()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
	}

	void Relay_CurrentWeaponChanged_4()
	{
	}

	/// <summary>
	/// WeaponAvailable does not act directly; it goes through the flag check in Relay_In_13.
	/// </summary>
	void Relay_WeaponAvailable_4()
	{
		Relay_In_13();
	}

	void Relay_WeaponUnavailable_4()
	{
	}

	/// <summary>
	/// Finishes AW00_P_Obj3 and, if the node reports Out, chains to Relay_In_7.
	/// </summary>
	void Relay_In_6()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.In(logic_uScriptAct_UpdateObjective_inObjectiveID_6, logic_uScriptAct_UpdateObjective_inState_6, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6);
		bool logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6_Out = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.Out;

		if( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6_Out )
		{
			Relay_In_7();
		}
	}

	/// <summary>
	/// Starts AW00_P_Obj4 with its first helper. If the node reports Out, it sends the enable event
	/// to Door.
	/// </summary>
	void Relay_In_7()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.In(logic_uScriptAct_UpdateObjective_inObjectiveID_7, logic_uScriptAct_UpdateObjective_inState_7, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7);
		bool logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7_Out = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.Out;

		if( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7_Out )
		{
			Relay_SendMessageEnableEvent_8();
		}
	}

	/// <summary>
	/// Each SendMessage*Event_8 relay has the same shape. It syncs Door_previous, wraps Door in a
	/// one-element array stored in the node's target field, and calls the node method for that
	/// event kind with inToChildren true. If the node reports Out, it arms the 0.2 second delay.
	/// </summary>
	void Relay_SendMessageOnEvent_8()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		if( (Door_previous != Door) || !m_RegisteredForEvents )
		{
			Door_previous = Door;
		}
		list.Add(Door);
		// The array is rebuilt on every call, so a Door reassigned at runtime is picked up at the
		// next send.
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out;

		if( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out )
		{
			// All send variants lead into the same delay node, so sending any of them re-arms
			// delay 18.
			Relay_In_18();
		}
	}

	void Relay_SendMessageOffEvent_8()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		if( (Door_previous != Door) || !m_RegisteredForEvents )
		{
			Door_previous = Door;
		}
		list.Add(Door);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out;

		if( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out )
		{
			Relay_In_18();
		}
	}

	void Relay_SendMessageToggleEvent_8()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		if( (Door_previous != Door) || !m_RegisteredForEvents )
		{
			Door_previous = Door;
		}
		list.Add(Door);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out;

		if( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out )
		{
			Relay_In_18();
		}
	}

	void Relay_SendMessageOneShotEvent_8()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		if( (Door_previous != Door) || !m_RegisteredForEvents )
		{
			Door_previous = Door;
		}
		list.Add(Door);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out;

		if( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out )
		{
			Relay_In_18();
		}
	}

	void Relay_SendMessageTriggerEnterEvent_8()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		if( (Door_previous != Door) || !m_RegisteredForEvents )
		{
			Door_previous = Door;
		}
		list.Add(Door);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out;

		if( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out )
		{
			Relay_In_18();
		}
	}

	void Relay_SendMessageTriggerLeaveEvent_8()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		if( (Door_previous != Door) || !m_RegisteredForEvents )
		{
			Door_previous = Door;
		}
		list.Add(Door);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out;

		if( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out )
		{
			Relay_In_18();
		}
	}

	/// <summary>
	/// Reached from Relay_In_7. Door receives the enable event; after delay 18, the parent object
	/// is passed to TurnOff.
	/// </summary>
	void Relay_SendMessageEnableEvent_8()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		if( (Door_previous != Door) || !m_RegisteredForEvents )
		{
			Door_previous = Door;
		}
		list.Add(Door);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out;

		if( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out )
		{
			Relay_In_18();
		}
	}

	void Relay_SendMessageDisableEvent_8()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		if( (Door_previous != Door) || !m_RegisteredForEvents )
		{
			Door_previous = Door;
		}
		list.Add(Door);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
		bool logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.Out;

		if( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8_Out )
		{
			Relay_In_18();
		}
	}

	void Relay_OnOut_10()
	{
	}

	void Relay_OffOut_10()
	{
	}

	void Relay_ToggleOut_10()
	{
	}

	/// <summary>
	/// Each toggle relay wraps owner_Connection_12 in a one-element array and passes
	/// DeactivateChildren true. TurnOff is the variant that delay 18 calls.
	/// </summary>
	void Relay_TurnOn_10()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		list.Add(owner_Connection_12);
		logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
	}

	void Relay_TurnOff_10()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		list.Add(owner_Connection_12);
		logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
	}

	void Relay_Toggle_10()
	{
		System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
		list.Add(owner_Connection_12);
		logic_uScriptAct_ToggleGameObject_Target_10 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
	}

	void Relay_FinishedPlaying_11()
	{
	}

	/// <summary>
	/// Starts speech AWA00_005 with a default play-from object. The node's reported duration is
	/// written into logic_uScriptAct_PlaySpeech_SpeechDuration_11 through the out parameter.
	/// </summary>
	void Relay_In_11()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);
	}

	string logic_uScriptAct_PlaySpeech_inSpeechID_11 = "AWA00_005";
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = default(GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_11 = (float) 0;
	bool logic_uScriptAct_PlaySpeech_Out_11 = true;

	/// <summary>
	/// Gate for the WeaponAvailable path. It copies the flag into the node's input field and runs
	/// the comparison. When the node reports True, three branches run in order: the objective
	/// updates with the door event, the speech, and then the short delay before the messages. For
	/// example, if the Trigger was entered earlier, all three run. If not, nothing happens, and a
	/// later WeaponAvailable can still pass once the Trigger has been entered.
	/// </summary>
	void Relay_In_13()
	{
		// The flag is copied on every call, so the comparison always sees its current value.
		logic_uScriptCon_CompareBool_Bool_13 = local_15_System_Boolean;
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.In(logic_uScriptCon_CompareBool_Bool_13);

		if( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.True )
		{
			Relay_In_6();
			Relay_In_11();
			Relay_In_19();
		}
	}

	/// <summary>
	/// Gets true from the SetBool node through the out field and copies it into the flag that
	/// Relay_In_13 checks.
	/// </summary>
	void Relay_True_14()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_14.True(out logic_uScriptAct_SetBool_Target_14);
		local_15_System_Boolean = logic_uScriptAct_SetBool_Target_14;
	}

	void Relay_False_14()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_14.False(out logic_uScriptAct_SetBool_Target_14);
		local_15_System_Boolean = logic_uScriptAct_SetBool_Target_14;
	}

	/// <summary>
	/// Shows AWA00_005.T on the Fire widget for a duration of 3, with start offset (0, 0.1, 0) and
	/// stop offset zero. If the node reports Out, it chains to the second message.
	/// </summary>
	void Relay_In_16()
	{
		logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_16.In(logic_uScriptAct_DisplayMessage_inSpeechID_16, logic_uScriptAct_DisplayMessage_TargetWidget_16, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_16, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_16, logic_uScriptAct_DisplayMessage_Duration_16);
		bool logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_16_Out = logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_16.Out;

		if( logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_16_Out )
		{
			Relay_In_17();
		}
	}

	/// <summary>
	/// Shows the second message, AWA00_006.T, on the IronSight widget with the same offsets and
	/// duration. This ends the branch.
	/// </summary>
	void Relay_In_17()
	{
		logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_17.In(logic_uScriptAct_DisplayMessage_inSpeechID_17, logic_uScriptAct_DisplayMessage_TargetWidget_17, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_17, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_17, logic_uScriptAct_DisplayMessage_Duration_17);
	}

	/// <summary>
	/// Arms delay 18 with a duration of 0.2, and setting DrivenDelay_18 makes Update poll it.
	/// AfterDelay is also checked right after In, so if the node reports it immediately, TurnOff
	/// runs within this call.
	/// </summary>
	void Relay_In_18()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_18.In(logic_uScriptAct_Delay_Duration_18);
		logic_uScriptAct_Delay_DrivenDelay_18 = true;
		bool logic_uScriptAct_Delay_uScriptAct_Delay_18_AfterDelay = logic_uScriptAct_Delay_uScriptAct_Delay_18.AfterDelay;

		if( logic_uScriptAct_Delay_uScriptAct_Delay_18_AfterDelay )
		{
			Relay_TurnOff_10();
		}
	}

	/// <summary>
	/// Called from Update while the flag is true. The node's DrivenDelay return value becomes the
	/// new flag, so polling continues only while it returns true. TurnOff runs on any poll where
	/// the return value is true and AfterDelay is set.
	/// </summary>
	void Relay_DrivenDelay_18()
	{
		logic_uScriptAct_Delay_DrivenDelay_18 = logic_uScriptAct_Delay_uScriptAct_Delay_18.DrivenDelay();
		if( logic_uScriptAct_Delay_DrivenDelay_18 && logic_uScriptAct_Delay_uScriptAct_Delay_18.AfterDelay )
		{
			Relay_TurnOff_10();
		}
	}

	/// <summary>
	/// Arms delay 19 with a duration of 0.001, following the same pattern as Relay_In_18, but it
	/// leads to the first message instead of TurnOff.
	/// </summary>
	void Relay_In_19()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_19.In(logic_uScriptAct_Delay_Duration_19);
		logic_uScriptAct_Delay_DrivenDelay_19 = true;
		bool logic_uScriptAct_Delay_uScriptAct_Delay_19_AfterDelay = logic_uScriptAct_Delay_uScriptAct_Delay_19.AfterDelay;

		if( logic_uScriptAct_Delay_uScriptAct_Delay_19_AfterDelay )
		{
			Relay_In_16();
		}
	}

	/// <summary>
	/// Polling counterpart of Relay_In_19, with the same flag rule as Relay_DrivenDelay_18.
	/// </summary>
	void Relay_DrivenDelay_19()
	{
		logic_uScriptAct_Delay_DrivenDelay_19 = logic_uScriptAct_Delay_uScriptAct_Delay_19.DrivenDelay();
		if( logic_uScriptAct_Delay_DrivenDelay_19 && logic_uScriptAct_Delay_uScriptAct_Delay_19.AfterDelay )
		{
			Relay_In_16();
		}
	}

	/// <summary>
	/// Node 3 arguments: AW00_P_Obj3 set to InProgress, with its first helper activated.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj3;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool) true;
	bool logic_uScriptAct_UpdateObjective_Out_3 = true;
	/// <summary>
	/// Node 6 arguments: the same objective as node 3, now set to Finished.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_6 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj3;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_6 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6 = (bool) false;
	bool logic_uScriptAct_UpdateObjective_Out_6 = true;
	/// <summary>
	/// Node 7 arguments: AW00_P_Obj4 set to InProgress, with its first helper activated.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_7 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj4;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_7 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7 = (bool) true;
	bool logic_uScriptAct_UpdateObjective_Out_7 = true;
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8 = new uScriptAct_SendBehaviorEventToTarget( );
	/// <summary>
	/// Starts empty; each send replaces it with an array holding Door.
	/// </summary>
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = new GameObject[] {};
	/// <summary>
	/// Passed as inToChildren to every send, so each event goes out with the children flag on.
	/// </summary>
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 = (bool) true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_8 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new GameObject[] {};
	/// <summary>
	/// Passed to every toggle call along with the target array built from owner_Connection_12.
	/// </summary>
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool) true;
	bool logic_uScriptAct_ToggleGameObject_Out_10 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech( );
	uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13 = new uScriptCon_CompareBool( );
	bool logic_uScriptCon_CompareBool_Bool_13 = (bool) false;
	bool logic_uScriptCon_CompareBool_True_13 = true;
	bool logic_uScriptCon_CompareBool_False_13 = true;
	uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_14 = new uScriptAct_SetBool( );
	bool logic_uScriptAct_SetBool_Target_14 = (bool) false;
	bool logic_uScriptAct_SetBool_Out_14 = true;
	bool logic_uScriptAct_SetBool_SetTrue_14 = true;
	bool logic_uScriptAct_SetBool_SetFalse_14 = true;
	uScriptAct_DisplayMessage logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_16 = new uScriptAct_DisplayMessage( );
	string logic_uScriptAct_DisplayMessage_inSpeechID_16 = "AWA00_005.T";
	MessageManager.Widget logic_uScriptAct_DisplayMessage_TargetWidget_16 = (MessageManager.Widget) MessageManager.Widget.Fire;
	/// <summary>
	/// The message moves between this start offset and the stop offset below; the second message
	/// uses the same pair.
	/// </summary>
	UnityEngine.Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_16 = new Vector3( 0f, 0.1f, 0f );
	UnityEngine.Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_16 = new Vector3( 0f, 0f, 0f );
	float logic_uScriptAct_DisplayMessage_Duration_16 = (float) 3;
	bool logic_uScriptAct_DisplayMessage_Out_16 = true;
	uScriptAct_DisplayMessage logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_17 = new uScriptAct_DisplayMessage( );
	string logic_uScriptAct_DisplayMessage_inSpeechID_17 = "AWA00_006.T";
	MessageManager.Widget logic_uScriptAct_DisplayMessage_TargetWidget_17 = (MessageManager.Widget) MessageManager.Widget.IronSight;
	UnityEngine.Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_17 = new Vector3( 0f, 0.1f, 0f );
	UnityEngine.Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_17 = new Vector3( 0f, 0f, 0f );
	float logic_uScriptAct_DisplayMessage_Duration_17 = (float) 3;
	bool logic_uScriptAct_DisplayMessage_Out_17 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_18 = new uScriptAct_Delay( );
	/// <summary>
	/// Time between the door event and passing the parent to TurnOff.
	/// </summary>
	float logic_uScriptAct_Delay_Duration_18 = 0.2f;
	bool logic_uScriptAct_Delay_DrivenDelay_18 = false;
	bool logic_uScriptAct_Delay_Immediate_18 = true;
	bool logic_uScriptAct_Delay_AfterDelay_18 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_19 = new uScriptAct_Delay( );
	/// <summary>
	/// Time between starting the speech and showing the first message.
	/// </summary>
	float logic_uScriptAct_Delay_Duration_19 = 0.001f;
	bool logic_uScriptAct_Delay_DrivenDelay_19 = false;
	bool logic_uScriptAct_Delay_Immediate_19 = true;
	bool logic_uScriptAct_Delay_AfterDelay_19 = true;
	/// <summary>
	/// Copied into the Trigger's event component as TimesToTrigger each time the handlers are
	/// attached.
	/// </summary>
	int event_UnityEngine_GameObject_TimesToTrigger_1 = (int) 1;
	/// <summary>
	/// Written by every Trigger handler before it relays.
	/// </summary>
	GameObject event_UnityEngine_GameObject_GameObject_1;
	WeaponDefs.WeaponID event_UnityEngine_GameObject_WeaponID_4;
}
