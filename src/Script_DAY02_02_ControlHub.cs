/*
 * Runs a scripted sequence from events raised by a uScript_BehaviorCustom component on the parent
 * GameObject, chaining objective updates, speech playback and GameObject activation. SetParent
 * must run before Start so SyncUnityHooks has a parent to attach to; OnDisable and a later
 * OnEnable remove and re-add the same eight handlers, gated by m_RegisteredForEvents. A trigger
 * enter finishes one objective, plays two speeches in turn, then starts the next objective, a
 * third speech and enables TurnOnGenerator. A message-on or one-shot plays another speech, then
 * enables TurnOnSector2 and finishes and starts further objectives. Node completion events reach
 * the graph through handlers wired in Awake and removed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
            
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_DAY02_02_ControlHub : uScriptLogic
{
   /// <summary>
   /// Set by SetParent; SyncUnityHooks copies it into owner_Connection_1, so it must be assigned
   /// before Start or no event source is found.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True once Start or OnEnable has run the hookup and cleared again by OnDisable;
   /// RegisterForUnityHooks only subscribes while it is false, so a disable followed by an enable
   /// subscribes exactly once more.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   

   //External parameters (Serialized)
   public UnityEngine.GameObject[] TurnOnGenerator = new UnityEngine.GameObject[]{};
   /// <summary>
   /// TurnOnSector2 feeds toggle node 10 and TurnOnGenerator above feeds node 12; both default to
   /// empty arrays, so with nothing assigned the toggle calls receive empty targets.
   /// </summary>
   public UnityEngine.GameObject[] TurnOnSector2 = new UnityEngine.GameObject[]{};
   
   //Node definitions.
   GameObject owner_Connection_1 = null;
   
   /// <summary>
   /// Each node instance below is followed by the fixed inputs its relay method passes to it;
   /// objective node 2 sets DAY02_P_Obj2 to Finished with inActivateFirstHelper false.
   /// </summary>
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj2;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.Finished;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)false;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_2 = true;
   /// <summary>
   /// Speech node 3 is given a null inPlayFrom, as are the other speech nodes; its FinishedPlaying
   /// event is what starts speech node 4.
   /// </summary>
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = "DAY02_003.S";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_3;
   System.Boolean logic_uScriptAct_PlaySpeech_Out_3 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "DAY02_004.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_4;
   System.Boolean logic_uScriptAct_PlaySpeech_Out_4 = true;
   /// <summary>
   /// Written by every Instance_ handler from the event arguments, so it holds the GameObject of
   /// whichever behavior event arrived last.
   /// </summary>
   GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
   /// <summary>
   /// Objective node 5 starts DAY02_P_Obj4 with its first helper active and is reached only after
   /// node 6 reports Out.
   /// </summary>
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_5 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj4;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_5 = ObjectiveManager.ObjectiveState.InProgress;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5 = (bool)true;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_5 = true;
   /// <summary>
   /// Nodes 6 and 7 both target DAY02_P_Obj3: node 7 sets it InProgress after speech 4, and node 6
   /// sets it Finished after TurnOnSector2 is enabled.
   /// </summary>
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_6 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj3;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_6 = ObjectiveManager.ObjectiveState.Finished;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6 = (bool)false;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_6 = true;
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_7 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj3;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_7 = ObjectiveManager.ObjectiveState.InProgress;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7 = (bool)true;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_7 = true;
   /// <summary>
   /// Speech node 8 ends its branch, because its FinishedPlaying relay does nothing.
   /// </summary>
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "DAY02_003";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_8;
   System.Boolean logic_uScriptAct_PlaySpeech_Out_8 = true;
   /// <summary>
   /// Speech node 9 is started by message-on or one-shot events, and its completion enables
   /// TurnOnSector2.
   /// </summary>
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "DAY02_005.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_9;
   System.Boolean logic_uScriptAct_PlaySpeech_Out_9 = true;
   /// <summary>
   /// Toggle node 10's target array is rebuilt from TurnOnSector2 on every call, and it is passed
   /// DeactivateChildren as true.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new GameObject[]{};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool)true;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_10 = true;
   /// <summary>
   /// Toggle node 12 is rebuilt from TurnOnGenerator on every call and is passed DeactivateChildren
   /// as false.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12 = new uScriptAct_ToggleGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_12 = new GameObject[]{};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 = (bool)false;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_12 = true;
   //event nodes
   int event_UnityEngine_GameObject_TimesToTrigger_0 = 0;
   /// <summary>
   /// Called from Start: attaches when owner_Connection_1 is still null or no registration has been
   /// recorded, finding or adding the behavior component, copying TimesToTrigger onto it and
   /// subscribing all eight handlers. Unity calls OnEnable before Start, and RegisterForUnityHooks
   /// does nothing while owner_Connection_1 is null, so this is where the first subscription
   /// happens.
   /// </summary>
   private void SyncUnityHooks()
   {
      
      SyncEventListeners();
      if (null == owner_Connection_1 || m_RegisteredForEvents == false)
      {
         owner_Connection_1  = parentGameObject;
         // With no parent assigned nothing is attached, and no behavior events reach this graph.
         if (null != owner_Connection_1)
         {
            uScript_BehaviorCustom component_Behavior_0 = (null == owner_Connection_1)?null:(owner_Connection_1.GetComponent<uScript_BehaviorCustom>());
            if (null == component_Behavior_0)
            {
               // GetComponent followed by AddComponent makes sure a behavior exists; the second
               // lookup below returns that same component, so the trigger count and the handlers
               // go to one instance.
               component_Behavior_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component_Behavior_0)
            {
               component_Behavior_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            uScript_BehaviorCustom component_Behavior_1 = (null == owner_Connection_1)?null:(owner_Connection_1.GetComponent<uScript_BehaviorCustom>());
            if (null == component_Behavior_1)
            {
               component_Behavior_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component_Behavior_1)
            {
               component_Behavior_1.OnMessageOn += Instance_OnMessageOn_0;
               component_Behavior_1.OnMessageOff += Instance_OnMessageOff_0;
               component_Behavior_1.OnMessageToggle += Instance_OnMessageToggle_0;
               component_Behavior_1.OnMessageOneShot += Instance_OnMessageOneShot_0;
               component_Behavior_1.OnTriggerEnter += Instance_OnTriggerEnter_0;
               component_Behavior_1.OnTriggerLeave += Instance_OnTriggerLeave_0;
               component_Behavior_1.OnEnable += Instance_OnEnable_0;
               component_Behavior_1.OnDisable += Instance_OnDisable_0;
            }
         }
      }
   }
   /// <summary>
   /// Called from OnEnable; it subscribes only when a parent is already known and the flag was
   /// cleared by OnDisable, which makes it the path that restores handlers after a disable and
   /// enable cycle.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ((null != owner_Connection_1) && (m_RegisteredForEvents == false))
      {
         uScript_BehaviorCustom component_Behavior_2 = (null == owner_Connection_1)?null:(owner_Connection_1.GetComponent<uScript_BehaviorCustom>());
         if (null == component_Behavior_2)
         {
            component_Behavior_2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != component_Behavior_2)
         {
            component_Behavior_2.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
         }
         uScript_BehaviorCustom component_Behavior_3 = (null == owner_Connection_1)?null:(owner_Connection_1.GetComponent<uScript_BehaviorCustom>());
         if (null == component_Behavior_3)
         {
            component_Behavior_3 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != component_Behavior_3)
         {
            component_Behavior_3.OnMessageOn += Instance_OnMessageOn_0;
            component_Behavior_3.OnMessageOff += Instance_OnMessageOff_0;
            component_Behavior_3.OnMessageToggle += Instance_OnMessageToggle_0;
            component_Behavior_3.OnMessageOneShot += Instance_OnMessageOneShot_0;
            component_Behavior_3.OnTriggerEnter += Instance_OnTriggerEnter_0;
            component_Behavior_3.OnTriggerLeave += Instance_OnTriggerLeave_0;
            component_Behavior_3.OnEnable += Instance_OnEnable_0;
            component_Behavior_3.OnDisable += Instance_OnDisable_0;
         }
      }
   }
   
   /// <summary>
   /// Has no body in this graph, yet it is still called from SyncUnityHooks, RegisterForUnityHooks
   /// and every Update.
   /// </summary>
   private void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Called from OnDisable; removes the eight handlers from the behavior currently on
   /// owner_Connection_1, and does nothing if no parent was attached or the component is no longer
   /// there.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_BehaviorCustom component_Behavior_4 = (null == owner_Connection_1)?null:(owner_Connection_1.GetComponent<uScript_BehaviorCustom>());
         if (null != component_Behavior_4)
         {
            component_Behavior_4.OnMessageOn -= Instance_OnMessageOn_0;
            component_Behavior_4.OnMessageOff -= Instance_OnMessageOff_0;
            component_Behavior_4.OnMessageToggle -= Instance_OnMessageToggle_0;
            component_Behavior_4.OnMessageOneShot -= Instance_OnMessageOneShot_0;
            component_Behavior_4.OnTriggerEnter -= Instance_OnTriggerEnter_0;
            component_Behavior_4.OnTriggerLeave -= Instance_OnTriggerLeave_0;
            component_Behavior_4.OnEnable -= Instance_OnEnable_0;
            component_Behavior_4.OnDisable -= Instance_OnDisable_0;
         }
      }
   }

   /// <summary>
   /// Stores the parent for the event hookup and passes it on to every action node; it must run
   /// before Start, since SyncUnityHooks reads parentGameObject.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.SetParent(g);
   }

   /// <summary>
   /// Wires the completion events of the four speech nodes and the OnOut, OffOut and ToggleOut
   /// events of both toggle nodes; OnDestroy removes exactly these subscriptions.
   /// </summary>
   public void Awake()
   {

     logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_3;
     logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_4;
     logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
     logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_9;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += uScriptAct_ToggleGameObject_OnOut_10;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += uScriptAct_ToggleGameObject_OffOut_10;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_10;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut += uScriptAct_ToggleGameObject_OnOut_12;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut += uScriptAct_ToggleGameObject_OffOut_12;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_12;
   }

   /// <summary>
   /// The flag is set after hooking so that RegisterForUnityHooks skips until OnDisable clears it.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;

   }
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;

   }
   /// <summary>
   /// Unhooks first, then clears the flag so the next OnEnable can subscribe again.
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
     logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
     logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_9;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= uScriptAct_ToggleGameObject_OnOut_10;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= uScriptAct_ToggleGameObject_OffOut_10;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_10;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut -= uScriptAct_ToggleGameObject_OnOut_12;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut -= uScriptAct_ToggleGameObject_OffOut_12;
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_12;
   }

   /// <summary>
   /// All eight Instance_ handlers follow this pattern; only the relays for OnMessageOn,
   /// OnMessageOneShot and OnTriggerEnter lead anywhere.
   /// </summary>
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //set event local event wrapper vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnMessageOn_0();
   }
   
   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //set event local event wrapper vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnMessageOff_0();
   }
   
   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //set event local event wrapper vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnMessageToggle_0();
   }
   
   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //set event local event wrapper vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnMessageOneShot_0();
   }
   
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //set event local event wrapper vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnTriggerEnter_0();
   }
   
   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //set event local event wrapper vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnTriggerLeave_0();
   }
   
   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //set event local event wrapper vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnEnable_0();
   }
   
   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //set event local event wrapper vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnDisable_0();
   }
   /// <summary>
   /// Completion handlers for the node events wired in Awake; each forwards to its Relay_ method,
   /// and several of those methods are empty.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
   {
      //relay event to nodes
      Relay_FinishedPlaying_3();

   }
   void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
   {
      //relay event to nodes
      Relay_FinishedPlaying_4();

   }
   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
   {
      //relay event to nodes
      Relay_FinishedPlaying_8();

   }
   void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
   {
      //relay event to nodes
      Relay_FinishedPlaying_9();

   }
   void uScriptAct_ToggleGameObject_OnOut_10(object o, System.EventArgs e)
   {
      //relay event to nodes
      Relay_OnOut_10();

   }
   void uScriptAct_ToggleGameObject_OffOut_10(object o, System.EventArgs e)
   {
      //relay event to nodes
      Relay_OffOut_10();

   }
   void uScriptAct_ToggleGameObject_ToggleOut_10(object o, System.EventArgs e)
   {
      //relay event to nodes
      Relay_ToggleOut_10();

   }
   void uScriptAct_ToggleGameObject_OnOut_12(object o, System.EventArgs e)
   {
      //relay event to nodes
      Relay_OnOut_12();

   }
   void uScriptAct_ToggleGameObject_OffOut_12(object o, System.EventArgs e)
   {
      //relay event to nodes
      Relay_OffOut_12();

   }
   void uScriptAct_ToggleGameObject_ToggleOut_12(object o, System.EventArgs e)
   {
      //relay event to nodes
      Relay_ToggleOut_12();

   }

   /// <summary>
   /// Message-on and one-shot both start speech node 9; the message-off, toggle, trigger-leave,
   /// enable and disable relays below have no connections.
   /// </summary>
   void Relay_OnMessageOn_0()
   {
      Relay_In_9();
   }

   void Relay_OnMessageOff_0()
   {
   }

   void Relay_OnMessageToggle_0()
   {
   }

   void Relay_OnMessageOneShot_0()
   {
      Relay_In_9();
   }

   /// <summary>
   /// Entering the trigger starts the main chain: finish Obj2, speech 3, speech 4, then Obj3
   /// InProgress together with speech 8 and TurnOnGenerator.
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
   /// The objective node reports through its Out property right after In; speech 3 starts only when
   /// Out is true, so if the update does not set Out the chain stops here.
   /// </summary>
   void Relay_In_2()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
      //uScriptAct_UpdateObjective returns Out Sync pin so we will pick it up here
      if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out == true)
      {
         Relay_In_3();
      }
   }
   
   /// <summary>
   /// Speech 4 is started from speech 3's completion event and not from Relay_In_3, so the two
   /// lines play one after the other.
   /// </summary>
   void Relay_FinishedPlaying_3()
   {
      Relay_In_4();
   }
   
   void Relay_In_3()
   {
      // Starts playback only; the chain continues through FinishedPlaying and not here, and the
      // node writes its duration into SpeechDuration_3.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
   }
   
   /// <summary>
   /// When speech 4 finishes, objective node 7 runs.
   /// </summary>
   void Relay_FinishedPlaying_4()
   {
      Relay_In_7();
   }
   
   void Relay_In_4()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
   }
   
   void Relay_In_5()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.In(logic_uScriptAct_UpdateObjective_inObjectiveID_5, logic_uScriptAct_UpdateObjective_inState_5, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5);
   }
   
   /// <summary>
   /// Finishes Obj3 and, when Out is set, starts Obj4 through node 5 in the same call.
   /// </summary>
   void Relay_In_6()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.In(logic_uScriptAct_UpdateObjective_inObjectiveID_6, logic_uScriptAct_UpdateObjective_inState_6, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6);
      //uScriptAct_UpdateObjective returns Out Sync pin so we will pick it up here
      if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.Out == true)
      {
         Relay_In_5();
      }
   }
   
   void Relay_In_7()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.In(logic_uScriptAct_UpdateObjective_inObjectiveID_7, logic_uScriptAct_UpdateObjective_inState_7, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7);
      //uScriptAct_UpdateObjective returns Out Sync pin so we will pick it up here
      if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.Out == true)
      {
         // Speech 8 starts and TurnOnGenerator is enabled in the same call, and neither waits for
         // the other.
         Relay_In_8();
         Relay_TurnOn_12();
      }
   }
   
   void Relay_FinishedPlaying_8()
   {
   }
   
   void Relay_In_8()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
   }
   
   /// <summary>
   /// When speech 9 ends, TurnOnSector2 is enabled, which then finishes Obj3 and starts Obj4.
   /// </summary>
   void Relay_FinishedPlaying_9()
   {
      Relay_TurnOn_10();
   }
   
   void Relay_In_9()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
   }
   
   /// <summary>
   /// Node 10's output events still arrive here through the Awake subscriptions, but these relays
   /// have no connections.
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
   /// Copies TurnOnSector2 into a new array assigned to the node's target field, so the node sees
   /// the array's current contents each time; it continues to Relay_In_6 only when the node reports
   /// Out.
   /// </summary>
   void Relay_TurnOn_10()
   {
      System.Collections.Generic.List<GameObject> targetList = new System.Collections.Generic.List<GameObject>();
      targetList.AddRange(TurnOnSector2);
      logic_uScriptAct_ToggleGameObject_Target_10 = targetList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out == true)
      {
         Relay_In_6();
      }
   }
   
   /// <summary>
   /// Same target copy as Relay_TurnOn_10 but calls TurnOff; on Out it also continues to
   /// Relay_In_6.
   /// </summary>
   void Relay_TurnOff_10()
   {
      System.Collections.Generic.List<GameObject> targetList = new System.Collections.Generic.List<GameObject>();
      targetList.AddRange(TurnOnSector2);
      logic_uScriptAct_ToggleGameObject_Target_10 = targetList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out == true)
      {
         Relay_In_6();
      }
   }
   
   /// <summary>
   /// Toggle form of node 10, with the same target copy and the same continuation to Relay_In_6.
   /// </summary>
   void Relay_Toggle_10()
   {
      System.Collections.Generic.List<GameObject> targetList = new System.Collections.Generic.List<GameObject>();
      targetList.AddRange(TurnOnSector2);
      logic_uScriptAct_ToggleGameObject_Target_10 = targetList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out == true)
      {
         Relay_In_6();
      }
   }
   
   /// <summary>
   /// Node 12's output events still arrive here through the Awake subscriptions, but these relays
   /// have no connections.
   /// </summary>
   void Relay_OnOut_12()
   {
   }
   
   void Relay_OffOut_12()
   {
   }
   
   void Relay_ToggleOut_12()
   {
   }
   
   /// <summary>
   /// Enables TurnOnGenerator with DeactivateChildren false; unlike node 10 it does not read Out,
   /// so nothing follows it.
   /// </summary>
   void Relay_TurnOn_12()
   {
      System.Collections.Generic.List<GameObject> targetList = new System.Collections.Generic.List<GameObject>();
      targetList.AddRange(TurnOnGenerator);
      logic_uScriptAct_ToggleGameObject_Target_12 = targetList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOn(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
   }
   
   /// <summary>
   /// TurnOff form of node 12, which rebuilds the target array from TurnOnGenerator first.
   /// </summary>
   void Relay_TurnOff_12()
   {
      System.Collections.Generic.List<GameObject> targetList = new System.Collections.Generic.List<GameObject>();
      targetList.AddRange(TurnOnGenerator);
      logic_uScriptAct_ToggleGameObject_Target_12 = targetList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOff(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
   }
   
   /// <summary>
   /// Toggle form of node 12; like the other node 12 relays it continues nowhere.
   /// </summary>
   void Relay_Toggle_12()
   {
      System.Collections.Generic.List<GameObject> targetList = new System.Collections.Generic.List<GameObject>();
      targetList.AddRange(TurnOnGenerator);
      logic_uScriptAct_ToggleGameObject_Target_12 = targetList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Toggle(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
   }
}
