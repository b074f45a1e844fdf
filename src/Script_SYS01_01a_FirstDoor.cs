/*
 * When the GameObject passed to SetParent receives a one-shot behaviour message, this graph sends
 * a behaviour enable event to every EnableFirstDoor entry and its children, then starts a speech
 * line, and turns the owner off once the speech reports it has finished. A separate Unity
 * component forwards the lifecycle calls, and it must call Awake and SetParent before OnEnable and
 * Start. Start finds or adds a uScript_BehaviorCustom on the owner and subscribes eight handlers
 * to it. OnDisable removes those handlers and a later OnEnable adds them again, with
 * m_RegisteredForEvents recording which state applies. Each handler stores the sender's GameObject
 * and calls a Relay method, and only the one-shot and finished-playing relays lead on to an
 * action.
 */
using System;

using System.Collections.Generic;

using UnityEngine;
using Object = UnityEngine.Object;

[FriendlyNameAttribute(".s", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_SYS01_01a_FirstDoor : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_1, which is what every
   /// later step uses.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until the first OnEnable or Start, and false again after OnDisable.
   /// RegisterForUnityHooks subscribes only while it is false, and SyncUnityHooks re-reads the
   /// owner whenever it is false.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Null until Start runs SyncUnityHooks, so the OnEnable that Unity calls before Start
   /// subscribes nothing. From then on it is both the source of behaviour events and the single
   /// target of the toggle action.
   /// </summary>
   private GameObject owner_Connection_1 = default(GameObject);
   /// <summary>
   /// Never assigned, so the speech action is always given null as its play-from object.
   /// </summary>
   private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(GameObject);
   /// <summary>
   /// Receives the speech length through the out parameter of the speech action's In call.
   /// </summary>
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float)0.0;
   /// <summary>
   /// Public so the inspector component can set it. Each SendMessage relay reads its Length
   /// directly, so it must not be null; an empty array yields an empty target list.
   /// </summary>
   public GameObject[] EnableFirstDoor = new GameObject[]{};
   /// <summary>
   /// Copied onto the behaviour component's TimesToTrigger before any handler is attached.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// Overwritten by every incoming behaviour event with that event's GameObject.
   /// </summary>
   private GameObject event_UnityEngine_GameObject_GameObject_0;
   
   
   /// <summary>
   /// The speech action; its FinishedPlaying event is wired in Awake and leads to the owner being
   /// turned off.
   /// </summary>
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech();
   /// <summary>
   /// Fixed speech identifier handed to the speech action each time Relay_In_2 runs.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_2 = (string)"SYS01_001.S";

   bool logic_uScriptAct_PlaySpeech_Out_2 = true;

   /// <summary>
   /// Send action shared by all SendMessage relays; its Out flag after each call decides whether
   /// the speech starts.
   /// </summary>
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget();
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new GameObject[] {};
   /// <summary>
   /// True, so the behaviour event also reaches the children of each EnableFirstDoor entry.
   /// </summary>
   System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;

   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;

   /// <summary>
   /// Toggle action whose target is always the owner alone, because each of its three relays builds
   /// a one-element array from owner_Connection_1.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9 = new uScriptAct_ToggleGameObject();
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_9 = new GameObject[] {};
   /// <summary>
   /// Passed as the DeactivateChildren argument to every TurnOn, TurnOff and Toggle call on the
   /// owner.
   /// </summary>
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 = (bool)true;

   bool logic_uScriptAct_ToggleGameObject_Out_9 = true;

   
   
   public Script_SYS01_01a_FirstDoor()
   {
   }
   
   /// <summary>
   /// Called from Start. Because owner_Connection_1 is still null at that point, the owner is taken
   /// from parentGameObject, a uScript_BehaviorCustom is fetched or added, its TimesToTrigger is
   /// set and all eight handlers are subscribed. If SetParent was never called, the owner stays
   /// null and nothing is subscribed.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      
      // Either condition is enough: a missing owner or a cleared registration flag makes the owner
      // be re-read and the handlers attached.
      if ((null == owner_Connection_1)||(!m_RegisteredForEvents))
      {
         owner_Connection_1 = parentGameObject as GameObject;
         if (null != owner_Connection_1)
         {
            {
               // The component is looked up twice, but the second lookup finds the one added here,
               // so at most one component is added.
               uScript_BehaviorCustom component = (uScript_BehaviorCustom) owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
               if (null == component)
               {
                  component = (uScript_BehaviorCustom) owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
               }
               if (null != component)
               {
                  component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                  
               }
            }
            uScript_BehaviorCustom component1 = (uScript_BehaviorCustom) owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
            if (null == component1)
            {
               component1 = (uScript_BehaviorCustom) owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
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
            
         }
         
      }
   }

   /// <summary>
   /// Called from OnEnable. On the first enable the owner is still null, so nothing happens and
   /// Start does the subscribing. After an OnDisable the flag is false and the owner is known, so
   /// this attaches the same eight handlers again.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if ((!m_RegisteredForEvents) && (null != owner_Connection_1))
      {
         {
            uScript_BehaviorCustom component = (uScript_BehaviorCustom) owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
            if (null == component)
            {
               component = (uScript_BehaviorCustom) owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if (null != component)
            {
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
               
            }
         }
         {
            uScript_BehaviorCustom component = (uScript_BehaviorCustom) owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
            if (null == component)
            {
               component = (uScript_BehaviorCustom) owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if (null != component)
            {
               component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
               
               
            }
            
         }
      }
   }
   
   private void SyncEventListeners()
   {
      
   }

   /// <summary>
   /// Each -= detaches the handler added earlier, because delegates built from the same instance
   /// method compare equal by target and method. Nothing is done while the owner is null.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_BehaviorCustom component = (uScript_BehaviorCustom) owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
         if (null != component)
         {
            component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
            component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
            component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
            component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
            component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
            component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
            component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
            component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            
            
         }
         
      }
   }

   /// <summary>
   /// Stores the owner and passes it on to the three actions. It must run before Start, since
   /// SyncUnityHooks reads parentGameObject.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.SetParent(g);
   }
   
   /// <summary>
   /// Wires the speech-finished and toggle-result events, which stay attached until OnDestroy. It
   /// needs no owner, so it may run before SetParent, as the component does.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
      
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
   }
   
   public void Start()
   {
      SyncUnityHooks();
      // Marks the handlers as attached, so RegisterForUnityHooks does nothing until OnDisable
      // clears the flag.
      m_RegisteredForEvents = true;
   }
   
   public void OnEnable()
   {
      RegisterForUnityHooks();
      // Set even when nothing was subscribed because the owner was still null. In that case the
      // following Start still subscribes, because the null-owner check alone triggers it.
      m_RegisteredForEvents = true;
      
   }
   
   public void OnDisable()
   {
      UnregisterEventListeners();
      // Cleared so the next OnEnable attaches the handlers again.
      m_RegisteredForEvents = false;
   }

   public void Update()
   {
      SyncEventListeners();
   }

   /// <summary>
   /// Detaches only the action events wired in Awake. The behaviour-component handlers are removed
   /// in OnDisable, which Unity calls before OnDestroy on an active object.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
      
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
   }

   /// <summary>
   /// All eight handlers follow this pattern: record the sender's GameObject, then call the
   /// matching Relay method.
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
   /// Raised by the speech action; this is the only path here that reaches the toggle action.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, EventArgs e)
   {
      Relay_FinishedPlaying_2();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_9(object o, EventArgs e)
   {
      Relay_OnOut_9();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_9(object o, EventArgs e)
   {
      Relay_OffOut_9();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_9(object o, EventArgs e)
   {
      Relay_ToggleOut_9();
   }

   
   void Relay_OnMessageOn_0()
   {
   }
   
   void Relay_OnMessageOff_0()
   {
   }
   
   void Relay_OnMessageToggle_0()
   {
   }
   
   /// <summary>
   /// The one behaviour message that starts the chain: enable event to EnableFirstDoor, then the
   /// speech, then the owner turned off when the speech ends.
   /// </summary>
   void Relay_OnMessageOneShot_0()
   {
      Relay_SendMessageEnableEvent_3();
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
   /// Ends the chain by turning the owner off, with DeactivateChildren true.
   /// </summary>
   void Relay_FinishedPlaying_2()
   {
      Relay_TurnOff_9();
   }

   /// <summary>
   /// Starts the speech with the fixed ID and a null play-from object, and stores the returned
   /// duration in the duration field.
   /// </summary>
   void Relay_In_2()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
   }
   
   /// <summary>
   /// All eight SendMessage relays share this shape. Each copies EnableFirstDoor into a new list
   /// and then an array, and passes it with inToChildren true to the matching method of the send
   /// action. The speech starts only if the action's Out is true afterwards. For example, two
   /// entries in EnableFirstDoor give the action a two-element array.
   /// </summary>
   void Relay_SendMessageOnEvent_3()
   {
      System.Collections.Generic.List<GameObject> proxyVar1 = new System.Collections.Generic.List <GameObject>();
      // The copy goes entry by entry, null entries included, so the action receives a new array
      // rather than the public field itself.
      for (int ix = 0; ix < EnableFirstDoor.Length; ++ix)
      {
         proxyVar1.Add(EnableFirstDoor[ix]); 
         
      }
      
      // The target field is rebuilt on every send, so a change to EnableFirstDoor takes effect at
      // the next message.
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = proxyVar1.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if ( test == true )
      {
         Relay_In_2();
      }
   }
   
   void Relay_SendMessageOffEvent_3()
   {
      System.Collections.Generic.List<GameObject> proxyVar1 = new System.Collections.Generic.List <GameObject>();
      for (int ix = 0; ix < EnableFirstDoor.Length; ++ix)
      {
         proxyVar1.Add(EnableFirstDoor[ix]); 
         
      }
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = proxyVar1.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if ( test == true )
      {
         Relay_In_2();
      }
   }
   
   void Relay_SendMessageToggleEvent_3()
   {
      System.Collections.Generic.List<GameObject> proxyVar1 = new System.Collections.Generic.List <GameObject>();
      for (int ix = 0; ix < EnableFirstDoor.Length; ++ix)
      {
         proxyVar1.Add(EnableFirstDoor[ix]); 
         
      }
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = proxyVar1.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if ( test == true )
      {
         Relay_In_2();
      }
   }
   
   void Relay_SendMessageOneShotEvent_3()
   {
      System.Collections.Generic.List<GameObject> proxyVar1 = new System.Collections.Generic.List <GameObject>();
      for (int ix = 0; ix < EnableFirstDoor.Length; ++ix)
      {
         proxyVar1.Add(EnableFirstDoor[ix]); 
         
      }
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = proxyVar1.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if ( test == true )
      {
         Relay_In_2();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_3()
   {
      System.Collections.Generic.List<GameObject> proxyVar1 = new System.Collections.Generic.List <GameObject>();
      for (int ix = 0; ix < EnableFirstDoor.Length; ++ix)
      {
         proxyVar1.Add(EnableFirstDoor[ix]); 
         
      }
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = proxyVar1.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if ( test == true )
      {
         Relay_In_2();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_3()
   {
      System.Collections.Generic.List<GameObject> proxyVar1 = new System.Collections.Generic.List <GameObject>();
      for (int ix = 0; ix < EnableFirstDoor.Length; ++ix)
      {
         proxyVar1.Add(EnableFirstDoor[ix]); 
         
      }
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = proxyVar1.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if ( test == true )
      {
         Relay_In_2();
      }
   }
   
   /// <summary>
   /// Reached from Relay_OnMessageOneShot_0. The send action's Out after the enable event is what
   /// lets the speech start.
   /// </summary>
   void Relay_SendMessageEnableEvent_3()
   {
      System.Collections.Generic.List<GameObject> proxyVar1 = new System.Collections.Generic.List <GameObject>();
      for (int ix = 0; ix < EnableFirstDoor.Length; ++ix)
      {
         proxyVar1.Add(EnableFirstDoor[ix]); 
         
      }
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = proxyVar1.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if ( test == true )
      {
         Relay_In_2();
      }
   }
   
   void Relay_SendMessageDisableEvent_3()
   {
      System.Collections.Generic.List<GameObject> proxyVar1 = new System.Collections.Generic.List <GameObject>();
      for (int ix = 0; ix < EnableFirstDoor.Length; ++ix)
      {
         proxyVar1.Add(EnableFirstDoor[ix]); 
         
      }
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = proxyVar1.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if ( test == true )
      {
         Relay_In_2();
      }
   }
   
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
   /// Builds a one-element target array around the owner; before Start has run, that element is
   /// null.
   /// </summary>
   void Relay_TurnOn_9()
   {
      List<GameObject> test = new List<GameObject>();
      test.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_9 = test.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOn(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
   }
   
   /// <summary>
   /// Same single-target array as TurnOn. Reached only from the speech-finished relay, so the owner
   /// is deactivated after the speech line ends.
   /// </summary>
   void Relay_TurnOff_9()
   {
      List<GameObject> test = new List<GameObject>();
      test.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_9 = test.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOff(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
   }
   
   void Relay_Toggle_9()
   {
      List<GameObject> test = new List<GameObject>();
      test.Add(owner_Connection_1);
      logic_uScriptAct_ToggleGameObject_Target_9 = test.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Toggle(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
   }



   
   
}
