/*
 * Runs a scripted sequence in a Unity scene. When an object enters the parent's trigger, one
 * objective is finished, a speech plays and a second objective starts. An "on" message to the
 * parent plays further speech and a door cutscene, then sends two behaviour messages with a short
 * wait between them and updates two more objectives. SetParent hands the parent to every action
 * node, and Awake wires the nodes' completion events. Start and OnEnable attach handlers to the
 * parent's uScript_BehaviorCustom, and OnDisable and OnDestroy detach them. Each step is a Relay_
 * method that runs one node and calls the next when the node reports Out or finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = System.Random;

[Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class Script_DAY02_03_Sector2 : uScriptLogic
{

	/// <summary>
	/// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_1, and Start is the
	/// only caller of SyncUnityHooks, so SetParent must run before Start for the behaviour events
	/// to be heard.
	/// </summary>
	private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True after Start or OnEnable and false after OnDisable. It guards RegisterForUnityHooks
    /// against attaching the handlers twice: += adds a duplicate subscription, and each relay would
    /// then run once per copy.
    /// </summary>
    bool m_RegisteredForEvents = false;
    
	
	
	/// <summary>
	/// Targets of both behaviour messages sent after the door cutscene. Every send builds a new
	/// target array from this field, so changes made to it between sends are picked up.
	/// </summary>
	public GameObject[] EnableAndOpen = new GameObject[] {};
	/// <summary>
	/// Clip handed to the cutscene node. It is read when Relay_Activate_13 or Relay_Deactivate_13
	/// runs.
	/// </summary>
	public AnimationClip Door2;
	/// <summary>
	/// Objects switched on, with DeactivateChildren set, once the trigger-entry speech has
	/// finished.
	/// </summary>
	public GameObject[] Turn_on = new GameObject[] {};
	/// <summary>
	/// Object whose uScript_BehaviorCustom events are listened to. It stays null until
	/// SyncUnityHooks runs from Start, so an OnEnable before that point attaches nothing.
	/// </summary>
	private GameObject owner_Connection_1 = null;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)false;
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = (GameObject)null;
	float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = (GameObject)null;
	float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = (GameObject)null;
	float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = (GameObject)null;
	float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_9 = (bool)false;
	AnimationClip logic_uScriptAct_Cutscene_AnimationClip_13 = (AnimationClip)null;
	bool logic_uScriptAct_Delay_DrivenDelay_16 = false;
	/// <summary>
	/// Copied onto the behaviour component each time the hooks are set up. Nothing in this class
	/// changes it from its initial value.
	/// </summary>
	int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
	/// <summary>
	/// Holds the GameObject carried by the latest behaviour event. Each Instance_ handler
	/// overwrites it before relaying.
	/// </summary>
	GameObject event_UnityEngine_GameObject_GameObject_0 = (GameObject)null;
	/// <summary>
	/// Node 2 marks DAY02_P_Obj4 Finished, without activating a first helper, when the parent's
	/// trigger is entered. Its Out flag decides whether speech node 4 follows.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.DAY02_P_Obj4;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = (ObjectiveManager.ObjectiveState)ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_Out_2 = (bool)true;
	/// <summary>
	/// Speech node 4 plays "DAY02_006.W" after objective 2. When it raises FinishedPlaying,
	/// objective 7 runs and the Turn_on objects are switched on.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_4 = (string)"DAY02_006.W";
	bool logic_uScriptAct_PlaySpeech_Out_4 = (bool)true;
	/// <summary>
	/// Speech node 5 plays for the "on" message. When it finishes, speech 6 and the door cutscene
	/// are both started.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_5 = (string)"DAY02_004.S";
	bool logic_uScriptAct_PlaySpeech_Out_5 = (bool)true;
	/// <summary>
	/// Speech node 6 is followed by speech 8 when it finishes. Speech 8's completion leads nowhere.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_6 = (string)"DAY02_004";
	bool logic_uScriptAct_PlaySpeech_Out_6 = (bool)true;
	/// <summary>
	/// Node 7 puts DAY02_P_Obj5 in progress with its first helper active. It runs after the trigger
	/// speech ends, and its Out is never checked.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_7 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.DAY02_P_Obj5;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_7 = (ObjectiveManager.ObjectiveState)ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7 = (bool)true;
	bool logic_uScriptAct_UpdateObjective_Out_7 = (bool)true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_8 = (string)"DAY02_007.W";
	bool logic_uScriptAct_PlaySpeech_Out_8 = (bool)true;
	/// <summary>
	/// Node 9 marks DAY02_P_Obj5 Finished after the second message to EnableAndOpen. On Out it
	/// hands over to node 10.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_9 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.DAY02_P_Obj5;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_9 = (ObjectiveManager.ObjectiveState)ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_Out_9 = (bool)true;
	/// <summary>
	/// Node 10 puts DAY02_P_Obj6 in progress with its first helper. This is the last step of the
	/// message chain.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_10 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.DAY02_P_Obj6;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_10 = (ObjectiveManager.ObjectiveState)ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10 = (bool)true;
	bool logic_uScriptAct_UpdateObjective_Out_10 = (bool)true;
	/// <summary>
	/// Every toggle call in this class passes DeactivateChildren as true. The node's OnOut, OffOut
	/// and ToggleOut events are wired in Awake but lead to empty relays.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new GameObject[] {};
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool)true;
	bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
	/// <summary>
	/// The chain continues from this node's Out right after Activate, not from FinishedPlaying,
	/// whose relay is empty.
	/// </summary>
	uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13 = new uScriptAct_Cutscene( );
	bool logic_uScriptAct_Cutscene_Out_13 = (bool)true;
	/// <summary>
	/// Node 15 sends the first message to EnableAndOpen, children included. Its Out starts the
	/// delay.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15 = new uScriptAct_SendBehaviorEventToTarget( );
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 = new GameObject[] {};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15 = (bool)true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_15 = (bool)true;
	/// <summary>
	/// Wait of Duration_16 (0.5) between the first and second message. DrivenDelay_16 is the flag
	/// Update polls while the wait runs.
	/// </summary>
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_16 = new uScriptAct_Delay( );
	float logic_uScriptAct_Delay_Duration_16 = (float)0.5;
	bool logic_uScriptAct_Delay_Immediate_16 = (bool)true;
	bool logic_uScriptAct_Delay_AfterDelay_16 = true;
	/// <summary>
	/// Node 18 sends the second message to the same EnableAndOpen objects. Its Out leads to the
	/// objective updates at node 9.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18 = new uScriptAct_SendBehaviorEventToTarget( );
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = new GameObject[] {};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18 = (bool)true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_18 = (bool)true;
	
	public Script_DAY02_03_Sector2()
	{
	}
/// <summary>
/// Called only from Start. It takes the parent as the event source and attaches the eight behaviour
/// handlers, adding a uScript_BehaviorCustom to the parent if it has none.
/// </summary>
void SyncUnityHooks()
	{
		SyncEventListeners();
		
		
		// Setup Listener
		if ( null == owner_Connection_1 || m_RegisteredForEvents == false )
		{
			// If SetParent has not run yet, the owner stays null, the block below is skipped and
			// no handlers are attached.
			owner_Connection_1 = this.parentGameObject;
			if ( null != owner_Connection_1)
			{
				// Set Event Manager as needed
				{
					// GetComponent returns null when the component is missing, and one is then
					// added, so the parent needs no prior setup.
					uScript_BehaviorCustom uScriptBehaviorCustom = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
					if ( null == uScriptBehaviorCustom ){
						uScriptBehaviorCustom = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
					}
					if (null != uScriptBehaviorCustom)
					{
						// TimesToTrigger is applied before any handler is attached.
						uScriptBehaviorCustom.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_0;
					}
				}

				// Add Listeners as needed
				{
					// The component is looked up again rather than reused from the block above.
					// This lookup finds the one added there.
					uScript_BehaviorCustom uScriptBehaviorCustom = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
					if ( null == uScriptBehaviorCustom ){
						uScriptBehaviorCustom = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
					}
					if (null != uScriptBehaviorCustom)
					{
						// All eight events get a handler, but only OnMessageOn and OnTriggerEnter
						// lead to any action. The other six relays are empty.
						uScriptBehaviorCustom.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
uScriptBehaviorCustom.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
uScriptBehaviorCustom.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
uScriptBehaviorCustom.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
uScriptBehaviorCustom.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
uScriptBehaviorCustom.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
uScriptBehaviorCustom.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
uScriptBehaviorCustom.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
					}
				}

			}
		}
	}
/// <summary>
/// Called from OnEnable. Unlike SyncUnityHooks, it never assigns owner_Connection_1, so it attaches
/// only after Start has set a non-null owner, as when the component is re-enabled after OnDisable.
/// </summary>
void RegisterForUnityHooks()
	{
		SyncEventListeners();
		
		
		if ( m_RegisteredForEvents == false )
		{
			// Null until SyncUnityHooks has run, in which case this call attaches nothing.
			if ( null != owner_Connection_1)
			{
				// Set Event Manager as needed
				{
					uScript_BehaviorCustom uScriptBehaviorCustom = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
					if ( null == uScriptBehaviorCustom ){
						uScriptBehaviorCustom = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
					}
					if (null != uScriptBehaviorCustom)
					{
						uScriptBehaviorCustom.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_0;
					}
				}
				
				// Add Listeners as needed
				{
					uScript_BehaviorCustom uScriptBehaviorCustom = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
					if ( null == uScriptBehaviorCustom ){
						uScriptBehaviorCustom = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
					}
					if (null != uScriptBehaviorCustom)
					{
						uScriptBehaviorCustom.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
uScriptBehaviorCustom.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
uScriptBehaviorCustom.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
uScriptBehaviorCustom.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
uScriptBehaviorCustom.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
uScriptBehaviorCustom.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
uScriptBehaviorCustom.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
uScriptBehaviorCustom.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
					}
				}
				
			}
		}
	}
void SyncEventListeners()
	{
	}
/// <summary>
/// Removing with a newly built delegate works because C# delegates compare equal when they share
/// target and method. If the parent has lost its component, nothing is removed.
/// </summary>
void UnregisterEventListeners()
	{
		
		// Before Start has set the owner there is nothing attached to remove.
		if ( null != owner_Connection_1 )
		{
			{
				uScript_BehaviorCustom uScriptBehaviorCustom = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if ( null != uScriptBehaviorCustom )
				{
					uScriptBehaviorCustom.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
uScriptBehaviorCustom.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
uScriptBehaviorCustom.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
uScriptBehaviorCustom.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
uScriptBehaviorCustom.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
uScriptBehaviorCustom.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
uScriptBehaviorCustom.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
uScriptBehaviorCustom.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
				}
			}
		}
	}
/// <summary>
/// Stores the parent for the event hookup and passes it to all thirteen action nodes. It must run
/// before Start.
/// </summary>
public override void SetParent(GameObject g) 
	{
		parentGameObject = g;
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.SetParent(g);
logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.SetParent(g);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.SetParent(g);
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SetParent(g);
logic_uScriptAct_Delay_uScriptAct_Delay_16.SetParent(g);
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SetParent(g);}
	
	/// <summary>
	/// Subscribes to the completion events of the speech, toggle and cutscene nodes. These stay
	/// attached until OnDestroy, unlike the behaviour handlers, which follow OnEnable and
	/// OnDisable.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
		logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_13);
		
		}
	
	public void Start()
	{
		SyncUnityHooks();
		
		// Marks the handlers as attached, so RegisterForUnityHooks skips them until OnDisable
		// clears the flag.
		m_RegisteredForEvents = true;
		
		}
	
	public void OnEnable()
	{
		RegisterForUnityHooks();
		
		// Set even when RegisterForUnityHooks attached nothing because the owner was still null.
		// The null-owner test in SyncUnityHooks covers that case at Start.
		m_RegisteredForEvents = true;
		
		}
	
	public void OnDisable()
	{
		UnregisterEventListeners();
		
		// Cleared so that the next OnEnable attaches the handlers again to the same owner.
		m_RegisteredForEvents = false;
		
		}
	
	/// <summary>
	/// Drives the delay. While DrivenDelay_16 is true, each frame asks the delay node whether the
	/// wait continues.
	/// </summary>
	public void Update()
	{
		SyncEventListeners();
		
		if ( logic_uScriptAct_Delay_DrivenDelay_16 == true )
		{
			Relay_DrivenDelay_16();
		}
}
	
	public void OnDestroy()
	{
		// Mirrors Awake; each -= removes the matching handler added there.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
		logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_13);

		
		
		
	}
	
	
	/// <summary>
	/// Each Instance_ handler records the event's GameObject in the shared field, then hands
	/// control to the matching Relay_ method.
	/// </summary>
	void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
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
	/// The node completion handlers ignore their arguments and only forward to the matching Relay_
	/// method.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_4(System.Object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_4();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_5(System.Object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_5();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_6(System.Object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_6();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_8(System.Object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_8();
	}
	
	void uScriptAct_ToggleGameObject_OnOut_11(System.Object o, System.EventArgs e)
	{
		Relay_OnOut_11();
	}
	
	void uScriptAct_ToggleGameObject_OffOut_11(System.Object o, System.EventArgs e)
	{
		Relay_OffOut_11();
	}
	
	void uScriptAct_ToggleGameObject_ToggleOut_11(System.Object o, System.EventArgs e)
	{
		Relay_ToggleOut_11();
	}
	
	void uScriptAct_Cutscene_FinishedPlaying_13(System.Object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_13();
	}
	
	
	/// <summary>
	/// An "on" message to the parent starts the speech branch: speech 5, then speech 6 and 8
	/// alongside the door cutscene and its messages.
	/// </summary>
	void Relay_OnMessageOn_0()
	{
		Relay_In_5();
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
	/// Entering the parent's trigger starts the objective branch: objective 2, speech 4, then
	/// objective 7 and the Turn_on toggle.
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
	/// Out is read right after In returns, so speech 4 follows only if the node sets Out during
	/// that call. The return ends the relay after that one branch.
	/// </summary>
	void Relay_In_2()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
		if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out == true )
		{
			Relay_In_4();
			return;
		}
	}

	/// <summary>
	/// The objective update runs before the toggle, and neither depends on the other's result.
	/// </summary>
	void Relay_FinishedPlaying_4()
	{
		Relay_In_7();
		Relay_TurnOn_11();
	}

	void Relay_In_4()
	{
		// The chain does not continue from here. It resumes in Relay_FinishedPlaying_4 when the
		// node raises FinishedPlaying, wired in Awake.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
	}

	/// <summary>
	/// Speech 6 and the door cutscene start together. The cutscene leads on to the messages and
	/// objectives, while speech 6 leads only to speech 8.
	/// </summary>
	void Relay_FinishedPlaying_5()
	{
		Relay_In_6();
		Relay_Activate_13();
	}

	void Relay_In_5()
	{
		// Playback order depends on node events: nothing after this call runs until speech 5
		// raises FinishedPlaying.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
	}

	void Relay_FinishedPlaying_6()
	{
		Relay_In_8();
	}

	void Relay_In_6()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
	}

	void Relay_In_7()
	{
		// Out is not checked, so nothing follows objective 7.
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.In(logic_uScriptAct_UpdateObjective_inObjectiveID_7, logic_uScriptAct_UpdateObjective_inState_7, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7);
	}

	void Relay_FinishedPlaying_8()
	{
	}

	void Relay_In_8()
	{
		// Speech 8 ends the speech branch, because Relay_FinishedPlaying_8 is empty.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
	}

	/// <summary>
	/// Reached only through the node-18 relays, after the delay. It marks DAY02_P_Obj5 Finished
	/// and, on Out, starts DAY02_P_Obj6 through Relay_In_10.
	/// </summary>
	void Relay_In_9()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.In(logic_uScriptAct_UpdateObjective_inObjectiveID_9, logic_uScriptAct_UpdateObjective_inState_9, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_9);
		if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.Out == true )
		{
			Relay_In_10();
			return;
		}
	}

	void Relay_In_10()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.In(logic_uScriptAct_UpdateObjective_inObjectiveID_10, logic_uScriptAct_UpdateObjective_inState_10, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10);
	}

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
	/// Builds a new array from Turn_on on every call; for example, three objects in Turn_on give a
	/// new three-element target array. If Turn_on were null, List.AddRange would throw
	/// ArgumentNullException before the toggle runs.
	/// </summary>
	void Relay_TurnOn_11()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(Turn_on);
			logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
		}
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
	}

	/// <summary>
	/// Uses the same target rebuild from Turn_on as Relay_TurnOn_11 and differs only in the toggle
	/// method called.
	/// </summary>
	void Relay_TurnOff_11()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(Turn_on);
			logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
		}
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
	}

	void Relay_Toggle_11()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(Turn_on);
			logic_uScriptAct_ToggleGameObject_Target_11 = list.ToArray();
		}
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
	}

	void Relay_FinishedPlaying_13()
	{
	}

	/// <summary>
	/// Door2 is read at call time. If the cutscene node's Out is true right after Activate, the
	/// enable message goes out at once, without waiting for the clip's FinishedPlaying.
	/// </summary>
	void Relay_Activate_13()
	{
		logic_uScriptAct_Cutscene_AnimationClip_13 = Door2;
		logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Activate(logic_uScriptAct_Cutscene_AnimationClip_13);
		if ( logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Out == true )
		{
			Relay_SendMessageEnableEvent_15();
			return;
		}
	}

	/// <summary>
	/// Follows the same path as Activate and sends the enable message on Out.
	/// </summary>
	void Relay_Deactivate_13()
	{
		logic_uScriptAct_Cutscene_AnimationClip_13 = Door2;
		logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_13);
		if ( logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Out == true )
		{
			Relay_SendMessageEnableEvent_15();
			return;
		}
	}

	/// <summary>
	/// Each node-15 relay copies EnableAndOpen into the target array, sends with inToChildren true
	/// and, on Out, moves to the delay. Only the message kind differs between them.
	/// </summary>
	void Relay_SendMessageOnEvent_15()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.Out == true )
		{
			Relay_In_16();
			return;
		}
	}

	void Relay_SendMessageOffEvent_15()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.Out == true )
		{
			Relay_In_16();
			return;
		}
	}

	void Relay_SendMessageToggleEvent_15()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.Out == true )
		{
			Relay_In_16();
			return;
		}
	}

	void Relay_SendMessageOneShotEvent_15()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.Out == true )
		{
			Relay_In_16();
			return;
		}
	}

	void Relay_SendMessageTriggerEnterEvent_15()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.Out == true )
		{
			Relay_In_16();
			return;
		}
	}

	void Relay_SendMessageTriggerLeaveEvent_15()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.Out == true )
		{
			Relay_In_16();
			return;
		}
	}

	/// <summary>
	/// The step the cutscene's Out calls. The target array is replaced just before the send, so the
	/// node sees EnableAndOpen as it is at this moment.
	/// </summary>
	void Relay_SendMessageEnableEvent_15()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.Out == true )
		{
			Relay_In_16();
			return;
		}
	}

	void Relay_SendMessageDisableEvent_15()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.Out == true )
		{
			Relay_In_16();
			return;
		}
	}

	/// <summary>
	/// Starts the 0.5 wait and arms Update's polling through the flag. If AfterDelay is already
	/// true when In returns, the second message is sent right away, so the follow-on can come from
	/// here or from Relay_DrivenDelay_16.
	/// </summary>
	void Relay_In_16()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_16.In(logic_uScriptAct_Delay_Duration_16);
		logic_uScriptAct_Delay_DrivenDelay_16 = true;
		if ( logic_uScriptAct_Delay_uScriptAct_Delay_16.AfterDelay == true )
		{
			Relay_SendMessageOnEvent_18();
			return;
		}
	}

	/// <summary>
	/// The flag takes DrivenDelay()'s return value, so polling from Update stops on the first frame
	/// that returns false.
	/// </summary>
	void Relay_DrivenDelay_16()
	{
		logic_uScriptAct_Delay_DrivenDelay_16 = logic_uScriptAct_Delay_uScriptAct_Delay_16.DrivenDelay();
		// The second message is sent only on a frame where DrivenDelay() returned true and
		// AfterDelay is true.
		if (logic_uScriptAct_Delay_DrivenDelay_16 == true && logic_uScriptAct_Delay_uScriptAct_Delay_16.AfterDelay == true )
		{
			Relay_SendMessageOnEvent_18();
			return;
		}
	}

	/// <summary>
	/// Second send to EnableAndOpen, this time the on message. Its Out completes objective 5 and
	/// opens objective 6 through Relay_In_9.
	/// </summary>
	void Relay_SendMessageOnEvent_18()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.Out == true )
		{
			Relay_In_9();
			return;
		}
	}

	/// <summary>
	/// Like the other node-18 relays, this rebuilds the target from EnableAndOpen and continues to
	/// Relay_In_9 on Out.
	/// </summary>
	void Relay_SendMessageOffEvent_18()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.Out == true )
		{
			Relay_In_9();
			return;
		}
	}

	void Relay_SendMessageToggleEvent_18()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.Out == true )
		{
			Relay_In_9();
			return;
		}
	}

	void Relay_SendMessageOneShotEvent_18()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.Out == true )
		{
			Relay_In_9();
			return;
		}
	}

	void Relay_SendMessageTriggerEnterEvent_18()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.Out == true )
		{
			Relay_In_9();
			return;
		}
	}

	/// <summary>
	/// The trigger-leave send goes to the same targets with children included and reaches the same
	/// objective step on Out.
	/// </summary>
	void Relay_SendMessageTriggerLeaveEvent_18()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.Out == true )
		{
			Relay_In_9();
			return;
		}
	}

	void Relay_SendMessageEnableEvent_18()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.Out == true )
		{
			Relay_In_9();
			return;
		}
	}

	/// <summary>
	/// A disable message also continues to Relay_In_9 on Out, so the objective updates do not
	/// depend on which message kind node 18 sent.
	/// </summary>
	void Relay_SendMessageDisableEvent_18()
	{
		{
			List<GameObject> list = new List<GameObject>();
			list.AddRange(EnableAndOpen);
			logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18 = list.ToArray();
		}
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_18, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_18);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_18.Out == true )
		{
			Relay_In_9();
			return;
		}
	}
}
