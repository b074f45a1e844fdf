/*
 * Runs a one-time scripted sequence when DummyDoor receives an On or Toggle behavior message. It
 * sends a Disable event to the Disable objects and plays a chain of speech lines, advancing three
 * objectives as the chain goes. It ends by sending an Enable event to the Enable objects and
 * turning off the owner object. Alongside the speech, a delayed branch takes the first object from
 * Emitter, finds its animation object and crossfades it into "sp_Hacking". Door events reach the
 * Instance_* handlers through a forwarder component, and each Relay_* method feeds one node from
 * fields, reads its Out or AfterDelay flag and calls the next relay. Speech nodes continue through
 * events subscribed in Awake, and delay nodes continue when Update polls them. SetParent should
 * run before Start, because Start copies the parent into owner_Connection_23.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Every node in the graph is a pair: a node instance field plus input and output fields sharing
/// its numeric suffix. The Relay_ method with the same suffix copies those inputs into the node and
/// copies its outputs back, so changing a node's behaviour usually means editing its fields rather
/// than the relay.
/// </summary>
[FriendlyName( "Untitled","")]
[NodePath( "Graphs" )]
[System.Serializable]
public class Script_SYS02_02_Core : uScriptLogic
{
	/// <summary>
	/// Stored by SetParent; SyncUnityHooks copies it into owner_Connection_23, and that owner
	/// object is the target switched off at the end of the speech chain.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// Stays false until OnEnable or Start has registered the door hooks, and OnDisable sets it
	/// back to false. While it is false, every "previous differs from current, or not registered"
	/// test passes, which is what forces the door handlers to be attached again on the next
	/// OnEnable.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	public GameObject DummyDoor; //The emitter will be spawned so send events to this object to execute it
	/// <summary>
	/// Holds the door whose forwarder currently has this script's handlers attached. Comparing it
	/// with DummyDoor lets a reassigned door have its old forwarder unhooked before the new one is
	/// hooked.
	/// </summary>
	private GameObject DummyDoor_previous;
	public GameObject Emitter; //Store the emiiter to exe the get function through the GetFromEmitter function
	/// <summary>
	/// Mirrors Emitter; the checks that refresh it are the only code here that reads it, and no
	/// behaviour depends on it.
	/// </summary>
	private GameObject Emitter_previous;
	public GameObject[] Disable = new GameObject[]{ }; //Game Objects to disable 
	public GameObject[] Enable = new GameObject[]{ }; //Game Objects to enable 
	
	/// <summary>
	/// Filled by Relay_Get_31 from the GetAnimObject node and used as the single crossfade target
	/// in Relay_In_29; it stays null until that step has run.
	/// </summary>
	private GameObject local_AnimObject_UnityEngine_GameObject = (GameObject)default(GameObject);
	private GameObject local_AnimObject_UnityEngine_GameObject_previous = (GameObject)default(GameObject);
	/// <summary>
	/// Latch read by Relay_In_9. It starts false, and Relay_True_8 sets it from the SetBool node,
	/// so the sequence can only begin while the compare node reports False for it.
	/// </summary>
	private bool local_door_opened_System_Boolean = (bool)false;
	/// <summary>
	/// First object returned by the emitter node in Relay_Get_25, handed on as the Zombie input of
	/// the GetAnimObject node in Relay_Get_31.
	/// </summary>
	private GameObject local_Zenlalio_UnityEngine_GameObject = (GameObject)default(GameObject);
	private GameObject local_Zenlalio_UnityEngine_GameObject_previous = (GameObject)default(GameObject);
	//local variable node in a graph. stores a value that can be accessed by various nodes in the same graph
	private GameObject owner_Connection_23 = null;
	//owner nodes are where the ownership of the graph lives (Owner). This node is a carrier of that owner. It is held here. 
	//All nodes with that special rigging, Owner get this for free. 
	private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Node 0 marks SYS02_P_Obj1 Finished without activating a helper; it runs once the third
	/// opening speech has finished playing.
	/// </summary>
	private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ((ObjectiveDefs.ObjectivesAll)(ObjectiveDefs.ObjectivesAll.SYS02_P_Obj1));
	private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ((ObjectiveManager.ObjectiveState)(ObjectiveManager.ObjectiveState.Finished));
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)false;
	/// <summary>
	/// Out flags like this one start true, but each relay overwrites them from the node before
	/// testing, so the initial value never gates the chain.
	/// </summary>
	bool logic_uScriptAct_UpdateObjective_Out_0 = true;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1 = new uScriptAct_PlaySpeech( );
	/// <summary>
	/// First speech played, started by Relay_True_8 right after the Disable event. All eight speech
	/// nodes in this class pass null as their play-from object.
	/// </summary>
	private string logic_uScriptAct_PlaySpeech_inSpeechID_1 = "SYS02_001.S";
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_1 = ((GameObject)(null));
	private bool logic_uScriptAct_PlaySpeech_Out_1 = true;
	/// <summary>
	/// Receives the node's out duration on each In call; the chain does not wait on this value,
	/// because it advances through the FinishedPlaying event instead.
	/// </summary>
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_1 = (float)0;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
	private string logic_uScriptAct_PlaySpeech_inSpeechID_2 = "SYS02_001.W";
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = ((GameObject)(null));
	private bool logic_uScriptAct_PlaySpeech_Out_2 = true;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float)0;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
	private string logic_uScriptAct_PlaySpeech_inSpeechID_3 = "SYS02_001";
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = ((GameObject)(null));
	private bool logic_uScriptAct_PlaySpeech_Out_3 = true;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float)0;
	private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Node 4 sets SYS02_P_Obj2 to InProgress and, unlike nodes 0 and 16, asks for its first helper
	/// to be activated.
	/// </summary>
	private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_4 = ((ObjectiveDefs.ObjectivesAll)(ObjectiveDefs.ObjectivesAll.SYS02_P_Obj2));
	private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_4 = ((ObjectiveManager.ObjectiveState)(ObjectiveManager.ObjectiveState.InProgress));
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4 = (bool)true;
	bool logic_uScriptAct_UpdateObjective_Out_4 = true;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
	private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "SYS02_002.W";
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = ((GameObject)(null));
	private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
	private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6 = new uScriptAct_SendBehaviorEventToTarget( );
	/// <summary>
	/// Replaced on every send with a fresh array copied from the public Disable list, so edits to
	/// Disable in the inspector are picked up at send time.
	/// </summary>
	private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new GameObject[]{};
	/// <summary>
	/// True makes the send reach the children of each Disable object as well as the object itself.
	/// </summary>
	private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 = (bool)true;
	private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = (bool)true;
	private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_8 = new uScriptAct_SetBool( );
	/// <summary>
	/// Receives the SetBool node's out value, which the relay then copies into local_door_opened.
	/// </summary>
	private bool logic_uScriptAct_SetBool_Target_8 = false;
	bool logic_uScriptAct_SetBool_Out_8 = true;
	bool logic_uScriptAct_SetBool_SetTrue_8 = true;
	bool logic_uScriptAct_SetBool_SetFalse_8 = true;
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9 = new uScriptCon_CompareBool( );
	/// <summary>
	/// Refreshed from local_door_opened each time Relay_In_9 runs, so the compare always sees the
	/// current latch value.
	/// </summary>
	bool logic_uScriptCon_CompareBool_Bool_9 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_9 = true;
	bool logic_uScriptCon_CompareBool_False_9 = true;
	//event node referenced object. allows us to interface with the object it is attached to
	private int event_UnityEngine_GameObject_TimesToTrigger_12 = (int)0;
	/// <summary>
	/// Holds the GameObject carried by the most recent event forwarded from DummyDoor; every
	/// Instance_ handler overwrites it before relaying.
	/// </summary>
	private GameObject event_UnityEngine_GameObject_GameObject_12 = (GameObject)(null);
	private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
	/// <summary>
	/// Seconds between the Disable event and the emitter lookup that starts the animation branch.
	/// </summary>
	private float logic_uScriptAct_Delay_Duration_13 = (float)2f;
	private bool logic_uScriptAct_Delay_Immediate_13 = (bool)true;
	/// <summary>
	/// While this is false, Update does not poll node 13. Relay_In_13 sets it to true, and each
	/// poll replaces it with the node's DrivenDelay() result, so polling stops as soon as that call
	/// returns false.
	/// </summary>
	bool logic_uScriptAct_Delay_DrivenDelay_13 = false;
	bool logic_uScriptAct_Delay_AfterDelay_13 = true;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14 = new uScriptAct_PlaySpeech( );
	private string logic_uScriptAct_PlaySpeech_inSpeechID_14 = "SYS02_006.W";
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_14 = ((GameObject)(null));
	private bool logic_uScriptAct_PlaySpeech_Out_14 = true;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_14 = (float)0;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15 = new uScriptAct_PlaySpeech( );
	private string logic_uScriptAct_PlaySpeech_inSpeechID_15 = "SYS02_005.W";
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_15 = ((GameObject)(null));
	private bool logic_uScriptAct_PlaySpeech_Out_15 = true;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_15 = (float)0;
	private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Node 16 marks SYS02_P_Obj2 Finished after the speech of node 5 ends, which closes the
	/// objective that node 4 opened.
	/// </summary>
	private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_16 = ((ObjectiveDefs.ObjectivesAll)(ObjectiveDefs.ObjectivesAll.SYS02_P_Obj2));
	private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_16 = ((ObjectiveManager.ObjectiveState)(ObjectiveManager.ObjectiveState.Finished));
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_16 = (bool)false;
	bool logic_uScriptAct_UpdateObjective_Out_16 = true;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18 = new uScriptAct_PlaySpeech( );
	private string logic_uScriptAct_PlaySpeech_inSpeechID_18 = "SYS02_007.W";
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_18 = ((GameObject)(null));
	private bool logic_uScriptAct_PlaySpeech_Out_18 = true;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_18 = (float)0;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19 = new uScriptAct_PlaySpeech( );
	/// <summary>
	/// Speech 19 starts the second speech run after the 2 second delay of node 32. The run then
	/// continues 19, then 15, then 14, then 18, each line starting when the previous one finishes.
	/// </summary>
	private string logic_uScriptAct_PlaySpeech_inSpeechID_19 = "SYS02_003.W";
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_19 = ((GameObject)(null));
	private bool logic_uScriptAct_PlaySpeech_Out_19 = true;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_19 = (float)0;
	private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20 = new uScriptAct_SendBehaviorEventToTarget( );
	/// <summary>
	/// Rebuilt from the public Enable list on every send, just as node 6 rebuilds its targets from
	/// Disable.
	/// </summary>
	private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = new GameObject[]{};
	private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 = (bool)true;
	private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = (bool)true;
	private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_21 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Node 21 sets SYS02_P_Obj3 to InProgress with its helper, right after the Enable event has
	/// been sent.
	/// </summary>
	private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_21 = ((ObjectiveDefs.ObjectivesAll)(ObjectiveDefs.ObjectivesAll.SYS02_P_Obj3));
	private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_21 = ((ObjectiveManager.ObjectiveState)(ObjectiveManager.ObjectiveState.InProgress));
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_21 = (bool)true;
	bool logic_uScriptAct_UpdateObjective_Out_21 = true;
	private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22 = new uScriptAct_ToggleGameObject( );
	/// <summary>
	/// Rebuilt on each toggle call as a one-element array holding owner_Connection_23.
	/// </summary>
	private GameObject[] logic_uScriptAct_ToggleGameObject_Target_22 = new GameObject[]{};
	/// <summary>
	/// Passed to TurnOn, TurnOff and Toggle alike; true asks the node to apply the change to
	/// children too.
	/// </summary>
	private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 = (bool)true;
	private bool logic_uScriptAct_ToggleGameObject_Out_22 = true;
	private uScriptAct_GetFromEmitter logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25 = new uScriptAct_GetFromEmitter( );
	/// <summary>
	/// Copied from the public Emitter field at the moment Relay_Get_25 runs, not when the sequence
	/// starts.
	/// </summary>
	private GameObject logic_uScriptAct_GetFromEmitter_Emitter_25 = ((GameObject)(null));
	/// <summary>
	/// The node's first-spawned output; Relay_Get_25 copies it into local_Zenlalio, which drives
	/// the rest of the animation branch.
	/// </summary>
	private GameObject logic_uScriptAct_GetFromEmitter_FirstSpawned_25 = (GameObject)(null);
	private GameObject[] logic_uScriptAct_GetFromEmitter_AllSpawned_25 = null;
	bool logic_uScriptAct_GetFromEmitter_Out_25 = true;
	private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_26 = new uScriptAct_Delay( );
	/// <summary>
	/// Seconds between resolving the animation object and starting the crossfade. With the 2 second
	/// delay of node 13, the crossfade begins about 5 seconds after the door message, rounded up to
	/// whole frames by the Update polling.
	/// </summary>
	private float logic_uScriptAct_Delay_Duration_26 = (float)3f;
	private bool logic_uScriptAct_Delay_Immediate_26 = (bool)true;
	bool logic_uScriptAct_Delay_DrivenDelay_26 = false;
	bool logic_uScriptAct_Delay_AfterDelay_26 = true;
	private uScriptAct_PlayAnimationCrossFading logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_29 = new uScriptAct_PlayAnimationCrossFading( );
	private GameObject[] logic_uScriptAct_PlayAnimationCrossFading_Target_29 = new GameObject[]{};
	/// <summary>
	/// Clip name handed to the crossfade node; it must match a clip on the object that
	/// GetAnimObject returns.
	/// </summary>
	private string logic_uScriptAct_PlayAnimationCrossFading_Animation_29 = "sp_Hacking";
	private float logic_uScriptAct_PlayAnimationCrossFading_SpeedFactor_29 = (float)1f;
	/// <summary>
	/// Crossfade length in seconds, with the speed factor of 1 above leaving playback at normal
	/// rate.
	/// </summary>
	private float logic_uScriptAct_PlayAnimationCrossFading_FadeLength_29 = (float)0.3f;
	private float logic_uScriptAct_PlayAnimationCrossFading_PlayNextTime_29 = (float)0f;
	private WrapMode logic_uScriptAct_PlayAnimationCrossFading_AnimWrapMode_29 = WrapMode.Default;
	private bool logic_uScriptAct_PlayAnimationCrossFading_StopOtherAnimations_29 = (bool)false;
	/// <summary>
	/// Animation layer passed to the node. StopOtherAnimations is false, so the node is not asked
	/// to stop other animations when the clip starts.
	/// </summary>
	private int logic_uScriptAct_PlayAnimationCrossFading_Layer_29 = (int)50;
	bool logic_uScriptAct_PlayAnimationCrossFading_Out_29 = true;
	private uScriptAct_GetAnimObject logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_31 = new uScriptAct_GetAnimObject( );
	private GameObject logic_uScriptAct_GetAnimObject_Zombie_31 = ((GameObject)(null));
	/// <summary>
	/// The node's out parameter, copied into local_AnimObject straight after the Get call returns.
	/// </summary>
	private GameObject logic_uScriptAct_GetAnimObject_AnimationGameObject_31 = (GameObject)(null);
	bool logic_uScriptAct_GetAnimObject_Out_31 = true;
	private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_32 = new uScriptAct_Delay( );
	/// <summary>
	/// Seconds between finishing SYS02_P_Obj2 and starting speech 19.
	/// </summary>
	private float logic_uScriptAct_Delay_Duration_32 = (float)2f;
	private bool logic_uScriptAct_Delay_Immediate_32 = (bool)true;
	bool logic_uScriptAct_Delay_DrivenDelay_32 = false;
	bool logic_uScriptAct_Delay_AfterDelay_32 = true;
	
	/// <summary>
	/// Stores the parent and passes it to every node instance. Any node added to the class also
	/// needs a SetParent call here, or it will not know its parent object.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_8.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_21.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.SetParent(g);
		logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_26.SetParent(g);
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_29.SetParent(g);
		logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_31.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_32.SetParent(g);}
	
	/// <summary>
	/// Subscribes relay adapters to the completion events of the nodes. The speech chain advances
	/// only through these FinishedPlaying subscriptions, because the Relay_In methods for speech
	/// never check an Out flag. Each subscription here has a matching removal in OnDestroy.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_1 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_2 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_3 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_5 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_14 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_15 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_18 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_19 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OnOut += new System.EventHandler ( uScriptAct_ToggleGameObject_OnOut_22 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OffOut += new System.EventHandler ( uScriptAct_ToggleGameObject_OffOut_22 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.ToggleOut += new System.EventHandler ( uScriptAct_ToggleGameObject_ToggleOut_22 );
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_29.Finished += new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler ( uScriptAct_PlayAnimationCrossFading_Finished_29 );
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_29.PlayNext += new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler ( uScriptAct_PlayAnimationCrossFading_PlayNext_29 );
	}
	// Use this for initialization
	public void Start()
	{
		// Unity calls OnEnable before Start, so the door is normally already hooked by the time
		// this runs and the re-registration block is skipped. What this call still does is fill
		// owner_Connection_23.
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	public void OnEnable()
	{
		// On the first enable the flag is still false, which forces the DummyDoor forwarder to be
		// created and hooked. After an OnDisable, the cleared flag forces the same re-hook.
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	public void OnDisable()
	{
		// Detaches from the forwarder on the current DummyDoor, then clears the flag so the next
		// OnEnable attaches again.
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	// Update is called once per frame
	public void Update()
	{
		// Each frame this ticks the crossfade node, then polls every delay whose DrivenDelay flag
		// is set. A delay that has not been started is never polled.
		SyncEventListeners();
		// Runs every frame, whether or not the crossfade node has been started yet.
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_29.Update();
		if ( logic_uScriptAct_Delay_DrivenDelay_13 )
		{  Relay_DrivenDelay_13(); }

		if ( logic_uScriptAct_Delay_DrivenDelay_26 )
		{  Relay_DrivenDelay_26(); }

		if ( logic_uScriptAct_Delay_DrivenDelay_32 )
		{  Relay_DrivenDelay_32(); }

	}
	/// <summary>
	/// Removes exactly the handlers added in Awake. C# delegates built from the same target and
	/// method compare equal, so these new delegate instances do remove the earlier ones.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_1 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_2 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_3 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_5 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_14 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_15 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_18 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler ( uScriptAct_PlaySpeech_FinishedPlaying_19 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OnOut -= new System.EventHandler ( uScriptAct_ToggleGameObject_OnOut_22 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OffOut -= new System.EventHandler ( uScriptAct_ToggleGameObject_OffOut_22 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.ToggleOut -= new System.EventHandler ( uScriptAct_ToggleGameObject_ToggleOut_22 );
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_29.Finished -= new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler ( uScriptAct_PlayAnimationCrossFading_Finished_29 );
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_29.PlayNext -= new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler ( uScriptAct_PlayAnimationCrossFading_PlayNext_29 );
	}
	
	
	/// <summary>
	/// Reconciles the door hooks with the current DummyDoor, refreshes the mirror fields, and,
	/// unlike RegisterForUnityHooks, assigns owner_Connection_23 from parentGameObject.
	/// </summary>
	private void SyncUnityHooks()
	{
		SyncEventListeners();
		if ( DummyDoor_previous != DummyDoor || !m_RegisteredForEvents )
		{
			// Unhooks the previous door first, so switching DummyDoor does not leave handlers on
			// the old forwarder or attach a second copy.
			if ( null != DummyDoor_previous )
			{
				//grab all the unity event forwarders attached to our game object and unregister us from their events
				uScript_BehaviorCustom[] ScriptSources = DummyDoor_previous.GetComponents<uScript_BehaviorCustom>();
				if ( ( null != ScriptSources) && ( ScriptSources.Length > 0 ) )
				{
					// Only the first forwarder is used. Because a forwarder is added only when
					// none exists, a door with several forwarders is served by whichever one comes
					// first.
					uScript_BehaviorCustom ScriptSource = ScriptSources[0];
					ScriptSource.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOn_12 );
					ScriptSource.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOff_12 );
					ScriptSource.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageToggle_12 );
					ScriptSource.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOneShot_12 );
					ScriptSource.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnTriggerEnter_12 );
					ScriptSource.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnTriggerLeave_12 );
					ScriptSource.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnEnable_12 );
					ScriptSource.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnDisable_12 );
				}
			}
			// Updated before the new door is hooked, so the next comparison with DummyDoor sees
			// the door that now holds the handlers.
			DummyDoor_previous = DummyDoor;
			if ( null != DummyDoor )
			{
				//if we don't alreay have a forwarder for this event, attach it to the unity event forwarder custom script
				if ( ( null == DummyDoor.GetComponent<uScript_BehaviorCustom>() ) )
				{
					DummyDoor.AddComponent<uScript_BehaviorCustom>();
					//make sure we have a forwarder attached
				}
				if ( null != DummyDoor.GetComponent<uScript_BehaviorCustom>() )
				{
					// Pushes the configured trigger count of 0 from
					// event_UnityEngine_GameObject_TimesToTrigger_12 into the forwarder each time
					// the hooks are set up.
					DummyDoor.GetComponent<uScript_BehaviorCustom>().TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_12;
				}
				//grab all the unity event forwarders attached to our game object and register us with events
				uScript_BehaviorCustom[] ScriptSources = DummyDoor.GetComponents<uScript_BehaviorCustom>();
				if ( ( null != ScriptSources) && ( ScriptSources.Length > 0 ) )
				{
					uScript_BehaviorCustom ScriptSource = ScriptSources[0];
					ScriptSource.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOn_12 );
					ScriptSource.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOff_12 );
					ScriptSource.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageToggle_12 );
					ScriptSource.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOneShot_12 );
					ScriptSource.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnTriggerEnter_12 );
					ScriptSource.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnTriggerLeave_12 );
					ScriptSource.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnEnable_12 );
					ScriptSource.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnDisable_12 );
				}
			}
		}
		// These three blocks only refresh the mirror fields; no handlers hang off these objects.
		if ( local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
			local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
		}
		if ( local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
			local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
		}
		if ( Emitter_previous != this.Emitter || !m_RegisteredForEvents )
		{
			Emitter_previous = this.Emitter;
		}
		// The only place owner_Connection_23 is assigned. It takes parentGameObject when still
		// null or when not yet registered, so a parent set after Start is picked up only if the
		// owner is still null on a later call.
		if ( null == owner_Connection_23 || !m_RegisteredForEvents )
		{
			owner_Connection_23 = parentGameObject;
		}
	}
	
	
	/// <summary>
	/// Called from OnEnable. It does the same door reconciliation as SyncUnityHooks, but leaves
	/// owner_Connection_23 untouched.
	/// </summary>
	private void RegisterForUnityHooks()
	{
		SyncEventListeners();
		if ( DummyDoor_previous != DummyDoor || !m_RegisteredForEvents )
		{
			if ( null != DummyDoor_previous )
			{
				//grab all the unity event forwarders attached to our game object and unregister us from their events
				uScript_BehaviorCustom[] ScriptSources = DummyDoor_previous.GetComponents<uScript_BehaviorCustom>();
				if ( ( null != ScriptSources) && ( ScriptSources.Length > 0 ) )
				{
					uScript_BehaviorCustom ScriptSource = ScriptSources[0];
					ScriptSource.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOn_12 );
					ScriptSource.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOff_12 );
					ScriptSource.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageToggle_12 );
					ScriptSource.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOneShot_12 );
					ScriptSource.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnTriggerEnter_12 );
					ScriptSource.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnTriggerLeave_12 );
					ScriptSource.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnEnable_12 );
					ScriptSource.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnDisable_12 );
				}
			}
			DummyDoor_previous = DummyDoor;
			if ( null != DummyDoor )
			{
				//if we don't alreay have a forwarder for this event, attach it to the unity event forwarder custom script
				if ( ( null == DummyDoor.GetComponent<uScript_BehaviorCustom>() ) )
				{
					DummyDoor.AddComponent<uScript_BehaviorCustom>();
					//make sure we have a forwarder attached
				}
				if ( null != DummyDoor.GetComponent<uScript_BehaviorCustom>() )
				{
					DummyDoor.GetComponent<uScript_BehaviorCustom>().TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_12;
				}
				//grab all the unity event forwarders attached to our game object and register us with events
				uScript_BehaviorCustom[] ScriptSources = DummyDoor.GetComponents<uScript_BehaviorCustom>();
				if ( ( null != ScriptSources) && ( ScriptSources.Length > 0 ) )
				{
					uScript_BehaviorCustom ScriptSource = ScriptSources[0];
					ScriptSource.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOn_12 );
					ScriptSource.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOff_12 );
					ScriptSource.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageToggle_12 );
					ScriptSource.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOneShot_12 );
					ScriptSource.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnTriggerEnter_12 );
					ScriptSource.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnTriggerLeave_12 );
					ScriptSource.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnEnable_12 );
					ScriptSource.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnDisable_12 );
				}
			}
		}
		if ( local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
			local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
		}
		if ( local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
			local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
		}
		if ( Emitter_previous != this.Emitter || !m_RegisteredForEvents )
		{
			Emitter_previous = this.Emitter;
		}
	}
	
	/// <summary>
	/// Has no body, so the calls to it from Update and both hook methods do nothing.
	/// </summary>
	private void SyncEventListeners()
	{
	}
	
	/// <summary>
	/// Removes handlers from the first forwarder on the current DummyDoor. Removing a handler that
	/// is not attached is a no-op in C#, so calling this twice, or before any hook, is harmless.
	/// </summary>
	private void UnregisterEventListeners()
	{
		if ( null != DummyDoor )
		{
			//grab all the unity event forwarders attached to our game object and unregister us from their events
			uScript_BehaviorCustom[] ScriptSources = DummyDoor.GetComponents<uScript_BehaviorCustom>();
			if ( ( null != ScriptSources) && ( ScriptSources.Length > 0 ) )
			{
				uScript_BehaviorCustom ScriptSource = ScriptSources[0];
				ScriptSource.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOn_12 );
				ScriptSource.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOff_12 );
				ScriptSource.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageToggle_12 );
				ScriptSource.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnMessageOneShot_12 );
				ScriptSource.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnTriggerEnter_12 );
				ScriptSource.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnTriggerLeave_12 );
				ScriptSource.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnEnable_12 );
				ScriptSource.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler ( Instance_OnDisable_12 );
			}
		}
	}
	
	/// <summary>
	/// Each door handler records the GameObject from the event args before relaying. Of the eight
	/// relays, only MessageOn and MessageToggle go anywhere, since the other six have empty bodies.
	/// </summary>
	void Instance_OnMessageOn_12(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_12 = e.GameObject;
		Relay_OnMessageOn_12();
		return;
	}
	void Instance_OnMessageOff_12(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_12 = e.GameObject;
		Relay_OnMessageOff_12();
		return;
	}
	void Instance_OnMessageToggle_12(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_12 = e.GameObject;
		Relay_OnMessageToggle_12();
		return;
	}
	void Instance_OnMessageOneShot_12(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_12 = e.GameObject;
		Relay_OnMessageOneShot_12();
		return;
	}
	void Instance_OnTriggerEnter_12(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_12 = e.GameObject;
		Relay_OnTriggerEnter_12();
		return;
	}
	void Instance_OnTriggerLeave_12(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_12 = e.GameObject;
		Relay_OnTriggerLeave_12();
		return;
	}
	void Instance_OnEnable_12(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_12 = e.GameObject;
		Relay_OnEnable_12();
		return;
	}
	void Instance_OnDisable_12(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_12 = e.GameObject;
		Relay_OnDisable_12();
		return;
	}
	/// <summary>
	/// Adapters from node events to relays. They drop the sender and args, because the relays take
	/// no parameters.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_1(object o, EventArgs e)
	{
		Relay_FinishedPlaying_1();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, EventArgs e)
	{
		Relay_FinishedPlaying_2();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, EventArgs e)
	{
		Relay_FinishedPlaying_3();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, EventArgs e)
	{
		Relay_FinishedPlaying_5();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_14(object o, EventArgs e)
	{
		Relay_FinishedPlaying_14();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_15(object o, EventArgs e)
	{
		Relay_FinishedPlaying_15();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_18(object o, EventArgs e)
	{
		Relay_FinishedPlaying_18();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_19(object o, EventArgs e)
	{
		Relay_FinishedPlaying_19();
	}
	/// <summary>
	/// The toggle node's three outputs lead to empty relays, so turning the owner off is the last
	/// step of the speech chain.
	/// </summary>
	void uScriptAct_ToggleGameObject_OnOut_22(object o, EventArgs e)
	{
		Relay_OnOut_22();
	}
	void uScriptAct_ToggleGameObject_OffOut_22(object o, EventArgs e)
	{
		Relay_OffOut_22();
	}
	void uScriptAct_ToggleGameObject_ToggleOut_22(object o, EventArgs e)
	{
		Relay_ToggleOut_22();
	}
	void uScriptAct_PlayAnimationCrossFading_Finished_29(object o, EventArgs e)
	{
		Relay_Finished_29();
	}
	void uScriptAct_PlayAnimationCrossFading_PlayNext_29(object o, EventArgs e)
	{
		Relay_PlayNext_29();
	}
	/// <summary>
	/// Runs after speech 3 has finished. Once Obj1 is marked Finished and the node reports Out, the
	/// chain moves straight on to open Obj2.
	/// </summary>
	void Relay_In_0()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
		logic_uScriptAct_UpdateObjective_Out_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;
		if ( logic_uScriptAct_UpdateObjective_Out_0 == true )
		{
			Relay_In_4();
		}
	}
	
	/// <summary>
	/// Speech 1 finishing starts speech 2, and speech 2 finishing starts speech 3; the three play
	/// one after another.
	/// </summary>
	void Relay_FinishedPlaying_1()
	{
		Relay_In_2();
	}
	
	/// <summary>
	/// Starts speech 1 without checking any output; the chain resumes only when FinishedPlaying
	/// fires and reaches Relay_FinishedPlaying_1.
	/// </summary>
	void Relay_In_1()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.In(logic_uScriptAct_PlaySpeech_inSpeechID_1, logic_uScriptAct_PlaySpeech_inPlayFrom_1, out logic_uScriptAct_PlaySpeech_SpeechDuration_1);
	}
	
	void Relay_FinishedPlaying_2()
	{
		Relay_In_3();
	}
	
	void Relay_In_2()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
	}
	
	void Relay_FinishedPlaying_3()
	{
		Relay_In_0();
	}
	
	void Relay_In_3()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
	}
	
	/// <summary>
	/// Opens Obj2 and, if the node reports Out, starts speech 5 straight away.
	/// </summary>
	void Relay_In_4()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.In(logic_uScriptAct_UpdateObjective_inObjectiveID_4, logic_uScriptAct_UpdateObjective_inState_4, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4);
		logic_uScriptAct_UpdateObjective_Out_4 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.Out;
		if ( logic_uScriptAct_UpdateObjective_Out_4 == true )
		{
			Relay_In_5();
		}
	}
	
	/// <summary>
	/// Speech 5 finishing closes Obj2 through node 16.
	/// </summary>
	void Relay_FinishedPlaying_5()
	{
		Relay_In_16();
	}
	
	void Relay_In_5()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
	}
	
	/// <summary>
	/// Every send variant of node 6 copies Disable into a new array before the call. For example, a
	/// Disable list of 2 objects becomes a 2-element target array, and each object and its children
	/// get the event. On Out, each variant starts the 2 second delay of node 13.
	/// </summary>
	void Relay_SendMessageOnEvent_6()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Disable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true )
		{
			Relay_In_13();
		}
	}
	
	void Relay_SendMessageOffEvent_6()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Disable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true )
		{
			Relay_In_13();
		}
	}
	
	void Relay_SendMessageToggleEvent_6()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Disable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true )
		{
			Relay_In_13();
		}
	}
	
	void Relay_SendMessageOneShotEvent_6()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Disable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true )
		{
			Relay_In_13();
		}
	}
	
	void Relay_SendMessageTriggerEnterEvent_6()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Disable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true )
		{
			Relay_In_13();
		}
	}
	
	void Relay_SendMessageTriggerLeaveEvent_6()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Disable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true )
		{
			Relay_In_13();
		}
	}
	
	void Relay_SendMessageEnableEvent_6()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Disable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true )
		{
			Relay_In_13();
		}
	}
	
	/// <summary>
	/// The variant reached from Relay_True_8 and Relay_False_8; the other node 6 variants share its
	/// body but send a different event.
	/// </summary>
	void Relay_SendMessageDisableEvent_6()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Disable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true )
		{
			Relay_In_13();
		}
	}
	
	/// <summary>
	/// Sets the latch first, so a repeat On or Toggle message arriving during the sequence already
	/// sees the updated flag. It then sends the Disable event before starting speech 1, which means
	/// the delayed animation branch is already running when the first line plays.
	/// </summary>
	void Relay_True_8()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_8.True( out logic_uScriptAct_SetBool_Target_8 );
		local_door_opened_System_Boolean = logic_uScriptAct_SetBool_Target_8;
		logic_uScriptAct_SetBool_Out_8 = logic_uScriptAct_SetBool_uScriptAct_SetBool_8.Out;
		if ( logic_uScriptAct_SetBool_Out_8 == true )
		{
			// These two branches run independently: the delay/animation branch and the speech
			// branch do not wait on each other.
			Relay_SendMessageDisableEvent_6();
			Relay_In_1();
		}
	}
	
	/// <summary>
	/// Same path as Relay_True_8, except that the latch is set to false.
	/// </summary>
	void Relay_False_8()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_8.False( out logic_uScriptAct_SetBool_Target_8 );
		local_door_opened_System_Boolean = logic_uScriptAct_SetBool_Target_8;
		logic_uScriptAct_SetBool_Out_8 = logic_uScriptAct_SetBool_uScriptAct_SetBool_8.Out;
		if ( logic_uScriptAct_SetBool_Out_8 == true )
		{
			Relay_SendMessageDisableEvent_6();
			Relay_In_1();
		}
	}
	
	/// <summary>
	/// Feeds the latch into the compare node and continues only on its False output, so once the
	/// latch holds true the On and Toggle messages stop here.
	/// </summary>
	void Relay_In_9()
	{
		logic_uScriptCon_CompareBool_Bool_9 = local_door_opened_System_Boolean;
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9.In(logic_uScriptCon_CompareBool_Bool_9);
		logic_uScriptCon_CompareBool_False_9 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_9.False;
		if ( logic_uScriptCon_CompareBool_False_9 == true )
		{
			Relay_True_8();
		}
	}
	
	/// <summary>
	/// Both MessageOn and MessageToggle enter the same gate; the other door events end in empty
	/// relays.
	/// </summary>
	void Relay_OnMessageOn_12()
	{
		Relay_In_9();
	}
	
	void Relay_OnMessageOff_12()
	{
	}
	
	void Relay_OnMessageToggle_12()
	{
		Relay_In_9();
	}
	
	void Relay_OnMessageOneShot_12()
	{
	}
	
	void Relay_OnTriggerEnter_12()
	{
	}
	
	void Relay_OnTriggerLeave_12()
	{
	}
	
	void Relay_OnEnable_12()
	{
	}
	
	void Relay_OnDisable_12()
	{
	}
	
	/// <summary>
	/// Starts the node 13 delay and sets the flag so Update begins polling. If the node already
	/// reports AfterDelay right after In, the emitter lookup runs immediately in the same call.
	/// </summary>
	void Relay_In_13()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_13.In(logic_uScriptAct_Delay_Duration_13);
		logic_uScriptAct_Delay_DrivenDelay_13 = true;
		logic_uScriptAct_Delay_AfterDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay;
		if ( logic_uScriptAct_Delay_AfterDelay_13 == true )
		{
			Relay_Get_25();
		}
	}
	
	/// <summary>
	/// Called from Update while the flag is set. The flag takes the node's DrivenDelay() result,
	/// and the emitter lookup runs on a poll where that result and AfterDelay are both true.
	/// </summary>
	void Relay_DrivenDelay_13()
	{
		logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay();
		if( logic_uScriptAct_Delay_DrivenDelay_13 == true && logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true )
		{
			Relay_Get_25();
		}
	}
	
	/// <summary>
	/// Speech 14 finishing starts speech 18, the last line of the second run.
	/// </summary>
	void Relay_FinishedPlaying_14()
	{
		Relay_In_18();
	}
	
	void Relay_In_14()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.In(logic_uScriptAct_PlaySpeech_inSpeechID_14, logic_uScriptAct_PlaySpeech_inPlayFrom_14, out logic_uScriptAct_PlaySpeech_SpeechDuration_14);
	}
	
	/// <summary>
	/// Speech 15 finishing starts speech 14.
	/// </summary>
	void Relay_FinishedPlaying_15()
	{
		Relay_In_14();
	}
	
	void Relay_In_15()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.In(logic_uScriptAct_PlaySpeech_inSpeechID_15, logic_uScriptAct_PlaySpeech_inPlayFrom_15, out logic_uScriptAct_PlaySpeech_SpeechDuration_15);
	}
	
	/// <summary>
	/// Closes Obj2, then starts the 2 second delay of node 32 that leads to the second speech run.
	/// </summary>
	void Relay_In_16()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16.In(logic_uScriptAct_UpdateObjective_inObjectiveID_16, logic_uScriptAct_UpdateObjective_inState_16, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_16);
		logic_uScriptAct_UpdateObjective_Out_16 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16.Out;
		if ( logic_uScriptAct_UpdateObjective_Out_16 == true )
		{
			Relay_In_32();
		}
	}
	
	/// <summary>
	/// The last speech finishing sends the Enable event, which leads on to Obj3 and the owner
	/// turn-off.
	/// </summary>
	void Relay_FinishedPlaying_18()
	{
		Relay_SendMessageEnableEvent_20();
	}
	
	void Relay_In_18()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.In(logic_uScriptAct_PlaySpeech_inSpeechID_18, logic_uScriptAct_PlaySpeech_inPlayFrom_18, out logic_uScriptAct_PlaySpeech_SpeechDuration_18);
	}
	
	/// <summary>
	/// Speech 19 finishing starts speech 15.
	/// </summary>
	void Relay_FinishedPlaying_19()
	{
		Relay_In_15();
	}
	
	void Relay_In_19()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.In(logic_uScriptAct_PlaySpeech_inSpeechID_19, logic_uScriptAct_PlaySpeech_inPlayFrom_19, out logic_uScriptAct_PlaySpeech_SpeechDuration_19);
	}
	
	/// <summary>
	/// Each node 20 variant copies Enable into a new array, sends one event kind to those objects
	/// and their children, and on Out opens Obj3.
	/// </summary>
	void Relay_SendMessageOnEvent_20()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Enable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_20 == true )
		{
			Relay_In_21();
		}
	}
	
	void Relay_SendMessageOffEvent_20()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Enable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_20 == true )
		{
			Relay_In_21();
		}
	}
	
	void Relay_SendMessageToggleEvent_20()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Enable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_20 == true )
		{
			Relay_In_21();
		}
	}
	
	void Relay_SendMessageOneShotEvent_20()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Enable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_20 == true )
		{
			Relay_In_21();
		}
	}
	
	void Relay_SendMessageTriggerEnterEvent_20()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Enable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_20 == true )
		{
			Relay_In_21();
		}
	}
	
	void Relay_SendMessageTriggerLeaveEvent_20()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Enable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_20 == true )
		{
			Relay_In_21();
		}
	}
	
	/// <summary>
	/// The variant reached from Relay_FinishedPlaying_18.
	/// </summary>
	void Relay_SendMessageEnableEvent_20()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Enable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_20 == true )
		{
			Relay_In_21();
		}
	}
	
	void Relay_SendMessageDisableEvent_20()
	{
		var list = new System.Collections.Generic.List< GameObject >( );
		list.AddRange( Enable );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray( );
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_20 == true )
		{
			Relay_In_21();
		}
	}
	
	/// <summary>
	/// Opens Obj3 and, on Out, turns off owner_Connection_23, which ends the speech side of the
	/// graph.
	/// </summary>
	void Relay_In_21()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_21.In(logic_uScriptAct_UpdateObjective_inObjectiveID_21, logic_uScriptAct_UpdateObjective_inState_21, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_21);
		logic_uScriptAct_UpdateObjective_Out_21 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_21.Out;
		if ( logic_uScriptAct_UpdateObjective_Out_21 == true )
		{
			Relay_TurnOff_22();
		}
	}
	
	void Relay_OnOut_22()
	{
	}
	
	void Relay_OffOut_22()
	{
	}
	
	void Relay_ToggleOut_22()
	{
	}
	
	/// <summary>
	/// Each toggle relay wraps owner_Connection_23 in a one-element array. If SyncUnityHooks has
	/// not assigned the owner yet, that array holds null.
	/// </summary>
	void Relay_TurnOn_22()
	{
		var local_1_GameObject_list = new System.Collections.Generic.List< GameObject >();
		local_1_GameObject_list.Add(owner_Connection_23);
		logic_uScriptAct_ToggleGameObject_Target_22 = local_1_GameObject_list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.TurnOn( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
	}
	
	/// <summary>
	/// Reached from Relay_In_21. Its outcome events lead only to the empty OnOut, OffOut and
	/// ToggleOut relays.
	/// </summary>
	void Relay_TurnOff_22()
	{
		var local_1_GameObject_list = new System.Collections.Generic.List< GameObject >();
		local_1_GameObject_list.Add(owner_Connection_23);
		logic_uScriptAct_ToggleGameObject_Target_22 = local_1_GameObject_list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.TurnOff( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
	}
	
	void Relay_Toggle_22()
	{
		var local_1_GameObject_list = new System.Collections.Generic.List< GameObject >();
		local_1_GameObject_list.Add(owner_Connection_23);
		logic_uScriptAct_ToggleGameObject_Target_22 = local_1_GameObject_list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.Toggle( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
	}
	
	/// <summary>
	/// Reads the public Emitter at call time and stores the node's first-spawned object in
	/// local_Zenlalio. On Out, it goes on to resolve that object's animation object.
	/// </summary>
	void Relay_Get_25()
	{
		if ( Emitter_previous != this.Emitter || !m_RegisteredForEvents )
		{
			Emitter_previous = this.Emitter;
		}
		logic_uScriptAct_GetFromEmitter_Emitter_25 = this.Emitter;
		logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25.Get(logic_uScriptAct_GetFromEmitter_Emitter_25, out logic_uScriptAct_GetFromEmitter_FirstSpawned_25, out logic_uScriptAct_GetFromEmitter_AllSpawned_25);
		// Overwritten on every run, so a second run replaces the object chosen by the first.
		local_Zenlalio_UnityEngine_GameObject = logic_uScriptAct_GetFromEmitter_FirstSpawned_25;
		if ( local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
			local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
		}
		logic_uScriptAct_GetFromEmitter_Out_25 = logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25.Out;
		if ( logic_uScriptAct_GetFromEmitter_Out_25 == true )
		{
			Relay_Get_31();
		}
	}
	
	/// <summary>
	/// Starts the 3 second delay of node 26 and arms the Update polling. As with node 13, an
	/// immediate AfterDelay starts the crossfade in the same call.
	/// </summary>
	void Relay_In_26()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_26.In(logic_uScriptAct_Delay_Duration_26);
		logic_uScriptAct_Delay_DrivenDelay_26 = true;
		logic_uScriptAct_Delay_AfterDelay_26 = logic_uScriptAct_Delay_uScriptAct_Delay_26.AfterDelay;
		if ( logic_uScriptAct_Delay_AfterDelay_26 == true )
		{
			Relay_In_29();
		}
	}
	
	/// <summary>
	/// Polled from Update; it starts the crossfade on a poll where DrivenDelay() and AfterDelay are
	/// both true.
	/// </summary>
	void Relay_DrivenDelay_26()
	{
		logic_uScriptAct_Delay_DrivenDelay_26 = logic_uScriptAct_Delay_uScriptAct_Delay_26.DrivenDelay();
		if( logic_uScriptAct_Delay_DrivenDelay_26 == true && logic_uScriptAct_Delay_uScriptAct_Delay_26.AfterDelay == true )
		{
			Relay_In_29();
		}
	}
	
	/// <summary>
	/// Finished and PlayNext of the crossfade node lead nowhere, so the animation branch ends once
	/// the clip has started.
	/// </summary>
	void Relay_Finished_29()
	{
	}
	
	void Relay_PlayNext_29()
	{
	}
	
	/// <summary>
	/// Plays the clip on local_AnimObject with the fixed speed, fade, wrap mode and layer set in
	/// the node 29 fields.
	/// </summary>
	void Relay_In_29()
	{
		if ( local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
			local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
		}
		var local_1_GameObject_list = new System.Collections.Generic.List< GameObject >();
		// If Relay_Get_31 produced null, the target array holds a single null entry.
		local_1_GameObject_list.Add(local_AnimObject_UnityEngine_GameObject);
		logic_uScriptAct_PlayAnimationCrossFading_Target_29 = local_1_GameObject_list.ToArray();
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_29.In( logic_uScriptAct_PlayAnimationCrossFading_Target_29, logic_uScriptAct_PlayAnimationCrossFading_Animation_29, logic_uScriptAct_PlayAnimationCrossFading_SpeedFactor_29, logic_uScriptAct_PlayAnimationCrossFading_FadeLength_29, logic_uScriptAct_PlayAnimationCrossFading_PlayNextTime_29, logic_uScriptAct_PlayAnimationCrossFading_AnimWrapMode_29, logic_uScriptAct_PlayAnimationCrossFading_StopOtherAnimations_29, logic_uScriptAct_PlayAnimationCrossFading_Layer_29 );
	}
	
	/// <summary>
	/// Passes local_Zenlalio to the GetAnimObject node, stores the returned object in
	/// local_AnimObject, and on Out starts the 3 second delay before the crossfade.
	/// </summary>
	void Relay_Get_31()
	{
		if ( local_Zenlalio_UnityEngine_GameObject_previous != local_Zenlalio_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
			local_Zenlalio_UnityEngine_GameObject_previous = local_Zenlalio_UnityEngine_GameObject;
		}
		logic_uScriptAct_GetAnimObject_Zombie_31 = local_Zenlalio_UnityEngine_GameObject;
		logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_31.Get(logic_uScriptAct_GetAnimObject_Zombie_31, out logic_uScriptAct_GetAnimObject_AnimationGameObject_31);
		local_AnimObject_UnityEngine_GameObject = logic_uScriptAct_GetAnimObject_AnimationGameObject_31;
		if ( local_AnimObject_UnityEngine_GameObject_previous != local_AnimObject_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
			local_AnimObject_UnityEngine_GameObject_previous = local_AnimObject_UnityEngine_GameObject;
		}
		logic_uScriptAct_GetAnimObject_Out_31 = logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_31.Out;
		if ( logic_uScriptAct_GetAnimObject_Out_31 == true )
		{
			Relay_In_26();
		}
	}
	
	/// <summary>
	/// Starts the node 32 delay and arms polling. An immediate AfterDelay starts speech 19 in the
	/// same call.
	/// </summary>
	void Relay_In_32()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_32.In(logic_uScriptAct_Delay_Duration_32);
		logic_uScriptAct_Delay_DrivenDelay_32 = true;
		logic_uScriptAct_Delay_AfterDelay_32 = logic_uScriptAct_Delay_uScriptAct_Delay_32.AfterDelay;
		if ( logic_uScriptAct_Delay_AfterDelay_32 == true )
		{
			Relay_In_19();
		}
	}
	
	/// <summary>
	/// Polled from Update; it starts speech 19 on a poll where DrivenDelay() and AfterDelay are
	/// both true.
	/// </summary>
	void Relay_DrivenDelay_32()
	{
		logic_uScriptAct_Delay_DrivenDelay_32 = logic_uScriptAct_Delay_uScriptAct_Delay_32.DrivenDelay();
		if( logic_uScriptAct_Delay_DrivenDelay_32 == true && logic_uScriptAct_Delay_uScriptAct_Delay_32.AfterDelay == true )
		{
			Relay_In_19();
		}
	}
}
