/*
 * Drives a short mission sequence from one incoming "message on" event raised by a
 * uScript_BehaviorCustom component on the parent object. The handler sends an enable event to
 * Enable and, once that send reports Out, a disable event to DisableTemp. It then marks objective
 * AW04_P_Obj3 Finished and, if that reports Out, starts a delay and switches on EnableSpawner and
 * then CheckDead1. Update polls the delay each frame, and its end plays the first speech line;
 * each speech's FinishedPlaying event starts the next step, and the last step sets AW04_P_Obj4 to
 * InProgress. SetParent must run before Start so the event component can be found or added, and
 * the enable and disable lifecycle methods attach and detach the handlers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Graph logic whose Relay_ methods carry the control flow. Each action node has a field holding
/// its instance plus fields for its inputs. A relay calls the action, then checks its Out or
/// AfterDelay flag to decide which relay runs next.
/// </summary>
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_AW04_03_Power : uScriptLogic
{
   /// <summary>
   /// Set by SetParent and copied into owner_Connection_0 by SyncUnityHooks in Start, so it must be
   /// assigned before Start for any event handler to attach.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True from the first OnEnable until OnDisable. While it is false, every _previous check copies
   /// unconditionally and RegisterForUnityHooks may attach handlers; OnDisable clears it after
   /// removing them, so each enable attaches one set.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   
   /// <summary>
   /// Scene references set in the Inspector: CheckDead1 and EnableSpawner are switched on by the
   /// two toggle nodes, Enable receives the enable event and DisableTemp the disable event. Each
   /// _previous field only feeds the change checks in the hook methods and relays.
   /// </summary>
   public GameObject CheckDead1;
   private GameObject CheckDead1_previous;
   public GameObject DisableTemp;
   private GameObject DisableTemp_previous;
   public GameObject Enable;
   private GameObject Enable_previous;
   public GameObject EnableSpawner;
   private GameObject EnableSpawner_previous;
   /// <summary>
   /// Object whose uScript_BehaviorCustom raises the events this graph listens to. Stays null until
   /// SyncUnityHooks copies parentGameObject into it, and nothing else assigns it.
   /// </summary>
   private GameObject owner_Connection_0 = null;
   /// <summary>
   /// Third argument when objective AW04_P_Obj3 is set to Finished in Relay_In_3.
   /// </summary>
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool) true;
   /// <summary>
   /// Passed as the play-from object of the first speech; it is null here.
   /// </summary>
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = (GameObject) null;
   private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float) 0.0;
   /// <summary>
   /// Set true when the delay starts. While true, Update calls Relay_DrivenDelay_7 every frame,
   /// which overwrites it with each DrivenDelay() result, so polling stops on the first frame that
   /// returns false.
   /// </summary>
   private bool logic_uScriptAct_Delay_DrivenDelay_7 = false;
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = (GameObject) null;
   private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float) 0.0;
   /// <summary>
   /// Second argument of the three node 9 calls that switch EnableSpawner.
   /// </summary>
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 = true;
   /// <summary>
   /// Copied into the component's TimesToTrigger before the handlers are attached, in both hook
   /// methods.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_1 = (int) 0;
   private GameObject event_UnityEngine_GameObject_GameObject_1 = (GameObject) null;
   /// <summary>
   /// Node 2 sets AW04_P_Obj4 to InProgress with the first-helper flag on. It is reached only after
   /// the second speech finishes.
   /// </summary>
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj4;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) true;
   bool logic_uScriptAct_UpdateObjective_Out_2 = true;
   /// <summary>
   /// Node 3 sets AW04_P_Obj3 to Finished. Its Out flag gates both the delay and the spawner
   /// switch-on.
   /// </summary>
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj3;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.Finished;
   bool logic_uScriptAct_UpdateObjective_Out_3 = true;
   /// <summary>
   /// Node 4 is the first speech line. It starts when the delay reports AfterDelay, and its
   /// FinishedPlaying event starts node 8.
   /// </summary>
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
   string logic_uScriptAct_PlaySpeech_inSpeechID_4 = "AWA04_001.S";
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Starts empty. Each node 5 send replaces it with a new array built from the current Enable
   /// field, so a reassigned Enable is picked up on the next send.
   /// </summary>
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new GameObject[]{};
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 = (bool) true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = true;
   /// <summary>
   /// Node 7 is a delay whose In receives a duration of 1. Its DrivenDelay method is pumped from
   /// Update through the DrivenDelay_7 flag.
   /// </summary>
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_7 = new uScriptAct_Delay( );
   float logic_uScriptAct_Delay_Duration_7 = (float) 1;
   bool logic_uScriptAct_Delay_Immediate_7 = (bool) true;
   bool logic_uScriptAct_Delay_AfterDelay_7 = true;
   /// <summary>
   /// Node 8 is the second speech line, started by node 4's FinishedPlaying. Its own
   /// FinishedPlaying runs node 2.
   /// </summary>
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
   string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "AWA04_004.W";
   /// <summary>
   /// Node 9 switches EnableSpawner. Each of its three relays goes on to node 25 when Out is true.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_9 = new GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_Out_9 = true;
   /// <summary>
   /// Node 11 sends an event to DisableTemp and its children. No relay of this node reads Out, so
   /// the send chain ends here.
   /// </summary>
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11 = new uScriptAct_SendBehaviorEventToTarget( );
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new GameObject[]{};
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11 = (bool) true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_11 = true;
   /// <summary>
   /// Node 25 switches CheckDead1 and ends the toggle chain.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_25 = new GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_25 = (bool) true;
   bool logic_uScriptAct_ToggleGameObject_Out_25 = true;
   
   /// <summary>
   /// Called once, from Start. It refreshes the _previous copies. Then, if no owner is known yet or
   /// the graph is unregistered, it takes parentGameObject as owner and attaches all eight event
   /// handlers to its uScript_BehaviorCustom. OnEnable runs before Start and finds
   /// owner_Connection_0 still null, so the first attachment happens here.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      // The cast to object bypasses UnityEngine.Object's overloaded ==, so only a real null
      // reference takes the first branch. Either way, Enable_previous matches Enable after this
      // block; the same pattern repeats for each reference.
      if (((null == (object)(Enable)) || !(this.Enable.Equals(this.Enable_previous))) || m_RegisteredForEvents == false)
      {
         Enable_previous = Enable;
      }
      if (((null == (object)(EnableSpawner)) || !(this.EnableSpawner.Equals(this.EnableSpawner_previous))) || m_RegisteredForEvents == false)
      {
         EnableSpawner_previous = EnableSpawner;
      }
      if (((null == (object)(DisableTemp)) || !(this.DisableTemp.Equals(this.DisableTemp_previous))) || m_RegisteredForEvents == false)
      {
         DisableTemp_previous = DisableTemp;
      }
      if (((null == (object)(CheckDead1)) || !(this.CheckDead1.Equals(this.CheckDead1_previous))) || m_RegisteredForEvents == false)
      {
         CheckDead1_previous = CheckDead1;
      }
      if (null == owner_Connection_0 || m_RegisteredForEvents == false)
      {
         {
            // If SetParent has not run, this is null and the whole block is skipped. No handler is
            // attached then, and OnEnable cannot attach one later because it never sets the owner.
            owner_Connection_0 = parentGameObject;
            if (null != owner_Connection_0)
            {
               {
                  uScript_BehaviorCustom component;
                  component = (uScript_BehaviorCustom)owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                  // Adds the component only when the owner lacks one, so the second lookup below
                  // finds this same instance instead of adding another.
                  if (null == component)
                  {
                     {
                        component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                     }
                  }
                  if (null != component)
                  {
                     {
                        component.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_1;
                     }
                  }
                  uScript_BehaviorCustom component7;
                  component7 = (uScript_BehaviorCustom)owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                  if (null == component7)
                  {
                     {
                        component7 = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                     }
                  }
                  if (null != component7)
                  {
                     {
                        // Subscribes all eight events, although only OnMessageOn leads to an
                        // action; the other seven handlers end in empty relays.
                        component7. OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                        component7. OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                        component7. OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                        component7. OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                        component7. OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                        component7. OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                        component7. OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                        component7. OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                     }
                  }
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Called from OnEnable. It does the same reference refresh as SyncUnityHooks but never sets the
   /// owner. It attaches handlers only when an owner already exists and the graph is unregistered,
   /// which is the case when the object is enabled again after OnDisable.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if (((null == (object)(Enable)) || !(this.Enable.Equals(this.Enable_previous))) || m_RegisteredForEvents == false)
      {
         Enable_previous = Enable;
      }
      if (((null == (object)(EnableSpawner)) || !(this.EnableSpawner.Equals(this.EnableSpawner_previous))) || m_RegisteredForEvents == false)
      {
         EnableSpawner_previous = EnableSpawner;
      }
      if (((null == (object)(DisableTemp)) || !(this.DisableTemp.Equals(this.DisableTemp_previous))) || m_RegisteredForEvents == false)
      {
         DisableTemp_previous = DisableTemp;
      }
      if (((null == (object)(CheckDead1)) || !(this.CheckDead1.Equals(this.CheckDead1_previous))) || m_RegisteredForEvents == false)
      {
         CheckDead1_previous = CheckDead1;
      }
      // OnDisable removes the handlers and clears m_RegisteredForEvents, so this condition re-adds
      // exactly the set that was removed.
      if (m_RegisteredForEvents == false && null != owner_Connection_0)
      {
         {
            uScript_BehaviorCustom component;
            component = (uScript_BehaviorCustom)owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
               {
                  component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
               }
            }
            if (null != component)
            {
               {
                  component.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_1;
               }
            }
            uScript_BehaviorCustom component7;
            component7 = (uScript_BehaviorCustom)owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null == component7)
            {
               {
                  component7 = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
               }
            }
            if (null != component7)
            {
               {
                  // Same eight subscriptions as in SyncUnityHooks, each paired with a removal in
                  // UnregisterEventListeners.
                  component7. OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  component7. OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  component7. OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  component7. OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  component7. OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  component7. OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  component7. OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  component7. OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
            }
            
         }
      }
   }
   
   /// <summary>
   /// Has no body, so the calls to it from Update and both hook methods do nothing.
   /// </summary>
   private void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Removes the eight handlers from the owner's component. Removing with a freshly built delegate
   /// works because C# delegate equality compares target and method. It does nothing when no owner
   /// was set or the component is gone, and it never removes the component itself.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_0)
      {
         {
            uScript_BehaviorCustom component5;
            component5 = (uScript_BehaviorCustom)owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null != component5)
            {
               {
                  component5. OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  component5. OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  component5. OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  component5. OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  component5. OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  component5. OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  component5. OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  component5. OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Stores the owner for Start and forwards it to every action node. It must be called before
   /// Start for the event hooks to attach.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.SetParent(g);
   }
   /// <summary>
   /// Subscribes to the action nodes' output events. The two FinishedPlaying events carry the
   /// sequence from the first line to the second, and from the second to objective AW04_P_Obj4;
   /// without them the chain stops after the first line.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_4;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut += uScriptAct_ToggleGameObject_OnOut_9;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut += uScriptAct_ToggleGameObject_OffOut_9;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_9;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OnOut += uScriptAct_ToggleGameObject_OnOut_25;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OffOut += uScriptAct_ToggleGameObject_OffOut_25;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_25;
   }
   public void Start()
   {{
         SyncUnityHooks();
         // On the first pass OnEnable has already set this flag true. SyncUnityHooks attaches
         // handlers here because owner_Connection_0 is still null, not because of the flag.
         m_RegisteredForEvents = true;
   }}
   
   public void OnEnable()
   {
      RegisterForUnityHooks();
      // Set after the call, so RegisterForUnityHooks still sees false when the object comes back
      // from OnDisable.
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Detaches the owner's handlers and clears the flag so the next OnEnable attaches them again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Pumps the running delay once per frame. Relay_DrivenDelay_7 runs only while the flag set by
   /// Relay_In_7 stays true.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      {
         if (logic_uScriptAct_Delay_DrivenDelay_7)
         {
            Relay_DrivenDelay_7();
         }
      }
   }
   
   /// <summary>
   /// Mirrors Awake by removing the action-node subscriptions. The owner's event handlers are
   /// removed separately, in OnDisable.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_4;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut -= uScriptAct_ToggleGameObject_OnOut_9;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut -= uScriptAct_ToggleGameObject_OffOut_9;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_9;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OnOut -= uScriptAct_ToggleGameObject_OnOut_25;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OffOut -= uScriptAct_ToggleGameObject_OffOut_25;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_25;
   }
   
   /// <summary>
   /// Each Instance_ handler records the event's GameObject and forwards to the matching Relay_
   /// method. Only Relay_OnMessageOn_1 goes on to any action.
   /// </summary>
   void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOn_1();
   }
   void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOff_1();
   }
   void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageToggle_1();
   }
   void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOneShot_1();
   }
   void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerEnter_1();
   }
   void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerLeave_1();
   }
   void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnEnable_1();
   }
   void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnDisable_1();
   }
   /// <summary>
   /// The action-output handlers only forward to relays. Only the two speech relays continue the
   /// sequence; the toggle outputs end in empty relays.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, EventArgs e)
   {
      {
         Relay_FinishedPlaying_4();
      }
   }
   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, EventArgs e)
   {
      {
         Relay_FinishedPlaying_8();
      }
   }
   void uScriptAct_ToggleGameObject_OnOut_9(object o, EventArgs e)
   {
      {
         Relay_OnOut_9();
      }
   }
   void uScriptAct_ToggleGameObject_OffOut_9(object o, EventArgs e)
   {
      {
         Relay_OffOut_9();
      }
   }
   void uScriptAct_ToggleGameObject_ToggleOut_9(object o, EventArgs e)
   {
      {
         Relay_ToggleOut_9();
      }
   }
   void uScriptAct_ToggleGameObject_OnOut_25(object o, EventArgs e)
   {
      {
         Relay_OnOut_25();
      }
   }
   void uScriptAct_ToggleGameObject_OffOut_25(object o, EventArgs e)
   {
      {
         Relay_OffOut_25();
      }
   }
   void uScriptAct_ToggleGameObject_ToggleOut_25(object o, EventArgs e)
   {
      {
         Relay_ToggleOut_25();
      }
   }
   
   /// <summary>
   /// Entry point of the sequence. The enable and disable sends run to completion first, then
   /// objective AW04_P_Obj3 is finished. A second OnMessageOn calls every step again, including the
   /// delay start and the spawner switch-on.
   /// </summary>
   void Relay_OnMessageOn_1()
   {
      {
         Relay_SendMessageEnableEvent_5();
         Relay_In_3();
      }
   }
   /// <summary>
   /// The remaining message and trigger relays are empty, so those events are received and then
   /// ignored.
   /// </summary>
   void Relay_OnMessageOff_1()
   {
   }
   void Relay_OnMessageToggle_1()
   {
   }
   void Relay_OnMessageOneShot_1()
   {
   }
   void Relay_OnTriggerEnter_1()
   {
   }
   void Relay_OnTriggerLeave_1()
   {
   }
   void Relay_OnEnable_1()
   {
   }
   void Relay_OnDisable_1()
   {
   }
   /// <summary>
   /// Final step. It is reached only from the second speech's FinishedPlaying.
   /// </summary>
   void Relay_In_2()
   {
      {
         logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
      }
   }
   /// <summary>
   /// Both follow-ups depend on Out. The delay starts first, then EnableSpawner and CheckDead1 are
   /// switched on in this same call, so they wait for neither the delay nor the speeches.
   /// </summary>
   void Relay_In_3()
   {
      {
         logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
         if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out)
         {
            Relay_In_7();
            Relay_TurnOn_9();
         }
      }
   }
   /// <summary>
   /// Chains the first speech into the second once the first line ends.
   /// </summary>
   void Relay_FinishedPlaying_4()
   {
      Relay_In_8();
   }
   /// <summary>
   /// Plays the first line with inPlayFrom_4, which is null. The duration comes back through the
   /// out parameter.
   /// </summary>
   void Relay_In_4()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
      }
   }
   /// <summary>
   /// Every node 5 relay has the same shape: refresh Enable_previous, wrap Enable in a new
   /// one-element array stored in inTarget_5, and send with children included. If Out is true, it
   /// goes on to the DisableTemp send. Only the method called on the action differs.
   /// </summary>
   void Relay_SendMessageOnEvent_5()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         // The value sent is always the current Enable field. The _previous refresh only keeps the
         // copy in step with it.
         if (((null == (object)(Enable)) || !(this.Enable.Equals(this.Enable_previous))) || m_RegisteredForEvents == false)
         {
            Enable_previous = Enable;
         }
         list_target.Add(Enable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
         if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out)
         {
            Relay_SendMessageDisableEvent_11();
         }
      }
   }
   void Relay_SendMessageOffEvent_5()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(Enable)) || !(this.Enable.Equals(this.Enable_previous))) || m_RegisteredForEvents == false)
         {
            Enable_previous = Enable;
         }
         list_target.Add(Enable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
         if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out)
         {
            Relay_SendMessageDisableEvent_11();
         }
      }
   }
   void Relay_SendMessageToggleEvent_5()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(Enable)) || !(this.Enable.Equals(this.Enable_previous))) || m_RegisteredForEvents == false)
         {
            Enable_previous = Enable;
         }
         list_target.Add(Enable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
         if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out)
         {
            Relay_SendMessageDisableEvent_11();
         }
      }
   }
   void Relay_SendMessageOneShotEvent_5()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(Enable)) || !(this.Enable.Equals(this.Enable_previous))) || m_RegisteredForEvents == false)
         {
            Enable_previous = Enable;
         }
         list_target.Add(Enable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
         if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out)
         {
            Relay_SendMessageDisableEvent_11();
         }
      }
   }
   void Relay_SendMessageTriggerEnterEvent_5()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(Enable)) || !(this.Enable.Equals(this.Enable_previous))) || m_RegisteredForEvents == false)
         {
            Enable_previous = Enable;
         }
         list_target.Add(Enable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
         if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out)
         {
            Relay_SendMessageDisableEvent_11();
         }
      }
   }
   void Relay_SendMessageTriggerLeaveEvent_5()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(Enable)) || !(this.Enable.Equals(this.Enable_previous))) || m_RegisteredForEvents == false)
         {
            Enable_previous = Enable;
         }
         list_target.Add(Enable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
         if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out)
         {
            Relay_SendMessageDisableEvent_11();
         }
      }
   }
   /// <summary>
   /// Called from Relay_OnMessageOn_1. The enable event reaches Enable before the disable event
   /// reaches DisableTemp, because node 11 runs only after this send returns with Out set.
   /// </summary>
   void Relay_SendMessageEnableEvent_5()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(Enable)) || !(this.Enable.Equals(this.Enable_previous))) || m_RegisteredForEvents == false)
         {
            Enable_previous = Enable;
         }
         list_target.Add(Enable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
         if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out)
         {
            Relay_SendMessageDisableEvent_11();
         }
      }
   }
   void Relay_SendMessageDisableEvent_5()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(Enable)) || !(this.Enable.Equals(this.Enable_previous))) || m_RegisteredForEvents == false)
         {
            Enable_previous = Enable;
         }
         list_target.Add(Enable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
         if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out)
         {
            Relay_SendMessageDisableEvent_11();
         }
      }
   }
   /// <summary>
   /// Starts the delay with duration 1 and arms the per-frame poll. If AfterDelay is already true
   /// right after In, the first speech starts here, in the same call as the message.
   /// </summary>
   void Relay_In_7()
   {
      {
         logic_uScriptAct_Delay_uScriptAct_Delay_7.In(logic_uScriptAct_Delay_Duration_7);
         logic_uScriptAct_Delay_DrivenDelay_7 = true;
         if (logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay)
         {
            Relay_In_4();
         }
      }
   }
   /// <summary>
   /// Called from Update. The flag takes the value DrivenDelay() returns, so the poll continues
   /// while that value is true. The first speech is started only on a frame where both that return
   /// value and AfterDelay are true. Example: with duration 1, each frame calls this until the
   /// delay reports AfterDelay; on that frame, if DrivenDelay() also returned true, Relay_In_4
   /// plays the first line.
   /// </summary>
   void Relay_DrivenDelay_7()
   {
      {
         logic_uScriptAct_Delay_DrivenDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.DrivenDelay();
         if (logic_uScriptAct_Delay_DrivenDelay_7 && logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay)
         {
            Relay_In_4();
         }
      }
   }
   /// <summary>
   /// The second line has finished, so move on to setting AW04_P_Obj4 to InProgress.
   /// </summary>
   void Relay_FinishedPlaying_8()
   {
      Relay_In_2();
   }
   /// <summary>
   /// Plays the second line; inPlayFrom_8 is null, like the first.
   /// </summary>
   void Relay_In_8()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
      }
   }
   /// <summary>
   /// Node 9's output events lead nowhere. The chain to node 25 uses the Out flag inside the switch
   /// relays instead.
   /// </summary>
   void Relay_OnOut_9()
   {
   }
   void Relay_OffOut_9()
   {
   }
   void Relay_ToggleOut_9()
   {
   }
   /// <summary>
   /// Wraps EnableSpawner in a new one-element array and switches it on. When Out is true,
   /// CheckDead1 is switched on next, so CheckDead1 never comes before the spawner.
   /// </summary>
   void Relay_TurnOn_9()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(EnableSpawner)) || !(this.EnableSpawner.Equals(this.EnableSpawner_previous))) || m_RegisteredForEvents == false)
         {
            EnableSpawner_previous = EnableSpawner;
         }
         list_target.Add(EnableSpawner);
         logic_uScriptAct_ToggleGameObject_Target_9 = list_target.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOn(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
         if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out)
         {
            Relay_TurnOn_25();
         }
      }
   }
   /// <summary>
   /// Turn-off variant. It still leads to Relay_TurnOn_25, so CheckDead1 is switched on even when
   /// the spawner is switched off.
   /// </summary>
   void Relay_TurnOff_9()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(EnableSpawner)) || !(this.EnableSpawner.Equals(this.EnableSpawner_previous))) || m_RegisteredForEvents == false)
         {
            EnableSpawner_previous = EnableSpawner;
         }
         list_target.Add(EnableSpawner);
         logic_uScriptAct_ToggleGameObject_Target_9 = list_target.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOff(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
         if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out)
         {
            Relay_TurnOn_25();
         }
      }
   }
   /// <summary>
   /// Toggle variant with the same follow-up to Relay_TurnOn_25.
   /// </summary>
   void Relay_Toggle_9()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(EnableSpawner)) || !(this.EnableSpawner.Equals(this.EnableSpawner_previous))) || m_RegisteredForEvents == false)
         {
            EnableSpawner_previous = EnableSpawner;
         }
         list_target.Add(EnableSpawner);
         logic_uScriptAct_ToggleGameObject_Target_9 = list_target.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Toggle(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
         if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out)
         {
            Relay_TurnOn_25();
         }
      }
   }
   /// <summary>
   /// Every node 11 relay wraps DisableTemp in a fresh one-element array and sends one event kind
   /// with children included. None of them reads Out, so the send chain ends at this node.
   /// </summary>
   void Relay_SendMessageOnEvent_11()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(DisableTemp)) || !(this.DisableTemp.Equals(this.DisableTemp_previous))) || m_RegisteredForEvents == false)
         {
            DisableTemp_previous = DisableTemp;
         }
         list_target.Add(DisableTemp);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      }
   }
   void Relay_SendMessageOffEvent_11()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(DisableTemp)) || !(this.DisableTemp.Equals(this.DisableTemp_previous))) || m_RegisteredForEvents == false)
         {
            DisableTemp_previous = DisableTemp;
         }
         list_target.Add(DisableTemp);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      }
   }
   void Relay_SendMessageToggleEvent_11()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(DisableTemp)) || !(this.DisableTemp.Equals(this.DisableTemp_previous))) || m_RegisteredForEvents == false)
         {
            DisableTemp_previous = DisableTemp;
         }
         list_target.Add(DisableTemp);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      }
   }
   void Relay_SendMessageOneShotEvent_11()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(DisableTemp)) || !(this.DisableTemp.Equals(this.DisableTemp_previous))) || m_RegisteredForEvents == false)
         {
            DisableTemp_previous = DisableTemp;
         }
         list_target.Add(DisableTemp);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      }
   }
   void Relay_SendMessageTriggerEnterEvent_11()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(DisableTemp)) || !(this.DisableTemp.Equals(this.DisableTemp_previous))) || m_RegisteredForEvents == false)
         {
            DisableTemp_previous = DisableTemp;
         }
         list_target.Add(DisableTemp);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      }
   }
   void Relay_SendMessageTriggerLeaveEvent_11()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(DisableTemp)) || !(this.DisableTemp.Equals(this.DisableTemp_previous))) || m_RegisteredForEvents == false)
         {
            DisableTemp_previous = DisableTemp;
         }
         list_target.Add(DisableTemp);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      }
   }
   void Relay_SendMessageEnableEvent_11()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(DisableTemp)) || !(this.DisableTemp.Equals(this.DisableTemp_previous))) || m_RegisteredForEvents == false)
         {
            DisableTemp_previous = DisableTemp;
         }
         list_target.Add(DisableTemp);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      }
   }
   /// <summary>
   /// Reached from whichever node 5 send reports Out; on the message path, this is the send that
   /// fires.
   /// </summary>
   void Relay_SendMessageDisableEvent_11()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(DisableTemp)) || !(this.DisableTemp.Equals(this.DisableTemp_previous))) || m_RegisteredForEvents == false)
         {
            DisableTemp_previous = DisableTemp;
         }
         list_target.Add(DisableTemp);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list_target.ToArray();
         logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
      }
   }
   /// <summary>
   /// Node 25's output events lead nowhere, which makes it the last toggle step.
   /// </summary>
   void Relay_OnOut_25()
   {
   }
   void Relay_OffOut_25()
   {
   }
   void Relay_ToggleOut_25()
   {
   }
   /// <summary>
   /// Switches CheckDead1 on with DeactivateChildren_25 set. The Out flag is not read, so nothing
   /// follows.
   /// </summary>
   void Relay_TurnOn_25()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(CheckDead1)) || !(this.CheckDead1.Equals(this.CheckDead1_previous))) || m_RegisteredForEvents == false)
         {
            CheckDead1_previous = CheckDead1;
         }
         list_target.Add(CheckDead1);
         logic_uScriptAct_ToggleGameObject_Target_25 = list_target.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.TurnOn(logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25);
      }
   }
   /// <summary>
   /// The turn-off and toggle variants build the same one-element CheckDead1 array and call the
   /// matching action method; neither leads anywhere after.
   /// </summary>
   void Relay_TurnOff_25()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(CheckDead1)) || !(this.CheckDead1.Equals(this.CheckDead1_previous))) || m_RegisteredForEvents == false)
         {
            CheckDead1_previous = CheckDead1;
         }
         list_target.Add(CheckDead1);
         logic_uScriptAct_ToggleGameObject_Target_25 = list_target.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.TurnOff(logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25);
      }
   }
   void Relay_Toggle_25()
   {
      {
         List<GameObject> list_target = new List<GameObject>();
         if (((null == (object)(CheckDead1)) || !(this.CheckDead1.Equals(this.CheckDead1_previous))) || m_RegisteredForEvents == false)
         {
            CheckDead1_previous = CheckDead1;
         }
         list_target.Add(CheckDead1);
         logic_uScriptAct_ToggleGameObject_Target_25 = list_target.ToArray();
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.Toggle(logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25);
      }
   }
}
