/*
 * Runs a short scripted sequence on the GameObject it is attached to. When the owner's
 * uScript_BehaviorCustom raises a one-shot message, the script starts speech "DAY01_001", marks
 * objective DAY01_P_Obj1 Finished and turns on every object in elevatorSpawner. Speech completion
 * events then chain the rest: when the first speech ends, "DAY01_002.W" starts, and when that one
 * ends, DAY01_P_Obj2 is set InProgress and, if that action reports Out, "DAY01_002" plays.
 * Script_DAY01_02_Hack holds the action objects and their input fields, and
 * Script_DAY01_02_Hack_Component is the Unity component that forwards its lifecycle calls to one
 * instance. Message subscriptions are added from Start or OnEnable and removed in OnDisable, with
 * m_RegisteredForEvents tracking which state applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

    [Serializable]
    [NodePath("Graphs")]
    [FriendlyName("Untitled","")]
    public class Script_DAY01_02_Hack : uScriptLogic
    {
 
         /// <summary>
         /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_1, so SetParent
         /// must run before Start for any message handlers to be attached.
         /// </summary>
         private GameObject parentGameObject;
         private uScript_GUI thisScriptsOnGuiListener;
         /// <summary>
         /// False until Start or OnEnable has run, and reset to false by OnDisable. SyncUnityHooks
         /// uses it to decide whether to redo the hook-up, and RegisterForUnityHooks uses it to
         /// skip a second subscription.
         /// </summary>
         private bool m_RegisteredForEvents = false;
         /// <summary>
         /// Stays null until the first SyncUnityHooks call. In Unity's order (Awake, OnEnable,
         /// Start), the first OnEnable therefore finds it null and attaches nothing, and Start does
         /// the first subscription.
         /// </summary>
         GameObject owner_Connection_1 = null;
         GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = default(GameObject);
         System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float) 0;
         GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(GameObject);
         System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float) 0;
         System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5 = (bool) false;
         GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = default(GameObject);
         System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float) 0;
         /// <summary>
         /// Copied onto the owner's uScript_BehaviorCustom.TimesToTrigger each time the hooks are
         /// set up.
         /// </summary>
         System.Int32 event_UnityEngine_GameObject_TimesToTrigger_0 = (int) 0;
         /// <summary>
         /// Overwritten by every Instance_ handler with the GameObject carried in the event args,
         /// so it always holds the sender of the most recent message.
         /// </summary>
         GameObject event_UnityEngine_GameObject_GameObject_0 = null;
         
         
         /// <summary>
         /// Targets for the toggle node. The relay methods rebuild their target array from this
         /// field on every call, so changes made between calls take effect on the next toggle.
         /// </summary>
         public GameObject[] elevatorSpawner = new GameObject[]{};
        uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
        /// <summary>
        /// Inputs for the second objective node: DAY01_P_Obj2 goes to InProgress, with the
        /// first-helper flag set to true.
        /// </summary>
        ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY01_P_Obj2;
        ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
        System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) true;
        System.Boolean logic_uScriptAct_UpdateObjective_Out_2 = true;
        uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
        System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = @"DAY01_001";
        System.Boolean logic_uScriptAct_PlaySpeech_Out_3 = true;
        uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
        System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = @"DAY01_002.W";
        System.Boolean logic_uScriptAct_PlaySpeech_Out_4 = true;
        uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5 = new uScriptAct_UpdateObjective( );
        /// <summary>
        /// Inputs for the first objective node: DAY01_P_Obj1 goes to Finished. Its first-helper
        /// flag is the false field declared above.
        /// </summary>
        ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_5 = ObjectiveDefs.ObjectivesAll.DAY01_P_Obj1;
        ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_5 = ObjectiveManager.ObjectiveState.Finished;
        System.Boolean logic_uScriptAct_UpdateObjective_Out_5 = true;
        uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
        System.String logic_uScriptAct_PlaySpeech_inSpeechID_6 = @"DAY01_002";
        System.Boolean logic_uScriptAct_PlaySpeech_Out_6 = true;
        uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13 = new uScriptAct_ToggleGameObject( );
        GameObject[] logic_uScriptAct_ToggleGameObject_Target_13 = new GameObject[]{};
        /// <summary>
        /// Passed as the second argument of every TurnOn, TurnOff or Toggle call on the toggle
        /// node.
        /// </summary>
        System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_13 = (bool) true;
        System.Boolean logic_uScriptAct_ToggleGameObject_Out_13 = true;
        
        /// <summary>
        /// Called from Start. It runs the hook-up when the owner is still null or events are not
        /// yet registered, so after OnDisable a later Start would subscribe again.
        /// </summary>
        void SyncUnityHooks()
        {
            SyncEventListeners();

            if (null == owner_Connection_1 || !m_RegisteredForEvents)
            {
                // Re-reads the parent each time, so the handlers go onto whatever object SetParent
                // last supplied.
                owner_Connection_1 = parentGameObject;

                if (null != owner_Connection_1)
                {
                    // Adds a uScript_BehaviorCustom if the owner has none, so the owner always
                    // ends up with one component to configure and listen to.
                    uScript_BehaviorCustom component_Connection_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if (null == component_Connection_1)
                    {
                        component_Connection_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                     
                    if (null != component_Connection_1)
                    {
                        component_Connection_1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                    }
                    // Fetches the component a second time, which finds the instance obtained or
                    // added just above. The eight handlers below are attached to it.
                    uScript_BehaviorCustom component_Connection_1_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if (null == component_Connection_1_1)
                    {
                        component_Connection_1_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                     
                    if (null != component_Connection_1_1)
                    {
                        component_Connection_1_1.OnMessageOn += Instance_OnMessageOn_0;
                        component_Connection_1_1.OnMessageOff += Instance_OnMessageOff_0;
                        component_Connection_1_1.OnMessageToggle += Instance_OnMessageToggle_0;
                        component_Connection_1_1.OnMessageOneShot += Instance_OnMessageOneShot_0;
                        component_Connection_1_1.OnTriggerEnter += Instance_OnTriggerEnter_0;
                        component_Connection_1_1.OnTriggerLeave += Instance_OnTriggerLeave_0;
                        component_Connection_1_1.OnEnable += Instance_OnEnable_0;
                        component_Connection_1_1.OnDisable += Instance_OnDisable_0;
                    }
                }
            }
        }

        /// <summary>
        /// Called from OnEnable. It attaches the same handlers as SyncUnityHooks but does not
        /// reassign owner_Connection_1, so it has an effect only after Start has set the owner.
        /// </summary>
        void RegisterForUnityHooks()
        {
            SyncEventListeners();

            // Prevents a second set of handlers when OnEnable follows a Start that already
            // subscribed.
            if (false == m_RegisteredForEvents)
            {
                if (null != owner_Connection_1)
                {
                    uScript_BehaviorCustom component_Connection_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if (null == component_Connection_1)
                    {
                        component_Connection_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                     
                    if (null != component_Connection_1)
                    {
                        component_Connection_1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                    }
                    uScript_BehaviorCustom component_Connection_1_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if (null == component_Connection_1_1)
                    {
                        component_Connection_1_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                     
                    if (null != component_Connection_1_1)
                    {
                        component_Connection_1_1.OnMessageOn += Instance_OnMessageOn_0;
                        component_Connection_1_1.OnMessageOff += Instance_OnMessageOff_0;
                        component_Connection_1_1.OnMessageToggle += Instance_OnMessageToggle_0;
                        component_Connection_1_1.OnMessageOneShot += Instance_OnMessageOneShot_0;
                        component_Connection_1_1.OnTriggerEnter += Instance_OnTriggerEnter_0;
                        component_Connection_1_1.OnTriggerLeave += Instance_OnTriggerLeave_0;
                        component_Connection_1_1.OnEnable += Instance_OnEnable_0;
                        component_Connection_1_1.OnDisable += Instance_OnDisable_0;
                    }
                }
            }
        }
        
        void SyncEventListeners()
        {
        }

        
        
        /// <summary>
        /// Detaches the eight handlers from the owner's component. It uses GetComponent without
        /// adding one, so if the owner or its component is gone there is nothing to detach from.
        /// </summary>
        void UnregisterEventListeners()
        {
            if (null != owner_Connection_1)
            {
                uScript_BehaviorCustom component_Connection_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null != component_Connection_1)
                {
                    component_Connection_1.OnMessageOn -= Instance_OnMessageOn_0;
                    component_Connection_1.OnMessageOff -= Instance_OnMessageOff_0;
                    component_Connection_1.OnMessageToggle -= Instance_OnMessageToggle_0;
                    component_Connection_1.OnMessageOneShot -= Instance_OnMessageOneShot_0;
                    component_Connection_1.OnTriggerEnter -= Instance_OnTriggerEnter_0;
                    component_Connection_1.OnTriggerLeave -= Instance_OnTriggerLeave_0;
                    component_Connection_1.OnEnable -= Instance_OnEnable_0;
                    component_Connection_1.OnDisable -= Instance_OnDisable_0;
                }
            }
        }
        
        /// <summary>
        /// Passes the host GameObject to every action node as well as storing it here. The
        /// component class calls this in its Awake, after this class's Awake.
        /// </summary>
        public override void SetParent(GameObject g)
        {
           parentGameObject = g;
           logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
           logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
           logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
           logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.SetParent(g);
           logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
           logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.SetParent(g);
        }
        
        /// <summary>
        /// Subscribes to the completion events of the three speech nodes and the toggle node. These
        /// events drive the rest of the chain after the one-shot message, and OnDestroy removes the
        /// same six handlers.
        /// </summary>
        public void Awake()
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_3;
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_4;
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_6;
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut += uScriptAct_ToggleGameObject_OnOut_13;
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut += uScriptAct_ToggleGameObject_OffOut_13;
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_13;
        }
        
        /// <summary>
        /// Performs the first real subscription, because the OnEnable before it ran while
        /// owner_Connection_1 was still null. The flag is set only after the hook-up, so
        /// SyncUnityHooks still sees false during this call.
        /// </summary>
        public void Start()
        {
            SyncUnityHooks();
            m_RegisteredForEvents = true;
        }
        
        /// <summary>
        /// Re-attaches handlers when the object is enabled again after OnDisable. The flag is set
        /// to true even when the owner was null and nothing was attached.
        /// </summary>
        public void OnEnable()
        {
            RegisterForUnityHooks();
            m_RegisteredForEvents = true;
        }
        
        /// <summary>
        /// Clearing the flag lets the next OnEnable or Start attach the handlers again.
        /// </summary>
        public void OnDisable()
        {
            UnregisterEventListeners();
            m_RegisteredForEvents = false;
        }
        
        public void Update()
        {
            SyncEventListeners();
        }
        
        public void OnDestroy()
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_3;
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_4;
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_6;
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut -= uScriptAct_ToggleGameObject_OnOut_13;
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut -= uScriptAct_ToggleGameObject_OffOut_13;
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_13;
        }

        /// <summary>
        /// Each of the eight Instance_ handlers records the sender GameObject and calls the
        /// matching Relay_ method. Only Relay_OnMessageOneShot_0 runs any node.
        /// </summary>
        private void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
        {
            event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
            Relay_OnMessageOn_0();
        }

        private void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
        {
            event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
            Relay_OnMessageOff_0();
        }

        private void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
        {
            event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
            Relay_OnMessageToggle_0();
        }

        private void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
        {
            event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
            Relay_OnMessageOneShot_0();
        }

        private void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
        {
            event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
            Relay_OnTriggerEnter_0();
        }

        private void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
        {
            event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
            Relay_OnTriggerLeave_0();
        }

        private void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
        {
            event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
            Relay_OnEnable_0();
        }

        private void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
        {
            event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
            Relay_OnDisable_0();
        }

        /// <summary>
        /// These adapters turn the action nodes' EventArgs callbacks into calls on the matching
        /// Relay_ methods.
        /// </summary>
        private void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
        {
            Relay_FinishedPlaying_3();
        }
        private void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
        {
            Relay_FinishedPlaying_4();
        }
        private void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
        {
            Relay_FinishedPlaying_6();
        }
        private void uScriptAct_ToggleGameObject_OnOut_13(object o, System.EventArgs e)
        {
            Relay_OnOut_13();
        }
        private void uScriptAct_ToggleGameObject_OffOut_13(object o, System.EventArgs e)
        {
            Relay_OffOut_13();
        }
        private void uScriptAct_ToggleGameObject_ToggleOut_13(object o, System.EventArgs e)
        {
            Relay_ToggleOut_13();
        }
        
        
        
        
        
        
        private void Relay_OnMessageOn_0()
        {
            
            
            
        }

        private void Relay_OnMessageOff_0()
        {
            
            
            
        }

        private void Relay_OnMessageToggle_0()
        {
            
            
            
        }

        /// <summary>
        /// Entry point of the sequence. It starts the first speech, finishes the first objective
        /// and turns on the spawners, in that order and within the same call. The rest of the chain
        /// continues later, through FinishedPlaying events.
        /// </summary>
        private void Relay_OnMessageOneShot_0()
        {
            Relay_In_3();
            Relay_In_5();
            Relay_TurnOn_13();
            
            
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
        /// Sets DAY01_P_Obj2 to InProgress, then reads the node's Out property. The final speech is
        /// started only when Out is true after the In call.
        /// </summary>
        private void Relay_In_2()
        {
            logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
            bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
            if (test)
            {
                Relay_In_6();
            }
            
        }

        /// <summary>
        /// When "DAY01_001" ends, the next speech starts.
        /// </summary>
        private void Relay_FinishedPlaying_3()
        {
            Relay_In_4();
        }

        /// <summary>
        /// Starts speech "DAY01_001", using the play-from object from its field. The duration
        /// output is written to SpeechDuration_3, and the sequence continues in
        /// Relay_FinishedPlaying_3 rather than here.
        /// </summary>
        private void Relay_In_3()
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
            
        }

        /// <summary>
        /// When "DAY01_002.W" ends, the second objective is updated, and through it the last speech
        /// may start.
        /// </summary>
        private void Relay_FinishedPlaying_4()
        {
            Relay_In_2();
        }

        /// <summary>
        /// Starts "DAY01_002.W". Its completion runs Relay_FinishedPlaying_4.
        /// </summary>
        private void Relay_In_4()
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
            
        }

        /// <summary>
        /// Marks DAY01_P_Obj1 Finished. No node is connected after this one, so its Out value is
        /// not read.
        /// </summary>
        private void Relay_In_5()
        {
            logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.In(logic_uScriptAct_UpdateObjective_inObjectiveID_5, logic_uScriptAct_UpdateObjective_inState_5, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5);
            
        }

        private void Relay_FinishedPlaying_6()
        {
            
        }

        /// <summary>
        /// Plays the last speech, "DAY01_002". Its FinishedPlaying handler runs no further node.
        /// </summary>
        private void Relay_In_6()
        {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
            
        }

        private void Relay_OnOut_13()
        {
            
        }

        private void Relay_OffOut_13()
        {
            
        }

        private void Relay_ToggleOut_13()
        {
            
        }

        /// <summary>
        /// Copies elevatorSpawner into a new array through a List, then turns those objects on.
        /// List.AddRange throws on a null argument, so elevatorSpawner must not be null; an empty
        /// array gives TurnOn an empty target set.
        /// </summary>
        private void Relay_TurnOn_13()
        {
            List<GameObject> logic_uScriptAct_ToggleGameObject_Target_13_list = new List<GameObject>();
            logic_uScriptAct_ToggleGameObject_Target_13_list.AddRange(elevatorSpawner);
            logic_uScriptAct_ToggleGameObject_Target_13 = logic_uScriptAct_ToggleGameObject_Target_13_list.ToArray();
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOn(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
            
        }

        private void Relay_TurnOff_13()
        {
            List<GameObject> logic_uScriptAct_ToggleGameObject_Target_13_list = new List<GameObject>();
            logic_uScriptAct_ToggleGameObject_Target_13_list.AddRange(elevatorSpawner);
            logic_uScriptAct_ToggleGameObject_Target_13 = logic_uScriptAct_ToggleGameObject_Target_13_list.ToArray();
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOff(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
            
        }

        private void Relay_Toggle_13()
        {
            List<GameObject> logic_uScriptAct_ToggleGameObject_Target_13_list = new List<GameObject>();
            logic_uScriptAct_ToggleGameObject_Target_13_list.AddRange(elevatorSpawner);
            logic_uScriptAct_ToggleGameObject_Target_13 = logic_uScriptAct_ToggleGameObject_Target_13_list.ToArray();
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.Toggle(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
            
        }
        
      
    }
    
    [AddComponentMenu("uScript/Graphs/Script_DAY01_02_Hack")]
    public class Script_DAY01_02_Hack_Component : uScriptCode
    {
       
        /// <summary>
        /// The single graph instance behind this component. The inspector-facing property below
        /// reads and writes its fields.
        /// </summary>
        public Script_DAY01_02_Hack ExposedVariables = new Script_DAY01_02_Hack();

        /// <summary>
        /// Forwards to the graph's field, so a value assigned here is the array that
        /// Relay_TurnOn_13 copies on its next call.
        /// </summary>
        public GameObject[] elevatorSpawner
        {
            get
            {
               return ExposedVariables.elevatorSpawner;
            }
            set
            {
               ExposedVariables.elevatorSpawner = value;
            }
        }
        
      
        /// <summary>
        /// Unity's entry point for the graph. It turns off OnGUI layout for this component and
        /// initialises the graph before any other forwarded call.
        /// </summary>
        private void Awake()
        {
            useGUILayout = false;
        
            // Must run before SetParent: Awake subscribes the completion handlers, and SetParent
            // supplies the host object that SyncUnityHooks later reads.
            ExposedVariables.Awake();
            ExposedVariables.SetParent(gameObject);
             // Compares the runtime's version string with a fixed value. On a mismatch it logs an
             // error, drops the graph instance and pauses the editor through Debug.Break.
             if (uScript_MasterComponent.Version != "1.CMR")
             {
                uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
                ExposedVariables = null;
                Debug.Break();
             }
        }
        /// <summary>
        /// Forwards Start. This call performs the graph's first message subscription.
        /// </summary>
        private void Start()
        {
            ExposedVariables.Start();
        }

        /// <summary>
        /// Forwards OnEnable, which re-attaches message handlers after a disable.
        /// </summary>
        private void OnEnable()
        {
            ExposedVariables.OnEnable();
        }

        /// <summary>
        /// Forwards OnDisable, which detaches the message handlers and clears the registration
        /// flag.
        /// </summary>
        private void OnDisable()
        {
            ExposedVariables.OnDisable();
        }
        
        /// <summary>
        /// Forwards the per-frame Update to the graph, where it calls SyncEventListeners.
        /// </summary>
        private void Update()
        {
            ExposedVariables.Update();
        }

        /// <summary>
        /// Forwards OnDestroy, which removes the completion-event handlers added in Awake.
        /// </summary>
        private void OnDestroy()
        {
            ExposedVariables.OnDestroy();
        }
    }
