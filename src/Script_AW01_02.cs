/*
 * A uScript logic graph that runs two chains of level events started by messages on two scene
 * objects. A message on Door_Cam_Start passes a one-time boolean latch, turns on Spawner and plays
 * the Clip cutscene. When the cutscene ends, the graph forces a battle to start and tweens a look
 * toward Look. Entering Trigger finishes the first objective and plays a speech; when the speech
 * ends, the second objective goes in progress, the Turn_On_End objects turn on and the graph's
 * owner object is turned off. Awake wires the node callbacks, OnEnable and Start attach handlers
 * to the two objects' uScript_BehaviorCustom components, OnDisable detaches them, and Update
 * advances the look tween.
 */
using System.Collections; using System.Collections.Generic; using System.Collections.Generic;
using System; 
using System.Linq;
using UnityEngine;
[Serializable]
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
public class Script_AW01_02 : uScriptLogic
{


   /// <summary>
   /// Set by SetParent. SyncUnityHooks copies it into owner_Connection_11, and that copy is the
   /// object Relay_TurnOff_0 turns off at the end of the trigger chain.
   /// </summary>
   private GameObject parentGameObject; //uScript Only
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until OnEnable or Start has attached the scene handlers, and false again after
   /// OnDisable. While it is false, every `previous != current || !m_RegisteredForEvents` check
   /// passes, so a full detach and reattach runs even when no reference has changed.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Passed to the cutscene node by Relay_Activate_5 and Relay_Deactivate_5. It is read at call
   /// time, so the value set in the Inspector before the door message arrives decides which clip
   /// plays.
   /// </summary>
   public UnityEngine.AnimationClip Clip = default(UnityEngine.AnimationClip) ;
   /// <summary>
   /// Its uScript_BehaviorCustom messages start the camera chain. The _previous field below records
   /// the object the handlers were last attached to, so they can be removed from that same object
   /// when this field is reassigned.
   /// </summary>
   public UnityEngine.GameObject Door_Cam_Start = default(UnityEngine.GameObject) ;
   GameObject Door_Cam_Start_previous = null; 
   /// <summary>
   /// One-shot latch for the door chain. Relay_In_13 continues only while it is false, and
   /// Relay_True_14 sets it to true, so the spawner and cutscene start on the first qualifying
   /// message and later messages stop at the check.
   /// </summary>
   bool local_camera_started_System_Boolean = (bool)false;
   /// <summary>
   /// Focus target handed to the look tween once the cutscene has finished; it is read when
   /// Relay_In_39 runs.
   /// </summary>
   public UnityEngine.GameObject Look = default(UnityEngine.GameObject) ;
   GameObject Look_previous = null; 
   /// <summary>
   /// Target of the spawner toggle node, wrapped in a one-element array by the Relay_*_17 methods.
   /// </summary>
   public UnityEngine.GameObject Spawner = default(UnityEngine.GameObject) ;
   GameObject Spawner_previous = null; 
   /// <summary>
   /// Only this object's OnTriggerEnter event starts the objective and speech chain. Its other
   /// events are received but reach empty relays.
   /// </summary>
   public UnityEngine.GameObject Trigger = default(UnityEngine.GameObject) ;
   GameObject Trigger_previous = null; 



   //local variables and node only Members
   GameObject owner_Connection_11 = (GameObject)null;
   //local variables and node only Members
   uScriptAct_ToggleGameObject  logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Rebuilt from owner_Connection_11 on each Relay_*_0 call, so this empty initial array is not
   /// what the toggle node receives.
   /// </summary>
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_0 = new GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_0 = (bool)true;
   bool logic_uScriptAct_ToggleGameObject_Out_0 = (bool)true;
   //local variables and node only Members
   uScriptAct_UpdateObjective  logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// First objective update, run on trigger entry. It marks AW01_P_Obj1 Finished and leaves the
   /// first helper off.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_1 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj1;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_1 = ObjectiveManager.ObjectiveState.Finished;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1 = (bool)false;
   bool logic_uScriptAct_UpdateObjective_Out_1 = true;
   //local variables and node only Members
   uScriptAct_UpdateObjective  logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Second objective update, applied only after the speech finishes. It moves AW01_P_Obj2 to
   /// InProgress and activates its first helper.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj2;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)true;
   bool logic_uScriptAct_UpdateObjective_Out_2 = true;
   //local variables and node only Members
   uScriptAct_PlaySpeech  logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech identifier handed to the PlaySpeech node. inPlayFrom stays null, and SpeechDuration
   /// receives the node's out value each time the speech starts.
   /// </summary>
   string logic_uScriptAct_PlaySpeech_inSpeechID_3 = @"AWA01_002";
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = null;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float)0;
   bool logic_uScriptAct_PlaySpeech_Out_3 = true;
   //local variables and node only Members
   uScriptAct_Cutscene  logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5 = new uScriptAct_Cutscene( );
   /// <summary>
   /// Staging copy of Clip, refreshed before every Activate or Deactivate call so that changes made
   /// in the Inspector take effect.
   /// </summary>
   UnityEngine.AnimationClip logic_uScriptAct_Cutscene_AnimationClip_5 = default(UnityEngine.AnimationClip) ;
   bool logic_uScriptAct_Cutscene_Out_5 = true;
   //local variables and node only Members
   uScriptAct_ForceStartBattle  logic_uScriptAct_ForceStartBattle_uScriptAct_ForceStartBattle_6 = new uScriptAct_ForceStartBattle( );
   bool logic_uScriptAct_ForceStartBattle_Out_6 = true;
   //local variables and node only Members
   uScriptAct_ToggleGameObject  logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_9 = new GameObject[]{};
    /// <summary>
    /// Inspector list of objects turned on near the end of the trigger chain. The Relay_*_9 methods
    /// copy it into a new array on each call, so an empty list gives a valid zero-length target
    /// array.
    /// </summary>
    public GameObject[] Turn_On_End = new GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 = (bool)true;
   bool logic_uScriptAct_ToggleGameObject_Out_9 = true;
   //local variables and node only Members
   uScriptCon_CompareBool  logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13 = new uScriptCon_CompareBool( );
   /// <summary>
   /// Input for the compare node. Relay_In_13 reloads it from the latch before every comparison, so
   /// it never holds a stale value.
   /// </summary>
   bool logic_uScriptCon_CompareBool_Bool_13 = (bool)false;
   bool logic_uScriptCon_CompareBool_True_13 = true;
   bool logic_uScriptCon_CompareBool_False_13 = true;
   //local variables and node only Members
   uScriptAct_SetBool  logic_uScriptAct_SetBool_uScriptAct_SetBool_14 = new uScriptAct_SetBool( );
   /// <summary>
   /// Out value of the SetBool node. Relay_True_14 and Relay_False_14 copy it straight back into
   /// the latch.
   /// </summary>
   bool logic_uScriptAct_SetBool_Target_14 = (bool)false;
   bool logic_uScriptAct_SetBool_Out_14 = true;
   bool logic_uScriptAct_SetBool_SetTrue_14 = true;
   bool logic_uScriptAct_SetBool_SetFalse_14 = true;
   //local variables and node only Members
   uScriptAct_ToggleGameObject  logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_17 = new GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 = (bool)true;
   bool logic_uScriptAct_ToggleGameObject_Out_17 = true;
   //local variables and node only Members
   uScriptAct_TweenLookAt  logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_39 = new uScriptAct_TweenLookAt( );
   GameObject logic_uScriptAct_TweenLookAt_Focus_39 = default(GameObject) ;
   /// <summary>
   /// Duration argument for the look tween. It keeps its initial 0 because no shown code assigns
   /// it.
   /// </summary>
   float logic_uScriptAct_TweenLookAt_time_39 = (float)0;
   bool logic_uScriptAct_TweenLookAt_Out_39 = true;

   /// <summary>
   /// TimesToTrigger values copied onto each hooked uScript_BehaviorCustom component. Nothing in
   /// this class assigns them, so they keep the int default of 0.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_8;
   /// <summary>
   /// Last GameObject reported by a Door_Cam_Start event. Each Instance_*_8 handler stores it
   /// before relaying; the _15 pair does the same for Trigger.
   /// </summary>
   GameObject event_UnityEngine_GameObject_GameObject_8;
   int event_UnityEngine_GameObject_TimesToTrigger_15;
   GameObject event_UnityEngine_GameObject_GameObject_15;


   // Events

   void SyncUnityHooks()
   {
      // SyncEventListeners has an empty body, so this call has no effect on the hooks below.
      SyncEventListeners();
      
      // Runs when Door_Cam_Start was reassigned or when handlers are not yet registered. Removing
      // the old subscriptions first keeps handlers from stacking. Delegate removal matches by
      // target and method, so a new delegate instance still removes the earlier subscription.
      if(Door_Cam_Start_previous != Door_Cam_Start || !m_RegisteredForEvents)
      {
         if(null != Door_Cam_Start_previous) 
         {
            uScript_BehaviorCustom rebuiltScript = Door_Cam_Start_previous.GetComponent<uScript_BehaviorCustom>();
            if(null != rebuiltScript)
            {
                  rebuiltScript.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_8);
                  rebuiltScript.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_8);
                  rebuiltScript.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_8);
                  rebuiltScript.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_8);
                  rebuiltScript.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_8);
                  rebuiltScript.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_8);
                  rebuiltScript.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_8);
                  rebuiltScript.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_8);
            }
         }
         
         // Recorded before subscribing, so the next check compares against the object that now
         // carries the handlers. If Door_Cam_Start is null, the tracker becomes null and nothing
         // is attached.
         Door_Cam_Start_previous = Door_Cam_Start;
         if(null != Door_Cam_Start) 
         {
            // Adds the event component when the object lacks one, so any GameObject placed in the
            // field can raise events.
            uScript_BehaviorCustom rebuiltScript = Door_Cam_Start.GetComponent<uScript_BehaviorCustom>();
            if(null==rebuiltScript) 
            {
               rebuiltScript = (uScript_BehaviorCustom)Door_Cam_Start.AddComponent<uScript_BehaviorCustom>();
            }

            // Copies this graph's trigger count onto the component; it is written again on every
            // rehook.
            if(null != rebuiltScript) 
            {
               rebuiltScript.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_8;
            }
            // Looks the component up again. After the block above, this returns the component that
            // was found or added, so TimesToTrigger and the handlers land on the same component.
            uScript_BehaviorCustom rebuiltScript_0 = Door_Cam_Start.GetComponent<uScript_BehaviorCustom>();
            if(null==rebuiltScript_0) 
            {
               rebuiltScript_0 = (uScript_BehaviorCustom)Door_Cam_Start.AddComponent<uScript_BehaviorCustom>();
            }

            if(null != rebuiltScript_0) 
            {
                  rebuiltScript_0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_8);
                  rebuiltScript_0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_8);
                  rebuiltScript_0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_8);
                  rebuiltScript_0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_8);
                  rebuiltScript_0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_8);
                  rebuiltScript_0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_8);
                  rebuiltScript_0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_8);
                  rebuiltScript_0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_8);
            }
         }
      }
      
      // The same detach, record and attach procedure for Trigger. It uses the _15 handlers so
      // Trigger's events stay separate from Door_Cam_Start's.
      if(Trigger_previous != Trigger || !m_RegisteredForEvents)
      {
         if(null != Trigger_previous) 
         {
            uScript_BehaviorCustom rebuiltScript = Trigger_previous.GetComponent<uScript_BehaviorCustom>();
            if(null != rebuiltScript)
            {
                  rebuiltScript.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_15);
                  rebuiltScript.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_15);
                  rebuiltScript.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_15);
                  rebuiltScript.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_15);
                  rebuiltScript.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_15);
                  rebuiltScript.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_15);
                  rebuiltScript.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_15);
                  rebuiltScript.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_15);
            }
         }
         
         // As with Door_Cam_Start, the tracker is updated before attaching, so a null Trigger
         // leaves no subscriptions and a null tracker.
         Trigger_previous = Trigger;
         if(null != Trigger) 
         {
            uScript_BehaviorCustom rebuiltScript = Trigger.GetComponent<uScript_BehaviorCustom>();
            if(null==rebuiltScript) 
            {
               rebuiltScript = (uScript_BehaviorCustom)Trigger.AddComponent<uScript_BehaviorCustom>();
            }

            if(null != rebuiltScript) 
            {
               rebuiltScript.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_15;
            }
            uScript_BehaviorCustom rebuiltScript_0 = Trigger.GetComponent<uScript_BehaviorCustom>();
            if(null==rebuiltScript_0) 
            {
               rebuiltScript_0 = (uScript_BehaviorCustom)Trigger.AddComponent<uScript_BehaviorCustom>();
            }

            if(null != rebuiltScript_0) 
            {
                  rebuiltScript_0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_15);
                  rebuiltScript_0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_15);
                  rebuiltScript_0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_15);
                  rebuiltScript_0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_15);
                  rebuiltScript_0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_15);
                  rebuiltScript_0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_15);
                  rebuiltScript_0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_15);
                  rebuiltScript_0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_15);
            }
         }
      }
      
      // Spawner and Look raise no events here; only their _previous trackers are brought up to
      // date.
      if(Spawner_previous != Spawner || !m_RegisteredForEvents)
      {
         Spawner_previous = Spawner;
      }
      
      if(Look_previous != Look || !m_RegisteredForEvents)
      {
         Look_previous = Look;
      }
      
      // SyncUnityHooks is called only from Start. When OnEnable has already run,
      // m_RegisteredForEvents is true, so this fills owner_Connection_11 only while it is still
      // null. It takes the GameObject SetParent stored, or null if SetParent has not been called.
      if(null == owner_Connection_11 || !m_RegisteredForEvents)
      {
         owner_Connection_11 = parentGameObject;
      }
   }
   /// <summary>
   /// Called from OnEnable. It does the same rehook work as SyncUnityHooks for the four scene
   /// fields but leaves owner_Connection_11 alone. OnDisable clears m_RegisteredForEvents, so after
   /// a disable every block runs again and re-enabling reattaches the handlers that
   /// UnregisterEventListeners removed.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if(Door_Cam_Start_previous != Door_Cam_Start || !m_RegisteredForEvents)
      {
         // On re-enable, the previous and current objects are usually the same. This removal then
         // comes before the re-add on one component, so handlers still attached from an earlier
         // registration are not doubled.
         if(null != Door_Cam_Start_previous) 
         {
            uScript_BehaviorCustom rebuiltScript = Door_Cam_Start_previous.GetComponent<uScript_BehaviorCustom>();
            if(null != rebuiltScript)
            {
                  rebuiltScript.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_8);
                  rebuiltScript.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_8);
                  rebuiltScript.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_8);
                  rebuiltScript.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_8);
                  rebuiltScript.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_8);
                  rebuiltScript.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_8);
                  rebuiltScript.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_8);
                  rebuiltScript.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_8);
            }
         }
         
         // Tracker update comes before the attach, matching SyncUnityHooks, so a later change to
         // Door_Cam_Start is detected against this object.
         Door_Cam_Start_previous = Door_Cam_Start;
         if(null != Door_Cam_Start) 
         {
            uScript_BehaviorCustom rebuiltScript = Door_Cam_Start.GetComponent<uScript_BehaviorCustom>();
            if(null==rebuiltScript) 
            {
               rebuiltScript = (uScript_BehaviorCustom)Door_Cam_Start.AddComponent<uScript_BehaviorCustom>();
            }

            if(null != rebuiltScript) 
            {
               rebuiltScript.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_8;
            }
            uScript_BehaviorCustom rebuiltScript_0 = Door_Cam_Start.GetComponent<uScript_BehaviorCustom>();
            if(null==rebuiltScript_0) 
            {
               rebuiltScript_0 = (uScript_BehaviorCustom)Door_Cam_Start.AddComponent<uScript_BehaviorCustom>();
            }

            if(null != rebuiltScript_0) 
            {
                  rebuiltScript_0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_8);
                  rebuiltScript_0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_8);
                  rebuiltScript_0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_8);
                  rebuiltScript_0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_8);
                  rebuiltScript_0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_8);
                  rebuiltScript_0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_8);
                  rebuiltScript_0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_8);
                  rebuiltScript_0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_8);
            }
         }
      }
      
      // Trigger is rehooked in the same way, with the _15 handlers.
      if(Trigger_previous != Trigger || !m_RegisteredForEvents)
      {
         if(null != Trigger_previous) 
         {
            uScript_BehaviorCustom rebuiltScript = Trigger_previous.GetComponent<uScript_BehaviorCustom>();
            if(null != rebuiltScript)
            {
                  rebuiltScript.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_15);
                  rebuiltScript.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_15);
                  rebuiltScript.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_15);
                  rebuiltScript.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_15);
                  rebuiltScript.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_15);
                  rebuiltScript.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_15);
                  rebuiltScript.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_15);
                  rebuiltScript.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_15);
            }
         }
         
         Trigger_previous = Trigger;
         if(null != Trigger) 
         {
            uScript_BehaviorCustom rebuiltScript = Trigger.GetComponent<uScript_BehaviorCustom>();
            if(null==rebuiltScript) 
            {
               rebuiltScript = (uScript_BehaviorCustom)Trigger.AddComponent<uScript_BehaviorCustom>();
            }

            if(null != rebuiltScript) 
            {
               rebuiltScript.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_15;
            }
            uScript_BehaviorCustom rebuiltScript_0 = Trigger.GetComponent<uScript_BehaviorCustom>();
            if(null==rebuiltScript_0) 
            {
               rebuiltScript_0 = (uScript_BehaviorCustom)Trigger.AddComponent<uScript_BehaviorCustom>();
            }

            if(null != rebuiltScript_0) 
            {
                  rebuiltScript_0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_15);
                  rebuiltScript_0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_15);
                  rebuiltScript_0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_15);
                  rebuiltScript_0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_15);
                  rebuiltScript_0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_15);
                  rebuiltScript_0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_15);
                  rebuiltScript_0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_15);
                  rebuiltScript_0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_15);
            }
         }
      }
      
      // Only the trackers change for Spawner and Look. The Relay_*_17 and Relay_In_39 methods read
      // the live fields when they run.
      if(Spawner_previous != Spawner || !m_RegisteredForEvents)
      {
         Spawner_previous = Spawner;
      }
      
      if(Look_previous != Look || !m_RegisteredForEvents)
      {
         Look_previous = Look;
      }
      
   }
   /// <summary>
   /// Empty. It is called at the start of both hook methods and on every Update.
   /// </summary>
   void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Called from OnDisable. It removes the handlers from the components on the current
   /// Door_Cam_Start and Trigger. It never adds a component, so an object without one is skipped.
   /// </summary>
   void UnregisterEventListeners() 
   {
      // A null field means there is nothing to detach from, so that object is skipped without
      // error.
      if(null != Door_Cam_Start) 
      {
         uScript_BehaviorCustom rebuiltScript = Door_Cam_Start.GetComponent<uScript_BehaviorCustom>();
         if(null != rebuiltScript) 
         {
            rebuiltScript.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_8);
            rebuiltScript.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_8);
            rebuiltScript.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_8);
            rebuiltScript.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_8);
            rebuiltScript.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_8);
            rebuiltScript.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_8);
            rebuiltScript.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_8);
            rebuiltScript.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_8);
         }
      }
      if(null != Trigger) 
      {
         uScript_BehaviorCustom rebuiltScript = Trigger.GetComponent<uScript_BehaviorCustom>();
         if(null != rebuiltScript) 
         {
            rebuiltScript.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_15);
            rebuiltScript.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_15);
            rebuiltScript.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_15);
            rebuiltScript.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_15);
            rebuiltScript.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_15);
            rebuiltScript.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_15);
            rebuiltScript.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_15);
            rebuiltScript.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_15);
         }
      }
   }


   // Use this for initialization
   public override void SetParent(GameObject g) 
   {
      // Every node gets the same parent. The GameObject is also kept in parentGameObject for
      // owner_Connection_11, which Start copies.
      parentGameObject = g;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5.SetParent(g);
      logic_uScriptAct_ForceStartBattle_uScriptAct_ForceStartBattle_6.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_14.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.SetParent(g);
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_39.SetParent(g);}
   
   
   /// <summary>
   /// Connects node output events to the local callbacks once, before any scene handler or relay
   /// can fire. OnDestroy removes the same set.
   /// </summary>
   public void Awake()
   {

      // The owner-toggle node's outputs all lead to empty relays; they are subscribed so the
      // outputs have a receiver.
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_0);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_0);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_0);

      // Resumes the trigger chain: when the speech ends, Relay_FinishedPlaying_3 moves on to the
      // second objective.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);

      // Resumes the door chain: the end of the cutscene starts the battle and the look tween.
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_5);

      // Turn_On_End toggle outputs go to empty relays; the next step is chosen through the node's
      // Out flag in Relay_TurnOn_9.
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);

      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_17);

      // Tween completion goes to Relay_Finished_39, which is empty.
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_39.Finished += new uScriptAct_TweenLookAt.uScriptEventHandler(uScriptAct_TweenLookAt_Finished_39);
   }
   /// <summary>
   /// Unity calls OnEnable before Start, so RegisterForUnityHooks has normally attached the
   /// handlers and set the flag by now. This call then rehooks only objects whose fields have
   /// changed, and it fills owner_Connection_11.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Runs on the first enable and on each re-enable. Setting the flag afterwards ends the
   /// forced-rehook state.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Detaches the handlers first, then clears the flag so that the next OnEnable repeats the full
   /// registration.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
// Update is called once per frame
   public void Update()
   {
      // Ticks the look tween node; it is the only node this class updates each frame, so a tween
      // started by Relay_In_39 advances from here.
      SyncEventListeners();
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_39.Update();
   }

   /// <summary>
   /// Mirrors Awake by removing each node callback. The scene-object handlers are removed
   /// separately, in OnDisable.
   /// </summary>
   public void OnDestroy()
   {
      
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_0);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_0);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_0);

      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);

      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_5);

      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);

      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_17);

      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_39.Finished -= new uScriptAct_TweenLookAt.uScriptEventHandler(uScriptAct_TweenLookAt_Finished_39);
   }


   // Functions
   void Instance_OnMessageOn_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Each Door_Cam_Start handler records the reporting object, then relays. Only OnMessageOn
      // and OnMessageToggle lead anywhere; the other _8 relays are empty.
      event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
      Relay_OnMessageOn_8();
   }
   void Instance_OnMessageOff_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
      Relay_OnMessageOff_8();
   }
   void Instance_OnMessageToggle_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
      Relay_OnMessageToggle_8();
   }
   void Instance_OnMessageOneShot_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
      Relay_OnMessageOneShot_8();
   }
   void Instance_OnTriggerEnter_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
      Relay_OnTriggerEnter_8();
   }
   void Instance_OnTriggerLeave_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
      Relay_OnTriggerLeave_8();
   }
   void Instance_OnEnable_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
      Relay_OnEnable_8();
   }
   void Instance_OnDisable_8(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_8 = e.GameObject;
      Relay_OnDisable_8();
   }
   /// <summary>
   /// Trigger handlers follow the same record-then-relay pattern. Only OnTriggerEnter continues,
   /// into Relay_In_1.
   /// </summary>
   void Instance_OnMessageOn_15(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_15 = e.GameObject;
      Relay_OnMessageOn_15();
   }
   void Instance_OnMessageOff_15(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_15 = e.GameObject;
      Relay_OnMessageOff_15();
   }
   void Instance_OnMessageToggle_15(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_15 = e.GameObject;
      Relay_OnMessageToggle_15();
   }
   void Instance_OnMessageOneShot_15(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_15 = e.GameObject;
      Relay_OnMessageOneShot_15();
   }
   void Instance_OnTriggerEnter_15(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_15 = e.GameObject;
      Relay_OnTriggerEnter_15();
   }
   void Instance_OnTriggerLeave_15(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_15 = e.GameObject;
      Relay_OnTriggerLeave_15();
   }
   void Instance_OnEnable_15(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_15 = e.GameObject;
      Relay_OnEnable_15();
   }
   void Instance_OnDisable_15(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_15 = e.GameObject;
      Relay_OnDisable_15();
   }
   



   
   void uScriptAct_ToggleGameObject_OnOut_0(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0_OnOut
   {
      Relay_OnOut_0();
   }   


   void uScriptAct_ToggleGameObject_OffOut_0(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0_OffOut
   {
      Relay_OffOut_0();
   }   


   void uScriptAct_ToggleGameObject_ToggleOut_0(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0_ToggleOut
   {
      Relay_ToggleOut_0();
   }   


   void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3_FinishedPlaying
   {
      Relay_FinishedPlaying_3();
   }   


   void uScriptAct_Cutscene_FinishedPlaying_5(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_Cutscene_uScriptAct_Cutscene_5_FinishedPlaying
   {
      Relay_FinishedPlaying_5();
   }   


   void uScriptAct_ToggleGameObject_OnOut_9(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9_OnOut
   {
      Relay_OnOut_9();
   }   


   void uScriptAct_ToggleGameObject_OffOut_9(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9_OffOut
   {
      Relay_OffOut_9();
   }   


   void uScriptAct_ToggleGameObject_ToggleOut_9(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9_ToggleOut
   {
      Relay_ToggleOut_9();
   }   


   void uScriptAct_ToggleGameObject_OnOut_17(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17_OnOut
   {
      Relay_OnOut_17();
   }   


   void uScriptAct_ToggleGameObject_OffOut_17(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17_OffOut
   {
      Relay_OffOut_17();
   }   


   void uScriptAct_ToggleGameObject_ToggleOut_17(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17_ToggleOut
   {
      Relay_ToggleOut_17();
   }   


   void uScriptAct_TweenLookAt_Finished_39(object o, System.EventArgs e) //Name replaced for Clarity: uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_39_Finished
   {
      Relay_Finished_39();
   }   


   /// <summary>
   /// Empty relays: the outputs of the owner-toggle node continue nowhere.
   /// </summary>
   void Relay_OnOut_0()
   {}
   
   void Relay_OffOut_0()
   {}
   
   void Relay_ToggleOut_0()
   {}
   
   /// <summary>
   /// Wraps owner_Connection_11 in a one-element array, in the same way as Relay_TurnOff_0, and
   /// turns it on.
   /// </summary>
   void Relay_TurnOn_0()
   {
        {
           System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
           
            list.Add(owner_Connection_11);
            logic_uScriptAct_ToggleGameObject_Target_0 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.TurnOn( logic_uScriptAct_ToggleGameObject_Target_0, logic_uScriptAct_ToggleGameObject_DeactivateChildren_0 );
   }
   
   /// <summary>
   /// Last step of the trigger chain, reached after the Turn_On_End objects are turned on. The
   /// one-element target is owner_Connection_11, so the graph's owner object is turned off. If that
   /// field is still null, the array holds a single null.
   /// </summary>
   void Relay_TurnOff_0()
   {
        {
           System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
           
            list.Add(owner_Connection_11);
            logic_uScriptAct_ToggleGameObject_Target_0 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.TurnOff( logic_uScriptAct_ToggleGameObject_Target_0, logic_uScriptAct_ToggleGameObject_DeactivateChildren_0 );
   }
   
   void Relay_Toggle_0()
   {
        {
           System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
           
            list.Add(owner_Connection_11);
            logic_uScriptAct_ToggleGameObject_Target_0 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.Toggle( logic_uScriptAct_ToggleGameObject_Target_0, logic_uScriptAct_ToggleGameObject_DeactivateChildren_0 );
   }
   
   /// <summary>
   /// Trigger chain, step one (from OnTriggerEnter_15): update the first objective, then start the
   /// speech only if the node reports Out.
   /// </summary>
   void Relay_In_1()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.In( logic_uScriptAct_UpdateObjective_inObjectiveID_1, logic_uScriptAct_UpdateObjective_inState_1, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1 );
      
      if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.Out )
      {
         Relay_In_3();
      }
   }
   
   /// <summary>
   /// Trigger chain, step three (after the speech): set the second objective in progress and, when
   /// Out is true, turn on the Turn_On_End objects.
   /// </summary>
   void Relay_In_2()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In( logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 );
      
      if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out )
      {
         Relay_TurnOn_9();
      }
   }
   
   /// <summary>
   /// Speech finished: the chain picks up again at the second objective.
   /// </summary>
   void Relay_FinishedPlaying_3()
   {
      Relay_In_2();
   }
   
   /// <summary>
   /// Trigger chain, step two: start the speech. The chain resumes through the FinishedPlaying
   /// event rather than on return, so the second objective waits until the speech ends.
   /// </summary>
   void Relay_In_3()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In( logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3 );
   }
   
   /// <summary>
   /// Door chain, final step: the battle start and the look tween both run from the same
   /// cutscene-end event, in that order.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_ForceStart_6();
      Relay_In_39();
   }
   
   /// <summary>
   /// Door chain, step three, called right after the spawner turns on. It stages Clip and starts
   /// the cutscene; completion arrives through FinishedPlaying_5.
   /// </summary>
   void Relay_Activate_5()
   {
      logic_uScriptAct_Cutscene_AnimationClip_5 = Clip;
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5.Activate( logic_uScriptAct_Cutscene_AnimationClip_5 );
   }
   
   void Relay_Deactivate_5()
   {
      logic_uScriptAct_Cutscene_AnimationClip_5 = Clip;
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_5.Deactivate( logic_uScriptAct_Cutscene_AnimationClip_5 );
   }
   
   /// <summary>
   /// Calls the battle node with no arguments, once per finished cutscene.
   /// </summary>
   void Relay_ForceStart_6()
   {
      logic_uScriptAct_ForceStartBattle_uScriptAct_ForceStartBattle_6.ForceStart(  );
   }
   
   /// <summary>
   /// OnMessageOn and OnMessageToggle from Door_Cam_Start both enter the latch check in
   /// Relay_In_13, so either can start the door chain.
   /// </summary>
   void Relay_OnMessageOn_8()
   {
      Relay_In_13();
   }
   
   void Relay_OnMessageOff_8()
   {}
   
   void Relay_OnMessageToggle_8()
   {
      Relay_In_13();
   }
   
   void Relay_OnMessageOneShot_8()
   {}
   
   void Relay_OnTriggerEnter_8()
   {}
   
   void Relay_OnTriggerLeave_8()
   {}
   
   void Relay_OnEnable_8()
   {}
   
   void Relay_OnDisable_8()
   {}
   
   void Relay_OnOut_9()
   {}
   
   void Relay_OffOut_9()
   {}
   
   void Relay_ToggleOut_9()
   {}
   
   /// <summary>
   /// Trigger chain, step four. It copies Turn_On_End into a new array (zero-length if the list is
   /// empty) and turns those objects on. If the node's Out is set, the owner is turned off next.
   /// </summary>
   void Relay_TurnOn_9()
   {
        {
           System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
           
           list.AddRange(Turn_On_End);
            logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOn( logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 );
      // The owner is turned off only after the end objects have been switched on, so they are
      // active before the graph's own object goes away.
      if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out )
      {
         Relay_TurnOff_0();
      }
   }
   
   /// <summary>
   /// Same target building as Relay_TurnOn_9 but turns the Turn_On_End objects off; it also
   /// continues to Relay_TurnOff_0 when Out is set.
   /// </summary>
   void Relay_TurnOff_9()
   {
        {
           System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
           
           list.AddRange(Turn_On_End);
            logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOff( logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 );
      if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out )
      {
         Relay_TurnOff_0();
      }
   }
   
   void Relay_Toggle_9()
   {
        {
           System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
           
           list.AddRange(Turn_On_End);
            logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Toggle( logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 );
      if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out )
      {
         Relay_TurnOff_0();
      }
   }
   
   /// <summary>
   /// Latch check for the door chain. For example, the first OnMessageOn finds false, takes the
   /// node's False output and runs Relay_True_14. A later OnMessageToggle finds true and stops
   /// here, because the True output leads nowhere.
   /// </summary>
   void Relay_In_13()
   {
      this.logic_uScriptCon_CompareBool_Bool_13 = local_camera_started_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.In( logic_uScriptCon_CompareBool_Bool_13 );
      
      if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_13.False )
      {
         Relay_True_14();
      }
   }
   
   /// <summary>
   /// Sets the latch to true through the SetBool node and copies the result back. It then turns the
   /// spawner on before starting the cutscene, so the spawner is active when the cutscene begins.
   /// </summary>
   void Relay_True_14()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_14.True( out logic_uScriptAct_SetBool_Target_14 );
      local_camera_started_System_Boolean = logic_uScriptAct_SetBool_Target_14;
      
      if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_14.Out )
      {
         Relay_TurnOn_17();
         Relay_Activate_5();
      }
   }
   
   /// <summary>
   /// Mirrors Relay_True_14 but writes false into the latch; it continues to the same spawner and
   /// cutscene steps.
   /// </summary>
   void Relay_False_14()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_14.False( out logic_uScriptAct_SetBool_Target_14 );
      local_camera_started_System_Boolean = logic_uScriptAct_SetBool_Target_14;
      
      if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_14.Out )
      {
         Relay_TurnOn_17();
         Relay_Activate_5();
      }
   }
   
   void Relay_OnMessageOn_15()
   {}
   
   void Relay_OnMessageOff_15()
   {}
   
   void Relay_OnMessageToggle_15()
   {}
   
   void Relay_OnMessageOneShot_15()
   {}
   
   /// <summary>
   /// Entering Trigger starts the objective update; the other Trigger events end in empty relays.
   /// </summary>
   void Relay_OnTriggerEnter_15()
   {
      Relay_In_1();
   }
   
   void Relay_OnTriggerLeave_15()
   {}
   
   void Relay_OnEnable_15()
   {}
   
   void Relay_OnDisable_15()
   {}
   
   void Relay_OnOut_17()
   {}
   
   void Relay_OffOut_17()
   {}
   
   void Relay_ToggleOut_17()
   {}
   
   /// <summary>
   /// Door chain, step two. It builds a one-element array holding Spawner (a single null if the
   /// field is unset) and turns that object on. The _previous update only keeps the tracker in line
   /// with the field.
   /// </summary>
   void Relay_TurnOn_17()
   {
        {
           System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
           if(Spawner_previous != Spawner || !m_RegisteredForEvents)
            {
                Spawner_previous = Spawner;
            }
            
            list.Add(Spawner);
            logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOn( logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 );
   }
   
   /// <summary>
   /// Turns Spawner off with the same one-element target built the same way.
   /// </summary>
   void Relay_TurnOff_17()
   {
        {
           System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
           if(Spawner_previous != Spawner || !m_RegisteredForEvents)
            {
                Spawner_previous = Spawner;
            }
            
            list.Add(Spawner);
            logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOff( logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 );
   }
   
   void Relay_Toggle_17()
   {
        {
           System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
           if(Spawner_previous != Spawner || !m_RegisteredForEvents)
            {
                Spawner_previous = Spawner;
            }
            
            list.Add(Spawner);
            logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.Toggle( logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 );
   }
   
   void Relay_Finished_39()
   {}
   
   /// <summary>
   /// Door chain, last action. It refreshes the tracker, reads Look at call time and starts a look
   /// tween toward it with a time of 0; Update then ticks the tween.
   /// </summary>
   void Relay_In_39()
   {
      if(Look_previous != Look || !m_RegisteredForEvents)
      {
         Look_previous = Look;
      }
      
      logic_uScriptAct_TweenLookAt_Focus_39 = Look;
      logic_uScriptAct_TweenLookAt_uScriptAct_TweenLookAt_39.In( logic_uScriptAct_TweenLookAt_Focus_39, logic_uScriptAct_TweenLookAt_time_39 );
   }
   



} //End of Class #END# DO NOT REMOVE
