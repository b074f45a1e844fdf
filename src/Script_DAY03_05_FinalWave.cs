/*
 * Runs a scripted end-of-wave sequence on a parent GameObject. When something enters the parent's
 * trigger, objective DAY03_P_Obj4 is marked finished and a 3-second delay starts; the delay leads
 * to a speech, and when that speech ends, DAY03_P_Obj5 is set in progress, FinalSpawner is
 * switched on and a follow-up speech plays. When the battle-state component reports a battle end,
 * a reward is given and a 6-second delay starts; after it, the level changes instantly and the
 * parent object is turned off. Unity callbacks subscribe and unsubscribe handlers, the handlers
 * reset a shared relay counter and call Relay_* methods, and Update polls the two delays each
 * frame. Most Relay_* methods first pass through CheckDebugBreak, which can pause the editor and
 * store the interrupted call for the next Update to resume.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.SerializableAttribute()]
public class Script_DAY03_05_FinalWave: uScriptLogic
{
   // Private uScript Events
   private delegate void ContinueExecution();
   /// <summary>
   /// Set true by OnEnable and Start and false by OnDisable; while it is false,
   /// RegisterForUnityHooks may re-subscribe handlers on owner_Connection_1.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// Counts guarded relay calls in the current chain; Update and every Instance_* handler zero it
   /// while it is under MaxRelayCallCount, and each guarded Relay_* increments it.
   /// </summary>
   int relayCallCount = 0;
   private const int MaxRelayCallCount = 1000;


   // uScript Vars
   public UnityEngine.GameObject FinalSpawner = null;

   // External Variables
   UnityEngine.GameObject FinalSpawner_previous = null;
   /// <summary>
   /// Parent object whose uScript_BehaviorCustom and uScript_OnBattleStateChanged components supply
   /// the trigger and battle events; it stays null until Start runs SyncUnityHooks with a parent
   /// set.
   /// </summary>
   UnityEngine.GameObject owner_Connection_1 = null;
   /// <summary>
   /// Also bound to the parent object in SyncUnityHooks; it is the single target that toggle node 8
   /// acts on after the level change.
   /// </summary>
   UnityEngine.GameObject owner_Connection_9 = null;

   // Owner Nodes
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Settings for node 2, which sets DAY03_P_Obj5 to InProgress once the first speech has
   /// finished.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY03_P_Obj5;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) false;
   bool logic_uScriptAct_UpdateObjective_Out_2 = true;
   //pointer to script instanced logic node
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Settings for node 10, which marks DAY03_P_Obj4 Finished as soon as the trigger is entered.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_10 = ObjectiveDefs.ObjectivesAll.DAY03_P_Obj4;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_10 = ObjectiveManager.ObjectiveState.Finished;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10 = (bool) false;
   bool logic_uScriptAct_UpdateObjective_Out_10 = true;
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(UnityEngine.GameObject);
   float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float) 0;
   UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = default(UnityEngine.GameObject);
   float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float) 0;

   // Event defaults
   int event_UnityEngine_GameObject_TimesToTrigger_0 = (int) 0;
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
   int event_UnityEngine_GameObject_Combatants_7 = (int) 0;

   // Property fields
   bool logic_uScriptAct_Delay_DrivenDelay_11 = (bool) false;
   bool logic_uScriptAct_Delay_DrivenDelay_13 = (bool) false;

   // Owner Nodes
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Replaced by a one-element array holding FinalSpawner each time a node-3 relay runs; this
   /// empty array is what the field holds before the first call.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new UnityEngine.GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = (bool) true;

   // Output Event Boolean Cache
   bool logic_uScriptAct_ToggleGameObject_Out_3 = true;

   // Owner Nodes
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech started once delay 11 completes; its FinishedPlaying event is what carries the
   /// sequence on to the objective update and the spawner.
   /// </summary>
   string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "DAY03_006.W";
   //pointer to script instanced logic node
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Follow-up speech started right after FinalSpawner is turned on; its completion only reaches
   /// the breakpoint check.
   /// </summary>
   string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "DAY03_006";

   // Output Event Boolean Cache
   bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   bool logic_uScriptAct_PlaySpeech_Out_6 = true;

   // Owner Nodes
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new UnityEngine.GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = (bool) true;

   // Output Event Boolean Cache
   bool logic_uScriptAct_ToggleGameObject_Out_8 = true;

   // Owner Nodes
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_11 = new uScriptAct_Delay( );
   /// <summary>
   /// Seconds waited after the trigger is entered before speech 5 starts.
   /// </summary>
   float logic_uScriptAct_Delay_Duration_11 = (float) 3;
   bool logic_uScriptAct_Delay_Immediate_11 = true;
   bool logic_uScriptAct_Delay_AfterDelay_11 = true;

   //pointer to script instanced logic node
   uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_12 = new uScriptAct_ChangeLevel( );
   /// <summary>
   /// Level passed to the change-level node; Relay_Instant_12 reaches it after the 6-second
   /// post-battle delay.
   /// </summary>
   LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_12 = LevelLoaderData.Levels.HazardLevel15;
   
   // Output Event Boolean Cache
   bool logic_uScriptAct_ChangeLevel_Out_12 = true;
   
   //pointer to script instanced logic node
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
   /// <summary>
   /// Seconds waited after the battle ends before the level changes.
   /// </summary>
   float logic_uScriptAct_Delay_Duration_13 = (float) 6;
   bool logic_uScriptAct_Delay_Immediate_13 = true;
   bool logic_uScriptAct_Delay_AfterDelay_13 = true;

   //pointer to script instanced logic node
   uScriptAct_GiveReward logic_uScriptAct_GiveReward_uScriptAct_GiveReward_14 = new uScriptAct_GiveReward( );
   /// <summary>
   /// Reward passed to the reward node on battle end; it is given right after the 6-second delay is
   /// started, not after it elapses.
   /// </summary>
   LevelLoaderData.Levels logic_uScriptAct_GiveReward_inLevel_14 = LevelLoaderData.Levels.NEW_SKILL_12;
   
   // Output Event Boolean Cache
   bool logic_uScriptAct_GiveReward_Out_14 = true;
   
   
   
   // Member Variables
   private UnityEngine.GameObject parentGameObject;

   uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True from the moment CheckDebugBreak pauses at a node until Update resumes it; while it is
   /// true, CheckDebugBreak returns true for every node, so no other relay proceeds during the
   /// pause.
   /// </summary>
   bool m_Breakpoint = false;
    
   /// <summary>
   /// Called only from Start. Binds owner_Connection_1 and owner_Connection_9 to parentGameObject
   /// and subscribes the trigger and battle handlers; on the first Start the owner is still null,
   /// so the binding branch runs. If parentGameObject is null here, nothing is subscribed, and
   /// later OnEnable calls cannot subscribe either because they require a known owner.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      
      if( FinalSpawner_previous != FinalSpawner || m_RegisteredForEvents == false )
      {
         FinalSpawner_previous = FinalSpawner;
      }
      
      if( null == owner_Connection_1 || m_RegisteredForEvents == false )
      {
         owner_Connection_1 = parentGameObject;
         if (null != owner_Connection_1)
         {
            owner_Connection_1 = parentGameObject;
            {
               // Get-or-add makes sure the behaviour component exists on the parent before
               // TimesToTrigger is set; the next block repeats the lookup before subscribing.
               uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
               if (null == component)
               {
                  component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != component)
               {
                  {
                     component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                  }
               }
            }
            {
               uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
               if (null == component)
               {
                  component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != component)
               {
                  {
                     // All eight behaviour events are subscribed, but only OnTriggerEnter leads to
                     // game actions; the other handlers end after the breakpoint check.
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
            }
            {
               // Same get-or-add step for the battle-state component; of its three events only
               // BattleEnd leads to game actions.
               uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
               if (null == component)
               {
                  component = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
               }
               if (null != component)
               {
                  {
                     component.BattleStart += Instance_BattleStart_7;
                     component.BattleUpdate += Instance_BattleUpdate_7;
                     component.BattleEnd += Instance_BattleEnd_7;
                  }
               }
            }
         }
      }
      
      if( null == owner_Connection_9 || m_RegisteredForEvents == false )
      {
         owner_Connection_9 = parentGameObject;
      }
   }
   
   /// <summary>
   /// Called from OnEnable; subscribes only when an owner is already known and the script is marked
   /// unregistered, which is the case on a re-enable after OnDisable. On the first OnEnable, which
   /// Unity runs before Start, owner_Connection_1 is still null, so this does nothing and Start
   /// subscribes instead; the two checks keep the handlers from being added a second time, which
   /// would run each sequence twice per event.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();

      if( FinalSpawner_previous != FinalSpawner || m_RegisteredForEvents == false )
      {
         FinalSpawner_previous = FinalSpawner;
      }
      
      if( null != owner_Connection_1 && m_RegisteredForEvents == false )
      {
         {
            uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component)
            {
               {
                  component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
               }
            }
         }
         {
            uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component)
            {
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
         }
         {
            uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
            }
            if (null != component)
            {
               {
                  component.BattleStart += Instance_BattleStart_7;
                  component.BattleUpdate += Instance_BattleUpdate_7;
                  component.BattleEnd += Instance_BattleEnd_7;
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Has an empty body, yet SyncUnityHooks, RegisterForUnityHooks and Update all call it.
   /// </summary>
   void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Removes the same handlers the hook methods add; it only looks components up and never adds
   /// them, so a missing component is skipped. owner_Connection_1 is kept, which lets
   /// RegisterForUnityHooks re-subscribe on the next OnEnable.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         {
            uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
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
         }
         {
            uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
            if (null != component)
            {
               {
                  component.BattleStart -= Instance_BattleStart_7;
                  component.BattleUpdate -= Instance_BattleUpdate_7;
                  component.BattleEnd -= Instance_BattleEnd_7;
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Stores the parent that SyncUnityHooks reads and forwards it to all ten node objects; it has
   /// to run before Start, since Start is the only place the parent is copied into
   /// owner_Connection_1.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_11.SetParent(g);
      logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_12.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
      logic_uScriptAct_GiveReward_uScriptAct_GiveReward_14.SetParent(g);
      
   }
    
    
   /// <summary>
   /// Subscribes to the output events of the two toggle nodes and the two speech nodes; these
   /// subscriptions are removed in OnDestroy, not OnDisable, so they remain while the script is
   /// disabled.
   /// </summary>
   public void Awake()
   {
      
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += uScriptAct_ToggleGameObject_OnOut_3;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += uScriptAct_ToggleGameObject_OffOut_3;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_3;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_6;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += uScriptAct_ToggleGameObject_OnOut_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += uScriptAct_ToggleGameObject_OffOut_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_8;
   }
   
   /// <summary>
   /// Runs after the first OnEnable, so this is where the trigger and battle handlers are first
   /// subscribed; the flag is already true from OnEnable and stays true.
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
   /// Clearing the flag after unsubscribing lets the next OnEnable subscribe again through
   /// RegisterForUnityHooks.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Resets the relay counter, then either resumes a paused node or pushes editor values and polls
   /// the active delays; resuming returns early, so on that frame neither delay is polled.
   /// </summary>
   public void Update()
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      
      // Continue Execution Code
      if( m_ContinueExecution != null )
      {
         // Copying and clearing before the call matters: the resumed method can hit another
         // breakpoint and store a new continuation, which clearing the field afterwards would
         // wipe.
         ContinueExecution delegateCopy = m_ContinueExecution;
         m_ContinueExecution = null;
         // Clearing m_Breakpoint lets the resumed node get through CheckDebugBreak; there
         // CurrentBreakpoint equals its own guid, so the check clears it, returns false and the
         // node runs.
         m_Breakpoint = false;
         delegateCopy();
         return;
      }
      
      // Property Code
      UpdateEditorValues( );
      
      // Node Code
      SyncEventListeners();
      
      // Delay 11 is polled before delay 13, and either poll can fire its downstream node within
      // this frame.
      if( logic_uScriptAct_Delay_DrivenDelay_11 == true  )
      {
            Relay_DrivenDelay_11();
      }
      
      if( logic_uScriptAct_Delay_DrivenDelay_13 == true  )
      {
            Relay_DrivenDelay_13();
      }

   }
    
    /// <summary>
    /// Undoes the Awake subscriptions on the node objects; the component-event handlers are removed
    /// in OnDisable, which Unity calls before an enabled behaviour is destroyed.
    /// </summary>
    public void OnDestroy()
    {
        
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= uScriptAct_ToggleGameObject_OnOut_3;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= uScriptAct_ToggleGameObject_OffOut_3;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_3;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_6;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= uScriptAct_ToggleGameObject_OnOut_8;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= uScriptAct_ToggleGameObject_OffOut_8;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_8;
    }
    
   /// <summary>
   /// Each Instance_* handler resets the relay counter so every incoming event starts a fresh
   /// chain, copies the event payload into its event_ field and then calls the matching Relay_
   /// method.
   /// </summary>
   void Instance_OnMessageOn_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOn_0();
   }
   
   void Instance_OnMessageOff_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOff_0();
   }
   
   void Instance_OnMessageToggle_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageToggle_0();
   }
   
   void Instance_OnMessageOneShot_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOneShot_0();
   }
   
   void Instance_OnTriggerEnter_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerEnter_0();
   }
   
   void Instance_OnTriggerLeave_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerLeave_0();
   }
   
   void Instance_OnEnable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnable_0();
   }
   
   void Instance_OnDisable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnDisable_0();
   }
   
   /// <summary>
   /// Battle handlers store e.Combatants in the int field before relaying; only the BattleEnd relay
   /// goes on past the breakpoint check.
   /// </summary>
   void Instance_BattleStart_7(System.Object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_Combatants_7 = e.Combatants;
      Relay_BattleStart_7();
   }
   
   void Instance_BattleUpdate_7(System.Object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_Combatants_7 = e.Combatants;
      Relay_BattleUpdate_7();
   }
   
   void Instance_BattleEnd_7(System.Object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // pass params to external vars
      event_UnityEngine_GameObject_Combatants_7 = e.Combatants;
      Relay_BattleEnd_7();
   }
   
   /// <summary>
   /// Node output handlers forward to relays without resetting the counter, so a chain begun by a
   /// node event adds to whatever count is already held.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_3(System.Object o, System.EventArgs e)
   {
      Relay_OnOut_3();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_3(System.Object o, System.EventArgs e)
   {
      Relay_OffOut_3();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_3(System.Object o, System.EventArgs e)
   {
      Relay_ToggleOut_3();
   }
   
   /// <summary>
   /// Fires when speech 5 ends and resumes the sequence that the 3-second delay began.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_5(System.Object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_6(System.Object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_6();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_8(System.Object o, System.EventArgs e)
   {
      Relay_OnOut_8();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_8(System.Object o, System.EventArgs e)
   {
      Relay_OffOut_8();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_8(System.Object o, System.EventArgs e)
   {
      Relay_ToggleOut_8();
   }
   

   /// <summary>
   /// Event relays ending in _0 and _7 skip the relay counter and only check for a breakpoint; most
   /// of them end there.
   /// </summary>
   void Relay_OnMessageOn_0()
   {
      if(CheckDebugBreak("9fc274ca-883e-4110-80b2-a9b0290e0feb", "Behavior Events Custom", Relay_OnMessageOn_0))
         return;
   }
   
   void Relay_OnMessageOff_0()
   {
      if(CheckDebugBreak("9fc274ca-883e-4110-80b2-a9b0290e0feb", "Behavior Events Custom", Relay_OnMessageOff_0))
         return;
   }
   
   void Relay_OnMessageToggle_0()
   {
      if(CheckDebugBreak("9fc274ca-883e-4110-80b2-a9b0290e0feb", "Behavior Events Custom", Relay_OnMessageToggle_0))
         return;
   }
   
   void Relay_OnMessageOneShot_0()
   {
      if(CheckDebugBreak("9fc274ca-883e-4110-80b2-a9b0290e0feb", "Behavior Events Custom", Relay_OnMessageOneShot_0))
         return;
   }
   
   /// <summary>
   /// Starts the spawner sequence: objective 4 is finished before the delay begins, and if delay 11
   /// reports AfterDelay on its first call, speech 5 starts within this same call.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
      if(CheckDebugBreak("9fc274ca-883e-4110-80b2-a9b0290e0feb", "Behavior Events Custom", Relay_OnTriggerEnter_0))
         return;
      Relay_In_10();
      Relay_In_11();
   }
   
   void Relay_OnTriggerLeave_0()
   {
      if(CheckDebugBreak("9fc274ca-883e-4110-80b2-a9b0290e0feb", "Behavior Events Custom", Relay_OnTriggerLeave_0))
         return;
   }
   
   void Relay_OnEnable_0()
   {
      if(CheckDebugBreak("9fc274ca-883e-4110-80b2-a9b0290e0feb", "Behavior Events Custom", Relay_OnEnable_0))
         return;
   }
   
   void Relay_OnDisable_0()
   {
      if(CheckDebugBreak("9fc274ca-883e-4110-80b2-a9b0290e0feb", "Behavior Events Custom", Relay_OnDisable_0))
         return;
   }
   
   /// <summary>
   /// Reached when speech 5 finishes; sets objective 5 in progress and, if the node reports Out,
   /// turns FinalSpawner on before starting speech 6, so the spawner is already active when the
   /// follow-up line begins.
   /// </summary>
   void Relay_In_2()
   {
      // The postfix increment compares the old value: with a limit of 1000, calls counted 0
      // through 999 run, and the 1001st call in one chain logs the error instead.
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("f93f652c-9955-46bf-9e69-59b8657fc5f3", "Update Objective", Relay_In_2))
            return;
         logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
         if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out == true )
         {
            Relay_TurnOn_3();
            Relay_In_6();
         }
      }
      else
      {
            // In this branch the node does not run and nothing downstream is called, which cuts
            // off the chain.
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Update Objective.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Node-3 output relays end after the breakpoint check; no further nodes follow them.
   /// </summary>
   void Relay_OnOut_3()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2c5f9eb8-b2e8-4ed5-99fa-074329f55147", "Toggle GameObject", Relay_OnOut_3))
            return;
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_OffOut_3()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2c5f9eb8-b2e8-4ed5-99fa-074329f55147", "Toggle GameObject", Relay_OffOut_3))
            return;
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_ToggleOut_3()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2c5f9eb8-b2e8-4ed5-99fa-074329f55147", "Toggle GameObject", Relay_ToggleOut_3))
            return;
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Rebuilds the one-element target array from the current FinalSpawner and turns it on with
   /// DeactivateChildren_3, which is true; Relay_TurnOff_3 and Relay_Toggle_3 follow the same steps
   /// with TurnOff and Toggle.
   /// </summary>
   void Relay_TurnOn_3()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2c5f9eb8-b2e8-4ed5-99fa-074329f55147", "Toggle GameObject", Relay_TurnOn_3))
            return;
         {
            // If FinalSpawner is null, the array still gets one element, a null entry; how it is
            // handled depends on the toggle node.
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            
            if( FinalSpawner_previous != FinalSpawner || m_RegisteredForEvents == false )
            {
               FinalSpawner_previous = FinalSpawner;
            }
            
            list.Add(FinalSpawner);
            logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_TurnOff_3()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2c5f9eb8-b2e8-4ed5-99fa-074329f55147", "Toggle GameObject", Relay_TurnOff_3))
            return;
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            
            if( FinalSpawner_previous != FinalSpawner || m_RegisteredForEvents == false )
            {
               FinalSpawner_previous = FinalSpawner;
            }
            
            list.Add(FinalSpawner);
            logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_Toggle_3()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2c5f9eb8-b2e8-4ed5-99fa-074329f55147", "Toggle GameObject", Relay_Toggle_3))
            return;
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            
            if( FinalSpawner_previous != FinalSpawner || m_RegisteredForEvents == false )
            {
               FinalSpawner_previous = FinalSpawner;
            }
            
            list.Add(FinalSpawner);
            logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Links the end of the first speech to the objective update in Relay_In_2.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("800efa50-36f5-4f89-9d66-413848d8fc51", "Play Speech", Relay_FinishedPlaying_5))
            return;
         Relay_In_2();
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Play Speech.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Starts speech 5 with inPlayFrom_5 as initialised to default(GameObject); the node writes its
   /// speech length into SpeechDuration_5 through the out parameter.
   /// </summary>
   void Relay_In_5()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("800efa50-36f5-4f89-9d66-413848d8fc51", "Play Speech", Relay_In_5))
            return;
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In( logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5 );
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Play Speech.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Completion of speech 6 goes no further than the breakpoint check, so the spawner sequence
   /// ends here.
   /// </summary>
   void Relay_FinishedPlaying_6()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("a2f7ffe9-6ab3-46c7-bdcf-b84a9824dd15", "Play Speech", Relay_FinishedPlaying_6))
            return;
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Play Speech.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Plays the follow-up speech; Relay_In_2 calls it right after FinalSpawner is turned on.
   /// </summary>
   void Relay_In_6()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("a2f7ffe9-6ab3-46c7-bdcf-b84a9824dd15", "Play Speech", Relay_In_6))
            return;
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In( logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6 );
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Play Speech.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_BattleStart_7()
   {
      if(CheckDebugBreak("0bf0237a-a143-45b1-acc6-8d44c9846340", "Battle State Changed Events", Relay_BattleStart_7))
         return;
   }
   
   void Relay_BattleUpdate_7()
   {
      if(CheckDebugBreak("0bf0237a-a143-45b1-acc6-8d44c9846340", "Battle State Changed Events", Relay_BattleUpdate_7))
         return;
   }
   
   /// <summary>
   /// Starts the 6-second delay and then gives the reward, so unless delay 13 reports AfterDelay on
   /// its first call, the reward arrives at battle end while the level change waits for the delay.
   /// </summary>
   void Relay_BattleEnd_7()
   {
      if(CheckDebugBreak("0bf0237a-a143-45b1-acc6-8d44c9846340", "Battle State Changed Events", Relay_BattleEnd_7))
         return;
      Relay_In_13();
      Relay_GiveReward_14();
   }
   
   /// <summary>
   /// Node-8 output relays likewise stop after the breakpoint check.
   /// </summary>
   void Relay_OnOut_8()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2e8e7388-3653-41ca-85f4-a6f1182d5e6d", "Toggle GameObject", Relay_OnOut_8))
            return;
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_OffOut_8()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2e8e7388-3653-41ca-85f4-a6f1182d5e6d", "Toggle GameObject", Relay_OffOut_8))
            return;
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   void Relay_ToggleOut_8()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2e8e7388-3653-41ca-85f4-a6f1182d5e6d", "Toggle GameObject", Relay_ToggleOut_8))
            return;
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Same steps as Relay_TurnOff_8 but calls TurnOn; the target is always the single parent object
   /// in owner_Connection_9.
   /// </summary>
   void Relay_TurnOn_8()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2e8e7388-3653-41ca-85f4-a6f1182d5e6d", "Toggle GameObject", Relay_TurnOn_8))
            return;
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.Add(owner_Connection_9);
            logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Targets owner_Connection_9, the parent object, passing DeactivateChildren_8 (true), so the
   /// object carrying this sequence is turned off after the level change.
   /// </summary>
   void Relay_TurnOff_8()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2e8e7388-3653-41ca-85f4-a6f1182d5e6d", "Toggle GameObject", Relay_TurnOff_8))
            return;
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.Add(owner_Connection_9);
            logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Toggle counterpart of the node-8 relays, built the same way from owner_Connection_9.
   /// </summary>
   void Relay_Toggle_8()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("2e8e7388-3653-41ca-85f4-a6f1182d5e6d", "Toggle GameObject", Relay_Toggle_8))
            return;
         {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            list.Add(owner_Connection_9);
            logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
         }
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Toggle GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Finishes objective 4; the node's Out flag is not checked here, so nothing follows from this
   /// node.
   /// </summary>
   void Relay_In_10()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("18d4a4de-a845-4722-9866-d340a2d3e7f3", "Update Objective", Relay_In_10))
            return;
         logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_10.In(logic_uScriptAct_UpdateObjective_inObjectiveID_10, logic_uScriptAct_UpdateObjective_inState_10, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_10);
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Update Objective.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Starts delay 11 with 3 seconds and raises its poll flag so that Update keeps calling
   /// Relay_DrivenDelay_11; checking AfterDelay at once covers a delay node that completes within
   /// this call.
   /// </summary>
   void Relay_In_11()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("d6bf8ccd-3c93-4966-809d-38a7a1c87f37", "Delay", Relay_In_11))
            return;
         logic_uScriptAct_Delay_uScriptAct_Delay_11.In( logic_uScriptAct_Delay_Duration_11 );
         logic_uScriptAct_Delay_DrivenDelay_11 = true;
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay == true )
         {
            Relay_In_5();
         }
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Called from Update each frame while the flag is true, and it has no breakpoint check. The
   /// flag becomes the DrivenDelay return value, and speech 5 starts only on a frame where that
   /// value and AfterDelay are both true; once DrivenDelay returns false, polling stops until
   /// Relay_In_11 runs again.
   /// </summary>
   void Relay_DrivenDelay_11()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         logic_uScriptAct_Delay_DrivenDelay_11 = logic_uScriptAct_Delay_uScriptAct_Delay_11.DrivenDelay( );
         if ( logic_uScriptAct_Delay_DrivenDelay_11 == true &&
              logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay == true )
         {
            Relay_In_5();
         }
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Uses the node's Warp call instead of Instant; like Relay_Instant_12, it turns off the parent
   /// object when Out is true.
   /// </summary>
   void Relay_Warp_12()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("6ff7e306-7e44-40e7-9593-3a828680cdb8", "Change Level", Relay_Warp_12))
            return;
         logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_12.Warp( logic_uScriptAct_ChangeLevel_Level_12 );
         if ( logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_12.Out == true )
         {
            Relay_TurnOff_8();
         }
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Change Level.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Called when delay 13 completes; changes to HazardLevel15 and then, if the node reports Out,
   /// turns off the parent object through toggle node 8.
   /// </summary>
   void Relay_Instant_12()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("6ff7e306-7e44-40e7-9593-3a828680cdb8", "Change Level", Relay_Instant_12))
            return;
         logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_12.Instant( logic_uScriptAct_ChangeLevel_Level_12 );
         if ( logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_12.Out == true )
         {
            Relay_TurnOff_8();
         }
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Change Level.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Same pattern as Relay_In_11 with 6 seconds, except that completion leads to Relay_Instant_12
   /// rather than a speech.
   /// </summary>
   void Relay_In_13()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("e2d53dba-6a05-4d75-8db1-ee79a612eadf", "Delay", Relay_In_13))
            return;
         logic_uScriptAct_Delay_uScriptAct_Delay_13.In( logic_uScriptAct_Delay_Duration_13 );
         logic_uScriptAct_Delay_DrivenDelay_13 = true;
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true )
         {
            Relay_Instant_12();
         }
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Poll for delay 13, mirroring Relay_DrivenDelay_11; Update calls it after delay 11's poll in
   /// the same frame.
   /// </summary>
   void Relay_DrivenDelay_13()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay( );
         if ( logic_uScriptAct_Delay_DrivenDelay_13 == true &&
              logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true )
         {
            Relay_Instant_12();
         }
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Grants NEW_SKILL_12 through the reward node, once for each BattleEnd event that gets past the
   /// breakpoint check.
   /// </summary>
   void Relay_GiveReward_14()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if(CheckDebugBreak("7c8d8872-6f8c-4004-bab3-1a7bff8cbeb2", "Give Reward", Relay_GiveReward_14))
            return;
         logic_uScriptAct_GiveReward_uScriptAct_GiveReward_14.GiveReward( logic_uScriptAct_GiveReward_inLevel_14 );
      }
      else
      {
            uScriptDebug.Log("Possible infinite loop detected in uScript Script_DAY03_05_FinalWave.uscript at Give Reward.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Pushes FinalSpawner to the master component under the script property key and the property
   /// node's guid; Update calls it on frames that do not resume a breakpoint, and CheckDebugBreak
   /// calls it just before a pause.
   /// </summary>
   void UpdateEditorValues()
   {
      // UnityEngine.GameObject of a script property.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Script_DAY03_05_FinalWave.uscript:FinalSpawner", FinalSpawner);
   
      // UnityEngine.GameObject of a script property node.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("45e2b87d-3f71-4336-b744-6dda88efc5db", FinalSpawner);
   }
   
   /// <summary>
   /// Returns true to stop the calling node. While a pause is active it stops every node; at a node
   /// with a breakpoint, the first arrival records the guid as current, logs, pauses the editor and
   /// stores the method for Update, and the resumed call finds its own guid current, clears it and
   /// returns false so the node runs. Example: with a breakpoint on node 2, the editor pauses when
   /// speech 5 ends, and the next Update calls Relay_In_2 again, which then updates the objective.
   /// </summary>
   bool CheckDebugBreak( string guid, string name, ContinueExecution method )
   {
      if ( m_Breakpoint )
      {
         return true;
      }
      else if ( uScript_MasterComponent.LatestMasterComponent.HasBreakpoint( guid ) )
      {
         if ( uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid )
         {
            // Clearing CurrentBreakpoint makes the next arrival at this node break again.
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues( );
            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ""  );
  
            Debug.Break( );
            // Relays that were refused while m_Breakpoint was set are not stored, so this one
            // method is the only call that gets resumed.
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }
      return false;
   }
}
