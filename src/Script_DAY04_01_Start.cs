/*
 * Runs a scripted sequence on one parent GameObject: it listens there for custom message, trigger
 * and battle events and answers them with chains of speech lines, objective updates, object
 * activation, particle, sound and animation steps. Each step is a node object held in a field, and
 * a Relay_ method feeds that node its inputs, calls it, then calls the next relays when the node's
 * Out, Iteration or AfterDelay flag is set or when the node raises a finished event. Awake wires
 * node events to forwarders, OnEnable and Start attach the listeners to the object given to
 * SetParent, Update ticks the sound, animation and delay nodes, and OnDisable and OnDestroy undo
 * that wiring. State shared between steps lives in fields: the current item of each particle loop,
 * the latest event payloads, and the m_RegisteredForEvents flag that gates listener registration.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_DAY04_01_Start
   : uScriptLogic
{
    /// <summary>
    /// Does nothing; the node objects are built by field initializers, their events are wired in
    /// Awake, and the parent object's listeners are attached in OnEnable and Start.
    /// </summary>
    public Script_DAY04_01_Start ()
    {
    }
    
    
    #region Exposed Variables

        /// <summary>
        /// Copied into the PlayAnimation node's input by Relay_In_28 on every call, so a change
        /// made before the fans start takes effect at that start; changes made later only apply if
        /// Relay_In_28 runs again.
        /// </summary>
        [FriendlyName("Animation", "Animation to play.  Use 'None' to stop the currently playing animation.")]
        public string Animation = System.String.Empty;
        /// <summary>
        /// Targets of both the fan animation (Relay_In_28 starts it after the zombies turn on) and
        /// the stop animation (Relay_In_35 on battle end). The relays copy it with List.AddRange,
        /// which throws ArgumentNullException on a null array; an empty array just gives the nodes
        /// no targets.
        /// </summary>
        [SocketState(false, false)]
        [FriendlyName("Fans")]
        public UnityEngine.GameObject[] Fans = new UnityEngine.GameObject[] {};
        /// <summary>
        /// Played with looping on SoundEmitter by node 26 once StartSound's node reports Finished,
        /// and stopped through Relay_Stop_26 when the battle ends.
        /// </summary>
        [FriendlyName("LoopSound", "The music clip to play.")]
        public UnityEngine.AudioClip LoopSound;
        /// <summary>
        /// Walked one element at a time by the for-each node 18 after the zombies turn on; each
        /// element has its particle emission stopped by node 19 after the node 20 delay.
        /// </summary>
        [FriendlyName("Particles")]
        public UnityEngine.GameObject[] Particles = new UnityEngine.GameObject[] {};
        /// <summary>
        /// Walked one element at a time by the for-each node 33 after the battle ends; each element
        /// has its particle emission started by node 51 after the node 32 delay.
        /// </summary>
        [FriendlyName("ParticlesOn")]
        public UnityEngine.GameObject[] ParticlesOn = new UnityEngine.GameObject[] {};
        /// <summary>
        /// Single target of the three main sounds: StartSound (node 22), LoopSound (node 26) and
        /// StopSound (node 38). Each relay wraps it in a one-element array.
        /// </summary>
        [FriendlyName("SoundEmitter", "Sound emitter to play e.g. play the sound on.")]
        [DisplayType("Game Object")]
        public UnityEngine.GameObject SoundEmitter;
        /// <summary>
        /// Target of the first fan pair: StartFans1 looped by node 41 and StopFans1 played once by
        /// node 48.
        /// </summary>
        [FriendlyName("SoundEmitterFan1")]
        [DisplayType("Game Object")]
        public UnityEngine.GameObject SoundEmitterFan1;
        /// <summary>
        /// Target of the second fan pair: StartFans2 looped by node 42 and StopFans2 played once by
        /// node 45.
        /// </summary>
        [FriendlyName("SoundEmitterFan2")]
        [DisplayType("Game Object")]
        public UnityEngine.GameObject SoundEmitterFan2;
        /// <summary>
        /// Looped on SoundEmitterFan1 once the fan animation node reports Out; when node 41 raises
        /// Finished, StopFans1 is played on the same emitter, and on battle end Relay_Stop_41 stops
        /// it.
        /// </summary>
        [FriendlyName("StartFans1", "The music clip to play.")]
        public UnityEngine.AudioClip StartFans1;
        /// <summary>
        /// Looped on SoundEmitterFan2 alongside StartFans1; node 42's Finished leads to StopFans2,
        /// and Relay_Stop_42 stops it on battle end.
        /// </summary>
        [FriendlyName("StartFans2", "The music clip to play.")]
        public UnityEngine.AudioClip StartFans2;
        /// <summary>
        /// First clip of the main sound chain, played once (loop false) when the zombies turn on;
        /// node 22's Finished event starts LoopSound.
        /// </summary>
        [FriendlyName("StartSound", "The music clip to play.")]
        public UnityEngine.AudioClip StartSound;
        /// <summary>
        /// Played once on SoundEmitterFan1 by node 48, only after node 41 raises Finished.
        /// </summary>
        [FriendlyName("StopFans1", "The music clip to play.")]
        public UnityEngine.AudioClip StopFans1;
        /// <summary>
        /// Played once on SoundEmitterFan2 by node 45, only after node 42 raises Finished.
        /// </summary>
        [FriendlyName("StopFans2", "The music clip to play.")]
        public UnityEngine.AudioClip StopFans2;
        /// <summary>
        /// Played once on SoundEmitter by node 38, reached only when the looping node 26 raises
        /// Finished.
        /// </summary>
        [FriendlyName("StopSound", "The music clip to play.")]
        public UnityEngine.AudioClip StopSound;
        /// <summary>
        /// Put into a one-element array and activated by toggle node 3 after the third speech line
        /// of the trigger-enter chain finishes. A null field still yields a one-element array
        /// holding null.
        /// </summary>
        [FriendlyName("Turn_On_Button", "Target GameObject of the component to get.")]
        [SocketState(false, false)]
        [DisplayType("Game Object")]
        public UnityEngine.GameObject Turn_On_Button;
        /// <summary>
        /// Put into a one-element array and activated by toggle node 15 once both objective updates
        /// of the message chain report Out; that activation starts the particle, sound and fan
        /// steps.
        /// </summary>
        [FriendlyName("Turn_On_Zombies", "Target GameObject of the component to get.")]
        [SocketState(false, false)]
        [DisplayType("Game Object")]
        public UnityEngine.GameObject Turn_On_Zombies;
        /// <summary>
        /// Every element is activated by toggle node 7 when the battle component raises BattleEnd;
        /// the node's Out then starts the wind-down steps.
        /// </summary>
        [FriendlyName("secondWaveScript")]
        public UnityEngine.GameObject[] secondWaveScript = new UnityEngine.GameObject[] {};
    
    #endregion


    #region Variables
        // owner of Logic Graph
        private UnityEngine.GameObject parentGameObject;
        
        
        
        // used for event registration state
        private uScript_GUI thisScriptsOnGuiListener;  
        /// <summary>
        /// True after OnEnable or Start has run, false after OnDisable. While false, every
        /// _previous check copies unconditionally and the hook methods may attach listeners; once
        /// true, RegisterForUnityHooks attaches nothing, which keeps handlers from being added
        /// twice, since C# event += accepts duplicates.
        /// </summary>
        private bool m_RegisteredForEvents = false;
        
        /// <summary>
        /// These five fields keep the last value seen of the matching public field; each refresh
        /// line copies the current value when it differs or while not registered, so after any
        /// refresh the pair is equal.
        /// </summary>
        private UnityEngine.GameObject SoundEmitter_previous = null;
        private UnityEngine.GameObject SoundEmitterFan1_previous = null;
        private UnityEngine.GameObject SoundEmitterFan2_previous = null;
        private UnityEngine.GameObject Turn_On_Button_previous = null;
        private UnityEngine.GameObject Turn_On_Zombies_previous = null;
        
        
        
        //externally passed variables for event 'uScript_BehaviorCustom.OnMessageOn : OnMessageOn'
        private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0;
        /// <summary>
        /// Copied into the BehaviorCustom component's TimesToTrigger each time listeners are
        /// attached; nothing in this class assigns it.
        /// </summary>
        private int event_UnityEngine_GameObject_TimesToTrigger_0;
        //externally passed variables for event 'uScript_OnBattleStateChanged.BattleStart : BattleStart'
        private int event_UnityEngine_GameObject_Combatants_6;

        
        #region Local OutBoundRouter Variables
            /// <summary>
            /// The object whose components raise the message, trigger and battle events.
            /// SyncUnityHooks sets it from parentGameObject in Start; if SetParent has not supplied
            /// an object by then it stays null, and neither Start nor later OnEnable calls attach
            /// any listeners.
            /// </summary>
            private UnityEngine.GameObject owner_Connection_1 = null;
        #endregion
        
        #region Local In-Node Variables
            //in Node 'uScriptAct_PlaySpeech' -> 'uScriptAct_PlaySpeech_5' inPlayFrom
            UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(UnityEngine.GameObject); // Opt 
            //out Node 'uScriptAct_PlaySpeech_5' -> 'SpeechDuration'
            private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = default(float);
            //in Node 'uScriptAct_PlaySpeech' -> 'uScriptAct_PlaySpeech_9' inPlayFrom
            UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(UnityEngine.GameObject); // Opt 
            //out Node 'uScriptAct_PlaySpeech_9' -> 'SpeechDuration'
            private float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = default(float);
            //in Node 'uScriptAct_PlaySpeech' -> 'uScriptAct_PlaySpeech_10' inPlayFrom
            UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = default(UnityEngine.GameObject); // Opt 
            //out Node 'uScriptAct_PlaySpeech_10' -> 'SpeechDuration'
            private float logic_uScriptAct_PlaySpeech_SpeechDuration_10 = default(float);
            //in Node 'uScriptAct_PlaySpeech' -> 'uScriptAct_PlaySpeech_11' inPlayFrom
            UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = default(UnityEngine.GameObject); // Opt 
            //out Node 'uScriptAct_PlaySpeech_11' -> 'SpeechDuration'
            private float logic_uScriptAct_PlaySpeech_SpeechDuration_11 = default(float);
            //in Node 'uScriptAct_PlaySpeech' -> 'uScriptAct_PlaySpeech_12' inPlayFrom
            UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_12 = default(UnityEngine.GameObject); // Opt 
            //out Node 'uScriptAct_PlaySpeech_12' -> 'SpeechDuration'
            private float logic_uScriptAct_PlaySpeech_SpeechDuration_12 = default(float);
            //in Node 'uScriptAct_UpdateObjective' -> 'uScriptAct_UpdateObjective_13' inActivateFirstHelper
            System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_13 = (bool)false;
            //in Node 'uScriptAct_UpdateObjective' -> 'uScriptAct_UpdateObjective_14' inActivateFirstHelper
            System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14 = (bool)false;
            //in Node 'uScriptAct_ForEachListGameObject' -> 'uScriptAct_ForEachListGameObject_18' go
            UnityEngine.GameObject logic_uScriptAct_ForEachListGameObject_go_18 = default(UnityEngine.GameObject);
            //out Node 'uScriptAct_ForEachListGameObject_18' -> 'currentIndex'
            private int logic_uScriptAct_ForEachListGameObject_currentIndex_18 = default(int);
            //in Node 'uScriptAct_ParticlesAll' -> 'uScriptAct_ParticlesAll_19' ClearParticles
            System.Boolean logic_uScriptAct_ParticlesAll_ClearParticles_19 = (bool)false;
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_22' audioClip
            UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_22 = default(UnityEngine.AudioClip);
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_22' loop
            System.Boolean logic_uScriptAct_PlaySound_loop_22 = (bool)false;
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_26' audioClip
            UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_26 = default(UnityEngine.AudioClip);
            //in Node 'uScriptAct_PlayAnimation' -> 'uScriptAct_PlayAnimation_28' Layer
            System.Int32 logic_uScriptAct_PlayAnimation_Layer_28 = (int)0;
            //in Node 'uScriptAct_ForEachListGameObject' -> 'uScriptAct_ForEachListGameObject_33' go
            UnityEngine.GameObject logic_uScriptAct_ForEachListGameObject_go_33 = default(UnityEngine.GameObject);
            //out Node 'uScriptAct_ForEachListGameObject_33' -> 'currentIndex'
            private int logic_uScriptAct_ForEachListGameObject_currentIndex_33 = default(int);
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_38' audioClip
            UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_38 = default(UnityEngine.AudioClip);
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_38' loop
            System.Boolean logic_uScriptAct_PlaySound_loop_38 = (bool)false;
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_41' audioClip
            UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_41 = default(UnityEngine.AudioClip);
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_42' audioClip
            UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_42 = default(UnityEngine.AudioClip);
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_45' audioClip
            UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_45 = default(UnityEngine.AudioClip);
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_45' loop
            System.Boolean logic_uScriptAct_PlaySound_loop_45 = (bool)false;
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_48' audioClip
            UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_48 = default(UnityEngine.AudioClip);
            //in Node 'uScriptAct_PlaySound' -> 'uScriptAct_PlaySound_48' loop
            System.Boolean logic_uScriptAct_PlaySound_loop_48 = (bool)false;
            //in Node 'uScriptAct_ParticlesAll' -> 'uScriptAct_ParticlesAll_51' ClearParticles
            System.Boolean logic_uScriptAct_ParticlesAll_ClearParticles_51 = (bool)false;
        #endregion
        
        #region Local Out-Node Variables
            //out Node 'uScriptAct_ForEachListGameObject_18' -> 'go'
            UnityEngine.GameObject local_17_UnityEngine_GameObject = default(UnityEngine.GameObject);
            /// <summary>
            /// Pairs with local_17_UnityEngine_GameObject, the element of Particles most recently
            /// returned by node 18. Relay_StopEmitting_19 reads that element after the delay, so
            /// Relay_In_18 must store it before the delay starts.
            /// </summary>
            UnityEngine.GameObject local_17_UnityEngine_GameObject_previous = null;
            //out Node 'uScriptAct_ForEachListGameObject_33' -> 'go'
            UnityEngine.GameObject local_34_UnityEngine_GameObject = default(UnityEngine.GameObject);
            /// <summary>
            /// Pairs with local_34_UnityEngine_GameObject, the element of ParticlesOn most recently
            /// returned by node 33, which Relay_StartEmitting_51 reads after the node 32 delay.
            /// </summary>
            UnityEngine.GameObject local_34_UnityEngine_GameObject_previous = null;
        #endregion
    #endregion
        
        #region Forward Declarations
    
            //functions
            void SyncEventListeners()
            {
            }
            /// <summary>
            /// Called from OnEnable. Unity runs Awake, then OnEnable, then Start, so on the first
            /// enable owner_Connection_1 is still null and this attaches nothing; Start does the
            /// first attach. After an OnDisable it reattaches to the same owner.
            /// </summary>
            void RegisterForUnityHooks()
            {
                 // SyncEventListeners has an empty body, so this call has no effect.
                 SyncEventListeners();
                 // Each of these lines refreshes a _previous field from its current value; with
                 // the flag false they copy unconditionally.
                 if ( Turn_On_Button_previous != Turn_On_Button || m_RegisteredForEvents == false ) { Turn_On_Button_previous = Turn_On_Button; }
                 if ( Turn_On_Zombies_previous != Turn_On_Zombies || m_RegisteredForEvents == false ) { Turn_On_Zombies_previous = Turn_On_Zombies; }
                 if ( local_17_UnityEngine_GameObject_previous != local_17_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_17_UnityEngine_GameObject_previous = local_17_UnityEngine_GameObject; }
                 if ( local_34_UnityEngine_GameObject_previous != local_34_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_34_UnityEngine_GameObject_previous = local_34_UnityEngine_GameObject; }
                 if (SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false) { SoundEmitter_previous = SoundEmitter; }
                 if (SoundEmitterFan2_previous != SoundEmitterFan2 || m_RegisteredForEvents == false) { SoundEmitterFan2_previous = SoundEmitterFan2; }
                 if (SoundEmitterFan1_previous != SoundEmitterFan1 || m_RegisteredForEvents == false) { SoundEmitterFan1_previous = SoundEmitterFan1; }
            
                // Both conditions are needed: the flag stops a second attach while already
                // enabled, and the null check covers the first enable, which happens before Start
                // has set the owner.
                if (false == m_RegisteredForEvents && null != owner_Connection_1)
                {
                    {
                        // Get-or-add: the component is fetched, created when absent, and only then
                        // configured, so the owner ends up with exactly one BehaviorCustom from
                        // this code path. This first block only copies TimesToTrigger.
                        uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                        if (null == component)
                        {
                            component = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                        }
                        if (null != component)
                        {
                            component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                        }
                    }
                    {
                        // Fetches the same component again; if the block above had to add it,
                        // GetComponent now finds that instance instead of adding a second.
                        uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                        if (null == component)
                        {
                            component = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                        }
                        if (null != component)
                        {
                            // Eight handlers are attached, but only OnMessageOn and OnTriggerEnter
                            // lead anywhere; the other six store the event object and then call
                            // relays with empty bodies.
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
                    {
                        // Same get-or-add for the battle component; of its three events only
                        // BattleEnd continues into further steps.
                        uScript_OnBattleStateChanged component = (uScript_OnBattleStateChanged)owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                        if (null == component)
                        {
                            component = (uScript_OnBattleStateChanged)owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
                        }
                        if (null != component)
                        {
                            component.BattleStart += Instance_BattleStart_6;
                            component.BattleUpdate += Instance_BattleUpdate_6;
                            component.BattleEnd += Instance_BattleEnd_6;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Mirror of the attach blocks, called from OnDisable. It uses GetComponent without
            /// adding, so a component removed in the meantime is simply skipped, and
            /// owner_Connection_1 is kept so the next OnEnable can reattach to the same object.
            /// </summary>
            void UnregisterEventListeners()
            {
                if (null != owner_Connection_1)
                {
                    {
                        uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                        // Removing a handler that is not attached is a no-op for C# events, so
                        // this is harmless even if the attach never happened.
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
                    {
                        // Detaches only the three battle handlers; the component itself stays on
                        // the owner.
                        uScript_OnBattleStateChanged component = (uScript_OnBattleStateChanged)owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                        if (null != component)
                        {
                            component.BattleStart -= Instance_BattleStart_6;
                            component.BattleUpdate -= Instance_BattleUpdate_6;
                            component.BattleEnd -= Instance_BattleEnd_6;
                        }
                    }
                }
            }
        #endregion
    
    
        #region Forwarded Event Handlers
            //event forwarding for event 'uScript_BehaviorCustom.OnMessageOn : OnMessageOn'
            private void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
            {
                // All eight BehaviorCustom forwarders write this same field, so it holds the
                // GameObject of whichever event fired last. The value is stored before the relay
                // runs.
                event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
                // forward OnMessageOn call
                Relay_OnMessageOn_0();
            }
            //event forwarding for event 'uScript_BehaviorCustom.OnMessageOff : OnMessageOff'
            private void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
            {
                event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
                // forward OnMessageOff call
                Relay_OnMessageOff_0();
            }
            //event forwarding for event 'uScript_BehaviorCustom.OnMessageToggle : OnMessageToggle'
            private void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
            {
                event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
                // forward OnMessageToggle call
                Relay_OnMessageToggle_0();
            }
            //event forwarding for event 'uScript_BehaviorCustom.OnMessageOneShot : OnMessageOneShot'
            private void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
            {
                event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
                // forward OnMessageOneShot call
                Relay_OnMessageOneShot_0();
            }
            //event forwarding for event 'uScript_BehaviorCustom.OnTriggerEnter : OnTriggerEnter'
            private void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
            {
                // Trigger entry starts the three-line speech chain (nodes 5, 9, 10) that ends by
                // activating Turn_On_Button and updating the first objective.
                event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
                // forward OnTriggerEnter call
                Relay_OnTriggerEnter_0();
            }
            //event forwarding for event 'uScript_BehaviorCustom.OnTriggerLeave : OnTriggerLeave'
            private void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
            {
                event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
                // forward OnTriggerLeave call
                Relay_OnTriggerLeave_0();
            }
            //event forwarding for event 'uScript_BehaviorCustom.OnEnable : OnEnable'
            private void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
            {
                event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
                // forward OnEnable call
                Relay_OnEnable_0();
            }
            //event forwarding for event 'uScript_BehaviorCustom.OnDisable : OnDisable'
            private void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
            {
                event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
                // forward OnDisable call
                Relay_OnDisable_0();
            }
            //event forwarding for event 'uScript_OnBattleStateChanged.BattleStart : BattleStart'
            private void Instance_BattleStart_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
            {
                // The three battle forwarders share this field the same way the message forwarders
                // share theirs.
                event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
                // forward BattleStart call
                Relay_BattleStart_6();
            }
            //event forwarding for event 'uScript_OnBattleStateChanged.BattleUpdate : BattleUpdate'
            private void Instance_BattleUpdate_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
            {
                event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
                // forward BattleUpdate call
                Relay_BattleUpdate_6();
            }
            //event forwarding for event 'uScript_OnBattleStateChanged.BattleEnd : BattleEnd'
            private void Instance_BattleEnd_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
            {
                // Only this battle event continues: Relay_BattleEnd_6 activates secondWaveScript
                // and starts the wind-down.
                event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
                // forward BattleEnd call
                Relay_BattleEnd_6();
            }
            
            /// <summary>
            /// Node-output forwarders: each one ignores its sender and arguments and calls the
            /// relay with the same suffix. The matching subscriptions are made in Awake and removed
            /// in OnDestroy.
            /// </summary>
            private void uScriptAct_ToggleGameObject_OnOut_3(object o, System.EventArgs e)
            {
                Relay_OnOut_3();
            }
            
            private void uScriptAct_ToggleGameObject_OffOut_3(object o, System.EventArgs e)
            {
                Relay_OffOut_3();
            }
            
            private void uScriptAct_ToggleGameObject_ToggleOut_3(object o, System.EventArgs e)
            {
                Relay_ToggleOut_3();
            }
            
            private void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
            {
                Relay_FinishedPlaying_5();
            }
            
            private void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
            {
                Relay_OnOut_7();
            }
            
            private void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
            {
                Relay_OffOut_7();
            }
            
            private void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
            {
                Relay_ToggleOut_7();
            }
            
            private void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
            {
                Relay_FinishedPlaying_9();
            }
            
            private void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
            {
                Relay_FinishedPlaying_10();
            }
            
            private void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
            {
                Relay_FinishedPlaying_11();
            }
            
            private void uScriptAct_PlaySpeech_FinishedPlaying_12(object o, System.EventArgs e)
            {
                Relay_FinishedPlaying_12();
            }
            
            private void uScriptAct_ToggleGameObject_OnOut_15(object o, System.EventArgs e)
            {
                Relay_OnOut_15();
            }
            
            private void uScriptAct_ToggleGameObject_OffOut_15(object o, System.EventArgs e)
            {
                Relay_OffOut_15();
            }
            
            private void uScriptAct_ToggleGameObject_ToggleOut_15(object o, System.EventArgs e)
            {
                Relay_ToggleOut_15();
            }
            
            /// <summary>
            /// StartSound finishing is what starts the looping LoopSound on the same emitter.
            /// </summary>
            private void uScriptAct_PlaySound_Finished_22(object o, System.EventArgs e)
            {
                Relay_Finished_22();
            }
            
            private void uScriptAct_PlaySound_Finished_26(object o, System.EventArgs e)
            {
                Relay_Finished_26();
            }
            
            /// <summary>
            /// The fan animation's Finished event leads to an empty relay; the fan sounds are
            /// started from the node's Out flag in Relay_In_28 instead.
            /// </summary>
            private void uScriptAct_PlayAnimation_Finished_28(object o, System.EventArgs e)
            {
                Relay_Finished_28();
            }
            
            private void uScriptAct_PlaySound_Finished_38(object o, System.EventArgs e)
            {
                Relay_Finished_38();
            }
            
            /// <summary>
            /// Node 41 finishing chains to StopFans1 on the first fan emitter.
            /// </summary>
            private void uScriptAct_PlaySound_Finished_41(object o, System.EventArgs e)
            {
                Relay_Finished_41();
            }
            
            /// <summary>
            /// Node 42 finishing chains to StopFans2 on the second fan emitter.
            /// </summary>
            private void uScriptAct_PlaySound_Finished_42(object o, System.EventArgs e)
            {
                Relay_Finished_42();
            }
            
            private void uScriptAct_PlaySound_Finished_45(object o, System.EventArgs e)
            {
                Relay_Finished_45();
            }
            
            private void uScriptAct_PlaySound_Finished_48(object o, System.EventArgs e)
            {
                Relay_Finished_48();
            }
        #endregion
    
    
        #region Public Methods
        /// <summary>
        /// Stores the owner and hands the same object to every node. A node added to this class
        /// needs its own SetParent line here; the call must come before Start, because
        /// SyncUnityHooks reads parentGameObject there.
        /// </summary>
        public  override void SetParent(UnityEngine.GameObject g)
        {
            parentGameObject = g;
                logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.SetParent(g);
                logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.SetParent(g);
                logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.SetParent(g);
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.SetParent(g);
                logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_18.SetParent(g);
                logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_19.SetParent(g);
                logic_uScriptAct_Delay_uScriptAct_Delay_20.SetParent(g);
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_22.SetParent(g);
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.SetParent(g);
                logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_28.SetParent(g);
                logic_uScriptAct_Delay_uScriptAct_Delay_32.SetParent(g);
                logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_33.SetParent(g);
                logic_uScriptAct_StopAnimation_uScriptAct_StopAnimation_35.SetParent(g);
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.SetParent(g);
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.SetParent(g);
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_42.SetParent(g);
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_45.SetParent(g);
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_48.SetParent(g);
                logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_51.SetParent(g);}
        #endregion
    
    
        #region MonoBehaviour
        
            /// <summary>
            /// Reattaches listeners after a disable; see RegisterForUnityHooks for why the first
            /// enable attaches nothing.
            /// </summary>
            public void OnEnable()
            {
                RegisterForUnityHooks();
                    // Set only after RegisterForUnityHooks returns, because that method attaches
                    // only while the flag is false. On the first enable the flag becomes true with
                    // nothing attached yet, which is why SyncUnityHooks also treats a null owner
                    // as a reason to attach.
                    m_RegisteredForEvents = true;
            }
            
            /// <summary>
            /// Detaches the owner's listeners; the node-output subscriptions made in Awake stay in
            /// place until OnDestroy.
            /// </summary>
            public void OnDisable()
            {
                UnregisterEventListeners();
                // Clearing the flag lets the next OnEnable reattach and makes every _previous
                // refresh copy unconditionally.
                m_RegisteredForEvents = false;
            }
        
            // Use this for initialization
            public void Awake ()
            {
                // The nodes already exist because they are created by field initializers. Each +=
                // here has a matching -= in OnDestroy; keep the two lists identical when a node is
                // added or removed.
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += uScriptAct_ToggleGameObject_OnOut_3;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += uScriptAct_ToggleGameObject_OffOut_3;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_3;
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += uScriptAct_ToggleGameObject_OnOut_7;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += uScriptAct_ToggleGameObject_OffOut_7;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_7;
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_9;
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_10;
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_11;
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_12;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OnOut += uScriptAct_ToggleGameObject_OnOut_15;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OffOut += uScriptAct_ToggleGameObject_OffOut_15;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_15;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_22.Finished += uScriptAct_PlaySound_Finished_22;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Finished += uScriptAct_PlaySound_Finished_26;
                logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_28.Finished += uScriptAct_PlayAnimation_Finished_28;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.Finished += uScriptAct_PlaySound_Finished_38;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.Finished += uScriptAct_PlaySound_Finished_41;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_42.Finished += uScriptAct_PlaySound_Finished_42;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_45.Finished += uScriptAct_PlaySound_Finished_45;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_48.Finished += uScriptAct_PlaySound_Finished_48;
            }
        
            // Use this for initialization
            public void Start ()
            {
                // First attach of the owner's listeners; runs after OnEnable has already set the
                // flag, so it relies on owner_Connection_1 still being null.
                this.SyncUnityHooks();
                // Already true from OnEnable; setting it again keeps the registered state after
                // the first attach.
                m_RegisteredForEvents = true;
            }
            
            // Update is called once per frame
            public void Update ()
            {
                // SyncEventListeners has an empty body, so this call has no effect.
                SyncEventListeners();
                // Only the seven sound nodes and the animation node get a per-frame Update call;
                // the speech, toggle, objective, for-each, particle and delay nodes are not ticked
                // here.
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_22.Update();
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Update();
                logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_28.Update();
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.Update();
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.Update();
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_42.Update();
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_45.Update();
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_48.Update();
                // Each flag is set to true by the delay's In relay and cleared when the node's
                // DrivenDelay returns false, so a delay is polled every frame from its start until
                // the node reports it is no longer running.
                if ( true == logic_uScriptAct_Delay_DrivenDelay_20 ) { Relay_DrivenDelay_20(); }
                if ( true == logic_uScriptAct_Delay_DrivenDelay_32 ) { Relay_DrivenDelay_32(); }
            }
            /// <summary>
            /// Removes exactly the subscriptions Awake added; the owner's listeners are removed
            /// separately by OnDisable, which Unity calls before OnDestroy on an enabled object.
            /// </summary>
            public void OnDestroy()
            {
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= uScriptAct_ToggleGameObject_OnOut_3;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= uScriptAct_ToggleGameObject_OffOut_3;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_3;
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= uScriptAct_ToggleGameObject_OnOut_7;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= uScriptAct_ToggleGameObject_OffOut_7;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_7;
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_9;
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_10;
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_11;
                logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_12;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OnOut -= uScriptAct_ToggleGameObject_OnOut_15;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OffOut -= uScriptAct_ToggleGameObject_OffOut_15;
                logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_15;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_22.Finished -= uScriptAct_PlaySound_Finished_22;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Finished -= uScriptAct_PlaySound_Finished_26;
                logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_28.Finished -= uScriptAct_PlayAnimation_Finished_28;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.Finished -= uScriptAct_PlaySound_Finished_38;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.Finished -= uScriptAct_PlaySound_Finished_41;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_42.Finished -= uScriptAct_PlaySound_Finished_42;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_45.Finished -= uScriptAct_PlaySound_Finished_45;
                logic_uScriptAct_PlaySound_uScriptAct_PlaySound_48.Finished -= uScriptAct_PlaySound_Finished_48;
            }
        #endregion
    
    
        #region Private Methods
        
            /// <summary>
            /// Starts two independent chains in one call: speech 11 then 12, and the objective
            /// chain 13, 14, then Turn_On_Zombies. In_11 only starts its speech node, while In_13's
            /// whole Out path, including the particle, sound and fan starts, runs synchronously
            /// before this method returns.
            /// </summary>
            private void Relay_OnMessageOn_0()
            {
                Relay_In_11();
                Relay_In_13();
            }

            /// <summary>
            /// This relay and the other empty ones below mark node outputs or events that lead
            /// nowhere; connecting one means adding calls to the next relays here.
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
            /// Starts speech node 5, the head of the chain 5, 9, 10 that ends with Turn_On_Button
            /// and the first objective.
            /// </summary>
            private void Relay_OnTriggerEnter_0()
            {
                Relay_In_5();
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
            /// Sets DAY04_P_Obj1 to InProgress with inActivateFirstHelper true. The node's Out is
            /// not checked, so nothing follows this step.
            /// </summary>
            private void Relay_In_2()
            {logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);}
            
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
            /// Wraps Turn_On_Button in a fresh one-element array and activates it, passing
            /// DeactivateChildren_3 (true). The node's Out is not checked and its OnOut event leads
            /// to an empty relay, so the button is the last step of the trigger-enter chain.
            /// </summary>
            private void Relay_TurnOn_3()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                // Refreshes the _previous copy before use; the value passed to the node is still
                // the current field.
                if ( Turn_On_Button_previous != Turn_On_Button || m_RegisteredForEvents == false ) { Turn_On_Button_previous = Turn_On_Button; }
                 local_6_UnityEngine_GameObject_l.Add( Turn_On_Button );
                logic_uScriptAct_ToggleGameObject_Target_3 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
            }

            /// <summary>
            /// Same inputs as Relay_TurnOn_3 but calls the node's TurnOff.
            /// </summary>
            private void Relay_TurnOff_3()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                if ( Turn_On_Button_previous != Turn_On_Button || m_RegisteredForEvents == false ) { Turn_On_Button_previous = Turn_On_Button; }
                 local_6_UnityEngine_GameObject_l.Add( Turn_On_Button );
                logic_uScriptAct_ToggleGameObject_Target_3 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
            }

            /// <summary>
            /// Same inputs as Relay_TurnOn_3 but calls the node's Toggle.
            /// </summary>
            private void Relay_Toggle_3()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                if ( Turn_On_Button_previous != Turn_On_Button || m_RegisteredForEvents == false ) { Turn_On_Button_previous = Turn_On_Button; }
                 local_6_UnityEngine_GameObject_l.Add( Turn_On_Button );
                logic_uScriptAct_ToggleGameObject_Target_3 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
            }

            private void Relay_FinishedPlaying_5()
            {
                Relay_In_9();
            }

            /// <summary>
            /// Passes the speech ID field and inPlayFrom_5, which nothing in this class assigns;
            /// SpeechDuration_5 is written through the out parameter but not read afterwards.
            /// </summary>
            private void Relay_In_5()
            {logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);}
            
            private void Relay_BattleStart_6()
            {
            }

            private void Relay_BattleUpdate_6()
            {
            }

            /// <summary>
            /// The battle's end is the only trigger for the second wave and the wind-down of fans,
            /// sounds and particles.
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
            /// Copies every secondWaveScript element into a fresh array and activates them; when
            /// the node reports Out, five steps follow in order: stop the fan animation, start the
            /// ParticlesOn loop, stop the loop sound, and stop both looping fan start sounds.
            /// </summary>
            private void Relay_TurnOn_7()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                 local_6_UnityEngine_GameObject_l.AddRange( secondWaveScript );
                logic_uScriptAct_ToggleGameObject_Target_7 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
                // The node's Out property is read right after the call, so the follow-up steps
                // only run if TurnOn completed in that same call.
                bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
                if (true == test_0)
                {
                    // The fan animation stops first and the ParticlesOn loop starts second; In_33
                    // returns after starting its first delay, so the three sound stops follow in
                    // the same call.
                    Relay_In_35();
                    Relay_In_33();
                    Relay_Stop_26();
                    Relay_Stop_42();
                    Relay_Stop_41();
                }
            }

            /// <summary>
            /// Same follow-up as Relay_TurnOn_7, reached through the node's TurnOff.
            /// </summary>
            private void Relay_TurnOff_7()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                 local_6_UnityEngine_GameObject_l.AddRange( secondWaveScript );
                logic_uScriptAct_ToggleGameObject_Target_7 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
                bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
                if (true == test_0)
                {
                    Relay_In_35();
                    Relay_In_33();
                    Relay_Stop_26();
                    Relay_Stop_42();
                    Relay_Stop_41();
                }
            }

            /// <summary>
            /// Same follow-up as Relay_TurnOn_7, reached through the node's Toggle.
            /// </summary>
            private void Relay_Toggle_7()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                 local_6_UnityEngine_GameObject_l.AddRange( secondWaveScript );
                logic_uScriptAct_ToggleGameObject_Target_7 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
                bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
                if (true == test_0)
                {
                    Relay_In_35();
                    Relay_In_33();
                    Relay_Stop_26();
                    Relay_Stop_42();
                    Relay_Stop_41();
                }
            }

            private void Relay_FinishedPlaying_9()
            {
                Relay_In_10();
            }

            private void Relay_In_9()
            {logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);}

            /// <summary>
            /// The button is activated before the objective is updated; both run inside this single
            /// FinishedPlaying callback.
            /// </summary>
            private void Relay_FinishedPlaying_10()
            {
                Relay_TurnOn_3();
                Relay_In_2();
            }

            private void Relay_In_10()
            {logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);}

            private void Relay_FinishedPlaying_11()
            {
                Relay_In_12();
            }

            private void Relay_In_11()
            {logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);}

            private void Relay_FinishedPlaying_12()
            {
            }

            private void Relay_In_12()
            {logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.In(logic_uScriptAct_PlaySpeech_inSpeechID_12, logic_uScriptAct_PlaySpeech_inPlayFrom_12, out logic_uScriptAct_PlaySpeech_SpeechDuration_12);}

            /// <summary>
            /// Marks DAY04_P_Obj1 Finished with inActivateFirstHelper false; only if the node
            /// reports Out does the second objective start.
            /// </summary>
            private void Relay_In_13()
            {
                logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.In(logic_uScriptAct_UpdateObjective_inObjectiveID_13, logic_uScriptAct_UpdateObjective_inState_13, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_13);
                bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.Out;
                if (true == test_0)
                {
                    Relay_In_14();
                }
            }

            /// <summary>
            /// Sets DAY04_P_Obj2 to InProgress; its Out activates Turn_On_Zombies, which starts the
            /// particle, sound and fan steps.
            /// </summary>
            private void Relay_In_14()
            {
                logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.In(logic_uScriptAct_UpdateObjective_inObjectiveID_14, logic_uScriptAct_UpdateObjective_inState_14, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14);
                bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.Out;
                if (true == test_0)
                {
                    Relay_TurnOn_15();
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
            /// Activates Turn_On_Zombies and, on Out, starts three chains in order: the Particles
            /// stop loop, StartSound, and the fan animation. Each callee runs its own synchronous
            /// steps before the next one begins, so StartSound is already playing before the fan
            /// animation node is called.
            /// </summary>
            private void Relay_TurnOn_15()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                if ( Turn_On_Zombies_previous != Turn_On_Zombies || m_RegisteredForEvents == false ) { Turn_On_Zombies_previous = Turn_On_Zombies; }
                 local_6_UnityEngine_GameObject_l.Add( Turn_On_Zombies );
                logic_uScriptAct_ToggleGameObject_Target_15 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.TurnOn( logic_uScriptAct_ToggleGameObject_Target_15, logic_uScriptAct_ToggleGameObject_DeactivateChildren_15);
                bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.Out;
                if (true == test_0)
                {
                    // In_18 returns once its delay is started; the remaining particles are handled
                    // later from Update, so the sound and fan steps are not held up by the loop.
                    Relay_In_18();
                    Relay_Play_22();
                    Relay_In_28();
                }
            }

            /// <summary>
            /// Same follow-up as Relay_TurnOn_15, reached through the node's TurnOff.
            /// </summary>
            private void Relay_TurnOff_15()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                if ( Turn_On_Zombies_previous != Turn_On_Zombies || m_RegisteredForEvents == false ) { Turn_On_Zombies_previous = Turn_On_Zombies; }
                 local_6_UnityEngine_GameObject_l.Add( Turn_On_Zombies );
                logic_uScriptAct_ToggleGameObject_Target_15 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.TurnOff( logic_uScriptAct_ToggleGameObject_Target_15, logic_uScriptAct_ToggleGameObject_DeactivateChildren_15);
                bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.Out;
                if (true == test_0)
                {
                    Relay_In_18();
                    Relay_Play_22();
                    Relay_In_28();
                }
            }

            /// <summary>
            /// Same follow-up as Relay_TurnOn_15, reached through the node's Toggle.
            /// </summary>
            private void Relay_Toggle_15()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                if ( Turn_On_Zombies_previous != Turn_On_Zombies || m_RegisteredForEvents == false ) { Turn_On_Zombies_previous = Turn_On_Zombies; }
                 local_6_UnityEngine_GameObject_l.Add( Turn_On_Zombies );
                logic_uScriptAct_ToggleGameObject_Target_15 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.Toggle( logic_uScriptAct_ToggleGameObject_Target_15, logic_uScriptAct_ToggleGameObject_DeactivateChildren_15);
                bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.Out;
                if (true == test_0)
                {
                    Relay_In_18();
                    Relay_Play_22();
                    Relay_In_28();
                }
            }

            /// <summary>
            /// Same as Relay_In_18 except it calls the node's Reset input instead of In; the
            /// returned element and index are stored the same way and Iteration starts the delay.
            /// </summary>
            private void Relay_Reset_18()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                 local_6_UnityEngine_GameObject_l.AddRange( Particles );
                logic_uScriptAct_ForEachListGameObject_GameObjectList_18 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_18.Reset( logic_uScriptAct_ForEachListGameObject_GameObjectList_18, out logic_uScriptAct_ForEachListGameObject_go_18, out logic_uScriptAct_ForEachListGameObject_currentIndex_18);
                local_17_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_18;
                if ( local_17_UnityEngine_GameObject_previous != local_17_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_17_UnityEngine_GameObject_previous = local_17_UnityEngine_GameObject; }
                bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_18.Iteration;
                if (true == test_1)
                {
                    Relay_In_20();
                }
            }

            /// <summary>
            /// A fresh copy of Particles is built on every call, while the for-each node returns
            /// the element it is handing out. With Particles = {A, B, C}: this call stores the
            /// returned element, starts delay 20, and after the delay StopEmitting_19 acts on that
            /// element and calls In_18 again for the next one.
            /// </summary>
            private void Relay_In_18()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                 local_6_UnityEngine_GameObject_l.AddRange( Particles );
                logic_uScriptAct_ForEachListGameObject_GameObjectList_18 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_18.In( logic_uScriptAct_ForEachListGameObject_GameObjectList_18, out logic_uScriptAct_ForEachListGameObject_go_18, out logic_uScriptAct_ForEachListGameObject_currentIndex_18);
                // The returned element is kept in local_17 because StopEmitting_19 runs later,
                // from Update after the delay, and reads it from there.
                local_17_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_18;
                if ( local_17_UnityEngine_GameObject_previous != local_17_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_17_UnityEngine_GameObject_previous = local_17_UnityEngine_GameObject; }
                // When the node stops reporting Iteration, no new delay starts and the loop ends;
                // nothing in this class continues from the node's Done output.
                bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_18.Iteration;
                if (true == test_1)
                {
                    Relay_In_20();
                }
            }

            /// <summary>
            /// Wraps the current Particles element in a one-element array and starts its emission
            /// with ClearParticles false; Out calls In_18 to fetch the next element.
            /// </summary>
            private void Relay_StartEmitting_19()
            {
                 System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                if ( local_17_UnityEngine_GameObject_previous != local_17_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_17_UnityEngine_GameObject_previous = local_17_UnityEngine_GameObject; }
                 local_6_UnityEngine_GameObject_l.Add( local_17_UnityEngine_GameObject );
                logic_uScriptAct_ParticlesAll_Target_19 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_19.StartEmitting( logic_uScriptAct_ParticlesAll_Target_19, logic_uScriptAct_ParticlesAll_ClearParticles_19);
                bool test_0 = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_19.Out;
                if (true == test_0)
                {
                    Relay_In_18();
                }
            }

            /// <summary>
            /// Reached from the delay: stops emission on the current Particles element
            /// (ClearParticles false), and its Out calls In_18 so the loop moves on.
            /// </summary>
            private void Relay_StopEmitting_19()
            {
                 System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                if ( local_17_UnityEngine_GameObject_previous != local_17_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_17_UnityEngine_GameObject_previous = local_17_UnityEngine_GameObject; }
                 local_6_UnityEngine_GameObject_l.Add( local_17_UnityEngine_GameObject );
                logic_uScriptAct_ParticlesAll_Target_19 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_19.StopEmitting( logic_uScriptAct_ParticlesAll_Target_19, logic_uScriptAct_ParticlesAll_ClearParticles_19);
                bool test_0 = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_19.Out;
                if (true == test_0)
                {
                    Relay_In_18();
                }
            }

            /// <summary>
            /// Starts the node 20 delay with the 0.2 duration and turns on Update polling.
            /// AfterDelay is also checked right away, so a node that reports the delay as done on
            /// its first call stops emission here.
            /// </summary>
            private void Relay_In_20()
            {
                logic_uScriptAct_Delay_uScriptAct_Delay_20.In(logic_uScriptAct_Delay_Duration_20);
                logic_uScriptAct_Delay_DrivenDelay_20 = true;
                 bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_20.AfterDelay;
                if (true == test_0)
                {
                    Relay_StopEmitting_19();
                }
            }
            /// <summary>
            /// Polling flag for delay 20: set by Relay_In_20 and cleared when DrivenDelay returns
            /// false; while true, Update calls Relay_DrivenDelay_20 every frame.
            /// </summary>
            private bool logic_uScriptAct_Delay_DrivenDelay_20 = false;
            /// <summary>
            /// Stores DrivenDelay's result as the new polling flag; false ends polling without
            /// acting, and true with AfterDelay set stops emission on the current Particles
            /// element.
            /// </summary>
            private void Relay_DrivenDelay_20()
            {
                logic_uScriptAct_Delay_DrivenDelay_20 = logic_uScriptAct_Delay_uScriptAct_Delay_20.DrivenDelay();
                // Returning early here means a false result never reaches the AfterDelay check, so
                // the element is acted on only while the node reports it is still running.
                if (logic_uScriptAct_Delay_DrivenDelay_20 == false) return;
                if (logic_uScriptAct_Delay_uScriptAct_Delay_20.AfterDelay)
                {
                    Relay_StopEmitting_19();
                }
            }

            /// <summary>
            /// Chains StartSound into LoopSound on the same emitter.
            /// </summary>
            private void Relay_Finished_22()
            {
                Relay_Play_26();
            }

            /// <summary>
            /// Reads StartSound into the node input at call time and targets SoundEmitter in a
            /// one-element array with volume 1 and loop_22, which stays false, so the clip plays
            /// once and its Finished event can lead to LoopSound.
            /// </summary>
            private void Relay_Play_22()
            {logic_uScriptAct_PlaySound_audioClip_22 = StartSound;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false ) { SoundEmitter_previous = SoundEmitter; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitter );
logic_uScriptAct_PlaySound_target_22 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_22.Play( logic_uScriptAct_PlaySound_audioClip_22, logic_uScriptAct_PlaySound_target_22, logic_uScriptAct_PlaySound_volume_22, logic_uScriptAct_PlaySound_loop_22);}
            /// <summary>
            /// Same inputs as Relay_Play_22 passed to the node's UpdateVolume.
            /// </summary>
            private void Relay_UpdateVolume_22()
            {logic_uScriptAct_PlaySound_audioClip_22 = StartSound;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false ) { SoundEmitter_previous = SoundEmitter; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitter );
logic_uScriptAct_PlaySound_target_22 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_22.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_22, logic_uScriptAct_PlaySound_target_22, logic_uScriptAct_PlaySound_volume_22, logic_uScriptAct_PlaySound_loop_22);}
            /// <summary>
            /// Same inputs as Relay_Play_22 passed to the node's Stop.
            /// </summary>
            private void Relay_Stop_22()
            {logic_uScriptAct_PlaySound_audioClip_22 = StartSound;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false ) { SoundEmitter_previous = SoundEmitter; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitter );
logic_uScriptAct_PlaySound_target_22 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_22.Stop( logic_uScriptAct_PlaySound_audioClip_22, logic_uScriptAct_PlaySound_target_22, logic_uScriptAct_PlaySound_volume_22, logic_uScriptAct_PlaySound_loop_22);}

            /// <summary>
            /// LoopSound finishing is the only way StopSound gets played.
            /// </summary>
            private void Relay_Finished_26()
            {
                Relay_Play_38();
            }

            /// <summary>
            /// LoopSound on SoundEmitter with loop_26 true and volume 1; on battle end
            /// Relay_Stop_26 is called with the same inputs.
            /// </summary>
            private void Relay_Play_26()
            {logic_uScriptAct_PlaySound_audioClip_26 = LoopSound;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false ) { SoundEmitter_previous = SoundEmitter; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitter );
logic_uScriptAct_PlaySound_target_26 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Play( logic_uScriptAct_PlaySound_audioClip_26, logic_uScriptAct_PlaySound_target_26, logic_uScriptAct_PlaySound_volume_26, logic_uScriptAct_PlaySound_loop_26);}
            /// <summary>
            /// Same inputs as Relay_Play_26 passed to the node's UpdateVolume.
            /// </summary>
            private void Relay_UpdateVolume_26()
            {logic_uScriptAct_PlaySound_audioClip_26 = LoopSound;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false ) { SoundEmitter_previous = SoundEmitter; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitter );
logic_uScriptAct_PlaySound_target_26 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_26, logic_uScriptAct_PlaySound_target_26, logic_uScriptAct_PlaySound_volume_26, logic_uScriptAct_PlaySound_loop_26);}
            /// <summary>
            /// Called when the battle ends; passes the same clip, target, volume and loop values
            /// that Play used.
            /// </summary>
            private void Relay_Stop_26()
            {logic_uScriptAct_PlaySound_audioClip_26 = LoopSound;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false ) { SoundEmitter_previous = SoundEmitter; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitter );
logic_uScriptAct_PlaySound_target_26 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Stop( logic_uScriptAct_PlaySound_audioClip_26, logic_uScriptAct_PlaySound_target_26, logic_uScriptAct_PlaySound_volume_26, logic_uScriptAct_PlaySound_loop_26);}


            /// <summary>
            /// The animation node's Finished event ends here.
            /// </summary>
            private void Relay_Finished_28()
            {
            }

            /// <summary>
            /// Copies Fans and the Animation name at call time, then plays with speed 1,
            /// WrapMode.Loop, StopOtherAnimations true and layer 0; when the node reports Out, both
            /// looping fan start sounds begin.
            /// </summary>
            private void Relay_In_28()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                 local_6_UnityEngine_GameObject_l.AddRange( Fans );
                logic_uScriptAct_PlayAnimation_Target_28 = local_6_UnityEngine_GameObject_l.ToArray();
                // Animation is read here rather than cached, so the inspector value at this moment
                // is the one played.
                logic_uScriptAct_PlayAnimation_Animation_28 = Animation;
                logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_28.In( logic_uScriptAct_PlayAnimation_Target_28, logic_uScriptAct_PlayAnimation_Animation_28, logic_uScriptAct_PlayAnimation_SpeedFactor_28, logic_uScriptAct_PlayAnimation_AnimWrapMode_28, logic_uScriptAct_PlayAnimation_StopOtherAnimations_28, logic_uScriptAct_PlayAnimation_Layer_28);
                bool test_0 = logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_28.Out;
                if (true == test_0)
                {
                    // Both fan sounds start in the same call, each on its own emitter, and each
                    // later chains to its own stop clip.
                    Relay_Play_41();
                    Relay_Play_42(); 
                }
            }


            /// <summary>
            /// Same pattern as Relay_In_20 for the ParticlesOn loop: starts delay 32 with its 0.2
            /// duration, turns on Update polling, and checks AfterDelay right away.
            /// </summary>
            private void Relay_In_32()
            {
                logic_uScriptAct_Delay_uScriptAct_Delay_32.In(logic_uScriptAct_Delay_Duration_32);
                logic_uScriptAct_Delay_DrivenDelay_32 = true;
                 bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_32.AfterDelay;
                if (true == test_0)
                {
                    Relay_StartEmitting_51();
                }
            }
            /// <summary>
            /// Polling flag for delay 32, set by Relay_In_32 and cleared when the node's
            /// DrivenDelay returns false.
            /// </summary>
            private bool logic_uScriptAct_Delay_DrivenDelay_32 = false;
            /// <summary>
            /// Stores DrivenDelay's result as the polling flag; when still running and AfterDelay
            /// is set, emission starts on the current ParticlesOn element.
            /// </summary>
            private void Relay_DrivenDelay_32()
            {
                logic_uScriptAct_Delay_DrivenDelay_32 = logic_uScriptAct_Delay_uScriptAct_Delay_32.DrivenDelay();
                if (logic_uScriptAct_Delay_DrivenDelay_32 == false) return;
                if (logic_uScriptAct_Delay_uScriptAct_Delay_32.AfterDelay)
                {
                    Relay_StartEmitting_51();
                }
            }

            /// <summary>
            /// Same as Relay_In_33 but calls the node's Reset input.
            /// </summary>
            private void Relay_Reset_33()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                 local_6_UnityEngine_GameObject_l.AddRange( ParticlesOn );
                logic_uScriptAct_ForEachListGameObject_GameObjectList_33 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_33.Reset( logic_uScriptAct_ForEachListGameObject_GameObjectList_33, out logic_uScriptAct_ForEachListGameObject_go_33, out logic_uScriptAct_ForEachListGameObject_currentIndex_33);
                local_34_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_33;
                if ( local_34_UnityEngine_GameObject_previous != local_34_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_34_UnityEngine_GameObject_previous = local_34_UnityEngine_GameObject; }
                bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_33.Iteration;
                if (true == test_1)
                {
                    Relay_In_32();
                }
            }

            /// <summary>
            /// Builds a fresh copy of ParticlesOn, stores the element the node returns in local_34
            /// for StartEmitting_51 to use after the delay, and starts delay 32 while the node
            /// reports Iteration.
            /// </summary>
            private void Relay_In_33()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                 local_6_UnityEngine_GameObject_l.AddRange( ParticlesOn );
                logic_uScriptAct_ForEachListGameObject_GameObjectList_33 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_33.In( logic_uScriptAct_ForEachListGameObject_GameObjectList_33, out logic_uScriptAct_ForEachListGameObject_go_33, out logic_uScriptAct_ForEachListGameObject_currentIndex_33);
                local_34_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_33;
                if ( local_34_UnityEngine_GameObject_previous != local_34_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_34_UnityEngine_GameObject_previous = local_34_UnityEngine_GameObject; }
                bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_33.Iteration;
                if (true == test_1)
                {
                    Relay_In_32();
                }
            }

            /// <summary>
            /// Stops animation on every Fans object, passing AnimationName_35, which nothing in
            /// this class changes. The node's Out is not checked.
            /// </summary>
            private void Relay_In_35()
            {
                System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                 local_6_UnityEngine_GameObject_l.AddRange( Fans );
                logic_uScriptAct_StopAnimation_Target_35 = local_6_UnityEngine_GameObject_l.ToArray();
                logic_uScriptAct_StopAnimation_uScriptAct_StopAnimation_35.In( logic_uScriptAct_StopAnimation_Target_35, logic_uScriptAct_StopAnimation_AnimationName_35);
            }

            /// <summary>
            /// StopSound is the end of the main sound chain.
            /// </summary>
            private void Relay_Finished_38()
            {
            }

            /// <summary>
            /// StopSound on SoundEmitter with volume 1 and loop_38, which stays false, so the clip
            /// plays once.
            /// </summary>
            private void Relay_Play_38()
            {logic_uScriptAct_PlaySound_audioClip_38 = StopSound;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false ) { SoundEmitter_previous = SoundEmitter; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitter );
logic_uScriptAct_PlaySound_target_38 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.Play( logic_uScriptAct_PlaySound_audioClip_38, logic_uScriptAct_PlaySound_target_38, logic_uScriptAct_PlaySound_volume_38, logic_uScriptAct_PlaySound_loop_38);}
            /// <summary>
            /// Same inputs as Relay_Play_38 passed to the node's UpdateVolume.
            /// </summary>
            private void Relay_UpdateVolume_38()
            {logic_uScriptAct_PlaySound_audioClip_38 = StopSound;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false ) { SoundEmitter_previous = SoundEmitter; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitter );
logic_uScriptAct_PlaySound_target_38 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_38, logic_uScriptAct_PlaySound_target_38, logic_uScriptAct_PlaySound_volume_38, logic_uScriptAct_PlaySound_loop_38);}
            /// <summary>
            /// Same inputs as Relay_Play_38 passed to the node's Stop.
            /// </summary>
            private void Relay_Stop_38()
            {logic_uScriptAct_PlaySound_audioClip_38 = StopSound;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false ) { SoundEmitter_previous = SoundEmitter; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitter );
logic_uScriptAct_PlaySound_target_38 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38.Stop( logic_uScriptAct_PlaySound_audioClip_38, logic_uScriptAct_PlaySound_target_38, logic_uScriptAct_PlaySound_volume_38, logic_uScriptAct_PlaySound_loop_38);}

            /// <summary>
            /// StartFans1 finishing plays StopFans1 on the same emitter.
            /// </summary>
            private void Relay_Finished_41()
            {
                Relay_Play_48();
            }

            /// <summary>
            /// StartFans1 on SoundEmitterFan1 with loop_41 true and volume 1; stopped through
            /// Relay_Stop_41 on battle end.
            /// </summary>
            private void Relay_Play_41()
            {logic_uScriptAct_PlaySound_audioClip_41 = StartFans1;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan1_previous != SoundEmitterFan1 || m_RegisteredForEvents == false ) { SoundEmitterFan1_previous = SoundEmitterFan1; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan1 );
logic_uScriptAct_PlaySound_target_41 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.Play( logic_uScriptAct_PlaySound_audioClip_41, logic_uScriptAct_PlaySound_target_41, logic_uScriptAct_PlaySound_volume_41, logic_uScriptAct_PlaySound_loop_41);}
            /// <summary>
            /// Same inputs as Relay_Play_41 passed to the node's UpdateVolume.
            /// </summary>
            private void Relay_UpdateVolume_41()
            {logic_uScriptAct_PlaySound_audioClip_41 = StartFans1;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan1_previous != SoundEmitterFan1 || m_RegisteredForEvents == false ) { SoundEmitterFan1_previous = SoundEmitterFan1; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan1 );
logic_uScriptAct_PlaySound_target_41 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_41, logic_uScriptAct_PlaySound_target_41, logic_uScriptAct_PlaySound_volume_41, logic_uScriptAct_PlaySound_loop_41);}
            /// <summary>
            /// Called when the battle ends; it uses StartFans1, not StopFans1, because it stops
            /// node 41's own playback.
            /// </summary>
            private void Relay_Stop_41()
            {logic_uScriptAct_PlaySound_audioClip_41 = StartFans1;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan1_previous != SoundEmitterFan1 || m_RegisteredForEvents == false ) { SoundEmitterFan1_previous = SoundEmitterFan1; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan1 );
logic_uScriptAct_PlaySound_target_41 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41.Stop( logic_uScriptAct_PlaySound_audioClip_41, logic_uScriptAct_PlaySound_target_41, logic_uScriptAct_PlaySound_volume_41, logic_uScriptAct_PlaySound_loop_41);}

            /// <summary>
            /// StartFans2 finishing plays StopFans2 on the same emitter.
            /// </summary>
            private void Relay_Finished_42()
            {
                Relay_Play_45();
            }

            /// <summary>
            /// StartFans2 on SoundEmitterFan2 with loop_42 true and volume 1.
            /// </summary>
            private void Relay_Play_42()
            {logic_uScriptAct_PlaySound_audioClip_42 = StartFans2;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan2_previous != SoundEmitterFan2 || m_RegisteredForEvents == false ) { SoundEmitterFan2_previous = SoundEmitterFan2; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan2 );
logic_uScriptAct_PlaySound_target_42 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_42.Play( logic_uScriptAct_PlaySound_audioClip_42, logic_uScriptAct_PlaySound_target_42, logic_uScriptAct_PlaySound_volume_42, logic_uScriptAct_PlaySound_loop_42);}
            /// <summary>
            /// Same inputs as Relay_Play_42 passed to the node's UpdateVolume.
            /// </summary>
            private void Relay_UpdateVolume_42()
            {logic_uScriptAct_PlaySound_audioClip_42 = StartFans2;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan2_previous != SoundEmitterFan2 || m_RegisteredForEvents == false ) { SoundEmitterFan2_previous = SoundEmitterFan2; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan2 );
logic_uScriptAct_PlaySound_target_42 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_42.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_42, logic_uScriptAct_PlaySound_target_42, logic_uScriptAct_PlaySound_volume_42, logic_uScriptAct_PlaySound_loop_42);}
            /// <summary>
            /// Called when the battle ends with the same inputs Play used for node 42.
            /// </summary>
            private void Relay_Stop_42()
            {logic_uScriptAct_PlaySound_audioClip_42 = StartFans2;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan2_previous != SoundEmitterFan2 || m_RegisteredForEvents == false ) { SoundEmitterFan2_previous = SoundEmitterFan2; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan2 );
logic_uScriptAct_PlaySound_target_42 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_42.Stop( logic_uScriptAct_PlaySound_audioClip_42, logic_uScriptAct_PlaySound_target_42, logic_uScriptAct_PlaySound_volume_42, logic_uScriptAct_PlaySound_loop_42);}

            /// <summary>
            /// StopFans2 is the end of the second fan's sound chain.
            /// </summary>
            private void Relay_Finished_45()
            {
            }

            /// <summary>
            /// StopFans2 on SoundEmitterFan2 with loop_45, which stays false, so it plays once.
            /// </summary>
            private void Relay_Play_45()
            {logic_uScriptAct_PlaySound_audioClip_45 = StopFans2;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan2_previous != SoundEmitterFan2 || m_RegisteredForEvents == false ) { SoundEmitterFan2_previous = SoundEmitterFan2; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan2 );
logic_uScriptAct_PlaySound_target_45 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_45.Play( logic_uScriptAct_PlaySound_audioClip_45, logic_uScriptAct_PlaySound_target_45, logic_uScriptAct_PlaySound_volume_45, logic_uScriptAct_PlaySound_loop_45);}
            /// <summary>
            /// Same inputs as Relay_Play_45 passed to the node's UpdateVolume.
            /// </summary>
            private void Relay_UpdateVolume_45()
            {logic_uScriptAct_PlaySound_audioClip_45 = StopFans2;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan2_previous != SoundEmitterFan2 || m_RegisteredForEvents == false ) { SoundEmitterFan2_previous = SoundEmitterFan2; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan2 );
logic_uScriptAct_PlaySound_target_45 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_45.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_45, logic_uScriptAct_PlaySound_target_45, logic_uScriptAct_PlaySound_volume_45, logic_uScriptAct_PlaySound_loop_45);}
            /// <summary>
            /// Same inputs as Relay_Play_45 passed to the node's Stop.
            /// </summary>
            private void Relay_Stop_45()
            {logic_uScriptAct_PlaySound_audioClip_45 = StopFans2;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan2_previous != SoundEmitterFan2 || m_RegisteredForEvents == false ) { SoundEmitterFan2_previous = SoundEmitterFan2; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan2 );
logic_uScriptAct_PlaySound_target_45 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_45.Stop( logic_uScriptAct_PlaySound_audioClip_45, logic_uScriptAct_PlaySound_target_45, logic_uScriptAct_PlaySound_volume_45, logic_uScriptAct_PlaySound_loop_45);}

            /// <summary>
            /// StopFans1 is the end of the first fan's sound chain.
            /// </summary>
            private void Relay_Finished_48()
            {
            }

            /// <summary>
            /// StopFans1 on SoundEmitterFan1 with loop_48, which stays false, so it plays once.
            /// </summary>
            private void Relay_Play_48()
            {logic_uScriptAct_PlaySound_audioClip_48 = StopFans1;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan1_previous != SoundEmitterFan1 || m_RegisteredForEvents == false ) { SoundEmitterFan1_previous = SoundEmitterFan1; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan1 );
logic_uScriptAct_PlaySound_target_48 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_48.Play( logic_uScriptAct_PlaySound_audioClip_48, logic_uScriptAct_PlaySound_target_48, logic_uScriptAct_PlaySound_volume_48, logic_uScriptAct_PlaySound_loop_48);}
            /// <summary>
            /// Same inputs as Relay_Play_48 passed to the node's UpdateVolume.
            /// </summary>
            private void Relay_UpdateVolume_48()
            {logic_uScriptAct_PlaySound_audioClip_48 = StopFans1;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan1_previous != SoundEmitterFan1 || m_RegisteredForEvents == false ) { SoundEmitterFan1_previous = SoundEmitterFan1; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan1 );
logic_uScriptAct_PlaySound_target_48 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_48.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_48, logic_uScriptAct_PlaySound_target_48, logic_uScriptAct_PlaySound_volume_48, logic_uScriptAct_PlaySound_loop_48);}
            /// <summary>
            /// Same inputs as Relay_Play_48 passed to the node's Stop.
            /// </summary>
            private void Relay_Stop_48()
            {logic_uScriptAct_PlaySound_audioClip_48 = StopFans1;
             System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
if ( SoundEmitterFan1_previous != SoundEmitterFan1 || m_RegisteredForEvents == false ) { SoundEmitterFan1_previous = SoundEmitterFan1; }
 local_6_UnityEngine_GameObject_l.Add( SoundEmitterFan1 );
logic_uScriptAct_PlaySound_target_48 = local_6_UnityEngine_GameObject_l.ToArray();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_48.Stop( logic_uScriptAct_PlaySound_audioClip_48, logic_uScriptAct_PlaySound_target_48, logic_uScriptAct_PlaySound_volume_48, logic_uScriptAct_PlaySound_loop_48);}

            /// <summary>
            /// Reached from delay 32: starts emission on the current ParticlesOn element
            /// (ClearParticles false), and its Out calls In_33 so the loop moves to the next
            /// element.
            /// </summary>
            private void Relay_StartEmitting_51()
            {
                 System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                if ( local_34_UnityEngine_GameObject_previous != local_34_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_34_UnityEngine_GameObject_previous = local_34_UnityEngine_GameObject; }
                 local_6_UnityEngine_GameObject_l.Add( local_34_UnityEngine_GameObject );
                logic_uScriptAct_ParticlesAll_Target_51 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_51.StartEmitting( logic_uScriptAct_ParticlesAll_Target_51, logic_uScriptAct_ParticlesAll_ClearParticles_51);
                bool test_0 = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_51.Out;
                if (true == test_0)
                {
                    Relay_In_33();
                }
            }

            /// <summary>
            /// Same as Relay_StartEmitting_51 but calls StopEmitting; its Out also advances the
            /// ParticlesOn loop.
            /// </summary>
            private void Relay_StopEmitting_51()
            {
                 System.Collections.Generic.List<UnityEngine.GameObject> local_6_UnityEngine_GameObject_l = new System.Collections.Generic.List<UnityEngine.GameObject>();
                if ( local_34_UnityEngine_GameObject_previous != local_34_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_34_UnityEngine_GameObject_previous = local_34_UnityEngine_GameObject; }
                 local_6_UnityEngine_GameObject_l.Add( local_34_UnityEngine_GameObject );
                logic_uScriptAct_ParticlesAll_Target_51 = local_6_UnityEngine_GameObject_l.ToArray();
                 logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_51.StopEmitting( logic_uScriptAct_ParticlesAll_Target_51, logic_uScriptAct_ParticlesAll_ClearParticles_51);
                bool test_0 = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_51.Out;
                if (true == test_0)
                {
                    Relay_In_33();
                }
            }
        #endregion
    
    
            #region Node Properties
            
                //property node accessors
                #region logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2
                private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective();
                /// <summary>
                /// Objective node 2 moves DAY04_P_Obj1 to InProgress at the end of the
                /// trigger-enter chain, while node 13 moves the same objective to Finished in the
                /// message chain.
                /// </summary>
                private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY04_P_Obj1;
                private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
                /// <summary>
                /// Node 2 is the only objective node given true here; nodes 13 and 14 take false
                /// from their fields near the top of the class.
                /// </summary>
                private System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)true;
                /// <summary>
                /// The relays read the node's own Out property, not this field.
                /// </summary>
                private System.Boolean logic_uScriptAct_UpdateObjective_Out_2 = true;
                #endregion
                #region logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3
                private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject();
                private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new UnityEngine.GameObject[] {};
                /// <summary>
                /// Passed with every call to toggle node 3; the same value is set for toggle nodes
                /// 7 and 15.
                /// </summary>
                private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = (bool)true;
                private System.Boolean logic_uScriptAct_ToggleGameObject_Out_3 = true;
                #endregion
                #region logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5
                private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech();
                /// <summary>
                /// Speech ID for node 5, the first line played on trigger entry.
                /// </summary>
                private System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "DAY04_001.S";
                private System.Boolean logic_uScriptAct_PlaySpeech_Out_5 = true;
                #endregion
                #region logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7
                private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject();
                private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new UnityEngine.GameObject[] {};
                private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool)true;
                private System.Boolean logic_uScriptAct_ToggleGameObject_Out_7 = true;
                #endregion
                #region logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9
                private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech();
                /// <summary>
                /// Speech ID for node 9, played after node 5 finishes.
                /// </summary>
                private System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "DAY04_001.W";
                private System.Boolean logic_uScriptAct_PlaySpeech_Out_9 = true;
                #endregion
                #region logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10
                private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech();
                /// <summary>
                /// Speech ID for node 10, whose finish activates the button and the objective.
                /// </summary>
                private System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "DAY04_001";
                private System.Boolean logic_uScriptAct_PlaySpeech_Out_10 = true;
                #endregion
                #region logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11
                private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech();
                /// <summary>
                /// Speech ID for node 11, the first line played on OnMessageOn.
                /// </summary>
                private System.String logic_uScriptAct_PlaySpeech_inSpeechID_11 = "DAY04_002.S";
                private System.Boolean logic_uScriptAct_PlaySpeech_Out_11 = true;
                #endregion
                #region logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12
                private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech();
                /// <summary>
                /// Speech ID for node 12, played after node 11 finishes.
                /// </summary>
                private System.String logic_uScriptAct_PlaySpeech_inSpeechID_12 = "DAY04_002.W";
                private System.Boolean logic_uScriptAct_PlaySpeech_Out_12 = true;
                #endregion
                #region logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13
                private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13 = new uScriptAct_UpdateObjective();
                private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_13 = ObjectiveDefs.ObjectivesAll.DAY04_P_Obj1;
                /// <summary>
                /// Finished closes the first objective in the message chain before node 14 opens
                /// the second.
                /// </summary>
                private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_13 = ObjectiveManager.ObjectiveState.Finished;
                private System.Boolean logic_uScriptAct_UpdateObjective_Out_13 = true;
                #endregion
                #region logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14
                private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14 = new uScriptAct_UpdateObjective();
                /// <summary>
                /// Node 14 opens the second objective; its Out is what activates the zombies.
                /// </summary>
                private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_14 = ObjectiveDefs.ObjectivesAll.DAY04_P_Obj2;
                private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_14 = ObjectiveManager.ObjectiveState.InProgress;
                private System.Boolean logic_uScriptAct_UpdateObjective_Out_14 = true;
                #endregion
                #region logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15
                private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15 = new uScriptAct_ToggleGameObject();
                private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_15 = new UnityEngine.GameObject[] {};
                private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_15 = (bool)true;
                private System.Boolean logic_uScriptAct_ToggleGameObject_Out_15 = true;
                #endregion
                #region logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_18
                private uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_18 = new uScriptAct_ForEachListGameObject();
                private UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_18 = new UnityEngine.GameObject[] {};
                /// <summary>
                /// The relays read the node's Iteration property directly rather than these fields.
                /// </summary>
                private System.Boolean logic_uScriptAct_ForEachListGameObject_Immediate_18 = (bool)true;
                private System.Boolean logic_uScriptAct_ForEachListGameObject_Done_18 = true;
                private System.Boolean logic_uScriptAct_ForEachListGameObject_Iteration_18 = true;
                #endregion
                #region logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_19
                private uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_19 = new uScriptAct_ParticlesAll();
                private UnityEngine.GameObject[] logic_uScriptAct_ParticlesAll_Target_19 = new UnityEngine.GameObject[] {};
                private System.Boolean logic_uScriptAct_ParticlesAll_Out_19 = true;
                #endregion
                #region logic_uScriptAct_Delay_uScriptAct_Delay_20
                private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_20 = new uScriptAct_Delay();
                /// <summary>
                /// Passed as Duration on every Relay_In_20 call, so each Particles element waits
                /// the same delay before its emission stops.
                /// </summary>
                private System.Single logic_uScriptAct_Delay_Duration_20 = (float)0.2;
                private System.Boolean logic_uScriptAct_Delay_Immediate_20 = (bool)true;
                private System.Boolean logic_uScriptAct_Delay_AfterDelay_20 = true;
                #endregion
                #region logic_uScriptAct_PlaySound_uScriptAct_PlaySound_22
                private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_22 = new uScriptAct_PlaySound();
                private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_22 = new UnityEngine.GameObject[] {};
                /// <summary>
                /// Volume 1 is passed to every Play, UpdateVolume and Stop call for node 22; the
                /// other sound nodes use the same value.
                /// </summary>
                private System.Single logic_uScriptAct_PlaySound_volume_22 = (float)1;
                private System.Boolean logic_uScriptAct_PlaySound_Out_22 = true;
                #endregion
                #region logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26
                private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26 = new uScriptAct_PlaySound();
                private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_26 = new UnityEngine.GameObject[] {};
                private System.Single logic_uScriptAct_PlaySound_volume_26 = (float)1;
                /// <summary>
                /// Only nodes 26, 41 and 42 loop; 22, 38, 45 and 48 keep the false value of their
                /// loop fields and play once.
                /// </summary>
                private System.Boolean logic_uScriptAct_PlaySound_loop_26 = (bool)true;
                private System.Boolean logic_uScriptAct_PlaySound_Out_26 = true;
                #endregion
                #region logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_28
                private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_28 = new uScriptAct_PlayAnimation();
                private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_28 = new UnityEngine.GameObject[] {};
                private System.String logic_uScriptAct_PlayAnimation_Animation_28 = System.String.Empty;
                private System.Single logic_uScriptAct_PlayAnimation_SpeedFactor_28 = (float)1;
                /// <summary>
                /// WrapMode.Loop makes the fan animation repeat until Relay_In_35 stops it on
                /// battle end.
                /// </summary>
                private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_28 = UnityEngine.WrapMode.Loop;
                /// <summary>
                /// Other animations on the Fans objects are stopped when this one starts.
                /// </summary>
                private System.Boolean logic_uScriptAct_PlayAnimation_StopOtherAnimations_28 = (bool)true;
                private System.Boolean logic_uScriptAct_PlayAnimation_Out_28 = true;
                #endregion
                #region logic_uScriptAct_Delay_uScriptAct_Delay_32
                private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_32 = new uScriptAct_Delay();
                /// <summary>
                /// Duration for the ParticlesOn loop, passed on every Relay_In_32 call.
                /// </summary>
                private System.Single logic_uScriptAct_Delay_Duration_32 = (float)0.2;
                private System.Boolean logic_uScriptAct_Delay_Immediate_32 = (bool)true;
                private System.Boolean logic_uScriptAct_Delay_AfterDelay_32 = true;
                #endregion
                #region logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_33
                private uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_33 = new uScriptAct_ForEachListGameObject();
                private UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_33 = new UnityEngine.GameObject[] {};
                private System.Boolean logic_uScriptAct_ForEachListGameObject_Immediate_33 = (bool)true;
                private System.Boolean logic_uScriptAct_ForEachListGameObject_Done_33 = true;
                private System.Boolean logic_uScriptAct_ForEachListGameObject_Iteration_33 = true;
                #endregion
                #region logic_uScriptAct_StopAnimation_uScriptAct_StopAnimation_35
                private uScriptAct_StopAnimation logic_uScriptAct_StopAnimation_uScriptAct_StopAnimation_35 = new uScriptAct_StopAnimation();
                private UnityEngine.GameObject[] logic_uScriptAct_StopAnimation_Target_35 = new UnityEngine.GameObject[] {};
                /// <summary>
                /// Name passed to the stop-animation node; nothing in this class assigns it.
                /// </summary>
                private System.String logic_uScriptAct_StopAnimation_AnimationName_35 = System.String.Empty;
                private System.Boolean logic_uScriptAct_StopAnimation_Out_35 = true;
                #endregion
                #region logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38
                private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_38 = new uScriptAct_PlaySound();
                private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_38 = new UnityEngine.GameObject[] {};
                private System.Single logic_uScriptAct_PlaySound_volume_38 = (float)1;
                private System.Boolean logic_uScriptAct_PlaySound_Out_38 = true;
                #endregion
                #region logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41
                private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_41 = new uScriptAct_PlaySound();
                private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_41 = new UnityEngine.GameObject[] {};
                private System.Single logic_uScriptAct_PlaySound_volume_41 = (float)1;
                /// <summary>
                /// The looping start sound on the first fan emitter; it is stopped on battle end.
                /// </summary>
                private System.Boolean logic_uScriptAct_PlaySound_loop_41 = (bool)true;
                private System.Boolean logic_uScriptAct_PlaySound_Out_41 = true;
                #endregion
                #region logic_uScriptAct_PlaySound_uScriptAct_PlaySound_42
                private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_42 = new uScriptAct_PlaySound();
                private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_42 = new UnityEngine.GameObject[] {};
                private System.Single logic_uScriptAct_PlaySound_volume_42 = (float)1;
                /// <summary>
                /// The looping start sound on the second fan emitter; it is stopped on battle end.
                /// </summary>
                private System.Boolean logic_uScriptAct_PlaySound_loop_42 = (bool)true;
                private System.Boolean logic_uScriptAct_PlaySound_Out_42 = true;
                #endregion
                #region logic_uScriptAct_PlaySound_uScriptAct_PlaySound_45
                private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_45 = new uScriptAct_PlaySound();
                private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_45 = new UnityEngine.GameObject[] {};
                private System.Single logic_uScriptAct_PlaySound_volume_45 = (float)1;
                private System.Boolean logic_uScriptAct_PlaySound_Out_45 = true;
                #endregion
                #region logic_uScriptAct_PlaySound_uScriptAct_PlaySound_48
                private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_48 = new uScriptAct_PlaySound();
                private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_48 = new UnityEngine.GameObject[] {};
                /// <summary>
                /// Volume for StopFans1, passed to every node 48 call.
                /// </summary>
                private System.Single logic_uScriptAct_PlaySound_volume_48 = (float)1;
                private System.Boolean logic_uScriptAct_PlaySound_Out_48 = true;
                #endregion
                #region logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_51
                /// <summary>
                /// Particle node for the ParticlesOn loop, called with one element per pass through
                /// Relay_StartEmitting_51.
                /// </summary>
                private uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_51 = new uScriptAct_ParticlesAll();
                private UnityEngine.GameObject[] logic_uScriptAct_ParticlesAll_Target_51 = new UnityEngine.GameObject[] {};
                private System.Boolean logic_uScriptAct_ParticlesAll_Out_51 = true;
                #endregion
        
            #endregion
    
            #region Implicit Event Out Methods
            #endregion
        
    #region State Machines
    #endregion
    
    #region Enum Declarations
    #endregion
    
    /// <summary>
    /// Called only from Start. It refreshes the _previous fields, then attaches the owner's
    /// listeners when the owner is still null or the flag is false; because OnEnable has already
    /// set the flag, it is the null owner that allows this first attach.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        if ( Turn_On_Button_previous != Turn_On_Button || m_RegisteredForEvents == false ) { Turn_On_Button_previous = Turn_On_Button; }
        if ( Turn_On_Zombies_previous != Turn_On_Zombies || m_RegisteredForEvents == false ) { Turn_On_Zombies_previous = Turn_On_Zombies; }
        if ( local_17_UnityEngine_GameObject_previous != local_17_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_17_UnityEngine_GameObject_previous = local_17_UnityEngine_GameObject; }
        if ( local_34_UnityEngine_GameObject_previous != local_34_UnityEngine_GameObject || m_RegisteredForEvents == false ) { local_34_UnityEngine_GameObject_previous = local_34_UnityEngine_GameObject; }
        if ( SoundEmitter_previous != SoundEmitter || m_RegisteredForEvents == false ) { SoundEmitter_previous = SoundEmitter; }
        if ( SoundEmitterFan2_previous != SoundEmitterFan2 || m_RegisteredForEvents == false ) { SoundEmitterFan2_previous = SoundEmitterFan2; }
        if ( SoundEmitterFan1_previous != SoundEmitterFan1 || m_RegisteredForEvents == false ) { SoundEmitterFan1_previous = SoundEmitterFan1; }
        // On a later call with the owner set and the flag true, the whole block is skipped, so
        // handlers are not added a second time.
        if ( (null == owner_Connection_1) || m_RegisteredForEvents == false )
        {
            // Taken from parentGameObject even when that is null; a null owner skips the attach
            // blocks below and stays null.
            owner_Connection_1 = parentGameObject;
            if ( null != owner_Connection_1 )
            {
                {
                    // Same get-or-add as RegisterForUnityHooks: only TimesToTrigger is copied in
                    // this block.
                    uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if (null == component)
                    {
                        component = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != component)
                    {
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                    }
                }
                {
                    // Fetches the component the block above found or added and attaches all eight
                    // BehaviorCustom handlers.
                    uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if (null == component)
                    {
                        component = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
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
                {
                    // Gets or adds the battle component and attaches its three handlers; BattleEnd
                    // is the one that drives the second wave.
                    uScript_OnBattleStateChanged component = (uScript_OnBattleStateChanged)owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                    if (null == component)
                    {
                        component = (uScript_OnBattleStateChanged)owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
                    }
                    if (null != component)
                    {
                        component.BattleStart += Instance_BattleStart_6;
                        component.BattleUpdate += Instance_BattleUpdate_6;
                        component.BattleEnd += Instance_BattleEnd_6;
                    }
                }
            }
        }
    }
}
