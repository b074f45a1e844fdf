/*
 * Drives an end-of-sequence chain of speech, objectives, object toggling, a reward and a level
 * change from behavior events raised on its parent GameObject. SetParent must run first: it stores
 * the parent and hands it to every action node, and Start later uses it to subscribe to a
 * uScript_BehaviorCustom component. Incoming events pass through Instance_* handlers to Relay_*
 * methods. Message-on plays three speeches in sequence, then gives a reward and starts a 6-second
 * delay before changing level. Trigger-enter updates two objectives and turns on TurnOnButton.
 * One-shot sends an enable event to OpenHackDoor. Update polls the delay while it runs.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_DAY02_06_End : uScriptLogic
{
	/// <summary>
	/// Set by SetParent. SyncUnityHooks copies it into owner_Connection_1, the object whose
	/// behavior events drive this graph.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// True from Start or OnEnable until OnDisable. While it is false, SyncUnityHooks subscribes
	/// again even if owner_Connection_1 is already set.
	/// </summary>
	private bool m_RegisteredForEvents = false;


	/// <summary>
	/// Receives the enable event sent on a one-shot message; copied into a new array on every send.
	/// </summary>
	public GameObject[] OpenHackDoor = new GameObject[] { };
	/// <summary>
	/// Objects switched on once the second objective update reports Out.
	/// </summary>
	public GameObject[] TurnOnButton = new GameObject[] { };

	/// <summary>
	/// The event source. It stays null until the first SyncUnityHooks, which is why
	/// RegisterForUnityHooks does nothing on the very first OnEnable.
	/// </summary>
	GameObject owner_Connection_1 = null;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) false;
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = null;
	float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float) 0;
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
	float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float) 0;
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
	float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float) 0;
	/// <summary>
	/// Raised when the delay starts. While it is true, Update calls Relay_DrivenDelay_12 every
	/// frame.
	/// </summary>
	bool logic_uScriptAct_Delay_DrivenDelay_12 = (bool) false;
	/// <summary>
	/// Written onto the uScript_BehaviorCustom's TimesToTrigger each time listeners are registered.
	/// </summary>
	int event_UnityEngine_GameObject_TimesToTrigger_0 = (int) 0;
	/// <summary>
	/// Holds the GameObject carried by the most recent behavior event of any kind.
	/// </summary>
	GameObject event_UnityEngine_GameObject_GameObject_0 = null;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Node 2 marks this objective Finished. Node 8 then sets DAY02_P_Obj11 to InProgress with its
	/// first helper active.
	/// </summary>
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj10;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_Out_2 = true;
	/// <summary>
	/// Speech nodes 3, 4 and 5 play in that order, each started by the previous node's
	/// FinishedPlaying event. Their play-from objects are left null.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = "DAY02_005.S";
	bool logic_uScriptAct_PlaySpeech_Out_3 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "DAY02_010.W";
	bool logic_uScriptAct_PlaySpeech_Out_4 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "DAY02_006";
	bool logic_uScriptAct_PlaySpeech_Out_5 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject( );
	/// <summary>
	/// Rebuilt from TurnOnButton before each toggle call, so the node always gets the field's
	/// current contents.
	/// </summary>
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = new GameObject[] { };
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = true;
	bool logic_uScriptAct_ToggleGameObject_Out_6 = true;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_8 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj11;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_8 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_8 = (bool) true;
	bool logic_uScriptAct_UpdateObjective_Out_8 = true;
	uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_9 = new uScriptAct_ChangeLevel( );
	/// <summary>
	/// Destination of the level change made after the delay.
	/// </summary>
	LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_9 = LevelLoaderData.Levels.DAY02HANGERDOCK;
	bool logic_uScriptAct_ChangeLevel_Out_9 = true;
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10 = new uScriptAct_SendBehaviorEventToTarget( );
	/// <summary>
	/// Rebuilt from OpenHackDoor on every send; inToChildren below makes each send reach the
	/// targets' children too.
	/// </summary>
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = new GameObject[] {};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 = (bool) true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_10 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
	/// <summary>
	/// Delay length in seconds, started when the last speech finishes.
	/// </summary>
	System.Single logic_uScriptAct_Delay_Duration_12 = (System.Single) 6f;
	bool logic_uScriptAct_Delay_Immediate_12 = (bool) true;
	bool logic_uScriptAct_Delay_AfterDelay_12 = true;
	uScriptAct_GiveReward logic_uScriptAct_GiveReward_uScriptAct_GiveReward_13 = new uScriptAct_GiveReward( );
	/// <summary>
	/// Level value passed to the reward node when the last speech ends.
	/// </summary>
	LevelLoaderData.Levels logic_uScriptAct_GiveReward_inLevel_13 = LevelLoaderData.Levels.DAY03_INTRO_START;
	bool logic_uScriptAct_GiveReward_Out_13 = true;

	public Script_DAY02_06_End()
	{
	}

	/// <summary>
	/// Called from Start. When no owner is cached or events are not registered, it adopts
	/// parentGameObject and makes sure a uScript_BehaviorCustom exists on it. It then sets
	/// TimesToTrigger and subscribes all eight handlers. If SetParent was never called, nothing is
	/// subscribed.
	/// </summary>
	private void SyncUnityHooks()
	{
		SyncEventListeners( );

		if ( null == owner_Connection_1 || !m_RegisteredForEvents )
		{
			owner_Connection_1 = parentGameObject;
			if ( null != owner_Connection_1 )
			{
				uScript_BehaviorCustom getEventSource = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				// Adding the component when absent lets the graph run on a parent that had no
				// event source attached.
				if ( null == getEventSource ) { getEventSource = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				if ( null != getEventSource ) { getEventSource.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0; }
				uScript_BehaviorCustom eventSource = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if ( null == eventSource ) { eventSource = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				if ( null != eventSource )
				{
					eventSource.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
					eventSource.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
					eventSource.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
					eventSource.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
					eventSource.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
					eventSource.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
					eventSource.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
					eventSource.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
				}
			}
		}
	}

	/// <summary>
	/// Called from OnEnable. Unlike SyncUnityHooks it never adopts parentGameObject, so it only
	/// subscribes once Start has set owner_Connection_1. Unity runs OnEnable before the first
	/// Start, so the first call does nothing. Later re-enables subscribe again after OnDisable
	/// removed the handlers.
	/// </summary>
	private void RegisterForUnityHooks()
	{
		SyncEventListeners( );

		if ( !m_RegisteredForEvents )
		{
			if ( null != owner_Connection_1 )
			{
				uScript_BehaviorCustom getEventSource = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if ( null == getEventSource ) { getEventSource = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				if ( null != getEventSource ) { getEventSource.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0; }
				uScript_BehaviorCustom eventSource = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if ( null == eventSource ) { eventSource = owner_Connection_1.AddComponent<uScript_BehaviorCustom>(); }
				if ( null != eventSource )
				{
					eventSource.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
					eventSource.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
					eventSource.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
					eventSource.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
					eventSource.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
					eventSource.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
					eventSource.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
					eventSource.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
				}
			}
		}
	}

	private void SyncEventListeners()
	{
	}

	/// <summary>
	/// Removes the eight handlers. A freshly constructed delegate equals the one added because it
	/// has the same target and method, so each -= matches.
	/// </summary>
	private void UnregisterEventListeners()
	{
		if ( null != owner_Connection_1 )
		{
			uScript_BehaviorCustom tmpEventSource = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if ( null != tmpEventSource ) { tmpEventSource.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 ); }
			if ( null != tmpEventSource ) { tmpEventSource.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 ); }
			if ( null != tmpEventSource ) { tmpEventSource.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 ); }
			if ( null != tmpEventSource ) { tmpEventSource.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 ); }
			if ( null != tmpEventSource ) { tmpEventSource.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 ); }
			if ( null != tmpEventSource ) { tmpEventSource.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 ); }
			if ( null != tmpEventSource ) { tmpEventSource.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 ); }
			if ( null != tmpEventSource ) { tmpEventSource.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 ); }
		}
	}
	/// <summary>
	/// Must run before Start so SyncUnityHooks has a parent. Every action node receives the same
	/// GameObject.
	/// </summary>
	public override void SetParent(GameObject g) 
	{
		parentGameObject = g;
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.SetParent(g);
		logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_9.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
		logic_uScriptAct_GiveReward_uScriptAct_GiveReward_13.SetParent(g);
	}
	/// <summary>
	/// Subscribes to the action nodes' output events for the object's whole lifetime; OnDestroy
	/// removes the same six.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_3 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_6);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_6);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_6);
	}
	public void Start()
	{
		SyncUnityHooks( );
		// Marking the graph registered keeps a repeat SyncUnityHooks from subscribing the handlers
		// a second time.
		m_RegisteredForEvents = true;
	}

	public void OnEnable()
	{
		RegisterForUnityHooks( );
		m_RegisteredForEvents = true;
	}

	public void OnDisable()
	{
		UnregisterEventListeners( );
		// Cleared so the next OnEnable's RegisterForUnityHooks subscribes again.
		m_RegisteredForEvents = false;
	}

	public void Update()
	{
		SyncEventListeners( );

		// The delay node is polled only while a delay is running.
		if ( logic_uScriptAct_Delay_DrivenDelay_12 )
		{
			Relay_DrivenDelay_12();
		}
	}



	public void OnDestroy()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_3 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_6);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_6);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_6);
	}

	/// <summary>
	/// Each Instance handler records the event's GameObject and forwards to its Relay method. Off,
	/// toggle, trigger-leave, enable and disable lead to empty relays, so those events change
	/// nothing.
	/// </summary>
	void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e){ 
	event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnMessageOn_0();
	}
		void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e){ 
	event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnMessageOff_0();
	}
		void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e){ 
	event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnMessageToggle_0();
	}
		void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e){ 
	event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnMessageOneShot_0();
	}
		void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e){ 
	event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnTriggerEnter_0();
	}
		void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e){ 
	event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnTriggerLeave_0();
	}
		void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e){ 
	event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnEnable_0();
	}
		void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e){ 
	event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
	Relay_OnDisable_0();
	}
	/// <summary>
	/// These callbacks adapt the node event signature to the parameterless Relay methods.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e){
		Relay_FinishedPlaying_3();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e){
		Relay_FinishedPlaying_4();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e){
		Relay_FinishedPlaying_5();
	}
	void uScriptAct_ToggleGameObject_OnOut_6(object o, System.EventArgs e){
		Relay_OnOut_6();
	}

	void uScriptAct_ToggleGameObject_OffOut_6(object o, System.EventArgs e){
		Relay_OffOut_6();
	}

	void uScriptAct_ToggleGameObject_ToggleOut_6(object o, System.EventArgs e){
		Relay_ToggleOut_6();
	}



	/// <summary>
	/// Message-on starts the speech chain 3, then 4, then 5.
	/// </summary>
	void Relay_OnMessageOn_0()
	{
		Relay_In_3();
	}

	void Relay_OnMessageOff_0()
	{
	}

	void Relay_OnMessageToggle_0()
	{
	}

	/// <summary>
	/// A one-shot message sends an enable event to every OpenHackDoor object and its children.
	/// </summary>
	void Relay_OnMessageOneShot_0()
	{
		Relay_SendMessageEnableEvent_10();
	}

	/// <summary>
	/// Entering the trigger starts the objective chain: node 2, then node 8, then TurnOnButton.
	/// </summary>
	void Relay_OnTriggerEnter_0()
	{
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
	/// Moves on to node 8 only if the update node reports Out as true.
	/// </summary>
	void Relay_In_2()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
		if ( true == logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out )
		{
			Relay_In_8();
		}
	}



	/// <summary>
	/// Speech 3 finishing starts speech 4, so the lines never overlap.
	/// </summary>
	void Relay_FinishedPlaying_3()
	{
		Relay_In_4();
	}


	void Relay_In_3()
	{
		// The node reports the speech length through SpeechDuration_3. Progress to the next speech
		// comes only from FinishedPlaying.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
	}



	void Relay_FinishedPlaying_4()
	{
		Relay_In_5();
	}


	void Relay_In_4()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
	}



	/// <summary>
	/// After the last speech, the delay starts and the reward is given in the same call, so the
	/// reward does not wait for the delay to end.
	/// </summary>
	void Relay_FinishedPlaying_5()
	{
		Relay_In_12();
		Relay_GiveReward_13();
	}


	void Relay_In_5()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
	}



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
	/// Copying TurnOnButton into a new list and array hands the node the field's contents at call
	/// time. An empty array passes through as an empty target set.
	/// </summary>
	void Relay_TurnOn_6()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(TurnOnButton);
		logic_uScriptAct_ToggleGameObject_Target_6 = Temp_Out.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
	}


	/// <summary>
	/// Same target rebuild as Relay_TurnOn_6, but the node is told to turn the objects off.
	/// </summary>
	void Relay_TurnOff_6()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(TurnOnButton);
		logic_uScriptAct_ToggleGameObject_Target_6 = Temp_Out.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
	}


	/// <summary>
	/// Same target rebuild, but the node flips each object's state.
	/// </summary>
	void Relay_Toggle_6()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(TurnOnButton);
		logic_uScriptAct_ToggleGameObject_Target_6 = Temp_Out.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
	}


	/// <summary>
	/// After Obj11 is set, TurnOnButton is switched on only when the node reports Out.
	/// </summary>
	void Relay_In_8()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.In(logic_uScriptAct_UpdateObjective_inObjectiveID_8, logic_uScriptAct_UpdateObjective_inState_8, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_8);
		if ( true == logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.Out )
		{
			Relay_TurnOn_6();
		}
	}



	/// <summary>
	/// Both Warp and Instant pass the same DAY02HANGERDOCK level to the node. The delay path calls
	/// Instant.
	/// </summary>
	void Relay_Warp_9()
	{
		logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_9.Warp(logic_uScriptAct_ChangeLevel_Level_9);
	}

	void Relay_Instant_9()
	{
		logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_9.Instant(logic_uScriptAct_ChangeLevel_Level_9);
	}



	/// <summary>
	/// Every send variant rebuilds the targets from OpenHackDoor and includes children; the
	/// variants differ only in which event is sent.
	/// </summary>
	void Relay_SendMessageOnEvent_10()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(OpenHackDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = Temp_Out.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageOffEvent_10()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(OpenHackDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = Temp_Out.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageToggleEvent_10()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(OpenHackDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = Temp_Out.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageOneShotEvent_10()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(OpenHackDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = Temp_Out.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageTriggerEnterEvent_10()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(OpenHackDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = Temp_Out.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageTriggerLeaveEvent_10()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(OpenHackDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = Temp_Out.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	/// <summary>
	/// The only send variant reached from this graph's relays, through the one-shot message.
	/// </summary>
	void Relay_SendMessageEnableEvent_10()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(OpenHackDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = Temp_Out.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageDisableEvent_10()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> Temp_Out = new System.Collections.Generic.List<UnityEngine.GameObject>();
		Temp_Out.AddRange(OpenHackDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = Temp_Out.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}



	/// <summary>
	/// Starts the 6-second delay and arms per-frame polling. If the node already reports AfterDelay
	/// here, the level changes at once.
	/// </summary>
	void Relay_In_12()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
		logic_uScriptAct_Delay_DrivenDelay_12 = true;
		if ( true == logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay )
		{
			Relay_Instant_9();
		}
	}

	/// <summary>
	/// The flag is replaced with DrivenDelay()'s result each frame, so polling stops as soon as it
	/// returns false. The level changes on a frame where it returns true and AfterDelay is set.
	/// </summary>
	void Relay_DrivenDelay_12()
	{
		logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay();
		if (true == logic_uScriptAct_Delay_DrivenDelay_12)
		{
			if ( true == logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay )
			{
				Relay_Instant_9();
			}
		}

	}



	/// <summary>
	/// Passes the fixed DAY03_INTRO_START level value to the reward node.
	/// </summary>
	void Relay_GiveReward_13()
	{
		logic_uScriptAct_GiveReward_uScriptAct_GiveReward_13.GiveReward(logic_uScriptAct_GiveReward_inLevel_13);
	}


}
