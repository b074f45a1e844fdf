/*
 * Runs a one-shot sequence once a small-size weapon is reported available. One route is the parent
 * object's LateUpdate check; the other is a weapon-available event that arrives after the behavior
 * component on Trigger has reported a trigger enter. The Unity lifecycle methods attach handlers
 * to components on Trigger and on the parent object, and each handler forwards to a Relay_ method.
 * A Relay_ method calls one node object and moves to the next Relay_ when that node's outlet flag
 * is set. Two shared booleans, trigger_crossed and WeaponPickedUp, gate the sequence, and Update
 * polls the two delay nodes. SetParent must run before Start, because Start is the only place the
 * parent's components get hooked.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The public Script and Trigger references are the inputs set from outside. Every other field is
/// per-instance graph state: node objects, the values passed into them, and the outlet flags read
/// back after each call.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
public class Script_AW00_05 : uScriptLogic
{
   /// <summary>
   /// Set by SetParent. SyncUnityHooks copies it into both owner connections, so a null here leaves
   /// the weapon and update hooks unattached.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False forces every re-hook branch to run. OnEnable and Start set it true, and OnDisable sets
   /// it back to false so the next OnEnable rebuilds all subscriptions.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// The object node 3 turns on when the sequence runs, with DeactivateChildren passed as true.
   /// </summary>
   public GameObject Script;
   /// <summary>
   /// Records the last Script value seen. Nothing is subscribed on Script, so updating it only
   /// keeps the two values equal.
   /// </summary>
   private GameObject Script_previous;
   /// <summary>
   /// The object whose behavior component reports trigger and message events to this class. Node 28
   /// also turns it off at the end of the sequence.
   /// </summary>
   public GameObject Trigger;
   /// <summary>
   /// Lets the hook code see that Trigger was reassigned, so handlers can be removed from the old
   /// object before being added to the new one.
   /// </summary>
   private GameObject Trigger_previous;
   /// <summary>
   /// Parent object used for the weapon-changed and update hooks. It stays null until Start runs
   /// SyncUnityHooks, which is why the first OnEnable cannot hook these events itself.
   /// </summary>
   private GameObject owner_Connection_6;
   /// <summary>
   /// Parent object used as the single target of node 12's toggle calls. It is filled at Start from
   /// parentGameObject.
   /// </summary>
   private GameObject owner_Connection_13;
   #pragma warning disable 414
      /// <summary>
      /// Overwritten with the weapon ID from each weapon-changed, available or unavailable event
      /// before the matching relay runs.
      /// </summary>
      private WeaponDefs.WeaponID event_UnityEngine_GameObject_WeaponID_5;
      /// <summary>
      /// Zero. It is copied into the behavior component's TimesToTrigger each time the Trigger
      /// hooks are (re)attached.
      /// </summary>
      private int event_UnityEngine_GameObject_TimesToTrigger_7 = (int) 0;
      /// <summary>
      /// Overwritten with the GameObject carried by each behavior event before its relay runs.
      /// </summary>
      private GameObject event_UnityEngine_GameObject_GameObject_7 = (GameObject) null;
   #pragma warning restore 414
   /// <summary>
   /// Latest result of node 19's small-weapon check. It is written before node 21 reads it, so node
   /// 21 always compares the value from the same LateUpdate.
   /// </summary>
   System.Boolean local_20_System_Boolean = (System.Boolean) false;
   /// <summary>
   /// True once the Trigger reported an enter or once the LateUpdate route has run. Node 11 needs
   /// it true before a weapon-available event can continue.
   /// </summary>
   System.Boolean local_trigger_crossed_System_Boolean = (System.Boolean) false;
   /// <summary>
   /// The once-only gate. Both routes into node 30 require it false and set it true before node 30
   /// runs. The only relays that set it back to false are the False_ relays, which no path from the
   /// hooked events reaches.
   /// </summary>
   System.Boolean local_WeaponPickedUp_System_Boolean = (System.Boolean) false;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_0 = true;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (System.Boolean) false;
   System.Boolean logic_uScriptAct_UpdateObjective_Out_1 = true;
   System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1 = (System.Boolean) true;
   /// <summary>
   /// Node 0 sets the first objective ID to Finished without activating a helper. Node 1 sets the
   /// second to InProgress with its first helper activated. The IDs are on the two lines below.
   /// </summary>
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_1 = ObjectiveManager.ObjectiveState.InProgress;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_3 = true;
   /// <summary>
   /// Rebuilt as a fresh one-element array on each toggle relay, so the value here is only the
   /// state before the first call.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = {};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = (System.Boolean) true;
   System.Boolean logic_uScriptAct_PlaySpeech_Out_4 = true;
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
   /// <summary>
   /// Speech ID handed to node 4. The duration field below is overwritten through the out parameter
   /// of each call.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = (System.String) "AWA00_010";
   System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (System.Single) 0f;
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj5;
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_1 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj6;
   System.Boolean logic_uScriptAct_SetBool_Out_10 = true;
   System.Boolean logic_uScriptAct_SetBool_Target_10 = (System.Boolean) false;
   System.Boolean logic_uScriptAct_SetBool_SetTrue_10 = true;
   System.Boolean logic_uScriptAct_SetBool_SetFalse_10 = true;
   System.Boolean logic_uScriptCon_CompareBool_True_11 = true;
   System.Boolean logic_uScriptCon_CompareBool_False_11 = true;
   System.Boolean logic_uScriptCon_CompareBool_Bool_11 = (System.Boolean) false;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_12 = true;
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_12 = {};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 = (System.Boolean) true;
   /// <summary>
   /// Duration in seconds handed to node 14. It holds back the two messages slightly after the
   /// speech and objective branches start.
   /// </summary>
   System.Single logic_uScriptAct_Delay_Duration_14 = (System.Single) 0.001f;
   System.Boolean logic_uScriptAct_Delay_Immediate_14 = true;
   System.Boolean logic_uScriptAct_Delay_AfterDelay_14 = true;
   /// <summary>
   /// False until Relay_In_14 starts the delay. Update polls node 14 only while this is true, and
   /// each poll stores the node's DrivenDelay result back here.
   /// </summary>
   System.Boolean logic_uScriptAct_Delay_DrivenDelay_14 = false;
   System.Boolean logic_uScriptAct_DisplayMessage_Out_15 = true;
   /// <summary>
   /// Message 15 goes to the Reload widget for 3 seconds. Its start offset differs from the stop
   /// offset only by 0.1 in y.
   /// </summary>
   System.String logic_uScriptAct_DisplayMessage_inSpeechID_15 = (System.String) "AWA00_008.T";
   MessageManager.Widget logic_uScriptAct_DisplayMessage_TargetWidget_15 = MessageManager.Widget.Reload;
   UnityEngine.Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_15 = new Vector3( (float)0f, (float)0.1f, (float)0f );
   UnityEngine.Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_15 = new Vector3( (float)0f, (float)0f, (float)0f );
   System.Single logic_uScriptAct_DisplayMessage_Duration_15 = (System.Single) 3f;
   System.Boolean logic_uScriptAct_DisplayMessage_Out_16 = true;
   /// <summary>
   /// Message 16 goes to the WeaponSwitch widget for 3 seconds, starting from offset (-0.09, -0.1)
   /// and stopping at zero.
   /// </summary>
   System.String logic_uScriptAct_DisplayMessage_inSpeechID_16 = (System.String) "AWA00_007.T";
   MessageManager.Widget logic_uScriptAct_DisplayMessage_TargetWidget_16 = MessageManager.Widget.WeaponSwitch;
   UnityEngine.Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_16 = new Vector3( (float)-0.09f, (float)-0.1f, (float)0f );
   UnityEngine.Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_16 = new Vector3( (float)0f, (float)0f, (float)0f );
   System.Single logic_uScriptAct_DisplayMessage_Duration_16 = (System.Single) 3f;
   /// <summary>
   /// Seconds node 17 waits after Script is turned on before the parent object and Trigger are
   /// turned off.
   /// </summary>
   System.Single logic_uScriptAct_Delay_Duration_17 = (System.Single) 0.2f;
   System.Boolean logic_uScriptAct_Delay_Immediate_17 = true;
   System.Boolean logic_uScriptAct_Delay_AfterDelay_17 = true;
   /// <summary>
   /// Same polling rule as the node 14 flag: Update only drives node 17 while this is true.
   /// </summary>
   System.Boolean logic_uScriptAct_Delay_DrivenDelay_17 = false;
   /// <summary>
   /// Weapon size class node 19 asks about on every LateUpdate.
   /// </summary>
   WeaponDefs.WeaponSize logic_uScriptAct_IsWeaponAvailableBySize_Size_19 = WeaponDefs.WeaponSize.Small;
   System.Boolean logic_uScriptAct_IsWeaponAvailableBySize_Out_19 = true;
   System.Boolean logic_uScriptAct_IsWeaponAvailableBySize_Available_19 = (System.Boolean) false;
   System.Boolean logic_uScriptCon_CompareBool_True_21 = true;
   System.Boolean logic_uScriptCon_CompareBool_False_21 = true;
   System.Boolean logic_uScriptCon_CompareBool_Bool_21 = (System.Boolean) false;
   System.Boolean logic_uScriptCon_CompareBool_True_22 = true;
   System.Boolean logic_uScriptCon_CompareBool_False_22 = true;
   System.Boolean logic_uScriptCon_CompareBool_Bool_22 = (System.Boolean) false;
   System.Boolean logic_uScriptAct_SetBool_Out_24 = true;
   System.Boolean logic_uScriptAct_SetBool_Target_24 = (System.Boolean) false;
   System.Boolean logic_uScriptAct_SetBool_SetTrue_24 = true;
   System.Boolean logic_uScriptAct_SetBool_SetFalse_24 = true;
   System.Boolean logic_uScriptAct_SetBool_Out_26 = true;
   System.Boolean logic_uScriptAct_SetBool_Target_26 = (System.Boolean) false;
   System.Boolean logic_uScriptAct_SetBool_SetTrue_26 = true;
   System.Boolean logic_uScriptAct_SetBool_SetFalse_26 = true;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_28 = true;
   /// <summary>
   /// Holds the Trigger object for node 28, rebuilt on each call like the other target arrays.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_28 = {};
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 = (System.Boolean) true;
   System.Boolean logic_uScriptAct_Passthrough_Out_30 = true;
   System.Boolean logic_uScriptAct_SetBool_Out_31 = true;
   System.Boolean logic_uScriptAct_SetBool_Target_31 = (System.Boolean) false;
   System.Boolean logic_uScriptAct_SetBool_SetTrue_31 = true;
   System.Boolean logic_uScriptAct_SetBool_SetFalse_31 = true;
   System.Boolean logic_uScriptCon_CompareBool_True_32 = true;
   System.Boolean logic_uScriptCon_CompareBool_False_32 = true;
   System.Boolean logic_uScriptCon_CompareBool_Bool_32 = (System.Boolean) false;

   /// <summary>
   /// Called only from Start. Unlike RegisterForUnityHooks, it assigns both owner connections from
   /// parentGameObject, so the parent's weapon and update hooks are first attached here.
   /// </summary>
   private void SyncUnityHooks()
   {
      this.SyncEventListeners();

         // The condition is true when nothing was recorded yet, when Script was reassigned, or
         // when not registered. Each case only refreshes the recorded value.
         if ( ((null == this.Script_previous) || (this.Script_previous != this.Script)) || !this.m_RegisteredForEvents )
         {
            this.Script_previous = this.Script;
         }

         // On the first Start the preceding OnEnable has already hooked Trigger and set the flag.
         // This block then runs only if Trigger is null, where previous is null too, or was
         // swapped in between.
         if ( ((null == this.Trigger_previous) || (this.Trigger_previous != this.Trigger)) || !this.m_RegisteredForEvents )
         {
            // Handlers come off the old object first, so a swapped Trigger does not keep feeding
            // events into this graph alongside the new one.
            if ( null != this.Trigger_previous )
            {
               uScript_BehaviorCustom uScript_BehaviorCustom_Instance6 = (uScript_BehaviorCustom)this.Trigger_previous.GetComponent(typeof(uScript_BehaviorCustom));
               if ( null != uScript_BehaviorCustom_Instance6 )
               {
                  uScript_BehaviorCustom_Instance6.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
                  uScript_BehaviorCustom_Instance6.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
                  uScript_BehaviorCustom_Instance6.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
                  uScript_BehaviorCustom_Instance6.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
                  uScript_BehaviorCustom_Instance6.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
                  uScript_BehaviorCustom_Instance6.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
                  uScript_BehaviorCustom_Instance6.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
                  uScript_BehaviorCustom_Instance6.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
               }
            }

            this.Trigger_previous = this.Trigger;
            if ( null != this.Trigger )
            {
               // Gets the behavior component or adds one, so a plain Trigger object still gets
               // events. Its TimesToTrigger is set from the zero field.
               uScript_BehaviorCustom uScript_BehaviorCustom_Instance7 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
               if ( null == uScript_BehaviorCustom_Instance7 )
               {
                   uScript_BehaviorCustom_Instance7 = (uScript_BehaviorCustom)this.Trigger.AddComponent(typeof(uScript_BehaviorCustom));
               }
               if ( null != uScript_BehaviorCustom_Instance7 )
               {
                  uScript_BehaviorCustom_Instance7.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_7;
               }

               // Looks the component up again. After the step above it finds the one already found
               // or added there.
               uScript_BehaviorCustom uScript_BehaviorCustom_Instance8 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
               if ( null == uScript_BehaviorCustom_Instance8 )
               {
                   uScript_BehaviorCustom_Instance8 = (uScript_BehaviorCustom)this.Trigger.AddComponent(typeof(uScript_BehaviorCustom));
               }
               if ( null != uScript_BehaviorCustom_Instance8 )
               {
                  // All eight events are subscribed, but only OnTriggerEnter leads to a relay that
                  // does anything.
                  uScript_BehaviorCustom_Instance8.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
                  uScript_BehaviorCustom_Instance8.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
                  uScript_BehaviorCustom_Instance8.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
                  uScript_BehaviorCustom_Instance8.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
                  uScript_BehaviorCustom_Instance8.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
                  uScript_BehaviorCustom_Instance8.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
                  uScript_BehaviorCustom_Instance8.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
                  uScript_BehaviorCustom_Instance8.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
               }
            }
         }

         // At Start the flag is usually already true from OnEnable. The block therefore runs
         // because the connection is still null, which is the first Start.
         if ( !((null != owner_Connection_6))
              || !this.m_RegisteredForEvents )
         {
            // If SetParent has not been called by now, this stays null and the weapon and update
            // hooks are skipped. No later call assigns it again.
            owner_Connection_6 = parentGameObject;
            if ( (null != owner_Connection_6) )
            {
               // Gets or adds the weapon-changed component on the parent. Only WeaponAvailable
               // leads on, to Relay_In_11.
               uScript_OnWeaponChanged uScript_OnWeaponChanged_Instance13 = (uScript_OnWeaponChanged)owner_Connection_6.GetComponent(typeof(uScript_OnWeaponChanged));
               if ( null == uScript_OnWeaponChanged_Instance13 )
               {
                   uScript_OnWeaponChanged_Instance13 = (uScript_OnWeaponChanged)owner_Connection_6.AddComponent(typeof(uScript_OnWeaponChanged));
               }
               if ( null != uScript_OnWeaponChanged_Instance13 )
               {
                  uScript_OnWeaponChanged_Instance13.CurrentWeaponChanged += new uScript_OnWeaponChanged.uScriptEventHandler( Instance_CurrentWeaponChanged_5 );
                  uScript_OnWeaponChanged_Instance13.WeaponAvailable += new uScript_OnWeaponChanged.uScriptEventHandler( Instance_WeaponAvailable_5 );
                  uScript_OnWeaponChanged_Instance13.WeaponUnavailable += new uScript_OnWeaponChanged.uScriptEventHandler( Instance_WeaponUnavailable_5 );
               }

               // Gets or adds the update component. Its LateUpdate event drives the per-frame
               // small-weapon check through Relay_In_19.
               uScript_Update uScript_Update_Instance18 = (uScript_Update)owner_Connection_6.GetComponent(typeof(uScript_Update));
               if ( null == uScript_Update_Instance18 )
               {
                   uScript_Update_Instance18 = (uScript_Update)owner_Connection_6.AddComponent(typeof(uScript_Update));
               }
               if ( null != uScript_Update_Instance18 )
               {
                  uScript_Update_Instance18.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_18 );
                  uScript_Update_Instance18.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_18 );
                  uScript_Update_Instance18.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_18 );
               }
            }
         }

         // Node 12 reads this connection as its toggle target. Nothing subscribes on it.
         if ( !((null != owner_Connection_13))
              || !this.m_RegisteredForEvents )
         {
            owner_Connection_13 = parentGameObject;
         }
   }

   /// <summary>
   /// Runs on every OnEnable. The Trigger part matches SyncUnityHooks.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      this.SyncEventListeners();

      if ( ((null == this.Script_previous) || (this.Script_previous != this.Script)) || !this.m_RegisteredForEvents )
      {
         this.Script_previous = this.Script;
      }

      if ( ((null == this.Trigger_previous) || (this.Trigger_previous != this.Trigger)) || !this.m_RegisteredForEvents )
      {
         if ( null != this.Trigger_previous )
         {
            uScript_BehaviorCustom uScript_BehaviorCustom_Instance6 = (uScript_BehaviorCustom)this.Trigger_previous.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null != uScript_BehaviorCustom_Instance6 )
            {
               uScript_BehaviorCustom_Instance6.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
               uScript_BehaviorCustom_Instance6.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
               uScript_BehaviorCustom_Instance6.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
               uScript_BehaviorCustom_Instance6.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
               uScript_BehaviorCustom_Instance6.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
               uScript_BehaviorCustom_Instance6.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
               uScript_BehaviorCustom_Instance6.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
               uScript_BehaviorCustom_Instance6.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
            }
         }

         this.Trigger_previous = this.Trigger;
         if ( null != this.Trigger )
         {
            uScript_BehaviorCustom uScript_BehaviorCustom_Instance7 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null == uScript_BehaviorCustom_Instance7 )
            {
                uScript_BehaviorCustom_Instance7 = (uScript_BehaviorCustom)this.Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if ( null != uScript_BehaviorCustom_Instance7 )
            {
               uScript_BehaviorCustom_Instance7.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_7;
            }

            uScript_BehaviorCustom uScript_BehaviorCustom_Instance8 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null == uScript_BehaviorCustom_Instance8 )
            {
                uScript_BehaviorCustom_Instance8 = (uScript_BehaviorCustom)this.Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if ( null != uScript_BehaviorCustom_Instance8 )
            {
               uScript_BehaviorCustom_Instance8.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
               uScript_BehaviorCustom_Instance8.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
               uScript_BehaviorCustom_Instance8.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
               uScript_BehaviorCustom_Instance8.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
               uScript_BehaviorCustom_Instance8.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
               uScript_BehaviorCustom_Instance8.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
               uScript_BehaviorCustom_Instance8.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
               uScript_BehaviorCustom_Instance8.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
            }
         }
      }

      // Only reached after the flag was cleared, which on later enables means after OnDisable. On
      // the very first OnEnable owner_Connection_6 is still null, so these hooks wait for Start.
      // On a re-enable they are reattached to the parent recorded then.
      if (!this.m_RegisteredForEvents)
      {
         if ( null != owner_Connection_6 )
         {
            uScript_OnWeaponChanged uScript_OnWeaponChanged_Instance13 = (uScript_OnWeaponChanged)owner_Connection_6.GetComponent(typeof(uScript_OnWeaponChanged));
            if ( null == uScript_OnWeaponChanged_Instance13 )
            {
                uScript_OnWeaponChanged_Instance13 = (uScript_OnWeaponChanged)owner_Connection_6.AddComponent(typeof(uScript_OnWeaponChanged));
            }
            if ( null != uScript_OnWeaponChanged_Instance13 )
            {
               uScript_OnWeaponChanged_Instance13.CurrentWeaponChanged += new uScript_OnWeaponChanged.uScriptEventHandler( Instance_CurrentWeaponChanged_5 );
               uScript_OnWeaponChanged_Instance13.WeaponAvailable += new uScript_OnWeaponChanged.uScriptEventHandler( Instance_WeaponAvailable_5 );
               uScript_OnWeaponChanged_Instance13.WeaponUnavailable += new uScript_OnWeaponChanged.uScriptEventHandler( Instance_WeaponUnavailable_5 );
            }

            uScript_Update uScript_Update_Instance18 = (uScript_Update)owner_Connection_6.GetComponent(typeof(uScript_Update));
            if ( null == uScript_Update_Instance18 )
            {
                uScript_Update_Instance18 = (uScript_Update)owner_Connection_6.AddComponent(typeof(uScript_Update));
            }
            if ( null != uScript_Update_Instance18 )
            {
               uScript_Update_Instance18.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_18 );
               uScript_Update_Instance18.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_18 );
               uScript_Update_Instance18.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_18 );
            }
         }
      }
   }

   /// <summary>
   /// Has no body, so the calls to it at the top of the hook methods and of Update do nothing.
   /// </summary>
   private void SyncEventListeners()
   {
   }

   /// <summary>
   /// Called from OnDisable. It removes this class's handlers from the components on the current
   /// Trigger and on owner_Connection_6. The components themselves stay on those objects.
   /// </summary>
   private void UnregisterEventListeners()
   {
       if ( null != (this.Trigger) )
       {
          uScript_BehaviorCustom uScript_BehaviorCustom_Instance6 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
          if ( null != uScript_BehaviorCustom_Instance6 )
          {
             uScript_BehaviorCustom_Instance6.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
             uScript_BehaviorCustom_Instance6.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
             uScript_BehaviorCustom_Instance6.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
             uScript_BehaviorCustom_Instance6.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
             uScript_BehaviorCustom_Instance6.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
             uScript_BehaviorCustom_Instance6.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
             uScript_BehaviorCustom_Instance6.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
             uScript_BehaviorCustom_Instance6.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
          }
       }

       if ( null != (owner_Connection_6) )
       {
          uScript_OnWeaponChanged uScript_OnWeaponChanged_Instance13 = (uScript_OnWeaponChanged)owner_Connection_6.GetComponent(typeof(uScript_OnWeaponChanged));
          if ( null != uScript_OnWeaponChanged_Instance13 )
          {
             uScript_OnWeaponChanged_Instance13.CurrentWeaponChanged -= new uScript_OnWeaponChanged.uScriptEventHandler( Instance_CurrentWeaponChanged_5 );
             uScript_OnWeaponChanged_Instance13.WeaponAvailable -= new uScript_OnWeaponChanged.uScriptEventHandler( Instance_WeaponAvailable_5 );
             uScript_OnWeaponChanged_Instance13.WeaponUnavailable -= new uScript_OnWeaponChanged.uScriptEventHandler( Instance_WeaponUnavailable_5 );
          }

          uScript_Update uScript_Update_Instance18 = (uScript_Update)owner_Connection_6.GetComponent(typeof(uScript_Update));
          if ( null != uScript_Update_Instance18 )
          {
             uScript_Update_Instance18.OnUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnUpdate_18 );
             uScript_Update_Instance18.OnLateUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_18 );
             uScript_Update_Instance18.OnFixedUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_18 );
          }
       }
   }

   /// <summary>
   /// Stores the parent for SyncUnityHooks and forwards it to each of the twenty node instances. It
   /// must run before Start for the parent's events to be hooked.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);

      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);

      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);

      logic_uScriptAct_SetBool_uScriptAct_SetBool_10.SetParent(g);

      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.SetParent(g);

      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_14.SetParent(g);

      logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_15.SetParent(g);

      logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_16.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_17.SetParent(g);

      logic_uScriptAct_IsWeaponAvailableBySize_uScriptAct_IsWeaponAvailableBySize_19.SetParent(g);

      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21.SetParent(g);

      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_22.SetParent(g);

      logic_uScriptAct_SetBool_uScriptAct_SetBool_24.SetParent(g);

      logic_uScriptAct_SetBool_uScriptAct_SetBool_26.SetParent(g);

      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.SetParent(g);

      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_30.SetParent(g);

      logic_uScriptAct_SetBool_uScriptAct_SetBool_31.SetParent(g);

      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_32.SetParent(g);

   }

   /// <summary>
   /// Created by field initializers, so every node exists before Awake subscribes to its outlets
   /// and before SetParent reaches it.
   /// </summary>
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1 = new uScriptAct_UpdateObjective( );
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_10 = new uScriptAct_SetBool( );
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11 = new uScriptCon_CompareBool( );
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12 = new uScriptAct_ToggleGameObject( );
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_14 = new uScriptAct_Delay( );
   uScriptAct_DisplayMessage logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_15 = new uScriptAct_DisplayMessage( );
   uScriptAct_DisplayMessage logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_16 = new uScriptAct_DisplayMessage( );
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_17 = new uScriptAct_Delay( );
   uScriptAct_IsWeaponAvailableBySize logic_uScriptAct_IsWeaponAvailableBySize_uScriptAct_IsWeaponAvailableBySize_19 = new uScriptAct_IsWeaponAvailableBySize( );
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21 = new uScriptCon_CompareBool( );
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_22 = new uScriptCon_CompareBool( );
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_24 = new uScriptAct_SetBool( );
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_26 = new uScriptAct_SetBool( );
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28 = new uScriptAct_ToggleGameObject( );
   uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_30 = new uScriptAct_Passthrough( );
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_31 = new uScriptAct_SetBool( );
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_32 = new uScriptCon_CompareBool( );

   /// <summary>
   /// Subscribes to the outlet events of the three toggle nodes and the speech node's
   /// FinishedPlaying. The relays these lead to have no body, so these outlets end their branch.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_12);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_12);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_12);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_28);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_28);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_28);
   }

   /// <summary>
   /// Runs after the first OnEnable. It attaches the parent's weapon and update hooks, then marks
   /// the instance as registered.
   /// </summary>
   public void Start()
   {
      this.SyncUnityHooks();
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Re-hooks Trigger, and on re-enables the parent's components too. It then sets the flag so
   /// later syncs skip unchanged objects.
   /// </summary>
   public void OnEnable()
   {
      this.RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Clearing the flag makes the next OnEnable take every re-hook branch instead of trusting the
   /// previous-value checks.
   /// </summary>
   public void OnDisable()
   {
      this.UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   /// <summary>
   /// Drives each delay node whose flag is set. A node that has not been started, or has stopped
   /// driving, costs no call.
   /// </summary>
   public void Update()
   {
      this.SyncEventListeners();

      if ( logic_uScriptAct_Delay_DrivenDelay_14 )
      {
         Relay_DrivenDelay_14();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_17 )
      {
         Relay_DrivenDelay_17();
      }
   }

   /// <summary>
   /// Mirrors Awake. Removing with a fresh delegate works because C# delegates compare equal when
   /// target and method match.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_12);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_12);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_12);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_28);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_28);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_28);
   }

   /// <summary>
   /// Each weapon handler stores the event's weapon ID, then forwards to its relay. Only the
   /// WeaponAvailable relay continues the graph.
   /// </summary>
   private void Instance_CurrentWeaponChanged_5(object o, uScript_OnWeaponChanged.WeaponEventArgs e)
   {
      event_UnityEngine_GameObject_WeaponID_5 = e.WeaponID;
      Relay_CurrentWeaponChanged_5();
   }

   private void Instance_WeaponAvailable_5(object o, uScript_OnWeaponChanged.WeaponEventArgs e)
   {
      event_UnityEngine_GameObject_WeaponID_5 = e.WeaponID;
      Relay_WeaponAvailable_5();
   }

   private void Instance_WeaponUnavailable_5(object o, uScript_OnWeaponChanged.WeaponEventArgs e)
   {
      event_UnityEngine_GameObject_WeaponID_5 = e.WeaponID;
      Relay_WeaponUnavailable_5();
   }

   /// <summary>
   /// Each behavior handler stores the event's GameObject before relaying. Of these eight, only the
   /// trigger-enter relay continues the graph.
   /// </summary>
   private void Instance_OnMessageOn_7(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_7 = e.GameObject;
      Relay_OnMessageOn_7();
   }

   private void Instance_OnMessageOff_7(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_7 = e.GameObject;
      Relay_OnMessageOff_7();
   }

   private void Instance_OnMessageToggle_7(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_7 = e.GameObject;
      Relay_OnMessageToggle_7();
   }

   private void Instance_OnMessageOneShot_7(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_7 = e.GameObject;
      Relay_OnMessageOneShot_7();
   }

   private void Instance_OnTriggerEnter_7(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_7 = e.GameObject;
      Relay_OnTriggerEnter_7();
   }

   private void Instance_OnTriggerLeave_7(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_7 = e.GameObject;
      Relay_OnTriggerLeave_7();
   }

   private void Instance_OnEnable_7(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_7 = e.GameObject;
      Relay_OnEnable_7();
   }

   private void Instance_OnDisable_7(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_7 = e.GameObject;
      Relay_OnDisable_7();
   }

   /// <summary>
   /// Forwarded to an empty relay. The LateUpdate handler below is the one that runs the per-frame
   /// check.
   /// </summary>
   private void Instance_OnUpdate_18(object o, System.EventArgs e)
   {
      Relay_OnUpdate_18();
   }

   private void Instance_OnLateUpdate_18(object o, System.EventArgs e)
   {
      Relay_OnLateUpdate_18();
   }

   private void Instance_OnFixedUpdate_18(object o, System.EventArgs e)
   {
      Relay_OnFixedUpdate_18();
   }

   /// <summary>
   /// Outlet handlers for nodes 3, 12 and 28 and the speech node. Each forwards to a relay with no
   /// body.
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

   private void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_4();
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

   private void uScriptAct_ToggleGameObject_OnOut_28(object o, System.EventArgs e)
   {
      Relay_OnOut_28();
   }

   private void uScriptAct_ToggleGameObject_OffOut_28(object o, System.EventArgs e)
   {
      Relay_OffOut_28();
   }

   private void uScriptAct_ToggleGameObject_ToggleOut_28(object o, System.EventArgs e)
   {
      Relay_ToggleOut_28();
   }

   /// <summary>
   /// First step of the objective branch. It marks the first objective ID as Finished, then starts
   /// the second objective if the node signals Out.
   /// </summary>
   void Relay_In_0()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
      if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out)
      {
         Relay_In_1();
      }
   }

   /// <summary>
   /// Sets the second objective to InProgress with its first helper activated. If Out is set, it
   /// continues to turn Script on.
   /// </summary>
   void Relay_In_1()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.In(logic_uScriptAct_UpdateObjective_inObjectiveID_1, logic_uScriptAct_UpdateObjective_inState_1, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1);
      if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.Out)
      {
         Relay_TurnOn_3();
      }
   }

   void Relay_OnOut_3()
   {
   }

   void Relay_OffOut_3()
   {
   }

   void Relay_ToggleOut_3()
   {
   }

   /// <summary>
   /// Builds a one-element target array holding Script on each call, so a reassigned Script is used
   /// as it stands now. After the toggle node signals Out, node 17 starts the 0.2-second wait that
   /// ends with the parent object and Trigger being turned off.
   /// </summary>
   void Relay_TurnOn_3()
   {
      List<GameObject> TargetInst3 = new List<GameObject> {};

      if ( ((null == this.Script_previous) || (this.Script_previous != this.Script)) || !this.m_RegisteredForEvents )
      {
         this.Script_previous = this.Script;
      }
      TargetInst3.Add(Script);
      logic_uScriptAct_ToggleGameObject_Target_3 = TargetInst3.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Out)
      {
         Relay_In_17();
      }
   }

   /// <summary>
   /// Same steps as Relay_TurnOn_3 with TurnOff, leading to the same delay.
   /// </summary>
   void Relay_TurnOff_3()
   {
      List<GameObject> TargetInst3 = new List<GameObject> {};

      if ( ((null == this.Script_previous) || (this.Script_previous != this.Script)) || !this.m_RegisteredForEvents )
      {
         this.Script_previous = this.Script;
      }
      TargetInst3.Add(Script);
      logic_uScriptAct_ToggleGameObject_Target_3 = TargetInst3.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Out)
      {
         Relay_In_17();
      }
   }

   /// <summary>
   /// Same steps as Relay_TurnOn_3 with Toggle, leading to the same delay.
   /// </summary>
   void Relay_Toggle_3()
   {
      List<GameObject> TargetInst3 = new List<GameObject> {};

      if ( ((null == this.Script_previous) || (this.Script_previous != this.Script)) || !this.m_RegisteredForEvents )
      {
         this.Script_previous = this.Script;
      }
      TargetInst3.Add(Script);
      logic_uScriptAct_ToggleGameObject_Target_3 = TargetInst3.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Out)
      {
         Relay_In_17();
      }
   }

   void Relay_FinishedPlaying_4()
   {
   }

   /// <summary>
   /// Plays the speech ID on node 4 and stores the reported duration through the out parameter.
   /// Nothing here waits on that duration or chains after the call.
   /// </summary>
   void Relay_In_4()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
   }

   void Relay_CurrentWeaponChanged_5()
   {
   }

   /// <summary>
   /// Weapon-available events only continue if trigger_crossed is already true. That check is made
   /// in Relay_In_11.
   /// </summary>
   void Relay_WeaponAvailable_5()
   {
      Relay_In_11();
   }

   void Relay_WeaponUnavailable_5()
   {
   }

   void Relay_OnMessageOn_7()
   {
   }

   void Relay_OnMessageOff_7()
   {
   }

   void Relay_OnMessageToggle_7()
   {
   }

   void Relay_OnMessageOneShot_7()
   {
   }

   /// <summary>
   /// A trigger enter only records the crossing. The sequence starts later, from a weapon-available
   /// event or the LateUpdate check.
   /// </summary>
   void Relay_OnTriggerEnter_7()
   {
      Relay_True_10();
   }

   void Relay_OnTriggerLeave_7()
   {
   }

   void Relay_OnEnable_7()
   {
   }

   void Relay_OnDisable_7()
   {
   }

   /// <summary>
   /// The SetBool node writes true into its target through the out parameter, which is then copied
   /// into trigger_crossed. No outlet is followed afterwards.
   /// </summary>
   void Relay_True_10()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_10.True(out logic_uScriptAct_SetBool_Target_10);
      local_trigger_crossed_System_Boolean = logic_uScriptAct_SetBool_Target_10;
   }

   /// <summary>
   /// Same as Relay_True_10 but writes false.
   /// </summary>
   void Relay_False_10()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_10.False(out logic_uScriptAct_SetBool_Target_10);
      local_trigger_crossed_System_Boolean = logic_uScriptAct_SetBool_Target_10;
   }

   /// <summary>
   /// Copies trigger_crossed into the comparer's input and follows only the True outlet. A
   /// weapon-available event that comes before any trigger enter is dropped without effect.
   /// </summary>
   void Relay_In_11()
   {
      logic_uScriptCon_CompareBool_Bool_11 = local_trigger_crossed_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.In(logic_uScriptCon_CompareBool_Bool_11);
      if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_11.True)
      {
         Relay_In_32();
      }
   }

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
   /// Targets the parent object captured in owner_Connection_13. After Out, Trigger is turned off
   /// through Relay_TurnOff_28.
   /// </summary>
   void Relay_TurnOn_12()
   {
      List<GameObject> TargetInst12 = new List<GameObject> {};

      TargetInst12.Add(owner_Connection_13);
      logic_uScriptAct_ToggleGameObject_Target_12 = TargetInst12.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOn(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Out)
      {
         Relay_TurnOff_28();
      }
   }

   /// <summary>
   /// The variant reached from node 17's delay. It turns off the parent object, then the Trigger
   /// object.
   /// </summary>
   void Relay_TurnOff_12()
   {
      List<GameObject> TargetInst12 = new List<GameObject> {};

      TargetInst12.Add(owner_Connection_13);
      logic_uScriptAct_ToggleGameObject_Target_12 = TargetInst12.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOff(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Out)
      {
         Relay_TurnOff_28();
      }
   }

   /// <summary>
   /// Toggle variant of the two relays above, with the same follow-up.
   /// </summary>
   void Relay_Toggle_12()
   {
      List<GameObject> TargetInst12 = new List<GameObject> {};

      TargetInst12.Add(owner_Connection_13);
      logic_uScriptAct_ToggleGameObject_Target_12 = TargetInst12.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Toggle(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Out)
      {
         Relay_TurnOff_28();
      }
   }

   /// <summary>
   /// Starts node 14 with 0.001 seconds and sets the flag so Update starts polling it. If the node
   /// already reports AfterDelay, the messages are shown in this same call.
   /// </summary>
   void Relay_In_14()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_14.In(logic_uScriptAct_Delay_Duration_14);
      logic_uScriptAct_Delay_DrivenDelay_14 = true;
      if (logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay)
      {
         Relay_In_15();
      }
   }

   /// <summary>
   /// Each Update asks node 14 to advance and keeps the result, so polling stops once DrivenDelay
   /// returns false. Message 15 is shown on a poll where DrivenDelay is true and AfterDelay is set.
   /// </summary>
   void Relay_DrivenDelay_14()
   {
      logic_uScriptAct_Delay_DrivenDelay_14 = logic_uScriptAct_Delay_uScriptAct_Delay_14.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_14 )
      {
         if (logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay)
         {
            Relay_In_15();
         }
      }
   }

   /// <summary>
   /// Shows the first message on the Reload widget. Only when the node signals Out does the second
   /// message follow.
   /// </summary>
   void Relay_In_15()
   {
      logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_15.In(logic_uScriptAct_DisplayMessage_inSpeechID_15, logic_uScriptAct_DisplayMessage_TargetWidget_15, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_15, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_15, logic_uScriptAct_DisplayMessage_Duration_15);
      if (logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_15.Out)
      {
         Relay_In_16();
      }
   }

   /// <summary>
   /// Shows the second message on the WeaponSwitch widget. This is the end of the message branch.
   /// </summary>
   void Relay_In_16()
   {
      logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_16.In(logic_uScriptAct_DisplayMessage_inSpeechID_16, logic_uScriptAct_DisplayMessage_TargetWidget_16, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_16, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_16, logic_uScriptAct_DisplayMessage_Duration_16);
   }

   /// <summary>
   /// Starts the 0.2-second node and enables its polling in Update. As with node 14, an immediate
   /// AfterDelay skips straight to turning off the parent object.
   /// </summary>
   void Relay_In_17()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_17.In(logic_uScriptAct_Delay_Duration_17);
      logic_uScriptAct_Delay_DrivenDelay_17 = true;
      if (logic_uScriptAct_Delay_uScriptAct_Delay_17.AfterDelay)
      {
         Relay_TurnOff_12();
      }
   }

   /// <summary>
   /// Polled from Update like Relay_DrivenDelay_14. Once the wait completes, it runs the turn-off
   /// of the parent object and then of Trigger.
   /// </summary>
   void Relay_DrivenDelay_17()
   {
      logic_uScriptAct_Delay_DrivenDelay_17 = logic_uScriptAct_Delay_uScriptAct_Delay_17.DrivenDelay();
      if ( logic_uScriptAct_Delay_DrivenDelay_17 )
      {
         if (logic_uScriptAct_Delay_uScriptAct_Delay_17.AfterDelay)
         {
            Relay_TurnOff_12();
         }
      }
   }

   void Relay_OnUpdate_18()
   {
   }

   /// <summary>
   /// Runs every LateUpdate of the parent for as long as the update hook stays attached. This keeps
   /// checking for a small weapon even after the sequence has run.
   /// </summary>
   void Relay_OnLateUpdate_18()
   {
      Relay_In_19();
   }

   void Relay_OnFixedUpdate_18()
   {
   }

   /// <summary>
   /// Asks node 19 whether a weapon of the Small size is available and stores the answer in
   /// local_20. If Out is set, the stored answer is then tested.
   /// </summary>
   void Relay_In_19()
   {
      logic_uScriptAct_IsWeaponAvailableBySize_uScriptAct_IsWeaponAvailableBySize_19.In(logic_uScriptAct_IsWeaponAvailableBySize_Size_19, out logic_uScriptAct_IsWeaponAvailableBySize_Available_19);
      local_20_System_Boolean = logic_uScriptAct_IsWeaponAvailableBySize_Available_19;
      if (logic_uScriptAct_IsWeaponAvailableBySize_uScriptAct_IsWeaponAvailableBySize_19.Out)
      {
         Relay_In_21();
      }
   }

   /// <summary>
   /// Continues only when the small-weapon check returned true.
   /// </summary>
   void Relay_In_21()
   {
      logic_uScriptCon_CompareBool_Bool_21 = local_20_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21.In(logic_uScriptCon_CompareBool_Bool_21);
      if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21.True)
      {
         Relay_In_22();
      }
   }

   /// <summary>
   /// Continues only while WeaponPickedUp is false. Example: on frame N the weapon is available and
   /// the flag is false, so the sequence runs and sets it. On frame N+1 the same check stops here.
   /// </summary>
   void Relay_In_22()
   {
      logic_uScriptCon_CompareBool_Bool_22 = local_WeaponPickedUp_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_22.In(logic_uScriptCon_CompareBool_Bool_22);
      if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_22.False)
      {
         Relay_True_24();
      }
   }

   /// <summary>
   /// Sets WeaponPickedUp before any other step, so a second LateUpdate or weapon event during the
   /// sequence stops at its gate. It then also marks the trigger as crossed.
   /// </summary>
   void Relay_True_24()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_24.True(out logic_uScriptAct_SetBool_Target_24);
      local_WeaponPickedUp_System_Boolean = logic_uScriptAct_SetBool_Target_24;
      if (logic_uScriptAct_SetBool_uScriptAct_SetBool_24.SetTrue)
      {
         Relay_True_26();
      }
   }

   /// <summary>
   /// Writes false into WeaponPickedUp, then follows the same SetTrue check as Relay_True_24.
   /// </summary>
   void Relay_False_24()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_24.False(out logic_uScriptAct_SetBool_Target_24);
      local_WeaponPickedUp_System_Boolean = logic_uScriptAct_SetBool_Target_24;
      if (logic_uScriptAct_SetBool_uScriptAct_SetBool_24.SetTrue)
      {
         Relay_True_26();
      }
   }

   /// <summary>
   /// Marking trigger_crossed here means a later weapon-available event passes node 11. That event
   /// then stops at node 32, because WeaponPickedUp is already true.
   /// </summary>
   void Relay_True_26()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_26.True(out logic_uScriptAct_SetBool_Target_26);
      local_trigger_crossed_System_Boolean = logic_uScriptAct_SetBool_Target_26;
      if (logic_uScriptAct_SetBool_uScriptAct_SetBool_26.Out)
      {
         Relay_In_30();
      }
   }

   /// <summary>
   /// Writes false into trigger_crossed and continues to node 30 the same way.
   /// </summary>
   void Relay_False_26()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_26.False(out logic_uScriptAct_SetBool_Target_26);
      local_trigger_crossed_System_Boolean = logic_uScriptAct_SetBool_Target_26;
      if (logic_uScriptAct_SetBool_uScriptAct_SetBool_26.Out)
      {
         Relay_In_30();
      }
   }

   void Relay_OnOut_28()
   {
   }

   void Relay_OffOut_28()
   {
   }

   void Relay_ToggleOut_28()
   {
   }

   /// <summary>
   /// Re-syncs the Trigger hooks before toggling, so the handlers follow a reassigned Trigger. It
   /// then turns on the current Trigger as a one-element target array.
   /// </summary>
   void Relay_TurnOn_28()
   {
      List<GameObject> TargetInst28 = new List<GameObject> {};

      if ( ((null == this.Trigger_previous) || (this.Trigger_previous != this.Trigger)) || !this.m_RegisteredForEvents )
      {
         if ( null != this.Trigger_previous )
         {
            uScript_BehaviorCustom uScript_BehaviorCustom_Instance28 = (uScript_BehaviorCustom)this.Trigger_previous.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null != uScript_BehaviorCustom_Instance28 )
            {
               uScript_BehaviorCustom_Instance28.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
               uScript_BehaviorCustom_Instance28.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
               uScript_BehaviorCustom_Instance28.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
               uScript_BehaviorCustom_Instance28.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
               uScript_BehaviorCustom_Instance28.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
               uScript_BehaviorCustom_Instance28.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
               uScript_BehaviorCustom_Instance28.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
               uScript_BehaviorCustom_Instance28.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
            }
         }

         this.Trigger_previous = this.Trigger;
         if ( null != this.Trigger )
         {
            uScript_BehaviorCustom uScript_BehaviorCustom_Instance28 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null == uScript_BehaviorCustom_Instance28 )
            {
                uScript_BehaviorCustom_Instance28 = (uScript_BehaviorCustom)this.Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if ( null != uScript_BehaviorCustom_Instance28 )
            {
               uScript_BehaviorCustom_Instance28.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_7;
            }

            uScript_BehaviorCustom uScript_BehaviorCustom_Instance6 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null == uScript_BehaviorCustom_Instance6 )
            {
                uScript_BehaviorCustom_Instance6 = (uScript_BehaviorCustom)this.Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if ( null != uScript_BehaviorCustom_Instance6 )
            {
               uScript_BehaviorCustom_Instance6.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
               uScript_BehaviorCustom_Instance6.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
               uScript_BehaviorCustom_Instance6.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
               uScript_BehaviorCustom_Instance6.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
               uScript_BehaviorCustom_Instance6.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
               uScript_BehaviorCustom_Instance6.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
               uScript_BehaviorCustom_Instance6.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
               uScript_BehaviorCustom_Instance6.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
            }
         }
      }
      TargetInst28.Add(Trigger);
      logic_uScriptAct_ToggleGameObject_Target_28 = TargetInst28.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.TurnOn(logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28);
   }

   /// <summary>
   /// Last step of the objective branch, reached after node 12 turns off the parent object. With
   /// Trigger unchanged and the instance registered, the re-hook block is skipped and only the
   /// turn-off runs.
   /// </summary>
   void Relay_TurnOff_28()
   {
      List<GameObject> TargetInst28 = new List<GameObject> {};

      // Handlers move from the old Trigger to the new one under the same conditions as in
      // SyncUnityHooks. TimesToTrigger is reapplied to the component.
      if ( ((null == this.Trigger_previous) || (this.Trigger_previous != this.Trigger)) || !this.m_RegisteredForEvents )
      {
         if ( null != this.Trigger_previous )
         {
            uScript_BehaviorCustom uScript_BehaviorCustom_Instance28 = (uScript_BehaviorCustom)this.Trigger_previous.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null != uScript_BehaviorCustom_Instance28 )
            {
               uScript_BehaviorCustom_Instance28.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
               uScript_BehaviorCustom_Instance28.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
               uScript_BehaviorCustom_Instance28.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
               uScript_BehaviorCustom_Instance28.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
               uScript_BehaviorCustom_Instance28.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
               uScript_BehaviorCustom_Instance28.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
               uScript_BehaviorCustom_Instance28.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
               uScript_BehaviorCustom_Instance28.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
            }
         }

         this.Trigger_previous = this.Trigger;
         if ( null != this.Trigger )
         {
            uScript_BehaviorCustom uScript_BehaviorCustom_Instance28 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null == uScript_BehaviorCustom_Instance28 )
            {
                uScript_BehaviorCustom_Instance28 = (uScript_BehaviorCustom)this.Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if ( null != uScript_BehaviorCustom_Instance28 )
            {
               uScript_BehaviorCustom_Instance28.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_7;
            }

            uScript_BehaviorCustom uScript_BehaviorCustom_Instance6 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null == uScript_BehaviorCustom_Instance6 )
            {
                uScript_BehaviorCustom_Instance6 = (uScript_BehaviorCustom)this.Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if ( null != uScript_BehaviorCustom_Instance6 )
            {
               uScript_BehaviorCustom_Instance6.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
               uScript_BehaviorCustom_Instance6.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
               uScript_BehaviorCustom_Instance6.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
               uScript_BehaviorCustom_Instance6.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
               uScript_BehaviorCustom_Instance6.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
               uScript_BehaviorCustom_Instance6.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
               uScript_BehaviorCustom_Instance6.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
               uScript_BehaviorCustom_Instance6.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
            }
         }
      }
      // The target is the current Trigger, which the hook block above has just recorded as
      // previous.
      TargetInst28.Add(Trigger);
      logic_uScriptAct_ToggleGameObject_Target_28 = TargetInst28.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.TurnOff(logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28);
   }

   /// <summary>
   /// Toggle variant of Relay_TurnOn_28. It has the same re-hook step and target.
   /// </summary>
   void Relay_Toggle_28()
   {
      List<GameObject> TargetInst28 = new List<GameObject> {};

      if ( ((null == this.Trigger_previous) || (this.Trigger_previous != this.Trigger)) || !this.m_RegisteredForEvents )
      {
         if ( null != this.Trigger_previous )
         {
            uScript_BehaviorCustom uScript_BehaviorCustom_Instance28 = (uScript_BehaviorCustom)this.Trigger_previous.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null != uScript_BehaviorCustom_Instance28 )
            {
               uScript_BehaviorCustom_Instance28.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
               uScript_BehaviorCustom_Instance28.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
               uScript_BehaviorCustom_Instance28.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
               uScript_BehaviorCustom_Instance28.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
               uScript_BehaviorCustom_Instance28.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
               uScript_BehaviorCustom_Instance28.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
               uScript_BehaviorCustom_Instance28.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
               uScript_BehaviorCustom_Instance28.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
            }
         }

         this.Trigger_previous = this.Trigger;
         if ( null != this.Trigger )
         {
            uScript_BehaviorCustom uScript_BehaviorCustom_Instance28 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null == uScript_BehaviorCustom_Instance28 )
            {
                uScript_BehaviorCustom_Instance28 = (uScript_BehaviorCustom)this.Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if ( null != uScript_BehaviorCustom_Instance28 )
            {
               uScript_BehaviorCustom_Instance28.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_7;
            }

            uScript_BehaviorCustom uScript_BehaviorCustom_Instance6 = (uScript_BehaviorCustom)this.Trigger.GetComponent(typeof(uScript_BehaviorCustom));
            if ( null == uScript_BehaviorCustom_Instance6 )
            {
                uScript_BehaviorCustom_Instance6 = (uScript_BehaviorCustom)this.Trigger.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if ( null != uScript_BehaviorCustom_Instance6 )
            {
               uScript_BehaviorCustom_Instance6.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_7 );
               uScript_BehaviorCustom_Instance6.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_7 );
               uScript_BehaviorCustom_Instance6.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_7 );
               uScript_BehaviorCustom_Instance6.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_7 );
               uScript_BehaviorCustom_Instance6.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_7 );
               uScript_BehaviorCustom_Instance6.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_7 );
               uScript_BehaviorCustom_Instance6.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_7 );
               uScript_BehaviorCustom_Instance6.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_7 );
            }
         }
      }
      TargetInst28.Add(Trigger);
      logic_uScriptAct_ToggleGameObject_Target_28 = TargetInst28.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.Toggle(logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28);
   }

   /// <summary>
   /// Joins both entry routes and starts three branches in this order. The objective branch
   /// finishes, starts, turns on Script and delays the turn-offs. The speech branch plays its line.
   /// The message branch delays, then shows two messages. Each branch runs as far as it can before
   /// the next begins.
   /// </summary>
   void Relay_In_30()
   {
      logic_uScriptAct_Passthrough_uScriptAct_Passthrough_30.In();
      if (logic_uScriptAct_Passthrough_uScriptAct_Passthrough_30.Out)
      {
         Relay_In_0();
         Relay_In_4();
         Relay_In_14();
      }
   }

   /// <summary>
   /// Entry through the trigger-then-weapon route. It sets WeaponPickedUp true so the LateUpdate
   /// gate at node 22 stops from then on, and starts the sequence. trigger_crossed is already true
   /// on this path.
   /// </summary>
   void Relay_True_31()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_31.True(out logic_uScriptAct_SetBool_Target_31);
      local_WeaponPickedUp_System_Boolean = logic_uScriptAct_SetBool_Target_31;
      if (logic_uScriptAct_SetBool_uScriptAct_SetBool_31.Out)
      {
         Relay_In_30();
      }
   }

   /// <summary>
   /// Writes false into WeaponPickedUp and still continues to node 30.
   /// </summary>
   void Relay_False_31()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_31.False(out logic_uScriptAct_SetBool_Target_31);
      local_WeaponPickedUp_System_Boolean = logic_uScriptAct_SetBool_Target_31;
      if (logic_uScriptAct_SetBool_uScriptAct_SetBool_31.Out)
      {
         Relay_In_30();
      }
   }

   /// <summary>
   /// Second gate of the event route. A weapon-available event after the trigger enter only starts
   /// the sequence if neither route has already run it.
   /// </summary>
   void Relay_In_32()
   {
      logic_uScriptCon_CompareBool_Bool_32 = local_WeaponPickedUp_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_32.In(logic_uScriptCon_CompareBool_Bool_32);
      if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_32.False)
      {
         Relay_True_31();
      }
   }
}
