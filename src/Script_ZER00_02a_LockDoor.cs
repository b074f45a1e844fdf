// uScript Generated Code - Build 1.0.3014
using System;
using System.Collections.Generic;
using System.Linq;
using Random = UnityEngine.Random;

using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_ZER00_02a_LockDoor : uScriptLogic
{
	/// <summary>
	/// The GameObject this graph is attached to, stored by SetParent. SyncUnityHooks copies it into
	/// owner_Connection_3 on its first pass, so SetParent has to run before Start or no behavior
	/// events will be hooked.
	/// </summary>
	GameObject parentGameObject = null;
	uScript_GUI thisScriptsOnGuiListener = null;
	
	#region PublicVars
	/// <summary>
	/// Objects that the toggle node switches on when something enters the trigger. Each TurnOn,
	/// TurnOff or Toggle relay copies this array afresh, so changes made to it in the inspector or
	/// from code take effect on the next call.
	/// </summary>
	public UnityEngine.GameObject[] BlockerOn = new UnityEngine.GameObject[]{};
	/// <summary>
	/// Targets of both event senders. They receive an Off event when the trigger is entered and a
	/// Disable event once the delay has run. Both senders are set to include children, so each
	/// target's child objects receive the events too.
	/// </summary>
	public UnityEngine.GameObject[] LockDoor = new UnityEngine.GameObject[]{};
	#endregion
	
	#region Event Listeners
	/// <summary>
	/// True while the eight handlers are meant to be attached to the parent's
	/// uScript_BehaviorCustom. OnDisable clears it and OnEnable or Start set it.
	/// RegisterForUnityHooks checks it so that an OnEnable arriving while already registered does
	/// not add the handlers a second time.
	/// </summary>
	bool m_RegisteredForEvents = false;
	#endregion

	#region Variable Declarations
	//[uScript Variables] Dependencies (for determining hook addition/removal)
	UnityEngine.GameObject owner_Connection_3 = null;
	//[uScript Variables] Variables accessed by one or more nodes
	private bool logic_uScriptAct_Delay_DrivenDelay_5 = false;
	/// <summary>
	/// Copied onto the behavior component's TimesToTrigger every time hooks are set up. Nothing in
	/// this class changes it from its initial 0.
	/// </summary>
	private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
	/// <summary>
	/// The GameObject carried by the most recent behavior event. Each Instance_ handler overwrites
	/// it before it enters its relay.
	/// </summary>
	UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
	#endregion
	
	#region Methods
	/// <summary>
	/// Attaches only when no owner is cached yet or the handlers are marked as detached. On first
	/// activation Unity calls OnEnable before Start, while owner_Connection_3 is still null, so
	/// RegisterForUnityHooks attaches nothing. Start then calls this method, which caches
	/// parentGameObject and subscribes the eight handlers once.
	/// </summary>
	void SyncUnityHooks()
	{
		SyncEventListeners();
		if ((null == owner_Connection_3 || false == m_RegisteredForEvents))
		{
			// From here on, RegisterForUnityHooks and UnregisterEventListeners work only through
			// this cached field, so they attach to and detach from the same object.
			owner_Connection_3 = parentGameObject;
			if (null != owner_Connection_3)
			{
				//uScript_Behavior (UnityEngine.GameObject)
				{
					// Fetches the behavior component, or adds one if the parent lacks it, so that
					// trigger and message events have a source to come from. The next block
					// repeats the lookup and gets that same component back.
					uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
					if (null == component)
					{
						component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
					}
					if (null != component)
					{
						component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
					}
				}
				{
					uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
					if (null == component)
					{
						component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
					}
					if (null != component)
					{
						// With C# events, += on a handler that is already subscribed adds it again
						// and the handler then runs twice per event. The flag checks in this
						// method and in RegisterForUnityHooks keep the first activation to a
						// single subscription.
						component.OnMessageOn += Instance_OnMessageOn_0;
						component.OnMessageOff += Instance_OnMessageOff_0;
						component.OnMessageToggle += Instance_OnMessageToggle_0;
						component.OnMessageOneShot += Instance_OnMessageOneShot_0;
						component.OnTriggerEnter += Instance_OnTriggerEnter_0;
						component.OnTriggerLeave += Instance_OnTriggerLeave_0;
						component.OnEnable += Instance_OnEnable_0;
						component.OnDisable += Instance_OnDisable_0;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Reattaches after a disable. It acts only when the handlers are marked detached and
	/// SyncUnityHooks has already cached an owner. Trace for disable then enable: OnDisable removes
	/// the handlers and clears the flag; OnEnable calls this method, finds the flag false and the
	/// owner set, and adds each handler once.
	/// </summary>
	void RegisterForUnityHooks()
	{
		SyncEventListeners();
		if ((false == m_RegisteredForEvents))
		{
			if (null != owner_Connection_3)
			{
				//uScript_Behavior (UnityEngine.GameObject)
				{
					uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
					if (null == component)
					{
						component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
					}
					if (null != component)
					{
						component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
					}
				}
				{
					uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
					if (null == component)
					{
						component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
					}
					if (null != component)
					{
						component.OnMessageOn += Instance_OnMessageOn_0;
						component.OnMessageOff += Instance_OnMessageOff_0;
						component.OnMessageToggle += Instance_OnMessageToggle_0;
						component.OnMessageOneShot += Instance_OnMessageOneShot_0;
						component.OnTriggerEnter += Instance_OnTriggerEnter_0;
						component.OnTriggerLeave += Instance_OnTriggerLeave_0;
						component.OnEnable += Instance_OnEnable_0;
						component.OnDisable += Instance_OnDisable_0;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// The body is empty, so the calls to this method from the hook methods and from Update have no
	/// effect.
	/// </summary>
	void SyncEventListeners()
	{
	}
	
	/// <summary>
	/// Removes the same eight handlers that the register methods add. The behavior component itself
	/// stays on the parent. If no owner has been cached yet, nothing happens.
	/// </summary>
	void UnregisterEventListeners()
	{
		if (null != owner_Connection_3)
		{
			//uScript_Behavior (UnityEngine.GameObject)
			{
				uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
				if (null != component)
				{
					component.OnMessageOn -= Instance_OnMessageOn_0;
					component.OnMessageOff -= Instance_OnMessageOff_0;
					component.OnMessageToggle -= Instance_OnMessageToggle_0;
					component.OnMessageOneShot -= Instance_OnMessageOneShot_0;
					component.OnTriggerEnter -= Instance_OnTriggerEnter_0;
					component.OnTriggerLeave -= Instance_OnTriggerLeave_0;
					component.OnEnable -= Instance_OnEnable_0;
					component.OnDisable -= Instance_OnDisable_0;
				}
			}
		}
		
	}
	
	/// <summary>
	/// Stores the parent and passes it to all four nodes: both event senders, the delay and the
	/// toggle node. SyncUnityHooks reads parentGameObject in Start.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_5.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.SetParent(g);
	}
	/// <summary>
	/// Subscribes relays to the toggle node's three outputs. OnDestroy removes exactly these three
	/// subscriptions.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += uScriptAct_ToggleGameObject_OnOut_6;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += uScriptAct_ToggleGameObject_OffOut_6;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_6;
	}
	// Use this for initialization
	public void Start()
	{
		// The flag is set after the sync, so an OnEnable that comes without an OnDisable in
		// between finds it true and does not subscribe again.
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	public void OnEnable()
	{
		// On first activation this runs before Start with no cached owner, so it attaches nothing,
		// yet the flag is still set true. SyncUnityHooks still attaches in Start because
		// owner_Connection_3 is null at that point.
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	// Update is called once per frame
	public void Update()
	{
		SyncEventListeners();
		// Polls the delay node each frame only while a delay is pending. Relay_In_5 raises this
		// flag, and Relay_DrivenDelay_5 replaces it each frame with the node's answer.
		if (logic_uScriptAct_Delay_DrivenDelay_5)
		{
			Relay_DrivenDelay_5( );
		}
	}
	
	public void OnDestroy()
	{
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= uScriptAct_ToggleGameObject_OnOut_6;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= uScriptAct_ToggleGameObject_OffOut_6;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_6;
	}
	/// <summary>
	/// Each Instance_ handler stores the event's GameObject and then enters the matching relay. Of
	/// these relays, only the trigger-enter one has a body; the others are empty.
	/// </summary>
	void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOn_0();
	}
	
	void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOff_0();
	}
	
	void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageToggle_0();
	}
	
	void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOneShot_0();
	}
	
	void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnTriggerEnter_0();
	}
	
	void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnTriggerLeave_0();
	}
	
	void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnEnable_0();
	}
	
	void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnDisable_0();
	}
	
	/// <summary>
	/// The toggle node's output relays are empty, so nothing further happens after a TurnOn,
	/// TurnOff or Toggle.
	/// </summary>
	void uScriptAct_ToggleGameObject_OnOut_6(object o, EventArgs e)
	{
		Relay_OnOut_6();
	}
	
	void uScriptAct_ToggleGameObject_OffOut_6(object o, EventArgs e)
	{
		Relay_OffOut_6();
	}
	
	void uScriptAct_ToggleGameObject_ToggleOut_6(object o, EventArgs e)
	{
		Relay_ToggleOut_6();
	}
	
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
	/// Sequence on trigger entry. LockDoor receives an Off event, and if the sender reports Out,
	/// that call starts the delay. Only after that call returns are the BlockerOn objects switched
	/// on. The Disable event to LockDoor follows from the delay, either straight away inside
	/// Relay_In_5 or on a later Update.
	/// </summary>
	void Relay_OnTriggerEnter_0()
	{
		Relay_SendMessageOffEvent_1();
		Relay_TurnOn_6();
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
	/// Each SendMessage*Event_1 variant sends one kind of behavior event to LockDoor through sender
	/// node 1. When the node reports Out, it starts the delay.
	/// </summary>
	void Relay_SendMessageOnEvent_1()
	{
		// Copies LockDoor into a new array that is handed to the node. If LockDoor is null,
		// List.AddRange throws ArgumentNullException and no event is sent.
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
		// The delay starts only when the sender node reports Out after the send.
		if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out)
		{
			Relay_In_5();
		}
	}
	
	void Relay_SendMessageOffEvent_1()
	{
		// Reached from Relay_OnTriggerEnter_0, this is the path that sends Off to LockDoor and
		// then, on Out, starts the delay.
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
		if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out)
		{
			Relay_In_5();
		}
	}
	
	void Relay_SendMessageToggleEvent_1()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
		if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out)
		{
			Relay_In_5();
		}
	}
	
	void Relay_SendMessageOneShotEvent_1()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
		if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out)
		{
			Relay_In_5();
		}
	}
	
	void Relay_SendMessageTriggerEnterEvent_1()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
		if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out)
		{
			Relay_In_5();
		}
	}
	
	void Relay_SendMessageTriggerLeaveEvent_1()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
		if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out)
		{
			Relay_In_5();
		}
	}
	
	void Relay_SendMessageEnableEvent_1()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
		if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out)
		{
			Relay_In_5();
		}
	}
	
	void Relay_SendMessageDisableEvent_1()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
		if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out)
		{
			Relay_In_5();
		}
	}
	

	/// <summary>
	/// Sender node 1 delivers the event whose success starts the delay. Sender node 4 below
	/// delivers the Disable event once the delay has elapsed.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1 = new uScriptAct_SendBehaviorEventToTarget( );
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject [] {};
	/// <summary>
	/// True makes the sender include the children of each LockDoor target.
	/// </summary>
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 = (bool)true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_1 = (bool)true;
	/// <summary>
	/// Node 4's relays target the same LockDoor objects as node 1's. They do not test Out and start
	/// nothing further, which ends the chain after the Disable event.
	/// </summary>
	void Relay_SendMessageOnEvent_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
	}
	
	void Relay_SendMessageOffEvent_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
	}
	
	void Relay_SendMessageToggleEvent_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
	}
	
	void Relay_SendMessageOneShotEvent_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
	}
	
	void Relay_SendMessageTriggerEnterEvent_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
	}
	
	void Relay_SendMessageTriggerLeaveEvent_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
	}
	
	void Relay_SendMessageEnableEvent_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
	}
	
	void Relay_SendMessageDisableEvent_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(LockDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
	}
	

	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4 = new uScriptAct_SendBehaviorEventToTarget( );
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = new UnityEngine.GameObject [] {};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 = (bool)true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_4 = (bool)true;
	/// <summary>
	/// Starts the delay with its 0.5 duration and raises the polling flag so that Update keeps
	/// calling Relay_DrivenDelay_5. If the node already reports AfterDelay right after In, the
	/// Disable event goes out immediately.
	/// </summary>
	void Relay_In_5()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_5.In(logic_uScriptAct_Delay_Duration_5);
		logic_uScriptAct_Delay_DrivenDelay_5 = true;
		if(logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay)
		{
			Relay_SendMessageDisableEvent_4();
		}
	}
	
	/// <summary>
	/// Each frame the flag becomes the result of DrivenDelay(). Once that call returns false,
	/// Update stops polling until Relay_In_5 runs again. The Disable event is sent only on a frame
	/// where DrivenDelay() returned true and AfterDelay is set.
	/// </summary>
	void Relay_DrivenDelay_5()
	{
		logic_uScriptAct_Delay_DrivenDelay_5 = logic_uScriptAct_Delay_uScriptAct_Delay_5.DrivenDelay();
		if (logic_uScriptAct_Delay_DrivenDelay_5 && logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay)
		{
			Relay_SendMessageDisableEvent_4();
		}
	}
	

	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_5 = new uScriptAct_Delay( );
	/// <summary>
	/// Passed to In every time the delay is started.
	/// </summary>
	float logic_uScriptAct_Delay_Duration_5 = (float)0.5;
	bool logic_uScriptAct_Delay_Immediate_5 = (bool)true;
	bool logic_uScriptAct_Delay_AfterDelay_5 = (bool)true;
	void Relay_OnOut_6()
	{
	}
	
	void Relay_OffOut_6()
	{
	}
	
	void Relay_ToggleOut_6()
	{
	}
	
	/// <summary>
	/// Copies BlockerOn into the toggle node's target array and switches those objects on. As with
	/// the event senders, a null BlockerOn makes List.AddRange throw.
	/// </summary>
	void Relay_TurnOn_6()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(BlockerOn); logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
	}
	
	/// <summary>
	/// TurnOff and Toggle follow the same copy-then-call pattern on BlockerOn as TurnOn does.
	/// </summary>
	void Relay_TurnOff_6()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(BlockerOn); logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
	}
	
	void Relay_Toggle_6()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>(); list.AddRange(BlockerOn); logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
	}
	

	/// <summary>
	/// The toggle node's OnOut, OffOut and ToggleOut events are wired in Awake and unwired in
	/// OnDestroy.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject( );
	UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = new UnityEngine.GameObject [] {};
	/// <summary>
	/// This same value is passed to every TurnOn, TurnOff and Toggle call on the toggle node.
	/// </summary>
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = (bool)true;
	bool logic_uScriptAct_ToggleGameObject_Out_6 = (bool)true;
	#endregion
}
