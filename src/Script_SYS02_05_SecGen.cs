/*
 * Runs a two-stage sequence, one stage each time the owner object raises its message-on event. The
 * first stage marks Obj3 finished, starts Obj4, plays a two-speech chain and shuts down one side's
 * core. The second stage marks Obj4 finished, starts Obj5, plays a three-speech chain, turns on
 * TrunOnKill and TrunOnSpawner, despawns Emitter and turns off ShieldTurnOff.
 * local_TurnOff_System_Boolean picks the side, left or right; the trigger-enter events of
 * TriggerLeft and TriggerRight set it. Unity callbacks hook uScript_BehaviorCustom events, and
 * each Relay_ method fills a node's inputs from inspector fields, calls the node, then tests its
 * Out or True/False to choose the next relay.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Editor attributes file the graph under the Graphs path with the given display name.
/// System.Serializable marks the class for serialization, so the public inspector fields below can
/// be stored with the owning object.
/// </summary>
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", ""),]
[System.Serializable]
public class Script_SYS02_05_SecGen : uScriptLogic
{
    /// <summary>
    /// False until OnEnable or Start has finished hooking events, and false again after OnDisable.
    /// Every hookup and _previous check below ORs in the negation of this flag. A false value
    /// therefore forces each hookup and cache refresh to run even when no object reference changed,
    /// which is how a disable and enable cycle rebuilds every subscription.
    /// </summary>
    bool m_RegisteredForEvents = false;
    /// <summary>
    /// Written only by SetParent. SyncUnityHooks copies it into owner_Connection_13, so if it is
    /// still null when Start runs, the owner's message-on event is never hooked and the sequence
    /// cannot begin.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Stage flag that Relay_In_11 reads. True routes a message-on to the first stage (Relay_In_8)
    /// and false routes it to the second (Relay_In_10). It starts true, and Relay_False_5 clears it
    /// during the first stage, so the next message-on takes the second stage.
    /// </summary>
    private System.Boolean local_FirstGen_System_Boolean = (bool) true;
    /// <summary>
    /// Side selector that Relay_In_36 and Relay_In_43 read. True picks the left set (TurnOffLeft,
    /// CoreLeft, SoundOffLeft, SoundOnLeft, RedLightLeft) and false picks the right set. It starts
    /// true. Relay_True_18 sets it when something enters TriggerLeft, and Relay_False_19 clears it
    /// when something enters TriggerRight. The last trigger entered therefore wins: entering left
    /// and then right leaves it false.
    /// </summary>
    private System.Boolean local_TurnOff_System_Boolean = (bool) true;
    /// <summary>
    /// Particle objects that Relay_StopEmitting_37 (first stage) and Relay_StopEmitting_45 (second
    /// stage) stop when the left side is chosen. CoreRight does the same job for the right side
    /// through nodes 38 and 41.
    /// </summary>
    public GameObject[] CoreLeft = {};
    public GameObject[] CoreRight = {};
    /// <summary>
    /// Single one-shot target fired after either left particle stop, through nodes 69 and 73.
    /// RedLightRight is fired after the right-side stops, through nodes 67 and 71.
    /// </summary>
    public OneShotMonoBehaviour RedLightLeft;
    public OneShotMonoBehaviour RedLightRight;
    /// <summary>
    /// Target of PlaySound nodes 24 and 51, which carry SoundLeft. Each relay wraps this one object
    /// in a one-element array before calling the node.
    /// </summary>
    public GameObject SoundEmitterLeft;
    /// <summary>
    /// Each _previous field caches the last reference seen for a single-object input. Only
    /// TriggerLeft_previous and TriggerRight_previous control whether hooks move between objects.
    /// For the other inputs, the comparison does nothing but refresh the cache.
    /// </summary>
    private GameObject SoundEmitterLeft_previous = null;
    public GameObject SoundEmitterRight;
    private GameObject SoundEmitterRight_previous = null;
    public AudioClip SoundLeft;
    /// <summary>
    /// Relay_Stop_57 stops this object's AudioSource directly whenever the left side shuts down.
    /// GetComponent is called on it with no null test, so it must be assigned.
    /// </summary>
    public GameObject SoundOffLeft;
    private GameObject SoundOffLeft_previous = null;
    /// <summary>
    /// Right-side counterpart of SoundOffLeft, stopped by Relay_Stop_61 under the same
    /// precondition.
    /// </summary>
    public GameObject SoundOffRight;
    private GameObject SoundOffRight_previous = null;
    public AudioClip SoundRight;
    /// <summary>
    /// AudioSource holders that Relay_Play_58 starts right after SoundOffLeft is stopped.
    /// SoundOnRight plays the same role through Relay_Play_62.
    /// </summary>
    public GameObject[] SoundOnLeft = {};
    public GameObject[] SoundOnRight = {};
    /// <summary>
    /// Objects that Relay_TurnOff_66 deactivates as the last step of the second stage's fan-out.
    /// </summary>
    public GameObject[] ShieldTurnOff = {};
    /// <summary>
    /// Right-side objects that Relay_TurnOff_32 turns off in the first stage when the side flag is
    /// false. TurnOffLeft is the left counterpart, handled by Relay_TurnOff_28.
    /// </summary>
    public GameObject[] TunOffRight = {};
    public GameObject[] TurnOffLeft = {};
    /// <summary>
    /// Activated by Relay_TurnOn_54 whenever the right side is chosen, in either stage. The left
    /// branches never touch it.
    /// </summary>
    public GameObject[] TunOnSpawnerElevator = {};
    /// <summary>
    /// Watched through a uScript_BehaviorCustom component, which the hook methods add if it is
    /// missing. Of its eight events, only trigger-enter leads anywhere: Relay_OnTriggerEnter_14
    /// sets the side flag to true.
    /// </summary>
    public GameObject TriggerLeft;
    private GameObject TriggerLeft_previous = null;
    /// <summary>
    /// Watched the same way as TriggerLeft, through the _16 handlers. Its trigger-enter event leads
    /// to Relay_False_19, which sets the side flag to false.
    /// </summary>
    public GameObject TriggerRight;
    private GameObject TriggerRight_previous = null;
    /// <summary>
    /// A single object that Relay_TurnOn_20 activates at the start of the second-stage fan-out.
    /// </summary>
    public GameObject TrunOnKill;
    private GameObject TrunOnKill_previous = null;
    /// <summary>
    /// A single object that Relay_TurnOn_52 activates in the second stage, whichever side was
    /// chosen.
    /// </summary>
    public GameObject TrunOnSpawner;
    private GameObject TrunOnSpawner_previous = null;
    /// <summary>
    /// Receives the enable behavior event, children included, on every owner message-on in both
    /// stages. Relay_SendMessageEnableEvent_2 sends it after the stage logic has run.
    /// </summary>
    public GameObject[] Enable = {};
    /// <summary>
    /// Passed to the Despawn node by Relay_Despawn_65 during the second-stage fan-out.
    /// </summary>
    public GameObject Emitter;
    private GameObject Emitter_previous = null;
    //owner nodes
    GameObject owner_Connection_13 = null;
    
    //event nodes
    int event_UnityEngine_GameObject_TimesToTrigger_0 = (int) 0;
    /// <summary>
    /// Holds the GameObject from the most recent owner event. Each Instance_*_0 handler overwrites
    /// it before calling its relay.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_0 = null;
    /// <summary>
    /// Node 2 forwards a behavior event to the Enable objects. inTarget_2 is rebuilt from Enable on
    /// every relay, so inspector changes to that array are picked up. inToChildren_2 is true, so
    /// children are included.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 = (bool) true;
    /// <summary>
    /// Each node's Out field here is only a stored default. The relays test the node instance's own
    /// Out property, never these fields.
    /// </summary>
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_2 = true;
    /// <summary>
    /// Speech node 3 is the second speech of the first stage. Relay_FinishedPlaying_4 starts it
    /// once node 4 reports completion. The duration it outputs lands in SpeechDuration_3.
    /// </summary>
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = @"SYS02_011.W";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = null;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_3 ;
    bool logic_uScriptAct_PlaySpeech_Out_3 = true;
    /// <summary>
    /// Speech node 4 opens the first stage's speech chain. Relay_False_5 starts it right after
    /// clearing the stage flag.
    /// </summary>
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = @"SYS02_002.S";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_4 ;
    bool logic_uScriptAct_PlaySpeech_Out_4 = true;
    /// <summary>
    /// SetBool node 5 returns its value through the out parameter Target_5, and the relays then
    /// copy that into local_FirstGen_System_Boolean. The node itself never writes the flag field.
    /// </summary>
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_5 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_5 ;
    bool logic_uScriptAct_SetBool_Out_5 = true;
    bool logic_uScriptAct_SetBool_SetTrue_5 = true;
    bool logic_uScriptAct_SetBool_SetFalse_5 = true;
    /// <summary>
    /// Node 6 sets Obj5 in progress with the first helper activated. Its Out property gates the
    /// whole second-stage fan-out in Relay_In_6.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6 = new uScriptAct_UpdateObjective( );
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_6 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj5;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_6 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6 = (bool) true;
    bool logic_uScriptAct_UpdateObjective_Out_6 = true;
    /// <summary>
    /// Nodes 8 and 9 make up the first stage: node 8 marks Obj3 finished, then node 9 marks Obj4 in
    /// progress with its first helper. Nodes 10 and 6 make up the second stage: node 10 marks Obj4
    /// finished, then node 6 starts Obj5.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8 = new uScriptAct_UpdateObjective( );
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_8 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj3;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_8 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_8 = false;
    bool logic_uScriptAct_UpdateObjective_Out_8 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9 = new uScriptAct_UpdateObjective( );
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_9 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj4;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_9 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_9 = (bool) true;
    bool logic_uScriptAct_UpdateObjective_Out_9 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10 = new uScriptAct_UpdateObjective( );
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_10 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj4;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_10 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10 = false;
    bool logic_uScriptAct_UpdateObjective_Out_10 = true;
    /// <summary>
    /// Compare node 11 splits on the stage flag. Bool_11 starts true, but Relay_In_11 overwrites it
    /// from local_FirstGen_System_Boolean before each comparison, so the initializer never decides
    /// a branch.
    /// </summary>
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_11 = (bool) true;
    bool logic_uScriptCon_CompareBool_True_11 = true;
    bool logic_uScriptCon_CompareBool_False_11 = true;
    /// <summary>
    /// Speech nodes 12, 22 and 23 play one after another in the second stage. Each one is started
    /// by the previous node's FinishedPlaying event, which Awake wires up.
    /// </summary>
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_12 = @"SYS02_003.S";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_12 = null;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_12 ;
    bool logic_uScriptAct_PlaySpeech_Out_12 = true;
    /// <summary>
    /// SetBool nodes 18 and 19 feed the side flag. Node 18 is driven by TriggerLeft and writes
    /// true; node 19 is driven by TriggerRight and writes false.
    /// </summary>
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_18 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_18 ;
    bool logic_uScriptAct_SetBool_Out_18 = true;
    bool logic_uScriptAct_SetBool_SetTrue_18 = true;
    bool logic_uScriptAct_SetBool_SetFalse_18 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_19 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_19 ;
    bool logic_uScriptAct_SetBool_Out_19 = true;
    bool logic_uScriptAct_SetBool_SetTrue_19 = true;
    bool logic_uScriptAct_SetBool_SetFalse_19 = true;
    /// <summary>
    /// Toggle node 20 targets the single TrunOnKill object. DeactivateChildren_20 is passed
    /// unchanged to each of its TurnOn, TurnOff and Toggle calls.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_20 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_20 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_20 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_22 = @"SYS02_018.W";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_22 = null;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_22 ;
    bool logic_uScriptAct_PlaySpeech_Out_22 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_23 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_23 = @"SYS02_003";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_23 = null;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_23 ;
    bool logic_uScriptAct_PlaySpeech_Out_23 = true;
    /// <summary>
    /// PlaySound nodes 24 and 51 play SoundLeft on SoundEmitterLeft, and nodes 25 and 50 play
    /// SoundRight on SoundEmitterRight. All four use volume 1 with no looping, and Update ticks all
    /// four every frame.
    /// </summary>
    uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_24 = new uScriptAct_PlaySound( );
    UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_24;
    GameObject[] logic_uScriptAct_PlaySound_target_24 = new GameObject[] {};
    System.Single logic_uScriptAct_PlaySound_volume_24 = (float) 1;
    System.Boolean logic_uScriptAct_PlaySound_loop_24 = (bool) false;
    bool logic_uScriptAct_PlaySound_Out_24 = true;
    uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25 = new uScriptAct_PlaySound( );
    UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_25;
    GameObject[] logic_uScriptAct_PlaySound_target_25 = new GameObject[] {};
    System.Single logic_uScriptAct_PlaySound_volume_25 = (float) 1;
    System.Boolean logic_uScriptAct_PlaySound_loop_25 = (bool) false;
    bool logic_uScriptAct_PlaySound_Out_25 = true;
    /// <summary>
    /// Toggle nodes 28 and 32 turn off TurnOffLeft and TunOffRight in the first stage. Each node's
    /// Out leads to its side's pair of audio steps: stop the off source, then play the on sources.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_28 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_28 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_32 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_32 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_32 = true;
    /// <summary>
    /// Compare nodes 36 (first stage) and 43 (second stage) both read local_TurnOff_System_Boolean
    /// at call time. A trigger entered between the two stages can therefore send them down
    /// different sides.
    /// </summary>
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_36 = (bool) true;
    bool logic_uScriptCon_CompareBool_True_36 = true;
    bool logic_uScriptCon_CompareBool_False_36 = true;
    /// <summary>
    /// Particle nodes 37 and 45 act on CoreLeft, and nodes 38 and 41 act on CoreRight.
    /// ClearParticles is false for all four. Each node's Out fires the red-light one-shot for its
    /// side.
    /// </summary>
    uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_37 = new uScriptAct_ParticlesAll( );
    GameObject[] logic_uScriptAct_ParticlesAll_Target_37 = new GameObject[] {};
    bool logic_uScriptAct_ParticlesAll_ClearParticles_37 = (bool) false;
    bool logic_uScriptAct_ParticlesAll_Out_37 = true;
    uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_38 = new uScriptAct_ParticlesAll( );
    GameObject[] logic_uScriptAct_ParticlesAll_Target_38 = new GameObject[] {};
    bool logic_uScriptAct_ParticlesAll_ClearParticles_38 = (bool) false;
    bool logic_uScriptAct_ParticlesAll_Out_38 = true;
    uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_41 = new uScriptAct_ParticlesAll( );
    GameObject[] logic_uScriptAct_ParticlesAll_Target_41 = new GameObject[] {};
    bool logic_uScriptAct_ParticlesAll_ClearParticles_41 = (bool) false;
    bool logic_uScriptAct_ParticlesAll_Out_41 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_43 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_43 = (bool) true;
    bool logic_uScriptCon_CompareBool_True_43 = true;
    bool logic_uScriptCon_CompareBool_False_43 = true;
    uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_45 = new uScriptAct_ParticlesAll( );
    GameObject[] logic_uScriptAct_ParticlesAll_Target_45 = new GameObject[] {};
    bool logic_uScriptAct_ParticlesAll_ClearParticles_45 = (bool) false;
    bool logic_uScriptAct_ParticlesAll_Out_45 = true;
    uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_50 = new uScriptAct_PlaySound( );
    UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_50;
    GameObject[] logic_uScriptAct_PlaySound_target_50 = new GameObject[] {};
    System.Single logic_uScriptAct_PlaySound_volume_50 = (float) 1;
    System.Boolean logic_uScriptAct_PlaySound_loop_50 = (bool) false;
    bool logic_uScriptAct_PlaySound_Out_50 = true;
    uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51 = new uScriptAct_PlaySound( );
    UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_51;
    GameObject[] logic_uScriptAct_PlaySound_target_51 = new GameObject[] {};
    System.Single logic_uScriptAct_PlaySound_volume_51 = (float) 1;
    System.Boolean logic_uScriptAct_PlaySound_loop_51 = (bool) false;
    bool logic_uScriptAct_PlaySound_Out_51 = true;
    /// <summary>
    /// Toggle node 52 wraps the single TrunOnSpawner object, while node 54 takes the whole
    /// TunOnSpawnerElevator array.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_52 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_52 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_52 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_54 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_54 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_54 = true;
    /// <summary>
    /// PlayAudioSource nodes 58 and 62 play the AudioSources on SoundOnLeft and SoundOnRight.
    /// audioClip_58 and audioClip_62 stay null and are passed to the node unchanged.
    /// </summary>
    uScriptAct_PlayAudioSource logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_58 = new uScriptAct_PlayAudioSource( );
    GameObject[] logic_uScriptAct_PlayAudioSource_target_58 = new GameObject[] {};
    UnityEngine.AudioClip logic_uScriptAct_PlayAudioSource_audioClip_58 = null;
    bool logic_uScriptAct_PlayAudioSource_Out_58 = true;
    uScriptAct_PlayAudioSource logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_62 = new uScriptAct_PlayAudioSource( );
    GameObject[] logic_uScriptAct_PlayAudioSource_target_62 = new GameObject[] {};
    UnityEngine.AudioClip logic_uScriptAct_PlayAudioSource_audioClip_62 = null;
    bool logic_uScriptAct_PlayAudioSource_Out_62 = true;
    /// <summary>
    /// Despawn node 65 receives Emitter, which Relay_Despawn_65 copies in just before the call.
    /// </summary>
    uScriptAct_Despawn logic_uScriptAct_Despawn_uScriptAct_Despawn_65 = new uScriptAct_Despawn( );
    GameObject logic_uScriptAct_Despawn_Emitter_65 = null;
    bool logic_uScriptAct_Despawn_Out_65 = true;
    /// <summary>
    /// Toggle node 66 turns off the ShieldTurnOff objects in the second stage.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_66 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_66 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_66 = true;
    /// <summary>
    /// One-shot nodes 67 and 71 fire RedLightRight, and nodes 69 and 73 fire RedLightLeft. Each
    /// relay wraps its light in a one-element array.
    /// </summary>
    uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_67 = new uScriptAct_DoOneShot( );
    OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_67 = new OneShotMonoBehaviour[] {};
    bool logic_uScriptAct_DoOneShot_Out_67 = true;
    uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_69 = new uScriptAct_DoOneShot( );
    OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_69 = new OneShotMonoBehaviour[] {};
    bool logic_uScriptAct_DoOneShot_Out_69 = true;
    uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_71 = new uScriptAct_DoOneShot( );
    OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_71 = new OneShotMonoBehaviour[] {};
    bool logic_uScriptAct_DoOneShot_Out_71 = true;
    uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_73 = new uScriptAct_DoOneShot( );
    OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_73 = new OneShotMonoBehaviour[] {};
    bool logic_uScriptAct_DoOneShot_Out_73 = true;
    /// <summary>
    /// Copied into the TimesToTrigger of the uScript_BehaviorCustom on TriggerLeft each time its
    /// hooks are made. TimesToTrigger_16 does the same for TriggerRight, and TimesToTrigger_0 for
    /// the owner.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_14 = (int) 0;
    /// <summary>
    /// Last GameObject reported by a TriggerLeft event. The _16 pair below does the same for
    /// TriggerRight.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_14 = null;
    int event_UnityEngine_GameObject_TimesToTrigger_16 = (int) 0;
    GameObject event_UnityEngine_GameObject_GameObject_16 = null;
    
    /// <summary>
    /// Empty. The field initializers create the nodes, and the wiring happens in SetParent, Awake,
    /// OnEnable and Start.
    /// </summary>
    public Script_SYS02_05_SecGen()
    {
        
    }
    /// <summary>
    /// Called from Start. For each trigger, when the reference changed or hooks are not registered,
    /// it unhooks the previous object's component and hooks the current one. It refreshes the
    /// caches of the objects that have no hooks. It hooks the owner taken from parentGameObject
    /// when no owner has been recorded yet.
    /// </summary>
    private void SyncUnityHooks()
    {
        // SyncEventListeners has an empty body, so this call changes nothing.
        this.SyncEventListeners();
        
        
        // Runs when the reference changed or when hooks are not registered. For example, while
        // m_RegisteredForEvents is false, an unchanged TriggerLeft has its handlers removed and
        // then re-added, so they end up attached once.
        if ( TriggerLeft_previous != TriggerLeft
            || false == m_RegisteredForEvents )
        {
            if ( null != TriggerLeft_previous )
            {
                // Unsubscribing passes new delegates built from the same instance methods. C#
                // delegate equality compares the target and the method, so these remove the
                // handlers that were added earlier.
                uScript_BehaviorCustom oldComponent = TriggerLeft_previous.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null != oldComponent )
                {
                   oldComponent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_14);
                   oldComponent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_14);
                   oldComponent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_14);
                   oldComponent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_14);
                   oldComponent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_14);
                   oldComponent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_14);
                   oldComponent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_14);
                   oldComponent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_14);
                }
            }
            // The cache is updated before the null test. Clearing TriggerLeft in the inspector
            // therefore records null, and later passes will not try to unhook the old object
            // again.
            TriggerLeft_previous = TriggerLeft;
            if ( null != TriggerLeft )
            {
                // A uScript_BehaviorCustom component is added when missing, so assigning any
                // GameObject as a trigger is enough for it to report events.
                uScript_BehaviorCustom component = TriggerLeft.GetComponent<uScript_BehaviorCustom>();
                if ( null == component )
                {
                   component = TriggerLeft.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != component )
                {
                   // Pushes this script's trigger count onto the component each time the hook is
                   // made, overwriting whatever value the component held.
                   component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_14;
                }
                // This second lookup finds the same component found or added just above, and the
                // subscriptions go onto it.
                uScript_BehaviorCustom newComponent = TriggerLeft.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null == newComponent )
                {
                   newComponent = TriggerLeft.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != newComponent )
                {
                   // Handlers for all eight events are attached, but among the _14 relays only
                   // Relay_OnTriggerEnter_14 has a body.
                   newComponent.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_14);
                   newComponent.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_14);
                   newComponent.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_14);
                   newComponent.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_14);
                   newComponent.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_14);
                   newComponent.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_14);
                   newComponent.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_14);
                   newComponent.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_14);
                }
            }
        }
        
        // Same steps as the TriggerLeft block, using the _16 handlers and TimesToTrigger_16.
        if ( TriggerRight_previous != TriggerRight
            || false == m_RegisteredForEvents )
        {
            if ( null != TriggerRight_previous )
            {
                uScript_BehaviorCustom oldComponent = TriggerRight_previous.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null != oldComponent )
                {
                   oldComponent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_16);
                   oldComponent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_16);
                   oldComponent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_16);
                   oldComponent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_16);
                   oldComponent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_16);
                   oldComponent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_16);
                   oldComponent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_16);
                   oldComponent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_16);
                }
            }
            TriggerRight_previous = TriggerRight;
            if ( null != TriggerRight )
            {
                uScript_BehaviorCustom component = TriggerRight.GetComponent<uScript_BehaviorCustom>();
                if ( null == component )
                {
                   component = TriggerRight.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != component )
                {
                   component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_16;
                }
                uScript_BehaviorCustom newComponent = TriggerRight.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null == newComponent )
                {
                   newComponent = TriggerRight.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != newComponent )
                {
                   newComponent.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_16);
                   newComponent.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_16);
                   newComponent.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_16);
                   newComponent.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_16);
                   newComponent.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_16);
                   newComponent.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_16);
                   newComponent.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_16);
                   newComponent.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_16);
                }
            }
        }
        
        // These objects carry no hooks, so a changed reference only refreshes its _previous cache.
        if ( TrunOnKill_previous != TrunOnKill
            || false == m_RegisteredForEvents )
        {
            TrunOnKill_previous = TrunOnKill;
        }
        if ( SoundEmitterRight_previous != SoundEmitterRight
            || false == m_RegisteredForEvents )
        {
            SoundEmitterRight_previous = SoundEmitterRight;
        }
        if ( SoundEmitterLeft_previous != SoundEmitterLeft
            || false == m_RegisteredForEvents )
        {
            SoundEmitterLeft_previous = SoundEmitterLeft;
        }
        if ( TrunOnSpawner_previous != TrunOnSpawner
            || false == m_RegisteredForEvents )
        {
            TrunOnSpawner_previous = TrunOnSpawner;
        }
        if ( SoundOffLeft_previous != SoundOffLeft
            || false == m_RegisteredForEvents )
        {
            SoundOffLeft_previous = SoundOffLeft;
        }
        if ( SoundOffRight_previous != SoundOffRight
            || false == m_RegisteredForEvents )
        {
            SoundOffRight_previous = SoundOffRight;
        }
        if ( Emitter_previous != Emitter
            || false == m_RegisteredForEvents )
        {
            Emitter_previous = Emitter;
        }
        //Setup listeners for event forwarding.
        
        if ( null == owner_Connection_13
            || false == m_RegisteredForEvents )
        {
            // owner_Connection_13 is set from parentGameObject only here. If SetParent has not run
            // yet, it stays null and the owner's events are not hooked.
            owner_Connection_13 = parentGameObject;
            if ( null != owner_Connection_13 )
            {
                uScript_BehaviorCustom component = owner_Connection_13.GetComponent<uScript_BehaviorCustom>();
                if ( null == component )
                {
                   component = owner_Connection_13.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != component )
                {
                   // Pushes TimesToTrigger_0 onto the owner's component before the handlers are
                   // attached.
                   component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                uScript_BehaviorCustom newComponent = owner_Connection_13.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null == newComponent )
                {
                   newComponent = owner_Connection_13.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != newComponent )
                {
                   // Of the owner's eight events, only OnMessageOn reaches a relay with a body; it
                   // starts the staged sequence.
                   newComponent.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                   newComponent.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                   newComponent.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                   newComponent.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                   newComponent.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                   newComponent.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                   newComponent.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                   newComponent.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
        }
    }
    /// <summary>
    /// Called from OnEnable. It repeats SyncUnityHooks' trigger and cache steps. For the owner it
    /// never reads parentGameObject: it rehooks the owner_Connection_13 already recorded, and only
    /// while hooks are marked unregistered.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
        
        // On the first OnEnable, TriggerLeft_previous is null, so an assigned TriggerLeft is
        // hooked here. Start then finds it unchanged with the flag set, and skips it.
        if ( TriggerLeft_previous != TriggerLeft
            || false == m_RegisteredForEvents )
        {
            if ( null != TriggerLeft_previous )
            {
                uScript_BehaviorCustom oldComponent = TriggerLeft_previous.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null != oldComponent )
                {
                   oldComponent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_14);
                   oldComponent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_14);
                   oldComponent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_14);
                   oldComponent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_14);
                   oldComponent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_14);
                   oldComponent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_14);
                   oldComponent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_14);
                   oldComponent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_14);
                }
            }
            TriggerLeft_previous = TriggerLeft;
            if ( null != TriggerLeft )
            {
                uScript_BehaviorCustom component = TriggerLeft.GetComponent<uScript_BehaviorCustom>();
                if ( null == component )
                {
                   component = TriggerLeft.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != component )
                {
                   component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_14;
                }
                uScript_BehaviorCustom newComponent = TriggerLeft.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null == newComponent )
                {
                   newComponent = TriggerLeft.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != newComponent )
                {
                   newComponent.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_14);
                   newComponent.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_14);
                   newComponent.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_14);
                   newComponent.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_14);
                   newComponent.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_14);
                   newComponent.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_14);
                   newComponent.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_14);
                   newComponent.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_14);
                }
            }
        }
        
        // Mirror of the TriggerLeft block above, using the _16 handlers and TimesToTrigger_16.
        if ( TriggerRight_previous != TriggerRight
            || false == m_RegisteredForEvents )
        {
            if ( null != TriggerRight_previous )
            {
                uScript_BehaviorCustom oldComponent = TriggerRight_previous.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null != oldComponent )
                {
                   oldComponent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_16);
                   oldComponent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_16);
                   oldComponent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_16);
                   oldComponent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_16);
                   oldComponent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_16);
                   oldComponent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_16);
                   oldComponent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_16);
                   oldComponent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_16);
                }
            }
            TriggerRight_previous = TriggerRight;
            if ( null != TriggerRight )
            {
                uScript_BehaviorCustom component = TriggerRight.GetComponent<uScript_BehaviorCustom>();
                if ( null == component )
                {
                   component = TriggerRight.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != component )
                {
                   component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_16;
                }
                uScript_BehaviorCustom newComponent = TriggerRight.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null == newComponent )
                {
                   newComponent = TriggerRight.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != newComponent )
                {
                   newComponent.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_16);
                   newComponent.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_16);
                   newComponent.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_16);
                   newComponent.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_16);
                   newComponent.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_16);
                   newComponent.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_16);
                   newComponent.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_16);
                   newComponent.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_16);
                }
            }
        }
        
        // Cache refresh only, as in SyncUnityHooks.
        if ( TrunOnKill_previous != TrunOnKill
            || false == m_RegisteredForEvents )
        {
            TrunOnKill_previous = TrunOnKill;
        }
        if ( SoundEmitterRight_previous != SoundEmitterRight
            || false == m_RegisteredForEvents )
        {
            SoundEmitterRight_previous = SoundEmitterRight;
        }
        if ( SoundEmitterLeft_previous != SoundEmitterLeft
            || false == m_RegisteredForEvents )
        {
            SoundEmitterLeft_previous = SoundEmitterLeft;
        }
        if ( TrunOnSpawner_previous != TrunOnSpawner
            || false == m_RegisteredForEvents )
        {
            TrunOnSpawner_previous = TrunOnSpawner;
        }
        if ( SoundOffLeft_previous != SoundOffLeft
            || false == m_RegisteredForEvents )
        {
            SoundOffLeft_previous = SoundOffLeft;
        }
        if ( SoundOffRight_previous != SoundOffRight
            || false == m_RegisteredForEvents )
        {
            SoundOffRight_previous = SoundOffRight;
        }
        if ( Emitter_previous != Emitter
            || false == m_RegisteredForEvents )
        {
            Emitter_previous = Emitter;
        }
        //Setup listeners for event forwarding.
        
        if ( false == m_RegisteredForEvents
            && null != owner_Connection_13 )
        {
                // Reached after OnDisable cleared m_RegisteredForEvents once Start had recorded
                // the owner. When OnEnable runs before Start, owner_Connection_13 is still null,
                // so this is skipped and SyncUnityHooks hooks the owner instead.
                uScript_BehaviorCustom component = owner_Connection_13.GetComponent<uScript_BehaviorCustom>();
                if ( null == component )
                {
                   component = owner_Connection_13.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != component )
                {
                   component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                uScript_BehaviorCustom newComponent = owner_Connection_13.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null == newComponent )
                {
                   newComponent = owner_Connection_13.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != newComponent )
                {
                   newComponent.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                   newComponent.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                   newComponent.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                   newComponent.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                   newComponent.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                   newComponent.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                   newComponent.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                   newComponent.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
        }
    }
    /// <summary>
    /// Empty body. Both hook methods and every Update call it.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    /// <summary>
    /// Called from OnDisable. Removes this script's handlers from the components on the current
    /// TriggerLeft, TriggerRight and owner. It uses the live references rather than the _previous
    /// caches, and leaves the components on the objects.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if ( null != TriggerLeft )
        {
                uScript_BehaviorCustom oldComponent = TriggerLeft.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null != oldComponent )
                {
                   oldComponent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_14);
                   oldComponent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_14);
                   oldComponent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_14);
                   oldComponent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_14);
                   oldComponent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_14);
                   oldComponent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_14);
                   oldComponent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_14);
                   oldComponent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_14);
                }
        }
        if ( null != TriggerRight )
        {
                uScript_BehaviorCustom oldComponent = TriggerRight.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null != oldComponent )
                {
                   oldComponent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_16);
                   oldComponent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_16);
                   oldComponent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_16);
                   oldComponent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_16);
                   oldComponent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_16);
                   oldComponent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_16);
                   oldComponent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_16);
                   oldComponent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_16);
                }
        }
        // owner_Connection_13 is kept after unhooking, which is what lets RegisterForUnityHooks
        // rehook the same owner on the next OnEnable.
        if ( null != owner_Connection_13 )
        {
                uScript_BehaviorCustom oldComponent = owner_Connection_13.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null != oldComponent )
                {
                   oldComponent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                   oldComponent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                   oldComponent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                   oldComponent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                   oldComponent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                   oldComponent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                   oldComponent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                   oldComponent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
        }
    }
    /// <summary>
    /// Stores the owner for SyncUnityHooks and hands the same object to each of the 37 nodes. It
    /// must run before Start, or the owner's message-on event is never hooked.
    /// </summary>
    public override void SetParent(GameObject g)
    {
         parentGameObject = g;
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_5.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_19.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_23.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_24.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36.SetParent(g);
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_37.SetParent(g);
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_38.SetParent(g);
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_41.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_43.SetParent(g);
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_45.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_50.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54.SetParent(g);
        logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_58.SetParent(g);
        logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_62.SetParent(g);
        logic_uScriptAct_Despawn_uScriptAct_Despawn_65.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66.SetParent(g);
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_67.SetParent(g);
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_69.SetParent(g);
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_71.SetParent(g);
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_73.SetParent(g);
    }
    /// <summary>
    /// Subscribes to the completion and output events of the speech, sound, audio-source and toggle
    /// nodes, so their later results reach the Relay_ methods. OnDestroy removes exactly these
    /// subscriptions.
    /// </summary>
    public void Awake()
    {
        // Speech completions drive the two speech chains: node 4 leads to node 3, and node 12
        // leads to node 22 and then node 23.
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_3);
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_4);
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_12);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.OnOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_20);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.OffOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_20);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.ToggleOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_20);
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_22);
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_23.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_23);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_24.Finished += new System.EventHandler(this.uScriptAct_PlaySound_Finished_24);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.Finished += new System.EventHandler(this.uScriptAct_PlaySound_Finished_25);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OnOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_28);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OffOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_28);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.ToggleOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_28);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.OnOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_32);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.OffOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_32);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.ToggleOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_32);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_50.Finished += new System.EventHandler(this.uScriptAct_PlaySound_Finished_50);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.Finished += new System.EventHandler(this.uScriptAct_PlaySound_Finished_51);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52.OnOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_52);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52.OffOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_52);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52.ToggleOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_52);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54.OnOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_54);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54.OffOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_54);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54.ToggleOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_54);
        this.logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_58.Finished += new System.EventHandler(this.uScriptAct_PlayAudioSource_Finished_58);
        this.logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_62.Finished += new System.EventHandler(this.uScriptAct_PlayAudioSource_Finished_62);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66.OnOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_66);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66.OffOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_66);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66.ToggleOut += new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_66);
    }
    /// <summary>
    /// Hooks the owner, and any trigger not yet hooked, through SyncUnityHooks, then marks hooks as
    /// registered. The flag is set only after the call because the hook code relies on it being
    /// false to force the first hookup.
    /// </summary>
    public void Start()
    {
        this.SyncUnityHooks();
        
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Rebuilds hooks after a disable. If this runs before Start, the owner is skipped because
    /// owner_Connection_13 is still null. Setting the flag here makes Start hook only what is still
    /// missing.
    /// </summary>
    public void OnEnable()
    {
        this.RegisterForUnityHooks();
        
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Unhooks everything and clears the flag, so the next OnEnable rebuilds all hooks even though
    /// no reference changed.
    /// </summary>
    public void OnDisable()
    {
        this.UnregisterEventListeners();
        
        m_RegisteredForEvents = false;
    }
    /// <summary>
    /// Only the six audio nodes are ticked each frame. The speech, toggle, particle and objective
    /// nodes get no Update call from here.
    /// </summary>
    public void Update()
    {
        this.SyncEventListeners();
        
        // Their Finished events, wired in Awake, lead to relays with empty bodies, so this ticking
        // drives no further step of the sequence.
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_24.Update();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.Update();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_50.Update();
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.Update();
        this.logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_58.Update();
        this.logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_62.Update();
    }
    /// <summary>
    /// Mirror of Awake: detaches the node event handlers so the nodes stop calling back into this
    /// object.
    /// </summary>
    public void OnDestroy()
    {
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_3);
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_4);
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_12);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.OnOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_20);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.OffOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_20);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.ToggleOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_20);
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_22);
        this.logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_23.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(this.uScriptAct_PlaySpeech_FinishedPlaying_23);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_24.Finished -= new System.EventHandler(this.uScriptAct_PlaySound_Finished_24);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.Finished -= new System.EventHandler(this.uScriptAct_PlaySound_Finished_25);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OnOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_28);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OffOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_28);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.ToggleOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_28);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.OnOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_32);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.OffOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_32);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.ToggleOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_32);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_50.Finished -= new System.EventHandler(this.uScriptAct_PlaySound_Finished_50);
        this.logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.Finished -= new System.EventHandler(this.uScriptAct_PlaySound_Finished_51);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52.OnOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_52);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52.OffOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_52);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52.ToggleOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_52);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54.OnOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_54);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54.OffOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_54);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54.ToggleOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_54);
        this.logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_58.Finished -= new System.EventHandler(this.uScriptAct_PlayAudioSource_Finished_58);
        this.logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_62.Finished -= new System.EventHandler(this.uScriptAct_PlayAudioSource_Finished_62);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66.OnOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OnOut_66);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66.OffOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_OffOut_66);
        this.logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66.ToggleOut -= new System.EventHandler(this.uScriptAct_ToggleGameObject_ToggleOut_66);
    }
    /// <summary>
    /// Each Instance_ handler stores the event's GameObject in the field for its source (0 is the
    /// owner, 14 is TriggerLeft, 16 is TriggerRight), then calls the matching Relay_ method.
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
    /// TriggerLeft handlers. Only Instance_OnTriggerEnter_14 reaches a relay with a body.
    /// </summary>
    void Instance_OnMessageOn_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
        Relay_OnMessageOn_14();
    }
    
    void Instance_OnMessageOff_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
        Relay_OnMessageOff_14();
    }
    
    void Instance_OnMessageToggle_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
        Relay_OnMessageToggle_14();
    }
    
    void Instance_OnMessageOneShot_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
        Relay_OnMessageOneShot_14();
    }
    
    void Instance_OnTriggerEnter_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
        Relay_OnTriggerEnter_14();
    }
    
    void Instance_OnTriggerLeave_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
        Relay_OnTriggerLeave_14();
    }
    
    void Instance_OnEnable_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
        Relay_OnEnable_14();
    }
    
    void Instance_OnDisable_14(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_14 = e.GameObject;
        Relay_OnDisable_14();
    }
    
    /// <summary>
    /// TriggerRight handlers. Only Instance_OnTriggerEnter_16 reaches a relay with a body.
    /// </summary>
    void Instance_OnMessageOn_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
        Relay_OnMessageOn_16();
    }
    
    void Instance_OnMessageOff_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
        Relay_OnMessageOff_16();
    }
    
    void Instance_OnMessageToggle_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
        Relay_OnMessageToggle_16();
    }
    
    void Instance_OnMessageOneShot_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
        Relay_OnMessageOneShot_16();
    }
    
    void Instance_OnTriggerEnter_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
        Relay_OnTriggerEnter_16();
    }
    
    void Instance_OnTriggerLeave_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
        Relay_OnTriggerLeave_16();
    }
    
    void Instance_OnEnable_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
        Relay_OnEnable_16();
    }
    
    void Instance_OnDisable_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
        Relay_OnDisable_16();
    }
    
    /// <summary>
    /// Node event handlers forward to the Relay_ methods. Only the completions of speeches 4, 12
    /// and 22 go on to start another step; the rest reach empty relays.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, EventArgs e)
    {
        Relay_FinishedPlaying_3();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, EventArgs e)
    {
        Relay_FinishedPlaying_4();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_12(object o, EventArgs e)
    {
        Relay_FinishedPlaying_12();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_20(object o, EventArgs e)
    {
        Relay_OnOut_20();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_20(object o, EventArgs e)
    {
        Relay_OffOut_20();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_20(object o, EventArgs e)
    {
        Relay_ToggleOut_20();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_22(object o, EventArgs e)
    {
        Relay_FinishedPlaying_22();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_23(object o, EventArgs e)
    {
        Relay_FinishedPlaying_23();
    }
    
    void uScriptAct_PlaySound_Finished_24(object o, EventArgs e)
    {
        Relay_Finished_24();
    }
    
    void uScriptAct_PlaySound_Finished_25(object o, EventArgs e)
    {
        Relay_Finished_25();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_28(object o, EventArgs e)
    {
        Relay_OnOut_28();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_28(object o, EventArgs e)
    {
        Relay_OffOut_28();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_28(object o, EventArgs e)
    {
        Relay_ToggleOut_28();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_32(object o, EventArgs e)
    {
        Relay_OnOut_32();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_32(object o, EventArgs e)
    {
        Relay_OffOut_32();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_32(object o, EventArgs e)
    {
        Relay_ToggleOut_32();
    }
    
    void uScriptAct_PlaySound_Finished_50(object o, EventArgs e)
    {
        Relay_Finished_50();
    }
    
    void uScriptAct_PlaySound_Finished_51(object o, EventArgs e)
    {
        Relay_Finished_51();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_52(object o, EventArgs e)
    {
        Relay_OnOut_52();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_52(object o, EventArgs e)
    {
        Relay_OffOut_52();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_52(object o, EventArgs e)
    {
        Relay_ToggleOut_52();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_54(object o, EventArgs e)
    {
        Relay_OnOut_54();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_54(object o, EventArgs e)
    {
        Relay_OffOut_54();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_54(object o, EventArgs e)
    {
        Relay_ToggleOut_54();
    }
    
    void uScriptAct_PlayAudioSource_Finished_58(object o, EventArgs e)
    {
        Relay_Finished_58();
    }
    
    void uScriptAct_PlayAudioSource_Finished_62(object o, EventArgs e)
    {
        Relay_Finished_62();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_66(object o, EventArgs e)
    {
        Relay_OnOut_66();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_66(object o, EventArgs e)
    {
        Relay_OffOut_66();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_66(object o, EventArgs e)
    {
        Relay_ToggleOut_66();
    }
    
    /// <summary>
    /// Entry point of the sequence. The stage relays run and return before the enable event is sent
    /// to Enable. Swapping the two calls would send the event before the objective updates and side
    /// shutdown are applied.
    /// </summary>
    private void Relay_OnMessageOn_0()
    {
        // Picks the first or second stage from local_FirstGen_System_Boolean.
        Relay_In_11();
        Relay_SendMessageEnableEvent_2();
    }
    
    private void Relay_OnMessageOff_0()
    {
    }
    
    private void Relay_OnMessageToggle_0()
    {
    }
    
    private void Relay_OnMessageOneShot_0()
    {
    }
    
    private void Relay_OnTriggerEnter_0()
    {
    }
    
    private void Relay_OnTriggerLeave_0()
    {
    }
    
    private void Relay_OnEnable_0()
    {
    }
    
    private void Relay_OnDisable_0()
    {
    }
    
    /// <summary>
    /// Each of the eight Send relays for node 2 rebuilds inTarget_2 from Enable in the same way and
    /// differs only in the node method it calls. Relay_OnMessageOn_0 calls the Enable variant.
    /// </summary>
    private void Relay_SendMessageOnEvent_2()
    {
        {
            
            // AddRange copies Enable into a new list and ToArray makes a new array, so the node
            // receives a snapshot. An empty Enable gives an empty target array.
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( Enable );
            
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = tempList.ToArray( );
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    private void Relay_SendMessageOffEvent_2()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( Enable );
            
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = tempList.ToArray( );
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    private void Relay_SendMessageToggleEvent_2()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( Enable );
            
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = tempList.ToArray( );
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    private void Relay_SendMessageOneShotEvent_2()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( Enable );
            
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = tempList.ToArray( );
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    private void Relay_SendMessageTriggerEnterEvent_2()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( Enable );
            
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = tempList.ToArray( );
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    private void Relay_SendMessageTriggerLeaveEvent_2()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( Enable );
            
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = tempList.ToArray( );
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    /// <summary>
    /// Called on every owner message-on, in both stages, after the stage logic.
    /// </summary>
    private void Relay_SendMessageEnableEvent_2()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( Enable );
            
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = tempList.ToArray( );
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    private void Relay_SendMessageDisableEvent_2()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( Enable );
            
            this.logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = tempList.ToArray( );
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    /// <summary>
    /// Speech 3 ends the first stage's speech chain, so its completion leads nowhere.
    /// </summary>
    private void Relay_FinishedPlaying_3()
    {
    }
    
    private void Relay_In_3()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In( logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3 );
    }
    
    /// <summary>
    /// Chains speech 4 into speech 3 once node 4 reports completion.
    /// </summary>
    private void Relay_FinishedPlaying_4()
    {
        Relay_In_3();
    }
    
    /// <summary>
    /// Starts speech node 4 with its fixed ID. SpeechDuration_4 receives the duration output.
    /// </summary>
    private void Relay_In_4()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In( logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4 );
    }
    
    /// <summary>
    /// Sets the stage flag to true through node 5. When node 5 reports Out, it starts speech 4,
    /// just as Relay_False_5 does.
    /// </summary>
    private void Relay_True_5()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_5.True( out logic_uScriptAct_SetBool_Target_5 );
        {
            local_FirstGen_System_Boolean = logic_uScriptAct_SetBool_Target_5;
        }
        {
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_5.Out;
            if ( true == test )
            {
                Relay_In_4();
            }
        }
    }
    
    /// <summary>
    /// Clears the stage flag so the next owner message-on takes the second stage, then starts
    /// speech 4 if the node reports Out. The flag is written before speech 4 starts, so a
    /// message-on that arrives while it plays already goes to the second stage.
    /// </summary>
    private void Relay_False_5()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_5.False( out logic_uScriptAct_SetBool_Target_5 );
        {
            // The node returns the value through Target_5. Copying it here is what actually
            // changes local_FirstGen_System_Boolean.
            local_FirstGen_System_Boolean = logic_uScriptAct_SetBool_Target_5;
        }
        {
            // Speech 4 starts only when node 5 reports Out after writing its value.
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_5.Out;
            if ( true == test )
            {
                Relay_In_4();
            }
        }
    }
    
    /// <summary>
    /// Second-stage fan-out once Obj5 is set in progress, in this order: speech chain, TrunOnKill
    /// on, side-dependent core shutdown (Relay_In_43), TrunOnSpawner on, Emitter despawned,
    /// ShieldTurnOff objects off. All of it runs only when node 6 reports Out.
    /// </summary>
    private void Relay_In_6()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.In( logic_uScriptAct_UpdateObjective_inObjectiveID_6, logic_uScriptAct_UpdateObjective_inState_6, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6 );
        {
            bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.Out;
            if ( true == test )
            {
                Relay_In_12();
                Relay_TurnOn_20();
                Relay_In_43();
                Relay_TurnOn_52();
                Relay_Despawn_65();
                Relay_TurnOff_66();
            }
        }
    }
    
    /// <summary>
    /// First-stage entry. Marks Obj3 finished, then continues to Relay_In_9 on Out.
    /// </summary>
    private void Relay_In_8()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.In( logic_uScriptAct_UpdateObjective_inObjectiveID_8, logic_uScriptAct_UpdateObjective_inState_8, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_8 );
        {
            bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_8.Out;
            if ( true == test )
            {
                Relay_In_9();
            }
        }
    }
    
    /// <summary>
    /// After Obj4 is set in progress, clears the stage flag and starts speech 4, then Relay_In_36
    /// shuts down the chosen side. If node 9 gives no Out, the flag stays true and the next
    /// message-on runs the first stage again.
    /// </summary>
    private void Relay_In_9()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.In( logic_uScriptAct_UpdateObjective_inObjectiveID_9, logic_uScriptAct_UpdateObjective_inState_9, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_9 );
        {
            bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_9.Out;
            if ( true == test )
            {
                // The flag is cleared before the side shutdown. Even if a later step in this call
                // throws, such as Relay_Stop_57 with no SoundOffLeft, the next message-on still
                // moves to the second stage.
                Relay_False_5();
                Relay_In_36();
            }
        }
    }
    
    /// <summary>
    /// Second-stage entry. Marks Obj4 finished, then continues to Relay_In_6 on Out. Nothing in
    /// this stage changes the stage flag, so each later message-on runs the second stage again.
    /// </summary>
    private void Relay_In_10()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.In( logic_uScriptAct_UpdateObjective_inObjectiveID_10, logic_uScriptAct_UpdateObjective_inState_10, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10 );
        {
            bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.Out;
            if ( true == test )
            {
                Relay_In_6();
            }
        }
    }
    
    /// <summary>
    /// Loads the stage flag into the compare node and branches. On the first message-on the flag is
    /// true, so Relay_In_8 runs, and within it Relay_False_5 sets the flag false. The False check
    /// below reads node 11's output from this same comparison, and nothing in the True branch calls
    /// node 11 again, so the second stage does not also run now.
    /// </summary>
    private void Relay_In_11()
    {
        logic_uScriptCon_CompareBool_Bool_11 = local_FirstGen_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.In( logic_uScriptCon_CompareBool_Bool_11 );
        {
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.True;
            if ( true == test )
            {
                Relay_In_8();
            }
        }
        {
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.False;
            if ( true == test )
            {
                // Reached only when the flag was already false on entry, that is, on the second
                // and every later message-on.
                Relay_In_10();
            }
        }
    }
    
    /// <summary>
    /// Chains speech 12 into speech 22.
    /// </summary>
    private void Relay_FinishedPlaying_12()
    {
        Relay_In_22();
    }
    
    /// <summary>
    /// Starts the first of the second stage's three speeches. The next two follow through
    /// FinishedPlaying events.
    /// </summary>
    private void Relay_In_12()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.In( logic_uScriptAct_PlaySpeech_inSpeechID_12, logic_uScriptAct_PlaySpeech_inPlayFrom_12, out logic_uScriptAct_PlaySpeech_SpeechDuration_12 );
    }
    
    private void Relay_OnMessageOn_14()
    {
    }
    
    private void Relay_OnMessageOff_14()
    {
    }
    
    private void Relay_OnMessageToggle_14()
    {
    }
    
    private void Relay_OnMessageOneShot_14()
    {
    }
    
    /// <summary>
    /// Something entering TriggerLeft selects the left side for any shutdown that runs later.
    /// </summary>
    private void Relay_OnTriggerEnter_14()
    {
        Relay_True_18();
    }
    
    private void Relay_OnTriggerLeave_14()
    {
    }
    
    private void Relay_OnEnable_14()
    {
    }
    
    private void Relay_OnDisable_14()
    {
    }
    
    private void Relay_OnMessageOn_16()
    {
    }
    
    private void Relay_OnMessageOff_16()
    {
    }
    
    private void Relay_OnMessageToggle_16()
    {
    }
    
    private void Relay_OnMessageOneShot_16()
    {
    }
    
    /// <summary>
    /// Something entering TriggerRight selects the right side for any shutdown that runs later.
    /// </summary>
    private void Relay_OnTriggerEnter_16()
    {
        Relay_False_19();
    }
    
    private void Relay_OnTriggerLeave_16()
    {
    }
    
    private void Relay_OnEnable_16()
    {
    }
    
    private void Relay_OnDisable_16()
    {
    }
    
    /// <summary>
    /// Writes true into the side flag through node 18's Target_18 output. For example, enter
    /// TriggerLeft and then TriggerRight: the flag ends false, and the next shutdown takes the
    /// right branch.
    /// </summary>
    private void Relay_True_18()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.True( out logic_uScriptAct_SetBool_Target_18 );
        {
            local_TurnOff_System_Boolean = logic_uScriptAct_SetBool_Target_18;
        }
    }
    
    private void Relay_False_18()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.False( out logic_uScriptAct_SetBool_Target_18 );
        {
            local_TurnOff_System_Boolean = logic_uScriptAct_SetBool_Target_18;
        }
    }
    
    private void Relay_True_19()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_19.True( out logic_uScriptAct_SetBool_Target_19 );
        {
            local_TurnOff_System_Boolean = logic_uScriptAct_SetBool_Target_19;
        }
    }
    
    /// <summary>
    /// Writes false through node 19. Relays 18 and 19 write the same field, so the flag simply
    /// holds the last value written.
    /// </summary>
    private void Relay_False_19()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_19.False( out logic_uScriptAct_SetBool_Target_19 );
        {
            local_TurnOff_System_Boolean = logic_uScriptAct_SetBool_Target_19;
        }
    }
    
    /// <summary>
    /// Node 20's output relays are empty, so turning on TrunOnKill ends that branch of the fan-out.
    /// </summary>
    private void Relay_OnOut_20()
    {
    }
    
    private void Relay_OffOut_20()
    {
    }
    
    private void Relay_ToggleOut_20()
    {
    }
    
    /// <summary>
    /// Wraps TrunOnKill in a one-element array and turns it on. The _previous check only refreshes
    /// the cache. If TrunOnKill is unassigned, the array holds a single null element.
    /// </summary>
    private void Relay_TurnOn_20()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( TrunOnKill_previous != TrunOnKill
                || false == m_RegisteredForEvents )
            {
                TrunOnKill_previous = TrunOnKill;
            }
            tempList.Add( TrunOnKill );
            
            this.logic_uScriptAct_ToggleGameObject_Target_20 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.TurnOn( logic_uScriptAct_ToggleGameObject_Target_20, logic_uScriptAct_ToggleGameObject_DeactivateChildren_20 );
    }
    
    private void Relay_TurnOff_20()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( TrunOnKill_previous != TrunOnKill
                || false == m_RegisteredForEvents )
            {
                TrunOnKill_previous = TrunOnKill;
            }
            tempList.Add( TrunOnKill );
            
            this.logic_uScriptAct_ToggleGameObject_Target_20 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.TurnOff( logic_uScriptAct_ToggleGameObject_Target_20, logic_uScriptAct_ToggleGameObject_DeactivateChildren_20 );
    }
    
    private void Relay_Toggle_20()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( TrunOnKill_previous != TrunOnKill
                || false == m_RegisteredForEvents )
            {
                TrunOnKill_previous = TrunOnKill;
            }
            tempList.Add( TrunOnKill );
            
            this.logic_uScriptAct_ToggleGameObject_Target_20 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.Toggle( logic_uScriptAct_ToggleGameObject_Target_20, logic_uScriptAct_ToggleGameObject_DeactivateChildren_20 );
    }
    
    /// <summary>
    /// Chains speech 22 into speech 23, the last of the three.
    /// </summary>
    private void Relay_FinishedPlaying_22()
    {
        Relay_In_23();
    }
    
    private void Relay_In_22()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.In( logic_uScriptAct_PlaySpeech_inSpeechID_22, logic_uScriptAct_PlaySpeech_inPlayFrom_22, out logic_uScriptAct_PlaySpeech_SpeechDuration_22 );
    }
    
    private void Relay_FinishedPlaying_23()
    {
    }
    
    private void Relay_In_23()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_23.In( logic_uScriptAct_PlaySpeech_inSpeechID_23, logic_uScriptAct_PlaySpeech_inPlayFrom_23, out logic_uScriptAct_PlaySpeech_SpeechDuration_23 );
    }
    
    /// <summary>
    /// PlaySound node 24's completion leads nowhere.
    /// </summary>
    private void Relay_Finished_24()
    {
    }
    
    /// <summary>
    /// Loads SoundLeft and a one-element SoundEmitterLeft array into the node inputs, then plays.
    /// The Play, UpdateVolume and Stop relays of nodes 24, 25, 50 and 51 all follow this pattern
    /// with their own clip and emitter.
    /// </summary>
    private void Relay_Play_24()
    {
        logic_uScriptAct_PlaySound_audioClip_24 = SoundLeft;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterLeft_previous != SoundEmitterLeft
                || false == m_RegisteredForEvents )
            {
                SoundEmitterLeft_previous = SoundEmitterLeft;
            }
            tempList.Add( SoundEmitterLeft );
            
            this.logic_uScriptAct_PlaySound_target_24 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_24.Play( logic_uScriptAct_PlaySound_audioClip_24, logic_uScriptAct_PlaySound_target_24, logic_uScriptAct_PlaySound_volume_24, logic_uScriptAct_PlaySound_loop_24 );
    }
    
    private void Relay_UpdateVolume_24()
    {
        logic_uScriptAct_PlaySound_audioClip_24 = SoundLeft;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterLeft_previous != SoundEmitterLeft
                || false == m_RegisteredForEvents )
            {
                SoundEmitterLeft_previous = SoundEmitterLeft;
            }
            tempList.Add( SoundEmitterLeft );
            
            this.logic_uScriptAct_PlaySound_target_24 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_24.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_24, logic_uScriptAct_PlaySound_target_24, logic_uScriptAct_PlaySound_volume_24, logic_uScriptAct_PlaySound_loop_24 );
    }
    
    private void Relay_Stop_24()
    {
        logic_uScriptAct_PlaySound_audioClip_24 = SoundLeft;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterLeft_previous != SoundEmitterLeft
                || false == m_RegisteredForEvents )
            {
                SoundEmitterLeft_previous = SoundEmitterLeft;
            }
            tempList.Add( SoundEmitterLeft );
            
            this.logic_uScriptAct_PlaySound_target_24 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_24.Stop( logic_uScriptAct_PlaySound_audioClip_24, logic_uScriptAct_PlaySound_target_24, logic_uScriptAct_PlaySound_volume_24, logic_uScriptAct_PlaySound_loop_24 );
    }
    
    private void Relay_Finished_25()
    {
    }
    
    /// <summary>
    /// Right-side counterpart: SoundRight played on SoundEmitterRight through node 25.
    /// </summary>
    private void Relay_Play_25()
    {
        logic_uScriptAct_PlaySound_audioClip_25 = SoundRight;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterRight_previous != SoundEmitterRight
                || false == m_RegisteredForEvents )
            {
                SoundEmitterRight_previous = SoundEmitterRight;
            }
            tempList.Add( SoundEmitterRight );
            
            this.logic_uScriptAct_PlaySound_target_25 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.Play( logic_uScriptAct_PlaySound_audioClip_25, logic_uScriptAct_PlaySound_target_25, logic_uScriptAct_PlaySound_volume_25, logic_uScriptAct_PlaySound_loop_25 );
    }
    
    private void Relay_UpdateVolume_25()
    {
        logic_uScriptAct_PlaySound_audioClip_25 = SoundRight;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterRight_previous != SoundEmitterRight
                || false == m_RegisteredForEvents )
            {
                SoundEmitterRight_previous = SoundEmitterRight;
            }
            tempList.Add( SoundEmitterRight );
            
            this.logic_uScriptAct_PlaySound_target_25 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_25, logic_uScriptAct_PlaySound_target_25, logic_uScriptAct_PlaySound_volume_25, logic_uScriptAct_PlaySound_loop_25 );
    }
    
    private void Relay_Stop_25()
    {
        logic_uScriptAct_PlaySound_audioClip_25 = SoundRight;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterRight_previous != SoundEmitterRight
                || false == m_RegisteredForEvents )
            {
                SoundEmitterRight_previous = SoundEmitterRight;
            }
            tempList.Add( SoundEmitterRight );
            
            this.logic_uScriptAct_PlaySound_target_25 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_25.Stop( logic_uScriptAct_PlaySound_audioClip_25, logic_uScriptAct_PlaySound_target_25, logic_uScriptAct_PlaySound_volume_25, logic_uScriptAct_PlaySound_loop_25 );
    }
    
    private void Relay_OnOut_28()
    {
    }
    
    private void Relay_OffOut_28()
    {
    }
    
    private void Relay_ToggleOut_28()
    {
    }
    
    /// <summary>
    /// All three relays of node 28 act on TurnOffLeft. On Out, each stops SoundOffLeft and then
    /// plays SoundOnLeft. Relay_In_36 uses the TurnOff form.
    /// </summary>
    private void Relay_TurnOn_28()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( TurnOffLeft );
            
            this.logic_uScriptAct_ToggleGameObject_Target_28 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.TurnOn( logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 );
        {
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.Out;
            if ( true == test )
            {
                // If SoundOffLeft is unassigned, Relay_Stop_57 throws and Relay_Play_58 is never
                // reached.
                Relay_Stop_57();
                Relay_Play_58();
            }
        }
    }
    
    private void Relay_TurnOff_28()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( TurnOffLeft );
            
            this.logic_uScriptAct_ToggleGameObject_Target_28 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.TurnOff( logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 );
        {
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.Out;
            if ( true == test )
            {
                Relay_Stop_57();
                Relay_Play_58();
            }
        }
    }
    
    private void Relay_Toggle_28()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( TurnOffLeft );
            
            this.logic_uScriptAct_ToggleGameObject_Target_28 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.Toggle( logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 );
        {
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.Out;
            if ( true == test )
            {
                Relay_Stop_57();
                Relay_Play_58();
            }
        }
    }
    
    private void Relay_OnOut_32()
    {
    }
    
    private void Relay_OffOut_32()
    {
    }
    
    private void Relay_ToggleOut_32()
    {
    }
    
    /// <summary>
    /// Right-side mirror of node 28: acts on TunOffRight, then stops SoundOffRight and plays
    /// SoundOnRight.
    /// </summary>
    private void Relay_TurnOn_32()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( TunOffRight );
            
            this.logic_uScriptAct_ToggleGameObject_Target_32 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.TurnOn( logic_uScriptAct_ToggleGameObject_Target_32, logic_uScriptAct_ToggleGameObject_DeactivateChildren_32 );
        {
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.Out;
            if ( true == test )
            {
                Relay_Stop_61();
                Relay_Play_62();
            }
        }
    }
    
    private void Relay_TurnOff_32()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( TunOffRight );
            
            this.logic_uScriptAct_ToggleGameObject_Target_32 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.TurnOff( logic_uScriptAct_ToggleGameObject_Target_32, logic_uScriptAct_ToggleGameObject_DeactivateChildren_32 );
        {
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.Out;
            if ( true == test )
            {
                Relay_Stop_61();
                Relay_Play_62();
            }
        }
    }
    
    private void Relay_Toggle_32()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( TunOffRight );
            
            this.logic_uScriptAct_ToggleGameObject_Target_32 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.Toggle( logic_uScriptAct_ToggleGameObject_Target_32, logic_uScriptAct_ToggleGameObject_DeactivateChildren_32 );
        {
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_32.Out;
            if ( true == test )
            {
                Relay_Stop_61();
                Relay_Play_62();
            }
        }
    }
    
    /// <summary>
    /// First-stage side shutdown, chosen by the side flag. True: TurnOffLeft goes off with its
    /// audio swap, CoreLeft particles stop and RedLightLeft fires. False: the same happens for the
    /// right side, and TunOnSpawnerElevator also turns on. The flag defaults to true, so if no
    /// trigger was entered the left side is shut down.
    /// </summary>
    private void Relay_In_36()
    {
        logic_uScriptCon_CompareBool_Bool_36 = local_TurnOff_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36.In( logic_uScriptCon_CompareBool_Bool_36 );
        {
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36.True;
            if ( true == test )
            {
                Relay_TurnOff_28();
                Relay_StopEmitting_37();
            }
        }
        {
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_36.False;
            if ( true == test )
            {
                // The right branch has one more step than the left: Relay_TurnOn_54 activates
                // TunOnSpawnerElevator.
                Relay_TurnOff_32();
                Relay_StopEmitting_38();
                Relay_TurnOn_54();
            }
        }
    }
    
    /// <summary>
    /// The start and stop relays share node 37's CoreLeft target, and both fire RedLightLeft on
    /// Out. Relay_In_36 uses the stop form.
    /// </summary>
    private void Relay_StartEmitting_37()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( CoreLeft );
            
            this.logic_uScriptAct_ParticlesAll_Target_37 = tempList.ToArray( );
        }
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_37.StartEmitting( logic_uScriptAct_ParticlesAll_Target_37, logic_uScriptAct_ParticlesAll_ClearParticles_37 );
        {
            bool test = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_37.Out;
            if ( true == test )
            {
                Relay_DoOneShot_69();
            }
        }
    }
    
    private void Relay_StopEmitting_37()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( CoreLeft );
            
            this.logic_uScriptAct_ParticlesAll_Target_37 = tempList.ToArray( );
        }
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_37.StopEmitting( logic_uScriptAct_ParticlesAll_Target_37, logic_uScriptAct_ParticlesAll_ClearParticles_37 );
        {
            bool test = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_37.Out;
            if ( true == test )
            {
                Relay_DoOneShot_69();
            }
        }
    }
    
    /// <summary>
    /// Node 38 mirrors node 37 for CoreRight and fires RedLightRight through node 67.
    /// </summary>
    private void Relay_StartEmitting_38()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( CoreRight );
            
            this.logic_uScriptAct_ParticlesAll_Target_38 = tempList.ToArray( );
        }
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_38.StartEmitting( logic_uScriptAct_ParticlesAll_Target_38, logic_uScriptAct_ParticlesAll_ClearParticles_38 );
        {
            bool test = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_38.Out;
            if ( true == test )
            {
                Relay_DoOneShot_67();
            }
        }
    }
    
    private void Relay_StopEmitting_38()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( CoreRight );
            
            this.logic_uScriptAct_ParticlesAll_Target_38 = tempList.ToArray( );
        }
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_38.StopEmitting( logic_uScriptAct_ParticlesAll_Target_38, logic_uScriptAct_ParticlesAll_ClearParticles_38 );
        {
            bool test = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_38.Out;
            if ( true == test )
            {
                Relay_DoOneShot_67();
            }
        }
    }
    
    /// <summary>
    /// Node 41 targets CoreRight like node 38 but serves the second stage, firing RedLightRight
    /// through node 71.
    /// </summary>
    private void Relay_StartEmitting_41()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( CoreRight );
            
            this.logic_uScriptAct_ParticlesAll_Target_41 = tempList.ToArray( );
        }
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_41.StartEmitting( logic_uScriptAct_ParticlesAll_Target_41, logic_uScriptAct_ParticlesAll_ClearParticles_41 );
        {
            bool test = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_41.Out;
            if ( true == test )
            {
                Relay_DoOneShot_71();
            }
        }
    }
    
    private void Relay_StopEmitting_41()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( CoreRight );
            
            this.logic_uScriptAct_ParticlesAll_Target_41 = tempList.ToArray( );
        }
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_41.StopEmitting( logic_uScriptAct_ParticlesAll_Target_41, logic_uScriptAct_ParticlesAll_ClearParticles_41 );
        {
            bool test = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_41.Out;
            if ( true == test )
            {
                Relay_DoOneShot_71();
            }
        }
    }
    
    /// <summary>
    /// Second-stage side branch, which reads the side flag again. True: CoreLeft stops with
    /// RedLightLeft, SoundOffLeft stops, SoundOnLeft plays. False: CoreRight stops with
    /// RedLightRight, TunOnSpawnerElevator turns on, SoundOffRight stops, SoundOnRight plays.
    /// Unlike Relay_In_36, neither branch toggles TurnOffLeft or TunOffRight.
    /// </summary>
    private void Relay_In_43()
    {
        logic_uScriptCon_CompareBool_Bool_43 = local_TurnOff_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_43.In( logic_uScriptCon_CompareBool_Bool_43 );
        {
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_43.True;
            if ( true == test )
            {
                Relay_StopEmitting_45();
                Relay_Stop_57();
                Relay_Play_58();
            }
        }
        {
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_43.False;
            if ( true == test )
            {
                // If the first stage also chose the right side, TunOnSpawnerElevator receives a
                // second TurnOn here.
                Relay_StopEmitting_41();
                Relay_TurnOn_54();
                Relay_Stop_61();
                Relay_Play_62();
            }
        }
    }
    
    /// <summary>
    /// Node 45 is the second-stage copy for CoreLeft, firing RedLightLeft through node 73.
    /// </summary>
    private void Relay_StartEmitting_45()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( CoreLeft );
            
            this.logic_uScriptAct_ParticlesAll_Target_45 = tempList.ToArray( );
        }
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_45.StartEmitting( logic_uScriptAct_ParticlesAll_Target_45, logic_uScriptAct_ParticlesAll_ClearParticles_45 );
        {
            bool test = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_45.Out;
            if ( true == test )
            {
                Relay_DoOneShot_73();
            }
        }
    }
    
    private void Relay_StopEmitting_45()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( CoreLeft );
            
            this.logic_uScriptAct_ParticlesAll_Target_45 = tempList.ToArray( );
        }
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_45.StopEmitting( logic_uScriptAct_ParticlesAll_Target_45, logic_uScriptAct_ParticlesAll_ClearParticles_45 );
        {
            bool test = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_45.Out;
            if ( true == test )
            {
                Relay_DoOneShot_73();
            }
        }
    }
    
    private void Relay_Finished_50()
    {
    }
    
    /// <summary>
    /// Node 50 repeats node 25's setup, SoundRight on SoundEmitterRight, using its own node
    /// instance.
    /// </summary>
    private void Relay_Play_50()
    {
        logic_uScriptAct_PlaySound_audioClip_50 = SoundRight;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterRight_previous != SoundEmitterRight
                || false == m_RegisteredForEvents )
            {
                SoundEmitterRight_previous = SoundEmitterRight;
            }
            tempList.Add( SoundEmitterRight );
            
            this.logic_uScriptAct_PlaySound_target_50 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_50.Play( logic_uScriptAct_PlaySound_audioClip_50, logic_uScriptAct_PlaySound_target_50, logic_uScriptAct_PlaySound_volume_50, logic_uScriptAct_PlaySound_loop_50 );
    }
    
    private void Relay_UpdateVolume_50()
    {
        logic_uScriptAct_PlaySound_audioClip_50 = SoundRight;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterRight_previous != SoundEmitterRight
                || false == m_RegisteredForEvents )
            {
                SoundEmitterRight_previous = SoundEmitterRight;
            }
            tempList.Add( SoundEmitterRight );
            
            this.logic_uScriptAct_PlaySound_target_50 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_50.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_50, logic_uScriptAct_PlaySound_target_50, logic_uScriptAct_PlaySound_volume_50, logic_uScriptAct_PlaySound_loop_50 );
    }
    
    private void Relay_Stop_50()
    {
        logic_uScriptAct_PlaySound_audioClip_50 = SoundRight;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterRight_previous != SoundEmitterRight
                || false == m_RegisteredForEvents )
            {
                SoundEmitterRight_previous = SoundEmitterRight;
            }
            tempList.Add( SoundEmitterRight );
            
            this.logic_uScriptAct_PlaySound_target_50 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_50.Stop( logic_uScriptAct_PlaySound_audioClip_50, logic_uScriptAct_PlaySound_target_50, logic_uScriptAct_PlaySound_volume_50, logic_uScriptAct_PlaySound_loop_50 );
    }
    
    private void Relay_Finished_51()
    {
    }
    
    /// <summary>
    /// Node 51 repeats node 24's setup, SoundLeft on SoundEmitterLeft, using its own node instance.
    /// </summary>
    private void Relay_Play_51()
    {
        logic_uScriptAct_PlaySound_audioClip_51 = SoundLeft;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterLeft_previous != SoundEmitterLeft
                || false == m_RegisteredForEvents )
            {
                SoundEmitterLeft_previous = SoundEmitterLeft;
            }
            tempList.Add( SoundEmitterLeft );
            
            this.logic_uScriptAct_PlaySound_target_51 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.Play( logic_uScriptAct_PlaySound_audioClip_51, logic_uScriptAct_PlaySound_target_51, logic_uScriptAct_PlaySound_volume_51, logic_uScriptAct_PlaySound_loop_51 );
    }
    
    private void Relay_UpdateVolume_51()
    {
        logic_uScriptAct_PlaySound_audioClip_51 = SoundLeft;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterLeft_previous != SoundEmitterLeft
                || false == m_RegisteredForEvents )
            {
                SoundEmitterLeft_previous = SoundEmitterLeft;
            }
            tempList.Add( SoundEmitterLeft );
            
            this.logic_uScriptAct_PlaySound_target_51 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_51, logic_uScriptAct_PlaySound_target_51, logic_uScriptAct_PlaySound_volume_51, logic_uScriptAct_PlaySound_loop_51 );
    }
    
    private void Relay_Stop_51()
    {
        logic_uScriptAct_PlaySound_audioClip_51 = SoundLeft;
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( SoundEmitterLeft_previous != SoundEmitterLeft
                || false == m_RegisteredForEvents )
            {
                SoundEmitterLeft_previous = SoundEmitterLeft;
            }
            tempList.Add( SoundEmitterLeft );
            
            this.logic_uScriptAct_PlaySound_target_51 = tempList.ToArray( );
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.Stop( logic_uScriptAct_PlaySound_audioClip_51, logic_uScriptAct_PlaySound_target_51, logic_uScriptAct_PlaySound_volume_51, logic_uScriptAct_PlaySound_loop_51 );
    }
    
    private void Relay_OnOut_52()
    {
    }
    
    private void Relay_OffOut_52()
    {
    }
    
    private void Relay_ToggleOut_52()
    {
    }
    
    /// <summary>
    /// Turns on TrunOnSpawner in the second stage, whichever side was chosen. An unassigned field
    /// gives a one-element array holding null.
    /// </summary>
    private void Relay_TurnOn_52()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( TrunOnSpawner_previous != TrunOnSpawner
                || false == m_RegisteredForEvents )
            {
                TrunOnSpawner_previous = TrunOnSpawner;
            }
            tempList.Add( TrunOnSpawner );
            
            this.logic_uScriptAct_ToggleGameObject_Target_52 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52.TurnOn( logic_uScriptAct_ToggleGameObject_Target_52, logic_uScriptAct_ToggleGameObject_DeactivateChildren_52 );
    }
    
    private void Relay_TurnOff_52()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( TrunOnSpawner_previous != TrunOnSpawner
                || false == m_RegisteredForEvents )
            {
                TrunOnSpawner_previous = TrunOnSpawner;
            }
            tempList.Add( TrunOnSpawner );
            
            this.logic_uScriptAct_ToggleGameObject_Target_52 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52.TurnOff( logic_uScriptAct_ToggleGameObject_Target_52, logic_uScriptAct_ToggleGameObject_DeactivateChildren_52 );
    }
    
    private void Relay_Toggle_52()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            if ( TrunOnSpawner_previous != TrunOnSpawner
                || false == m_RegisteredForEvents )
            {
                TrunOnSpawner_previous = TrunOnSpawner;
            }
            tempList.Add( TrunOnSpawner );
            
            this.logic_uScriptAct_ToggleGameObject_Target_52 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_52.Toggle( logic_uScriptAct_ToggleGameObject_Target_52, logic_uScriptAct_ToggleGameObject_DeactivateChildren_52 );
    }
    
    private void Relay_OnOut_54()
    {
    }
    
    private void Relay_OffOut_54()
    {
    }
    
    private void Relay_ToggleOut_54()
    {
    }
    
    /// <summary>
    /// Activates every object in TunOnSpawnerElevator. It is called from the right-side branch of
    /// both Relay_In_36 and Relay_In_43, so choosing the right side in both stages turns it on
    /// twice.
    /// </summary>
    private void Relay_TurnOn_54()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( TunOnSpawnerElevator );
            
            this.logic_uScriptAct_ToggleGameObject_Target_54 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54.TurnOn( logic_uScriptAct_ToggleGameObject_Target_54, logic_uScriptAct_ToggleGameObject_DeactivateChildren_54 );
    }
    
    private void Relay_TurnOff_54()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( TunOnSpawnerElevator );
            
            this.logic_uScriptAct_ToggleGameObject_Target_54 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54.TurnOff( logic_uScriptAct_ToggleGameObject_Target_54, logic_uScriptAct_ToggleGameObject_DeactivateChildren_54 );
    }
    
    private void Relay_Toggle_54()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( TunOnSpawnerElevator );
            
            this.logic_uScriptAct_ToggleGameObject_Target_54 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_54.Toggle( logic_uScriptAct_ToggleGameObject_Target_54, logic_uScriptAct_ToggleGameObject_DeactivateChildren_54 );
    }
    
    /// <summary>
    /// Stops the AudioSource on SoundOffLeft directly, without a node. A missing AudioSource is
    /// skipped, but SoundOffLeft itself must be assigned; otherwise GetComponent throws and the
    /// caller's remaining steps do not run.
    /// </summary>
    private void Relay_Stop_57()
    {
        AudioSource component = SoundOffLeft.GetComponent<AudioSource>();
        if ( null != component )
        {
            component.Stop();
        }
    }
    
    private void Relay_Finished_58()
    {
    }
    
    /// <summary>
    /// Plays the AudioSources on the objects in SoundOnLeft through node 58, passing the null
    /// audioClip_58 input unchanged.
    /// </summary>
    private void Relay_Play_58()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( SoundOnLeft );
            
            this.logic_uScriptAct_PlayAudioSource_target_58 = tempList.ToArray( );
        }
        logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_58.Play( logic_uScriptAct_PlayAudioSource_target_58, logic_uScriptAct_PlayAudioSource_audioClip_58 );
    }
    
    private void Relay_Stop_58()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( SoundOnLeft );
            
            this.logic_uScriptAct_PlayAudioSource_target_58 = tempList.ToArray( );
        }
        logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_58.Stop( logic_uScriptAct_PlayAudioSource_target_58, logic_uScriptAct_PlayAudioSource_audioClip_58 );
    }
    
    /// <summary>
    /// Right-side counterpart of Relay_Stop_57 for SoundOffRight, with the same precondition that
    /// the field is assigned.
    /// </summary>
    private void Relay_Stop_61()
    {
        AudioSource component = SoundOffRight.GetComponent<AudioSource>();
        if ( null != component )
        {
            component.Stop();
        }
    }
    
    private void Relay_Finished_62()
    {
    }
    
    /// <summary>
    /// Plays the AudioSources on the objects in SoundOnRight through node 62. Callers always stop
    /// SoundOffRight first.
    /// </summary>
    private void Relay_Play_62()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( SoundOnRight );
            
            this.logic_uScriptAct_PlayAudioSource_target_62 = tempList.ToArray( );
        }
        logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_62.Play( logic_uScriptAct_PlayAudioSource_target_62, logic_uScriptAct_PlayAudioSource_audioClip_62 );
    }
    
    private void Relay_Stop_62()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( SoundOnRight );
            
            this.logic_uScriptAct_PlayAudioSource_target_62 = tempList.ToArray( );
        }
        logic_uScriptAct_PlayAudioSource_uScriptAct_PlayAudioSource_62.Stop( logic_uScriptAct_PlayAudioSource_target_62, logic_uScriptAct_PlayAudioSource_audioClip_62 );
    }
    
    /// <summary>
    /// Copies Emitter into the node input and despawns it. This code never clears Emitter, so every
    /// later second-stage pass hands the node the same reference again.
    /// </summary>
    private void Relay_Despawn_65()
    {
        if ( Emitter_previous != Emitter
            || false == m_RegisteredForEvents )
        {
            Emitter_previous = Emitter;
        }
        logic_uScriptAct_Despawn_Emitter_65 = Emitter;
        logic_uScriptAct_Despawn_uScriptAct_Despawn_65.Despawn( logic_uScriptAct_Despawn_Emitter_65 );
    }
    
    private void Relay_OnOut_66()
    {
    }
    
    private void Relay_OffOut_66()
    {
    }
    
    private void Relay_ToggleOut_66()
    {
    }
    
    private void Relay_TurnOn_66()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( ShieldTurnOff );
            
            this.logic_uScriptAct_ToggleGameObject_Target_66 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66.TurnOn( logic_uScriptAct_ToggleGameObject_Target_66, logic_uScriptAct_ToggleGameObject_DeactivateChildren_66 );
    }
    
    /// <summary>
    /// Deactivates the ShieldTurnOff objects as the last step of Relay_In_6's fan-out.
    /// </summary>
    private void Relay_TurnOff_66()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( ShieldTurnOff );
            
            this.logic_uScriptAct_ToggleGameObject_Target_66 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66.TurnOff( logic_uScriptAct_ToggleGameObject_Target_66, logic_uScriptAct_ToggleGameObject_DeactivateChildren_66 );
    }
    
    private void Relay_Toggle_66()
    {
        {
            
            List< GameObject > tempList = new List< GameObject >();
            tempList.AddRange( ShieldTurnOff );
            
            this.logic_uScriptAct_ToggleGameObject_Target_66 = tempList.ToArray( );
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_66.Toggle( logic_uScriptAct_ToggleGameObject_Target_66, logic_uScriptAct_ToggleGameObject_DeactivateChildren_66 );
    }
    
    /// <summary>
    /// Wraps RedLightRight in a one-element array and fires it. Nodes 69, 71 and 73 do the same
    /// with their own light, so an unassigned light field yields an array holding one null.
    /// </summary>
    private void Relay_DoOneShot_67()
    {
        {
            
            List< OneShotMonoBehaviour > tempList = new List< OneShotMonoBehaviour >();
            tempList.Add( RedLightRight );
            
            this.logic_uScriptAct_DoOneShot_Targets_67 = tempList.ToArray( );
        }
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_67.DoOneShot( logic_uScriptAct_DoOneShot_Targets_67 );
    }
    
    /// <summary>
    /// Fired after CoreLeft stops in the first stage.
    /// </summary>
    private void Relay_DoOneShot_69()
    {
        {
            
            List< OneShotMonoBehaviour > tempList = new List< OneShotMonoBehaviour >();
            tempList.Add( RedLightLeft );
            
            this.logic_uScriptAct_DoOneShot_Targets_69 = tempList.ToArray( );
        }
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_69.DoOneShot( logic_uScriptAct_DoOneShot_Targets_69 );
    }
    
    /// <summary>
    /// Fired after CoreRight stops in the second stage.
    /// </summary>
    private void Relay_DoOneShot_71()
    {
        {
            
            List< OneShotMonoBehaviour > tempList = new List< OneShotMonoBehaviour >();
            tempList.Add( RedLightRight );
            
            this.logic_uScriptAct_DoOneShot_Targets_71 = tempList.ToArray( );
        }
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_71.DoOneShot( logic_uScriptAct_DoOneShot_Targets_71 );
    }
    
    /// <summary>
    /// Fired after CoreLeft stops in the second stage.
    /// </summary>
    private void Relay_DoOneShot_73()
    {
        {
            
            List< OneShotMonoBehaviour > tempList = new List< OneShotMonoBehaviour >();
            tempList.Add( RedLightLeft );
            
            this.logic_uScriptAct_DoOneShot_Targets_73 = tempList.ToArray( );
        }
        logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_73.DoOneShot( logic_uScriptAct_DoOneShot_Targets_73 );
    }
}
