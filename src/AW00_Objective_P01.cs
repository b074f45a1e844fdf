/*
 * Runs a fixed chain of actions each time the owner's message component reports an ON, TOGGLE,
 * ONESHOT or trigger-enter message. The chain fires the listed one-shot behaviours, sets objective
 * AW00_P_Obj1 to InProgress and sets player HP. It then waits on a delay node and plays a speech
 * line. Each step runs the next only when its node's Out or AfterDelay is true. SetParent must
 * come first, because hooking up reads the parent object. Start and OnEnable then attach handlers
 * to a uScript_BehaviorCustom on the owner, OnDisable removes them, and Update polls the delay
 * node while a wait is pending.
 */
using UnityEngine;
#pragma warning disable 0219, 0168
[NodePath("Graphs")]
[FriendlyName("Untitled","")]
[System.Serializable]
public class AW00_Objective_P01 : uScriptLogic
{
   /// <summary>
   /// True from an enable or start until the next disable. It keeps RegisterForUnityHooks from
   /// attaching the handlers twice in one enabled period.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1 = new uScriptAct_UpdateObjective( );
      ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_1 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj1;
      ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_1 = ObjectiveManager.ObjectiveState.InProgress;
      bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1 = (bool)false;
      bool logic_uScriptAct_UpdateObjective_Out_1 = true;
   uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_2 = new uScriptAct_DoOneShot( );
      OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_2 = new OneShotMonoBehaviour[] {};
      bool logic_uScriptAct_DoOneShot_Out_2 = true;
      /// <summary>
      /// Exposed list of one-shot targets, read each time the chain starts.
      /// </summary>
      public OneShotMonoBehaviour[] OneShotMonobehaviours = new OneShotMonoBehaviour[] {};
   
   uScriptAct_SetHP logic_uScriptAct_SetHP_uScriptAct_SetHP_5 = new uScriptAct_SetHP( );
      float logic_uScriptAct_SetHP_inHP_5 = (float)0;
      bool logic_uScriptAct_SetHP_Out_5 = true;
      /// <summary>
      /// Exposed HP value, copied into the Set node's input when the chain reaches that step;
      /// defaults to 100.
      /// </summary>
      public float SetPlayerHP = (float)100;
   
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_7 = new uScriptAct_Delay( );
      float logic_uScriptAct_Delay_Duration_7 = (float)1;
      bool logic_uScriptAct_Delay_Immediate_7 = (bool)true;
      bool logic_uScriptAct_Delay_AfterDelay_7 = true;
      /// <summary>
      /// Set true when a delay starts. While true, Update calls Relay_DrivenDelay_7 every frame,
      /// which replaces this value with the node's DrivenDelay() result.
      /// </summary>
      bool logic_uScriptAct_Delay_DrivenDelay_7 = false;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
      string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "AWA00_S003";
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = (UnityEngine.GameObject )null;
      float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
      bool logic_uScriptAct_PlaySpeech_Out_8 = true;
   
   /// <summary>
   /// Stays null until SyncUnityHooks copies parentGameObject into it. RegisterForUnityHooks and
   /// UnregisterEventListeners do nothing while it is null.
   /// </summary>
   UnityEngine.GameObject owner_Connection_4 = null;
   /// <summary>
   /// Zero, which the message component's setter treats as fire on every message, so the chain can
   /// run any number of times.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_3 = (int)0;
   /// <summary>
   /// Holds the sender of the most recent message; each handler stores it before relaying.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_3 = null;
   
   void SyncUnityHooks()
   {
      SyncEventListeners();

      // On the first Start, owner_Connection_4 is still null, so this branch runs even though
      // OnEnable has already set the flag.
      if(null == owner_Connection_4 || m_RegisteredForEvents == false)
      {
         owner_Connection_4 = parentGameObject;
         {
            if(null != owner_Connection_4)
            {
               // Looks the component up or adds it, so the owner ends up with exactly one shared
               // instance. The second block below finds the one this block may have added.
               uScript_BehaviorCustom instance = owner_Connection_4.GetComponent<uScript_BehaviorCustom>();
               if (instance == null)
               {
                  instance = owner_Connection_4.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != instance) instance.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_3;
            }         }
         {
            if(null != owner_Connection_4)
            {
               uScript_BehaviorCustom instance = owner_Connection_4.GetComponent<uScript_BehaviorCustom>();
               if (instance == null)
               {
                  instance = owner_Connection_4.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != instance)
               {
                  // Eight handlers are attached. OFF, trigger-leave, enable and disable lead to
                  // empty relays, so only the other four start the chain.
                  instance.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_3);
                  instance.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_3);
                  instance.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_3);
                  instance.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_3);
                  instance.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_3);
                  instance.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_3);
                  instance.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_3);
                  instance.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_3);
               }
            }
         }
      }
   }
   
   void RegisterForUnityHooks()   { 
      SyncEventListeners();
      // Unity calls OnEnable before Start, so on the first enable owner_Connection_4 is null and
      // nothing is attached here. On a later re-enable after OnDisable, the owner is known and the
      // handlers are attached again. Example: enable, start, disable, enable attaches each handler
      // once per enabled period.
      if(m_RegisteredForEvents == false)
      {
         if(null != owner_Connection_4)
         {
            uScript_BehaviorCustom instance = owner_Connection_4.GetComponent<uScript_BehaviorCustom>();
            if (instance == null)
            {
               instance = owner_Connection_4.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != instance) instance.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_3;
         }         {
            if(null != owner_Connection_4)
            {
               uScript_BehaviorCustom instance = owner_Connection_4.GetComponent<uScript_BehaviorCustom>();
               if (instance == null)
               {
                  instance = owner_Connection_4.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != instance)
               {
                  instance.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_3);
                  instance.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_3);
                  instance.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_3);
                  instance.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_3);
                  instance.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_3);
                  instance.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_3);
                  instance.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_3);
                  instance.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_3);
               }
            }
         }
      }
   }
   
   void SyncEventListeners()   { 
   }
   
   /// <summary>
   /// Removal uses new delegate instances. This works because C# delegate equality compares target
   /// and method.
   /// </summary>
   void UnregisterEventListeners()   { 
      if(null != owner_Connection_4)
      {
         uScript_BehaviorCustom instance = owner_Connection_4.GetComponent<uScript_BehaviorCustom>();
         if(null != instance)
         {
            instance.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_3);
            instance.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_3);
            instance.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_3);
            instance.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_3);
            instance.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_3);
            instance.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_3);
            instance.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_3);
            instance.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_3);
         }
      }
   }
   UnityEngine.GameObject parentGameObject;
   /// <summary>
   /// Stores the owner for SyncUnityHooks and passes it to every action node. The component wrapper
   /// calls this in Awake, before Start.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g) { parentGameObject = g; 
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.SetParent(g);
      logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_2.SetParent(g);
      logic_uScriptAct_SetHP_uScriptAct_SetHP_5.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);}
   
   
   /// <summary>
   /// Subscribes to the speech node's finished event for the object's lifetime; OnDestroy removes
   /// the same handler.
   /// </summary>
   public void Awake()
   {
   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
   }
   
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// The flag is set even when nothing was attached, which is why SyncUnityHooks also checks for a
   /// null owner.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      SyncEventListeners();
      // Polling continues only while the flag is true, that is, from a delay start until
      // DrivenDelay() returns false.
      if (logic_uScriptAct_Delay_DrivenDelay_7 == true) { Relay_DrivenDelay_7(); }
   }
   
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
   }
   
   
   void Instance_OnMessageOn_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
   // Each Instance_ handler records the instigator, then calls the relay with the matching name.
   event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
   
   Relay_OnMessageOn_3(); }
   
   void Instance_OnMessageOff_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
   event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
   
   Relay_OnMessageOff_3(); }
   
   void Instance_OnMessageToggle_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
   event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
   
   Relay_OnMessageToggle_3(); }
   
   void Instance_OnMessageOneShot_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
   event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
   
   Relay_OnMessageOneShot_3(); }
   
   void Instance_OnTriggerEnter_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
   event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
   
   Relay_OnTriggerEnter_3(); }
   
   void Instance_OnTriggerLeave_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
   event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
   
   Relay_OnTriggerLeave_3(); }
   
   void Instance_OnEnable_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
   event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
   
   Relay_OnEnable_3(); }
   
   void Instance_OnDisable_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
   event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
   
   Relay_OnDisable_3(); }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
   {
   Relay_FinishedPlaying_8(); }
   

   void Relay_In_1()
   {
      // The objective ID, the state and the false helper flag are fixed at declaration. Out gates
      // the HP step.
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.In(logic_uScriptAct_UpdateObjective_inObjectiveID_1, logic_uScriptAct_UpdateObjective_inState_1, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1);
      logic_uScriptAct_UpdateObjective_Out_1 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.Out;
      
      if (true == logic_uScriptAct_UpdateObjective_Out_1)
      {
         Relay_Set_5();
      }
   }

   void Relay_DoOneShot_2()
   {
      // Builds a fresh array from the exposed field on each run, so edits made between runs take
      // effect and the node never holds the exposed array itself. AddRange throws
      // ArgumentNullException if OneShotMonobehaviours is null.
      System.Collections.Generic.List<OneShotMonoBehaviour> objs_List2 = new System.Collections.Generic.List<OneShotMonoBehaviour>();
      objs_List2.AddRange((OneShotMonoBehaviour[])this.OneShotMonobehaviours);
      logic_uScriptAct_DoOneShot_Targets_2 = objs_List2.ToArray();
      
      logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_2.DoOneShot(logic_uScriptAct_DoOneShot_Targets_2);
      // The Out field's initial true is overwritten here before it is tested, as in every step.
      logic_uScriptAct_DoOneShot_Out_2 = logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_2.Out;
      
      if (true == logic_uScriptAct_DoOneShot_Out_2)
      {
         Relay_In_1();
      }
   }

   void Relay_OnMessageOn_3()
   {
      Relay_DoOneShot_2();
   }

   void Relay_OnMessageOff_3()
   {
   }

   void Relay_OnMessageToggle_3()
   {
      Relay_DoOneShot_2();
   }

   void Relay_OnMessageOneShot_3()
   {
      Relay_DoOneShot_2();
   }

   void Relay_OnTriggerEnter_3()
   {
      Relay_DoOneShot_2();
   }

   void Relay_OnTriggerLeave_3()
   {
   }

   void Relay_OnEnable_3()
   {
   }

   void Relay_OnDisable_3()
   {
   }

   void Relay_Set_5()
   {
      // Reads SetPlayerHP at run time, so a value changed in the inspector between runs is the one
      // applied.
      logic_uScriptAct_SetHP_inHP_5 = SetPlayerHP;
      logic_uScriptAct_SetHP_uScriptAct_SetHP_5.Set(logic_uScriptAct_SetHP_inHP_5);
      logic_uScriptAct_SetHP_Out_5 = logic_uScriptAct_SetHP_uScriptAct_SetHP_5.Out;
      
      if (true == logic_uScriptAct_SetHP_Out_5)
      {
         Relay_In_7();
      }
   }

   void Relay_In_7()
   {
      // Starts the wait with a duration of 1. The flag is raised after In, so Update begins
      // polling.
      logic_uScriptAct_Delay_uScriptAct_Delay_7.In(logic_uScriptAct_Delay_Duration_7);
      logic_uScriptAct_Delay_DrivenDelay_7 = true;
      // If the node already reports AfterDelay, the speech starts at once without waiting for
      // Update.
      if (logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay == true)
      {
         Relay_In_8();
      }
   }

   void Relay_DrivenDelay_7()
   {
      // Storing the result means a false return ends polling. Speech plays only on a frame where
      // DrivenDelay() is true and AfterDelay is set.
      logic_uScriptAct_Delay_DrivenDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_7 == true && logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay == true) { Relay_In_8();}
   }

   void Relay_FinishedPlaying_8()
   {
   }

   void Relay_In_8()
   {
      // Plays the fixed speech ID with a null play-from object; the out parameter writes the
      // duration into a field.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
   }

}
