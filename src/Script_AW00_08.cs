/*
 * Runs a scripted sequence when the parent object raises a message-on behaviour event. It marks
 * one objective finished, plays a speech line, starts a delay of 12, plays a second line once the
 * delay reports done, and when that line finishes it starts the next objective and sends an enable
 * event to Door. Right after the first part of that chain returns, it sends a disable event to
 * Door_Back. Unity lifecycle methods attach the handlers: Start and OnEnable subscribe to the
 * parent's uScript_BehaviorCustom events, OnDisable removes them, and Awake and OnDestroy pair up
 * on the two speech FinishedPlaying events. Each Relay_ method runs one action with its stored
 * inputs and calls the next relay only when that action's output flag is true, while Update polls
 * the delay until it ends.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;



using UnityEngine;

using Object = UnityEngine.Object;


/// <summary>
/// Graph component whose event source is the object handed to SetParent, so SetParent has to run
/// before Start for any behaviour event to reach this graph.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
public class Script_AW00_08 : uScriptLogic
{
	
	/// <summary>
	/// Set by SetParent and copied into owner_Connection_8 the first time hooks are synced, so it
	/// decides whose behaviour events drive the sequence.
	/// </summary>
	private  GameObject parentGameObject;
	

	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// Starts false, becomes true after OnEnable or Start, and goes back to false after OnDisable.
	/// RegisterForUnityHooks subscribes only while it is false, and while it is false every relay
	/// also refreshes its cached previous reference.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	
	////////////////////////////////////////////////////////////
	#region Variables
	public GameObject Door = default(GameObject);
	private GameObject Door_previous = default(GameObject);
	/// <summary>
	/// Door_Back is the target of the disable event sent as soon as the message-on event arrives.
	/// Door_Back_previous caches it the same way Door_previous caches Door.
	/// </summary>
	public GameObject Door_Back = default(GameObject);
	private GameObject Door_Back_previous = default(GameObject);

	/// <summary>
	/// Object whose uScript_BehaviorCustom events feed the eight handlers. It is null until
	/// SyncUnityHooks copies parentGameObject into it, and it stays null if no parent was set, in
	/// which case nothing is hooked.
	/// </summary>
	private GameObject owner_Connection_8 = null;
	/// <summary>
	/// Helper flag for the first objective update, which is false here, unlike the second update.
	/// </summary>
	private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool) false;
	/// <summary>
	/// Play-from object for the first speech, left at its default null; the duration the action
	/// reports comes back through the out field below.
	/// </summary>
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(GameObject);
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = default(float);
	/// <summary>
	/// Set true when the delay starts. While it is true, Update polls the delay every frame, and it
	/// then takes whatever DrivenDelay() returns, so polling ends on the first false return.
	/// </summary>
	private bool logic_uScriptAct_Delay_DrivenDelay_6 = false;
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(GameObject);
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = default(float);
	/// <summary>
	/// Copied onto the owner's uScript_BehaviorCustom as TimesToTrigger each time the hooks are
	/// attached; its value is 0.
	/// </summary>
	private int event_UnityEngine_GameObject_TimesToTrigger_1 = (int) 0;
	/// <summary>
	/// Overwritten by every handler with the GameObject carried by the latest behaviour event,
	/// whichever of the eight kinds it was.
	/// </summary>
	private GameObject event_UnityEngine_GameObject_GameObject_1 = default(GameObject);
	#endregion
	
	#region Variable Wrappers
	
	/// <summary>
	/// The first objective update moves this objective to Finished.
	/// </summary>
	private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj6;
	private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
	private bool logic_uScriptAct_UpdateObjective_Out_0 = true;
	/// <summary>
	/// The second objective update moves this objective to InProgress and activates its first
	/// helper.
	/// </summary>
	private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj7;
	private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
	private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) true;
	private bool logic_uScriptAct_UpdateObjective_Out_2 = true;
	/// <summary>
	/// Replaced on every Relay_SendMessage…_4 call with a fresh one-element array holding Door.
	/// </summary>
	private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = new GameObject[] {};
	/// <summary>
	/// Passed as the to-children argument for every event sent to Door.
	/// </summary>
	private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 = (bool) true;
	private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_4 = true;
	/// <summary>
	/// Speech ID played first, right after the first objective update reports Out.
	/// </summary>
	private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "AWA00_007.S";
	private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
	/// <summary>
	/// Duration passed to the delay action; the second speech waits on this delay.
	/// </summary>
	private float logic_uScriptAct_Delay_Duration_6 = (float) 12;
	private bool logic_uScriptAct_Delay_Immediate_6 = (bool) true;
	private bool logic_uScriptAct_Delay_AfterDelay_6 = true;
	/// <summary>
	/// Speech ID played after the delay. When it finishes, the second objective update runs.
	/// </summary>
	private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "AWA00_014";
	private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
	/// <summary>
	/// Replaced on every Relay_SendMessage…_17 call with a fresh one-element array holding
	/// Door_Back.
	/// </summary>
	private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = new GameObject[] {};
	private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17 = (bool) true;
	private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_17 = true;
	#endregion

	/// <summary>
	/// One action instance per graph node, created once and reused. The delay instance in
	/// particular has to be the same object that Relay_In_6 starts and Relay_DrivenDelay_6 later
	/// polls.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4 = new uScriptAct_SendBehaviorEventToTarget( );
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_6 = new uScriptAct_Delay( );
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17 = new uScriptAct_SendBehaviorEventToTarget( );
	
	
	
	/// <summary>
	/// Called once, from Start. Unity runs OnEnable before Start, and RegisterForUnityHooks does
	/// not set owner_Connection_8, so the owner is still null here. This block therefore adopts
	/// parentGameObject and subscribes the handlers for the first time.
	/// </summary>
	private void SyncUnityHooks() {
		SyncEventListeners();
		if (Door_previous != this.Door || m_RegisteredForEvents == false)
		{
			Door_previous = this.Door;
		}
		if (Door_Back_previous != this.Door_Back || m_RegisteredForEvents == false)
		{
			Door_Back_previous = this.Door_Back;
		}
		
		// This is true on the first Start because the owner is still null. If parentGameObject is
		// null, the owner stays null and no handlers are attached.
		if (null == owner_Connection_8 || m_RegisteredForEvents == false) {
			owner_Connection_8 = parentGameObject; {
				if (null != owner_Connection_8)
				{
					{
						// GetComponent followed by AddComponent makes sure the owner carries a
						// uScript_BehaviorCustom; the second block below then finds the component
						// added here.
						uScript_BehaviorCustom component = owner_Connection_8.GetComponent<uScript_BehaviorCustom>();
						if (null == component)
						{
							component = owner_Connection_8.AddComponent<uScript_BehaviorCustom>();
						}
						if ( null != component )
						{
							component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
						}
					}
					
					{
						uScript_BehaviorCustom component = owner_Connection_8.GetComponent<uScript_BehaviorCustom>();
						if (null == component)
						{
							component = owner_Connection_8.AddComponent<uScript_BehaviorCustom>();
						}
						if ( null != component )
						{
							// All eight event kinds are subscribed, but only OnMessageOn leads to
							// any action; the other relays have empty bodies.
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
	}
	
	/// <summary>
	/// Runs on every OnEnable. On the first enable the owner is still null, so nothing is
	/// subscribed here and Start does the work. After an OnDisable, the flag is false and the owner
	/// is known, so the same eight handlers are attached again.
	/// </summary>
	private void RegisterForUnityHooks()
	{	
		SyncEventListeners();
		if (Door_previous != this.Door || m_RegisteredForEvents == false)
		{
			Door_previous = this.Door;
		}
		if (Door_Back_previous != this.Door_Back || m_RegisteredForEvents == false)
		{
			Door_Back_previous = this.Door_Back;
		}
		
		if (!m_RegisteredForEvents && null != owner_Connection_8) {
			{
				uScript_BehaviorCustom component = owner_Connection_8.GetComponent<uScript_BehaviorCustom>();
				if (null == component)
				{
					component = owner_Connection_8.AddComponent<uScript_BehaviorCustom>();
				}
				if ( null != component )
				{
					component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
				}
			}
			
			{
				uScript_BehaviorCustom component = owner_Connection_8.GetComponent<uScript_BehaviorCustom>();
				if (null == component)
				{
					component = owner_Connection_8.AddComponent<uScript_BehaviorCustom>();
				}
				if ( null != component )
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
	
	#region SyncEventListeners
	/// <summary>
	/// Has no body, so the calls to it from the hook methods and from Update have no effect.
	/// </summary>
	private void SyncEventListeners()
	{
	}
	#endregion
	
	#region UnregisterUnityHooks
	/// <summary>
	/// Removing with newly created delegates works because C# matches delegates by target and
	/// method. If the owner has no component, there is nothing to remove.
	/// </summary>
	private void UnregisterEventListeners()
	{
		if (null != owner_Connection_8) {
			{
				uScript_BehaviorCustom component = owner_Connection_8.GetComponent<uScript_BehaviorCustom>();
				if ( null != component)
				{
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
	}
	#endregion
	
	/// <summary>
	/// Stores the parent for later hook syncing and passes the same object to all seven action
	/// instances.
	/// </summary>
	public override void SetParent(GameObject g) 
	{ 
		parentGameObject = g;

		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);

		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);

		logic_uScriptAct_Delay_uScriptAct_Delay_6.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SetParent(g);

	}
	
	
	/// <summary>
	/// Subscribes to both speech completion events before any relay can start a speech; OnDestroy
	/// removes them again.
	/// </summary>
	public void Awake ()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;

		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;

	}

	/// <summary>
	/// Attaches the owner's event handlers through SyncUnityHooks, which depends on
	/// owner_Connection_8 still being null at this point.
	/// </summary>
	public void Start ()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	/// <summary>
	/// Marks the hooks registered, so that a later RegisterForUnityHooks call does nothing until
	/// OnDisable clears the flag.
	/// </summary>
	public void OnEnable ()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}

	/// <summary>
	/// Detaches the owner handlers and clears the flag, so the next OnEnable subscribes them again
	/// instead of skipping.
	/// </summary>
	public void OnDisable ()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	/// <summary>
	/// Drives the delay, which has no callback of its own. While DrivenDelay_6 is true, each frame
	/// asks the delay action whether it is still running.
	/// </summary>
	public void Update ()
	{
		SyncEventListeners();
		if (logic_uScriptAct_Delay_DrivenDelay_6)
		{
			Relay_DrivenDelay_6();
		}
	}
	
	/// <summary>
	/// Undoes the FinishedPlaying subscriptions made in Awake.
	/// </summary>
	public void OnDestroy ()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;

		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;

	}
	
	/// <summary>
	/// Each of the eight handlers records the event's GameObject and then forwards to its relay.
	/// Only the message-on relay starts any action.
	/// </summary>
	private void Instance_OnMessageOn_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		
		Relay_OnMessageOn_1();
		
	}
	
	private void Instance_OnMessageOff_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		
		Relay_OnMessageOff_1();
		
	}
	
	private void Instance_OnMessageToggle_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		
		Relay_OnMessageToggle_1();
		
	}
	
	private void Instance_OnMessageOneShot_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		
		Relay_OnMessageOneShot_1();
		
	}
	
	private void Instance_OnTriggerEnter_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		
		Relay_OnTriggerEnter_1();
		
	}
	
	private void Instance_OnTriggerLeave_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		
		Relay_OnTriggerLeave_1();
		
	}
	
	private void Instance_OnEnable_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		
		Relay_OnEnable_1();
		
	}
	
	private void Instance_OnDisable_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		
		Relay_OnDisable_1();
		
	}
	
	/// <summary>
	/// Completion of the first speech is forwarded to a relay with an empty body.
	/// </summary>
	private void uScriptAct_PlaySpeech_FinishedPlaying_5(System.Object o, System.EventArgs e) {
		Relay_FinishedPlaying_5();
	}
	
	/// <summary>
	/// Completion of the second speech is what advances the sequence to the second objective
	/// update.
	/// </summary>
	private void uScriptAct_PlaySpeech_FinishedPlaying_7(System.Object o, System.EventArgs e) {
		Relay_FinishedPlaying_7();
	}
	
	/// <summary>
	/// Runs the first objective update with its stored inputs, and starts the first speech only
	/// when the action reports Out as true.
	/// </summary>
	private void Relay_In_0()
	{
		{
			{
				{
					logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
					if (true == logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out)
					{
						Relay_In_5();
					}
					
				}
			}
		}
	}
	
	/// <summary>
	/// The order matters here. Relay_In_0 runs synchronously through the first speech and the start
	/// of the delay, and through the second speech too if the delay reports AfterDelay at once.
	/// Only after that does Door_Back get its disable event.
	/// </summary>
	private void Relay_OnMessageOn_1()
	{
		Relay_In_0();
		Relay_SendMessageDisableEvent_17();
	}
	
	/// <summary>
	/// The off, toggle, one-shot, trigger-enter, trigger-leave, enable and disable relays have
	/// empty bodies, so those events only update the recorded GameObject.
	/// </summary>
	private void Relay_OnMessageOff_1()
	{
	}
	
	private void Relay_OnMessageToggle_1()
	{
	}
	
	private void Relay_OnMessageOneShot_1()
	{
	}
	
	private void Relay_OnTriggerEnter_1()
	{
	}
	
	private void Relay_OnTriggerLeave_1()
	{
	}
	
	private void Relay_OnEnable_1()
	{
	}
	
	private void Relay_OnDisable_1()
	{
	}
	
	/// <summary>
	/// Runs the second objective update and, if the action reports Out, sends the enable event to
	/// Door, which ends the sequence.
	/// </summary>
	private void Relay_In_2()
	{
		{
			{
				logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
				if (true == logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out)
				{
					Relay_SendMessageEnableEvent_4();
				}
				
			}
		}
	}
	
	/// <summary>
	/// Each Relay_SendMessage…_4 method refreshes Door_previous, builds a one-element array holding
	/// Door (still built when Door is null), stores it in the target field and sends one kind of
	/// behaviour event to it, children included.
	/// </summary>
	private void Relay_SendMessageOnEvent_4()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_previous != this.Door || m_RegisteredForEvents == false)
			{
				Door_previous = this.Door;
			}
			list.Add(Door);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
		}
	}
	
	private void Relay_SendMessageOffEvent_4()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_previous != this.Door || m_RegisteredForEvents == false)
			{
				Door_previous = this.Door;
			}
			list.Add(Door);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
		}
	}
	
	private void Relay_SendMessageToggleEvent_4()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_previous != this.Door || m_RegisteredForEvents == false)
			{
				Door_previous = this.Door;
			}
			list.Add(Door);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
		}
	}
	
	private void Relay_SendMessageOneShotEvent_4()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_previous != this.Door || m_RegisteredForEvents == false)
			{
				Door_previous = this.Door;
			}
			list.Add(Door);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
		}
	}
	
	private void Relay_SendMessageTriggerEnterEvent_4()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_previous != this.Door || m_RegisteredForEvents == false)
			{
				Door_previous = this.Door;
			}
			list.Add(Door);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
		}
	}
	
	private void Relay_SendMessageTriggerLeaveEvent_4()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_previous != this.Door || m_RegisteredForEvents == false)
			{
				Door_previous = this.Door;
			}
			list.Add(Door);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
		}
	}
	
	/// <summary>
	/// This is the variant that Relay_In_2 calls after the second objective update succeeds.
	/// </summary>
	private void Relay_SendMessageEnableEvent_4()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_previous != this.Door || m_RegisteredForEvents == false)
			{
				Door_previous = this.Door;
			}
			list.Add(Door);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
		}
	}
	
	private void Relay_SendMessageDisableEvent_4()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_previous != this.Door || m_RegisteredForEvents == false)
			{
				Door_previous = this.Door;
			}
			list.Add(Door);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
		}
	}
	
	/// <summary>
	/// The delay is started from Relay_In_5 as soon as PlaySpeech.In returns, not from this
	/// completion event, so this relay has nothing to do.
	/// </summary>
	private void Relay_FinishedPlaying_5()
	{
	}
	
	/// <summary>
	/// Plays the first speech; the action writes its duration into the out field. When Out is true,
	/// the delay starts right away, without waiting for FinishedPlaying.
	/// </summary>
	private void Relay_In_5()
	{
		{
			{
				logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
				if (true == logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.Out)
				{
					Relay_In_6();
				}
				
			}
		}
	}
	
	/// <summary>
	/// Starts the delay with its duration and turns on polling. If AfterDelay is already true on
	/// return, the second speech plays at once; otherwise, a later Update reaches it through
	/// Relay_DrivenDelay_6.
	/// </summary>
	private void Relay_In_6()
	{
		{
			{
				logic_uScriptAct_Delay_uScriptAct_Delay_6.In(logic_uScriptAct_Delay_Duration_6);
				logic_uScriptAct_Delay_DrivenDelay_6 = true;
				if (true == logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay)
				{
					Relay_In_7();
				}
				
			}
		}
	}
	
	/// <summary>
	/// One poll of the delay. For example, a frame where DrivenDelay() returns true but AfterDelay
	/// is false plays nothing and keeps polling. A frame where both are true plays the second
	/// speech. A false return ends polling and plays nothing.
	/// </summary>
	private void Relay_DrivenDelay_6()
	{
		logic_uScriptAct_Delay_DrivenDelay_6 = logic_uScriptAct_Delay_uScriptAct_Delay_6.DrivenDelay();
		if (logic_uScriptAct_Delay_DrivenDelay_6 && logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay)
		{
			Relay_In_7();
		}
	}
	
	/// <summary>
	/// Fires when the second speech finishes, and runs the second objective update.
	/// </summary>
	private void Relay_FinishedPlaying_7()
	{
		Relay_In_2();
	}
	
	/// <summary>
	/// Plays the second speech. Its Out flag is not read, and the sequence continues only through
	/// the FinishedPlaying event that Awake subscribed.
	/// </summary>
	private void Relay_In_7()
	{
		{
			{
				logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
			}
		}
	}
	
	/// <summary>
	/// Each Relay_SendMessage…_17 method is the Door_Back counterpart of the _4 methods: it
	/// refreshes the cache, wraps Door_Back in a one-element array and sends one event kind,
	/// children included.
	/// </summary>
	private void Relay_SendMessageOnEvent_17()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_Back_previous != this.Door_Back || m_RegisteredForEvents == false)
			{
				Door_Back_previous = this.Door_Back;
			}
			list.Add(Door_Back);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
		}
	}
	
	private void Relay_SendMessageOffEvent_17()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_Back_previous != this.Door_Back || m_RegisteredForEvents == false)
			{
				Door_Back_previous = this.Door_Back;
			}
			list.Add(Door_Back);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
		}
	}
	
	private void Relay_SendMessageToggleEvent_17()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_Back_previous != this.Door_Back || m_RegisteredForEvents == false)
			{
				Door_Back_previous = this.Door_Back;
			}
			list.Add(Door_Back);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
		}
	}
	
	private void Relay_SendMessageOneShotEvent_17()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_Back_previous != this.Door_Back || m_RegisteredForEvents == false)
			{
				Door_Back_previous = this.Door_Back;
			}
			list.Add(Door_Back);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
		}
	}
	
	private void Relay_SendMessageTriggerEnterEvent_17()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_Back_previous != this.Door_Back || m_RegisteredForEvents == false)
			{
				Door_Back_previous = this.Door_Back;
			}
			list.Add(Door_Back);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
		}
	}
	
	private void Relay_SendMessageTriggerLeaveEvent_17()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_Back_previous != this.Door_Back || m_RegisteredForEvents == false)
			{
				Door_Back_previous = this.Door_Back;
			}
			list.Add(Door_Back);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
		}
	}
	
	private void Relay_SendMessageEnableEvent_17()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_Back_previous != this.Door_Back || m_RegisteredForEvents == false)
			{
				Door_Back_previous = this.Door_Back;
			}
			list.Add(Door_Back);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
		}
	}
	
	/// <summary>
	/// Called from Relay_OnMessageOn_1, after the first objective chain returns.
	/// </summary>
	private void Relay_SendMessageDisableEvent_17()
	{
		{
			System.Collections.Generic.List<GameObject>
				list = new System.Collections.Generic.List<GameObject>();
			if (Door_Back_previous != this.Door_Back || m_RegisteredForEvents == false)
			{
				Door_Back_previous = this.Door_Back;
			}
			list.Add(Door_Back);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17 = list.ToArray();
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_17.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_17, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_17);
		}
	}
}
