/*
 * Runs a scripted sequence off events raised on one parent object. Entering its trigger starts the
 * first objective, switches off the TurnOff objects and begins a chain of four speeches, each one
 * started by the previous one's FinishedPlaying event. The end of a battle begins a second chain
 * of three speeches that ends in the Door1 cutscene, which enables the EnableAndOpen objects,
 * switches on TurnOn and starts a delay polled from Update. After the delay, EnableAndOpen gets an
 * on event, the first objective finishes, the second starts and the parent object is switched off.
 * SetParent must run before Start, because Start copies parentGameObject into both owner fields.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
[System.Serializable]
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]

public class Script_DAY02_01_Start : uScriptLogic
{
   /// <summary>
   /// Assigned only by SetParent. Start copies it into owner_Connection_1 and owner_Connection_48,
   /// and nothing reads it again after that. If SetParent has not run by then, both owner fields
   /// stay null, no trigger or battle hooks are attached, and the final switch-off gets a null
   /// target.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True after Start or OnEnable and false after OnDisable. The hook methods check it so that
   /// handlers are added once per enable cycle and not stacked. On the first frame OnEnable sets it
   /// before Start runs, so SyncUnityHooks also tests owner_Connection_1 for null to make sure the
   /// first subscription still happens.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Clip handed to the cutscene node. Relay_Activate_13 reads it again on every call, so the
   /// value it holds when the third battle speech finishes is the one that plays.
   /// </summary>
   public UnityEngine.AnimationClip Door1;
   /// <summary>
   /// These objects receive two behavior events, each also sent to their children. The enable event
   /// comes right after the cutscene reports Out. The on event comes once the delay has passed, and
   /// it is what leads into the objective handoff.
   /// </summary>
   public UnityEngine.GameObject[] EnableAndOpen = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Switched off, children included, in the same call that handles trigger entry. Nothing in this
   /// class switches them back on.
   /// </summary>
   public UnityEngine.GameObject[] TurnOff = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Switched on right after the enable event has gone to EnableAndOpen, in the same call that
   /// started the delay. The on event therefore always comes later than this switch.
   /// </summary>
   public UnityEngine.GameObject[] TurnOn = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Node that sets the first objective in progress on trigger entry, with the first helper left
   /// off. Its Out is never tested, so no step is chained to it.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj1;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)false;
   private bool logic_uScriptAct_UpdateObjective_Out_2 = true;
   /// <summary>
   /// Last speech of the trigger chain. It is started when speech 6 finishes, and its own
   /// FinishedPlaying relay is empty, so that chain stops here.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_3 = "DAY02_001.S";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = (GameObject)null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_3;
   private bool logic_uScriptAct_PlaySpeech_Out_3 = true;
   /// <summary>
   /// First speech of the trigger chain, started directly by Relay_OnTriggerEnter_0. The chain runs
   /// 4, 5, 6, 3, with each In called from the previous speech's FinishedPlaying relay, so the
   /// field numbers do not give the play order.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = "DAY02_001.W";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = (GameObject)null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_4;
   private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "DAY02_001";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = (GameObject)null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_5;
   private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "DAY02_002.W";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = (GameObject)null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_6;
   private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
   /// <summary>
   /// First speech of the battle chain, started by every BattleEnd event. The chain runs 7, 8, 9,
   /// and the end of speech 9 starts the Door1 cutscene.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "DAY02_002.S";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = (GameObject)null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_7;
   private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "DAY02_003.W";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = (GameObject)null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_8;
   private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
   private string logic_uScriptAct_PlaySpeech_inSpeechID_9 = "DAY02_002";
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = (GameObject)null;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_9;
   private bool logic_uScriptAct_PlaySpeech_Out_9 = true;
   /// <summary>
   /// The object whose uScript_BehaviorCustom and uScript_OnBattleStateChanged components raise
   /// every Unity-side event this class handles. It stays null until Start copies parentGameObject
   /// in, and it is never changed after that.
   /// </summary>
   private GameObject owner_Connection_1 = null;
   /// <summary>
   /// Node used right after the cutscene to send the enable event to EnableAndOpen. Its Out decides
   /// whether the delay starts.
   /// </summary>
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10 = new uScriptAct_SendBehaviorEventToTarget( );
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = new GameObject[] {};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_10 = true;
   /// <summary>
   /// Cutscene node for Door1. Its Out, read at once after Activate, leads on to the doors; the
   /// FinishedPlaying it raises leads nowhere.
   /// </summary>
   private uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13 = new uScriptAct_Cutscene( );
   private UnityEngine.AnimationClip logic_uScriptAct_Cutscene_AnimationClip_13;
   private bool logic_uScriptAct_Cutscene_Out_13 = true;
   /// <summary>
   /// Starts the second objective with its first helper switched on. It runs only after node 15
   /// reports Out, and its own Out is what switches the parent object off.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_14 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj2;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_14 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14 = (bool)true;
   private bool logic_uScriptAct_UpdateObjective_Out_14 = true;
   /// <summary>
   /// Finishes the first objective, the same ID that node 2 set in progress. It runs after the on
   /// event has reached EnableAndOpen, and its Out passes control to node 14.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_15 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj1;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_15 = ObjectiveManager.ObjectiveState.Finished;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15 = (bool)false;
   private bool logic_uScriptAct_UpdateObjective_Out_15 = true;
   /// <summary>
   /// Toggle node for the TurnOff array. DeactivateChildren is true for it, as it is for the other
   /// two toggle nodes.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_17 = new GameObject[] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_17 = true;
   /// <summary>
   /// Target of the final switch-off. SyncUnityHooks sets it from parentGameObject, so it is the
   /// same object that raises the trigger and battle events.
   /// </summary>
   private GameObject owner_Connection_48 = null;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_19 = new uScriptAct_Delay( );
   /// <summary>
   /// Passed to the delay node's In every time the delay starts; it is the only wait in the whole
   /// sequence.
   /// </summary>
   private float logic_uScriptAct_Delay_Duration_19 = (float)0.5;
   private bool logic_uScriptAct_Delay_Immediate_19 = (bool)true;
   /// <summary>
   /// While this is true, Update calls Relay_DrivenDelay_19 every frame. Relay_In_19 sets it, and
   /// each return value of DrivenDelay() either keeps it set or clears it.
   /// </summary>
   private bool logic_uScriptAct_Delay_DrivenDelay_19 = false;
   private bool logic_uScriptAct_Delay_AfterDelay_19 = true;
   /// <summary>
   /// Second send node over EnableAndOpen, used for the on event after the delay. Its Out gates the
   /// objective handoff.
   /// </summary>
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20 = new uScriptAct_SendBehaviorEventToTarget( );
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = new GameObject[] {};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = true;
   /// <summary>
   /// Toggle node for the TurnOn array, used once, straight after the cutscene.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_22 = new GameObject[] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_22 = true;
   /// <summary>
   /// Toggle node whose only target is owner_Connection_48, the parent object.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_46 = new GameObject[] {};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_46 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_46 = true;
   /// <summary>
   /// Copied into the relay component's TimesToTrigger on every registration. This overwrites any
   /// value set on that component in the inspector.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// Holds the GameObject from the most recent behavior event. Each Instance_ handler overwrites
   /// it before calling its relay.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
   /// <summary>
   /// Holds the Combatants value from the most recent battle event. Each battle handler overwrites
   /// it before calling its relay.
   /// </summary>
   private int event_UnityEngine_GameObject_Combatants_16 = (int)0;
   public Script_DAY02_01_Start()
   {}
   /// <summary>
   /// Called only from Start. Unity calls OnEnable before Start, and on that first OnEnable
   /// owner_Connection_1 is still null, so nothing has subscribed yet. This method is where the
   /// first subscription happens.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners( );
      // owner_Connection_1 is null on the first run, so this holds even though OnEnable has
      // already set m_RegisteredForEvents. That is what lets the first subscription through.
      if (null == owner_Connection_1 || !m_RegisteredForEvents)
      {
         owner_Connection_1 = parentGameObject;
         {
            GameObject unityObject = owner_Connection_1;
            if (null != unityObject)
            {
               
               // Reuses a relay already on the object or adds one, so the object does not need to
               // carry the component beforehand. The next block uses the same lookup, finds this
               // component and subscribes to it.
               uScript_BehaviorCustom relay = unityObject.GetComponent<uScript_BehaviorCustom>( );
               if (null == relay)
                  relay = unityObject.AddComponent<uScript_BehaviorCustom>( );
               if (null != relay)
               {
                  // Runs before the handlers are attached, so the relay already has the configured
                  // count when the first event can arrive.
                  relay.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
               }
            }
         }
         {
            GameObject unityObject = owner_Connection_1;
            if (null != unityObject)
            {
               
               uScript_BehaviorCustom instance = unityObject.GetComponent<uScript_BehaviorCustom>( );
               if (null == instance)
                  instance = unityObject.AddComponent<uScript_BehaviorCustom>( );
               if (null != instance)
               {
                  // Handlers are added with +=. C# delegates compare equal by target and method,
                  // so the -= lines in UnregisterEventListeners remove these entries even though
                  // they build new delegate objects.
                  instance.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                  instance.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                  instance.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                  instance.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                  instance.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                  instance.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                  instance.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                  instance.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
               }
            }
         }
         {
            GameObject unityObject = owner_Connection_1;
            if (null != unityObject)
            {
               
               // Same find-or-add step for the battle component. Without it, BattleEnd is never
               // raised to this class and the second speech chain and the door cutscene never
               // start.
               uScript_OnBattleStateChanged instance = unityObject.GetComponent<uScript_OnBattleStateChanged>( );
               if (null == instance)
                  instance = unityObject.AddComponent<uScript_OnBattleStateChanged>( );
               if (null != instance)
               {
                  instance.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_16);
                  instance.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_16);
                  instance.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_16);
               }
            }
         }
      }
      // The switch-off target is taken from the same parent, so it is the object that carries both
      // event components.
      if (null == owner_Connection_48 || !m_RegisteredForEvents)
      {
         owner_Connection_48 = parentGameObject;
      }
   }
   /// <summary>
   /// Called from OnEnable. On the first enable it does nothing because owner_Connection_1 is still
   /// null. After OnDisable has cleared m_RegisteredForEvents, re-enabling subscribes the same
   /// handlers again on owner_Connection_1 without reading parentGameObject again.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners( );
      // Skipped while already registered, so a second OnEnable without an OnDisable in between
      // does not add duplicate handlers.
      if (!m_RegisteredForEvents)
      {
         {
            GameObject unityObject = owner_Connection_1;
            if (null != unityObject)
            {
               
               uScript_BehaviorCustom relay = unityObject.GetComponent<uScript_BehaviorCustom>( );
               if (null == relay)
                  relay = unityObject.AddComponent<uScript_BehaviorCustom>( );
               if (null != relay)
               {
                  relay.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
               }
            }
         }
         {
            GameObject unityObject = owner_Connection_1;
            if (null != unityObject)
            {
               
               uScript_BehaviorCustom instance = unityObject.GetComponent<uScript_BehaviorCustom>( );
               if (null == instance)
                  instance = unityObject.AddComponent<uScript_BehaviorCustom>( );
               if (null != instance)
               {
                  instance.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                  instance.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                  instance.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                  instance.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                  instance.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                  instance.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                  instance.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                  instance.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
               }
            }
         }
         {
            GameObject unityObject = owner_Connection_1;
            if (null != unityObject)
            {
               
               uScript_OnBattleStateChanged instance = unityObject.GetComponent<uScript_OnBattleStateChanged>( );
               if (null == instance)
                  instance = unityObject.AddComponent<uScript_OnBattleStateChanged>( );
               if (null != instance)
               {
                  instance.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_16);
                  instance.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_16);
                  instance.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_16);
               }
            }
         }
      }
   }
   /// <summary>
   /// Called from Update and from both hook methods, so any code put here runs every frame.
   /// </summary>
   private void SyncEventListeners()
   {
   }
   /// <summary>
   /// Removes the handlers only from components already on owner_Connection_1 and never adds any; a
   /// missing component just skips its block. The act-node events wired in Awake stay attached, so
   /// a FinishedPlaying raised while this is disabled still reaches its relay and moves its chain
   /// on.
   /// </summary>
   private void UnregisterEventListeners()
   {
      {
         GameObject unityObject = owner_Connection_1;
         if (null != unityObject)
         {
            uScript_BehaviorCustom instance = unityObject.GetComponent<uScript_BehaviorCustom>( );
            if (null != instance)
            {
               instance.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               instance.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               instance.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               instance.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               instance.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               instance.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               instance.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               instance.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
      }
         {
            GameObject unityObject = owner_Connection_1;
            if (null != unityObject)
            {
               uScript_OnBattleStateChanged instance = unityObject.GetComponent<uScript_OnBattleStateChanged>( );
               if (null != instance)
               {
                  instance.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_16);
                  instance.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_16);
                  instance.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_16);
               }
            }
         }
   }
   /// <summary>
   /// Stores the parent and passes it to every act node. It must run before Start, since
   /// SyncUnityHooks reads parentGameObject there. A later call changes the act nodes and
   /// parentGameObject but not the owner fields already copied, so the hooks stay on the old
   /// object.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SetParent(g);
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_19.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.SetParent(g);}
   
   /// <summary>
   /// Wires each act node's completion events once for the lifetime of this object. These links
   /// move the speech chains forward and carry control from the cutscene onward. OnDestroy removes
   /// exactly the same set.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_13);
      // The On, Off and Toggle outputs of the three toggle nodes are wired, but their relays are
      // empty, so switching objects never leads to a further step.
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_22);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_22);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_22);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_46);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_46);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_46);}
   
   /// <summary>
   /// The flag is set after SyncUnityHooks has run, so a later OnEnable does not subscribe a second
   /// time.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;}
   
   public void OnEnable()
   {
      RegisterForUnityHooks( );
      m_RegisteredForEvents = true;}
   
   /// <summary>
   /// Clearing the flag lets the next OnEnable subscribe again. Without this, RegisterForUnityHooks
   /// would skip, and the re-enabled script would get no trigger or battle events.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners( );
      m_RegisteredForEvents = false;}
   
   /// <summary>
   /// Drives the only timed step: while the delay flag is set, the delay node is advanced once per
   /// frame.
   /// </summary>
   public void Update()
   {
      SyncEventListeners( );
      if (logic_uScriptAct_Delay_DrivenDelay_19) { Relay_DrivenDelay_19(); }}
   
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_13);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_22);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_22);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_22);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_46);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_46);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_46);}
   
   /// <summary>
   /// Each Unity-side handler records the event's GameObject, then calls its relay. Only the
   /// trigger-enter relay has any steps.
   /// </summary>
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOn_0( );
   }
   
   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOff_0( );
   }
   
   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageToggle_0( );
   }
   
   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOneShot_0( );
   }
   
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerEnter_0( );
   }
   
   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerLeave_0( );
   }
   
   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnable_0( );
   }
   
   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnDisable_0( );
   }
   
   /// <summary>
   /// The battle handlers record the Combatants value before relaying. Only BattleEnd leads
   /// anywhere.
   /// </summary>
   void Instance_BattleStart_16(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_16 = e.Combatants;
      Relay_BattleStart_16( );
   }
   
   void Instance_BattleUpdate_16(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_16 = e.Combatants;
      Relay_BattleUpdate_16( );
   }
   
   void Instance_BattleEnd_16(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_16 = e.Combatants;
      Relay_BattleEnd_16( );
   }
   
   /// <summary>
   /// Adapters from the act nodes' events to the relays; all the chaining logic is in the Relay_
   /// methods.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
   { Relay_FinishedPlaying_3(); }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
   { Relay_FinishedPlaying_4(); }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
   { Relay_FinishedPlaying_5(); }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
   { Relay_FinishedPlaying_6(); }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
   { Relay_FinishedPlaying_7(); }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
   { Relay_FinishedPlaying_8(); }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
   { Relay_FinishedPlaying_9(); }
   
   void uScriptAct_Cutscene_FinishedPlaying_13(object o, System.EventArgs e)
   { Relay_FinishedPlaying_13(); }
   
   void uScriptAct_ToggleGameObject_OnOut_17(object o, System.EventArgs e)
   { Relay_OnOut_17(); }
   
   void uScriptAct_ToggleGameObject_OffOut_17(object o, System.EventArgs e)
   { Relay_OffOut_17(); }
   
   void uScriptAct_ToggleGameObject_ToggleOut_17(object o, System.EventArgs e)
   { Relay_ToggleOut_17(); }
   
   void uScriptAct_ToggleGameObject_OnOut_22(object o, System.EventArgs e)
   { Relay_OnOut_22(); }
   
   void uScriptAct_ToggleGameObject_OffOut_22(object o, System.EventArgs e)
   { Relay_OffOut_22(); }
   
   void uScriptAct_ToggleGameObject_ToggleOut_22(object o, System.EventArgs e)
   { Relay_ToggleOut_22(); }
   
   void uScriptAct_ToggleGameObject_OnOut_46(object o, System.EventArgs e)
   { Relay_OnOut_46(); }
   
   void uScriptAct_ToggleGameObject_OffOut_46(object o, System.EventArgs e)
   { Relay_OffOut_46(); }
   
   void uScriptAct_ToggleGameObject_ToggleOut_46(object o, System.EventArgs e)
   { Relay_ToggleOut_46(); }
   
   /// <summary>
   /// Relays with no steps: those events are handled but do not affect the sequence.
   /// </summary>
   void Relay_OnMessageOn_0()
   {}
   
   void Relay_OnMessageOff_0()
   {}
   
   void Relay_OnMessageToggle_0()
   {}
   
   void Relay_OnMessageOneShot_0()
   {}
   
   /// <summary>
   /// Runs three steps in one call: sets the first objective in progress, starts speech 4 and
   /// switches off the TurnOff objects. Each OnTriggerEnter the relay raises repeats all three.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
      Relay_In_2();
      Relay_In_4();
      Relay_TurnOff_17();
   }
   
   void Relay_OnTriggerLeave_0()
   {}
   
   void Relay_OnEnable_0()
   {}
   
   void Relay_OnDisable_0()
   {}
   
   void Relay_In_2()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
   }
   
   /// <summary>
   /// Empty, so the trigger chain ends after speech 3.
   /// </summary>
   void Relay_FinishedPlaying_3()
   {}
   
   void Relay_In_3()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
   }
   
   /// <summary>
   /// Speech 4 done starts speech 5. Each link waits for FinishedPlaying, so the lines do not
   /// overlap.
   /// </summary>
   void Relay_FinishedPlaying_4()
   {
      Relay_In_5();
   }
   
   void Relay_In_4()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
   }
   
   void Relay_FinishedPlaying_5()
   {
      Relay_In_6();
   }
   
   void Relay_In_5()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
   }
   
   /// <summary>
   /// Speech 6 done starts speech 3, the last line of the trigger chain.
   /// </summary>
   void Relay_FinishedPlaying_6()
   {
      Relay_In_3();
   }
   
   void Relay_In_6()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
   }
   
   /// <summary>
   /// Battle chain: speech 7 done starts speech 8.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      Relay_In_8();
   }
   
   void Relay_In_7()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
   }
   
   void Relay_FinishedPlaying_8()
   {
      Relay_In_9();
   }
   
   void Relay_In_8()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
   }
   
   /// <summary>
   /// The end of the last battle speech starts the door cutscene.
   /// </summary>
   void Relay_FinishedPlaying_9()
   {
      Relay_Activate_13();
   }
   
   void Relay_In_9()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
   }
   
   /// <summary>
   /// All seven send variants of node 10 follow the same pattern: rebuild the targets from
   /// EnableAndOpen, send one kind of event, then start the delay if Out is true. The cutscene
   /// relays call the enable variant.
   /// </summary>
   void Relay_SendMessageOnEvent_10()
   {
      // Copies EnableAndOpen into a new array on every call, so the node gets the inspector's
      // current list. AddRange throws ArgumentNullException if the field is set to null; it starts
      // as an empty array.
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
      if ( test == true )
      {
         Relay_In_19();
      }
   }
   
   void Relay_SendMessageOffEvent_10()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
      if ( test == true )
      {
         Relay_In_19();
      }
   }
   
   void Relay_SendMessageToggleEvent_10()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
      if ( test == true )
      {
         Relay_In_19();
      }
   }
   
   void Relay_SendMessageOneShotEvent_10()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
      if ( test == true )
      {
         Relay_In_19();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_10()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
      if ( test == true )
      {
         Relay_In_19();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_10()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
      if ( test == true )
      {
         Relay_In_19();
      }
   }
   
   /// <summary>
   /// The path taken after the cutscene: the enable event goes to EnableAndOpen and their children,
   /// and when Out is true Relay_In_19 starts the 0.5 delay.
   /// </summary>
   void Relay_SendMessageEnableEvent_10()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
      if ( test == true )
      {
         Relay_In_19();
      }
   }
   
   void Relay_SendMessageDisableEvent_10()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
      if ( test == true )
      {
         Relay_In_19();
      }
   }
   
   void Relay_FinishedPlaying_13()
   {}
   
   /// <summary>
   /// Plays Door1 as a cutscene. Out is read straight after Activate, so when it is true the enable
   /// event, the start of the delay and the TurnOn switch all happen in this same call, before the
   /// cutscene's FinishedPlaying, whose relay is empty.
   /// </summary>
   void Relay_Activate_13()
   {
      logic_uScriptAct_Cutscene_AnimationClip_13 = Door1;
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Activate(logic_uScriptAct_Cutscene_AnimationClip_13);
      bool test = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Out;
      if ( test == true )
      {
         // The enable event comes first, so the delay has already started when TurnOn_22 switches
         // the TurnOn objects on.
         Relay_SendMessageEnableEvent_10();
         Relay_TurnOn_22();
      }
   }
   
   /// <summary>
   /// Same follow-up steps as Relay_Activate_13, but the clip is passed to Deactivate.
   /// </summary>
   void Relay_Deactivate_13()
   {
      logic_uScriptAct_Cutscene_AnimationClip_13 = Door1;
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_13);
      bool test = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Out;
      if ( test == true )
      {
         Relay_SendMessageEnableEvent_10();
         Relay_TurnOn_22();
      }
   }
   
   /// <summary>
   /// Starts the second objective. If Out is true, it switches off the parent object; that is the
   /// last step of the sequence.
   /// </summary>
   void Relay_In_14()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.In(logic_uScriptAct_UpdateObjective_inObjectiveID_14, logic_uScriptAct_UpdateObjective_inState_14, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14);
      bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.Out;
      if ( test == true )
      {
         Relay_TurnOff_46();
      }
   }
   
   /// <summary>
   /// End handoff in order: finish objective 1, start objective 2, then switch off the parent, with
   /// each step gated on the previous node's Out.
   /// </summary>
   void Relay_In_15()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.In(logic_uScriptAct_UpdateObjective_inObjectiveID_15, logic_uScriptAct_UpdateObjective_inState_15, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15);
      bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.Out;
      if ( test == true )
      {
         Relay_In_14();
      }
   }
   
   void Relay_BattleStart_16()
   {}
   
   void Relay_BattleUpdate_16()
   {}
   
   /// <summary>
   /// Every BattleEnd raised while subscribed starts speech 7 again. Nothing here checks that the
   /// trigger was entered first.
   /// </summary>
   void Relay_BattleEnd_16()
   {
      Relay_In_7();
   }
   
   void Relay_OnOut_17()
   {}
   
   void Relay_OffOut_17()
   {}
   
   void Relay_ToggleOut_17()
   {}
   
   /// <summary>
   /// All three variants of node 17 read the TurnOff array; only TurnOff_17 is used, from trigger
   /// entry.
   /// </summary>
   void Relay_TurnOn_17()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOn( logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 );
   }
   
   void Relay_TurnOff_17()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOff( logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 );
   }
   
   void Relay_Toggle_17()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.Toggle( logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 );
   }
   
   /// <summary>
   /// Starts the delay with 0.5 and sets the polling flag. AfterDelay is also checked straight
   /// away, so a delay that reports done at once sends the on event from here instead of from
   /// Update.
   /// </summary>
   void Relay_In_19()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_19.In(logic_uScriptAct_Delay_Duration_19);
      logic_uScriptAct_Delay_DrivenDelay_19 = true;
      bool test = logic_uScriptAct_Delay_uScriptAct_Delay_19.AfterDelay;
      if ( test == true )
      {
         Relay_SendMessageOnEvent_20();
      }
   }
   
   /// <summary>
   /// Called from Update while the flag is set. The return value of DrivenDelay() becomes the flag,
   /// so the first false stops the polling. The on event is sent only on a frame where
   /// DrivenDelay() returns true and AfterDelay is also true.
   /// </summary>
   void Relay_DrivenDelay_19()
   {
      logic_uScriptAct_Delay_DrivenDelay_19 = logic_uScriptAct_Delay_uScriptAct_Delay_19.DrivenDelay();
      if ( (true == logic_uScriptAct_Delay_DrivenDelay_19) && (true == logic_uScriptAct_Delay_uScriptAct_Delay_19.AfterDelay) )
      {
         Relay_SendMessageOnEvent_20();
      }
   }
   
   /// <summary>
   /// Reached after the delay: the on event goes to EnableAndOpen and their children, and if Out is
   /// true the objective handoff in Relay_In_15 follows. The other six variants of node 20 use the
   /// same targets and follow-up step.
   /// </summary>
   void Relay_SendMessageOnEvent_20()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_SendMessageOffEvent_20()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_SendMessageToggleEvent_20()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_SendMessageOneShotEvent_20()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_20()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_20()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_SendMessageEnableEvent_20()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_SendMessageDisableEvent_20()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(EnableAndOpen);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
      if ( test == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_OnOut_22()
   {}
   
   void Relay_OffOut_22()
   {}
   
   void Relay_ToggleOut_22()
   {}
   
   /// <summary>
   /// Builds the targets from TurnOn on every call, then switches them on, with DeactivateChildren
   /// passed as true.
   /// </summary>
   void Relay_TurnOn_22()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(TurnOn);
      logic_uScriptAct_ToggleGameObject_Target_22 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.TurnOn( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
   }
   
   void Relay_TurnOff_22()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(TurnOn);
      logic_uScriptAct_ToggleGameObject_Target_22 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.TurnOff( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
   }
   
   void Relay_Toggle_22()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.AddRange(TurnOn);
      logic_uScriptAct_ToggleGameObject_Target_22 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.Toggle( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
   }
   
   void Relay_OnOut_46()
   {}
   
   void Relay_OffOut_46()
   {}
   
   void Relay_ToggleOut_46()
   {}
   
   /// <summary>
   /// All three variants of node 46 target owner_Connection_48 alone. list.Add accepts null, so
   /// before Start sets that field the array holds a single null element.
   /// </summary>
   void Relay_TurnOn_46()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.Add(owner_Connection_48);
      logic_uScriptAct_ToggleGameObject_Target_46 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.TurnOn( logic_uScriptAct_ToggleGameObject_Target_46, logic_uScriptAct_ToggleGameObject_DeactivateChildren_46 );
   }
   
   /// <summary>
   /// Last step of the sequence: switches off the parent object, children included. That object
   /// carries the relay and battle components this class listens to. If this script is on the same
   /// object, Unity then calls OnDisable, which removes the hooks and clears m_RegisteredForEvents.
   /// </summary>
   void Relay_TurnOff_46()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.Add(owner_Connection_48);
      logic_uScriptAct_ToggleGameObject_Target_46 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.TurnOff( logic_uScriptAct_ToggleGameObject_Target_46, logic_uScriptAct_ToggleGameObject_DeactivateChildren_46 );
   }
   
   void Relay_Toggle_46()
   {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      list.Add(owner_Connection_48);
      logic_uScriptAct_ToggleGameObject_Target_46 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.Toggle( logic_uScriptAct_ToggleGameObject_Target_46, logic_uScriptAct_ToggleGameObject_DeactivateChildren_46 );
   }
}
