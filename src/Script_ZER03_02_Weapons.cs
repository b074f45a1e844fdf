/*
 * Runs a weapon pickup sequence for the GameObject this logic is parented to. A weapon-changed
 * event from the owner's uScript_OnWeaponChanged component, arriving while the local pickup flag
 * is false, sets the flag and starts a 3-second delay. When the delay reports AfterDelay, one
 * objective is set Finished and another InProgress, the TurnOnActivate objects are switched on and
 * an enable event goes to EnableActivateDoor. The first speech starts right after the objectives,
 * the second starts on its FinishedPlaying event, and the owner is turned off when the second
 * finishes. Owner hooks attach in Start or OnEnable and detach in OnDisable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Each node of the graph is held as a node instance plus the input and output values passed to it,
/// so values written by one relay stay available to later calls on the same instance.
/// </summary>
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
[System.Serializable]
public class Script_ZER03_02_Weapons : uScriptLogic
{
   /// <summary>
   /// Set by SetParent; SyncUnityHooks copies it into owner_Connection_1 during Start, so SetParent
   /// has to run before Start for any owner hooks to be attached.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until Start or OnEnable registers the hooks; OnDisable resets it so the next OnEnable
   /// attaches the handlers again. SyncUnityHooks also re-runs its setup while this is false.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Gate for the pickup sequence: only Relay_True_10 and Relay_False_10 write it, and Relay_In_11
   /// reads it on every weapon change.
   /// </summary>
   private bool local_weaponsPickedUp_System_Boolean = (bool)false;
   //public parameters
   public UnityEngine.GameObject[] EnableActivateDoor = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Objects switched by the TurnOnActivate toggle relays; an empty array gives the toggle node an
   /// empty target list.
   /// </summary>
   public UnityEngine.GameObject[] TurnOnActivate = new UnityEngine.GameObject[]{};
   //private properties
   private UnityEngine.GameObject owner_Connection_1 = null;
   /// <summary>
   /// Passed as the third argument to the first UpdateObjective call; the second call has its own
   /// copy in logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4.
   /// </summary>
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool)true;
   /// <summary>
   /// Left at its default null and passed as the play-from object for the first speech; the second
   /// speech uses logic_uScriptAct_PlaySpeech_inPlayFrom_8 the same way.
   /// </summary>
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(UnityEngine.GameObject);
   /// <summary>
   /// Receives the duration the first speech node reports through its out parameter.
   /// </summary>
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(UnityEngine.GameObject);
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
   /// <summary>
   /// Out target of the SetBool node, copied into local_weaponsPickedUp_System_Boolean right after
   /// each True or False call.
   /// </summary>
   private bool logic_uScriptAct_SetBool_Target_10 = (bool)false;
   /// <summary>
   /// Snapshot of the pickup flag taken just before each CompareBool call.
   /// </summary>
   private bool logic_uScriptCon_CompareBool_Bool_11 = (bool)false;
   /// <summary>
   /// While true, Update calls Relay_DrivenDelay_15 every frame; Relay_In_15 sets it, and the value
   /// returned by the delay node's DrivenDelay replaces it on each poll.
   /// </summary>
   private bool logic_uScriptAct_Delay_DrivenDelay_15 = false;
   /// <summary>
   /// Copied to TimesToTrigger on the owner's uScript_BehaviorCustom each time the hooks are
   /// registered.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// Last GameObject carried by any uScript_BehaviorCustom event; all eight behavior handlers
   /// write it, each overwriting the previous value.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
   /// <summary>
   /// Weapon ID from the most recent uScript_OnWeaponChanged event of any of the three kinds; holds
   /// Error until the first such event.
   /// </summary>
   private WeaponDefs.WeaponID event_UnityEngine_GameObject_WeaponID_9 = WeaponDefs.WeaponID.Error;
   //actions
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Passed with every call on the owner toggle node.
   /// </summary>
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_2 = true;
   /// <summary>
   /// First objective node: marks its objective Finished and, when its Out is true, leads to the
   /// second objective node.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.ZER03_P_Obj2;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.Finished;
   private bool logic_uScriptAct_UpdateObjective_Out_3 = true;
   /// <summary>
   /// Second objective node: sets its objective InProgress, then starts the first speech when its
   /// Out is true.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_4 = (ObjectiveDefs.ObjectivesAll)ObjectiveDefs.ObjectivesAll.ZER03_P_Obj3;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_4 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4 = (bool)true;
   private bool logic_uScriptAct_UpdateObjective_Out_4 = true;
   /// <summary>
   /// First speech node; its FinishedPlaying event, wired in Awake, starts the second speech.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   private System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "ZER03_004.W";
   private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   /// <summary>
   /// Toggle node for the TurnOnActivate objects.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_6 = true;
   /// <summary>
   /// Second speech node; its FinishedPlaying event leads to turning the owner off.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
   private System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "ZER03_002";
   private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
   /// <summary>
   /// SetBool node whose result drives the pickup flag; its Out leads to the delay.
   /// </summary>
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_10 = new uScriptAct_SetBool( );
   private bool logic_uScriptAct_SetBool_Out_10 = true;
   private bool logic_uScriptAct_SetBool_SetTrue_10 = true;
   private bool logic_uScriptAct_SetBool_SetFalse_10 = true;
   /// <summary>
   /// Compares the pickup flag; only its False output is followed.
   /// </summary>
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11 = new uScriptCon_CompareBool( );
   private bool logic_uScriptCon_CompareBool_True_11 = true;
   private bool logic_uScriptCon_CompareBool_False_11 = true;
   /// <summary>
   /// Sends behavior events to the EnableActivateDoor objects; inToChildren is passed as true with
   /// each send.
   /// </summary>
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13 = new uScriptAct_SendBehaviorEventToTarget( );
   private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = new UnityEngine.GameObject[]{};
   private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_13 = true;
   /// <summary>
   /// Delay node; Relay_In_15 starts it with a 3-second duration and Update keeps driving it
   /// through Relay_DrivenDelay_15.
   /// </summary>
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_15 = new uScriptAct_Delay( );
   private System.Single logic_uScriptAct_Delay_Duration_15 = (float)3;
   private bool logic_uScriptAct_Delay_Immediate_15 = (bool)true;
   private bool logic_uScriptAct_Delay_AfterDelay_15 = true;
   
   public Script_ZER03_02_Weapons()
   {
   }
   
   /// <summary>
   /// Called from Start. Copies parentGameObject into owner_Connection_1 and, if the owner exists,
   /// finds or adds a uScript_BehaviorCustom and a uScript_OnWeaponChanged on it and subscribes the
   /// handlers. The setup runs only while the owner is still null or the registered flag is false,
   /// and Start sets that flag right after this returns.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners ();
      
      if (null == owner_Connection_1 || !m_RegisteredForEvents)
      {
         owner_Connection_1 = this.parentGameObject;
         if (null != owner_Connection_1)
         {
            // Finds or adds the behavior component first so TimesToTrigger is set before the
            // subscriptions below fetch the same component again.
            uScript_BehaviorCustom proxyBehaviorCustom = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == proxyBehaviorCustom)
            {
               proxyBehaviorCustom = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != proxyBehaviorCustom)
            {
               proxyBehaviorCustom.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            uScript_BehaviorCustom component1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component1)
            {
               component1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component1)
            {
               component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
            // This component feeds the pickup sequence: its CurrentWeaponChanged event goes on to
            // Relay_In_11.
            uScript_OnWeaponChanged component6 = owner_Connection_1.GetComponent<uScript_OnWeaponChanged>();
            if (null == component6)
            {
               component6 = owner_Connection_1.AddComponent<uScript_OnWeaponChanged>();
            }
            if (null != component6)
            {
               component6.CurrentWeaponChanged += new uScript_OnWeaponChanged.uScriptEventHandler(Instance_CurrentWeaponChanged_9);
               component6.WeaponAvailable += new uScript_OnWeaponChanged.uScriptEventHandler(Instance_WeaponAvailable_9);
               component6.WeaponUnavailable += new uScript_OnWeaponChanged.uScriptEventHandler(Instance_WeaponUnavailable_9);
            }
         }
      }
      
   }
   
   /// <summary>
   /// Called from OnEnable. Subscribes the same handlers as SyncUnityHooks, but only when
   /// owner_Connection_1 is already set and the registered flag is false. Unity calls OnEnable
   /// before Start on first activation, so that first call finds the owner null and does nothing,
   /// leaving registration to Start; after OnDisable clears the flag, a later OnEnable
   /// re-subscribes here.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners ();

      if (m_RegisteredForEvents == false && null != owner_Connection_1)
      {
         uScript_BehaviorCustom proxyBehaviorCustom = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null == proxyBehaviorCustom)
         {
            proxyBehaviorCustom = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != proxyBehaviorCustom)
         {
            proxyBehaviorCustom.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
         }
         uScript_BehaviorCustom component1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null == component1)
         {
            component1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != component1)
         {
            component1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
            component1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
            component1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
            component1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
            component1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
            component1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
            component1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
            component1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
         }
         uScript_OnWeaponChanged component6 = owner_Connection_1.GetComponent<uScript_OnWeaponChanged>();
         if (null == component6)
         {
            component6 = owner_Connection_1.AddComponent<uScript_OnWeaponChanged>();
         }
         if (null != component6)
         {
            component6.CurrentWeaponChanged += new uScript_OnWeaponChanged.uScriptEventHandler(Instance_CurrentWeaponChanged_9);
            component6.WeaponAvailable += new uScript_OnWeaponChanged.uScriptEventHandler(Instance_WeaponAvailable_9);
            component6.WeaponUnavailable += new uScript_OnWeaponChanged.uScriptEventHandler(Instance_WeaponUnavailable_9);
         }
      }
   }
   
   /// <summary>
   /// Has no body; it is called at the start of both hook methods and on every Update.
   /// </summary>
   private void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Removes each handler from the owner's components; a new delegate built on the same target and
   /// method compares equal to the one added earlier, so -= detaches it. The components stay on the
   /// owner, and nothing happens when the owner is null.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_BehaviorCustom component7 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null != component7)
         {
            component7.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
            component7.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
            component7.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
            component7.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
            component7.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
            component7.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
            component7.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
            component7.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
         }
         uScript_OnWeaponChanged component8 = owner_Connection_1.GetComponent<uScript_OnWeaponChanged>();
         if (null != component8)
         {
            component8.CurrentWeaponChanged -= new uScript_OnWeaponChanged.uScriptEventHandler(Instance_CurrentWeaponChanged_9);
            component8.WeaponAvailable -= new uScript_OnWeaponChanged.uScriptEventHandler(Instance_WeaponAvailable_9);
            component8.WeaponUnavailable -= new uScript_OnWeaponChanged.uScriptEventHandler(Instance_WeaponUnavailable_9);
         }
      }
   }
   
   /// <summary>
   /// Stores the parent for SyncUnityHooks and passes it on to each of the ten node instances.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_10.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_15.SetParent(g);}
   
   /// <summary>
   /// Wires the node output events that continue the chain after the speeches: the first speech
   /// finishing starts the second, and the second finishing turns the owner off. The toggle nodes'
   /// output events reach relays with empty bodies.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_2);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_6);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
   }
   
   /// <summary>
   /// Attaches the owner hooks once the parent is set, then marks registration done so a later
   /// SyncUnityHooks call does not subscribe again while the owner stays set.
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
   /// Detaches the handlers and clears the flag so the next OnEnable can register them again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Drives the delay node once per frame while its driven flag is true; without this the
   /// after-delay branch would be checked only inside Relay_In_15 itself.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      
      if ( logic_uScriptAct_Delay_DrivenDelay_15 )
      {
         Relay_DrivenDelay_15();
      }
   }
   
   /// <summary>
   /// Removes the node event wiring added in Awake.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_2);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_6);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
   }
   
   
   /// <summary>
   /// Each behavior handler stores the event's GameObject, then calls a relay whose body is empty,
   /// so these events go no further in this graph.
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
   /// Any change of current weapon stores the ID and starts the pickup check.
   /// </summary>
   void Instance_CurrentWeaponChanged_9(object o, uScript_OnWeaponChanged.WeaponEventArgs e)
   {
      event_UnityEngine_GameObject_WeaponID_9 = e.WeaponID;
      Relay_CurrentWeaponChanged_9();
   }
   
   /// <summary>
   /// Availability events only record the weapon ID; their relays are empty.
   /// </summary>
   void Instance_WeaponAvailable_9(object o, uScript_OnWeaponChanged.WeaponEventArgs e)
   {
      event_UnityEngine_GameObject_WeaponID_9 = e.WeaponID;
      Relay_WeaponAvailable_9();
   }
   
   void Instance_WeaponUnavailable_9(object o, uScript_OnWeaponChanged.WeaponEventArgs e)
   {
      event_UnityEngine_GameObject_WeaponID_9 = e.WeaponID;
      Relay_WeaponUnavailable_9();
   }
   
   /// <summary>
   /// Node output handlers forward to relays; those of the toggle nodes are empty, while the speech
   /// ones continue the chain.
   /// </summary>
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
   
   /// <summary>
   /// Runs when the first speech reports it has finished, starting the second speech.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_6(object o, System.EventArgs e)
   {
      Relay_OnOut_6();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_6(object o, System.EventArgs e)
   {
      Relay_OffOut_6();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_6(object o, System.EventArgs e)
   {
      Relay_ToggleOut_6();
   }
   
   /// <summary>
   /// The second speech has finished: the owner gets turned off.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_8();
   }
   
   /// <summary>
   /// This relay and the seven after it receive the owner's behavior events and have no follow-up.
   /// </summary>
   void Relay_OnMessageOn_0()
   {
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
   /// Output relays of the owner toggle node; nothing follows them.
   /// </summary>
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
   /// Builds a one-element target list holding owner_Connection_1, which is null if no owner was
   /// found, and turns it on with DeactivateChildren passed as true.
   /// </summary>
   void Relay_TurnOn_2()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_2 = ToTarget.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOn( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
   }
   
   /// <summary>
   /// Called when the second speech finishes; turns the owner object off using the same one-element
   /// target list.
   /// </summary>
   void Relay_TurnOff_2()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_2 = ToTarget.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
   }
   
   /// <summary>
   /// Toggles the owner through the same one-element target list.
   /// </summary>
   void Relay_Toggle_2()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_2 = ToTarget.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Toggle( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
   }
   
   /// <summary>
   /// Marks the first objective Finished; only when the node's Out is true does it go on to the
   /// second objective and from there to the first speech.
   /// </summary>
   void Relay_In_3()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
      if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out == true )
      {
         Relay_In_4();
      }
   }
   
   /// <summary>
   /// Sets the second objective InProgress and, when Out is true, starts the first speech.
   /// </summary>
   void Relay_In_4()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.In(logic_uScriptAct_UpdateObjective_inObjectiveID_4, logic_uScriptAct_UpdateObjective_inState_4, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4);
      if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.Out == true )
      {
         Relay_In_5();
      }
   }
   
   /// <summary>
   /// Event path from the first speech: starting the second speech here, and not in Relay_In_5,
   /// makes the two play one after the other.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_In_8();
   }
   
   /// <summary>
   /// Starts the first speech with a null play-from object; the rest of the chain waits for its
   /// FinishedPlaying event.
   /// </summary>
   void Relay_In_5()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
   }
   
   /// <summary>
   /// Output relays of the TurnOnActivate toggle node; nothing follows them.
   /// </summary>
   void Relay_OnOut_6()
   {
   }
   
   void Relay_OffOut_6()
   {
   }
   
   void Relay_ToggleOut_6()
   {
   }
   
   /// <summary>
   /// Copies TurnOnActivate into a new array and switches those objects on; called from both places
   /// where the delay can complete.
   /// </summary>
   void Relay_TurnOn_6()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(TurnOnActivate);
      logic_uScriptAct_ToggleGameObject_Target_6 = ToTarget.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn( logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 );
   }
   
   /// <summary>
   /// Turns the TurnOnActivate objects off, using the same freshly copied target list as
   /// Relay_TurnOn_6.
   /// </summary>
   void Relay_TurnOff_6()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(TurnOnActivate);
      logic_uScriptAct_ToggleGameObject_Target_6 = ToTarget.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff( logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 );
   }
   
   /// <summary>
   /// Toggles the TurnOnActivate objects, using the same freshly copied target list.
   /// </summary>
   void Relay_Toggle_6()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(TurnOnActivate);
      logic_uScriptAct_ToggleGameObject_Target_6 = ToTarget.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle( logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 );
   }
   
   void Relay_FinishedPlaying_8()
   {
      Relay_TurnOff_2();
   }
   
   /// <summary>
   /// Plays the second speech; its FinishedPlaying event leads to Relay_TurnOff_2.
   /// </summary>
   void Relay_In_8()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
   }
   
   /// <summary>
   /// Every change of current weapon runs the flag check, whatever weapon ID arrived.
   /// </summary>
   void Relay_CurrentWeaponChanged_9()
   {
      Relay_In_11();
   }
   
   void Relay_WeaponAvailable_9()
   {
   }
   
   void Relay_WeaponUnavailable_9()
   {
   }
   
   /// <summary>
   /// Sets the pickup flag true through the SetBool node's out parameter and copies it into
   /// local_weaponsPickedUp_System_Boolean before starting the delay, so a weapon change arriving
   /// during the delay already passes true to the compare node.
   /// </summary>
   void Relay_True_10()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_10.True( out logic_uScriptAct_SetBool_Target_10 );
      local_weaponsPickedUp_System_Boolean = logic_uScriptAct_SetBool_Target_10;;
      if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Counterpart of Relay_True_10 that writes false; it too starts the delay when Out is true.
   /// </summary>
   void Relay_False_10()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_10.False( out logic_uScriptAct_SetBool_Target_10 );
      local_weaponsPickedUp_System_Boolean = logic_uScriptAct_SetBool_Target_10;;
      if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Passes a snapshot of the pickup flag to the compare node and follows only its False output,
   /// into Relay_True_10. That call sets the flag true, which is the value the next weapon change
   /// will pass in.
   /// </summary>
   void Relay_In_11()
   {
      logic_uScriptCon_CompareBool_Bool_11 = local_weaponsPickedUp_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.In(logic_uScriptCon_CompareBool_Bool_11);
      if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.False == true )
      {
         Relay_True_10();
      }
   }
   
   /// <summary>
   /// Each send relay copies EnableActivateDoor into a new array and forwards one kind of behavior
   /// event to those objects and their children; the delay completion calls the enable variant.
   /// </summary>
   void Relay_SendMessageOnEvent_13()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(EnableActivateDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = ToTarget.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13 );
   }
   
   void Relay_SendMessageOffEvent_13()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(EnableActivateDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = ToTarget.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13 );
   }
   
   void Relay_SendMessageToggleEvent_13()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(EnableActivateDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = ToTarget.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13 );
   }
   
   void Relay_SendMessageOneShotEvent_13()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(EnableActivateDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = ToTarget.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13 );
   }
   
   void Relay_SendMessageTriggerEnterEvent_13()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(EnableActivateDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = ToTarget.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13 );
   }
   
   void Relay_SendMessageTriggerLeaveEvent_13()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(EnableActivateDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = ToTarget.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13 );
   }
   
   /// <summary>
   /// Sends the enable event to EnableActivateDoor; reached from both places the delay can
   /// complete, after the objective chain and TurnOnActivate have been started.
   /// </summary>
   void Relay_SendMessageEnableEvent_13()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(EnableActivateDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = ToTarget.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13 );
   }
   
   void Relay_SendMessageDisableEvent_13()
   {
      List<UnityEngine.GameObject> ToTarget = new List<UnityEngine.GameObject>();
      ToTarget.AddRange(EnableActivateDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13 = ToTarget.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_13.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_13, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_13 );
   }
   
   /// <summary>
   /// Starts the 3-second delay and sets the driven flag so Update polls it. If the node already
   /// reports AfterDelay on this call, the objective chain, TurnOnActivate and door event start
   /// here at once; otherwise Relay_DrivenDelay_15 starts them once a later poll sees AfterDelay.
   /// </summary>
   void Relay_In_15()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_15.In(logic_uScriptAct_Delay_Duration_15);
      logic_uScriptAct_Delay_DrivenDelay_15 = true;
      if ( logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay == true )
      {
         Relay_In_3();
         Relay_TurnOn_6();
         Relay_SendMessageEnableEvent_13();
      }
   }
   
   /// <summary>
   /// Called each frame from Update while the driven flag holds. The node's DrivenDelay result
   /// becomes the new flag, so a false return stops further polling; while it is true and
   /// AfterDelay is reported, the three completion calls run in the same order as in Relay_In_15:
   /// objectives first, then TurnOnActivate, then the door event.
   /// </summary>
   void Relay_DrivenDelay_15()
   {
      logic_uScriptAct_Delay_DrivenDelay_15 = logic_uScriptAct_Delay_uScriptAct_Delay_15.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_15 == true )
      {
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay == true )
         {
            Relay_In_3();
            Relay_TurnOn_6();
            Relay_SendMessageEnableEvent_13();
         }
      }
   }
}
