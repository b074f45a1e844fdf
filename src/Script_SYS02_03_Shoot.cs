/*
 * Counts ammo-change notifications from the parent object and sets a mark when that object's
 * trigger is entered. When a notification takes the count above five while the mark is set, it
 * runs a chain of steps once: clear the mark, finish one objective, stop speech, play four speech
 * lines one after another, send an enable event to the Enable objects, and put the next objective
 * in progress. The ammo and trigger handlers are hooked in Start or OnEnable, on components found
 * or added on the parent, and unhooked in OnDisable; the speech nodes' finish events are hooked in
 * Awake. Each relay method runs one node and, if that node's Out is true, calls the next, so the
 * whole chain is a sequence of direct calls and event callbacks. The shot count and the mark are
 * the only state shared by the ammo path and the trigger path.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;


using Random=UnityEngine.Random;

/// <summary>
/// Each graph node is a field, with its inputs and outputs kept in fields named after that node's
/// number, so a relay can fill the inputs, run the node and read its outputs afterwards.
/// </summary>
[FriendlyName("Untitled")]
[NodePath( "Graphs" )]
[System.Serializable]
public class Script_SYS02_03_Shoot : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent; Start copies it into owner_Connection_0, so it must be set before
   /// Start runs or no events get hooked.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Tells SyncUnityHooks and RegisterForUnityHooks whether the handlers are already attached;
   /// OnEnable and Start set it, OnDisable clears it.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   // externally accessible variables

   public GameObject[] Enable = new GameObject[] {  };
   
   /// <summary>
   /// Set true by a trigger entry and back to false when the shot threshold is met, so one entry
   /// lets the chain run only once.
   /// </summary>
   private bool local_shotFired_System_Boolean = (bool) false;
   /// <summary>
   /// Running count of ammo notifications, raised by one in Relay_In_18 and never reset in this
   /// class.
   /// </summary>
   private int local_Shots_System_Int32 = (int) 0;
   /// <summary>
   /// The parent object whose components supply the ammo and trigger events; it stays null until
   /// SyncUnityHooks copies parentGameObject into it.
   /// </summary>
   private GameObject owner_Connection_0 = null;
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float) 0;
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float) 0;
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float) 0;
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float) 0;
   private bool logic_uScriptAct_SetBool_Target_9 = (bool) false;
   private bool logic_uScriptCon_CompareBool_Bool_10 = (bool) false;
   private bool logic_uScriptAct_SetBool_Target_14 = (bool) false;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15 = (bool) true;
   private int logic_uScriptAct_AddInt_IntResult_18 = (int) 0;
   private float logic_uScriptAct_AddInt_FloatResult_18 = (float) 0;
   private int logic_uScriptCon_CompareInt_A_19 = (int) 0;
   //events (Editor Display)
   //properties (Editor Display)
   //actions (Editor Display)
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// The four speech IDs play in node order 2, 3, 4, 5, because each node's finish event starts
   /// the next.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_2 = "SYS02_003.W";
   bool logic_uScriptAct_PlaySpeech_Out_2 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = "SYS02_005.W";
   bool logic_uScriptAct_PlaySpeech_Out_3 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "SYS02_006.W";
   bool logic_uScriptAct_PlaySpeech_Out_4 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "SYS02_007.W";
   bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   /// <summary>
   /// Filled from each ammo event's arguments before the relay runs; the counting step reads none
   /// of them, so every ammo event adds one whatever the amounts are.
   /// </summary>
   WeaponDefs.WeaponID event_UnityEngine_GameObject_WeaponID_8 = new WeaponDefs.WeaponID();
   System.Int32 event_UnityEngine_GameObject_AmmoInClip_8 = (int) 0;
   System.Int32 event_UnityEngine_GameObject_AmmoTotal_8 = (int) 0;
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7 = new uScriptAct_SendBehaviorEventToTarget( );
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new GameObject[] {};
   /// <summary>
   /// True makes the send node address the children of each Enable object as well as the objects.
   /// </summary>
   System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 = (bool) true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_7 = true;
   
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_9 = new uScriptAct_SetBool( );
   bool logic_uScriptAct_SetBool_Out_9 = true;
   System.Boolean logic_uScriptAct_SetBool_SetTrue_9 = true;
   System.Boolean logic_uScriptAct_SetBool_SetFalse_9 = true;
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10 = new uScriptCon_CompareBool( );
   System.Boolean logic_uScriptCon_CompareBool_True_10 = true;
   System.Boolean logic_uScriptCon_CompareBool_False_10 = true;
   uScriptAct_StopSpeech logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_12 = new uScriptAct_StopSpeech( );
   bool logic_uScriptAct_StopSpeech_Out_12 = true;

   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_14 = new uScriptAct_SetBool( );
   bool logic_uScriptAct_SetBool_Out_14 = true;
   System.Boolean logic_uScriptAct_SetBool_SetTrue_14 = true;
   System.Boolean logic_uScriptAct_SetBool_SetFalse_14 = true;
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Node 15 sets this objective to Finished when the threshold is met, before any speech plays.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_15 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj2;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_15 = ObjectiveManager.ObjectiveState.Finished;
   bool logic_uScriptAct_UpdateObjective_Out_15 = true;
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Node 16 sets this objective to InProgress as the last step, after the enable event is sent.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_16 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj3;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_16 = ObjectiveManager.ObjectiveState.InProgress;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_16 = (bool) true;
   bool logic_uScriptAct_UpdateObjective_Out_16 = true;
   uScriptAct_AddInt logic_uScriptAct_AddInt_uScriptAct_AddInt_18 = new uScriptAct_AddInt( );
   System.Int32[] logic_uScriptAct_AddInt_A_18 = new System.Int32[] {};
   /// <summary>
   /// The amount added per ammo notification; A_18 is rebuilt from the current count on each call.
   /// </summary>
   System.Int32[] logic_uScriptAct_AddInt_B_18 = new System.Int32[] { (int) 1};
   bool logic_uScriptAct_AddInt_Out_18 = true;
   uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_19 = new uScriptCon_CompareInt( );
   /// <summary>
   /// The threshold is exclusive: Relay_In_19 continues only on GreaterThan, so counts 1 to 5 do
   /// nothing and the sixth notification is the first that can start the chain.
   /// </summary>
   System.Int32 logic_uScriptCon_CompareInt_B_19 = (int) 5;
   /// <summary>
   /// These output flags are overwritten by the compare node on each call; only GreaterThan is
   /// read.
   /// </summary>
   System.Boolean logic_uScriptCon_CompareInt_GreaterThan_19 = true;
   System.Boolean logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_19 = true;
   System.Boolean logic_uScriptCon_CompareInt_EqualTo_19 = true;
   System.Boolean logic_uScriptCon_CompareInt_NotEqualTo_19 = true;
   System.Boolean logic_uScriptCon_CompareInt_LessThanOrEqualTo_19 = true;
   System.Boolean logic_uScriptCon_CompareInt_LessThan_19 = true;
   /// <summary>
   /// Copied onto the parent's uScript_BehaviorCustom component when hooks are set up.
   /// </summary>
   System.Int32 event_UnityEngine_GameObject_TimesToTrigger_13 = (int) 0;
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_13 = default(UnityEngine.GameObject);
   //functions

    public Script_SYS02_03_Shoot()
    {
    }

   //Here we declare a function that will get called by Unity's engine at runtime.
   //It is important that the function name not be changed.       
    void SyncUnityHooks ()
    {
      SyncEventListeners();
      
      // Unity calls OnEnable before Start, so on the first run OnEnable finds owner_Connection_0
      // still null and hooks nothing; this check then passes because the owner is null and Start
      // does the first hookup. Example: enable, start (hooked), disable (unhooked, flag false),
      // enable again (RegisterForUnityHooks hooks again).
      if (null == owner_Connection_0 || false == m_RegisteredForEvents)
      {
         owner_Connection_0 = parentGameObject;
         //register for event(s) if this node is directly connected to an event node.
         
         if (null != owner_Connection_0)
         {
            {
               // Reuses the parent's existing ammo component or adds one, so the parent always
               // ends up with a single instance that raises all three ammo events.
               uScript_OnAmmoChanged temp = owner_Connection_0.GetComponent<uScript_OnAmmoChanged>();
               if (null == temp)
               {
                  temp = owner_Connection_0.AddComponent<uScript_OnAmmoChanged>();
               }
               if (null != temp)
               {
                  // All three ammo events lead to the same counting step, so each of them adds one
                  // to the shot count.
                  temp.CurrentAmmoChanged += new uScript_OnAmmoChanged.uScriptEventHandler( Instance_CurrentAmmoChanged_8 );
                  temp.CurrentInventoryAmmoChanged += new uScript_OnAmmoChanged.uScriptEventHandler( Instance_CurrentInventoryAmmoChanged_8 );
                  temp.InventoryAmmoChanged += new uScript_OnAmmoChanged.uScriptEventHandler( Instance_InventoryAmmoChanged_8 );
               }
            }
            {
               uScript_BehaviorCustom temp = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
               if (null == temp)
               {
                  temp = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != temp)
               {
                  // Both behavior blocks look up the same component; this first one finds or adds
                  // it and copies TimesToTrigger onto it.
                  temp.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_13;
               }
            }
            {
               // Finds the component the previous block found or added, so no second copy is made.
               uScript_BehaviorCustom temp = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
               if (null == temp)
               {
                  temp = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != temp)
               {
                  temp.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_13 );
                  temp.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_13 );
                  temp.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_13 );
                  temp.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_13 );
                  // Trigger entry is the only behavior event whose relay does anything: it sets
                  // the shot mark.
                  temp.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_13 );
                  temp.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_13 );
                  temp.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_13 );
                  temp.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_13 );
               }
            }
         
         }
      }
   }
   /// <summary>
   /// Runs on each OnEnable and hooks the same handlers as SyncUnityHooks, but only when they are
   /// not already attached and the owner is known, so after the first Start it is the path that
   /// re-hooks following a disable.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if (m_RegisteredForEvents == false && null != owner_Connection_0)
      {
         {
            uScript_OnAmmoChanged temp = owner_Connection_0.GetComponent<uScript_OnAmmoChanged>();
            if (null == temp)
            {
               temp = owner_Connection_0.AddComponent<uScript_OnAmmoChanged>();
            }
            if (null != temp)
            {
               temp.CurrentAmmoChanged += new uScript_OnAmmoChanged.uScriptEventHandler( Instance_CurrentAmmoChanged_8 );
               temp.CurrentInventoryAmmoChanged += new uScript_OnAmmoChanged.uScriptEventHandler( Instance_CurrentInventoryAmmoChanged_8 );
               temp.InventoryAmmoChanged += new uScript_OnAmmoChanged.uScriptEventHandler( Instance_InventoryAmmoChanged_8 );
            }
         }
         {
            uScript_BehaviorCustom temp = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null == temp)
            {
               temp = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != temp)
            {
               temp.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_13;
            }
         }
         {
            uScript_BehaviorCustom temp = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null == temp)
            {
               temp = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != temp)
            {
               temp.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_13 );
               temp.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_13 );
               temp.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_13 );
               temp.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_13 );
               temp.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_13 );
               temp.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_13 );
               temp.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_13 );
               temp.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_13 );
            }
         }
      }
   }
   
    void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Detaches every handler attached by the two hook methods; it runs only when an owner is known
    /// and leaves the components on the parent.
    /// </summary>
    void UnregisterEventListeners()
    {
      if (null != owner_Connection_0)
      {
         {
            uScript_OnAmmoChanged component = owner_Connection_0.GetComponent<uScript_OnAmmoChanged>();
            if (null != component)
            {
               // A new delegate for the same method on the same instance compares equal to the one
               // added earlier, so -= removes that earlier subscription.
               component.CurrentAmmoChanged -= new uScript_OnAmmoChanged.uScriptEventHandler( Instance_CurrentAmmoChanged_8 );
               component.CurrentInventoryAmmoChanged -= new uScript_OnAmmoChanged.uScriptEventHandler( Instance_CurrentInventoryAmmoChanged_8 );
               component.InventoryAmmoChanged -= new uScript_OnAmmoChanged.uScriptEventHandler( Instance_InventoryAmmoChanged_8 );
            }
         }
         {
            uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
               component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_13 );
               component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_13 );
               component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_13 );
               component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_13 );
               component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_13 );
               component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_13 );
               component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_13 );
               component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_13 );
            }
         }
      }
    }
  
    /// <summary>
    /// Stores the owner for later hookup and hands the same object to every node, so the nodes act
    /// on the same parent.
    /// </summary>
    public override void SetParent(GameObject g)
    {
      parentGameObject = g;

   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_9.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.SetParent(g);
      logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_12.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_14.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16.SetParent(g);
      logic_uScriptAct_AddInt_uScriptAct_AddInt_18.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_19.SetParent(g);
   }
   }
   /// <summary>
   /// The speech chain relies on these finish events: each one starts the next line, and the last
   /// one sends the enable event.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_2 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_3 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
   }
   /// <summary>
   /// Hooks the ammo and trigger events to owner_Connection_0 and marks them as registered so
   /// OnEnable does not attach them a second time.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   //Here we specify that we need to register for various Unity event notifications being sent to our class
   public void OnEnable()
   {
      // Re-hooks after a disable; the flag is set to true even when nothing was hooked because the
      // owner was still null.
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Clearing the flag lets the next OnEnable hook the handlers again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   //Here we declare a function that will get called by Unity's engine at runtime.
   //It is important that the function name not be changed.       
    public void Update ()
    {
      SyncEventListeners();
   
   }
   /// <summary>
   /// Removes the speech finish handlers added in Awake.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_2 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_3 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
   }
   /// <summary>
   /// Each ammo handler copies the event's weapon and ammo values into fields and then relays to
   /// the counting step.
   /// </summary>
   void Instance_CurrentAmmoChanged_8(object o, uScript_OnAmmoChanged.InventoryEventArgs e)
   {
       {
          event_UnityEngine_GameObject_WeaponID_8 = e.WeaponID;        
          event_UnityEngine_GameObject_AmmoInClip_8 = (System.Int32)e.AmmoInClip;        
          event_UnityEngine_GameObject_AmmoTotal_8 = (System.Int32)e.AmmoTotal;        
      }
      Relay_CurrentAmmoChanged_8( );
   }
   
   void Instance_CurrentInventoryAmmoChanged_8(object o, uScript_OnAmmoChanged.InventoryEventArgs e)
   {
       {
          event_UnityEngine_GameObject_WeaponID_8 = e.WeaponID;        
          event_UnityEngine_GameObject_AmmoInClip_8 = (System.Int32)e.AmmoInClip;        
          event_UnityEngine_GameObject_AmmoTotal_8 = (System.Int32)e.AmmoTotal;        
      }
      Relay_CurrentInventoryAmmoChanged_8( );
   }
   
   void Instance_InventoryAmmoChanged_8(object o, uScript_OnAmmoChanged.InventoryEventArgs e)
   {
       {
          event_UnityEngine_GameObject_WeaponID_8 = e.WeaponID;        
          event_UnityEngine_GameObject_AmmoInClip_8 = (System.Int32)e.AmmoInClip;        
          event_UnityEngine_GameObject_AmmoTotal_8 = (System.Int32)e.AmmoTotal;        
      }
      Relay_InventoryAmmoChanged_8( );
   }
   
   /// <summary>
   /// Each behavior handler stores the event's GameObject and then relays; only the trigger-entry
   /// relay goes on to another step.
   /// </summary>
   void Instance_OnMessageOn_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
     {
        event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
     }
      
      Relay_OnMessageOn_13( );
   }
   
   void Instance_OnMessageOff_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
     {
        event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
     }
      
      Relay_OnMessageOff_13( );
   }
   
   void Instance_OnMessageToggle_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
     {
        event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
     }
      
      Relay_OnMessageToggle_13( );
   }
   
   void Instance_OnMessageOneShot_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
     {
        event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
     }
      
      Relay_OnMessageOneShot_13( );
   }
   
   void Instance_OnTriggerEnter_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
     {
        event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
     }
      
      Relay_OnTriggerEnter_13( );
   }
   
   void Instance_OnTriggerLeave_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
     {
        event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
     }
      
      Relay_OnTriggerLeave_13( );
   }
   
   void Instance_OnEnable_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
     {
        event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
     }
      
      Relay_OnEnable_13( );
   }
   
   void Instance_OnDisable_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
     {
        event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
     }
      
      Relay_OnDisable_13( );
   }
   
   /// <summary>
   /// Each speech finish callback goes through a relay that starts the next step of the chain.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, EventArgs e)
   {
      Relay_FinishedPlaying_2();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, EventArgs e)
   {
      Relay_FinishedPlaying_3();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, EventArgs e)
   {
      Relay_FinishedPlaying_4();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }
   
   /// <summary>
   /// Speech 2 finishing starts speech 3; the chain moves on only through these finish events, not
   /// through the nodes' Out values.
   /// </summary>
   void Relay_FinishedPlaying_2()
   {
      Relay_In_3();
   }
   
   /// <summary>
   /// Starts the first speech line; the duration output is written to a field and the next line
   /// waits for the finish event.
   /// </summary>
   void Relay_In_2()
   {
      {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
      }
   }
   
   void Relay_FinishedPlaying_3()
   {
      Relay_In_4();
   }
   
   void Relay_In_3()
   {
      {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
      }
   }
   
   void Relay_FinishedPlaying_4()
   {
      Relay_In_5();
   }
   
   void Relay_In_4()
   {
      {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
      }
   }
   
   /// <summary>
   /// The last speech finishing sends the enable event and, through that, starts the next
   /// objective.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_SendMessageEnableEvent_7();
   }
   
   void Relay_In_5()
   {
      {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
      }
   }
   
   /// <summary>
   /// Each send relay copies Enable into a fresh array, sends one kind of behavior event to those
   /// objects and their children, and starts the next objective when the node's Out is true.
   /// </summary>
   void Relay_SendMessageOnEvent_7()
   {
		var fleetingInputGameObjectArray = new System.Collections.Generic.List<GameObject>();

		fleetingInputGameObjectArray.AddRange(Enable);

		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = fleetingInputGameObjectArray.ToArray();
      {
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      }
		// Relay_In_16 runs only when the send node reports Out true after the send.
		var test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
		if ( test_0 == true ) 
		{
      Relay_In_16();
		}
   }
   
   
   void Relay_SendMessageOffEvent_7()
   {
		var fleetingInputGameObjectArray = new System.Collections.Generic.List<GameObject>();

		fleetingInputGameObjectArray.AddRange(Enable);

		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = fleetingInputGameObjectArray.ToArray();
      {
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      }
		var test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
		if ( test_0 == true ) 
		{
      Relay_In_16();
		}
   }
   
   
   void Relay_SendMessageToggleEvent_7()
   {
		var fleetingInputGameObjectArray = new System.Collections.Generic.List<GameObject>();

		fleetingInputGameObjectArray.AddRange(Enable);

		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = fleetingInputGameObjectArray.ToArray();
      {
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      }
		var test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
		if ( test_0 == true ) 
		{
      Relay_In_16();
		}
   }
   
   
   void Relay_SendMessageOneShotEvent_7()
   {
		var fleetingInputGameObjectArray = new System.Collections.Generic.List<GameObject>();

		fleetingInputGameObjectArray.AddRange(Enable);

		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = fleetingInputGameObjectArray.ToArray();
      {
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      }
		var test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
		if ( test_0 == true ) 
		{
      Relay_In_16();
		}
   }
   
   
   void Relay_SendMessageTriggerEnterEvent_7()
   {
		var fleetingInputGameObjectArray = new System.Collections.Generic.List<GameObject>();

		fleetingInputGameObjectArray.AddRange(Enable);

		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = fleetingInputGameObjectArray.ToArray();
      {
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      }
		var test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
		if ( test_0 == true ) 
		{
      Relay_In_16();
		}
   }
   
   
   void Relay_SendMessageTriggerLeaveEvent_7()
   {
		var fleetingInputGameObjectArray = new System.Collections.Generic.List<GameObject>();

		fleetingInputGameObjectArray.AddRange(Enable);

		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = fleetingInputGameObjectArray.ToArray();
      {
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      }
		var test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
		if ( test_0 == true ) 
		{
      Relay_In_16();
		}
   }
   
   
   /// <summary>
   /// This is the send reached from the end of the speech chain.
   /// </summary>
   void Relay_SendMessageEnableEvent_7()
   {
		var fleetingInputGameObjectArray = new System.Collections.Generic.List<GameObject>();

		fleetingInputGameObjectArray.AddRange(Enable);

		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = fleetingInputGameObjectArray.ToArray();
      {
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      }
		var test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
		if ( test_0 == true ) 
		{
      Relay_In_16();
		}
   }
   
   
   void Relay_SendMessageDisableEvent_7()
   {
		var fleetingInputGameObjectArray = new System.Collections.Generic.List<GameObject>();

		fleetingInputGameObjectArray.AddRange(Enable);

		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = fleetingInputGameObjectArray.ToArray();
      {
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      }
		var test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
		if ( test_0 == true ) 
		{
      Relay_In_16();
		}
   }
   
   /// <summary>
   /// All three ammo relays go to the same add step, so any of the three events counts as one shot.
   /// </summary>
   void Relay_CurrentAmmoChanged_8()
   {
      Relay_In_18();
   }
   
   void Relay_CurrentInventoryAmmoChanged_8()
   {
      Relay_In_18();
   }
   
   void Relay_InventoryAmmoChanged_8()
   {
      Relay_In_18();
   }
   
   /// <summary>
   /// Sets the mark true, then goes on to finish the objective if the set node's Out is true.
   /// </summary>
   void Relay_True_9()
   {
      {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.True(out logic_uScriptAct_SetBool_Target_9);
         local_shotFired_System_Boolean = logic_uScriptAct_SetBool_Target_9;
      }
      var test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_9.Out;
      if ( test_0 == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Clears the mark before finishing the objective, so the threshold can start the chain again
   /// only after a new trigger entry.
   /// </summary>
   void Relay_False_9()
   {
      {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.False(out logic_uScriptAct_SetBool_Target_9);
         local_shotFired_System_Boolean = logic_uScriptAct_SetBool_Target_9;
      }
      var test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_9.Out;
      if ( test_0 == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Reached only after the count passes five; it continues only while the mark is set, so shots
   /// before a trigger entry are counted but start nothing.
   /// </summary>
   void Relay_In_10()
   {
      {
         logic_uScriptCon_CompareBool_Bool_10 = local_shotFired_System_Boolean;
      }
      {
         logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.In(logic_uScriptCon_CompareBool_Bool_10);
      }
      var test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.True;
      if ( test_0 == true )
      {
         Relay_False_9();
      }
   }
   
   void Relay_In_12()
   {
      {
        logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_12.In();
      }
      var test_0 = logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_12.Out;
      if ( test_0 == true )
      {
         Relay_In_2();
      }
   }
   
   /// <summary>
   /// These behavior relays end here without further action.
   /// </summary>
   void Relay_OnMessageOn_13()
   {
   }
   
   void Relay_OnMessageOff_13()
   {
   }
   
   void Relay_OnMessageToggle_13()
   {
   }
   
   void Relay_OnMessageOneShot_13()
   {
   }
   
   /// <summary>
   /// A trigger entry sets the mark that Relay_In_10 checks on the next shot above the threshold.
   /// </summary>
   void Relay_OnTriggerEnter_13()
   {
      Relay_True_14();
   }
   
   void Relay_OnTriggerLeave_13()
   {
   }
   
   void Relay_OnEnable_13()
   {
   }
   
   void Relay_OnDisable_13()
   {
   }
   
   /// <summary>
   /// Sets the mark and ends; it does not check Out or call any further step.
   /// </summary>
   void Relay_True_14()
   {
      {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.True(out logic_uScriptAct_SetBool_Target_14);
         local_shotFired_System_Boolean = logic_uScriptAct_SetBool_Target_14;
      }
   }
   
   void Relay_False_14()
   {
      {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.False(out logic_uScriptAct_SetBool_Target_14);
         local_shotFired_System_Boolean = logic_uScriptAct_SetBool_Target_14;
      }
   }
   
   /// <summary>
   /// Finishes the objective, then stops speech and starts the voice lines when Out is true.
   /// </summary>
   void Relay_In_15()
   {
      {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.In(logic_uScriptAct_UpdateObjective_inObjectiveID_15, logic_uScriptAct_UpdateObjective_inState_15, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15);
      }
      var test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.Out;
      if ( test_0 == true )
      {
         Relay_In_12();
      }
   }
   
   /// <summary>
   /// The last step of the chain; it calls nothing after the objective update.
   /// </summary>
   void Relay_In_16()
   {
      {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16.In(logic_uScriptAct_UpdateObjective_inObjectiveID_16, logic_uScriptAct_UpdateObjective_inState_16, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_16);
      }
   }
   
   /// <summary>
   /// Adds B_18 to the current count and writes the result back, then compares it with the
   /// threshold if Out is true.
   /// </summary>
   void Relay_In_18()
   {
      {
			// A_18 is rebuilt each call as a one-item array holding the current count, so the sum
			// is count plus one.
			var fleetingInputIntArray = new System.Collections.Generic.List<System.Int32>();

			fleetingInputIntArray.Add(local_Shots_System_Int32);

			logic_uScriptAct_AddInt_A_18 = fleetingInputIntArray.ToArray();
      }
      {
        logic_uScriptAct_AddInt_uScriptAct_AddInt_18.In(logic_uScriptAct_AddInt_A_18, logic_uScriptAct_AddInt_B_18, out logic_uScriptAct_AddInt_IntResult_18, out logic_uScriptAct_AddInt_FloatResult_18);
         // Writing back the result is what advances the count; example: 5 becomes 6, and
         // Relay_In_19 then sees 6 > 5.
         local_Shots_System_Int32 = logic_uScriptAct_AddInt_IntResult_18;
      }
      var test_0 = logic_uScriptAct_AddInt_uScriptAct_AddInt_18.Out;
      if ( test_0 == true )
      {
         Relay_In_19();
      }
   }
   
   /// <summary>
   /// Compares the updated count with B_19; because the count is never reset, every notification
   /// after the sixth passes this check, and the mark alone decides whether the chain runs.
   /// </summary>
   void Relay_In_19()
   {
      {
         logic_uScriptCon_CompareInt_A_19 = local_Shots_System_Int32;
      }
      {
         logic_uScriptCon_CompareInt_uScriptCon_CompareInt_19.In(logic_uScriptCon_CompareInt_A_19, logic_uScriptCon_CompareInt_B_19);
      }
      // Only GreaterThan is acted on; a count equal to five goes no further.
      var test_0 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_19.GreaterThan;
      if ( test_0 == true )
      {
         Relay_In_10();
      }
   }
}
