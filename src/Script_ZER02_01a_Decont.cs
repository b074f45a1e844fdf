/*
 * Runs a one-way event chain on the GameObject handed in through SetParent. A trigger entry on
 * that object switches on every object in TurnOnField. The toggle action's OnOut output then
 * starts the first of five speech lines, and each line's FinishedPlaying starts the next. When the
 * last line finishes, objective ZER02_P_Obj2 is set to InProgress and an enable event goes to
 * every object in EnableDoor. Unity calls Awake, OnEnable and Start in that order: Awake wires the
 * action outputs to this class's handlers, Start binds the owner's uScript_BehaviorCustom events
 * the first time, and OnEnable rebinds them after a disable, with owner_Connection_1 and
 * m_RegisteredForEvents shared between these steps.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[FriendlyName("Untitled", "")]
[Serializable]
[NodePath("Graphs")]
public class Script_ZER02_01a_Decont : uScriptLogic
{
	/// <summary>
	/// Read by SyncUnityHooks and RegisterForUnityHooks to decide whether to attach handlers. Start
	/// and OnEnable set it to true, and OnDisable clears it.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	
	/// <summary>
	/// Assigned only in SyncUnityHooks, from parentGameObject, so it stays null until Start runs.
	/// Its uScript_BehaviorCustom events drive the graph, and toggle action 2 builds its target
	/// list from it.
	/// </summary>
	private GameObject owner_Connection_1;
	/// <summary>
	/// None of the inPlayFrom fields is assigned in this class, so every PlaySpeech call receives
	/// null for that argument. Each SpeechDuration field receives the out value of its matching In
	/// call.
	/// </summary>
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_8;
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_9;
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_11;
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_12;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_12;
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_14;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_14;
	/// <summary>
	/// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_1, so SetParent must
	/// run before Start for any owner event to be received.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// Copied into a fresh list and array every time action 6 sends an event, so the current
	/// contents are read at send time. An empty array passes an empty target list.
	/// </summary>
	public GameObject[] EnableDoor = new GameObject[0];
	/// <summary>
	/// Read when the trigger fires, not cached, so changes made before the trigger take effect.
	/// </summary>
	public GameObject[] TurnOnField = new GameObject[0];

	/// <summary>
	/// Relay_TurnOn_2, Relay_TurnOff_2 and Relay_Toggle_2 each build a one-element target array
	/// from owner_Connection_1 for this action.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject( );
	 GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = new GameObject[] {};
	 bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = true;
	bool logic_uScriptAct_ToggleGameObject_Out_2 = true;
	/// <summary>
	/// Toggle action 3 switches on TurnOnField. Its OnOut output, wired in Awake, is what starts
	/// the speech chain.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
	 GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new GameObject[] {};
	 bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = true;
	bool logic_uScriptAct_ToggleGameObject_Out_3 = true;
	/// <summary>
	/// Objective action 5 runs after the last speech line. Its three inputs below are fixed values
	/// passed unchanged to In.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5 = new uScriptAct_UpdateObjective( );
	 ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_5 = ObjectiveDefs.ObjectivesAll.ZER02_P_Obj2;
	 ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_5 = ObjectiveManager.ObjectiveState.InProgress;
	 bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5 = true;
	/// <summary>
	/// The Out fields initialised to true are never tested. Relay_In_5 reads the action's own Out
	/// property instead.
	/// </summary>
	bool logic_uScriptAct_UpdateObjective_Out_5 = true;
	/// <summary>
	/// Send action 6 delivers behaviour events to EnableDoor. The inToChildren flag below, true,
	/// goes along with every call.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6 = new uScriptAct_SendBehaviorEventToTarget( );
	 GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new GameObject[] {};
	 bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 = true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = true;
	/// <summary>
	/// The five speech actions play in the order 11, 14, 9, 12, 8, not in suffix order. Each
	/// FinishedPlaying relay starts the next, and the one for 8 moves on to the objective.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
	 /// <summary>
	 /// Each speech ID is passed unchanged as the first argument of its node's In. Editing one
	 /// changes which line that node plays, not its place in the chain.
	 /// </summary>
	 string logic_uScriptAct_PlaySpeech_inSpeechID_8 = @"ZER02_004.W";
	bool logic_uScriptAct_PlaySpeech_Out_8 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
	 string logic_uScriptAct_PlaySpeech_inSpeechID_9 = @"ZER02_003.W";
	bool logic_uScriptAct_PlaySpeech_Out_9 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech( );
	 string logic_uScriptAct_PlaySpeech_inSpeechID_11 = @"ZER02_003.S";
	bool logic_uScriptAct_PlaySpeech_Out_11 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech( );
	 string logic_uScriptAct_PlaySpeech_inSpeechID_12 = @"ZER02_004";
	bool logic_uScriptAct_PlaySpeech_Out_12 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14 = new uScriptAct_PlaySpeech( );
	 string logic_uScriptAct_PlaySpeech_inSpeechID_14 = @"ZER02_003";
	bool logic_uScriptAct_PlaySpeech_Out_14 = true;
	/// <summary>
	/// Never assigned in this class, so every TimesToTrigger write in the hook methods copies its
	/// default of 0.
	/// </summary>
	private int event_UnityEngine_GameObject_TimesToTrigger_0;
	/// <summary>
	/// Each owner event handler overwrites this with the GameObject carried in the event arguments,
	/// so it holds the one from the latest event of any kind.
	/// </summary>
	private GameObject event_UnityEngine_GameObject_GameObject_0;

	/// <summary>
	/// Called from Start. It binds owner_Connection_1 to parentGameObject and attaches handlers
	/// when the owner is unset or the flag is false. It first makes sure the owner carries a
	/// uScript_BehaviorCustom, copies TimesToTrigger to it, then subscribes the eight Instance_
	/// handlers. Once a component has been added, Unity's GetComponent returns it, so AddComponent
	/// runs at most once and every local below refers to the same instance.
	/// </summary>
	private void SyncUnityHooks()
	{
		// SyncEventListeners has an empty body, so this call changes nothing.
		SyncEventListeners();
		
		// On the first Start the owner is still null, so the branch is entered through the null
		// test. The OnEnable that ran before Start found no owner and attached nothing, though it
		// still set the flag to true.
		if (null == owner_Connection_1 || m_RegisteredForEvents == false)
		{
			// The owner is rebound from parentGameObject every time this branch runs.
			owner_Connection_1 = parentGameObject;
			
			// If SetParent has not supplied a GameObject yet, nothing is attached and
			// owner_Connection_1 stays null. A later OnEnable then also skips, since
			// RegisterForUnityHooks needs a non-null owner.
			if (null != owner_Connection_1)
			{
				// The first of these lookups adds the component if it is missing, and every later
				// lookup in this method finds that same component.
				uScript_BehaviorCustom component_gameObject_OnMessageOn_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnMessageOn_0){ component_gameObject_OnMessageOn_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnMessageOn_0)
				{
					// All eight TimesToTrigger writes go to the one shared component and copy the
					// same field, so the component ends with that single value.
					component_gameObject_OnMessageOn_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				
				uScript_BehaviorCustom component_gameObject_OnMessageOff_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnMessageOff_0){ component_gameObject_OnMessageOff_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnMessageOff_0)
				{
					component_gameObject_OnMessageOff_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				
				uScript_BehaviorCustom component_gameObject_OnMessageToggle_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnMessageToggle_0){ component_gameObject_OnMessageToggle_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnMessageToggle_0)
				{
					component_gameObject_OnMessageToggle_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				
				uScript_BehaviorCustom component_gameObject_OnMessageOneShot_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnMessageOneShot_0){ component_gameObject_OnMessageOneShot_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnMessageOneShot_0)
				{
					component_gameObject_OnMessageOneShot_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				
				uScript_BehaviorCustom component_gameObject_OnTriggerEnter_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnTriggerEnter_0){ component_gameObject_OnTriggerEnter_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnTriggerEnter_0)
				{
					component_gameObject_OnTriggerEnter_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				
				uScript_BehaviorCustom component_gameObject_OnTriggerLeave_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnTriggerLeave_0){ component_gameObject_OnTriggerLeave_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnTriggerLeave_0)
				{
					component_gameObject_OnTriggerLeave_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				
				uScript_BehaviorCustom component_gameObject_OnEnable_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnEnable_0){ component_gameObject_OnEnable_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnEnable_0)
				{
					component_gameObject_OnEnable_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				
				uScript_BehaviorCustom component_gameObject_OnDisable_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnDisable_0){ component_gameObject_OnDisable_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnDisable_0)
				{
					component_gameObject_OnDisable_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				
				uScript_BehaviorCustom component_gameObject_OnMessageOn_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnMessageOn_0_){ component_gameObject_OnMessageOn_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnMessageOn_0_)
				{
					// Subscriptions begin here. Each delegate targets this instance's matching
					// Instance_ method, which records the event's GameObject and forwards to the
					// matching Relay.
					component_gameObject_OnMessageOn_0_.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
				}

				uScript_BehaviorCustom component_gameObject_OnMessageOff_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnMessageOff_0_){ component_gameObject_OnMessageOff_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnMessageOff_0_)
				{
					component_gameObject_OnMessageOff_0_.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
				}

				uScript_BehaviorCustom component_gameObject_OnMessageToggle_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnMessageToggle_0_){ component_gameObject_OnMessageToggle_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnMessageToggle_0_)
				{
					component_gameObject_OnMessageToggle_0_.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
				}

				uScript_BehaviorCustom component_gameObject_OnMessageOneShot_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnMessageOneShot_0_){ component_gameObject_OnMessageOneShot_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnMessageOneShot_0_)
				{
					component_gameObject_OnMessageOneShot_0_.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
				}

				uScript_BehaviorCustom component_gameObject_OnTriggerEnter_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnTriggerEnter_0_){ component_gameObject_OnTriggerEnter_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnTriggerEnter_0_)
				{
					component_gameObject_OnTriggerEnter_0_.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
				}

				uScript_BehaviorCustom component_gameObject_OnTriggerLeave_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnTriggerLeave_0_){ component_gameObject_OnTriggerLeave_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnTriggerLeave_0_)
				{
					component_gameObject_OnTriggerLeave_0_.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
				}

				uScript_BehaviorCustom component_gameObject_OnEnable_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnEnable_0_){ component_gameObject_OnEnable_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnEnable_0_)
				{
					component_gameObject_OnEnable_0_.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
				}

				uScript_BehaviorCustom component_gameObject_OnDisable_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_gameObject_OnDisable_0_){ component_gameObject_OnDisable_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				
				if (null != component_gameObject_OnDisable_0_)
				{
					component_gameObject_OnDisable_0_.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
				}
			}
		}
	}

	/// <summary>
	/// Called from OnEnable. It repeats SyncUnityHooks' set-up on the already-bound owner but never
	/// rebinds it from parentGameObject. It acts only when the flag is false and the owner is
	/// non-null, which is the state OnDisable leaves behind. On the first OnEnable the owner is
	/// still null, so it skips and Start does the binding.
	/// </summary>
	private void RegisterForUnityHooks()
	{
		SyncEventListeners();
		
		if (false == m_RegisteredForEvents && null != owner_Connection_1)
		{
			// Same GetComponent-then-AddComponent pattern as SyncUnityHooks: all eight lookups
			// share one component.
			uScript_BehaviorCustom component_gameObject_OnMessageOn_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnMessageOn_0){ component_gameObject_OnMessageOn_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnMessageOn_0)
			{
				component_gameObject_OnMessageOn_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			
			uScript_BehaviorCustom component_gameObject_OnMessageOff_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnMessageOff_0){ component_gameObject_OnMessageOff_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnMessageOff_0)
			{
				component_gameObject_OnMessageOff_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			
			uScript_BehaviorCustom component_gameObject_OnMessageToggle_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnMessageToggle_0){ component_gameObject_OnMessageToggle_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnMessageToggle_0)
			{
				component_gameObject_OnMessageToggle_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			
			uScript_BehaviorCustom component_gameObject_OnMessageOneShot_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnMessageOneShot_0){ component_gameObject_OnMessageOneShot_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnMessageOneShot_0)
			{
				component_gameObject_OnMessageOneShot_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			
			uScript_BehaviorCustom component_gameObject_OnTriggerEnter_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnTriggerEnter_0){ component_gameObject_OnTriggerEnter_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnTriggerEnter_0)
			{
				component_gameObject_OnTriggerEnter_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			
			uScript_BehaviorCustom component_gameObject_OnTriggerLeave_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnTriggerLeave_0){ component_gameObject_OnTriggerLeave_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnTriggerLeave_0)
			{
				component_gameObject_OnTriggerLeave_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			
			uScript_BehaviorCustom component_gameObject_OnEnable_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnEnable_0){ component_gameObject_OnEnable_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnEnable_0)
			{
				component_gameObject_OnEnable_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			
			uScript_BehaviorCustom component_gameObject_OnDisable_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnDisable_0){ component_gameObject_OnDisable_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnDisable_0)
			{
				component_gameObject_OnDisable_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			
			// Reattaches the handlers OnDisable removed. TimesToTrigger above is rewritten each
			// time, still from the unassigned field.
			uScript_BehaviorCustom component_gameObject_OnMessageOn_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnMessageOn_0_){ component_gameObject_OnMessageOn_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnMessageOn_0_)
			{
				component_gameObject_OnMessageOn_0_.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
			}

			uScript_BehaviorCustom component_gameObject_OnMessageOff_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnMessageOff_0_){ component_gameObject_OnMessageOff_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnMessageOff_0_)
			{
				component_gameObject_OnMessageOff_0_.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
			}

			uScript_BehaviorCustom component_gameObject_OnMessageToggle_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnMessageToggle_0_){ component_gameObject_OnMessageToggle_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnMessageToggle_0_)
			{
				component_gameObject_OnMessageToggle_0_.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
			}

			uScript_BehaviorCustom component_gameObject_OnMessageOneShot_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnMessageOneShot_0_){ component_gameObject_OnMessageOneShot_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnMessageOneShot_0_)
			{
				component_gameObject_OnMessageOneShot_0_.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
			}

			uScript_BehaviorCustom component_gameObject_OnTriggerEnter_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnTriggerEnter_0_){ component_gameObject_OnTriggerEnter_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnTriggerEnter_0_)
			{
				component_gameObject_OnTriggerEnter_0_.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
			}

			uScript_BehaviorCustom component_gameObject_OnTriggerLeave_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnTriggerLeave_0_){ component_gameObject_OnTriggerLeave_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnTriggerLeave_0_)
			{
				component_gameObject_OnTriggerLeave_0_.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
			}

			uScript_BehaviorCustom component_gameObject_OnEnable_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnEnable_0_){ component_gameObject_OnEnable_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnEnable_0_)
			{
				component_gameObject_OnEnable_0_.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
			}

			uScript_BehaviorCustom component_gameObject_OnDisable_0_ = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == component_gameObject_OnDisable_0_){ component_gameObject_OnDisable_0_ = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
			
			if (null != component_gameObject_OnDisable_0_)
			{
				component_gameObject_OnDisable_0_.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
			}
		}
	}

	/// <summary>
	/// Update, SyncUnityHooks and RegisterForUnityHooks call this method, but its body is empty.
	/// </summary>
	private void SyncEventListeners()
	{
	}

	/// <summary>
	/// Called from OnDisable. It detaches the eight owner handlers but leaves the component on the
	/// owner and keeps owner_Connection_1, so the next OnEnable can reattach to the same object.
	/// </summary>
	private void UnregisterEventListeners()
	{
		// With no owner bound, as before the first Start, there is nothing to detach.
		if (null != owner_Connection_1)
		{
			// Only GetComponent is used here, never AddComponent, because removing a handler needs
			// no new component.
			uScript_BehaviorCustom component_gameObject_OnMessageOn_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != component_gameObject_OnMessageOn_0)
			{
				// In C#, removing a newly built delegate for the same instance method removes one
				// matching subscription, so this undoes one earlier +=.
				component_gameObject_OnMessageOn_0.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
			}
			
			uScript_BehaviorCustom component_gameObject_OnMessageOff_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != component_gameObject_OnMessageOff_0)
			{
				component_gameObject_OnMessageOff_0.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
			}
			
			uScript_BehaviorCustom component_gameObject_OnMessageToggle_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != component_gameObject_OnMessageToggle_0)
			{
				component_gameObject_OnMessageToggle_0.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
			}
			
			uScript_BehaviorCustom component_gameObject_OnMessageOneShot_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != component_gameObject_OnMessageOneShot_0)
			{
				component_gameObject_OnMessageOneShot_0.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
			}
			
			uScript_BehaviorCustom component_gameObject_OnTriggerEnter_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != component_gameObject_OnTriggerEnter_0)
			{
				component_gameObject_OnTriggerEnter_0.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
			}
			
			uScript_BehaviorCustom component_gameObject_OnTriggerLeave_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != component_gameObject_OnTriggerLeave_0)
			{
				component_gameObject_OnTriggerLeave_0.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
			}
			
			uScript_BehaviorCustom component_gameObject_OnEnable_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != component_gameObject_OnEnable_0)
			{
				component_gameObject_OnEnable_0.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
			}
			
			uScript_BehaviorCustom component_gameObject_OnDisable_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != component_gameObject_OnDisable_0)
			{
				component_gameObject_OnDisable_0.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
			}
		}
	}

	/// <summary>
	/// Gives this graph and each of its nine action nodes the same parent GameObject. It does not
	/// touch owner_Connection_1, which picks up the value only in SyncUnityHooks.
	/// </summary>
	public override void SetParent(GameObject g) 
	{
		parentGameObject = g;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.SetParent(g);}
	/// <summary>
	/// Runs before OnEnable and Start. It connects each action's output events to this class's
	/// handlers once per instance, and OnDestroy removes exactly these.
	/// </summary>
	public void Awake()
	{
		// Action 2's outputs reach relays with empty bodies. Only action 3's OnOut and the five
		// FinishedPlaying events carry the chain forward.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut += uScriptAct_ToggleGameObject_OnOut_2;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += uScriptAct_ToggleGameObject_OffOut_2;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_2;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += uScriptAct_ToggleGameObject_OnOut_3;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += uScriptAct_ToggleGameObject_OffOut_3;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_3;
		// Each FinishedPlaying handler starts the next line, so these five subscriptions are what
		// make the speeches play one after another.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_9;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_11;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_12;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_14;
	}
	/// <summary>
	/// Start runs once, after the first OnEnable, and performs the first real binding of the
	/// owner's events.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		// Set even when SyncUnityHooks attached nothing because parentGameObject was null.
		m_RegisteredForEvents = true;
		
		
		
	}

	/// <summary>
	/// On the first enable this finds no owner and attaches nothing. After a disable it reattaches
	/// the handlers OnDisable removed.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		// Set unconditionally, even when RegisterForUnityHooks skipped because no owner was bound.
		m_RegisteredForEvents = true;
	}
	
	/// <summary>
	/// Removes only the owner-component handlers. The action handlers wired in Awake stay attached
	/// until OnDestroy.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();
		// Clearing the flag is what lets the next OnEnable pass its check and attach again.
		m_RegisteredForEvents = false;
	}
	
	public void Update()
	{
		SyncEventListeners();
	}
	
	/// <summary>
	/// Mirror of Awake: detaches the same eleven action handlers. The owner-component handlers are
	/// removed by OnDisable, which Unity calls before OnDestroy for an enabled object.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut -= uScriptAct_ToggleGameObject_OnOut_2;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= uScriptAct_ToggleGameObject_OffOut_2;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_2;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= uScriptAct_ToggleGameObject_OnOut_3;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= uScriptAct_ToggleGameObject_OffOut_3;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_3;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_9;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_11;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_12;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_14;
	}
	/// <summary>
	/// Every Instance_ handler has one shape: store the event's GameObject, then call the matching
	/// Relay.
	/// </summary>
	void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		// A later event overwrites this field before its own relay runs.
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOn_0();
	}
	
	void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOff_0();
	}
	
	void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageToggle_0();
	}
	
	void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOneShot_0();
	}
	
	/// <summary>
	/// A trigger entry on the owner arrives here and is forwarded to Relay_OnTriggerEnter_0, which
	/// starts the chain.
	/// </summary>
	void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnTriggerEnter_0();
	}
	
	void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnTriggerLeave_0();
	}
	
	void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnEnable_0();
	}
	
	void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnDisable_0();
	}
	
	/// <summary>
	/// These adapters drop the sender and arguments from an action's output event and call its
	/// Relay.
	/// </summary>
	void uScriptAct_ToggleGameObject_OnOut_2(object o, EventArgs e)
	{
		Relay_OnOut_2();
	}
	
	void uScriptAct_ToggleGameObject_OffOut_2(object o, EventArgs e)
	{
		Relay_OffOut_2();
	}
	
	void uScriptAct_ToggleGameObject_ToggleOut_2(object o, EventArgs e)
	{
		Relay_ToggleOut_2();
	}
	
	void uScriptAct_ToggleGameObject_OnOut_3(object o, EventArgs e)
	{
		Relay_OnOut_3();
	}
	
	void uScriptAct_ToggleGameObject_OffOut_3(object o, EventArgs e)
	{
		Relay_OffOut_3();
	}
	
	void uScriptAct_ToggleGameObject_ToggleOut_3(object o, EventArgs e)
	{
		Relay_ToggleOut_3();
	}
	
	/// <summary>
	/// Raised by speech action 8, the last line of the chain.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, EventArgs e)
	{
		Relay_FinishedPlaying_8();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, EventArgs e)
	{
		Relay_FinishedPlaying_9();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, EventArgs e)
	{
		Relay_FinishedPlaying_11();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_12(object o, EventArgs e)
	{
		Relay_FinishedPlaying_12();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_14(object o, EventArgs e)
	{
		Relay_FinishedPlaying_14();
	}
	
	
	/// <summary>
	/// An empty Relay body means the event stops here.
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

	void Relay_OnMessageOneShot_0()
	{
		
	}

	/// <summary>
	/// The only owner event that leads on. Each entry calls TurnOn on TurnOnField again, and if
	/// action 3 raises OnOut again, the speech chain restarts from its first line.
	/// </summary>
	void Relay_OnTriggerEnter_0()
	{
		Relay_TurnOn_3();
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
	
	/// <summary>
	/// Builds a one-element target array from owner_Connection_1 on every call, so it acts on
	/// whatever the owner is at that moment. If the owner is null, the array holds a single null.
	/// </summary>
	void Relay_TurnOn_2()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.Add(owner_Connection_1);
		logic_uScriptAct_ToggleGameObject_Target_2 = gameObjectItemList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOn( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
		
	}
	
	void Relay_TurnOff_2()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.Add(owner_Connection_1);
		logic_uScriptAct_ToggleGameObject_Target_2 = gameObjectItemList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
		
	}
	
	void Relay_Toggle_2()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.Add(owner_Connection_1);
		logic_uScriptAct_ToggleGameObject_Target_2 = gameObjectItemList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Toggle( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
		
	}
	
	/// <summary>
	/// Toggle action 3's OnOut moves the chain to the first speech, node 11.
	/// </summary>
	void Relay_OnOut_3()
	{
		Relay_In_11();
	}
	
	void Relay_OffOut_3()
	{
		
	}
	
	void Relay_ToggleOut_3()
	{
		
	}
	
	/// <summary>
	/// Copies TurnOnField into a new list and then an array, so the action gets its own target
	/// array. A field holding two objects yields a two-element array in the same order.
	/// </summary>
	void Relay_TurnOn_3()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		// List.AddRange throws ArgumentNullException if TurnOnField is null. The field
		// initializer's empty array yields an empty target list.
		gameObjectItemList.AddRange(TurnOnField);
		logic_uScriptAct_ToggleGameObject_Target_3 = gameObjectItemList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
		
	}
	
	void Relay_TurnOff_3()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.AddRange(TurnOnField);
		logic_uScriptAct_ToggleGameObject_Target_3 = gameObjectItemList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
		
	}
	
	void Relay_Toggle_3()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.AddRange(TurnOnField);
		logic_uScriptAct_ToggleGameObject_Target_3 = gameObjectItemList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
		
	}
	
	/// <summary>
	/// Final step after the last speech. It calls In with objective ZER02_P_Obj2, state InProgress
	/// and the first-helper flag true, then tests the action's Out property after In returns.
	/// </summary>
	void Relay_In_5()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.In( logic_uScriptAct_UpdateObjective_inObjectiveID_5, logic_uScriptAct_UpdateObjective_inState_5, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5);
		// Only a true Out sends the doors their enable event. If Out is false, EnableDoor gets
		// nothing and nothing else in this class sends it later.
		if (true == logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.Out)
		{
			Relay_SendMessageEnableEvent_6();
		}
		
	}
	
	/// <summary>
	/// The Send relays differ only in which method of action 6 they call. Each rebuilds the target
	/// array from EnableDoor, so the doors list is read at send time.
	/// </summary>
	void Relay_SendMessageOnEvent_6()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		// As with TurnOnField, AddRange throws if EnableDoor is null, and an empty array gives an
		// empty target list.
		gameObjectItemList.AddRange(EnableDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObjectItemList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
		
	}
	
	void Relay_SendMessageOffEvent_6()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.AddRange(EnableDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObjectItemList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
		
	}
	
	void Relay_SendMessageToggleEvent_6()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.AddRange(EnableDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObjectItemList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
		
	}
	
	void Relay_SendMessageOneShotEvent_6()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.AddRange(EnableDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObjectItemList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
		
	}
	
	void Relay_SendMessageTriggerEnterEvent_6()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.AddRange(EnableDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObjectItemList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
		
	}
	
	void Relay_SendMessageTriggerLeaveEvent_6()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.AddRange(EnableDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObjectItemList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
		
	}
	
	/// <summary>
	/// The one Send relay the chain reaches, called from Relay_In_5 when the objective update
	/// reports Out as true.
	/// </summary>
	void Relay_SendMessageEnableEvent_6()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.AddRange(EnableDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObjectItemList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
		
	}
	
	void Relay_SendMessageDisableEvent_6()
	{
		System.Collections.Generic.List<GameObject> gameObjectItemList = new System.Collections.Generic.List<GameObject>();
		gameObjectItemList.AddRange(EnableDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = gameObjectItemList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
		
	}
	
	/// <summary>
	/// End of the speech chain: node 8 finishing hands over to the objective update.
	/// </summary>
	void Relay_FinishedPlaying_8()
	{
		Relay_In_5();
	}
	
	/// <summary>
	/// Each Relay_In_ speech method passes its speech ID, its unassigned play-from object and an
	/// out field for the duration. It returns when In returns, and the chain moves on only when the
	/// action raises FinishedPlaying.
	/// </summary>
	void Relay_In_8()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In( logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8 );
		
	}
	
	/// <summary>
	/// Third line, node 9, finished, so the fourth, node 12, starts.
	/// </summary>
	void Relay_FinishedPlaying_9()
	{
		Relay_In_12();
	}
	
	void Relay_In_9()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In( logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9 );
		
	}
	
	/// <summary>
	/// First line, node 11, finished, so the second, node 14, starts.
	/// </summary>
	void Relay_FinishedPlaying_11()
	{
		Relay_In_14();
	}
	
	/// <summary>
	/// First line of the chain, started from Relay_OnOut_3 once the field objects have been
	/// switched on.
	/// </summary>
	void Relay_In_11()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In( logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11 );
		
	}
	
	/// <summary>
	/// Fourth line, node 12, finished, so the fifth and last, node 8, starts.
	/// </summary>
	void Relay_FinishedPlaying_12()
	{
		Relay_In_8();
	}
	
	void Relay_In_12()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.In( logic_uScriptAct_PlaySpeech_inSpeechID_12, logic_uScriptAct_PlaySpeech_inPlayFrom_12, out logic_uScriptAct_PlaySpeech_SpeechDuration_12 );
		
	}
	
	/// <summary>
	/// Second line, node 14, finished, so the third, node 9, starts.
	/// </summary>
	void Relay_FinishedPlaying_14()
	{
		Relay_In_9();
	}
	
	/// <summary>
	/// Second line of the chain, reached from Relay_FinishedPlaying_11. Its duration is written to
	/// logic_uScriptAct_PlaySpeech_SpeechDuration_14 when In returns.
	/// </summary>
	void Relay_In_14()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.In( logic_uScriptAct_PlaySpeech_inSpeechID_14, logic_uScriptAct_PlaySpeech_inPlayFrom_14, out logic_uScriptAct_PlaySpeech_SpeechDuration_14 );
		
	}
	
}
