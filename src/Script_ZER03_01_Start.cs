/*
 * Runs one scripted sequence on the GameObject handed to SetParent, driven by event callbacks and
 * not by per-frame logic. When something enters that object's trigger, the code sends a disable
 * event to the Disable objects and switches off the TurnOff objects. It then plays three speech
 * lines in a chain, each started by the previous line's FinishedPlaying event. When the third line
 * ends, the weapon objects are switched on, an objective is set to InProgress, a fourth line may
 * play, and the EnableDoor objects get an enable event. When that fourth line ends, the owner
 * object itself is switched off. On its own path, every InventoryWasLoaded event from the latest
 * master object activates the Paralyzer weapon.
 */
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.SerializableAttribute()]
public class Script_ZER03_01_Start : uScriptLogic
{
   /// <summary>
   /// Set by SetParent. SyncUnityHooks later copies it into owner_Connection_1, so SetParent has to
   /// run before Start or no trigger hooks are attached.
   /// </summary>
   private GameObject parentGameObject;

private uScript_GUI thisScriptsOnGuiListener;

/// <summary>
/// Stays false until Start or OnEnable has finished, and OnDisable sets it back to false. While it
/// is false, SyncEventListeners subscribes again on every call, and RegisterForUnityHooks may
/// attach the trigger handlers. Once it is true, both skip their work unless a reference is still
/// missing.
/// </summary>
private bool m_RegisteredForEvents = false;

   /// <summary>
   /// Targets of the disable event sent on trigger entry. Each public array starts empty, so if
   /// nothing is assigned the matching relay sends to zero targets.
   /// </summary>
   public GameObject[] Disable = new GameObject[0] {};
   /// <summary>
   /// Targets of the enable event sent once the third speech line has finished.
   /// </summary>
   public GameObject[] EnableDoor = new GameObject[0] {};
   /// <summary>
   /// Read only by the Relay_SendMessage*Event_10 relays, which copy it into
   /// logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10.
   /// </summary>
   public GameObject[] SendMessageToWeapons = new GameObject[0] {};
   /// <summary>
   /// Objects that Relay_TurnOff_8 deactivates on trigger entry, with DeactivateChildren set to
   /// true.
   /// </summary>
   public GameObject[] TurnOff = new GameObject[0] {};
   /// <summary>
   /// Objects that Relay_TurnOn_12 activates when the third speech line finishes.
   /// </summary>
   public GameObject[] TurnOnWeapons = new GameObject[0] {};

   /// <summary>
   /// The object whose trigger and message events drive the sequence, and the object that is
   /// switched off at the end. It stays null until SyncUnityHooks copies parentGameObject into it.
   /// </summary>
   private GameObject owner_Connection_1 = null;

   // uScriptCon.CallMethod2 behaviour 'SendBehaviorEventToTarget'
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Rebuilt from Disable just before each send, so it holds the array used by the most recent
   /// send.
   /// </summary>
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = new GameObject[0] {};
   /// <summary>
   /// Passed as the inToChildren argument on every send made by this action instance.
   /// </summary>
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_2 = true;
   // uScriptCon.PlaySpeech 'PlaySpeech'
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// ID of the first line in the chain. The three lines run in order 4, 6, 7, each started when
   /// the one before reports FinishedPlaying.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = "ZER03_001.W";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
   private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
   /// <summary>
   /// Receives the out value of In. Each run of Relay_In_4 overwrites it.
   /// </summary>
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
   // uScriptCon.ToggleGameObject 'ToggleGameObject'
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Rebuilt before every call as a one-element array that holds owner_Connection_1.
   /// </summary>
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new GameObject[0] {};
   /// <summary>
   /// Passed unchanged to every TurnOn, TurnOff and Toggle call on this action.
   /// </summary>
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_5 = true;
   // uScriptCon.PlaySpeech 'PlaySpeech'
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Second line, started by Relay_FinishedPlaying_4.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "ZER03_001";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = null;
   private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
   // uScriptCon.PlaySpeech 'PlaySpeech'
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Third line. Its FinishedPlaying event triggers the weapons, the objective and the door steps.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "ZER03_002.W";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = null;
   private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
   // uScriptCon.ToggleGameObject 'ToggleGameObject'
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Rebuilt from the public TurnOff array before each call.
   /// </summary>
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new GameObject[0] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_8 = true;
   // uScriptCon.CallMethod2 behaviour 'SendBehaviorEventToTarget'
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10 = new uScriptAct_SendBehaviorEventToTarget( );
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = new GameObject[0] {};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_10 = true;
   // uScriptCon.ToggleGameObject 'ToggleGameObject'
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Rebuilt from TurnOnWeapons before each call.
   /// </summary>
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_12 = new GameObject[0] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_12 = true;
   // uScriptCon.ActivateWeapon 'ActivateWeapon'
   private uScriptAct_ActivateWeapon logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_14 = new uScriptAct_ActivateWeapon( );
   /// <summary>
   /// Fixed weapon ID. Activate and Deactivate both pass it together with ActivateOnly set to true.
   /// </summary>
   private WeaponDefs.WeaponID logic_uScriptAct_ActivateWeapon_ID_14 = WeaponDefs.WeaponID.Paralyzer;
   private bool logic_uScriptAct_ActivateWeapon_ActivateOnly_14 = (bool)true;
   private bool logic_uScriptAct_ActivateWeapon_Out_14 = true;
   // uScriptCon.CallMethod2 behaviour 'SendBehaviorEventToTarget'
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Rebuilt from EnableDoor before each call.
   /// </summary>
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 = new GameObject[0] {};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_15 = true;
   // uScriptCon.UnityOnInventoryLoaded 'InventoryWasLoaded'
   private GameObject event_UnityEngine_GameObject_Instance_17 = default(GameObject);
   // uScriptCon.PlaySpeech 'PlaySpeech'
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Fourth line. It plays only when the objective action reports Out as true, and its
   /// FinishedPlaying event switches the owner off.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_18 = "ZER03_003.W";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_18 = null;
   private bool logic_uScriptAct_PlaySpeech_Out_18 = true;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_18 = (float)0;
   // uScriptCon.UpdateObjective 'UpdateObjective'
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_19 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Objective ID, target state and helper flag, all passed together to the objective action's In
   /// call.
   /// </summary>
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_19 = ObjectiveDefs.ObjectivesAll.ZER03_P_Obj2;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_19 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_19 = (bool)true;
   private bool logic_uScriptAct_UpdateObjective_Out_19 = true;
   // uScriptCon.UnityOnTriggerEventHooks 'OnTriggerEventHooks'
   private GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
   /// <summary>
   /// Copied onto the owner's uScript_BehaviorCustom component every time the trigger handlers are
   /// attached.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;

/// <summary>
/// Left empty. All setup happens in SetParent, Awake, OnEnable and Start.
/// </summary>
public Script_ZER03_01_Start()
{
}
    /// <summary>
    /// Updates the reference to the Unity event hooks.
    /// </summary>
    private void SyncUnityHooks()
    {
        // Refreshes the inventory listener first, so a single call covers both event sources.
        SyncEventListeners();



//OnTriggerEventHooks
      if ( null == owner_Connection_1 || m_RegisteredForEvents == false )
      {
         // The owner is taken from parentGameObject at this point. If SetParent has not run yet,
         // the owner stays null and the block below attaches nothing.
         owner_Connection_1 = parentGameObject;
         if ( null != owner_Connection_1 )
         {
            uScript_BehaviorCustom customObject;

            // The get-or-add pattern makes sure the owner carries the component that raises the
            // trigger and message events. The second lookup before subscribing finds the same
            // component that was found or added here.
            customObject = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if ( null == customObject )
            {
               customObject = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != customObject )
            {
               // With the value 0 set above, every attach writes 0 to the component's
               // TimesToTrigger.
               customObject.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }

            customObject = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if ( null == customObject )
            {
               customObject = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if ( null != customObject )
            {
               // Subscribes all eight handlers. Each one stores the reporting object and calls its
               // Relay_* method, and only the trigger-enter relay goes on to run actions.
               customObject.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
               customObject.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
               customObject.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
               customObject.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
               customObject.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
               customObject.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
               customObject.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
               customObject.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
            }
         }
      }
   }

   /// <summary>
   /// Called on OnEnable() to ensure we have what we need for the event hooks to function.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      // The inventory listener is refreshed here too, so re-enabling after OnDisable restores it
      // even before Update runs.
      SyncEventListeners();

               // Before SyncUnityHooks has run, owner_Connection_1 is still null and this block
               // does nothing, which leaves the first attach to Start. After an OnDisable the
               // owner is known and the flag is false, so the handlers removed there are attached
               // again.
               if ( m_RegisteredForEvents == false && null != owner_Connection_1 )
            {
               uScript_BehaviorCustom customObject;

               customObject = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
               if ( null == customObject )
               {
                  customObject = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
               }
               if ( null != customObject )
               {
                  customObject.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
               }

               customObject = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
               if ( null == customObject )
               {
                  customObject = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
               }
               if ( null != customObject )
               {
                  customObject.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                  customObject.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                  customObject.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                  customObject.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                  customObject.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                  customObject.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                  customObject.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                  customObject.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
               }
            }
   }

    /// <summary>
    /// Updates the reference to the Unity event hooks.
    /// </summary>
    private void SyncEventListeners()
    {
// Runs the subscription when no master object has been found yet or the flag is false. Update
// calls this every frame, so a missing master is looked up again each frame. For example, if
// LatestMaster is null at OnEnable, the first frame in which it is non-null subscribes the
// handler. After that, with the flag true, the call does nothing.
if ( null == event_UnityEngine_GameObject_Instance_17 || m_RegisteredForEvents == false )
        {
            // The static LatestMaster object is where the inventory-loaded component lives, and
            // the component is added to it if it is missing.
            event_UnityEngine_GameObject_Instance_17 = uScript_MasterComponent.LatestMaster;
            if ( null != event_UnityEngine_GameObject_Instance_17 )
            {
                uScript_OnInventoryLoaded customObject;

                customObject = event_UnityEngine_GameObject_Instance_17.GetComponent<uScript_OnInventoryLoaded>();
                if ( null == customObject )
                {
                    customObject = event_UnityEngine_GameObject_Instance_17.AddComponent<uScript_OnInventoryLoaded>();
                }
                if ( null != customObject )
                {
                    // From here on, each InventoryWasLoaded event reaches
                    // Relay_InventoryWasLoaded_17 and activates the weapon.
                    customObject.InventoryWasLoaded += new uScript_OnInventoryLoaded.uScriptEventHandler( Instance_InventoryWasLoaded_17 );
                }
            }
        }
    }

    /// <summary>
    /// Removes event listeners during OnDisable()
    /// </summary>
    private void UnregisterEventListeners()
    {
      // Detaches the same eight handlers. Delegate removal matches on target and method, so the
      // freshly created delegates remove the ones added earlier. Here the component is only looked
      // up, never added.
      if ( null != owner_Connection_1 )
      {
         uScript_BehaviorCustom customObject;

         customObject = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();

         if ( null != customObject )
         {
            customObject.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
            customObject.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
            customObject.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
            customObject.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
            customObject.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
            customObject.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
            customObject.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
            customObject.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
         }
      }

// The master reference is kept. Because OnDisable then clears the flag, the next
// SyncEventListeners call subscribes again to the same object.
if ( null != event_UnityEngine_GameObject_Instance_17 )
        {
            uScript_OnInventoryLoaded customObject;

            customObject = event_UnityEngine_GameObject_Instance_17.GetComponent<uScript_OnInventoryLoaded>();
            if ( null != customObject )
            {
                customObject.InventoryWasLoaded -= new uScript_OnInventoryLoaded.uScriptEventHandler( Instance_InventoryWasLoaded_17 );
            }
        }
    }


   /// <summary>
   /// Stores the parent for the later owner lookup and passes it to all twelve action objects, so
   /// every action works on the same parent.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.SetParent(g);
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_14.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_19.SetParent(g);}

   /// <summary>
   /// Subscribes to the completion events of the speech and toggle actions, and these events are
   /// what chain the sequence forward. The send, weapon and objective actions get no event
   /// subscriptions. Their results are either ignored or read directly, as in Relay_In_19.
   /// </summary>
   public void Awake()
   {
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_12);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_12);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_12);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_18);
   }

   /// <summary>
   /// Attaches the trigger handlers, which are not attached before this point because the owner
   /// reference is still null, and then marks registration done.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Re-attaches the listeners after a disable, then sets the flag so later Sync calls skip work
   /// that is already done.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Clears the flag after detaching, so the next OnEnable, or SyncEventListeners call from
   /// Update, subscribes again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   /// <summary>
   /// Polls every frame so the inventory handler is attached once a master object exists.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();


}

   /// <summary>
   /// Reverses every subscription made in Awake, so the action objects no longer call back into
   /// this instance.
   /// </summary>
   public void OnDestroy()
   {
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_12);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_12);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_12);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_18);
   }

   /// <summary>
   /// Each owner-event handler records the object carried by the event arguments in the shared
   /// field, then calls the relay of the same name. All eight handlers write to that one field.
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
   /// The event arguments are ignored. Only the fact that the event fired matters.
   /// </summary>
   private void Instance_InventoryWasLoaded_17(object o, System.EventArgs e)
   {
      Relay_InventoryWasLoaded_17();
   }

   /// <summary>
   /// The action-completion handlers do nothing but forward to the matching Relay_* method, which
   /// decides the next step.
   /// </summary>
   private void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_4();
   }

   private void uScriptAct_ToggleGameObject_OnOut_5(object o, System.EventArgs e)
   {
      Relay_OnOut_5();
   }

   private void uScriptAct_ToggleGameObject_OffOut_5(object o, System.EventArgs e)
   {
      Relay_OffOut_5();
   }

   private void uScriptAct_ToggleGameObject_ToggleOut_5(object o, System.EventArgs e)
   {
      Relay_ToggleOut_5();
   }

   private void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_6();
   }

   private void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_7();
   }

   private void uScriptAct_ToggleGameObject_OnOut_8(object o, System.EventArgs e)
   {
      Relay_OnOut_8();
   }

   private void uScriptAct_ToggleGameObject_OffOut_8(object o, System.EventArgs e)
   {
      Relay_OffOut_8();
   }

   private void uScriptAct_ToggleGameObject_ToggleOut_8(object o, System.EventArgs e)
   {
      Relay_ToggleOut_8();
   }

   private void uScriptAct_ToggleGameObject_OnOut_12(object o, System.EventArgs e)
   {
      Relay_OnOut_12();
   }

   private void uScriptAct_ToggleGameObject_OffOut_12(object o, System.EventArgs e)
   {
      Relay_OffOut_12();
   }

   private void uScriptAct_ToggleGameObject_ToggleOut_12(object o, System.EventArgs e)
   {
      Relay_ToggleOut_12();
   }

   private void uScriptAct_PlaySpeech_FinishedPlaying_18(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_18();
   }

   /// <summary>
   /// Relays for owner events that lead to no action. Only Relay_OnTriggerEnter_0 has a body.
   /// </summary>
   private void Relay_OnMessageOn_0()
   {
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

   /// <summary>
   /// Starting point of the sequence. In order, it sends the disable event to the Disable objects,
   /// deactivates the TurnOff objects and starts the first speech line. Each trigger entry runs all
   /// three steps again, and nothing here checks whether the sequence is already running.
   /// </summary>
   private void Relay_OnTriggerEnter_0()
   {
   Relay_SendMessageDisableEvent_2();
   Relay_TurnOff_8();
   Relay_In_4();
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
   /// Each send relay for action 2 copies the current Disable array into a new array and then calls
   /// the matching Send*Event method. For example, if Disable holds objects A and B, the call
   /// receives the array [A, B] with inToChildren set to true.
   /// </summary>
   private void Relay_SendMessageOnEvent_2()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }


   private void Relay_SendMessageOffEvent_2()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }


   private void Relay_SendMessageToggleEvent_2()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }


   private void Relay_SendMessageOneShotEvent_2()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }


   private void Relay_SendMessageTriggerEnterEvent_2()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }


   private void Relay_SendMessageTriggerLeaveEvent_2()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }


   private void Relay_SendMessageEnableEvent_2()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }


   /// <summary>
   /// The one send relay for action 2 that runs, called from Relay_OnTriggerEnter_0.
   /// </summary>
   private void Relay_SendMessageDisableEvent_2()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }

   /// <summary>
   /// The first line has finished, so the second starts.
   /// </summary>
   private void Relay_FinishedPlaying_4()
   {
   Relay_In_6();
   }

   /// <summary>
   /// Starts the first line with the fixed ID and stores the duration that In returns.
   /// </summary>
   private void Relay_In_4()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
   }

   private void Relay_OnOut_5()
   {
   }

   private void Relay_OffOut_5()
   {
   }

   private void Relay_ToggleOut_5()
   {
   }

   /// <summary>
   /// The toggle relays for action 5 always target just the owner object. If the owner is still
   /// null, the array holds a single null entry. The TurnOff variant runs after the fourth line
   /// finishes.
   /// </summary>
   private void Relay_TurnOn_5()
   {
      {List < GameObject> list = new List<GameObject>(); list.Add (owner_Connection_1); logic_uScriptAct_ToggleGameObject_Target_5 =  list.ToArray();}
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
   }

   private void Relay_TurnOff_5()
   {
      {List < GameObject> list = new List<GameObject>(); list.Add (owner_Connection_1); logic_uScriptAct_ToggleGameObject_Target_5 =  list.ToArray();}
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
   }

   private void Relay_Toggle_5()
   {
      {List < GameObject> list = new List<GameObject>(); list.Add (owner_Connection_1); logic_uScriptAct_ToggleGameObject_Target_5 =  list.ToArray();}
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
   }

   /// <summary>
   /// The second line has finished, so the third starts.
   /// </summary>
   private void Relay_FinishedPlaying_6()
   {
   Relay_In_7();
   }

   private void Relay_In_6()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
   }

   /// <summary>
   /// Order matters here. The weapons are switched on first. The objective update then runs, and it
   /// can start the fourth line immediately. The enable event goes to the EnableDoor objects last.
   /// </summary>
   private void Relay_FinishedPlaying_7()
   {
   Relay_TurnOn_12();
   Relay_In_19();
   Relay_SendMessageEnableEvent_15();
   }

   private void Relay_In_7()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
   }

   private void Relay_OnOut_8()
   {
   }

   private void Relay_OffOut_8()
   {
   }

   private void Relay_ToggleOut_8()
   {
   }

   /// <summary>
   /// The toggle relays for action 8 copy the TurnOff array. Only Relay_TurnOff_8 runs, on trigger
   /// entry.
   /// </summary>
   private void Relay_TurnOn_8()
   {
      {List < GameObject> list = new List<GameObject>(); list.AddRange (TurnOff); logic_uScriptAct_ToggleGameObject_Target_8 =  list.ToArray();}
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
   }

   private void Relay_TurnOff_8()
   {
      {List < GameObject> list = new List<GameObject>(); list.AddRange (TurnOff); logic_uScriptAct_ToggleGameObject_Target_8 =  list.ToArray();}
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
   }

   private void Relay_Toggle_8()
   {
      {List < GameObject> list = new List<GameObject>(); list.AddRange (TurnOff); logic_uScriptAct_ToggleGameObject_Target_8 =  list.ToArray();}
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
   }

   /// <summary>
   /// The relays for action 10 follow the same copy-then-send pattern, using SendMessageToWeapons
   /// as the target list.
   /// </summary>
   private void Relay_SendMessageOnEvent_10()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (SendMessageToWeapons); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
   }


   private void Relay_SendMessageOffEvent_10()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (SendMessageToWeapons); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
   }


   private void Relay_SendMessageToggleEvent_10()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (SendMessageToWeapons); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
   }


   private void Relay_SendMessageOneShotEvent_10()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (SendMessageToWeapons); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
   }


   private void Relay_SendMessageTriggerEnterEvent_10()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (SendMessageToWeapons); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
   }


   private void Relay_SendMessageTriggerLeaveEvent_10()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (SendMessageToWeapons); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
   }


   private void Relay_SendMessageEnableEvent_10()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (SendMessageToWeapons); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
   }


   private void Relay_SendMessageDisableEvent_10()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (SendMessageToWeapons); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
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
   /// The toggle relays for action 12 copy TurnOnWeapons. Relay_TurnOn_12 runs when the third line
   /// finishes.
   /// </summary>
   private void Relay_TurnOn_12()
   {
      {List < GameObject> list = new List<GameObject>(); list.AddRange (TurnOnWeapons); logic_uScriptAct_ToggleGameObject_Target_12 =  list.ToArray();}
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOn( logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 );
   }

   private void Relay_TurnOff_12()
   {
      {List < GameObject> list = new List<GameObject>(); list.AddRange (TurnOnWeapons); logic_uScriptAct_ToggleGameObject_Target_12 =  list.ToArray();}
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOff( logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 );
   }

   private void Relay_Toggle_12()
   {
      {List < GameObject> list = new List<GameObject>(); list.AddRange (TurnOnWeapons); logic_uScriptAct_ToggleGameObject_Target_12 =  list.ToArray();}
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Toggle( logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 );
   }

   /// <summary>
   /// Activates the fixed Paralyzer weapon with ActivateOnly set to true. It runs on every
   /// InventoryWasLoaded event, whatever stage the trigger sequence is at.
   /// </summary>
   private void Relay_Activate_14()
   {
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_14.Activate( logic_uScriptAct_ActivateWeapon_ID_14, logic_uScriptAct_ActivateWeapon_ActivateOnly_14 );
   }

   /// <summary>
   /// Passes the same weapon ID and flag to Deactivate.
   /// </summary>
   private void Relay_Deactivate_14()
   {
      logic_uScriptAct_ActivateWeapon_uScriptAct_ActivateWeapon_14.Deactivate( logic_uScriptAct_ActivateWeapon_ID_14, logic_uScriptAct_ActivateWeapon_ActivateOnly_14 );
   }

   /// <summary>
   /// The send relays for action 15 copy EnableDoor. Only the enable-event variant runs, as the
   /// last step after the third line.
   /// </summary>
   private void Relay_SendMessageOnEvent_15()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (EnableDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15 );
   }


   private void Relay_SendMessageOffEvent_15()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (EnableDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15 );
   }


   private void Relay_SendMessageToggleEvent_15()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (EnableDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15 );
   }


   private void Relay_SendMessageOneShotEvent_15()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (EnableDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15 );
   }


   private void Relay_SendMessageTriggerEnterEvent_15()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (EnableDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15 );
   }


   private void Relay_SendMessageTriggerLeaveEvent_15()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (EnableDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15 );
   }


   private void Relay_SendMessageEnableEvent_15()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (EnableDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15 );
   }


   private void Relay_SendMessageDisableEvent_15()
   {
   {List < GameObject> list = new List<GameObject>(); list.AddRange (EnableDoor); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15 =  list.ToArray();}
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_15.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_15, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_15 );
   }

   /// <summary>
   /// The inventory path is separate from the trigger chain and goes straight to the weapon
   /// activation.
   /// </summary>
   private void Relay_InventoryWasLoaded_17()
   {
   Relay_Activate_14();
   }

   /// <summary>
   /// The fourth line has finished. Switching the owner off, with DeactivateChildren set to true,
   /// is the last step of the sequence.
   /// </summary>
   private void Relay_FinishedPlaying_18()
   {
   Relay_TurnOff_5();
   }

   /// <summary>
   /// Starts the fourth line and stores its duration.
   /// </summary>
   private void Relay_In_18()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_18.In(logic_uScriptAct_PlaySpeech_inSpeechID_18, logic_uScriptAct_PlaySpeech_inPlayFrom_18, out logic_uScriptAct_PlaySpeech_SpeechDuration_18);
   }

   /// <summary>
   /// Updates the objective first and then decides whether the fourth line plays. If the action's
   /// Out reads false, the line does not start, and the owner is not switched off by this sequence.
   /// </summary>
   private void Relay_In_19()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_19.In(logic_uScriptAct_UpdateObjective_inObjectiveID_19, logic_uScriptAct_UpdateObjective_inState_19, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_19);
      {
      // Reads the Out property of the objective action itself, as it stands right after In
      // returns, not the logic_uScriptAct_UpdateObjective_Out_19 field declared above.
      bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_19.Out;
      if ( test )
      {
Relay_In_18();
      }
      }
   }
}
