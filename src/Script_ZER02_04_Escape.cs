/*
 * Drives a twelve-line dialogue sequence from battle notifications on the owner GameObject, then
 * hands off to survival objects and switches the owner off. Start or OnEnable attach BattleStart,
 * BattleUpdate and BattleEnd handlers to a uScript_OnBattleStateChanged component on
 * owner_Connection_0, and OnDisable detaches them. A start or update event goes through
 * Relay_In_20, which checks local_Started_System_Boolean and, when CompareBool reports False,
 * plays the first speech and writes the flag. Each uScriptAct_PlaySpeech node's FinishedPlaying
 * event, wired in Awake, calls the Relay_In of the next node, so the lines advance one at a time.
 * The last FinishedPlaying sends an enable event to EnableSurvive, turns the owner off when that
 * send reports Out, and turns on EnableSurviveScript.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Each logic_* field group below is one node: an action object plus its input, output and Out
/// fields, and the matching Relay_* methods fill the inputs and call the node. Node numbers tie the
/// groups together: fields, handlers and relays ending in _1 belong to the first speech, _6 to the
/// battle events, _16 to the behavior event, _2 and _17 to the two toggles, and _19 and _20 to the
/// start flag.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled","")]
public class Script_ZER02_04_Escape : uScriptLogic
{
// uScript Property Editor Variables
   public UnityEngine.GameObject[] EnableSurvive = new UnityEngine.GameObject[ 0 ];
   /// <summary>
   /// Objects turned on by Relay_TurnOn_17 after the last speech; EnableSurvive above lists the
   /// objects that receive the enable behavior event just before that. Both default to empty
   /// arrays, in which case the matching call is still made, with an empty target array.
   /// </summary>
   public UnityEngine.GameObject[] EnableSurviveScript = new UnityEngine.GameObject[ 0 ];


// uScript Internal Cache Variables
   GameObject parentGameObject ; 


   
   
   uScript_GUI thisScriptsOnGuiListener ; 
   /// <summary>
   /// Tracks whether the battle handlers count as attached. OnEnable and Start set it to true and
   /// OnDisable to false; SyncUnityHooks and RegisterForUnityHooks read it so the same handlers are
   /// not added twice. It is set to true even when there was no owner to attach to, which is why
   /// SyncUnityHooks also checks owner_Connection_0 for null.
   /// </summary>
   bool m_RegisteredForEvents = false;



   public Script_ZER02_04_Escape ()
   {
   }
   /// <summary>
   /// Resolves owner_Connection_0 from parentGameObject and attaches the three battle handlers,
   /// making sure the owner has a uScript_OnBattleStateChanged component first. Called from Start;
   /// it performs the first attachment, because owner_Connection_0 is assigned nowhere else.
   /// </summary>
   void
   SyncUnityHooks ()
   {
      SyncEventListeners ();
   
   // On the first run owner_Connection_0 is still null, so this branch is taken even though
   // OnEnable has already set m_RegisteredForEvents to true. Trace: Unity calls Awake, then
   // OnEnable (owner null, so RegisterForUnityHooks skips), then Start (owner null, so this branch
   // assigns the owner and subscribes). If the owner is already set and the flag is true, nothing
   // is added.
   if ( null == owner_Connection_0 || false == m_RegisteredForEvents )
   {
      // If SetParent was not called before Start, parentGameObject is null, the block below is
      // skipped and no battle handler is attached; OnEnable cannot make up for it, because it only
      // works from owner_Connection_0, which then stays null.
      owner_Connection_0 = parentGameObject;
      if ( null != owner_Connection_0 )
      {
         // GetComponent comes first and AddComponent runs only when it returns null, so an event
         // component already on the owner is reused instead of a second one being added.
         uScript_OnBattleStateChanged tempOn = (uScript_OnBattleStateChanged)owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
         if ( null == tempOn )
         {
            tempOn = (uScript_OnBattleStateChanged)owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
         }
         if ( null != tempOn )
         {
         // All three handlers are attached together, and UnregisterEventListeners removes the same
         // three; adding a battle event here means adding its removal there too.
         tempOn.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_6 );
         tempOn.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_6 );
         tempOn.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_6 );
         }
      }
   }
   }
   
   /// <summary>
   /// Reattaches the battle handlers when the component is enabled again. It acts only when the
   /// handlers are marked as detached and owner_Connection_0 has already been resolved by
   /// SyncUnityHooks, so on the very first OnEnable it does nothing and leaves the work to Start.
   /// After an OnDisable/OnEnable cycle it re-adds the same three handlers that
   /// UnregisterEventListeners removed.
   /// </summary>
   void
   RegisterForUnityHooks ()
   {
      SyncEventListeners ();
      
   if ( false == m_RegisteredForEvents && null != owner_Connection_0 )
   {
      // Same lookup-or-add as in SyncUnityHooks, so re-enabling also restores the event component
      // on the owner if it is no longer there.
      uScript_OnBattleStateChanged tempOn = (uScript_OnBattleStateChanged)owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
      if ( null == tempOn )
      {
         tempOn = (uScript_OnBattleStateChanged)owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
      }
      if ( null != tempOn )
      {
      tempOn.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_6 );
      tempOn.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_6 );
      tempOn.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_6 );
      }
   }
   }
   
   void
   SyncEventListeners ()
   {



   }

   /// <summary>
   /// Detaches the battle handlers from the owner's event component. Removing with a freshly
   /// created delegate works because C# delegates compare equal when they refer to the same method
   /// on the same instance. If the owner or its component is missing, nothing is removed and the
   /// method simply returns.
   /// </summary>
   void
   UnregisterEventListeners ()
   {
   if ( null != owner_Connection_0 )
   {
      uScript_OnBattleStateChanged tempOn = (uScript_OnBattleStateChanged)owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
      if ( null != tempOn )
      {
      tempOn.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_6 );
      tempOn.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_6 );
      tempOn.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_6 );
      }
   }
   }

   
   /// <summary>
   /// Stores the owner GameObject and passes it on to every action node, so all nodes act relative
   /// to the same object. This has to happen before Start, since SyncUnityHooks copies
   /// parentGameObject into owner_Connection_0 there.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;

      // Every node receives the same GameObject; the battle event source is not in this list
      // because its component is looked up on owner_Connection_0 instead.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_19.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_20.SetParent(g);}
   

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1 = new uScriptAct_PlaySpeech();
   /// <summary>
   /// Node 1 is the first line and the only speech started by a battle event; the others are
   /// started from the previous node's FinishedPlaying. inPlayFrom keeps its default for every
   /// speech node, since nothing here assigns it, and SpeechDuration receives the out value of each
   /// In call.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_1 = "ZER02_006";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_1 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_1 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_1 = true;

   /// <summary>
   /// The GameObject that carries the battle event component and that toggle node 2 switches off.
   /// Assigned only in SyncUnityHooks, from parentGameObject.
   /// </summary>
   UnityEngine.GameObject owner_Connection_0 = null;

//uScriptAct_ToggleGameObject(UnityEngine.GameObject[],System.Boolean) logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject(UnityEngine.GameObject[],System.Boolean);
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject();
   /// <summary>
   /// Rebuilt on every Relay_*_2 call as a one-element array holding owner_Connection_0, so it
   /// follows the current owner; the single entry is null if the owner was never resolved.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Passed unchanged to every call on toggle node 2; node 17 has its own field with the same
   /// value.
   /// </summary>
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = (bool) true;
   bool logic_uScriptAct_ToggleGameObject_Out_2 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = "ZER02_007.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_3 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "ZER02_007";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_4 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "ZER02_008.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_5 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "ZER02_008";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_7 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "ZER02_009.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_8 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "ZER02_009";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_9 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "ZER02_010.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_10 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_11 = "ZER02_010";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_11 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_11 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_12 = "ZER02_011.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_12 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_12 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_12 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_13 = "ZER02_011";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_13 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_13 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_13 = true;

//uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&) logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14 = new uScriptAct_PlaySpeech(System.String,UnityEngine.GameObject,System.Single&);
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14 = new uScriptAct_PlaySpeech();
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_14 = "ZER02_012.W";
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_14 = default(UnityEngine.GameObject);
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_14 = (float) 0;
   bool logic_uScriptAct_PlaySpeech_Out_14 = true;

//uScriptAct_SendBehaviorEventToTarget(UnityEngine.GameObject[],System.Boolean)
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16 = new uScriptAct_SendBehaviorEventToTarget();
   /// <summary>
   /// Filled from EnableSurvive each time a Relay_SendMessage*_16 method runs; inToChildren below
   /// is passed along with it and is always true.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16 = (bool) true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_16 = true;

//uScriptAct_ToggleGameObject(UnityEngine.GameObject[],System.Boolean) logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17 = new uScriptAct_ToggleGameObject(UnityEngine.GameObject[],System.Boolean);
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17 = new uScriptAct_ToggleGameObject();
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_17 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 = (bool) true;
   bool logic_uScriptAct_ToggleGameObject_Out_17 = true;

   /// <summary>
   /// The once-only guard for the dialogue chain. It starts false, Relay_In_20 reads it before
   /// starting speech 1, and only Relay_True_19 and Relay_False_19 write it. It is an instance
   /// field that OnDisable and OnEnable leave untouched, so disabling and re-enabling the script
   /// keeps its value.
   /// </summary>
   System.Boolean local_Started_System_Boolean = (bool) false;
//uScriptAct_SetBool(System.Boolean,System.Boolean,System.Boolean,System.Boolean,System.Boolean) logic_uScriptAct_SetBool_uScriptAct_SetBool_19 = new uScriptAct_SetBool(System.Boolean,System.Boolean,System.Boolean,System.Boolean,System.Boolean);
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_19 = new uScriptAct_SetBool();
   System.Boolean logic_uScriptAct_SetBool_Target_19;
   bool logic_uScriptAct_SetBool_Out_19 = true;
   System.Boolean logic_uScriptAct_SetBool_SetTrue_19 = (bool) true;
   System.Boolean logic_uScriptAct_SetBool_SetFalse_19 = (bool) true;

//uScriptCon_CompareBool(System.Boolean,System.Boolean,System.Boolean) logic_uScriptCon_CompareBool_uScriptCon_CompareBool_20 = new uScriptCon_CompareBool(System.Boolean,System.Boolean,System.Boolean);
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_20 = new uScriptCon_CompareBool();
   /// <summary>
   /// Copied from local_Started_System_Boolean at the top of Relay_In_20 before each comparison, so
   /// its initial false is overwritten before first use.
   /// </summary>
   System.Boolean logic_uScriptCon_CompareBool_Bool_20 = (bool) false;
   System.Boolean logic_uScriptCon_CompareBool_True_20 = (bool) true;
   System.Boolean logic_uScriptCon_CompareBool_False_20 = (bool) true;
//event local: System.Int32 event_UnityEngine_GameObject_Combatants_6
      System.Int32 event_UnityEngine_GameObject_Combatants_6;
   /// <summary>
   /// Wires each speech node's FinishedPlaying to this script's handler for the same node, which is
   /// what links the speeches into a chain, and wires the Out events of both toggle nodes. Awake
   /// runs once per instance, so these subscriptions are made once and removed only in OnDestroy,
   /// not in OnDisable; if a node raises FinishedPlaying while the component is disabled, the
   /// handler still runs and the chain advances.
   /// </summary>
   public void Awake ()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_1 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_2 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_2 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_2 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_3 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_7 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_8 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_9 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_10 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_11 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_12 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_13 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_14 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_17 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_17 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_17 );
   }
   /// <summary>
   /// Performs the first attachment of battle handlers through SyncUnityHooks, after OnEnable has
   /// already run once, and then marks the handlers as attached.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks ();
      m_RegisteredForEvents = true;

      

   
   }
   /// <summary>
   /// Runs before Start on first activation and again on each re-enable; RegisterForUnityHooks has
   /// an effect only on the later calls, once owner_Connection_0 is known.
   /// </summary>
   public void
   OnEnable()
   {
      RegisterForUnityHooks ();
      // Set even when RegisterForUnityHooks attached nothing, which is why SyncUnityHooks tests
      // for a null owner as well as this flag.
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Detaching on disable and clearing the flag lets the next OnEnable attach again without
   /// doubling the handlers.
   /// </summary>
   public void
   OnDisable()
   {
      UnregisterEventListeners ();
      m_RegisteredForEvents = false;
   }
   
   public void
   Update()
   {
   // Runs every frame but only calls SyncEventListeners, whose body is empty.
   SyncEventListeners ();
   }
   /// <summary>
   /// Undoes the Awake subscriptions, one removal for each addition there; a node event added in
   /// Awake needs its removal here as well.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_1 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_2 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_2 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_2 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_3 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_7 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_8 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_9 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_10 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_11 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_12 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_13 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_14 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_17 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_17 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_17 );
   }
   
	/// <summary>
	/// BattleStart and BattleUpdate take the same path: keep e.Combatants in
	/// event_UnityEngine_GameObject_Combatants_6 and relay into Relay_In_20. Because both lead to
	/// the same guarded start, the chain can begin on whichever of the two arrives first, and the
	/// other is checked against the flag that start has already written.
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
	
	/// <summary>
	/// BattleEnd records Combatants like the others, but Relay_BattleEnd_6 has an empty body, so
	/// the end of a fight neither stops a running chain nor starts one.
	/// </summary>
	void Instance_BattleEnd_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
		Relay_BattleEnd_6();
		}
	/// <summary>
	/// Each handler from here on only forwards to the Relay_* method of the same node and event,
	/// ignoring the sender and arguments.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_1(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_1();
   }
void uScriptAct_ToggleGameObject_OnOut_2(object o, System.EventArgs e)
   {
      Relay_OnOut_2();
   }
void uScriptAct_ToggleGameObject_OffOut_2(object o, System.EventArgs e)
   {
      Relay_OffOut_2();
   }
void uScriptAct_ToggleGameObject_ToggleOut_2(object o, System.EventArgs e)
   {
      Relay_ToggleOut_2();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_3();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_4();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_5();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_7();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_8();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_9();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_10();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_11();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_12(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_12();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_13(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_13();
   }
void uScriptAct_PlaySpeech_FinishedPlaying_14(object o, System.EventArgs e)
       {
      Relay_FinishedPlaying_14();
   }
void uScriptAct_ToggleGameObject_OnOut_17(object o, System.EventArgs e)
   {
      Relay_OnOut_17();
   }
void uScriptAct_ToggleGameObject_OffOut_17(object o, System.EventArgs e)
   {
      Relay_OffOut_17();
   }
void uScriptAct_ToggleGameObject_ToggleOut_17(object o, System.EventArgs e)
   {
      Relay_ToggleOut_17();
   }

   /// <summary>
   /// The chain runs through nodes 1, 3, 4, 5, 7, 8, 9, 10, 11, 12, 13, 14; number 6 is taken by
   /// the battle event node, so after node 5 the next speech is node 7. By speech ID that is
   /// ZER02_006, ZER02_007.W, ZER02_007, ZER02_008.W, ZER02_008 and so on, ending with ZER02_012.W
   /// on node 14.
   /// </summary>
   void Relay_FinishedPlaying_1()
   {
      Relay_In_3();
   }
   
   /// <summary>
   /// Starts speech 1 with its ID and play-from object. Reached only from Relay_In_20, after the
   /// start guard passes.
   /// </summary>
   void Relay_In_1()
   {
      {
         {
            // The out duration lands in this node's own SpeechDuration field, so each speech keeps
            // its own value.
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.In(logic_uScriptAct_PlaySpeech_inSpeechID_1, logic_uScriptAct_PlaySpeech_inPlayFrom_1, out logic_uScriptAct_PlaySpeech_SpeechDuration_1);
         }
         
      }
      
   }
   
   void Relay_OnOut_2()
   {
   }
   
   void Relay_OffOut_2()
   {
   }
   
   void Relay_ToggleOut_2()
   {
   }
   
   /// <summary>
   /// Builds the target as a fresh one-element list holding owner_Connection_0 and calls TurnOn on
   /// node 2; Relay_TurnOff_2 and Relay_Toggle_2 share this shape and differ only in the node
   /// method they call.
   /// </summary>
   void Relay_TurnOn_2()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
               list.Add(owner_Connection_0);
            }
            logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOn(logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2);
      }
      
   }
   
   /// <summary>
   /// Switches off the owner object, passing DeactivateChildren as true. Reached from the
   /// Relay_SendMessage*_16 methods when the behavior node reports Out.
   /// </summary>
   void Relay_TurnOff_2()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
               list.Add(owner_Connection_0);
            }
            logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff(logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2);
      }
      
   }
   
   void Relay_Toggle_2()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
               list.Add(owner_Connection_0);
            }
            logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Toggle(logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2);
      }
      
   }
   
   /// <summary>
   /// FinishedPlaying of speech 3 starts speech 4; every Relay_FinishedPlaying_n up to node 13 only
   /// starts the next speech, so inserting a line means rewiring the pair of relays around it.
   /// </summary>
   void Relay_FinishedPlaying_3()
   {
      Relay_In_4();
   }
   
   void Relay_In_3()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
         }
         
      }
      
   }
   
   void Relay_FinishedPlaying_4()
   {
      Relay_In_5();
   }
   
   void Relay_In_4()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
         }
         
      }
      
   }
   
   void Relay_FinishedPlaying_5()
   {
      Relay_In_7();
   }
   
   void Relay_In_5()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
         }
         
      }
      
   }
   
   /// <summary>
   /// A start event goes through the guarded entry in Relay_In_20 instead of starting speech 1
   /// directly, so repeated start events are filtered by the flag.
   /// </summary>
   void Relay_BattleStart_6()
   {
	  Relay_In_20();
   }
   
   /// <summary>
   /// Updates use the same guarded entry, so the chain can also begin on an update when no start
   /// event arrived while the handlers were attached, for example when the script is enabled during
   /// a fight.
   /// </summary>
   void Relay_BattleUpdate_6()
   {
	  Relay_In_20();
   }
   
   void Relay_BattleEnd_6()
   {
   }
   
   /// <summary>
   /// Node 7 follows node 5 because number 6 belongs to the battle event node, not to a speech.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      Relay_In_8();
   }
   
   void Relay_In_7()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
         }
         
      }
      
   }
   
   void Relay_FinishedPlaying_8()
   {
      Relay_In_9();
   }
   
   void Relay_In_8()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
         }
         
      }
      
   }
   
   void Relay_FinishedPlaying_9()
   {
      Relay_In_10();
   }
   
   void Relay_In_9()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
         }
         
      }
      
   }
   
   void Relay_FinishedPlaying_10()
   {
      Relay_In_11();
   }
   
   void Relay_In_10()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
         }
         
      }
      
   }
   
   void Relay_FinishedPlaying_11()
   {
      Relay_In_12();
   }
   
   void Relay_In_11()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);
         }
         
      }
      
   }
   
   void Relay_FinishedPlaying_12()
   {
      Relay_In_13();
   }
   
   void Relay_In_12()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.In(logic_uScriptAct_PlaySpeech_inSpeechID_12, logic_uScriptAct_PlaySpeech_inPlayFrom_12, out logic_uScriptAct_PlaySpeech_SpeechDuration_12);
         }
         
      }
      
   }
   
   void Relay_FinishedPlaying_13()
   {
      Relay_In_14();
   }
   
   void Relay_In_13()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.In(logic_uScriptAct_PlaySpeech_inSpeechID_13, logic_uScriptAct_PlaySpeech_inPlayFrom_13, out logic_uScriptAct_PlaySpeech_SpeechDuration_13);
         }
         
      }
      
   }
   
   /// <summary>
   /// End of the chain, after node 14 finishes. The behavior event is sent first, and its Out may
   /// switch off the owner through Relay_TurnOff_2; Relay_TurnOn_17 is still called afterwards in
   /// this same method, so EnableSurviveScript is turned on either way. Swapping the two lines
   /// changes whether the survival scripts are turned on before or after the owner goes off.
   /// </summary>
   void Relay_FinishedPlaying_14()
   {
      Relay_SendMessageEnableEvent_16();
      Relay_TurnOn_17();
   }
   
   void Relay_In_14()
   {
      {
         {
            logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.In(logic_uScriptAct_PlaySpeech_inSpeechID_14, logic_uScriptAct_PlaySpeech_inPlayFrom_14, out logic_uScriptAct_PlaySpeech_SpeechDuration_14);
         }
         
      }
      
   }
   
   /// <summary>
   /// Same shape as every Relay_SendMessage*_16 method: copy EnableSurvive into a new array, call
   /// the node method of that name with inToChildren true, then switch the owner off if the node's
   /// Out reads true. They differ only in which node method is called.
   /// </summary>
   void Relay_SendMessageOnEvent_16()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            // AddRange copies the current inspector array at each call, so later edits to
            // EnableSurvive are picked up; a null array would make AddRange throw
            // ArgumentNullException before anything is sent.
            list.AddRange(EnableSurvive);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
         }
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
         
         // Out is read from the node after the call; only a true value leads to the owner being
         // switched off.
         bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
         if ( test == true )
         {
            Relay_TurnOff_2();
         }
         
      }
      
   }
   
   void Relay_SendMessageOffEvent_16()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.AddRange(EnableSurvive);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
         }
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
         
         bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
         if ( test == true )
         {
            Relay_TurnOff_2();
         }
         
      }
      
   }
   
   void Relay_SendMessageToggleEvent_16()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.AddRange(EnableSurvive);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
         }
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
         
         bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
         if ( test == true )
         {
            Relay_TurnOff_2();
         }
         
      }
      
   }
   
   void Relay_SendMessageOneShotEvent_16()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.AddRange(EnableSurvive);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
         }
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
         
         bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
         if ( test == true )
         {
            Relay_TurnOff_2();
         }
         
      }
      
   }
   
   void Relay_SendMessageTriggerEnterEvent_16()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.AddRange(EnableSurvive);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
         }
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
         
         bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
         if ( test == true )
         {
            Relay_TurnOff_2();
         }
         
      }
      
   }
   
   void Relay_SendMessageTriggerLeaveEvent_16()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.AddRange(EnableSurvive);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
         }
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
         
         bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
         if ( test == true )
         {
            Relay_TurnOff_2();
         }
         
      }
      
   }
   
   /// <summary>
   /// The variant used at the end of the chain: called from Relay_FinishedPlaying_14 to send the
   /// enable event to the objects in EnableSurvive, with inToChildren set to true.
   /// </summary>
   void Relay_SendMessageEnableEvent_16()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.AddRange(EnableSurvive);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
         }
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
         
         bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
         if ( test == true )
         {
            Relay_TurnOff_2();
         }
         
      }
      
   }
   
   void Relay_SendMessageDisableEvent_16()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.AddRange(EnableSurvive);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
         }
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
         
         bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
         if ( test == true )
         {
            Relay_TurnOff_2();
         }
         
      }
      
   }
   
   void Relay_OnOut_17()
   {
   }
   
   void Relay_OffOut_17()
   {
   }
   
   void Relay_ToggleOut_17()
   {
   }
   
   /// <summary>
   /// Turns on every object in EnableSurviveScript, copied into a fresh array at call time, passing
   /// DeactivateChildren_17, which is true. With the default empty EnableSurviveScript the call is
   /// still made, on an empty array.
   /// </summary>
   void Relay_TurnOn_17()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.AddRange(EnableSurviveScript);
            logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOn(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
      }
      
   }
   
   /// <summary>
   /// Relay_TurnOff_17 and Relay_Toggle_17 build the same target from EnableSurviveScript and
   /// differ only in the node method they call.
   /// </summary>
   void Relay_TurnOff_17()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.AddRange(EnableSurviveScript);
            logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOff(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
      }
      
   }
   
   void Relay_Toggle_17()
   {
      {
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.AddRange(EnableSurviveScript);
            logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.Toggle(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
      }
      
   }
   
   /// <summary>
   /// Writes the start flag from SetBool's out parameter. Called right after speech 1 is started,
   /// so any battle event arriving while the chain plays is checked against the new value.
   /// </summary>
   void Relay_True_19()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_19.True(out logic_uScriptAct_SetBool_Target_19);
      local_Started_System_Boolean = logic_uScriptAct_SetBool_Target_19;
   }
   
   /// <summary>
   /// Writes the flag from SetBool's False method, in the same way Relay_True_19 does from True.
   /// </summary>
   void Relay_False_19()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_19.False(out logic_uScriptAct_SetBool_Target_19);
      local_Started_System_Boolean = logic_uScriptAct_SetBool_Target_19;
   }
   
   /// <summary>
   /// Guarded entry for the dialogue chain. It feeds local_Started_System_Boolean into the
   /// CompareBool node and starts the chain only when the node's False output reads true. Example:
   /// on the first BattleStart the flag is false, False reads true, speech 1 starts and
   /// Relay_True_19 writes the flag; a following BattleUpdate feeds that written value instead of
   /// the original false.
   /// </summary>
   void Relay_In_20()
   {
      logic_uScriptCon_CompareBool_Bool_20 = local_Started_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_20.In(logic_uScriptCon_CompareBool_Bool_20);
      
      bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_20.False;
      if ( test == true )
      {
         // Speech 1 is started before the flag is written, both within this call; the flag changes
         // only when this branch is taken, so events that fail the check leave it as it was.
         Relay_In_1();
         Relay_True_19();
      }
   }
   
}
