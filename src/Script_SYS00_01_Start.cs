/*
 * Runs a one-time sequence as a chain of graph nodes: each Relay_ method gives one node instance
 * its inputs and, when that node reports Out or AfterDelay, calls the next relay. The first on or
 * toggle message from DummyDoor1 starts the Clip cutscene and a delayed speech, and takes the
 * first actor spawned by Emitter; that actor screams after a delay and walks to Target1 once the
 * speech ends. When the cutscene finishes, the emitter is despawned, Player is moved to
 * Player_Position_Object, an objective is set in progress and Dissable gets a disable event. A
 * battle end on the owner sends OpenDoor an enable event and turns the owner off.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// All graph state is kept in fields: scene references set from outside, private _previous copies,
/// and one instance plus input and output fields per node. Relays therefore pass no arguments; they
/// read and write these shared fields. Nodes are identified by the number at the end of their field
/// names, which is why the comments below speak of node 12 or delay 38.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled","")]
public class Script_SYS00_01_Start : uScriptLogic
{
	/// <summary>
	/// Object given by SetParent. It is forwarded to every node and is later copied into
	/// owner_Connection_31, which supplies the battle events and is the object that
	/// ToggleGameObject node 30 switches.
	/// </summary>
	GameObject owner;
	uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// Stays false until OnEnable or Start has finished, and becomes false again after OnDisable.
	/// While it is false, every "previous differs from current" test below passes regardless of the
	/// values, so the _previous copies are refreshed and the event subscriptions are redone.
	/// </summary>
	bool m_RegisteredForEvents = false;
	#region Variables
	/// <summary>
	/// Clip that is copied into the cutscene node on Activate and on Deactivate. The node's
	/// FinishedPlaying event for it drives the second half of the sequence.
	/// </summary>
	public UnityEngine.AnimationClip Clip = default(UnityEngine.AnimationClip);//Type: AnimationClip
	/// <summary>
	/// Objects that receive the disable behaviour event at the end of the placement chain. The
	/// field is copied into a fresh array on each send, so an empty array sends the event to no
	/// one.
	/// </summary>
	public GameObject[] Dissable = new GameObject[]{};//Type: GameObject //Size: 0
	/// <summary>
	/// Objects that ToggleGameObject node 7 turns off, with DeactivateChildren passed as true, once
	/// a node 3 send reports Out.
	/// </summary>
	public GameObject[] DissableHelpers = new GameObject[]{};//Type: GameObject //Size: 0
	/// <summary>
	/// Object whose uScript_BehaviorCustom events start the sequence; the component is added to it
	/// when missing. A new reference assigned at runtime takes effect on the next SyncUnityHooks or
	/// RegisterForUnityHooks call, which moves all eight handlers from the old object to the new
	/// one.
	/// </summary>
	public GameObject DummyDoor1 = default(GameObject);//Type: GameObject
	/// <summary>
	/// Each _previous field holds the reference that a hook sync or a relay last saw. Comparing it
	/// with the live field is how a reassignment is detected. Only the DummyDoor1 pair triggers any
	/// rewiring; the other pairs are only refreshed.
	/// </summary>
	GameObject DummyDoor1_previous;
	/// <summary>
	/// Spawner from which Get node 25 takes the actor, and which Despawn node 24 clears when the
	/// cutscene finishes.
	/// </summary>
	public GameObject Emitter = default(GameObject);//Type: GameObject
	GameObject Emitter_previous;
	/// <summary>
	/// First object that Emitter had spawned when Relay_Get_25 ran; this is the actor that gets
	/// animated and moved. It stays null until that relay runs, so Relay_Move_27 and Relay_Get_35
	/// act on whatever it holds at the moment they are called.
	/// </summary>
	UnityEngine.GameObject local_49_UnityEngine_GameObject = default(UnityEngine.GameObject);//Type: GameObject
	GameObject local_49_UnityEngine_GameObject_previous;
	/// <summary>
	/// Animation object that GetAnimObject node 35 returned for local_49. The crossfade node plays
	/// the scream on it.
	/// </summary>
	UnityEngine.GameObject local_50_UnityEngine_GameObject = default(UnityEngine.GameObject);//Type: GameObject
	GameObject local_50_UnityEngine_GameObject_previous;
	/// <summary>
	/// One-shot guard for the sequence. CompareBool node 21 continues only on its False output, and
	/// Relay_True_19 writes the SetBool result here, so once it is true a further on or toggle
	/// message from DummyDoor1 ends at node 21.
	/// </summary>
	bool local_camera_started_System_Boolean = (bool)false;//Type: Boolean
	/// <summary>
	/// Position that node 12 reads from Player_Position_Object. Node 16 then uses it as the
	/// Player's new position.
	/// </summary>
	UnityEngine.Vector3 local_15_UnityEngine_Vector3 = new UnityEngine.Vector3( (float)0f, (float)0f, (float)0f );//Type: Vector3
	/// <summary>
	/// Objects that receive the enable behaviour event sent when a battle ends.
	/// </summary>
	public GameObject[] OpenDoor = new GameObject[]{};//Type: GameObject //Size: 0
	/// <summary>
	/// Object that node 16 moves to local_15 after the cutscene; the reference is read at call
	/// time.
	/// </summary>
	public GameObject Player = default(GameObject);//Type: GameObject
	GameObject Player_previous;
	/// <summary>
	/// Marker whose position the Player takes after the cutscene.
	/// </summary>
	public GameObject Player_Position_Object = default(GameObject);//Type: GameObject
	GameObject Player_Position_Object_previous;
	/// <summary>
	/// Destination handed to ScriptMove node 27 together with the actor held in local_49.
	/// </summary>
	public UnityEngine.Transform Target1 = default(UnityEngine.Transform);//Type: Transform
	#endregion

	#region Variables
	/// <summary>
	/// Cached copy of owner that acts as the battle-event source. It starts null, so the first
	/// SyncUnityHooks fills it from owner and subscribes. While events are registered, a later
	/// SetParent does not replace it.
	/// </summary>
	GameObject owner_Connection_31 = null;//Type: GameObject
	/// <summary>
	/// Copied into the door component's TimesToTrigger on every door rewiring, overwriting whatever
	/// value the component held.
	/// </summary>
	int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;//Type: Int32
	/// <summary>
	/// GameObject carried by the most recent DummyDoor1 event. Every Instance_ door handler
	/// overwrites it before relaying.
	/// </summary>
	GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);//Type: GameObject
	/// <summary>
	/// Combatants value of the most recent battle event.
	/// </summary>
	int event_UnityEngine_GameObject_Combatants_32 = (int)0;//Type: Int32
	#endregion Variables

	#region Variables
	/// <summary>
	/// Left at its default and passed to speech node 1 as the play-from object; node 5 has its own
	/// matching field.
	/// </summary>
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_1 = default(GameObject);//Type: GameObject
	float logic_uScriptAct_PlaySpeech_SpeechDuration_1 = (float)0;//Type: Single
	
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(GameObject);//Type: GameObject
	float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;//Type: Single
	
	/// <summary>
	/// Set when delay 6 starts. While it is true, Update calls Relay_DrivenDelay_6 each frame, and
	/// that relay replaces the flag with the node's DrivenDelay() result, so polling stops once
	/// that result is false. Flags 13, 18 and 38 follow the same pattern.
	/// </summary>
	bool logic_uScriptAct_Delay_DrivenDelay_6 = false;//Type: Boolean
	
	UnityEngine.AnimationClip logic_uScriptAct_Cutscene_AnimationClip_9 = default(UnityEngine.AnimationClip);//Type: AnimationClip
	
	UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_12 = default(UnityEngine.GameObject);//Type: GameObject
	/// <summary>
	/// Passed to node 12 as false; the position read is then copied unchanged into local_15.
	/// </summary>
	bool logic_uScriptAct_GetPositionAndRotation_GetLocal_12 = (bool)false;//Type: Boolean
	/// <summary>
	/// Outputs that node 12 writes. Of these, only Position is copied on, into local_15.
	/// </summary>
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_12 = default(UnityEngine.Vector3);//Type: Vector3
	UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_12 = default(UnityEngine.Quaternion);//Type: Quaternion
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_12 = default(UnityEngine.Vector3);//Type: Vector3
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_12 = default(UnityEngine.Vector3);//Type: Vector3
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_12 = default(UnityEngine.Vector3);//Type: Vector3
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_12 = default(UnityEngine.Vector3);//Type: Vector3
	
	bool logic_uScriptAct_Delay_DrivenDelay_13 = false;//Type: Boolean
	
	/// <summary>
	/// Rebuilt on each Relay_In_16 call as a one-element array that holds Player.
	/// </summary>
	GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_16 = new GameObject[]{};//Type: GameObject //Size: 0
	UnityEngine.Vector3 logic_uScriptAct_SetGameObjectPosition_Position_16 = default(UnityEngine.Vector3);//Type: Vector3
	/// <summary>
	/// Passed to node 16 as false, so the node receives local_15 as a position with offset mode
	/// off.
	/// </summary>
	bool logic_uScriptAct_SetGameObjectPosition_AsOffset_16 = (bool)false;//Type: Boolean
	
	bool logic_uScriptAct_Delay_DrivenDelay_18 = false;//Type: Boolean
	
	/// <summary>
	/// SetBool node 19 writes its result here, and both Relay_True_19 and Relay_False_19 copy it
	/// into local_camera_started.
	/// </summary>
	bool logic_uScriptAct_SetBool_Target_19 = (bool)false;//Type: Boolean
	
	/// <summary>
	/// Snapshot of local_camera_started taken just before CompareBool node 21 runs.
	/// </summary>
	bool logic_uScriptCon_CompareBool_Bool_21 = (bool)false;//Type: Boolean
	
	GameObject logic_uScriptAct_Despawn_Emitter_24 = default(GameObject);//Type: GameObject
	
	GameObject logic_uScriptAct_GetFromEmitter_Emitter_25 = default(GameObject);//Type: GameObject
	GameObject logic_uScriptAct_GetFromEmitter_FirstSpawned_25 = default(GameObject);//Type: GameObject
	/// <summary>
	/// Every object that Emitter had spawned; of these, only FirstSpawned is copied on, into
	/// local_49.
	/// </summary>
	GameObject[] logic_uScriptAct_GetFromEmitter_AllSpawned_25 = new GameObject[]{};//Type: GameObject //Size: 0
	
	GameObject logic_uScriptAct_ScriptMove_Zombie_27 = default(GameObject);//Type: GameObject
	UnityEngine.Transform logic_uScriptAct_ScriptMove_Target_27 = default(UnityEngine.Transform);//Type: Transform
	
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_30 = new GameObject[]{};//Type: GameObject //Size: 0
	/// <summary>
	/// DeactivateChildren value passed with each switch of the owner object.
	/// </summary>
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_30 = (bool)true;//Type: Boolean
	
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = new GameObject[]{};//Type: GameObject //Size: 0
	/// <summary>
	/// Passed as true, so node 34 is asked to deliver its event to the children of each OpenDoor
	/// target as well.
	/// </summary>
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_34 = (bool)true;//Type: Boolean
	
	GameObject logic_uScriptAct_GetAnimObject_Zombie_35 = default(GameObject);//Type: GameObject
	GameObject logic_uScriptAct_GetAnimObject_AnimationGameObject_35 = default(GameObject);//Type: GameObject
	
	GameObject[] logic_uScriptAct_PlayAnimationCrossFading_Target_37 = new GameObject[]{};//Type: GameObject //Size: 0
	/// <summary>
	/// Animation name and playback settings for crossfade node 37: speed factor 1, fade length 0.3,
	/// PlayNextTime 0, default wrap mode, StopOtherAnimations false and layer 0.
	/// </summary>
	string logic_uScriptAct_PlayAnimationCrossFading_Animation_37 = "sp_scream-normal_a";//Type: String
	float logic_uScriptAct_PlayAnimationCrossFading_SpeedFactor_37 = (float)1;//Type: Single
	float logic_uScriptAct_PlayAnimationCrossFading_FadeLength_37 = (float)0.300;//Type: Single
	float logic_uScriptAct_PlayAnimationCrossFading_PlayNextTime_37 = (float)0;//Type: Single
	UnityEngine.WrapMode logic_uScriptAct_PlayAnimationCrossFading_AnimWrapMode_37 = UnityEngine.WrapMode.Default;//Type: WrapMode
	bool logic_uScriptAct_PlayAnimationCrossFading_StopOtherAnimations_37 = (bool)false;//Type: Boolean
	int logic_uScriptAct_PlayAnimationCrossFading_Layer_37 = (int)0;//Type: Int32
	
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[]{};//Type: GameObject //Size: 0
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool)true;//Type: Boolean
	
	bool logic_uScriptAct_Delay_Immediate_13 = (bool)true;//Type: Boolean
	
	bool logic_uScriptAct_Delay_Immediate_18 = (bool)true;//Type: Boolean
	
	bool logic_uScriptAct_Delay_Immediate_38 = (bool)true;//Type: Boolean
	
	bool logic_uScriptAct_Delay_Immediate_6 = (bool)true;//Type: Boolean
	/// <summary>
	/// Speech IDs for nodes 1 and 5. Node 1 plays after the Duration-2 delay, and node 5 plays when
	/// node 1 reports FinishedPlaying.
	/// </summary>
	string logic_uScriptAct_PlaySpeech_inSpeechID_1 = "SYS00_001.W";//Type: String
	string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "SYS00_001";//Type: String
	
	/// <summary>
	/// Objective ID, state and first-helper flag that node 2 applies once the Player has been
	/// placed and the 0.1 delay has passed.
	/// </summary>
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.SYS00_P_Obj1;//Type: ObjectivesAll
	
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;//Type: ObjectiveState
	
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = true;//Type: Boolean
	
	/// <summary>
	/// Rebuilt from Dissable on each node 3 send, which is passed with inToChildren true.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new GameObject[]{};//Type: GameObject //Size: 0
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;//Type: Boolean
	
	/// <summary>
	/// One instance per graph node, created once with the class and kept for its lifetime. Awake
	/// wires the instances that raise events, and SetParent gives each of them the owner object.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1 = new uScriptAct_PlaySpeech( );
	bool logic_uScriptAct_PlaySpeech_Out_1 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
	bool logic_uScriptAct_PlaySpeech_Out_5 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_6 = new uScriptAct_Delay( );
	/// <summary>
	/// Duration 1 for the wait between the objective update and the Dissable event.
	/// </summary>
	float logic_uScriptAct_Delay_Duration_6 = (float)1;
	bool logic_uScriptAct_Delay_AfterDelay_6 = true;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
	bool logic_uScriptAct_UpdateObjective_Out_2 = true;
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
	bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
	uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_9 = new uScriptAct_Cutscene( );
	bool logic_uScriptAct_Cutscene_Out_9 = true;
	uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_12 = new uScriptAct_GetPositionAndRotation( );
	bool logic_uScriptAct_GetPositionAndRotation_Out_12 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
	/// <summary>
	/// Duration 0.1 for the wait between moving the Player and updating the objective.
	/// </summary>
	float logic_uScriptAct_Delay_Duration_13 = (float)0.100;
	bool logic_uScriptAct_Delay_AfterDelay_13 = true;
	uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_16 = new uScriptAct_SetGameObjectPosition( );
	bool logic_uScriptAct_SetGameObjectPosition_Out_16 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_18 = new uScriptAct_Delay( );
	/// <summary>
	/// Duration 2 for the wait between starting the cutscene and playing speech 1.
	/// </summary>
	float logic_uScriptAct_Delay_Duration_18 = (float)2;
	bool logic_uScriptAct_Delay_AfterDelay_18 = true;
	uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_19 = new uScriptAct_SetBool( );
	bool logic_uScriptAct_SetBool_Out_19 = true;
	bool logic_uScriptAct_SetBool_SetTrue_19 = true;
	bool logic_uScriptAct_SetBool_SetFalse_19 = true;
	uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21 = new uScriptCon_CompareBool( );
	bool logic_uScriptCon_CompareBool_True_21 = true;
	bool logic_uScriptCon_CompareBool_False_21 = true;
	uScriptAct_Despawn logic_uScriptAct_Despawn_uScriptAct_Despawn_24 = new uScriptAct_Despawn( );
	bool logic_uScriptAct_Despawn_Out_24 = true;
	uScriptAct_GetFromEmitter logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25 = new uScriptAct_GetFromEmitter( );
	bool logic_uScriptAct_GetFromEmitter_Out_25 = true;
	uScriptAct_ScriptMove logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_27 = new uScriptAct_ScriptMove( );
	bool logic_uScriptAct_ScriptMove_Out_27 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30 = new uScriptAct_ToggleGameObject( );
	bool logic_uScriptAct_ToggleGameObject_Out_30 = true;
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34 = new uScriptAct_SendBehaviorEventToTarget( );
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_34 = true;
	uScriptAct_GetAnimObject logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_35 = new uScriptAct_GetAnimObject( );
	bool logic_uScriptAct_GetAnimObject_Out_35 = true;
	uScriptAct_PlayAnimationCrossFading logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37 = new uScriptAct_PlayAnimationCrossFading( );
	bool logic_uScriptAct_PlayAnimationCrossFading_Out_37 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_38 = new uScriptAct_Delay( );
	/// <summary>
	/// Duration 3 for the wait between finding the actor's animation object and starting the scream
	/// crossfade.
	/// </summary>
	float logic_uScriptAct_Delay_Duration_38 = (float)3;
	bool logic_uScriptAct_Delay_AfterDelay_38 = true;
	bool logic_uScriptAct_Delay_DrivenDelay_38 = false;
	#endregion Variables

	#region Functions
	/// <summary>
	/// Stores g as owner and forwards it to every node instance. owner_Connection_31 takes this
	/// value only when a hook sync finds the cache null or events unregistered.
	/// </summary>
	public override void SetParent( GameObject g )
	{
	   owner = g;
	   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.SetParent(g);
	   logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
	   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
	   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
	   logic_uScriptAct_Delay_uScriptAct_Delay_6.SetParent(g);
	   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
	   logic_uScriptAct_Cutscene_uScriptAct_Cutscene_9.SetParent(g);
	   logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_12.SetParent(g);
	   logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
	   logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_16.SetParent(g);
	   logic_uScriptAct_Delay_uScriptAct_Delay_18.SetParent(g);
	   logic_uScriptAct_SetBool_uScriptAct_SetBool_19.SetParent(g);
	   logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21.SetParent(g);
	   logic_uScriptAct_Despawn_uScriptAct_Despawn_24.SetParent(g);
	   logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25.SetParent(g);
	   logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_27.SetParent(g);
	   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.SetParent(g);
	   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.SetParent(g);
	   logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_35.SetParent(g);
	   logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.SetParent(g);
	   logic_uScriptAct_Delay_uScriptAct_Delay_38.SetParent(g);
	}

	/// <summary>
	/// Called from Start. It refreshes the _previous copies, moves the DummyDoor1 handlers when
	/// that reference changed or nothing is registered, and fills owner_Connection_31 from owner
	/// when it is null before attaching the battle handlers.
	/// </summary>
	void SyncUnityHooks()
	{
		SyncEventListeners();
		
		// Blocks like this one only copy the current reference into its _previous field; they
		// attach nothing.
		if ((Player_Position_Object_previous != Player_Position_Object) || (m_RegisteredForEvents == false))
		{
			Player_Position_Object_previous = Player_Position_Object;

		}
		
		if ((Player_previous != Player) || (m_RegisteredForEvents == false))
		{
			Player_previous = Player;

		}
		
		// Rewires the door only when the reference changed or events are not registered. Because
		// += adds a delegate again each time it runs, an unconditional pass would deliver each
		// door event more than once.
		if ((DummyDoor1_previous != DummyDoor1) || (m_RegisteredForEvents == false))
		{
			// Detaches from the object seen last time, so events from a replaced door no longer
			// reach this graph. This step is skipped when that object is null or has no component.
			if ((null != DummyDoor1_previous) && null != (uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>() )
			{
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnMessageOn -= Instance_OnMessageOn_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnMessageOff -= Instance_OnMessageOff_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnMessageToggle -= Instance_OnMessageToggle_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnMessageOneShot -= Instance_OnMessageOneShot_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnTriggerEnter -= Instance_OnTriggerEnter_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnTriggerLeave -= Instance_OnTriggerLeave_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnEnable -= Instance_OnEnable_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnDisable -= Instance_OnDisable_0;
			}
			// Records the new reference before attaching, so the next sync compares against it; a
			// null DummyDoor1 leaves this graph with no door subscription.
			DummyDoor1_previous = DummyDoor1;
			if (null != DummyDoor1)
			{
				// Adds the component when missing, so that TimesToTrigger can be set and the
				// handlers have an event source.
				if (null == (uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>())
				{
				   DummyDoor1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != (uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>())
				{
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				if (null == (uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>())
				{
				   DummyDoor1.AddComponent<uScript_BehaviorCustom>();
				}
				// Attaches all eight door events. Only OnMessageOn and OnMessageToggle continue to
				// Relay_In_21; the other six reach relays with empty bodies.
				if (null != (uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>())
				{
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageOn += Instance_OnMessageOn_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageOff += Instance_OnMessageOff_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageToggle += Instance_OnMessageToggle_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageOneShot += Instance_OnMessageOneShot_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnTriggerEnter += Instance_OnTriggerEnter_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnTriggerLeave += Instance_OnTriggerLeave_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnEnable += Instance_OnEnable_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnDisable += Instance_OnDisable_0;
				}
			}

		}
		
		if ((Emitter_previous != Emitter) || (m_RegisteredForEvents == false))
		{
			Emitter_previous = Emitter;

		}
		
		if ((local_49_UnityEngine_GameObject_previous != local_49_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
		{
			local_49_UnityEngine_GameObject_previous = local_49_UnityEngine_GameObject;
		}

		if ((local_50_UnityEngine_GameObject_previous != local_50_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
		{
			local_50_UnityEngine_GameObject_previous = local_50_UnityEngine_GameObject;
		}

		// Unlike the door block, this one tests the cache for null instead of comparing with a
		// previous copy, so it takes the current owner whenever the cache is empty or events are
		// unregistered.
		if ((owner_Connection_31 == null) || (m_RegisteredForEvents == false))
		{
			owner_Connection_31 = owner;
			// If no owner has been set, there is no battle source and no subscription is made.
			if (null != owner_Connection_31)
			{
				// Adds the battle component when missing, so BattleStart, BattleUpdate and
				// BattleEnd have a source to attach to.
				if (null == owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>())
				{
				   owner_Connection_31.AddComponent<uScript_OnBattleStateChanged>();
				}
				if (null != owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>())
				{
				    owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>().BattleStart += Instance_BattleStart_32;
				    owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>().BattleUpdate += Instance_BattleUpdate_32;
				    owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>().BattleEnd += Instance_BattleEnd_32;
				}
			}

		}
	}

	/// <summary>
	/// Called from OnEnable. It does the same refresh as SyncUnityHooks except for the battle
	/// block, which only resubscribes a cached owner_Connection_31 and never assigns one.
	/// </summary>
	void RegisterForUnityHooks()
	{
		SyncEventListeners();
		
		if ((Player_Position_Object_previous != Player_Position_Object) || (m_RegisteredForEvents == false))
		{
			Player_Position_Object_previous = Player_Position_Object;

		}
		
		if ((Player_previous != Player) || (m_RegisteredForEvents == false))
		{
			Player_previous = Player;

		}
		
		if ((DummyDoor1_previous != DummyDoor1) || (m_RegisteredForEvents == false))
		{
			if ((null != DummyDoor1_previous) && null != (uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>() )
			{
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnMessageOn -= Instance_OnMessageOn_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnMessageOff -= Instance_OnMessageOff_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnMessageToggle -= Instance_OnMessageToggle_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnMessageOneShot -= Instance_OnMessageOneShot_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnTriggerEnter -= Instance_OnTriggerEnter_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnTriggerLeave -= Instance_OnTriggerLeave_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnEnable -= Instance_OnEnable_0;
				((uScript_BehaviorCustom)DummyDoor1_previous.GetComponent<uScript_BehaviorCustom>()).OnDisable -= Instance_OnDisable_0;
			}
			DummyDoor1_previous = DummyDoor1;
			if (null != DummyDoor1)
			{
				if (null == (uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>())
				{
				   DummyDoor1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != (uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>())
				{
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				if (null == (uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>())
				{
				   DummyDoor1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != (uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>())
				{
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageOn += Instance_OnMessageOn_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageOff += Instance_OnMessageOff_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageToggle += Instance_OnMessageToggle_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageOneShot += Instance_OnMessageOneShot_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnTriggerEnter += Instance_OnTriggerEnter_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnTriggerLeave += Instance_OnTriggerLeave_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnEnable += Instance_OnEnable_0;
				    ((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnDisable += Instance_OnDisable_0;
				}
			}

		}
		
		if ((Emitter_previous != Emitter) || (m_RegisteredForEvents == false))
		{
			Emitter_previous = Emitter;

		}
		
		if ((local_49_UnityEngine_GameObject_previous != local_49_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
		{
			local_49_UnityEngine_GameObject_previous = local_49_UnityEngine_GameObject;
		}

		if ((local_50_UnityEngine_GameObject_previous != local_50_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
		{
			local_50_UnityEngine_GameObject_previous = local_50_UnityEngine_GameObject;
		}

		// If OnEnable runs before Start, the cache is still null on that first pass, so the battle
		// handlers are first attached by Start's SyncUnityHooks. After a disable, this block
		// re-attaches them to the cached object.
		if ((null != owner_Connection_31) && (m_RegisteredForEvents == false))
		{
			if (null == owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>())
			{
			   owner_Connection_31.AddComponent<uScript_OnBattleStateChanged>();
			}
			if (null != owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>())
			{
			    owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>().BattleStart += Instance_BattleStart_32;
			    owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>().BattleUpdate += Instance_BattleUpdate_32;
			    owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>().BattleEnd += Instance_BattleEnd_32;
			}
		}
	}

	/// <summary>
	/// The body is empty, so the calls to it from both hook syncs and from Update have no effect.
	/// </summary>
	void SyncEventListeners()
	{
	}

	/// <summary>
	/// Detaches from the current DummyDoor1 and from the cached owner_Connection_31 but keeps both
	/// references, so the next OnEnable can attach to them again.
	/// </summary>
	void UnregisterEventListeners()
	{
		// Acts on the live DummyDoor1 field. If that field was reassigned since the last sync, the
		// previously wired object keeps its handlers.
		if ( null != DummyDoor1 )
		{
			if (null != (uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>() )
			{
				((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageOn -= Instance_OnMessageOn_0;
				((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageOff -= Instance_OnMessageOff_0;
				((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageToggle -= Instance_OnMessageToggle_0;
				((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnMessageOneShot -= Instance_OnMessageOneShot_0;
				((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnTriggerEnter -= Instance_OnTriggerEnter_0;
				((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnTriggerLeave -= Instance_OnTriggerLeave_0;
				((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnEnable -= Instance_OnEnable_0;
				((uScript_BehaviorCustom)DummyDoor1.GetComponent<uScript_BehaviorCustom>()).OnDisable -= Instance_OnDisable_0;
			}
		}

		if ( null != owner_Connection_31 )
		{
			if (null != owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>() )
			{
				owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>().BattleStart -= Instance_BattleStart_32;
				owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>().BattleUpdate -= Instance_BattleUpdate_32;
				owner_Connection_31.GetComponent<uScript_OnBattleStateChanged>().BattleEnd -= Instance_BattleEnd_32;
			}
		}
	}
	/// <summary>
	/// Attaches this class's callbacks to the node instances' completion events; OnDestroy removes
	/// exactly this set. The delay nodes have no callbacks here because they are polled from
	/// Update.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_1;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += uScriptAct_ToggleGameObject_OnOut_7;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += uScriptAct_ToggleGameObject_OffOut_7;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_7;
		logic_uScriptAct_Cutscene_uScriptAct_Cutscene_9.FinishedPlaying += uScriptAct_Cutscene_FinishedPlaying_9;
		logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_27.FinishedOut += uScriptAct_ScriptMove_FinishedOut_27;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.OnOut += uScriptAct_ToggleGameObject_OnOut_30;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.OffOut += uScriptAct_ToggleGameObject_OffOut_30;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_30;
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.Finished += uScriptAct_PlayAnimationCrossFading_Finished_37;
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.PlayNext += uScriptAct_PlayAnimationCrossFading_PlayNext_37;
	}
	/// <summary>
	/// Runs the full hook sync and then sets the flag. Setting it afterwards means any block that
	/// keys on the flag being false still takes its branch during this sync.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}
	/// <summary>
	/// Redoes the subscriptions; coming from OnDisable, the flag is still false during this pass,
	/// so every branch runs.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	/// <summary>
	/// Removes the door and battle handlers and clears the flag, so the next OnEnable redoes every
	/// subscription branch.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();		
		m_RegisteredForEvents = false;
	}
	/// <summary>
	/// Advances the time-based nodes each frame: the crossfade node receives its Update, and each
	/// delay whose DrivenDelay flag is set is polled.
	/// </summary>
	public void Update()
	{	
		SyncEventListeners();
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.Update();
		// Checks run in the order 6, 13, 18, 38. For example, when delay 13 finishes, its relay
		// runs Relay_In_2, which starts delay 6; flag 6 has already been checked this frame, so
		// its polling begins on the next frame.
		if ( logic_uScriptAct_Delay_DrivenDelay_6 == true ) { Relay_DrivenDelay_6(); }
		if ( logic_uScriptAct_Delay_DrivenDelay_13 == true ) { Relay_DrivenDelay_13(); }
		if ( logic_uScriptAct_Delay_DrivenDelay_18 == true ) { Relay_DrivenDelay_18(); }
		if ( logic_uScriptAct_Delay_DrivenDelay_38 == true ) { Relay_DrivenDelay_38(); }
	}
	/// <summary>
	/// Mirror of Awake; removes the same twelve node callbacks.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_1;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= uScriptAct_ToggleGameObject_OnOut_7;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= uScriptAct_ToggleGameObject_OffOut_7;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_7;
		logic_uScriptAct_Cutscene_uScriptAct_Cutscene_9.FinishedPlaying -= uScriptAct_Cutscene_FinishedPlaying_9;
		logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_27.FinishedOut -= uScriptAct_ScriptMove_FinishedOut_27;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.OnOut -= uScriptAct_ToggleGameObject_OnOut_30;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.OffOut -= uScriptAct_ToggleGameObject_OffOut_30;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_30;
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.Finished -= uScriptAct_PlayAnimationCrossFading_Finished_37;
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.PlayNext -= uScriptAct_PlayAnimationCrossFading_PlayNext_37;
	}

	#endregion

	#region Event Handlers
	/// <summary>
	/// Each door handler copies the event's GameObject into
	/// event_UnityEngine_GameObject_GameObject_0 first and then calls the matching relay, so the
	/// chain runs with that field already updated.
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
	/// Each battle handler stores the event's Combatants value and then relays. Only BattleEnd
	/// leads to further nodes.
	/// </summary>
	void Instance_BattleStart_32(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		event_UnityEngine_GameObject_Combatants_32 = e.Combatants;
		Relay_BattleStart_32();
	}

	void Instance_BattleUpdate_32(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		event_UnityEngine_GameObject_Combatants_32 = e.Combatants;
		Relay_BattleUpdate_32();
	}

	void Instance_BattleEnd_32(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		event_UnityEngine_GameObject_Combatants_32 = e.Combatants;
		Relay_BattleEnd_32();
	}
	#endregion

	#region Functions

	/// <summary>
	/// Node completion callbacks. Each forwards its node event to the relay of the same name, and
	/// that relay decides what follows.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_1(object o, EventArgs e)
	{
		Relay_FinishedPlaying_1();
	}


	void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, EventArgs e)
	{
		Relay_FinishedPlaying_5();
	}


	void uScriptAct_ToggleGameObject_OnOut_7(object o, EventArgs e) { Relay_OnOut_7(); }
	void uScriptAct_ToggleGameObject_OffOut_7(object o, EventArgs e) { Relay_OffOut_7(); }
	void uScriptAct_ToggleGameObject_ToggleOut_7(object o, EventArgs e) { Relay_ToggleOut_7(); }

	void uScriptAct_Cutscene_FinishedPlaying_9(object o, EventArgs e)
	{
		Relay_FinishedPlaying_9();
	}


	void uScriptAct_ScriptMove_FinishedOut_27(object o, EventArgs e) { Relay_FinishedOut_27(); }

	void uScriptAct_ToggleGameObject_OnOut_30(object o, EventArgs e) { Relay_OnOut_30(); }
	void uScriptAct_ToggleGameObject_OffOut_30(object o, EventArgs e) { Relay_OffOut_30(); }
	void uScriptAct_ToggleGameObject_ToggleOut_30(object o, EventArgs e) { Relay_ToggleOut_30(); }

	void uScriptAct_PlayAnimationCrossFading_Finished_37(object o, EventArgs e) { Relay_Finished_37(); }
	void uScriptAct_PlayAnimationCrossFading_PlayNext_37(object o, EventArgs e) { Relay_PlayNext_37(); }


	/// <summary>
	/// OnMessageOn and OnMessageToggle both enter the one-shot check at node 21. Off, OneShot,
	/// trigger-enter, trigger-leave, enable and disable door events end in empty relays.
	/// </summary>
	void Relay_OnMessageOn_0()
	{
		Relay_In_21();
	}

	void Relay_OnMessageOff_0()
	{
	}

	void Relay_OnMessageToggle_0()
	{
		Relay_In_21();
	}

	void Relay_OnMessageOneShot_0()
	{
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
	/// When speech 1 ends, speech 2 starts and then the actor in local_49 is sent toward Target1,
	/// both in the same call.
	/// </summary>
	void Relay_FinishedPlaying_1()
	{
		Relay_In_5();
		Relay_Move_27();
	}

	/// <summary>
	/// Starts speech 1. This relay checks no Out; the chain continues only through the node's
	/// FinishedPlaying event.
	/// </summary>
	void Relay_In_1()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.In(logic_uScriptAct_PlaySpeech_inSpeechID_1, logic_uScriptAct_PlaySpeech_inPlayFrom_1, out logic_uScriptAct_PlaySpeech_SpeechDuration_1);
	}

	/// <summary>
	/// Applies the objective update and, if node 2 reports Out, starts the Duration-1 delay that
	/// leads to the Dissable event.
	/// </summary>
	void Relay_In_2()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
		if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out == true )
		{
			Relay_In_6();
		}
	}

	/// <summary>
	/// Each SendMessage*Event_3 variant copies Dissable into a fresh array, sends the named
	/// behaviour event with inToChildren true, and calls Relay_TurnOff_7 when node 3 reports Out.
	/// The variants differ only in the event sent, and the delay 6 relays use the Disable variant.
	/// </summary>
	void Relay_SendMessageOnEvent_3()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
		// List.AddRange throws ArgumentNullException if Dissable is null; an empty Dissable yields
		// an empty target array.
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Dissable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out == true )
		{
			Relay_TurnOff_7();
		}
	}

	void Relay_SendMessageOffEvent_3()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Dissable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out == true )
		{
			Relay_TurnOff_7();
		}
	}

	void Relay_SendMessageToggleEvent_3()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Dissable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out == true )
		{
			Relay_TurnOff_7();
		}
	}

	void Relay_SendMessageOneShotEvent_3()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Dissable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out == true )
		{
			Relay_TurnOff_7();
		}
	}

	void Relay_SendMessageTriggerEnterEvent_3()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Dissable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out == true )
		{
			Relay_TurnOff_7();
		}
	}

	void Relay_SendMessageTriggerLeaveEvent_3()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Dissable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out == true )
		{
			Relay_TurnOff_7();
		}
	}

	void Relay_SendMessageEnableEvent_3()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Dissable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out == true )
		{
			Relay_TurnOff_7();
		}
	}

	void Relay_SendMessageDisableEvent_3()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Dissable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out == true )
		{
			Relay_TurnOff_7();
		}
	}

	/// <summary>
	/// Speech 2 finishing leads nowhere; the sequence continues only through the cutscene branch.
	/// </summary>
	void Relay_FinishedPlaying_5()
	{
	}

	void Relay_In_5()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
	}

	/// <summary>
	/// Starts delay 6 and marks it for polling. If the node already reports AfterDelay right after
	/// In, the Dissable event is sent at once, within this call.
	/// </summary>
	void Relay_In_6()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_6.In(logic_uScriptAct_Delay_Duration_6);
		logic_uScriptAct_Delay_DrivenDelay_6 = true;
		if ( logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay == true )
		{
			Relay_SendMessageDisableEvent_3();
		}
	}

	/// <summary>
	/// Polled from Update while flag 6 is true. It stores DrivenDelay()'s result back into the
	/// flag, so a false result ends polling, and sends the Dissable event only when that result and
	/// AfterDelay are both true.
	/// </summary>
	void Relay_DrivenDelay_6()
	{
		logic_uScriptAct_Delay_DrivenDelay_6 = logic_uScriptAct_Delay_uScriptAct_Delay_6.DrivenDelay( );
		if( logic_uScriptAct_Delay_DrivenDelay_6 == true
		  && logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay == true )
		{
			Relay_SendMessageDisableEvent_3();
		}
	}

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
	/// TurnOn, TurnOff and Toggle each copy DissableHelpers into the target array before calling
	/// node 7; Relay_TurnOff_7 is the one that the node 3 senders call.
	/// </summary>
	void Relay_TurnOn_7()
	{
		List<GameObject> tmp_logic_uScriptAct_ToggleGameObject_Target_7 = new List<GameObject>();
		tmp_logic_uScriptAct_ToggleGameObject_Target_7.AddRange(DissableHelpers);
		logic_uScriptAct_ToggleGameObject_Target_7 = tmp_logic_uScriptAct_ToggleGameObject_Target_7.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
	}

	void Relay_TurnOff_7()
	{
		List<GameObject> tmp_logic_uScriptAct_ToggleGameObject_Target_7 = new List<GameObject>();
		tmp_logic_uScriptAct_ToggleGameObject_Target_7.AddRange(DissableHelpers);
		logic_uScriptAct_ToggleGameObject_Target_7 = tmp_logic_uScriptAct_ToggleGameObject_Target_7.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
	}

	void Relay_Toggle_7()
	{
		List<GameObject> tmp_logic_uScriptAct_ToggleGameObject_Target_7 = new List<GameObject>();
		tmp_logic_uScriptAct_ToggleGameObject_Target_7.AddRange(DissableHelpers);
		logic_uScriptAct_ToggleGameObject_Target_7 = tmp_logic_uScriptAct_ToggleGameObject_Target_7.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
	}

	/// <summary>
	/// Runs when the cutscene ends. It despawns the emitter first and then starts the placement
	/// chain: read the marker (12), move the Player (16), delay 0.1 (13), update the objective (2),
	/// delay 1 (6), send to Dissable (3), and turn off DissableHelpers (7).
	/// </summary>
	void Relay_FinishedPlaying_9()
	{
		Relay_Despawn_24();
		Relay_In_12();
	}

	/// <summary>
	/// Copies Clip into the node input on every call, so a Clip assigned after startup is used on
	/// the next activation.
	/// </summary>
	void Relay_Activate_9()
	{
		logic_uScriptAct_Cutscene_AnimationClip_9 = Clip;
		logic_uScriptAct_Cutscene_uScriptAct_Cutscene_9.Activate(logic_uScriptAct_Cutscene_AnimationClip_9);
	}

	void Relay_Deactivate_9()
	{
		logic_uScriptAct_Cutscene_AnimationClip_9 = Clip;
		logic_uScriptAct_Cutscene_uScriptAct_Cutscene_9.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_9);
	}

	/// <summary>
	/// Reads Player_Position_Object's position into local_15 and continues to node 16 only if node
	/// 12 reports Out.
	/// </summary>
	void Relay_In_12()
	{
		if ((Player_Position_Object_previous != Player_Position_Object) || (m_RegisteredForEvents == false))
		{
			Player_Position_Object_previous = Player_Position_Object;

		}
		logic_uScriptAct_GetPositionAndRotation_Target_12 = Player_Position_Object;
		logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_12.In(logic_uScriptAct_GetPositionAndRotation_Target_12, logic_uScriptAct_GetPositionAndRotation_GetLocal_12, out logic_uScriptAct_GetPositionAndRotation_Position_12, out logic_uScriptAct_GetPositionAndRotation_Rotation_12, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_12, out logic_uScriptAct_GetPositionAndRotation_Forward_12, out logic_uScriptAct_GetPositionAndRotation_Up_12, out logic_uScriptAct_GetPositionAndRotation_Right_12);
		// Copied before the Out check, so local_15 holds node 12's output even when the chain
		// stops here.
		local_15_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_12;
		if ( logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_12.Out == true )
		{
			Relay_In_16();
		}
	}

	/// <summary>
	/// Starts the Duration-0.1 delay; like delay 6, it fires at once if AfterDelay is already set,
	/// and otherwise when polled.
	/// </summary>
	void Relay_In_13()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_13.In(logic_uScriptAct_Delay_Duration_13);
		logic_uScriptAct_Delay_DrivenDelay_13 = true;
		if ( logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true )
		{
			Relay_In_2();
		}
	}

	void Relay_DrivenDelay_13()
	{
		// Same polling rule as Relay_DrivenDelay_6; when it completes, it leads to the objective
		// update.
		logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay( );
		if( logic_uScriptAct_Delay_DrivenDelay_13 == true
		  && logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true )
		{
			Relay_In_2();
		}
	}

	/// <summary>
	/// Moves Player to local_15, the position node 12 just read, with AsOffset false, and continues
	/// to delay 13 when node 16 reports Out.
	/// </summary>
	void Relay_In_16()
	{
		List<GameObject> tmp_logic_uScriptAct_SetGameObjectPosition_Target_16 = new List<GameObject>();
		if ((Player_previous != Player) || (m_RegisteredForEvents == false))
		{
			Player_previous = Player;

		}
		// Player is added even when it is null, which gives a one-element array with a null entry.
		tmp_logic_uScriptAct_SetGameObjectPosition_Target_16.Add( Player );
		logic_uScriptAct_SetGameObjectPosition_Target_16 = tmp_logic_uScriptAct_SetGameObjectPosition_Target_16.ToArray();
		logic_uScriptAct_SetGameObjectPosition_Position_16 = local_15_UnityEngine_Vector3;
		logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_16.In(logic_uScriptAct_SetGameObjectPosition_Target_16, logic_uScriptAct_SetGameObjectPosition_Position_16, logic_uScriptAct_SetGameObjectPosition_AsOffset_16);
		if ( logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_16.Out == true )
		{
			Relay_In_13();
		}
	}

	/// <summary>
	/// Starts the Duration-2 delay before speech 1; it is polled like delay 6.
	/// </summary>
	void Relay_In_18()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_18.In(logic_uScriptAct_Delay_Duration_18);
		logic_uScriptAct_Delay_DrivenDelay_18 = true;
		if ( logic_uScriptAct_Delay_uScriptAct_Delay_18.AfterDelay == true )
		{
			Relay_In_1();
		}
	}

	void Relay_DrivenDelay_18()
	{
		// Same polling rule as Relay_DrivenDelay_6; when it completes, it starts speech 1.
		logic_uScriptAct_Delay_DrivenDelay_18 = logic_uScriptAct_Delay_uScriptAct_Delay_18.DrivenDelay( );
		if( logic_uScriptAct_Delay_DrivenDelay_18 == true
		  && logic_uScriptAct_Delay_uScriptAct_Delay_18.AfterDelay == true )
		{
			Relay_In_1();
		}
	}

	/// <summary>
	/// Writes SetBool's True result into local_camera_started and then, on Out, starts three
	/// branches in order: cutscene activation, the speech delay and the actor fetch. All three
	/// begin in this one call, so delays 18 and 38 start together. Speech 1 follows when delay 18
	/// finishes, the scream follows when delay 38 finishes, and the walk to Target1 waits for
	/// speech 1 to end.
	/// </summary>
	void Relay_True_19()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_19.True(out logic_uScriptAct_SetBool_Target_19);
		local_camera_started_System_Boolean = logic_uScriptAct_SetBool_Target_19;
		if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_19.Out == true )
		{
			Relay_Activate_9();
			Relay_In_18();
			Relay_Get_25();
		}
	}

	/// <summary>
	/// Starts the same three branches as Relay_True_19, but writes SetBool's False result into the
	/// flag. If that result is false, node 21 would let a later door message run the sequence
	/// again.
	/// </summary>
	void Relay_False_19()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_19.False(out logic_uScriptAct_SetBool_Target_19);
		local_camera_started_System_Boolean = logic_uScriptAct_SetBool_Target_19;
		if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_19.Out == true )
		{
			Relay_Activate_9();
			Relay_In_18();
			Relay_Get_25();
		}
	}

	/// <summary>
	/// Copies the flag into the CompareBool input and continues only on the False output; a True
	/// result makes the call end with no effect.
	/// </summary>
	void Relay_In_21()
	{
		logic_uScriptCon_CompareBool_Bool_21 = local_camera_started_System_Boolean;
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21.In(logic_uScriptCon_CompareBool_Bool_21);
		// Only the False output matters here, so the first accepted door message sets the flag and
		// every later one stops at this check.
		if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21.False == true )
		{
			Relay_True_19();
		}
	}

	/// <summary>
	/// Despawns through the Emitter reference current at call time; this runs before the marker is
	/// read for the Player's placement.
	/// </summary>
	void Relay_Despawn_24()
	{
		if ((Emitter_previous != Emitter) || (m_RegisteredForEvents == false))
		{
			Emitter_previous = Emitter;

		}
		logic_uScriptAct_Despawn_Emitter_24 = Emitter;
		logic_uScriptAct_Despawn_uScriptAct_Despawn_24.Despawn(logic_uScriptAct_Despawn_Emitter_24);
	}

	/// <summary>
	/// Reads Emitter's spawned objects, keeps the first one in local_49 and, on Out, looks up its
	/// animation object.
	/// </summary>
	void Relay_Get_25()
	{
		if ((Emitter_previous != Emitter) || (m_RegisteredForEvents == false))
		{
			Emitter_previous = Emitter;

		}
		logic_uScriptAct_GetFromEmitter_Emitter_25 = Emitter;
		logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25.Get(logic_uScriptAct_GetFromEmitter_Emitter_25, out logic_uScriptAct_GetFromEmitter_FirstSpawned_25, out logic_uScriptAct_GetFromEmitter_AllSpawned_25);
		// Assigned before the Out check, so local_49 takes FirstSpawned as the node wrote it even
		// when the chain stops.
		local_49_UnityEngine_GameObject = logic_uScriptAct_GetFromEmitter_FirstSpawned_25;
		if ((local_49_UnityEngine_GameObject_previous != local_49_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
		{
			local_49_UnityEngine_GameObject_previous = local_49_UnityEngine_GameObject;

		}
		if ( logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_25.Out == true )
		{
			Relay_Get_35();
		}
	}

	void Relay_FinishedOut_27()
	{
	}

	/// <summary>
	/// Sends the object in local_49 toward Target1, reading both at call time. Relay_Get_25 fills
	/// local_49 during the same Relay_True_19 call that starts delay 18, so local_49 is set before
	/// speech 1 can finish.
	/// </summary>
	void Relay_Move_27()
	{
		if ((local_49_UnityEngine_GameObject_previous != local_49_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
		{
			local_49_UnityEngine_GameObject_previous = local_49_UnityEngine_GameObject;

		}
		logic_uScriptAct_ScriptMove_Zombie_27 = local_49_UnityEngine_GameObject;
		logic_uScriptAct_ScriptMove_Target_27 = Target1;
		logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_27.Move(logic_uScriptAct_ScriptMove_Zombie_27, logic_uScriptAct_ScriptMove_Target_27);
	}

	void Relay_OnOut_30()
	{
	}

	void Relay_OffOut_30()
	{
	}

	void Relay_ToggleOut_30()
	{
	}

	/// <summary>
	/// TurnOn, TurnOff and Toggle each build a one-element array from owner_Connection_31, a null
	/// entry included, and pass DeactivateChildren true; the node 34 senders call Relay_TurnOff_30.
	/// </summary>
	void Relay_TurnOn_30()
	{
		List<GameObject> tmp_logic_uScriptAct_ToggleGameObject_Target_30 = new List<GameObject>();
		tmp_logic_uScriptAct_ToggleGameObject_Target_30.Add(owner_Connection_31);
		logic_uScriptAct_ToggleGameObject_Target_30 = tmp_logic_uScriptAct_ToggleGameObject_Target_30.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.TurnOn(logic_uScriptAct_ToggleGameObject_Target_30, logic_uScriptAct_ToggleGameObject_DeactivateChildren_30);
	}

	void Relay_TurnOff_30()
	{
		List<GameObject> tmp_logic_uScriptAct_ToggleGameObject_Target_30 = new List<GameObject>();
		tmp_logic_uScriptAct_ToggleGameObject_Target_30.Add(owner_Connection_31);
		logic_uScriptAct_ToggleGameObject_Target_30 = tmp_logic_uScriptAct_ToggleGameObject_Target_30.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.TurnOff(logic_uScriptAct_ToggleGameObject_Target_30, logic_uScriptAct_ToggleGameObject_DeactivateChildren_30);
	}

	void Relay_Toggle_30()
	{
		List<GameObject> tmp_logic_uScriptAct_ToggleGameObject_Target_30 = new List<GameObject>();
		tmp_logic_uScriptAct_ToggleGameObject_Target_30.Add(owner_Connection_31);
		logic_uScriptAct_ToggleGameObject_Target_30 = tmp_logic_uScriptAct_ToggleGameObject_Target_30.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_30.Toggle(logic_uScriptAct_ToggleGameObject_Target_30, logic_uScriptAct_ToggleGameObject_DeactivateChildren_30);
	}

	void Relay_BattleStart_32()
	{
	}

	void Relay_BattleUpdate_32()
	{
	}

	/// <summary>
	/// Battle end is the only battle state with a follow-up: an enable event goes to OpenDoor, and
	/// then the owner is turned off if the send reports Out.
	/// </summary>
	void Relay_BattleEnd_32()
	{
		Relay_SendMessageEnableEvent_34();
	}

	/// <summary>
	/// Follows the same pattern as the node 3 senders, but over OpenDoor, and each variant ends in
	/// Relay_TurnOff_30 when node 34 reports Out.
	/// </summary>
	void Relay_SendMessageOnEvent_34()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.AddRange(OpenDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_34);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.Out == true )
		{
			Relay_TurnOff_30();
		}
	}

	void Relay_SendMessageOffEvent_34()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.AddRange(OpenDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_34);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.Out == true )
		{
			Relay_TurnOff_30();
		}
	}

	void Relay_SendMessageToggleEvent_34()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.AddRange(OpenDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_34);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.Out == true )
		{
			Relay_TurnOff_30();
		}
	}

	void Relay_SendMessageOneShotEvent_34()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.AddRange(OpenDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_34);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.Out == true )
		{
			Relay_TurnOff_30();
		}
	}

	void Relay_SendMessageTriggerEnterEvent_34()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.AddRange(OpenDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_34);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.Out == true )
		{
			Relay_TurnOff_30();
		}
	}

	void Relay_SendMessageTriggerLeaveEvent_34()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.AddRange(OpenDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_34);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.Out == true )
		{
			Relay_TurnOff_30();
		}
	}

	/// <summary>
	/// Reached from Relay_BattleEnd_32; copies OpenDoor into a fresh array, so AddRange throws if
	/// OpenDoor is null.
	/// </summary>
	void Relay_SendMessageEnableEvent_34()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.AddRange(OpenDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_34);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.Out == true )
		{
			Relay_TurnOff_30();
		}
	}

	void Relay_SendMessageDisableEvent_34()
	{
		List<GameObject> tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = new List<GameObject>();
		tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.AddRange(OpenDoor);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34 = tmp_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_34, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_34);
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_34.Out == true )
		{
			Relay_TurnOff_30();
		}
	}

	/// <summary>
	/// Looks up the animation object of local_49 into local_50 and, on Out, starts the Duration-3
	/// delay before the scream.
	/// </summary>
	void Relay_Get_35()
	{
		if ((local_49_UnityEngine_GameObject_previous != local_49_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
		{
			local_49_UnityEngine_GameObject_previous = local_49_UnityEngine_GameObject;

		}
		logic_uScriptAct_GetAnimObject_Zombie_35 = local_49_UnityEngine_GameObject;
		logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_35.Get(logic_uScriptAct_GetAnimObject_Zombie_35, out logic_uScriptAct_GetAnimObject_AnimationGameObject_35);
		// Assigned before the Out check, so local_50 takes the node's output even when the chain
		// stops.
		local_50_UnityEngine_GameObject = logic_uScriptAct_GetAnimObject_AnimationGameObject_35;
		if ((local_50_UnityEngine_GameObject_previous != local_50_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
		{
			local_50_UnityEngine_GameObject_previous = local_50_UnityEngine_GameObject;

		}
		if ( logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_35.Out == true )
		{
			Relay_In_38();
		}
	}

	void Relay_Finished_37()
	{
	}

	void Relay_PlayNext_37()
	{
	}

	/// <summary>
	/// Plays the scream on local_50 with the crossfade settings. Update keeps calling the node's
	/// own Update, and its Finished and PlayNext events end in empty relays.
	/// </summary>
	void Relay_In_37()
	{
		List<GameObject> tmp_logic_uScriptAct_PlayAnimationCrossFading_Target_37 = new List<GameObject>();
		if ((local_50_UnityEngine_GameObject_previous != local_50_UnityEngine_GameObject) || (m_RegisteredForEvents == false))
		{
			local_50_UnityEngine_GameObject_previous = local_50_UnityEngine_GameObject;

		}
		// local_50 is added even when it is null, which gives a one-element array with a null
		// entry.
		tmp_logic_uScriptAct_PlayAnimationCrossFading_Target_37.Add( local_50_UnityEngine_GameObject );
		logic_uScriptAct_PlayAnimationCrossFading_Target_37 = tmp_logic_uScriptAct_PlayAnimationCrossFading_Target_37.ToArray();
		logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_37.In(logic_uScriptAct_PlayAnimationCrossFading_Target_37, logic_uScriptAct_PlayAnimationCrossFading_Animation_37, logic_uScriptAct_PlayAnimationCrossFading_SpeedFactor_37, logic_uScriptAct_PlayAnimationCrossFading_FadeLength_37, logic_uScriptAct_PlayAnimationCrossFading_PlayNextTime_37, logic_uScriptAct_PlayAnimationCrossFading_AnimWrapMode_37, logic_uScriptAct_PlayAnimationCrossFading_StopOtherAnimations_37, logic_uScriptAct_PlayAnimationCrossFading_Layer_37);
	}

	/// <summary>
	/// Starts delay 38. The crossfade plays now if AfterDelay is already set, and otherwise when
	/// polling reports it.
	/// </summary>
	void Relay_In_38()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_38.In(logic_uScriptAct_Delay_Duration_38);
		logic_uScriptAct_Delay_DrivenDelay_38 = true;
		if ( logic_uScriptAct_Delay_uScriptAct_Delay_38.AfterDelay == true )
		{
			Relay_In_37();
		}
	}

	/// <summary>
	/// Polling counterpart of Relay_In_38, following the same flag rule as Relay_DrivenDelay_6.
	/// </summary>
	void Relay_DrivenDelay_38()
	{
		logic_uScriptAct_Delay_DrivenDelay_38 = logic_uScriptAct_Delay_uScriptAct_Delay_38.DrivenDelay( );
		if( logic_uScriptAct_Delay_DrivenDelay_38 == true
		  && logic_uScriptAct_Delay_uScriptAct_Delay_38.AfterDelay == true )
		{
			Relay_In_37();
		}
	}



	#endregion

}
