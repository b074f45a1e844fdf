/*
 * Runs a scripted sequence as a graph of action nodes, each held in a field beside fields for its
 * inputs, with private Relay_ methods as the edges. Awake wires node events, Start and OnEnable
 * hook trigger, message and battle events on the parent object, and Update ticks the sound,
 * animation and delay nodes. Trigger entry finishes one objective and plays a speech whose end
 * starts the next objective and swaps two objects. A message advances objectives and starts fans,
 * sounds and a timed particle shutdown; battle end enables further objects, stops fans and sounds
 * and restarts particles one by one.
 */
using System.Collections.Generic;

[System.Serializable]
[NodePath("Graphs")]

[FriendlyNameAttribute("Untitled", "")]
public class Script_DAY04_02_SecondWave : uScriptLogic
{
   /// <summary>
   /// Name of the animation to play on every Fans entry. Relay_In_35 copies it into the
   /// play-animation node's input each time it runs, so a change made in the inspector takes effect
   /// on the next run. An empty name is passed through unchanged.
   /// </summary>
   public System.String Animation = string.Empty;
   /// <summary>
   /// Objects whose animation is started by Relay_In_35 and stopped by Relay_In_37. Each relay
   /// copies this array into a new list and then a new array, so the node never holds this exact
   /// array instance.
   /// </summary>
   public UnityEngine.GameObject[] Fans = new UnityEngine.GameObject[]{};
   /// <summary>
   /// List walked by the ForEach node 59. Each entry in turn has its emission stopped by node 65,
   /// with a 0.2 second delay before each stop.
   /// </summary>
   public UnityEngine.GameObject[] Particles = new UnityEngine.GameObject[]{};
   /// <summary>
   /// List walked by the ForEach node 66. Each entry in turn has its emission started by node 57,
   /// with a 0.2 second delay before each start.
   /// </summary>
   public UnityEngine.GameObject[] ParticlesOn = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Objects switched on together by Relay_TurnOn_7 when a battle ends. Every entry is passed to
   /// the toggle node in one array, and an empty array is passed as is.
   /// </summary>
   public UnityEngine.GameObject[] thirdWaveScript = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Set by SetParent and copied into owner_Connection_1 by SyncUnityHooks. The trigger, message
   /// and battle components are looked up or added on this object, so it has to be set before Start
   /// runs.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True from OnEnable until OnDisable. While it is false, every shadow check below copies the
   /// current value, and RegisterForUnityHooks resubscribes the Unity-side handlers. Unity calls
   /// OnEnable before Start, so the flag is already true when Start runs for the first time.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   // Instance declarations.
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Inputs for node 2, which puts DAY04_P_Obj3 in progress with its first helper activated. It
   /// runs from Relay_FinishedPlaying_5 once the trigger speech ends.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY04_P_Obj3;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)true;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_2 = true;
   /// <summary>
   /// Node 3 switches Turn_On_Button. Its DeactivateChildren input is fixed to true and is handed
   /// to TurnOn, TurnOff and Toggle alike.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = (bool)true;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_3 = true;
   /// <summary>
   /// Node 5 plays speech "DAY04_003.S". The play-from object is never assigned here and stays at
   /// its default null. The duration output is overwritten on every call.
   /// </summary>
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "DAY04_003.S";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5;
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_5;
   System.Boolean logic_uScriptAct_PlaySpeech_Out_5 = true;
   /// <summary>
   /// Node 7 switches every object in thirdWaveScript, with DeactivateChildren set to true like the
   /// other toggle nodes.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool)true;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_7 = true;
   /// <summary>
   /// Node 9 plays speech "DAY04_003.W" when OnMessageOn arrives. It starts in the same call as the
   /// objective chain that begins at node 10.
   /// </summary>
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "DAY04_003.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9;
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_9;
   System.Boolean logic_uScriptAct_PlaySpeech_Out_9 = true;
   /// <summary>
   /// Stays null until SyncUnityHooks copies parentGameObject into it. Once it is non-null,
   /// RegisterForUnityHooks and UnregisterEventListeners use it as the object whose components
   /// raise the trigger, message and battle events.
   /// </summary>
   UnityEngine.GameObject owner_Connection_1 = null;
   /// <summary>
   /// Node 10 marks DAY04_P_Obj3 as finished. Its Out flag gates node 11.
   /// </summary>
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_10 = ObjectiveDefs.ObjectivesAll.DAY04_P_Obj3;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_10 = ObjectiveManager.ObjectiveState.Finished;
   /// <summary>
   /// Left at its default of false, so nodes 10, 11 and 14 do not activate a first helper, unlike
   /// node 2.
   /// </summary>
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_10 = true;
   /// <summary>
   /// Node 11 puts DAY04_P_Obj4 in progress. Its Out flag gates the switch of Turn_On_Zombies in
   /// node 12.
   /// </summary>
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_11 = ObjectiveDefs.ObjectivesAll.DAY04_P_Obj4;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_11 = ObjectiveManager.ObjectiveState.InProgress;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_11 = true;
   /// <summary>
   /// Node 12 switches Turn_On_Zombies. When it reports Out, it starts three things in the same
   /// call: the Particles walk, the fan animation and the start sound.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12 = new uScriptAct_ToggleGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_12 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 = (bool)true;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_12 = true;
   /// <summary>
   /// Node 14 marks DAY04_P_Obj2 as finished on trigger entry. When it reports Out, the speech in
   /// node 5 plays.
   /// </summary>
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_14 = ObjectiveDefs.ObjectivesAll.DAY04_P_Obj2;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_14 = ObjectiveManager.ObjectiveState.Finished;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_14 = true;
   /// <summary>
   /// Node 15 switches Turn_Off_Start. The graph reaches only its TurnOff input, through node 3's
   /// Out flag.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15 = new uScriptAct_ToggleGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_15 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_15 = (bool)true;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_15 = true;
   /// <summary>
   /// Node 35 plays Animation on every Fans entry. It runs at speed factor 1 on layer 0 and stops
   /// other animations first. The wrap mode is the fixed enum value cast below.
   /// </summary>
   uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_35 = new uScriptAct_PlayAnimation( );
   UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_35 = new UnityEngine.GameObject[] {};
   System.String logic_uScriptAct_PlayAnimation_Animation_35 = string.Empty;
   System.Single logic_uScriptAct_PlayAnimation_SpeedFactor_35 = (float)1;
   UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_35 = (UnityEngine.WrapMode)(2);
   System.Boolean logic_uScriptAct_PlayAnimation_StopOtherAnimations_35 = (bool)true;
   System.Int32 logic_uScriptAct_PlayAnimation_Layer_35 = (int)0;
   System.Boolean logic_uScriptAct_PlayAnimation_Out_35 = true;
   /// <summary>
   /// Node 37 stops animation on every Fans entry. The animation name it is given is always the
   /// empty string set here.
   /// </summary>
   uScriptAct_StopAnimation logic_uScriptAct_StopAnimation_uScriptAct_StopAnimation_37 = new uScriptAct_StopAnimation( );
   UnityEngine.GameObject[] logic_uScriptAct_StopAnimation_Target_37 = new UnityEngine.GameObject[] {};
   System.String logic_uScriptAct_StopAnimation_AnimationName_37 = string.Empty;
   System.Boolean logic_uScriptAct_StopAnimation_Out_37 = true;
   /// <summary>
   /// Node 38 plays StartFans1 on SoundEmitterFan1 with loop set to true. Its Finished event leads
   /// to node 41.
   /// </summary>
   uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38 = new uScriptAct_PlaySound( );
   UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_38;
   UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_38 = new UnityEngine.GameObject[] {};
   System.Single logic_uScriptAct_PlaySound_volume_38 = (float)1;
   System.Boolean logic_uScriptAct_PlaySound_loop_38 = (bool)true;
   System.Boolean logic_uScriptAct_PlaySound_Out_38 = true;
   /// <summary>
   /// Delay node 40 spaces the Particles walk at 0.2 seconds per entry. DrivenDelay_40 stays false
   /// until Relay_In_40 sets it, and only while it is true does Update poll the node.
   /// </summary>
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_40 = new uScriptAct_Delay( );
   System.Single logic_uScriptAct_Delay_Duration_40 = (float)0.2;
   System.Boolean logic_uScriptAct_Delay_Immediate_40 = (bool)true;
   System.Boolean logic_uScriptAct_Delay_DrivenDelay_40 = false;
   System.Boolean logic_uScriptAct_Delay_AfterDelay_40 = (bool)true;
   /// <summary>
   /// Node 41 plays StopFans1 on SoundEmitterFan1. Its loop input stays at the default false. It
   /// runs after node 38 finishes.
   /// </summary>
   uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41 = new uScriptAct_PlaySound( );
   UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_41;
   UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_41 = new UnityEngine.GameObject[] {};
   System.Single logic_uScriptAct_PlaySound_volume_41 = (float)1;
   System.Boolean logic_uScriptAct_PlaySound_loop_41;
   System.Boolean logic_uScriptAct_PlaySound_Out_41 = true;
   /// <summary>
   /// Node 44 plays StopFans2 on SoundEmitterFan2 without looping. It runs after node 51 finishes.
   /// </summary>
   uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_44 = new uScriptAct_PlaySound( );
   UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_44;
   UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_44 = new UnityEngine.GameObject[] {};
   System.Single logic_uScriptAct_PlaySound_volume_44 = (float)1;
   System.Boolean logic_uScriptAct_PlaySound_loop_44;
   System.Boolean logic_uScriptAct_PlaySound_Out_44 = true;
   /// <summary>
   /// Node 46 plays LoopSound on SoundEmitter with loop set to true. It starts when node 62
   /// finishes and is stopped by the battle-end chain. Its own Finished event leads to node 54.
   /// </summary>
   uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_46 = new uScriptAct_PlaySound( );
   UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_46;
   UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_46 = new UnityEngine.GameObject[] {};
   System.Single logic_uScriptAct_PlaySound_volume_46 = (float)1;
   System.Boolean logic_uScriptAct_PlaySound_loop_46 = (bool)true;
   System.Boolean logic_uScriptAct_PlaySound_Out_46 = true;
   /// <summary>
   /// Node 51 plays StartFans2 on SoundEmitterFan2 with loop set to true. Its Finished event leads
   /// to node 44.
   /// </summary>
   uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51 = new uScriptAct_PlaySound( );
   UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_51;
   UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_51 = new UnityEngine.GameObject[] {};
   System.Single logic_uScriptAct_PlaySound_volume_51 = (float)1;
   System.Boolean logic_uScriptAct_PlaySound_loop_51 = (bool)true;
   System.Boolean logic_uScriptAct_PlaySound_Out_51 = true;
   /// <summary>
   /// Node 54 plays StopSound on SoundEmitter without looping. It is the last step after LoopSound.
   /// </summary>
   uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_54 = new uScriptAct_PlaySound( );
   UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_54;
   UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_54 = new UnityEngine.GameObject[] {};
   System.Single logic_uScriptAct_PlaySound_volume_54 = (float)1;
   System.Boolean logic_uScriptAct_PlaySound_loop_54;
   System.Boolean logic_uScriptAct_PlaySound_Out_54 = true;
   /// <summary>
   /// Node 57 starts emission on local_36, the current ParticlesOn entry. ClearParticles stays at
   /// its default of false.
   /// </summary>
   uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_57 = new uScriptAct_ParticlesAll( );
   UnityEngine.GameObject[] logic_uScriptAct_ParticlesAll_Target_57 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_ParticlesAll_ClearParticles_57;
   System.Boolean logic_uScriptAct_ParticlesAll_Out_57 = true;
   /// <summary>
   /// Node 59 walks Particles. Its go and currentIndex outputs receive the current entry and its
   /// position on every Reset or In call.
   /// </summary>
   uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_59 = new uScriptAct_ForEachListGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_59 = new UnityEngine.GameObject[] {};
   UnityEngine.GameObject logic_uScriptAct_ForEachListGameObject_go_59;
   System.Int32 logic_uScriptAct_ForEachListGameObject_currentIndex_59 = (int)0;
   System.Boolean logic_uScriptAct_ForEachListGameObject_Immediate_59 = (bool)true;
   System.Boolean logic_uScriptAct_ForEachListGameObject_Done_59 = true;
   System.Boolean logic_uScriptAct_ForEachListGameObject_Iteration_59 = true;
   /// <summary>
   /// Node 62 plays StartSound on SoundEmitter without looping. When it finishes, the looping sound
   /// in node 46 starts.
   /// </summary>
   uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_62 = new uScriptAct_PlaySound( );
   UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_62;
   UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_62 = new UnityEngine.GameObject[] {};
   System.Single logic_uScriptAct_PlaySound_volume_62 = (float)1;
   System.Boolean logic_uScriptAct_PlaySound_loop_62;
   System.Boolean logic_uScriptAct_PlaySound_Out_62 = true;
   /// <summary>
   /// Delay node 64 gives the ParticlesOn walk the same 0.2 second spacing. Its driven flag is
   /// polled by Update only after Relay_In_64 sets it.
   /// </summary>
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_64 = new uScriptAct_Delay( );
   System.Single logic_uScriptAct_Delay_Duration_64 = (float)0.2;
   System.Boolean logic_uScriptAct_Delay_Immediate_64 = (bool)true;
   System.Boolean logic_uScriptAct_Delay_DrivenDelay_64 = false;
   System.Boolean logic_uScriptAct_Delay_AfterDelay_64 = (bool)true;
   /// <summary>
   /// Holds the current ParticlesOn entry. Relay_In_66 and Relay_Reset_66 write it, and node 57
   /// reads it as its single target. Its _previous shadow follows it through the same checks as the
   /// public objects.
   /// </summary>
   UnityEngine.GameObject local_36_UnityEngine_GameObject = default(UnityEngine.GameObject);
   UnityEngine.GameObject local_36_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
   /// <summary>
   /// Node 65 stops or starts emission on local_61, the current Particles entry. Its Out flag
   /// advances the Particles walk.
   /// </summary>
   uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_65 = new uScriptAct_ParticlesAll( );
   UnityEngine.GameObject[] logic_uScriptAct_ParticlesAll_Target_65 = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Holds the current Particles entry that node 59 produced. Both particle relays of node 65 read
   /// it.
   /// </summary>
   UnityEngine.GameObject local_61_UnityEngine_GameObject = default(UnityEngine.GameObject);
   UnityEngine.GameObject local_61_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
   System.Boolean logic_uScriptAct_ParticlesAll_ClearParticles_65;
   System.Boolean logic_uScriptAct_ParticlesAll_Out_65 = true;
   /// <summary>
   /// Node 66 walks ParticlesOn. Its go output feeds local_36 for node 57.
   /// </summary>
   uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_66 = new uScriptAct_ForEachListGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_66 = new UnityEngine.GameObject[] {};
   UnityEngine.GameObject logic_uScriptAct_ForEachListGameObject_go_66;
   System.Int32 logic_uScriptAct_ForEachListGameObject_currentIndex_66 = (int)0;
   System.Boolean logic_uScriptAct_ForEachListGameObject_Immediate_66 = (bool)true;
   System.Boolean logic_uScriptAct_ForEachListGameObject_Done_66 = true;
   System.Boolean logic_uScriptAct_ForEachListGameObject_Iteration_66 = true;
   /// <summary>
   /// Copied onto the uScript_BehaviorCustom component every time the hooks are attached. Its value
   /// 0 is handed over as is.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// Holds the GameObject from the most recent behavior event's arguments. Every Instance_
   /// behavior handler overwrites it before it calls its relay.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
   /// <summary>
   /// The three public objects below are each switched by one toggle node. Each relay rebuilds a
   /// one-element target array from the public field on every call, so changes made in the
   /// inspector are picked up.
   /// </summary>
   public UnityEngine.GameObject Turn_On_Button = default(UnityEngine.GameObject);
   /// <summary>
   /// Each _previous shadow is overwritten with its public field whenever the two differ or events
   /// are not registered. It therefore holds the value seen at the most recent relay or hook sync.
   /// </summary>
   UnityEngine.GameObject Turn_On_Button_previous = default(UnityEngine.GameObject);
   public UnityEngine.GameObject Turn_On_Zombies = default(UnityEngine.GameObject);
   UnityEngine.GameObject Turn_On_Zombies_previous = default(UnityEngine.GameObject);
   public UnityEngine.GameObject Turn_Off_Start = default(UnityEngine.GameObject);
   UnityEngine.GameObject Turn_Off_Start_previous = default(UnityEngine.GameObject);
   /// <summary>
   /// Combatant count from the most recent battle event's arguments. Each of the three battle
   /// handlers overwrites it.
   /// </summary>
   int event_UnityEngine_GameObject_Combatants_6 = (int)0;
   /// <summary>
   /// SoundEmitterFan1 hosts sounds 38 and 41, SoundEmitterFan2 hosts sounds 44 and 51, and
   /// SoundEmitter hosts sounds 46, 54 and 62. Each relay wraps its emitter in a one-element array.
   /// </summary>
   public UnityEngine.GameObject SoundEmitterFan1 = default(UnityEngine.GameObject);
   UnityEngine.GameObject SoundEmitterFan1_previous = default(UnityEngine.GameObject);
   public UnityEngine.GameObject SoundEmitterFan2 = default(UnityEngine.GameObject);
   UnityEngine.GameObject SoundEmitterFan2_previous = default(UnityEngine.GameObject);
   public UnityEngine.GameObject SoundEmitter = default(UnityEngine.GameObject);
   UnityEngine.GameObject SoundEmitter_previous = default(UnityEngine.GameObject);
   /// <summary>
   /// The clips are cast into a node's input at the moment each Play, UpdateVolume or Stop relay
   /// runs. Replacing a clip mid-sequence therefore only affects later calls.
   /// </summary>
   public UnityEngine.AudioClip StartFans1 = default(UnityEngine.AudioClip);
   public UnityEngine.AudioClip StartFans2 = default(UnityEngine.AudioClip);
   public UnityEngine.AudioClip StopFans1 = default(UnityEngine.AudioClip);
   public UnityEngine.AudioClip StopFans2 = default(UnityEngine.AudioClip);
   public UnityEngine.AudioClip LoopSound = default(UnityEngine.AudioClip);
   public UnityEngine.AudioClip StartSound = default(UnityEngine.AudioClip);
   public UnityEngine.AudioClip StopSound = default(UnityEngine.AudioClip);
   
   /// <summary>
   /// Stores the parent for SyncUnityHooks and passes it to every node. It has to be called before
   /// Start. Start is the only place that copies the parent into owner_Connection_1, and with a
   /// null parent no trigger, message or battle handlers ever get attached.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g)
   {
      parentGameObject = g;
      
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.SetParent(g);
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_35.SetParent(g);
      logic_uScriptAct_StopAnimation_uScriptAct_StopAnimation_37.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_40.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_44.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_46.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_54.SetParent(g);
      logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_57.SetParent(g);
      logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_59.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_62.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_64.SetParent(g);
      logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_65.SetParent(g);
      logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_66.SetParent(g);
   }
   
   /// <summary>
   /// Subscribes handlers to the nodes' output events. Each handler forwards to the Relay_ method
   /// with the same suffix. These subscriptions last for the component's lifetime, and OnDestroy
   /// removes the same set. The Unity-side events are wired separately, in Start and OnEnable.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_3 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_3 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_3 );

      // The end of speech 5 is the only route from trigger entry to nodes 2 and 3, so that half of
      // the sequence waits for the speech to finish.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_7 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_7 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_7 );

      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_9 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_12 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_12 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_12 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_15 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_15 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_15 );

      // The animation and sound nodes raise Finished only as Update ticks them. Their follow-up
      // relays therefore run inside Update, not inside the call that started the sound.
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_35.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler( uScriptAct_PlayAnimation_Finished_35 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.Finished += new System.EventHandler( uScriptAct_PlaySound_Finished_38 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.Finished += new System.EventHandler( uScriptAct_PlaySound_Finished_41 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_44.Finished += new System.EventHandler( uScriptAct_PlaySound_Finished_44 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_46.Finished += new System.EventHandler( uScriptAct_PlaySound_Finished_46 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.Finished += new System.EventHandler( uScriptAct_PlaySound_Finished_51 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_54.Finished += new System.EventHandler( uScriptAct_PlaySound_Finished_54 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_62.Finished += new System.EventHandler( uScriptAct_PlaySound_Finished_62 );
   }
   
   /// <summary>
   /// Runs after the first OnEnable, which has already set m_RegisteredForEvents to true. The
   /// hook-up in SyncUnityHooks therefore happens only because owner_Connection_1 is still null at
   /// this point. That first pass attaches the components and subscribes the handlers.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// On the first enable, owner_Connection_1 is still null, so RegisterForUnityHooks subscribes
   /// nothing and leaves that to Start. On a re-enable after OnDisable, the flag is false and the
   /// owner is known, so the handlers are subscribed again.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Removes the Unity-side handlers, then clears the flag so the next OnEnable knows to
   /// resubscribe. The node-level handlers from Awake stay in place.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Ticks the animation and sound nodes first, so they can raise Finished and run the next
   /// relays. After that it advances any running delay. A delay node is polled only while its
   /// driven flag is true.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_35.Update();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.Update();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.Update();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_44.Update();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_46.Update();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.Update();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_54.Update();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_62.Update();
      // Relay_In_40 sets DrivenDelay_40 to true, and Relay_DrivenDelay_40 replaces it each frame
      // with the node's DrivenDelay() result. Polling stops as soon as that call returns false.
      if (true == logic_uScriptAct_Delay_DrivenDelay_40)
      {
         Relay_DrivenDelay_40();
      }
      // Same pattern for delay 64, which paces the ParticlesOn walk.
      if (true == logic_uScriptAct_Delay_DrivenDelay_64)
      {
         Relay_DrivenDelay_64();
      }
   }
   
   /// <summary>
   /// Removes the node handlers that Awake added. The removals use new delegate instances, which C#
   /// matches to the originals by target and method, so the right handlers are removed.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_3 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_3 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_3 );

      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_7 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_7 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_7 );

      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_9 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_12 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_12 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_12 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_15 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_15 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_15 );

      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_35.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler( uScriptAct_PlayAnimation_Finished_35 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.Finished -= new System.EventHandler( uScriptAct_PlaySound_Finished_38 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.Finished -= new System.EventHandler( uScriptAct_PlaySound_Finished_41 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_44.Finished -= new System.EventHandler( uScriptAct_PlaySound_Finished_44 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_46.Finished -= new System.EventHandler( uScriptAct_PlaySound_Finished_46 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.Finished -= new System.EventHandler( uScriptAct_PlaySound_Finished_51 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_54.Finished -= new System.EventHandler( uScriptAct_PlaySound_Finished_54 );
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_62.Finished -= new System.EventHandler( uScriptAct_PlaySound_Finished_62 );
   }
   
   /// <summary>
   /// Each Instance_ behavior handler stores the event's GameObject, then runs the matching relay.
   /// Of these, only the OnMessageOn and OnTriggerEnter relays call anything.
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
   /// Each battle handler records the combatant count, then runs its relay. Only BattleEnd leads
   /// anywhere.
   /// </summary>
   void Instance_BattleStart_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
      
      Relay_BattleStart_6();
   }
   
   void Instance_BattleUpdate_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
      
      Relay_BattleUpdate_6();
   }
   
   void Instance_BattleEnd_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
      
      Relay_BattleEnd_6();
   }
   
   /// <summary>
   /// The node-level handlers below only forward to the relay with the same suffix. Any logic lives
   /// in the relays, and many of them are empty.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_3(object o, System.EventArgs e)
   {
      Relay_OnOut_3();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_3(object o, System.EventArgs e)
   {
      Relay_OffOut_3();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_3(object o, System.EventArgs e)
   {
      Relay_ToggleOut_3();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
   {
      Relay_OnOut_7();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
   {
      Relay_OffOut_7();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
   {
      Relay_ToggleOut_7();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_9();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_12(object o, System.EventArgs e)
   {
      Relay_OnOut_12();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_12(object o, System.EventArgs e)
   {
      Relay_OffOut_12();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_12(object o, System.EventArgs e)
   {
      Relay_ToggleOut_12();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_15(object o, System.EventArgs e)
   {
      Relay_OnOut_15();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_15(object o, System.EventArgs e)
   {
      Relay_OffOut_15();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_15(object o, System.EventArgs e)
   {
      Relay_ToggleOut_15();
   }
   
   void uScriptAct_PlayAnimation_Finished_35(object o, System.EventArgs e)
   {
      Relay_Finished_35();
   }
   
   void uScriptAct_PlaySound_Finished_38(object o, System.EventArgs e)
   {
      Relay_Finished_38();
   }
   
   void uScriptAct_PlaySound_Finished_41(object o, System.EventArgs e)
   {
      Relay_Finished_41();
   }
   
   void uScriptAct_PlaySound_Finished_44(object o, System.EventArgs e)
   {
      Relay_Finished_44();
   }
   
   void uScriptAct_PlaySound_Finished_46(object o, System.EventArgs e)
   {
      Relay_Finished_46();
   }
   
   void uScriptAct_PlaySound_Finished_51(object o, System.EventArgs e)
   {
      Relay_Finished_51();
   }
   
   void uScriptAct_PlaySound_Finished_54(object o, System.EventArgs e)
   {
      Relay_Finished_54();
   }
   
   void uScriptAct_PlaySound_Finished_62(object o, System.EventArgs e)
   {
      Relay_Finished_62();
   }
   
   
   /// <summary>
   /// Starts speech 9 and the objective chain at node 10 in the same call. Speech 9's finish relay
   /// does nothing, so the chain does not wait for the speech.
   /// </summary>
   private void Relay_OnMessageOn_0()
   {
      Relay_In_9();
      Relay_In_10();
   }
   
   /// <summary>
   /// Events that are subscribed but have no response in this graph get empty relays like this one.
   /// </summary>
   private void Relay_OnMessageOff_0()
   {
   }
   
   private void Relay_OnMessageToggle_0()
   {
   }
   
   private void Relay_OnMessageOneShot_0()
   {
   }
   
   /// <summary>
   /// Entering the trigger starts the first chain: finish Obj2, play speech 5, and when the speech
   /// ends, start Obj3 and swap Turn_On_Button and Turn_Off_Start.
   /// </summary>
   private void Relay_OnTriggerEnter_0()
   {
      Relay_In_14();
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
   /// Puts DAY04_P_Obj3 in progress. No Out check follows, so nothing else is chained from this
   /// node.
   /// </summary>
   private void Relay_In_2()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
   }
   
   private void Relay_OnOut_3()
   {
   }
   
   private void Relay_OffOut_3()
   {
   }
   
   private void Relay_ToggleOut_3()
   {
   }
   
   /// <summary>
   /// Switches on Turn_On_Button. When node 3 reports Out, it switches Turn_Off_Start off, so the
   /// two objects change state in the same call.
   /// </summary>
   private void Relay_TurnOn_3()
   {
      {
         // A new list per call gives the node a fresh one-element array that reflects the current
         // Turn_On_Button, even if it was replaced since the last call.
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         // Shadow sync only. Either branch adds the same current object to the list below.
         if(Turn_On_Button_previous != Turn_On_Button || false == m_RegisteredForEvents)
         {
            Turn_On_Button_previous = Turn_On_Button;
         }
         list.Add(Turn_On_Button);
         logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Out == true)
      {
         Relay_TurnOff_15();
      }
   }
   
   /// <summary>
   /// Same shape as Relay_TurnOn_3 but calls the node's TurnOff input. Its Out flag still leads to
   /// switching Turn_Off_Start off.
   /// </summary>
   private void Relay_TurnOff_3()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(Turn_On_Button_previous != Turn_On_Button || false == m_RegisteredForEvents)
         {
            Turn_On_Button_previous = Turn_On_Button;
         }
         list.Add(Turn_On_Button);
         logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Out == true)
      {
         Relay_TurnOff_15();
      }
   }
   
   /// <summary>
   /// Same shape again with Toggle. The follow-up on Out does not depend on which input was used.
   /// </summary>
   private void Relay_Toggle_3()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(Turn_On_Button_previous != Turn_On_Button || false == m_RegisteredForEvents)
         {
            Turn_On_Button_previous = Turn_On_Button;
         }
         list.Add(Turn_On_Button);
         logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Out == true)
      {
         Relay_TurnOff_15();
      }
   }
   
   /// <summary>
   /// Runs once speech 5 finishes. The objective update comes before the object swap because the
   /// two calls are made in this order within the same call.
   /// </summary>
   private void Relay_FinishedPlaying_5()
   {
      Relay_In_2();
      Relay_TurnOn_3();
   }
   
   /// <summary>
   /// Plays speech 5. Continuation comes only through FinishedPlaying, not through an Out check
   /// here.
   /// </summary>
   private void Relay_In_5()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
   }
   
   private void Relay_BattleStart_6()
   {
   }
   
   private void Relay_BattleUpdate_6()
   {
   }
   
   /// <summary>
   /// The only battle state with a response: it enables thirdWaveScript and, through that node's
   /// Out flag, shuts down the fans and sounds.
   /// </summary>
   private void Relay_BattleEnd_6()
   {
      Relay_TurnOn_7();
   }
   
   private void Relay_OnOut_7()
   {
   }
   
   private void Relay_OffOut_7()
   {
   }
   
   private void Relay_ToggleOut_7()
   {
   }
   
   /// <summary>
   /// Switches on every thirdWaveScript entry. When node 7 reports Out, it runs in order: the
   /// ParticlesOn walk, stopping the fan animation, stopping LoopSound, then stopping StartFans2
   /// and StartFans1. An empty thirdWaveScript gives an empty target array, and whether Out still
   /// fires is left to the node.
   /// </summary>
   private void Relay_TurnOn_7()
   {
      {
         // AddRange copies the entries, so edits to thirdWaveScript after this call do not change
         // the array the node was given.
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange(thirdWaveScript);
         logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out == true)
      {
         Relay_In_66();
         Relay_In_37();
         Relay_Stop_46();
         Relay_Stop_51();
         Relay_Stop_38();
      }
   }
   
   /// <summary>
   /// TurnOff variant with the same target list and the same Out follow-ups as Relay_TurnOn_7.
   /// </summary>
   private void Relay_TurnOff_7()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange(thirdWaveScript);
         logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out == true)
      {
         Relay_In_66();
         Relay_In_37();
         Relay_Stop_46();
         Relay_Stop_51();
         Relay_Stop_38();
      }
   }
   
   /// <summary>
   /// Toggle variant with the same target list and Out follow-ups.
   /// </summary>
   private void Relay_Toggle_7()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange(thirdWaveScript);
         logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out == true)
      {
         Relay_In_66();
         Relay_In_37();
         Relay_Stop_46();
         Relay_Stop_51();
         Relay_Stop_38();
      }
   }
   
   /// <summary>
   /// The end of speech 9 triggers nothing.
   /// </summary>
   private void Relay_FinishedPlaying_9()
   {
   }
   
   /// <summary>
   /// Plays speech 9. Its duration output is overwritten, and nothing is chained here.
   /// </summary>
   private void Relay_In_9()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
   }
   
   /// <summary>
   /// Finishes DAY04_P_Obj3. Only when node 10 reports Out does Obj4 start, so a node that does not
   /// report Out stops the rest of the message chain.
   /// </summary>
   private void Relay_In_10()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.In(logic_uScriptAct_UpdateObjective_inObjectiveID_10, logic_uScriptAct_UpdateObjective_inState_10, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10);
      if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.Out == true)
      {
         Relay_In_11();
      }
   }
   
   /// <summary>
   /// Puts DAY04_P_Obj4 in progress, then gates the zombie-object switch on node 11's Out flag.
   /// </summary>
   private void Relay_In_11()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.In(logic_uScriptAct_UpdateObjective_inObjectiveID_11, logic_uScriptAct_UpdateObjective_inState_11, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11);
      if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.Out == true)
      {
         Relay_TurnOn_12();
      }
   }
   
   private void Relay_OnOut_12()
   {
   }
   
   private void Relay_OffOut_12()
   {
   }
   
   private void Relay_ToggleOut_12()
   {
   }
   
   /// <summary>
   /// Switches on Turn_On_Zombies. On Out it starts the Particles stop walk, the fan animation
   /// (which in turn starts both fan start sounds) and SoundEmitter's StartSound, all within this
   /// one call.
   /// </summary>
   private void Relay_TurnOn_12()
   {
      {
         // The target array is rebuilt from the current Turn_On_Zombies on every call.
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(Turn_On_Zombies_previous != Turn_On_Zombies || false == m_RegisteredForEvents)
         {
            Turn_On_Zombies_previous = Turn_On_Zombies;
         }
         list.Add(Turn_On_Zombies);
         logic_uScriptAct_ToggleGameObject_Target_12 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOn(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Out == true)
      {
         Relay_In_59();
         Relay_In_35();
         Relay_Play_62();
      }
   }
   
   /// <summary>
   /// TurnOff variant. Its Out flag triggers the same three follow-ups as TurnOn.
   /// </summary>
   private void Relay_TurnOff_12()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(Turn_On_Zombies_previous != Turn_On_Zombies || false == m_RegisteredForEvents)
         {
            Turn_On_Zombies_previous = Turn_On_Zombies;
         }
         list.Add(Turn_On_Zombies);
         logic_uScriptAct_ToggleGameObject_Target_12 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOff(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Out == true)
      {
         Relay_In_59();
         Relay_In_35();
         Relay_Play_62();
      }
   }
   
   /// <summary>
   /// Toggle variant with the same follow-ups.
   /// </summary>
   private void Relay_Toggle_12()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(Turn_On_Zombies_previous != Turn_On_Zombies || false == m_RegisteredForEvents)
         {
            Turn_On_Zombies_previous = Turn_On_Zombies;
         }
         list.Add(Turn_On_Zombies);
         logic_uScriptAct_ToggleGameObject_Target_12 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Toggle(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Out == true)
      {
         Relay_In_59();
         Relay_In_35();
         Relay_Play_62();
      }
   }
   
   /// <summary>
   /// Finishes DAY04_P_Obj2. Speech 5 plays only if node 14 reports Out.
   /// </summary>
   private void Relay_In_14()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.In(logic_uScriptAct_UpdateObjective_inObjectiveID_14, logic_uScriptAct_UpdateObjective_inState_14, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14);
      if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.Out == true)
      {
         Relay_In_5();
      }
   }
   
   private void Relay_OnOut_15()
   {
   }
   
   private void Relay_OffOut_15()
   {
   }
   
   private void Relay_ToggleOut_15()
   {
   }
   
   /// <summary>
   /// Switches Turn_Off_Start on. Nothing is chained after it, and the graph's path through node 3
   /// calls TurnOff_15 instead.
   /// </summary>
   private void Relay_TurnOn_15()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(Turn_Off_Start_previous != Turn_Off_Start || false == m_RegisteredForEvents)
         {
            Turn_Off_Start_previous = Turn_Off_Start;
         }
         list.Add(Turn_Off_Start);
         logic_uScriptAct_ToggleGameObject_Target_15 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.TurnOn(logic_uScriptAct_ToggleGameObject_Target_15, logic_uScriptAct_ToggleGameObject_DeactivateChildren_15);
   }
   
   /// <summary>
   /// Called from node 3's Out flag. It turns Turn_Off_Start off and chains nothing further.
   /// </summary>
   private void Relay_TurnOff_15()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(Turn_Off_Start_previous != Turn_Off_Start || false == m_RegisteredForEvents)
         {
            Turn_Off_Start_previous = Turn_Off_Start;
         }
         list.Add(Turn_Off_Start);
         logic_uScriptAct_ToggleGameObject_Target_15 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.TurnOff(logic_uScriptAct_ToggleGameObject_Target_15, logic_uScriptAct_ToggleGameObject_DeactivateChildren_15);
   }
   
   /// <summary>
   /// Toggle variant. It chains nothing.
   /// </summary>
   private void Relay_Toggle_15()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(Turn_Off_Start_previous != Turn_Off_Start || false == m_RegisteredForEvents)
         {
            Turn_Off_Start_previous = Turn_Off_Start;
         }
         list.Add(Turn_Off_Start);
         logic_uScriptAct_ToggleGameObject_Target_15 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.Toggle(logic_uScriptAct_ToggleGameObject_Target_15, logic_uScriptAct_ToggleGameObject_DeactivateChildren_15);
   }
   
   /// <summary>
   /// Nothing follows the end of the fan animation.
   /// </summary>
   private void Relay_Finished_35()
   {
   }
   
   /// <summary>
   /// Copies Fans and Animation into the node's inputs, then plays. On Out it starts both fan start
   /// sounds in the same call, StartFans1 first and StartFans2 second.
   /// </summary>
   private void Relay_In_35()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange(Fans);
         logic_uScriptAct_PlayAnimation_Target_35 = list.ToArray();
      }
      logic_uScriptAct_PlayAnimation_Animation_35 = Animation;
      logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_35.In(logic_uScriptAct_PlayAnimation_Target_35, logic_uScriptAct_PlayAnimation_Animation_35, logic_uScriptAct_PlayAnimation_SpeedFactor_35, logic_uScriptAct_PlayAnimation_AnimWrapMode_35, logic_uScriptAct_PlayAnimation_StopOtherAnimations_35, logic_uScriptAct_PlayAnimation_Layer_35);
      if (logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_35.Out == true)
      {
         Relay_Play_38();
         Relay_Play_51();
      }
   }
   
   /// <summary>
   /// Stops animation on every Fans entry, rebuilt from the current array. The name input stays
   /// empty. Nothing is chained after it.
   /// </summary>
   private void Relay_In_37()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange(Fans);
         logic_uScriptAct_StopAnimation_Target_37 = list.ToArray();
      }
      logic_uScriptAct_StopAnimation_uScriptAct_StopAnimation_37.In(logic_uScriptAct_StopAnimation_Target_37, logic_uScriptAct_StopAnimation_AnimationName_37);
   }
   
   /// <summary>
   /// When fan 1's start sound finishes, its stop sound plays on the same emitter.
   /// </summary>
   private void Relay_Finished_38()
   {
      Relay_Play_41();
   }
   
   /// <summary>
   /// Assigns the clip, builds a one-element target array from SoundEmitterFan1, then plays at
   /// volume 1 with looping on.
   /// </summary>
   private void Relay_Play_38()
   {
      logic_uScriptAct_PlaySound_audioClip_38 = (UnityEngine.AudioClip)StartFans1;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan1_previous != SoundEmitterFan1 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan1_previous = SoundEmitterFan1;
         }
         list.Add(SoundEmitterFan1);
         logic_uScriptAct_PlaySound_target_38 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.Play(logic_uScriptAct_PlaySound_audioClip_38, logic_uScriptAct_PlaySound_target_38, logic_uScriptAct_PlaySound_volume_38, logic_uScriptAct_PlaySound_loop_38);
   }
   
   /// <summary>
   /// Passes the same clip, target, volume and loop inputs as Relay_Play_38, but calls
   /// UpdateVolume. The volume is still 1 because nothing here changes it.
   /// </summary>
   private void Relay_UpdateVolume_38()
   {
      logic_uScriptAct_PlaySound_audioClip_38 = (UnityEngine.AudioClip)StartFans1;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan1_previous != SoundEmitterFan1 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan1_previous = SoundEmitterFan1;
         }
         list.Add(SoundEmitterFan1);
         logic_uScriptAct_PlaySound_target_38 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_38, logic_uScriptAct_PlaySound_target_38, logic_uScriptAct_PlaySound_volume_38, logic_uScriptAct_PlaySound_loop_38);
   }
   
   /// <summary>
   /// Called at battle end. It passes StartFans1 and SoundEmitterFan1 again, so the node gets the
   /// same clip and target it was playing.
   /// </summary>
   private void Relay_Stop_38()
   {
      logic_uScriptAct_PlaySound_audioClip_38 = (UnityEngine.AudioClip)StartFans1;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan1_previous != SoundEmitterFan1 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan1_previous = SoundEmitterFan1;
         }
         list.Add(SoundEmitterFan1);
         logic_uScriptAct_PlaySound_target_38 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.Stop(logic_uScriptAct_PlaySound_audioClip_38, logic_uScriptAct_PlaySound_target_38, logic_uScriptAct_PlaySound_volume_38, logic_uScriptAct_PlaySound_loop_38);
   }
   
   /// <summary>
   /// Starts delay 40 and turns on per-frame polling. If AfterDelay is already true right after In,
   /// the stop runs immediately. Otherwise Relay_DrivenDelay_40 reaches it from Update once the 0.2
   /// seconds have passed.
   /// </summary>
   private void Relay_In_40()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_40.In(logic_uScriptAct_Delay_Duration_40);
      logic_uScriptAct_Delay_DrivenDelay_40 = true;
      if (logic_uScriptAct_Delay_uScriptAct_Delay_40.AfterDelay == true)
      {
         Relay_StopEmitting_65();
      }
   }
   
   /// <summary>
   /// Runs every frame while the driven flag is set and stores the node's DrivenDelay() result. It
   /// stops emission on the current Particles entry only when that result is true and AfterDelay is
   /// set. That stop's Out flag then advances the walk.
   /// </summary>
   private void Relay_DrivenDelay_40()
   {
      // Example: with three Particles entries, the first stop comes about 0.2 seconds after node
      // 12 fires, the second about 0.4 seconds, and the third about 0.6 seconds. Exact times are
      // rounded to frames, since this check runs in Update.
      logic_uScriptAct_Delay_DrivenDelay_40 = logic_uScriptAct_Delay_uScriptAct_Delay_40.DrivenDelay();
      if (true == logic_uScriptAct_Delay_DrivenDelay_40)
      {
         if (logic_uScriptAct_Delay_uScriptAct_Delay_40.AfterDelay == true)
         {
            Relay_StopEmitting_65();
         }
      }
   }
   
   /// <summary>
   /// The fan 1 sound chain ends here.
   /// </summary>
   private void Relay_Finished_41()
   {
   }
   
   /// <summary>
   /// Plays StopFans1 on SoundEmitterFan1 without looping.
   /// </summary>
   private void Relay_Play_41()
   {
      logic_uScriptAct_PlaySound_audioClip_41 = (UnityEngine.AudioClip)StopFans1;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan1_previous != SoundEmitterFan1 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan1_previous = SoundEmitterFan1;
         }
         list.Add(SoundEmitterFan1);
         logic_uScriptAct_PlaySound_target_41 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.Play(logic_uScriptAct_PlaySound_audioClip_41, logic_uScriptAct_PlaySound_target_41, logic_uScriptAct_PlaySound_volume_41, logic_uScriptAct_PlaySound_loop_41);
   }
   
   /// <summary>
   /// Same inputs as Relay_Play_41, sent to UpdateVolume.
   /// </summary>
   private void Relay_UpdateVolume_41()
   {
      logic_uScriptAct_PlaySound_audioClip_41 = (UnityEngine.AudioClip)StopFans1;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan1_previous != SoundEmitterFan1 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan1_previous = SoundEmitterFan1;
         }
         list.Add(SoundEmitterFan1);
         logic_uScriptAct_PlaySound_target_41 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_41, logic_uScriptAct_PlaySound_target_41, logic_uScriptAct_PlaySound_volume_41, logic_uScriptAct_PlaySound_loop_41);
   }
   
   /// <summary>
   /// Same inputs as Relay_Play_41, sent to Stop.
   /// </summary>
   private void Relay_Stop_41()
   {
      logic_uScriptAct_PlaySound_audioClip_41 = (UnityEngine.AudioClip)StopFans1;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan1_previous != SoundEmitterFan1 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan1_previous = SoundEmitterFan1;
         }
         list.Add(SoundEmitterFan1);
         logic_uScriptAct_PlaySound_target_41 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.Stop(logic_uScriptAct_PlaySound_audioClip_41, logic_uScriptAct_PlaySound_target_41, logic_uScriptAct_PlaySound_volume_41, logic_uScriptAct_PlaySound_loop_41);
   }
   
   /// <summary>
   /// The fan 2 sound chain ends here.
   /// </summary>
   private void Relay_Finished_44()
   {
   }
   
   /// <summary>
   /// Plays StopFans2 on SoundEmitterFan2 without looping.
   /// </summary>
   private void Relay_Play_44()
   {
      logic_uScriptAct_PlaySound_audioClip_44 = (UnityEngine.AudioClip)StopFans2;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan2_previous != SoundEmitterFan2 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan2_previous = SoundEmitterFan2;
         }
         list.Add(SoundEmitterFan2);
         logic_uScriptAct_PlaySound_target_44 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_44.Play(logic_uScriptAct_PlaySound_audioClip_44, logic_uScriptAct_PlaySound_target_44, logic_uScriptAct_PlaySound_volume_44, logic_uScriptAct_PlaySound_loop_44);
   }
   
   private void Relay_UpdateVolume_44()
   {
      logic_uScriptAct_PlaySound_audioClip_44 = (UnityEngine.AudioClip)StopFans2;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan2_previous != SoundEmitterFan2 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan2_previous = SoundEmitterFan2;
         }
         list.Add(SoundEmitterFan2);
         logic_uScriptAct_PlaySound_target_44 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_44.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_44, logic_uScriptAct_PlaySound_target_44, logic_uScriptAct_PlaySound_volume_44, logic_uScriptAct_PlaySound_loop_44);
   }
   
   private void Relay_Stop_44()
   {
      logic_uScriptAct_PlaySound_audioClip_44 = (UnityEngine.AudioClip)StopFans2;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan2_previous != SoundEmitterFan2 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan2_previous = SoundEmitterFan2;
         }
         list.Add(SoundEmitterFan2);
         logic_uScriptAct_PlaySound_target_44 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_44.Stop(logic_uScriptAct_PlaySound_audioClip_44, logic_uScriptAct_PlaySound_target_44, logic_uScriptAct_PlaySound_volume_44, logic_uScriptAct_PlaySound_loop_44);
   }
   
   /// <summary>
   /// When LoopSound finishes, StopSound plays on the same SoundEmitter.
   /// </summary>
   private void Relay_Finished_46()
   {
      Relay_Play_54();
   }
   
   /// <summary>
   /// Plays LoopSound on SoundEmitter with looping on. It is started by the end of StartSound.
   /// </summary>
   private void Relay_Play_46()
   {
      logic_uScriptAct_PlaySound_audioClip_46 = (UnityEngine.AudioClip)LoopSound;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
         {
            SoundEmitter_previous = SoundEmitter;
         }
         list.Add(SoundEmitter);
         logic_uScriptAct_PlaySound_target_46 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_46.Play(logic_uScriptAct_PlaySound_audioClip_46, logic_uScriptAct_PlaySound_target_46, logic_uScriptAct_PlaySound_volume_46, logic_uScriptAct_PlaySound_loop_46);
   }
   
   private void Relay_UpdateVolume_46()
   {
      logic_uScriptAct_PlaySound_audioClip_46 = (UnityEngine.AudioClip)LoopSound;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
         {
            SoundEmitter_previous = SoundEmitter;
         }
         list.Add(SoundEmitter);
         logic_uScriptAct_PlaySound_target_46 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_46.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_46, logic_uScriptAct_PlaySound_target_46, logic_uScriptAct_PlaySound_volume_46, logic_uScriptAct_PlaySound_loop_46);
   }
   
   /// <summary>
   /// Called at battle end with the same clip and emitter that Relay_Play_46 used.
   /// </summary>
   private void Relay_Stop_46()
   {
      logic_uScriptAct_PlaySound_audioClip_46 = (UnityEngine.AudioClip)LoopSound;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
         {
            SoundEmitter_previous = SoundEmitter;
         }
         list.Add(SoundEmitter);
         logic_uScriptAct_PlaySound_target_46 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_46.Stop(logic_uScriptAct_PlaySound_audioClip_46, logic_uScriptAct_PlaySound_target_46, logic_uScriptAct_PlaySound_volume_46, logic_uScriptAct_PlaySound_loop_46);
   }
   
   /// <summary>
   /// When fan 2's start sound finishes, its stop sound plays on the same emitter.
   /// </summary>
   private void Relay_Finished_51()
   {
      Relay_Play_44();
   }
   
   /// <summary>
   /// Plays StartFans2 on SoundEmitterFan2 with looping on.
   /// </summary>
   private void Relay_Play_51()
   {
      logic_uScriptAct_PlaySound_audioClip_51 = (UnityEngine.AudioClip)StartFans2;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan2_previous != SoundEmitterFan2 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan2_previous = SoundEmitterFan2;
         }
         list.Add(SoundEmitterFan2);
         logic_uScriptAct_PlaySound_target_51 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.Play(logic_uScriptAct_PlaySound_audioClip_51, logic_uScriptAct_PlaySound_target_51, logic_uScriptAct_PlaySound_volume_51, logic_uScriptAct_PlaySound_loop_51);
   }
   
   private void Relay_UpdateVolume_51()
   {
      logic_uScriptAct_PlaySound_audioClip_51 = (UnityEngine.AudioClip)StartFans2;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan2_previous != SoundEmitterFan2 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan2_previous = SoundEmitterFan2;
         }
         list.Add(SoundEmitterFan2);
         logic_uScriptAct_PlaySound_target_51 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_51, logic_uScriptAct_PlaySound_target_51, logic_uScriptAct_PlaySound_volume_51, logic_uScriptAct_PlaySound_loop_51);
   }
   
   /// <summary>
   /// Called at battle end with StartFans2 and SoundEmitterFan2.
   /// </summary>
   private void Relay_Stop_51()
   {
      logic_uScriptAct_PlaySound_audioClip_51 = (UnityEngine.AudioClip)StartFans2;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitterFan2_previous != SoundEmitterFan2 || false == m_RegisteredForEvents)
         {
            SoundEmitterFan2_previous = SoundEmitterFan2;
         }
         list.Add(SoundEmitterFan2);
         logic_uScriptAct_PlaySound_target_51 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_51.Stop(logic_uScriptAct_PlaySound_audioClip_51, logic_uScriptAct_PlaySound_target_51, logic_uScriptAct_PlaySound_volume_51, logic_uScriptAct_PlaySound_loop_51);
   }
   
   /// <summary>
   /// The SoundEmitter sound chain ends here.
   /// </summary>
   private void Relay_Finished_54()
   {
   }
   
   /// <summary>
   /// Plays StopSound on SoundEmitter without looping.
   /// </summary>
   private void Relay_Play_54()
   {
      logic_uScriptAct_PlaySound_audioClip_54 = (UnityEngine.AudioClip)StopSound;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
         {
            SoundEmitter_previous = SoundEmitter;
         }
         list.Add(SoundEmitter);
         logic_uScriptAct_PlaySound_target_54 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_54.Play(logic_uScriptAct_PlaySound_audioClip_54, logic_uScriptAct_PlaySound_target_54, logic_uScriptAct_PlaySound_volume_54, logic_uScriptAct_PlaySound_loop_54);
   }
   
   private void Relay_UpdateVolume_54()
   {
      logic_uScriptAct_PlaySound_audioClip_54 = (UnityEngine.AudioClip)StopSound;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
         {
            SoundEmitter_previous = SoundEmitter;
         }
         list.Add(SoundEmitter);
         logic_uScriptAct_PlaySound_target_54 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_54.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_54, logic_uScriptAct_PlaySound_target_54, logic_uScriptAct_PlaySound_volume_54, logic_uScriptAct_PlaySound_loop_54);
   }
   
   private void Relay_Stop_54()
   {
      logic_uScriptAct_PlaySound_audioClip_54 = (UnityEngine.AudioClip)StopSound;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
         {
            SoundEmitter_previous = SoundEmitter;
         }
         list.Add(SoundEmitter);
         logic_uScriptAct_PlaySound_target_54 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_54.Stop(logic_uScriptAct_PlaySound_audioClip_54, logic_uScriptAct_PlaySound_target_54, logic_uScriptAct_PlaySound_volume_54, logic_uScriptAct_PlaySound_loop_54);
   }
   
   /// <summary>
   /// Starts emission on the single current ParticlesOn entry held in local_36. On Out it calls
   /// Relay_In_66, which moves the walk to the next entry. That call is what makes the walk step.
   /// </summary>
   private void Relay_StartEmitting_57()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(local_36_UnityEngine_GameObject_previous != local_36_UnityEngine_GameObject || false == m_RegisteredForEvents)
         {
            local_36_UnityEngine_GameObject_previous = local_36_UnityEngine_GameObject;
         }
         list.Add(local_36_UnityEngine_GameObject);
         logic_uScriptAct_ParticlesAll_Target_57 = list.ToArray();
      }
      logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_57.StartEmitting(logic_uScriptAct_ParticlesAll_Target_57, logic_uScriptAct_ParticlesAll_ClearParticles_57);
      if (logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_57.Out == true)
      {
         Relay_In_66();
      }
   }
   
   /// <summary>
   /// Same target as Relay_StartEmitting_57 but stops emission. It also advances the ParticlesOn
   /// walk on Out.
   /// </summary>
   private void Relay_StopEmitting_57()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(local_36_UnityEngine_GameObject_previous != local_36_UnityEngine_GameObject || false == m_RegisteredForEvents)
         {
            local_36_UnityEngine_GameObject_previous = local_36_UnityEngine_GameObject;
         }
         list.Add(local_36_UnityEngine_GameObject);
         logic_uScriptAct_ParticlesAll_Target_57 = list.ToArray();
      }
      logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_57.StopEmitting(logic_uScriptAct_ParticlesAll_Target_57, logic_uScriptAct_ParticlesAll_ClearParticles_57);
      if (logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_57.Out == true)
      {
         Relay_In_66();
      }
   }
   
   /// <summary>
   /// Restarts the Particles walk from a fresh copy of the array and stores the entry it yields in
   /// local_61. If node 59 reports Iteration, delay 40 starts.
   /// </summary>
   private void Relay_Reset_59()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange(Particles);
         logic_uScriptAct_ForEachListGameObject_GameObjectList_59 = list.ToArray();
      }
      logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_59.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_59, out logic_uScriptAct_ForEachListGameObject_go_59, out logic_uScriptAct_ForEachListGameObject_currentIndex_59);
      local_61_UnityEngine_GameObject = (UnityEngine.GameObject)logic_uScriptAct_ForEachListGameObject_go_59;
      if(local_61_UnityEngine_GameObject_previous != local_61_UnityEngine_GameObject || false == m_RegisteredForEvents)
      {
         local_61_UnityEngine_GameObject_previous = local_61_UnityEngine_GameObject;
      }
      if (logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_59.Iteration == true)
      {
         Relay_In_40();
      }
   }
   
   /// <summary>
   /// Advances the Particles walk by one step. The cycle is: In_59 reports Iteration, In_40 waits
   /// 0.2 seconds, StopEmitting_65 runs, and its Out calls In_59 again. When the node returns
   /// without Iteration set, nothing more is called and the walk ends. An empty Particles array
   /// hands the node an empty list.
   /// </summary>
   private void Relay_In_59()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         // The list is copied again on every step, not only on the first.
         list.AddRange(Particles);
         logic_uScriptAct_ForEachListGameObject_GameObjectList_59 = list.ToArray();
      }
      logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_59.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_59, out logic_uScriptAct_ForEachListGameObject_go_59, out logic_uScriptAct_ForEachListGameObject_currentIndex_59);
      // The current entry goes into local_61, which node 65 reads when the delay ends.
      local_61_UnityEngine_GameObject = (UnityEngine.GameObject)logic_uScriptAct_ForEachListGameObject_go_59;
      if(local_61_UnityEngine_GameObject_previous != local_61_UnityEngine_GameObject || false == m_RegisteredForEvents)
      {
         local_61_UnityEngine_GameObject_previous = local_61_UnityEngine_GameObject;
      }
      if (logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_59.Iteration == true)
      {
         Relay_In_40();
      }
   }
   
   /// <summary>
   /// When StartSound finishes, the looping LoopSound starts on the same emitter.
   /// </summary>
   private void Relay_Finished_62()
   {
      Relay_Play_46();
   }
   
   /// <summary>
   /// Plays StartSound on SoundEmitter without looping. It is started by node 12's Out flag.
   /// </summary>
   private void Relay_Play_62()
   {
      logic_uScriptAct_PlaySound_audioClip_62 = (UnityEngine.AudioClip)StartSound;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
         {
            SoundEmitter_previous = SoundEmitter;
         }
         list.Add(SoundEmitter);
         logic_uScriptAct_PlaySound_target_62 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_62.Play(logic_uScriptAct_PlaySound_audioClip_62, logic_uScriptAct_PlaySound_target_62, logic_uScriptAct_PlaySound_volume_62, logic_uScriptAct_PlaySound_loop_62);
   }
   
   private void Relay_UpdateVolume_62()
   {
      logic_uScriptAct_PlaySound_audioClip_62 = (UnityEngine.AudioClip)StartSound;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
         {
            SoundEmitter_previous = SoundEmitter;
         }
         list.Add(SoundEmitter);
         logic_uScriptAct_PlaySound_target_62 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_62.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_62, logic_uScriptAct_PlaySound_target_62, logic_uScriptAct_PlaySound_volume_62, logic_uScriptAct_PlaySound_loop_62);
   }
   
   private void Relay_Stop_62()
   {
      logic_uScriptAct_PlaySound_audioClip_62 = (UnityEngine.AudioClip)StartSound;
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
         {
            SoundEmitter_previous = SoundEmitter;
         }
         list.Add(SoundEmitter);
         logic_uScriptAct_PlaySound_target_62 = list.ToArray();
      }
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_62.Stop(logic_uScriptAct_PlaySound_audioClip_62, logic_uScriptAct_PlaySound_target_62, logic_uScriptAct_PlaySound_volume_62, logic_uScriptAct_PlaySound_loop_62);
   }
   
   /// <summary>
   /// Starts delay 64 and turns on its polling. When AfterDelay fires, either here or later from
   /// Update, emission starts on the current ParticlesOn entry.
   /// </summary>
   private void Relay_In_64()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_64.In(logic_uScriptAct_Delay_Duration_64);
      logic_uScriptAct_Delay_DrivenDelay_64 = true;
      if (logic_uScriptAct_Delay_uScriptAct_Delay_64.AfterDelay == true)
      {
         Relay_StartEmitting_57();
      }
   }
   
   /// <summary>
   /// Per-frame poll for delay 64. It stores the node's result and starts emission only when that
   /// result is true and AfterDelay is set.
   /// </summary>
   private void Relay_DrivenDelay_64()
   {
      logic_uScriptAct_Delay_DrivenDelay_64 = logic_uScriptAct_Delay_uScriptAct_Delay_64.DrivenDelay();
      if (true == logic_uScriptAct_Delay_DrivenDelay_64)
      {
         if (logic_uScriptAct_Delay_uScriptAct_Delay_64.AfterDelay == true)
         {
            Relay_StartEmitting_57();
         }
      }
   }
   
   /// <summary>
   /// Starts emission on the current Particles entry. On Out it advances the Particles walk, the
   /// same way the stop variant does.
   /// </summary>
   private void Relay_StartEmitting_65()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(local_61_UnityEngine_GameObject_previous != local_61_UnityEngine_GameObject || false == m_RegisteredForEvents)
         {
            local_61_UnityEngine_GameObject_previous = local_61_UnityEngine_GameObject;
         }
         list.Add(local_61_UnityEngine_GameObject);
         logic_uScriptAct_ParticlesAll_Target_65 = list.ToArray();
      }
      logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_65.StartEmitting(logic_uScriptAct_ParticlesAll_Target_65, logic_uScriptAct_ParticlesAll_ClearParticles_65);
      if (logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_65.Out == true)
      {
         Relay_In_59();
      }
   }
   
   /// <summary>
   /// Stops emission on the single current Particles entry held in local_61. On Out it calls
   /// Relay_In_59 to take the next entry.
   /// </summary>
   private void Relay_StopEmitting_65()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if(local_61_UnityEngine_GameObject_previous != local_61_UnityEngine_GameObject || false == m_RegisteredForEvents)
         {
            local_61_UnityEngine_GameObject_previous = local_61_UnityEngine_GameObject;
         }
         list.Add(local_61_UnityEngine_GameObject);
         logic_uScriptAct_ParticlesAll_Target_65 = list.ToArray();
      }
      logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_65.StopEmitting(logic_uScriptAct_ParticlesAll_Target_65, logic_uScriptAct_ParticlesAll_ClearParticles_65);
      if (logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_65.Out == true)
      {
         Relay_In_59();
      }
   }
   
   /// <summary>
   /// Restarts the ParticlesOn walk from a fresh copy and stores the entry it yields in local_36.
   /// If node 66 reports Iteration, delay 64 starts.
   /// </summary>
   private void Relay_Reset_66()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange(ParticlesOn);
         logic_uScriptAct_ForEachListGameObject_GameObjectList_66 = list.ToArray();
      }
      logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_66.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_66, out logic_uScriptAct_ForEachListGameObject_go_66, out logic_uScriptAct_ForEachListGameObject_currentIndex_66);
      local_36_UnityEngine_GameObject = (UnityEngine.GameObject)logic_uScriptAct_ForEachListGameObject_go_66;
      if(local_36_UnityEngine_GameObject_previous != local_36_UnityEngine_GameObject || false == m_RegisteredForEvents)
      {
         local_36_UnityEngine_GameObject_previous = local_36_UnityEngine_GameObject;
      }
      if (logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_66.Iteration == true)
      {
         Relay_In_64();
      }
   }
   
   /// <summary>
   /// Reached from node 7's Out flag and from node 57's Out flag. Example: with two ParticlesOn
   /// entries, entry 0 starts emitting about 0.2 seconds after the battle ends and entry 1 about
   /// 0.4 seconds after. The walk stops once node 66 no longer reports Iteration.
   /// </summary>
   private void Relay_In_66()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange(ParticlesOn);
         logic_uScriptAct_ForEachListGameObject_GameObjectList_66 = list.ToArray();
      }
      // Both outputs are written on every call. The go output becomes local_36, which node 57
      // reads.
      logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_66.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_66, out logic_uScriptAct_ForEachListGameObject_go_66, out logic_uScriptAct_ForEachListGameObject_currentIndex_66);
      local_36_UnityEngine_GameObject = (UnityEngine.GameObject)logic_uScriptAct_ForEachListGameObject_go_66;
      if(local_36_UnityEngine_GameObject_previous != local_36_UnityEngine_GameObject || false == m_RegisteredForEvents)
      {
         local_36_UnityEngine_GameObject_previous = local_36_UnityEngine_GameObject;
      }
      if (logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_66.Iteration == true)
      {
         Relay_In_64();
      }
   }
   
   /// <summary>
   /// Called from Start. It first syncs every _previous shadow. Then, if the owner is unset or the
   /// flag is false, it takes parentGameObject as the owner. On that object it finds or adds
   /// uScript_BehaviorCustom, sets TimesToTrigger and subscribes eight handlers, then finds or adds
   /// uScript_OnBattleStateChanged and subscribes three.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      if(Turn_On_Button_previous != Turn_On_Button || false == m_RegisteredForEvents)
      {
         {
            Turn_On_Button_previous = Turn_On_Button;
         }
      }
      if(Turn_On_Zombies_previous != Turn_On_Zombies || false == m_RegisteredForEvents)
      {
         {
            Turn_On_Zombies_previous = Turn_On_Zombies;
         }
      }
      if(Turn_Off_Start_previous != Turn_Off_Start || false == m_RegisteredForEvents)
      {
         {
            Turn_Off_Start_previous = Turn_Off_Start;
         }
      }
      if(local_36_UnityEngine_GameObject_previous != local_36_UnityEngine_GameObject || false == m_RegisteredForEvents)
      {
         {
            local_36_UnityEngine_GameObject_previous = local_36_UnityEngine_GameObject;
         }
      }
      if(SoundEmitterFan2_previous != SoundEmitterFan2 || false == m_RegisteredForEvents)
      {
         {
            SoundEmitterFan2_previous = SoundEmitterFan2;
         }
      }
      if(SoundEmitterFan1_previous != SoundEmitterFan1 || false == m_RegisteredForEvents)
      {
         {
            SoundEmitterFan1_previous = SoundEmitterFan1;
         }
      }
      if(local_61_UnityEngine_GameObject_previous != local_61_UnityEngine_GameObject || false == m_RegisteredForEvents)
      {
         {
            local_61_UnityEngine_GameObject_previous = local_61_UnityEngine_GameObject;
         }
      }
      if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
      {
         {
            SoundEmitter_previous = SoundEmitter;
         }
      }
      // In Start the flag is already true from OnEnable, so in practice a null owner is what lets
      // this block run. If parentGameObject is null, the owner stays null and every inner null
      // check skips the hook-up.
      if(null == owner_Connection_1 || false == m_RegisteredForEvents)
      {
         {
            owner_Connection_1 = parentGameObject;
            {
               if(null != owner_Connection_1)
               {
                  // GetComponent followed by AddComponent makes sure the component exists
                  // afterwards, even when the scene did not place one.
                  uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                  if(null == component)
                  {
                     component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                  }
                  if(null != component)
                  {
                     component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                  }
               }
            }
            {
               if(null != owner_Connection_1)
               {
                  // This second lookup finds the component the block above found or added.
                  uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                  if(null == component)
                  {
                     component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                  }
                  if(null != component)
                  {
                     component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                     component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                     component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                     component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                     component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                     component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                     component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                     component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                  }
               }
            }
            {
               if(null != owner_Connection_1)
               {
                  // The battle component is found or added in the same way, independently of the
                  // behavior component.
                  uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                  if(null == component)
                  {
                     component = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
                  }
                  if(null != component)
                  {
                     component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
                     component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
                     component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
                  }
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Called from OnEnable. It runs the same shadow syncs as SyncUnityHooks but never assigns the
   /// owner. It subscribes only when the flag is false and the owner is already known, which is the
   /// case on a re-enable after OnDisable.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if(Turn_On_Button_previous != Turn_On_Button || false == m_RegisteredForEvents)
      {
         {
            Turn_On_Button_previous = Turn_On_Button;
         }
      }
      if(Turn_On_Zombies_previous != Turn_On_Zombies || false == m_RegisteredForEvents)
      {
         {
            Turn_On_Zombies_previous = Turn_On_Zombies;
         }
      }
      if(Turn_Off_Start_previous != Turn_Off_Start || false == m_RegisteredForEvents)
      {
         {
            Turn_Off_Start_previous = Turn_Off_Start;
         }
      }
      if(local_36_UnityEngine_GameObject_previous != local_36_UnityEngine_GameObject || false == m_RegisteredForEvents)
      {
         {
            local_36_UnityEngine_GameObject_previous = local_36_UnityEngine_GameObject;
         }
      }
      if(SoundEmitterFan2_previous != SoundEmitterFan2 || false == m_RegisteredForEvents)
      {
         {
            SoundEmitterFan2_previous = SoundEmitterFan2;
         }
      }
      if(SoundEmitterFan1_previous != SoundEmitterFan1 || false == m_RegisteredForEvents)
      {
         {
            SoundEmitterFan1_previous = SoundEmitterFan1;
         }
      }
      if(local_61_UnityEngine_GameObject_previous != local_61_UnityEngine_GameObject || false == m_RegisteredForEvents)
      {
         {
            local_61_UnityEngine_GameObject_previous = local_61_UnityEngine_GameObject;
         }
      }
      if(SoundEmitter_previous != SoundEmitter || false == m_RegisteredForEvents)
      {
         {
            SoundEmitter_previous = SoundEmitter;
         }
      }
      // On the first enable the owner is null, so nothing is subscribed here and Start does the
      // hook-up. The flag check avoids adding handlers twice while they are still registered.
      if(false == m_RegisteredForEvents && null != owner_Connection_1)
      {
         {
            {
               if(null != owner_Connection_1)
               {
                  uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                  if(null == component)
                  {
                     component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                  }
                  if(null != component)
                  {
                     component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                  }
               }
            }
            {
               if(null != owner_Connection_1)
               {
                  uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                  if(null == component)
                  {
                     component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                  }
                  if(null != component)
                  {
                     component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                     component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                     component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                     component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                     component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                     component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                     component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                     component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                  }
               }
            }
            {
               if(null != owner_Connection_1)
               {
                  uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                  if(null == component)
                  {
                     component = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
                  }
                  if(null != component)
                  {
                     component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
                     component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
                     component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
                  }
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Has an empty body. Update, SyncUnityHooks and RegisterForUnityHooks call it.
   /// </summary>
   private void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// If the owner is set, it removes all eleven Unity-side handlers from whichever of the two
   /// components is present. A missing component is skipped through Unity's bool conversion of
   /// objects, which is false for null or destroyed objects.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         // GetComponent is called again for each removal. Removing a handler that was never added
         // has no effect on a C# event.
         if (owner_Connection_1.GetComponent<uScript_BehaviorCustom>())
         {
            owner_Connection_1.GetComponent<uScript_BehaviorCustom>().OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
            owner_Connection_1.GetComponent<uScript_BehaviorCustom>().OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
            owner_Connection_1.GetComponent<uScript_BehaviorCustom>().OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
            owner_Connection_1.GetComponent<uScript_BehaviorCustom>().OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
            owner_Connection_1.GetComponent<uScript_BehaviorCustom>().OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
            owner_Connection_1.GetComponent<uScript_BehaviorCustom>().OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
            owner_Connection_1.GetComponent<uScript_BehaviorCustom>().OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
            owner_Connection_1.GetComponent<uScript_BehaviorCustom>().OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
         }
         if (owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>())
         {
            owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>().BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
            owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>().BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
            owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>().BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
         }
      }
   }
}
