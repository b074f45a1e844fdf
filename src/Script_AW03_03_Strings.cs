/*
 * Runs a scripted level sequence driven by events on the owner object. A trigger entry, one-shot
 * messages and battle ends each start chains of speech playback, objective updates, behaviour
 * events sent to inspector-assigned object groups, object activation and the placement of a spawn
 * object. Hooks from uScript_BehaviorCustom and uScript_OnBattleStateChanged arrive in Instance_*
 * handlers, which call Relay_* methods; each Relay_ method feeds one action node and, when that
 * node's output flag is set, calls the next Relay_ methods in a fixed order. Speech nodes continue
 * only through their FinishedPlaying events, while delay nodes continue either at once or from
 * Update, which polls every delay whose DrivenDelay flag is set. Two booleans,
 * local_ButtonPressed_System_Boolean and local_SpeechAfterBattle_System_Boolean, choose which
 * branch a repeated event takes, and SetParent must run before Start so the owner object can be
 * resolved.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The class keeps one field set per graph node: the node object, its input values, its output
/// values and an Out flag. Relay_ methods refresh the inputs from the public inspector fields on
/// every call, so changes made while the game runs are picked up the next time a chain reaches that
/// node.
/// </summary>
[NodePath("Graphs")]

[FriendlyName("Untitled","")]
[System.Serializable]
public class Script_AW03_03_Strings : uScriptLogic
{
	/// <summary>
	/// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_2, so it must be
	/// assigned before Start runs or no owner events are ever hooked.
	/// </summary>
	private GameObject parentGameObject;
	/// <summary>
	/// False until Start or OnEnable has run, and false again after OnDisable. While false, the
	/// hook methods re-resolve the owner and re-register, and every shadow-field comparison is
	/// forced to copy.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	/// <summary>
	/// Targets of node 38. Relay_In_10 sends them the Disable event through
	/// Relay_SendMessageDisableEvent_38 on the first one-shot branch.
	/// </summary>
	public GameObject[] BlockDoor = new GameObject[] { };
	/// <summary>
	/// Shared by nodes 3 and 46. Node 3 sends these objects the Enable event after speech 6
	/// finishes, and node 46 sends them the On event once the duration-1 delay of node 48 has
	/// elapsed.
	/// </summary>
	public GameObject[] Enable = new GameObject[] { };
	/// <summary>
	/// Targets of node 112. They receive the Enable event the first time a battle ends while
	/// local_SpeechAfterBattle_System_Boolean is still true.
	/// </summary>
	public GameObject[] EnableElevator = new GameObject[] { };
	/// <summary>
	/// Activated by Relay_TurnOn_16 on the second one-shot branch, with DeactivateChildren left at
	/// false.
	/// </summary>
	public GameObject[] EnableTrigger = new GameObject[] { };
	/// <summary>
	/// Read by Relay_In_50 as the source of the world position that SpawnZombiess is moved to.
	/// </summary>
	public GameObject Player;
	/// <summary>
	/// Holds the Player position taken by node 50 until Relay_In_51 passes it on to node 51. It
	/// starts at the origin and is overwritten every time Relay_In_50 runs.
	/// </summary>
	Vector3 local_49_UnityEngine_Vector3 = new Vector3( 0.0f, 0.0f, 0.0f );
	/// <summary>
	/// Chooses the branch of the one-shot message. It starts true, so the first one-shot goes
	/// through objectives 9 and 10. Relay_False_15 then clears it, so later one-shots go through
	/// objectives 12 and 11. Nothing in this class sets it back to true.
	/// </summary>
	bool local_ButtonPressed_System_Boolean = (bool)true;
	/// <summary>
	/// Gates what a battle end does. It starts true, and the first BattleEnd that passes node 44
	/// clears it through Relay_False_45, so every later BattleEnd does nothing.
	/// </summary>
	bool local_SpeechAfterBattle_System_Boolean = (bool)true;
	/// <summary>
	/// Targets of node 40. They receive the Enable event together with the start of the duration-10
	/// delay, once the duration-2 delay of node 42 has elapsed.
	/// </summary>
	public GameObject[] OpenDoor = new GameObject[] { };
	/// <summary>
	/// Speech node 1 is the first speech after a trigger entry. Its FinishedPlaying event, wired in
	/// Awake, continues the chain to speech 4.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1 = new uScriptAct_PlaySpeech( );
	/// <summary>
	/// Speech identifiers are passed unchanged to the speech node. Each PlaySpeech node in this
	/// class owns one fixed identifier string.
	/// </summary>
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_1 = "AWA03_002.S";
	/// <summary>
	/// Left at null for every speech node here. Whatever PlaySpeech does with a null source is
	/// decided inside that node.
	/// </summary>
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_1 = default(UnityEngine.GameObject);
	/// <summary>
	/// Receives the out duration from In. No chain in this class reads it, because continuation
	/// waits for FinishedPlaying rather than for a timer.
	/// </summary>
	float logic_uScriptAct_PlaySpeech_SpeechDuration_1;
	bool logic_uScriptAct_PlaySpeech_Out_1 = true;
	/// <summary>
	/// Sends behaviour events to the Enable group. It is the only send node here whose Out flag
	/// gates further steps: the duration-1 delay of node 48 and the activation of SpawnZombiess by
	/// node 47.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new UnityEngine.GameObject[] {};
	/// <summary>
	/// Passed as inToChildren to every send of node 3, and the other send nodes use true as well.
	/// </summary>
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;

	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "AWA03_004.W";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_4;
	bool logic_uScriptAct_PlaySpeech_Out_4 = true;
	/// <summary>
	/// Objective node 5 marks AW03_P_Obj1 as Finished on trigger entry. Only when its Out is true
	/// does speech 1 start.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_5 = ObjectiveDefs.ObjectivesAll.AW03_P_Obj1;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_5 = ObjectiveManager.ObjectiveState.Finished;
	/// <summary>
	/// Left at its default of false, so no first helper is requested when this objective is
	/// finished. The same holds for the Finished updates of nodes 9 and 12.
	/// </summary>
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5;

	bool logic_uScriptAct_UpdateObjective_Out_5 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_6 = "AWA03_016.W";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_6;
	bool logic_uScriptAct_PlaySpeech_Out_6 = true;
	/// <summary>
	/// Objective node 8 sets AW03_P_Obj3 to InProgress with the first helper activated. Relay_In_8
	/// does not read its Out, so nothing follows from it.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_8 = ObjectiveDefs.ObjectivesAll.AW03_P_Obj3;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_8 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_8 = (bool)true;

	bool logic_uScriptAct_UpdateObjective_Out_8 = true;
	/// <summary>
	/// Objective node 9 finishes AW03_P_Obj3 on the first one-shot branch, then chains to node 10
	/// when its Out is set.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_9 = ObjectiveDefs.ObjectivesAll.AW03_P_Obj3;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_9 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_9;

	bool logic_uScriptAct_UpdateObjective_Out_9 = true;
	/// <summary>
	/// Objective node 10 sets AW03_P_Obj4 to InProgress. Its Out flag gates clearing the button
	/// flag, starting speech 21 and disabling BlockDoor.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_10 = ObjectiveDefs.ObjectivesAll.AW03_P_Obj4;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_10 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10 = (bool)true;

	bool logic_uScriptAct_UpdateObjective_Out_10 = true;
	/// <summary>
	/// Objective node 11 sets AW03_P_Obj5 to InProgress on the second one-shot branch. Its Out
	/// gates enabling EnableTrigger and starting speech 29.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_11 = ObjectiveDefs.ObjectivesAll.AW03_P_Obj5;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_11 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11 = (bool)true;

	bool logic_uScriptAct_UpdateObjective_Out_11 = true;
	/// <summary>
	/// Objective node 12 finishes AW03_P_Obj4 on the second one-shot branch. It is reached only
	/// after node 10 has cleared local_ButtonPressed_System_Boolean.
	/// </summary>
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_12 = ObjectiveDefs.ObjectivesAll.AW03_P_Obj4;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_12 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12;

	bool logic_uScriptAct_UpdateObjective_Out_12 = true;
	/// <summary>
	/// Tests local_ButtonPressed_System_Boolean. Relay_In_13 reads both the True and the False
	/// output after In and branches on each separately.
	/// </summary>
	uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13 = new uScriptCon_CompareBool( );
	System.Boolean logic_uScriptCon_CompareBool_Bool_13;
	bool logic_uScriptCon_CompareBool_True_13 = true;
	bool logic_uScriptCon_CompareBool_False_13 = true;
	/// <summary>
	/// Writes local_ButtonPressed_System_Boolean through its out Target. Only the False entry is
	/// reached from the chains in this class.
	/// </summary>
	uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_15 = new uScriptAct_SetBool( );


	bool logic_uScriptAct_SetBool_Out_15 = true;
	/// <summary>
	/// Temporary out value of node 15, copied straight into local_ButtonPressed_System_Boolean
	/// after each call.
	/// </summary>
	bool logic_uScriptAct_SetBool_Target_15;
	bool logic_uScriptAct_SetBool_SetTrue_15 = true;

	bool logic_uScriptAct_SetBool_SetFalse_15 = true;
	/// <summary>
	/// Activates, deactivates or toggles the EnableTrigger group. Its three output events are wired
	/// in Awake to handlers with empty bodies.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16 = new uScriptAct_ToggleGameObject( );
	UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_16 = new UnityEngine.GameObject[] {};
	/// <summary>
	/// Stays false, unlike node 47, which passes true for the same parameter.
	/// </summary>
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_16;

	bool logic_uScriptAct_ToggleGameObject_Out_16 = true;
	/// <summary>
	/// Speech node 18 starts the battle-end chain 18, 19, 20. Each step begins the next only from
	/// its FinishedPlaying handler.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_18 = "AWA03_006";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_18 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_18;
	bool logic_uScriptAct_PlaySpeech_Out_18 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_19 = "AWA03_007.W";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_19 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_19;
	bool logic_uScriptAct_PlaySpeech_Out_19 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_20 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_20 = "AWA03_007";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_20 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_20;
	bool logic_uScriptAct_PlaySpeech_Out_20 = true;
	/// <summary>
	/// Speech nodes 21 and 22 start the first one-shot branch. The end of 22 leads into the
	/// duration-2 delay of node 36 and then into speeches 23 to 28.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_21 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_21 = "AWA03_008";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_21 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_21;
	bool logic_uScriptAct_PlaySpeech_Out_21 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_22 = "AWA03_008.W";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_22 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_22;
	bool logic_uScriptAct_PlaySpeech_Out_22 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_23 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_23 = "AWA03_009.W";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_23 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_23;
	bool logic_uScriptAct_PlaySpeech_Out_23 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_24 = "AWA03_009";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_24 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_24;
	bool logic_uScriptAct_PlaySpeech_Out_24 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_25 = "AWA03_010.W";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_25 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_25;
	bool logic_uScriptAct_PlaySpeech_Out_25 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_26 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_26 = "AWA03_010";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_26 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_26;
	bool logic_uScriptAct_PlaySpeech_Out_26 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_27 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_27 = "AWA03_011.W";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_27 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_27;
	bool logic_uScriptAct_PlaySpeech_Out_27 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_28 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_28 = "AWA03_011";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_28 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_28;
	bool logic_uScriptAct_PlaySpeech_Out_28 = true;
	/// <summary>
	/// Speech nodes 29 and 30 start the second one-shot branch. The end of 30 leads into the
	/// duration-2 delay of node 42.
	/// </summary>
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_29 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_29 = "AWA03_012";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_29 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_29;
	bool logic_uScriptAct_PlaySpeech_Out_29 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_30 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_30 = "AWA03_012.W";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_30 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_30;
	bool logic_uScriptAct_PlaySpeech_Out_30 = true;
	/// <summary>
	/// Delay node 31 with duration 10. When it elapses it starts speeches 32 to 35, which run in
	/// sequence.
	/// </summary>
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_31 = new uScriptAct_Delay( );
	System.Single logic_uScriptAct_Delay_Duration_31 = (float)10;
	bool logic_uScriptAct_Delay_Immediate_31 = (bool)true;
	/// <summary>
	/// Set to true by Relay_In_31 and then replaced by each DrivenDelay() result. While it is true,
	/// Update calls Relay_DrivenDelay_31 every frame.
	/// </summary>
	bool logic_uScriptAct_Delay_DrivenDelay_31;
	bool logic_uScriptAct_Delay_AfterDelay_31 = (bool)true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_32 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_32 = "AWA03_013";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_32 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_32;
	bool logic_uScriptAct_PlaySpeech_Out_32 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_33 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_33 = "AWA03_013.W";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_33 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_33;
	bool logic_uScriptAct_PlaySpeech_Out_33 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_34 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_34 = "AWA03_014";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_34 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_34;
	bool logic_uScriptAct_PlaySpeech_Out_34 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_35 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_35 = "AWA03_014.W";
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_35 = default(UnityEngine.GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_35;
	bool logic_uScriptAct_PlaySpeech_Out_35 = true;
	/// <summary>
	/// Delay node 36 with duration 2 sits between speech 22 and speech 23.
	/// </summary>
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_36 = new uScriptAct_Delay( );
	System.Single logic_uScriptAct_Delay_Duration_36 = (float)2;
	bool logic_uScriptAct_Delay_Immediate_36 = (bool)true;
	bool logic_uScriptAct_Delay_DrivenDelay_36;
	bool logic_uScriptAct_Delay_AfterDelay_36 = (bool)true;
	/// <summary>
	/// Copied into TimesToTrigger of the owner's uScript_BehaviorCustom every time hooks are
	/// registered. Its value is 0 here.
	/// </summary>
	int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
	/// <summary>
	/// Holds the GameObject from the latest uScript_BehaviorCustom event. It is overwritten by
	/// every handler before its relay runs.
	/// </summary>
	UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
	/// <summary>
	/// The object whose events drive this class. It stays null until SyncUnityHooks copies
	/// parentGameObject into it.
	/// </summary>
	UnityEngine.GameObject owner_Connection_2 = null;
	/// <summary>
	/// Sends behaviour events to the BlockDoor group. Its Out is never read, so the first one-shot
	/// chain does not wait on it.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_38 = new uScriptAct_SendBehaviorEventToTarget( );
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38 = new UnityEngine.GameObject[] {};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_38 = (bool)true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_38 = true;
	/// <summary>
	/// Sends behaviour events to the OpenDoor group, fired from node 42 when its delay elapses.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_40 = new uScriptAct_SendBehaviorEventToTarget( );
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40 = new UnityEngine.GameObject[] {};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_40 = (bool)true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_40 = true;
	/// <summary>
	/// Delay node 42 with duration 2. When it elapses it starts delay 31 and sends Enable to
	/// OpenDoor.
	/// </summary>
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_42 = new uScriptAct_Delay( );
	System.Single logic_uScriptAct_Delay_Duration_42 = (float)2;
	bool logic_uScriptAct_Delay_Immediate_42 = (bool)true;
	bool logic_uScriptAct_Delay_DrivenDelay_42;
	bool logic_uScriptAct_Delay_AfterDelay_42 = (bool)true;
	/// <summary>
	/// Tests local_SpeechAfterBattle_System_Boolean on each battle end.
	/// </summary>
	uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_44 = new uScriptCon_CompareBool( );
	System.Boolean logic_uScriptCon_CompareBool_Bool_44;
	bool logic_uScriptCon_CompareBool_True_44 = true;
	bool logic_uScriptCon_CompareBool_False_44 = true;
	/// <summary>
	/// Clears local_SpeechAfterBattle_System_Boolean so the battle-end actions run once.
	/// </summary>
	uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_45 = new uScriptAct_SetBool( );

	bool logic_uScriptAct_SetBool_Out_45 = true;
	bool logic_uScriptAct_SetBool_Target_45;
	bool logic_uScriptAct_SetBool_SetTrue_45 = true;

	bool logic_uScriptAct_SetBool_SetFalse_45 = true;
	/// <summary>
	/// Sends the On event to the Enable group after the duration-1 delay of node 48.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46 = new uScriptAct_SendBehaviorEventToTarget( );
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = new UnityEngine.GameObject[] {};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46 = (bool)true;

	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_46 = true;
	/// <summary>
	/// Activates SpawnZombiess. Its Out flag gates reading the Player position and moving
	/// SpawnZombiess there.
	/// </summary>
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47 = new uScriptAct_ToggleGameObject( );
	UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_47 = new UnityEngine.GameObject[] {};
	/// <summary>
	/// True for this node, unlike node 16.
	/// </summary>
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_47 = (bool)true;

	bool logic_uScriptAct_ToggleGameObject_Out_47 = true;
	/// <summary>
	/// Delay node 48 with duration 1. It starts together with the activation of SpawnZombiess and
	/// ends in node 46's On event.
	/// </summary>
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_48 = new uScriptAct_Delay( );
	System.Single logic_uScriptAct_Delay_Duration_48 = (float)1;
	bool logic_uScriptAct_Delay_Immediate_48 = (bool)true;
	bool logic_uScriptAct_Delay_DrivenDelay_48;
	bool logic_uScriptAct_Delay_AfterDelay_48 = (bool)true;
	/// <summary>
	/// Reads the Player transform. Of its six outputs, only Position is carried forward, into
	/// local_49_UnityEngine_Vector3.
	/// </summary>
	uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_50 = new uScriptAct_GetPositionAndRotation( );
	UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_50 = default(UnityEngine.GameObject);
	/// <summary>
	/// False, so the position read is the world position, not the one local to the parent.
	/// </summary>
	bool logic_uScriptAct_GetPositionAndRotation_GetLocal_50 = (bool)false;
	bool logic_uScriptAct_GetPositionAndRotation_Out_50 = true;
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_50;

	UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_50;

	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_50;

	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_50;

	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_50;

	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_50;

	/// <summary>
	/// Shadow copy of Player, brought up to date by the hook methods and by Relay_In_50 whenever it
	/// differs from Player or events are not yet registered.
	/// </summary>
	GameObject Player_previous = default(GameObject);
	/// <summary>
	/// Moves SpawnZombiess to the Player position read by node 50.
	/// </summary>
	uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_51 = new uScriptAct_SetGameObjectPosition( );

	UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_51 = new UnityEngine.GameObject[] {};

	UnityEngine.Vector3 logic_uScriptAct_SetGameObjectPosition_Position_51 = UnityEngine.Vector3.zero;

	/// <summary>
	/// False, so Relay_In_51 places the target at the given position rather than adding it as an
	/// offset.
	/// </summary>
	bool logic_uScriptAct_SetGameObjectPosition_AsOffset_51 = (bool)false;
	bool logic_uScriptAct_SetGameObjectPosition_Out_51 = true;
	/// <summary>
	/// The single object that node 47 activates and node 51 moves. Each use wraps it into a
	/// one-element array, even when it is null.
	/// </summary>
	public GameObject SpawnZombiess;

	/// <summary>
	/// Shadow copy of SpawnZombiess, refreshed by the same rule as Player_previous.
	/// </summary>
	GameObject SpawnZombiess_previous = default(GameObject);
	/// <summary>
	/// Sends behaviour events to the EnableElevator group, fired from the first gated battle end.
	/// </summary>
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_112 = new uScriptAct_SendBehaviorEventToTarget( );
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112 = new UnityEngine.GameObject[] {};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_112 = (bool)true;

	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_112 = true;
	/// <summary>
	/// Combatants count from the latest battle event, stored by each battle handler before its
	/// relay runs.
	/// </summary>
	int event_UnityEngine_GameObject_Combatants_37 = (int)0;
	private uScript_GUI thisScriptsOnGuiListener = null;





	/// <summary>
	/// Resolves the owner and subscribes this instance to its behaviour and battle events. Unlike
	/// RegisterForUnityHooks, it also takes parentGameObject as the owner whenever the owner is
	/// null. Start calls it after OnEnable has already run, and at that point the owner is still
	/// null, so this is the call that makes the first subscription.
	/// </summary>
	private void SyncUnityHooks()
	{
		// SyncEventListeners has an empty body, so this call does nothing.
		SyncEventListeners();
		// Copies the inspector reference into its shadow when they differ, or unconditionally
		// before registration.
		if ( ( (UnityEngine.Object)SpawnZombiess_previous != (UnityEngine.Object)SpawnZombiess ) || ( m_RegisteredForEvents == false ) )
		{
			SpawnZombiess_previous = SpawnZombiess;
		}
		if ( ( (UnityEngine.Object)Player_previous != (UnityEngine.Object)Player ) || ( m_RegisteredForEvents == false ) )
		{
			Player_previous = Player;
		}
		// Proceeds when the owner has not been resolved yet or registration has not happened.
		// Example: OnEnable runs first with the owner null and subscribes nothing; Start then
		// finds the owner null and resolves it here.
		if ( ( (UnityEngine.Object)null == (UnityEngine.Object)owner_Connection_2 ) || ( m_RegisteredForEvents == false ) )
		{
			// If parentGameObject is still null at this point, the inner block is skipped and no
			// events are hooked.
			owner_Connection_2 = parentGameObject;
			if ( (UnityEngine.Object)null != (UnityEngine.Object)owner_Connection_2 )
			{
				// Makes sure the owner carries a uScript_BehaviorCustom by adding one when
				// GetComponent finds none, then copies TimesToTrigger into it.
				uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
				if ( (UnityEngine.Object)null == (UnityEngine.Object)component ){ component = owner_Connection_2.AddComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom; }
				if ( (UnityEngine.Object)null != (UnityEngine.Object)component ){ component.TimesToTrigger = (System.Int32)event_UnityEngine_GameObject_TimesToTrigger_0; }
				// Looks the component up again, which finds the one found or added just above, and
				// subscribes all eight behaviour handlers to it.
				uScript_BehaviorCustom component1 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
				if ( (UnityEngine.Object)null == (UnityEngine.Object)component1 ){ component1 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom; }
				if ( (UnityEngine.Object)null != (UnityEngine.Object)component1 )
				{
					component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
					component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
					component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
					component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
					component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
					component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
					component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
					component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
				}
				// Same get-or-add step for uScript_OnBattleStateChanged, followed by subscribing
				// the three battle handlers.
				uScript_OnBattleStateChanged component_50026901 = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
				if ( (UnityEngine.Object)null == (UnityEngine.Object)component_50026901 ){ component_50026901 = owner_Connection_2.AddComponent<uScript_OnBattleStateChanged>() as uScript_OnBattleStateChanged; }
				if ( (UnityEngine.Object)null != (UnityEngine.Object)component_50026901 )
				{
					component_50026901.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_37 );
					component_50026901.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_37 );
					component_50026901.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_37 );
				}
			}
		}
	}

	/// <summary>
	/// Subscribes again after a disable by using the owner that SyncUnityHooks resolved earlier. It
	/// never resolves the owner itself, so on the very first OnEnable, with the owner null, it
	/// subscribes nothing.
	/// </summary>
	private void RegisterForUnityHooks()
	{
		SyncEventListeners();
		if ( ( (UnityEngine.Object)SpawnZombiess_previous != (UnityEngine.Object)SpawnZombiess ) || ( m_RegisteredForEvents == false ) )
		{
			SpawnZombiess_previous = SpawnZombiess;
		}
		if ( ( (UnityEngine.Object)Player_previous != (UnityEngine.Object)Player ) || ( m_RegisteredForEvents == false ) )
		{
			Player_previous = Player;
		}
		// Runs the subscription only while unregistered, which after startup means right after
		// OnDisable cleared the flag.
		if ( m_RegisteredForEvents == false )
		{
			if ( (UnityEngine.Object)null != (UnityEngine.Object)owner_Connection_2 )
			{
				uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
				if ( (UnityEngine.Object)null == (UnityEngine.Object)component ){ component = owner_Connection_2.AddComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom; }
				if ( (UnityEngine.Object)null != (UnityEngine.Object)component ){ component.TimesToTrigger = (System.Int32)event_UnityEngine_GameObject_TimesToTrigger_0; }
				uScript_BehaviorCustom component1 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
				if ( (UnityEngine.Object)null == (UnityEngine.Object)component1 ){ component1 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom; }
				if ( (UnityEngine.Object)null != (UnityEngine.Object)component1 )
				{
					component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
					component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
					component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
					component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
					component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
					component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
					component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
					component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
				}
				uScript_OnBattleStateChanged component_50026901 = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
				if ( (UnityEngine.Object)null == (UnityEngine.Object)component_50026901 ){ component_50026901 = owner_Connection_2.AddComponent<uScript_OnBattleStateChanged>() as uScript_OnBattleStateChanged; }
				if ( (UnityEngine.Object)null != (UnityEngine.Object)component_50026901 )
				{
					component_50026901.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_37 );
					component_50026901.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_37 );
					component_50026901.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_37 );
				}
			}
		}
	}

	/// <summary>
	/// Has an empty body. Update and both hook methods call it every time.
	/// </summary>
	void SyncEventListeners()
	{}

	/// <summary>
	/// Removes every handler that the hook methods added, from whichever components are present on
	/// the owner. Components that were added are left on the owner. Does nothing while the owner is
	/// null.
	/// </summary>
	void UnregisterEventListeners()
	{
		if ( (UnityEngine.Object)null != (UnityEngine.Object)owner_Connection_2 )
		{
			uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
			if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
			{
				// Removing a new delegate built from the same instance method detaches the earlier
				// subscription, because C# delegates compare equal by target and method.
				component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
				component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
				component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
				component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
				component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
				component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
				component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
				component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
			}
			uScript_OnBattleStateChanged component_50026901 = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
			if ( (UnityEngine.Object)null != (UnityEngine.Object)component_50026901 )
			{
				component_50026901.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_37 );
				component_50026901.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_37 );
				component_50026901.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_37 );
			}
		}
	}

	/// <summary>
	/// Stores the host object and hands it on to every node object. It must run before Start, since
	/// SyncUnityHooks reads parentGameObject.
	/// </summary>
	public override void SetParent(GameObject g) 
	{
		parentGameObject = g;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_15.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_20.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_21.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_23.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_26.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_27.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_28.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_29.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_30.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_31.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_32.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_33.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_34.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_35.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_36.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_38.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_40.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_42.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_44.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_45.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_48.SetParent(g);
		logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_50.SetParent(g);
		logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_51.SetParent(g);
		// Node 112 is the last node that receives the parent; when a node is added, its SetParent
		// call belongs in this list.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_112.SetParent(g);}
	
	/// <summary>
	/// Wires the completion events of the speech nodes and the output events of both toggle nodes
	/// to their forwarders. These node objects are created by field initializers, so they exist by
	/// the time Awake runs.
	/// </summary>
	public void Awake ()
	{
		// Only FinishedPlaying advances a speech chain, so a speech node without this wiring would
		// stop its chain after playback.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_1);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_16 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_16 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_16 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_18);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_19);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_20.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_20);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_21.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_21);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_22);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_23.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_23);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_24);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_25);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_26.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_26);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_27.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_27);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_28.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_28);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_29.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_29);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_30.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_30);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_32.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_32);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_33.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_33);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_34.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_34);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_35.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_35);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_47 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_47 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_47 );
	}
	/// <summary>
	/// Unity calls Start after Awake and the first OnEnable. SyncUnityHooks therefore resolves the
	/// owner here, and only after that is the registered flag raised.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		// Raised after the hooks are in place, so later calls see the object as registered and
		// skip owner resolution.
		m_RegisteredForEvents = true;
	}
	
	/// <summary>
	/// On the first activation, before Start, the owner is still null and nothing is subscribed.
	/// After an OnDisable it re-subscribes with the owner it already knows.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	/// <summary>
	/// Detaches all owner hooks and lowers the flag, so the next OnEnable subscribes again instead
	/// of skipping.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	/// <summary>
	/// Advances pending delays each frame. A delay is polled only while its DrivenDelay flag is
	/// true, which Relay_In_ sets and each DrivenDelay() result then replaces.
	/// </summary>
	public void Update()
	{
		SyncEventListeners();
		if ( logic_uScriptAct_Delay_DrivenDelay_31 == true )
		{
			Relay_DrivenDelay_31();
		}
		if ( logic_uScriptAct_Delay_DrivenDelay_36 == true )
		{
			Relay_DrivenDelay_36();
		}
		if ( logic_uScriptAct_Delay_DrivenDelay_42 == true )
		{
			Relay_DrivenDelay_42();
		}
		if ( logic_uScriptAct_Delay_DrivenDelay_48 == true )
		{
			Relay_DrivenDelay_48();
		}
	}

	/// <summary>
	/// Detaches the node events that Awake attached. The owner hooks are removed separately by
	/// OnDisable, which Unity runs before destruction when the object is still enabled.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_1);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_16 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_16 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_16 );
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_18);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_19);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_20.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_20);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_21.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_21);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_22);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_23.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_23);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_24);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_25);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_26.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_26);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_27.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_27);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_28.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_28);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_29.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_29);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_30.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_30);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_32.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_32);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_33.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_33);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_34.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_34);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_35.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_35);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_47 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_47 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_47 );
	}
	/// <summary>
	/// Each behaviour handler stores the event's GameObject and forwards to its relay. The On, Off
	/// and Toggle relays have empty bodies.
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

	/// <summary>
	/// The one-shot message is the entry point of the button logic in Relay_In_13.
	/// </summary>
	void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOneShot_0();
	}

	/// <summary>
	/// Trigger entry starts the opening chain through objective 5 and speeches 1, 4 and 6.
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
	/// Battle handlers store the combatant count before relaying. Only BattleEnd leads to any
	/// action.
	/// </summary>
	void Instance_BattleStart_37(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		event_UnityEngine_GameObject_Combatants_37 = e.Combatants;
		Relay_BattleStart_37();
	}

	void Instance_BattleUpdate_37(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		event_UnityEngine_GameObject_Combatants_37 = e.Combatants;
		Relay_BattleUpdate_37();
	}

	void Instance_BattleEnd_37(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		event_UnityEngine_GameObject_Combatants_37 = e.Combatants;
		Relay_BattleEnd_37();
	}

	/// <summary>
	/// The FinishedPlaying forwarders each call the matching Relay_FinishedPlaying_, which holds
	/// the actual next step.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_1(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_1();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_4();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_6();
	}

	/// <summary>
	/// Output forwarders of toggle node 16 lead to relays with empty bodies.
	/// </summary>
	void uScriptAct_ToggleGameObject_OnOut_16(object o, System.EventArgs e)
	{
		Relay_OnOut_16();
	}

	void uScriptAct_ToggleGameObject_OffOut_16(object o, System.EventArgs e)
	{
		Relay_OffOut_16();
	}

	void uScriptAct_ToggleGameObject_ToggleOut_16(object o, System.EventArgs e)
	{
		Relay_ToggleOut_16();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_18(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_18();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_19(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_19();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_20(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_20();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_21(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_21();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_22(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_22();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_23(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_23();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_24(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_24();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_25(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_25();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_26(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_26();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_27(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_27();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_28(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_28();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_29(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_29();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_30(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_30();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_32(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_32();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_33(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_33();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_34(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_34();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_35(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_35();
	}

	void uScriptAct_ToggleGameObject_OnOut_47(object o, System.EventArgs e)
	{
		Relay_OnOut_47();
	}

	void uScriptAct_ToggleGameObject_OffOut_47(object o, System.EventArgs e)
	{
		Relay_OffOut_47();
	}

	void uScriptAct_ToggleGameObject_ToggleOut_47(object o, System.EventArgs e)
	{
		Relay_ToggleOut_47();
	}

	/// <summary>
	/// The On, Off and Toggle messages from the owner are received but have no actions attached.
	/// </summary>
	void Relay_OnMessageOn_0()
	{}

	void Relay_OnMessageOff_0()
	{}

	void Relay_OnMessageToggle_0()
	{}

	/// <summary>
	/// Every one-shot message re-evaluates local_ButtonPressed_System_Boolean, so repeated messages
	/// can take different branches.
	/// </summary>
	void Relay_OnMessageOneShot_0()
	{
		Relay_In_13();
	}

	/// <summary>
	/// Each trigger entry restarts the opening chain, because nothing here gates it.
	/// </summary>
	void Relay_OnTriggerEnter_0()
	{
		Relay_In_5();
	}

	void Relay_OnTriggerLeave_0()
	{}

	void Relay_OnEnable_0()
	{}

	void Relay_OnDisable_0()
	{}

	/// <summary>
	/// Speech 1 finished: start speech 4.
	/// </summary>
	void Relay_FinishedPlaying_1()
	{
		Relay_In_4();
	}

	/// <summary>
	/// Starts speech 1. The chain continues from FinishedPlaying, not from a return value, so a
	/// speech that never finishes stops the chain here.
	/// </summary>
	void Relay_In_1()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.In(logic_uScriptAct_PlaySpeech_inSpeechID_1, logic_uScriptAct_PlaySpeech_inPlayFrom_1, out logic_uScriptAct_PlaySpeech_SpeechDuration_1);
	}

	/// <summary>
	/// Each send variant of node 3 rebuilds the target array from Enable, sends one kind of
	/// behaviour event, and on Out starts delay 48 and the activation of SpawnZombiess. Only the
	/// Enable variant is reached from the chains in this class.
	/// </summary>
	void Relay_SendMessageOnEvent_3()
	{
		// A new list is built on every call, so runtime edits to Enable are used; List.AddRange
		// throws ArgumentNullException if Enable is null.
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		// Both continuations start in the same call: the delay begins counting while SpawnZombiess
		// is activated and moved to the Player.
		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true )
		{
			Relay_In_48();
			Relay_TurnOn_47();
		}
	}

	/// <summary>
	/// Same flow as the On variant, but with the Off event.
	/// </summary>
	void Relay_SendMessageOffEvent_3()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true )
		{
			Relay_In_48();
			Relay_TurnOn_47();
		}
	}

	/// <summary>
	/// Same flow with the Toggle event.
	/// </summary>
	void Relay_SendMessageToggleEvent_3()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true )
		{
			Relay_In_48();
			Relay_TurnOn_47();
		}
	}

	/// <summary>
	/// Same flow with the OneShot event.
	/// </summary>
	void Relay_SendMessageOneShotEvent_3()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true )
		{
			Relay_In_48();
			Relay_TurnOn_47();
		}
	}

	/// <summary>
	/// Same flow with the TriggerEnter event.
	/// </summary>
	void Relay_SendMessageTriggerEnterEvent_3()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true )
		{
			Relay_In_48();
			Relay_TurnOn_47();
		}
	}

	/// <summary>
	/// Same flow with the TriggerLeave event.
	/// </summary>
	void Relay_SendMessageTriggerLeaveEvent_3()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true )
		{
			Relay_In_48();
			Relay_TurnOn_47();
		}
	}

	/// <summary>
	/// The variant that Relay_FinishedPlaying_6 calls once speech 6 has finished.
	/// </summary>
	void Relay_SendMessageEnableEvent_3()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true )
		{
			Relay_In_48();
			Relay_TurnOn_47();
		}
	}

	/// <summary>
	/// Same flow with the Disable event.
	/// </summary>
	void Relay_SendMessageDisableEvent_3()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true )
		{
			Relay_In_48();
			Relay_TurnOn_47();
		}
	}

	/// <summary>
	/// Speech 4 finished: start speech 6.
	/// </summary>
	void Relay_FinishedPlaying_4()
	{
		Relay_In_6();
	}

	/// <summary>
	/// Starts speech 4, the second speech of the opening chain.
	/// </summary>
	void Relay_In_4()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
	}

	/// <summary>
	/// Finishes AW03_P_Obj1 and starts speech 1 only if the objective node reports Out.
	/// </summary>
	void Relay_In_5()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.In(logic_uScriptAct_UpdateObjective_inObjectiveID_5, logic_uScriptAct_UpdateObjective_inState_5, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5);
		logic_uScriptAct_UpdateObjective_Out_5 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.Out;

		if ( logic_uScriptAct_UpdateObjective_Out_5 == true )
		{
			Relay_In_1();
		}
	}

	/// <summary>
	/// After the last opening speech, the Enable group is activated first, then AW03_P_Obj3 is set
	/// in progress, both in the same call.
	/// </summary>
	void Relay_FinishedPlaying_6()
	{
		Relay_SendMessageEnableEvent_3();
		Relay_In_8();
	}

	/// <summary>
	/// Starts speech 6, the last of the opening chain.
	/// </summary>
	void Relay_In_6()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
	}

	/// <summary>
	/// Sets AW03_P_Obj3 in progress and ends the opening chain. No output is checked here.
	/// </summary>
	void Relay_In_8()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.In(logic_uScriptAct_UpdateObjective_inObjectiveID_8, logic_uScriptAct_UpdateObjective_inState_8, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_8);
	}

	/// <summary>
	/// First one-shot branch: finish AW03_P_Obj3 and, on Out, move on to node 10.
	/// </summary>
	void Relay_In_9()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.In(logic_uScriptAct_UpdateObjective_inObjectiveID_9, logic_uScriptAct_UpdateObjective_inState_9, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_9);
		logic_uScriptAct_UpdateObjective_Out_9 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.Out;

		if ( logic_uScriptAct_UpdateObjective_Out_9 == true )
		{
			Relay_In_10();
		}
	}

	/// <summary>
	/// Sets AW03_P_Obj4 in progress. The three follow-ups below run only when its Out is set.
	/// </summary>
	void Relay_In_10()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.In(logic_uScriptAct_UpdateObjective_inObjectiveID_10, logic_uScriptAct_UpdateObjective_inState_10, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10);
		logic_uScriptAct_UpdateObjective_Out_10 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.Out;

		if ( logic_uScriptAct_UpdateObjective_Out_10 == true )
		{
			// Clearing the flag first means a one-shot that arrives while speech 21 is playing
			// already takes the second branch.
			Relay_False_15();
			Relay_In_21();
			Relay_SendMessageDisableEvent_38();
		}
	}

	/// <summary>
	/// Second one-shot branch: sets AW03_P_Obj5 in progress, then activates EnableTrigger and
	/// starts speech 29.
	/// </summary>
	void Relay_In_11()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.In(logic_uScriptAct_UpdateObjective_inObjectiveID_11, logic_uScriptAct_UpdateObjective_inState_11, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11);
		logic_uScriptAct_UpdateObjective_Out_11 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.Out;

		if ( logic_uScriptAct_UpdateObjective_Out_11 == true )
		{
			Relay_TurnOn_16();
			Relay_In_29();
		}
	}

	/// <summary>
	/// Finishes AW03_P_Obj4 and, on Out, continues to node 11.
	/// </summary>
	void Relay_In_12()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.In(logic_uScriptAct_UpdateObjective_inObjectiveID_12, logic_uScriptAct_UpdateObjective_inState_12, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12);
		logic_uScriptAct_UpdateObjective_Out_12 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.Out;

		if ( logic_uScriptAct_UpdateObjective_Out_12 == true )
		{
			Relay_In_11();
		}
	}

	/// <summary>
	/// Branches on local_ButtonPressed_System_Boolean. Example: first one-shot with the flag true
	/// goes to 9, then 10, which clears the flag; second one-shot with the flag false goes to 12,
	/// then 11. If node 9 or node 10 reports no Out, the flag stays true and the next one-shot
	/// repeats the first branch.
	/// </summary>
	void Relay_In_13()
	{
		logic_uScriptCon_CompareBool_Bool_13 = (System.Boolean)local_ButtonPressed_System_Boolean;
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.In(logic_uScriptCon_CompareBool_Bool_13);
		logic_uScriptCon_CompareBool_True_13 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.True;
		logic_uScriptCon_CompareBool_False_13 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.False;

		// The True and False outputs are tested independently, so if the node ever set both, both
		// branches would run in this order.
		if ( logic_uScriptCon_CompareBool_True_13 == true )
		{
			Relay_In_9();
		}

		if ( logic_uScriptCon_CompareBool_False_13 == true )
		{
			Relay_In_12();
		}
	}

	/// <summary>
	/// Sets local_ButtonPressed_System_Boolean to true through node 15. No chain in this class
	/// reaches it.
	/// </summary>
	void Relay_True_15()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_15.True( out logic_uScriptAct_SetBool_Target_15 );
		local_ButtonPressed_System_Boolean = logic_uScriptAct_SetBool_Target_15;

	}

	/// <summary>
	/// Clears local_ButtonPressed_System_Boolean; called from Relay_In_10.
	/// </summary>
	void Relay_False_15()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_15.False( out logic_uScriptAct_SetBool_Target_15 );
		local_ButtonPressed_System_Boolean = logic_uScriptAct_SetBool_Target_15;

	}

	/// <summary>
	/// Output relays of toggle node 16 have empty bodies, so activating EnableTrigger ends that
	/// path.
	/// </summary>
	void Relay_OnOut_16()
	{}

	void Relay_OffOut_16()
	{}

	void Relay_ToggleOut_16()
	{}

	/// <summary>
	/// Rebuilds the target array from EnableTrigger on each call and activates it, passing
	/// DeactivateChildren as false.
	/// </summary>
	void Relay_TurnOn_16()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableTrigger );		logic_uScriptAct_ToggleGameObject_Target_16 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOn( logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16 );
	}

	/// <summary>
	/// Same array build with TurnOff; no chain in this class calls it.
	/// </summary>
	void Relay_TurnOff_16()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableTrigger );		logic_uScriptAct_ToggleGameObject_Target_16 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOff( logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16 );
	}

	/// <summary>
	/// Same array build with Toggle; no chain in this class calls it.
	/// </summary>
	void Relay_Toggle_16()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableTrigger );		logic_uScriptAct_ToggleGameObject_Target_16 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Toggle( logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16 );
	}

	/// <summary>
	/// Battle-end chain: speech 18 finished, start speech 19.
	/// </summary>
	void Relay_FinishedPlaying_18()
	{
		Relay_In_19();
	}

	/// <summary>
	/// Starts speech 18, the first speech of the gated battle end.
	/// </summary>
	void Relay_In_18()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.In(logic_uScriptAct_PlaySpeech_inSpeechID_18, logic_uScriptAct_PlaySpeech_inPlayFrom_18, out logic_uScriptAct_PlaySpeech_SpeechDuration_18);
	}

	/// <summary>
	/// Speech 19 finished: start speech 20.
	/// </summary>
	void Relay_FinishedPlaying_19()
	{
		Relay_In_20();
	}

	void Relay_In_19()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.In(logic_uScriptAct_PlaySpeech_inSpeechID_19, logic_uScriptAct_PlaySpeech_inPlayFrom_19, out logic_uScriptAct_PlaySpeech_SpeechDuration_19);
	}

	/// <summary>
	/// Speech 20 ends the battle-end chain.
	/// </summary>
	void Relay_FinishedPlaying_20()
	{}

	void Relay_In_20()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_20.In(logic_uScriptAct_PlaySpeech_inSpeechID_20, logic_uScriptAct_PlaySpeech_inPlayFrom_20, out logic_uScriptAct_PlaySpeech_SpeechDuration_20);
	}

	/// <summary>
	/// First one-shot branch: speech 21 finished, start speech 22.
	/// </summary>
	void Relay_FinishedPlaying_21()
	{
		Relay_In_22();
	}

	void Relay_In_21()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_21.In(logic_uScriptAct_PlaySpeech_inSpeechID_21, logic_uScriptAct_PlaySpeech_inPlayFrom_21, out logic_uScriptAct_PlaySpeech_SpeechDuration_21);
	}

	/// <summary>
	/// Speech 22 finished: wait on delay 36 before speech 23.
	/// </summary>
	void Relay_FinishedPlaying_22()
	{
		Relay_In_36();
	}

	void Relay_In_22()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.In(logic_uScriptAct_PlaySpeech_inSpeechID_22, logic_uScriptAct_PlaySpeech_inPlayFrom_22, out logic_uScriptAct_PlaySpeech_SpeechDuration_22);
	}

	/// <summary>
	/// Speeches 23 to 28 run back to back, each started from the previous one's FinishedPlaying.
	/// </summary>
	void Relay_FinishedPlaying_23()
	{
		Relay_In_24();
	}

	void Relay_In_23()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_23.In(logic_uScriptAct_PlaySpeech_inSpeechID_23, logic_uScriptAct_PlaySpeech_inPlayFrom_23, out logic_uScriptAct_PlaySpeech_SpeechDuration_23);
	}

	/// <summary>
	/// Speech 24 finished: start speech 25.
	/// </summary>
	void Relay_FinishedPlaying_24()
	{
		Relay_In_25();
	}

	void Relay_In_24()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.In(logic_uScriptAct_PlaySpeech_inSpeechID_24, logic_uScriptAct_PlaySpeech_inPlayFrom_24, out logic_uScriptAct_PlaySpeech_SpeechDuration_24);
	}

	/// <summary>
	/// Speech 25 finished: start speech 26.
	/// </summary>
	void Relay_FinishedPlaying_25()
	{
		Relay_In_26();
	}

	void Relay_In_25()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.In(logic_uScriptAct_PlaySpeech_inSpeechID_25, logic_uScriptAct_PlaySpeech_inPlayFrom_25, out logic_uScriptAct_PlaySpeech_SpeechDuration_25);
	}

	/// <summary>
	/// Speech 26 finished: start speech 27.
	/// </summary>
	void Relay_FinishedPlaying_26()
	{
		Relay_In_27();
	}

	void Relay_In_26()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_26.In(logic_uScriptAct_PlaySpeech_inSpeechID_26, logic_uScriptAct_PlaySpeech_inPlayFrom_26, out logic_uScriptAct_PlaySpeech_SpeechDuration_26);
	}

	/// <summary>
	/// Speech 27 finished: start speech 28.
	/// </summary>
	void Relay_FinishedPlaying_27()
	{
		Relay_In_28();
	}

	void Relay_In_27()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_27.In(logic_uScriptAct_PlaySpeech_inSpeechID_27, logic_uScriptAct_PlaySpeech_inPlayFrom_27, out logic_uScriptAct_PlaySpeech_SpeechDuration_27);
	}

	/// <summary>
	/// Speech 28 ends the first one-shot branch.
	/// </summary>
	void Relay_FinishedPlaying_28()
	{}

	void Relay_In_28()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_28.In(logic_uScriptAct_PlaySpeech_inSpeechID_28, logic_uScriptAct_PlaySpeech_inPlayFrom_28, out logic_uScriptAct_PlaySpeech_SpeechDuration_28);
	}

	/// <summary>
	/// Second one-shot branch: speech 29 finished, start speech 30.
	/// </summary>
	void Relay_FinishedPlaying_29()
	{
		Relay_In_30();
	}

	void Relay_In_29()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_29.In(logic_uScriptAct_PlaySpeech_inSpeechID_29, logic_uScriptAct_PlaySpeech_inPlayFrom_29, out logic_uScriptAct_PlaySpeech_SpeechDuration_29);
	}

	/// <summary>
	/// Speech 30 finished: wait on delay 42 before opening doors and starting delay 31.
	/// </summary>
	void Relay_FinishedPlaying_30()
	{
		Relay_In_42();
	}

	void Relay_In_30()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_30.In(logic_uScriptAct_PlaySpeech_inSpeechID_30, logic_uScriptAct_PlaySpeech_inPlayFrom_30, out logic_uScriptAct_PlaySpeech_SpeechDuration_30);
	}

	/// <summary>
	/// Starts delay 31 with duration 10 and marks it for polling. If the node already reports
	/// AfterDelay, speech 32 starts at once; otherwise Update resumes it through
	/// Relay_DrivenDelay_31.
	/// </summary>
	void Relay_In_31()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_31.In( logic_uScriptAct_Delay_Duration_31 );
		// Setting the flag is what makes Update start calling Relay_DrivenDelay_31 on the
		// following frames.
		logic_uScriptAct_Delay_DrivenDelay_31 = true;
		if ( logic_uScriptAct_Delay_uScriptAct_Delay_31.AfterDelay == true )
		{
			Relay_In_32();
		}
	}

	/// <summary>
	/// Called each frame from Update while the flag is true. It stores the DrivenDelay() result
	/// back into the flag, so once that result is false the polling stops.
	/// </summary>
	void Relay_DrivenDelay_31()
	{
		logic_uScriptAct_Delay_DrivenDelay_31 = logic_uScriptAct_Delay_uScriptAct_Delay_31.DrivenDelay( );

		// Both conditions must hold: the node still reports an active drive and its AfterDelay
		// output is set.
		if ( (logic_uScriptAct_Delay_DrivenDelay_31 == true) && (logic_uScriptAct_Delay_uScriptAct_Delay_31.AfterDelay == true) )
		{
			Relay_In_32();
		}
	}

	/// <summary>
	/// Speech 32 finished: start speech 33.
	/// </summary>
	void Relay_FinishedPlaying_32()
	{
		Relay_In_33();
	}

	void Relay_In_32()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_32.In(logic_uScriptAct_PlaySpeech_inSpeechID_32, logic_uScriptAct_PlaySpeech_inPlayFrom_32, out logic_uScriptAct_PlaySpeech_SpeechDuration_32);
	}

	/// <summary>
	/// Speech 33 finished: start speech 34.
	/// </summary>
	void Relay_FinishedPlaying_33()
	{
		Relay_In_34();
	}

	void Relay_In_33()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_33.In(logic_uScriptAct_PlaySpeech_inSpeechID_33, logic_uScriptAct_PlaySpeech_inPlayFrom_33, out logic_uScriptAct_PlaySpeech_SpeechDuration_33);
	}

	/// <summary>
	/// Speech 34 finished: start speech 35.
	/// </summary>
	void Relay_FinishedPlaying_34()
	{
		Relay_In_35();
	}

	void Relay_In_34()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_34.In(logic_uScriptAct_PlaySpeech_inSpeechID_34, logic_uScriptAct_PlaySpeech_inPlayFrom_34, out logic_uScriptAct_PlaySpeech_SpeechDuration_34);
	}

	/// <summary>
	/// Speech 35 ends the chain that followed delay 31.
	/// </summary>
	void Relay_FinishedPlaying_35()
	{}

	void Relay_In_35()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_35.In(logic_uScriptAct_PlaySpeech_inSpeechID_35, logic_uScriptAct_PlaySpeech_inPlayFrom_35, out logic_uScriptAct_PlaySpeech_SpeechDuration_35);
	}

	/// <summary>
	/// Starts delay 36 with duration 2 between speech 22 and speech 23, using the same immediate or
	/// polled continuation as delay 31.
	/// </summary>
	void Relay_In_36()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_36.In( logic_uScriptAct_Delay_Duration_36 );
		logic_uScriptAct_Delay_DrivenDelay_36 = true;
		if ( logic_uScriptAct_Delay_uScriptAct_Delay_36.AfterDelay == true )
		{
			Relay_In_23();
		}
	}

	/// <summary>
	/// Polled from Update; leads to speech 23 once the delay reports AfterDelay.
	/// </summary>
	void Relay_DrivenDelay_36()
	{
		logic_uScriptAct_Delay_DrivenDelay_36 = logic_uScriptAct_Delay_uScriptAct_Delay_36.DrivenDelay( );

		if ( (logic_uScriptAct_Delay_DrivenDelay_36 == true) && (logic_uScriptAct_Delay_uScriptAct_Delay_36.AfterDelay == true) )
		{
			Relay_In_23();
		}
	}

	/// <summary>
	/// Battle start and update are received but have no actions attached.
	/// </summary>
	void Relay_BattleStart_37()
	{}

	void Relay_BattleUpdate_37()
	{}

	/// <summary>
	/// Every battle end re-checks local_SpeechAfterBattle_System_Boolean through node 44.
	/// </summary>
	void Relay_BattleEnd_37()
	{
		Relay_In_44();
	}

	/// <summary>
	/// Node 38 send variants rebuild the target array from BlockDoor on each call; AddRange throws
	/// if BlockDoor is null. None of them reads Out.
	/// </summary>
	void Relay_SendMessageOnEvent_38()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( BlockDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_38.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_38 );

	}

	void Relay_SendMessageOffEvent_38()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( BlockDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_38.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_38 );

	}

	void Relay_SendMessageToggleEvent_38()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( BlockDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_38.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_38 );

	}

	void Relay_SendMessageOneShotEvent_38()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( BlockDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_38.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_38 );

	}

	void Relay_SendMessageTriggerEnterEvent_38()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( BlockDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_38.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_38 );

	}

	void Relay_SendMessageTriggerLeaveEvent_38()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( BlockDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_38.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_38 );

	}

	void Relay_SendMessageEnableEvent_38()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( BlockDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_38.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_38 );

	}

	/// <summary>
	/// The variant called from Relay_In_10 on the first one-shot branch.
	/// </summary>
	void Relay_SendMessageDisableEvent_38()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( BlockDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_38.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_38, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_38 );

	}

	/// <summary>
	/// Node 40 send variants rebuild the target array from OpenDoor and ignore Out.
	/// </summary>
	void Relay_SendMessageOnEvent_40()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( OpenDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_40.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_40 );

	}

	void Relay_SendMessageOffEvent_40()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( OpenDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_40.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_40 );

	}

	void Relay_SendMessageToggleEvent_40()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( OpenDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_40.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_40 );

	}

	void Relay_SendMessageOneShotEvent_40()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( OpenDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_40.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_40 );

	}

	void Relay_SendMessageTriggerEnterEvent_40()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( OpenDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_40.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_40 );

	}

	void Relay_SendMessageTriggerLeaveEvent_40()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( OpenDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_40.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_40 );

	}

	/// <summary>
	/// The variant called when delay 42 elapses.
	/// </summary>
	void Relay_SendMessageEnableEvent_40()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( OpenDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_40.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_40 );

	}

	void Relay_SendMessageDisableEvent_40()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( OpenDoor );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_40.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_40, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_40 );

	}

	/// <summary>
	/// Starts delay 42 with duration 2. When it elapses, the duration-10 delay 31 starts and
	/// OpenDoor gets the Enable event in the same step.
	/// </summary>
	void Relay_In_42()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_42.In( logic_uScriptAct_Delay_Duration_42 );
		logic_uScriptAct_Delay_DrivenDelay_42 = true;
		if ( logic_uScriptAct_Delay_uScriptAct_Delay_42.AfterDelay == true )
		{
			Relay_In_31();
			Relay_SendMessageEnableEvent_40();
		}
	}

	/// <summary>
	/// Polled from Update until DrivenDelay() returns false; each completion starts delay 31 and
	/// enables OpenDoor.
	/// </summary>
	void Relay_DrivenDelay_42()
	{
		logic_uScriptAct_Delay_DrivenDelay_42 = logic_uScriptAct_Delay_uScriptAct_Delay_42.DrivenDelay( );

		if ( (logic_uScriptAct_Delay_DrivenDelay_42 == true) && (logic_uScriptAct_Delay_uScriptAct_Delay_42.AfterDelay == true) )
		{
			Relay_In_31();
			Relay_SendMessageEnableEvent_40();
		}
	}

	/// <summary>
	/// Runs the battle-end actions once. Example: the first BattleEnd sees true, so it starts
	/// speech 18, clears the flag and enables EnableElevator; a second BattleEnd sees false and
	/// does nothing.
	/// </summary>
	void Relay_In_44()
	{
		logic_uScriptCon_CompareBool_Bool_44 = (System.Boolean)local_SpeechAfterBattle_System_Boolean;
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_44.In(logic_uScriptCon_CompareBool_Bool_44);
		// Only the True output is read, so a false flag simply ends the call.
		logic_uScriptCon_CompareBool_True_44 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_44.True;

		if ( logic_uScriptCon_CompareBool_True_44 == true )
		{
			// The flag is cleared right after speech 18 starts, so a battle end during that speech
			// does not restart the chain.
			Relay_In_18();
			Relay_False_45();
			Relay_SendMessageEnableEvent_112();
		}
	}

	/// <summary>
	/// Would set local_SpeechAfterBattle_System_Boolean back to true; no chain in this class calls
	/// it.
	/// </summary>
	void Relay_True_45()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_45.True( out logic_uScriptAct_SetBool_Target_45 );
		local_SpeechAfterBattle_System_Boolean = logic_uScriptAct_SetBool_Target_45;

	}

	/// <summary>
	/// Clears local_SpeechAfterBattle_System_Boolean; called from Relay_In_44.
	/// </summary>
	void Relay_False_45()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_45.False( out logic_uScriptAct_SetBool_Target_45 );
		local_SpeechAfterBattle_System_Boolean = logic_uScriptAct_SetBool_Target_45;

	}

	/// <summary>
	/// Node 46 sends to the Enable group, like node 3, but ignores Out; the On variant runs after
	/// delay 48.
	/// </summary>
	void Relay_SendMessageOnEvent_46()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46 );

	}

	void Relay_SendMessageOffEvent_46()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46 );

	}

	void Relay_SendMessageToggleEvent_46()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46 );

	}

	void Relay_SendMessageOneShotEvent_46()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46 );

	}

	void Relay_SendMessageTriggerEnterEvent_46()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46 );

	}

	void Relay_SendMessageTriggerLeaveEvent_46()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46 );

	}

	void Relay_SendMessageEnableEvent_46()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46 );

	}

	void Relay_SendMessageDisableEvent_46()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( Enable );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46 );

	}

	/// <summary>
	/// Output relays of toggle node 47 have empty bodies; the real continuation reads Out in the
	/// Turn methods below.
	/// </summary>
	void Relay_OnOut_47()
	{}

	void Relay_OffOut_47()
	{}

	void Relay_ToggleOut_47()
	{}

	/// <summary>
	/// Activates SpawnZombiess and, on Out, reads the Player position and moves SpawnZombiess
	/// there. It runs from every send variant of node 3.
	/// </summary>
	void Relay_TurnOn_47()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		// Keeps the shadow copy current before SpawnZombiess is used as the target.
		if ( (UnityEngine.Object)SpawnZombiess_previous != (UnityEngine.Object)SpawnZombiess || ( m_RegisteredForEvents == false ) ){SpawnZombiess_previous = SpawnZombiess;}
		// SpawnZombiess is added as a single element, so a null reference still yields a
		// one-element array.
		list.Add( SpawnZombiess );		logic_uScriptAct_ToggleGameObject_Target_47 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.TurnOn( logic_uScriptAct_ToggleGameObject_Target_47, logic_uScriptAct_ToggleGameObject_DeactivateChildren_47 );

		// Out is read back from the node after TurnOn; a false Out skips the repositioning.
		logic_uScriptAct_ToggleGameObject_Out_47 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.Out;

		if ( logic_uScriptAct_ToggleGameObject_Out_47 == true )
		{
			Relay_In_50();
		}
	}

	/// <summary>
	/// Same flow with TurnOff, also leading to repositioning on Out; no chain in this class calls
	/// it.
	/// </summary>
	void Relay_TurnOff_47()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		if ( (UnityEngine.Object)SpawnZombiess_previous != (UnityEngine.Object)SpawnZombiess || ( m_RegisteredForEvents == false ) ){SpawnZombiess_previous = SpawnZombiess;}
		list.Add( SpawnZombiess );		logic_uScriptAct_ToggleGameObject_Target_47 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.TurnOff( logic_uScriptAct_ToggleGameObject_Target_47, logic_uScriptAct_ToggleGameObject_DeactivateChildren_47 );

		logic_uScriptAct_ToggleGameObject_Out_47 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.Out;

		if ( logic_uScriptAct_ToggleGameObject_Out_47 == true )
		{
			Relay_In_50();
		}
	}

	/// <summary>
	/// Same flow with Toggle; no chain in this class calls it.
	/// </summary>
	void Relay_Toggle_47()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		if ( (UnityEngine.Object)SpawnZombiess_previous != (UnityEngine.Object)SpawnZombiess || ( m_RegisteredForEvents == false ) ){SpawnZombiess_previous = SpawnZombiess;}
		list.Add( SpawnZombiess );		logic_uScriptAct_ToggleGameObject_Target_47 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.Toggle( logic_uScriptAct_ToggleGameObject_Target_47, logic_uScriptAct_ToggleGameObject_DeactivateChildren_47 );

		logic_uScriptAct_ToggleGameObject_Out_47 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_47.Out;

		if ( logic_uScriptAct_ToggleGameObject_Out_47 == true )
		{
			Relay_In_50();
		}
	}

	/// <summary>
	/// Starts delay 48 with duration 1 and marks it for polling; on AfterDelay the Enable group
	/// gets the On event through node 46.
	/// </summary>
	void Relay_In_48()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_48.In( logic_uScriptAct_Delay_Duration_48 );
		logic_uScriptAct_Delay_DrivenDelay_48 = true;
		if ( logic_uScriptAct_Delay_uScriptAct_Delay_48.AfterDelay == true )
		{
			Relay_SendMessageOnEvent_46();
		}
	}

	/// <summary>
	/// Polled from Update until DrivenDelay() returns false.
	/// </summary>
	void Relay_DrivenDelay_48()
	{
		logic_uScriptAct_Delay_DrivenDelay_48 = logic_uScriptAct_Delay_uScriptAct_Delay_48.DrivenDelay( );

		if ( (logic_uScriptAct_Delay_DrivenDelay_48 == true) && (logic_uScriptAct_Delay_uScriptAct_Delay_48.AfterDelay == true) )
		{
			Relay_SendMessageOnEvent_46();
		}
	}

	/// <summary>
	/// Reads the world position of Player into local_49_UnityEngine_Vector3 and, on Out, hands it
	/// to node 51.
	/// </summary>
	void Relay_In_50()
	{
		// Keeps the Player shadow copy current before Player is read.
		if ( (UnityEngine.Object)Player_previous != (UnityEngine.Object)Player || ( m_RegisteredForEvents == false ) ){Player_previous = Player;}
		logic_uScriptAct_GetPositionAndRotation_Target_50 = Player;
		logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_50.In(logic_uScriptAct_GetPositionAndRotation_Target_50, logic_uScriptAct_GetPositionAndRotation_GetLocal_50, out logic_uScriptAct_GetPositionAndRotation_Position_50, out logic_uScriptAct_GetPositionAndRotation_Rotation_50, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_50, out logic_uScriptAct_GetPositionAndRotation_Forward_50, out logic_uScriptAct_GetPositionAndRotation_Up_50, out logic_uScriptAct_GetPositionAndRotation_Right_50);
		// The position is stored before Out is checked, so it is updated even when node 51 is not
		// reached.
		local_49_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_50;
		logic_uScriptAct_GetPositionAndRotation_Out_50 = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_50.Out;

		if ( logic_uScriptAct_GetPositionAndRotation_Out_50 == true )
		{
			Relay_In_51();
		}
	}

	/// <summary>
	/// Moves SpawnZombiess to the stored Player position. Example: Player at (3, 0, 5) puts
	/// SpawnZombiess at (3, 0, 5), because AsOffset is false.
	/// </summary>
	void Relay_In_51()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		if ( (UnityEngine.Object)SpawnZombiess_previous != (UnityEngine.Object)SpawnZombiess || ( m_RegisteredForEvents == false ) ){SpawnZombiess_previous = SpawnZombiess;}
		list.Add( SpawnZombiess );		logic_uScriptAct_SetGameObjectPosition_Target_51 = list.ToArray();
		// Position comes from the value Relay_In_50 stored just before, so this method is meant to
		// follow node 50 in the same call.
		logic_uScriptAct_SetGameObjectPosition_Position_51 = local_49_UnityEngine_Vector3;
		logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_51.In( logic_uScriptAct_SetGameObjectPosition_Target_51, logic_uScriptAct_SetGameObjectPosition_Position_51, logic_uScriptAct_SetGameObjectPosition_AsOffset_51 );
	}

	/// <summary>
	/// Node 112 send variants rebuild the target array from EnableElevator and ignore Out.
	/// </summary>
	void Relay_SendMessageOnEvent_112()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableElevator );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_112.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_112 );

	}

	void Relay_SendMessageOffEvent_112()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableElevator );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_112.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_112 );

	}

	void Relay_SendMessageToggleEvent_112()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableElevator );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_112.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_112 );

	}

	void Relay_SendMessageOneShotEvent_112()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableElevator );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_112.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_112 );

	}

	void Relay_SendMessageTriggerEnterEvent_112()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableElevator );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_112.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_112 );

	}

	void Relay_SendMessageTriggerLeaveEvent_112()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableElevator );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_112.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_112 );

	}

	/// <summary>
	/// The variant called by Relay_In_44 on the first gated battle end.
	/// </summary>
	void Relay_SendMessageEnableEvent_112()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableElevator );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_112.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_112 );

	}

	/// <summary>
	/// Same array build with the Disable event; no chain in this class calls it.
	/// </summary>
	void Relay_SendMessageDisableEvent_112()
	{
		List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
		list.AddRange( EnableElevator );		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112 = list.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_112.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_112, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_112 );

	}


}
