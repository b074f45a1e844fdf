/*
 * Drives a scripted scene sequence from one behavior event on the parent GameObject.
 * SyncUnityHooks and RegisterForUnityHooks subscribe handlers to the parent's
 * uScript_BehaviorCustom component, and UnregisterEventListeners removes them. A one-shot message
 * from that component starts the sequence: it plays speech "DAY01_004", marks objective
 * DAY01_P_Obj3 Finished, turns on the TurnOn objects and sends a disable event to the WayBackClose
 * objects. Each later step waits for the previous speech's FinishedPlaying event. After
 * "DAY01_002.S" ends, objective DAY01_P_Obj4 goes InProgress, the Fight objects are turned on and
 * speeches "DAY01_004.W", "DAY01_005", "DAY01_005.W" and "DAY01_006" follow in that order.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Graph logic attached under a parent GameObject. The inspector arrays below pick the objects it
/// acts on, and the logic_ fields hold the fixed inputs handed to each action node.
/// </summary>
[FriendlyName("Untitled", "")]
[System.Serializable]
[NodePath("Graphs")]
public class Script_DAY01_04_Terminal : uScriptLogic
{
#region Variables
	/// <summary>
	/// Set only by SetParent. Start copies it into owner_Connection_1, so SetParent must run before
	/// Start. If it is still null then, owner stays null and neither Start nor a later OnEnable
	/// attaches the event handlers.
	/// </summary>
	private GameObject parentGameObject;
#pragma warning disable 414
	private uScript_GUI thisScriptsOnGuiListener;
#pragma warning restore 414
	/// <summary>
	/// Tells SyncUnityHooks whether the handlers are already attached. Start and OnEnable set it to
	/// true, and OnDisable sets it back to false.
	/// </summary>
	private	bool m_RegisteredForEvents = false;
#pragma warning disable 219
	/// <summary>
	/// Objects turned on through node 10 once speech "DAY01_002.S" finishes. The array is copied at
	/// call time, so it must not be null, because List.AddRange throws on a null collection.
	/// </summary>
	public UnityEngine.GameObject[] Fight = new UnityEngine.GameObject[]{};
	/// <summary>
	/// The GameObject whose uScript_BehaviorCustom events are subscribed. UnregisterEventListeners
	/// uses it to find the same component again when it detaches the handlers.
	/// </summary>
	private UnityEngine.GameObject owner_Connection_1 = null;
	/// <summary>
	/// Objects turned on through node 11 in the same step as the first speech. Like Fight, it is
	/// copied when used and must be non-null.
	/// </summary>
	public UnityEngine.GameObject[] TurnOn = new UnityEngine.GameObject[]{};
	/// <summary>
	/// Objects that receive the disable behavior event from node 14 when the one-shot message
	/// arrives, with children included.
	/// </summary>
	public UnityEngine.GameObject[] WayBackClose = new UnityEngine.GameObject[]{};
	/// <summary>
	/// Objective node 2 sets DAY01_P_Obj4 to InProgress without activating the first helper. It
	/// runs only from Relay_In_2, after speech 4 finishes.
	/// </summary>
	private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
	private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY01_P_Obj4;
	private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
	private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)false;
	private bool logic_uScriptAct_UpdateObjective_Out_2 = true;
	/// <summary>
	/// Speech node 3 plays "DAY01_004" first in the sequence. Its FinishedPlaying event carries the
	/// flow on to speech node 4. The PlayFrom object is left at its default, and the call writes
	/// the duration into the float field, which this class does not read.
	/// </summary>
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
	private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = default(UnityEngine.GameObject);
	private string logic_uScriptAct_PlaySpeech_inSpeechID_3 = "DAY01_004";
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float)0;
	private bool logic_uScriptAct_PlaySpeech_Out_3 = true;
	/// <summary>
	/// Speech node 4 plays "DAY01_002.S". Once it finishes, the second stage runs: objective node
	/// 2, speech node 6 and toggle node 10.
	/// </summary>
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
	private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(UnityEngine.GameObject);
	private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = "DAY01_002.S";
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
	private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
	/// <summary>
	/// Objective node 5 marks DAY01_P_Obj3 Finished in the same step that starts speech node 3.
	/// </summary>
	private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5 = new uScriptAct_UpdateObjective( );
	private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_5 = ObjectiveDefs.ObjectivesAll.DAY01_P_Obj3;
	private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_5 = ObjectiveManager.ObjectiveState.Finished;
	private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5 = (bool)false;
	private bool logic_uScriptAct_UpdateObjective_Out_5 = true;
	/// <summary>
	/// Speech node 6 plays "DAY01_004.W" and is followed by speech node 7 when it finishes.
	/// </summary>
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
	private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = default(UnityEngine.GameObject);
	private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "DAY01_004.W";
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
	private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
	/// <summary>
	/// Speech node 7 plays "DAY01_005" and is followed by speech node 8 when it finishes.
	/// </summary>
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
	private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(UnityEngine.GameObject);
	private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "DAY01_005";
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
	private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
	/// <summary>
	/// Speech node 8 plays "DAY01_005.W" and is followed by speech node 9 when it finishes.
	/// </summary>
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
	private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(UnityEngine.GameObject);
	private string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "DAY01_005.W";
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
	private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
	/// <summary>
	/// Speech node 9 plays "DAY01_006". Its finished relay is empty, so the chain stops here.
	/// </summary>
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
	private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(UnityEngine.GameObject);
	private string logic_uScriptAct_PlaySpeech_inSpeechID_9 = "DAY01_006";
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float)0;
	private bool logic_uScriptAct_PlaySpeech_Out_9 = true;
	/// <summary>
	/// Toggle node 10 acts on a copy of Fight. The target field is overwritten with a fresh copy on
	/// every relay call, and the children flag true is passed with each call.
	/// </summary>
	private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject( );
	private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new UnityEngine.GameObject[]{};
	private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool)true;
	private bool logic_uScriptAct_ToggleGameObject_Out_10 = true;
	/// <summary>
	/// Toggle node 11 acts on a fresh copy of TurnOn taken on each call, with the children flag set
	/// to true.
	/// </summary>
	private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
	private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new UnityEngine.GameObject[]{};
	private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool)true;
	private bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
	/// <summary>
	/// Event-sending node 14 acts on a fresh copy of WayBackClose, with inToChildren set to true.
	/// </summary>
	private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14 = new uScriptAct_SendBehaviorEventToTarget( );
	private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = new UnityEngine.GameObject[]{};
	private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14 = (bool)true;
	private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_14 = true;
	/// <summary>
	/// Copied into the proxy's TimesToTrigger each time the handlers are attached.
	/// </summary>
	private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
	/// <summary>
	/// Overwritten with the event's GameObject by every Instance_ handler before it relays.
	/// </summary>
	private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
#pragma warning restore 219
#endregion
	
#region Methods
	/// <summary>
	/// Called only from Start. It attaches the handlers when no owner is known yet or when the flag
	/// says they are detached. On the first run the trace is: Awake, then OnEnable, where owner is
	/// still null so RegisterForUnityHooks does nothing, then Start, where owner is null, so it
	/// takes parentGameObject and subscribes.
	/// </summary>
	private void SyncUnityHooks()
	{
		SyncEventListeners();
		// This guard keeps Start from attaching a second set of handlers when owner is set and the
		// flag is already true.
		if (null == owner_Connection_1 || !m_RegisteredForEvents)
		{
			owner_Connection_1 = parentGameObject;
			if (null != owner_Connection_1)
			{
				// Looks up the proxy component and adds one if it is missing. The second lookup
				// below then finds this same component.
				uScript_BehaviorCustom proxy = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == proxy)
				{
					proxy = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != proxy)
				{
					proxy.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				// Subscribes all eight handlers to the proxy. Only the one-shot handler leads to
				// actions. The other seven relay into empty methods.
				uScript_BehaviorCustom proxy_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == proxy_1)
				{
					proxy_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != proxy_1)
				{
					proxy_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
					proxy_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
					proxy_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
					proxy_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
					proxy_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
					proxy_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
					proxy_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
					proxy_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
				}
			}
		}
	}
	
	/// <summary>
	/// Called from OnEnable. Unlike SyncUnityHooks, it does nothing until Start has set
	/// owner_Connection_1, so only a re-enable after a disable reattaches the handlers. A re-enable
	/// runs OnDisable, which clears the flag, then OnEnable, which sees the flag false and the
	/// owner set.
	/// </summary>
	private void RegisterForUnityHooks()
	{
		SyncEventListeners();
		// Both checks are needed. The flag stops a double subscription, which would run the
		// sequence twice per message, and the owner check skips the first OnEnable, which runs
		// before Start.
		if (!m_RegisteredForEvents && null != owner_Connection_1)
		{
			uScript_BehaviorCustom proxy = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == proxy)
			{
				proxy = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			}
			if (null != proxy)
			{
				proxy.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			uScript_BehaviorCustom proxy_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == proxy_1)
			{
				proxy_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			}
			if (null != proxy_1)
			{
				proxy_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
				proxy_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
				proxy_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
				proxy_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
				proxy_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
				proxy_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
				proxy_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
				proxy_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
			}
		}
	}
	
	/// <summary>
	/// Has an empty body, so the calls to it from the hook methods and from Update have no effect.
	/// </summary>
	private void SyncEventListeners()
	{
	}
	
	/// <summary>
	/// Detaches the eight handlers from the owner's proxy. Removing with a new delegate works
	/// because C# delegates compare equal when they have the same target and method. If the
	/// component is gone, nothing is removed.
	/// </summary>
	private void UnregisterEventListeners()
	{
		if (null != owner_Connection_1)
		{
			uScript_BehaviorCustom proxy = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != proxy)
			{
				proxy.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
				proxy.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
				proxy.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
				proxy.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
				proxy.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
				proxy.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
				proxy.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
				proxy.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
			}
		}
	}
	
	/// <summary>
	/// Stores the parent for the later event hookup and passes it to every action node, so the
	/// nodes share this class's parent.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SetParent(g);}
	
	/// <summary>
	/// Wires the speech-finished and toggle output events of the action nodes to this class's
	/// handlers. Unity runs Awake before OnEnable and Start, so these links exist before any
	/// message can start the sequence.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_10);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_10);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_10);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
	}
	
	/// <summary>
	/// Attaches the parent's event handlers, then marks them registered so a later OnEnable does
	/// not add them again.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	/// <summary>
	/// The flag is set to true even when RegisterForUnityHooks returned early because no owner is
	/// known yet. SyncUnityHooks still attaches in Start because owner_Connection_1 is null.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	/// <summary>
	/// Detaches from the parent's proxy and clears the flag, so the next OnEnable attaches again.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	/// <summary>
	/// Calls only the empty SyncEventListeners, so no per-frame work happens.
	/// </summary>
	public void Update()
	{
		SyncEventListeners();
	}
	
	/// <summary>
	/// Removes the node event links that Awake added, using the same delegate equality as
	/// UnregisterEventListeners.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_10);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_10);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_10);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);}
	
	/// <summary>
	/// Each Instance_ handler records the sender's GameObject and forwards to its matching relay.
	/// Of these relays, only Relay_OnMessageOneShot_0 has a body.
	/// </summary>
	void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnMessageOn_0();}
	
	void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnMessageOff_0();
	}
	
	void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnMessageToggle_0();}
	
	void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnMessageOneShot_0();}
	
	void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnTriggerEnter_0();}
	
	void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnTriggerLeave_0();}
	
	void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnEnable_0();}
	
	void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnDisable_0();}
	
	/// <summary>
	/// Each FinishedPlaying handler forwards the speech node's completion to its relay, which
	/// chooses the next step of the chain.
	/// </summary>
	private void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
	{
		{
			Relay_FinishedPlaying_3();}
	}
	
	private void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
	{
		{
			Relay_FinishedPlaying_4();}
	}
	
	private void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
	{
		{
			Relay_FinishedPlaying_6();}
	}
	
	private void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
	{
		{
			Relay_FinishedPlaying_7();}
	}
	
	private void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
	{
		{
			Relay_FinishedPlaying_8();}
	}
	
	private void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
	{
		{
			Relay_FinishedPlaying_9();}
	}
	
	/// <summary>
	/// The toggle output handlers forward to relays that have empty bodies, so turning objects on
	/// through node 10 or 11 starts no further steps.
	/// </summary>
	private void uScriptAct_ToggleGameObject_OnOut_10(object o, System.EventArgs e)
	{
		Relay_OnOut_10();
	}

	private void uScriptAct_ToggleGameObject_OffOut_10(object o, System.EventArgs e)
	{
		Relay_OffOut_10();
	}

	private void uScriptAct_ToggleGameObject_ToggleOut_10(object o, System.EventArgs e)
	{
		Relay_ToggleOut_10();
	}

	private void uScriptAct_ToggleGameObject_OnOut_11(object o, System.EventArgs e)
	{
		Relay_OnOut_11();
	}

	private void uScriptAct_ToggleGameObject_OffOut_11(object o, System.EventArgs e)
	{
		Relay_OffOut_11();
	}

	private void uScriptAct_ToggleGameObject_ToggleOut_11(object o, System.EventArgs e)
	{
		Relay_ToggleOut_11();
	}

	/// <summary>
	/// Empty. An OnMessageOn event from the proxy has no effect here.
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
	/// The single entry point of the sequence. In order, it calls: speech node 3, objective node 5
	/// (Obj3 Finished), toggle node 11 TurnOn, and the disable event to WayBackClose. These calls
	/// run one after another, and nothing waits for the speech to end. Only speech 3's
	/// FinishedPlaying event carries the flow further. Each one-shot message that arrives while the
	/// handlers are attached runs this again.
	/// </summary>
	void Relay_OnMessageOneShot_0()
	{
		Relay_In_3();
		Relay_In_5();
		Relay_TurnOn_11();
		Relay_SendMessageDisableEvent_14();
	}
	
	void Relay_OnTriggerEnter_0()
	{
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
	/// Sets DAY01_P_Obj4 to InProgress. It is reached only from Relay_FinishedPlaying_4.
	/// </summary>
	void Relay_In_2()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
	}

	/// <summary>
	/// Once "DAY01_004" ends, speech node 4 starts.
	/// </summary>
	void Relay_FinishedPlaying_3()
	{
		Relay_In_4();
	}

	/// <summary>
	/// Starts "DAY01_004". Its FinishedPlaying event leads to Relay_FinishedPlaying_3.
	/// </summary>
	void Relay_In_3()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
	}

	/// <summary>
	/// Second stage, run once "DAY01_002.S" ends. It sets objective Obj4, starts the "DAY01_004.W"
	/// speech chain and turns on the Fight objects, in that order and without waiting between them.
	/// </summary>
	void Relay_FinishedPlaying_4()
	{
		Relay_In_2();
		Relay_In_6();
		Relay_TurnOn_10();
	}

	/// <summary>
	/// Starts "DAY01_002.S". Its completion triggers the second stage.
	/// </summary>
	void Relay_In_4()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
	}

	/// <summary>
	/// Marks DAY01_P_Obj3 Finished. It is called only from the one-shot relay.
	/// </summary>
	void Relay_In_5()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.In(logic_uScriptAct_UpdateObjective_inObjectiveID_5, logic_uScriptAct_UpdateObjective_inState_5, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5);
	}

	/// <summary>
	/// Moves the speech chain on from node 6 to node 7.
	/// </summary>
	void Relay_FinishedPlaying_6()
	{
		Relay_In_7();
	}

	/// <summary>
	/// Starts "DAY01_004.W", the first speech of the second stage.
	/// </summary>
	void Relay_In_6()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
	}

	/// <summary>
	/// Moves the speech chain on from node 7 to node 8.
	/// </summary>
	void Relay_FinishedPlaying_7()
	{
		Relay_In_8();
	}

	/// <summary>
	/// Starts "DAY01_005".
	/// </summary>
	void Relay_In_7()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
	}

	/// <summary>
	/// Moves the speech chain on from node 8 to node 9.
	/// </summary>
	void Relay_FinishedPlaying_8()
	{
		Relay_In_9();
	}

	/// <summary>
	/// Starts "DAY01_005.W".
	/// </summary>
	void Relay_In_8()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
	}

	/// <summary>
	/// Empty, so the sequence ends when "DAY01_006" finishes.
	/// </summary>
	void Relay_FinishedPlaying_9()
	{
	}

	/// <summary>
	/// Starts "DAY01_006", the last speech.
	/// </summary>
	void Relay_In_9()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
	}

	/// <summary>
	/// The OnOut, OffOut and ToggleOut relays for node 10 are all empty.
	/// </summary>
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
	/// Copies Fight into a new list and array on each call, so the node gets the array's contents
	/// at that moment. For example, with three objects in Fight, node 10 receives a three-element
	/// array and turns all three on.
	/// </summary>
	void Relay_TurnOn_10()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(Fight);
		logic_uScriptAct_ToggleGameObject_Target_10 = fillList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
	}
	
	/// <summary>
	/// Same copy of Fight as Relay_TurnOn_10, but it calls TurnOff on node 10.
	/// </summary>
	void Relay_TurnOff_10()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(Fight);
		logic_uScriptAct_ToggleGameObject_Target_10 = fillList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
	}
	
	/// <summary>
	/// Same copy of Fight, but it calls Toggle on node 10.
	/// </summary>
	void Relay_Toggle_10()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(Fight);
		logic_uScriptAct_ToggleGameObject_Target_10 = fillList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
	}
	
	/// <summary>
	/// The output relays for node 11 are empty, so the one-shot step goes no further through node
	/// 11.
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
	/// Copies TurnOn into a new array and turns those objects on through node 11, with the children
	/// flag true. It runs as the third call of the one-shot relay.
	/// </summary>
	void Relay_TurnOn_11()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(TurnOn);
		logic_uScriptAct_ToggleGameObject_Target_11 = fillList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn( logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 );
	}
	
	/// <summary>
	/// Same copy of TurnOn, but it calls TurnOff on node 11.
	/// </summary>
	void Relay_TurnOff_11()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(TurnOn);
		logic_uScriptAct_ToggleGameObject_Target_11 = fillList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff( logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 );
	}
	
	/// <summary>
	/// Same copy of TurnOn, but it calls Toggle on node 11.
	/// </summary>
	void Relay_Toggle_11()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(TurnOn);
		logic_uScriptAct_ToggleGameObject_Target_11 = fillList.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle( logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 );
	}
	
	/// <summary>
	/// Each SendMessage relay copies WayBackClose into a new array and sends one kind of behavior
	/// event to those objects, including their children. The relays differ only in which event they
	/// send.
	/// </summary>
	void Relay_SendMessageOnEvent_14()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(WayBackClose);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = fillList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14 );
	}
	
	/// <summary>
	/// Sends the off event to WayBackClose.
	/// </summary>
	void Relay_SendMessageOffEvent_14()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(WayBackClose);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = fillList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14 );
	}
	
	/// <summary>
	/// Sends the toggle event to WayBackClose.
	/// </summary>
	void Relay_SendMessageToggleEvent_14()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(WayBackClose);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = fillList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14 );
	}
	
	/// <summary>
	/// Sends the one-shot event to WayBackClose.
	/// </summary>
	void Relay_SendMessageOneShotEvent_14()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(WayBackClose);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = fillList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14 );
	}
	
	/// <summary>
	/// Sends the trigger-enter event to WayBackClose.
	/// </summary>
	void Relay_SendMessageTriggerEnterEvent_14()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(WayBackClose);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = fillList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14 );
	}
	
	/// <summary>
	/// Sends the trigger-leave event to WayBackClose.
	/// </summary>
	void Relay_SendMessageTriggerLeaveEvent_14()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(WayBackClose);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = fillList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14 );
	}
	
	/// <summary>
	/// Sends the enable event to WayBackClose.
	/// </summary>
	void Relay_SendMessageEnableEvent_14()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(WayBackClose);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = fillList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14 );
	}
	
	/// <summary>
	/// The variant the one-shot relay uses. It runs last in that step and sends the disable event
	/// to every WayBackClose object and its children.
	/// </summary>
	void Relay_SendMessageDisableEvent_14()
	{
		var fillList = new List<UnityEngine.GameObject>();
		fillList.AddRange(WayBackClose);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14 = fillList.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_14.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_14, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_14 );
	}

	#endregion
}
