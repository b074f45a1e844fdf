/*
 * Locks a door from a trigger: when something enters the trigger on the owning GameObject, an Off
 * behavior event goes to every LockDoor object and its children, the BlockerOn objects are
 * switched on, and a Disable behavior event follows to the LockDoor objects once a delay node
 * reports that its time has passed. The hosting component sets the parent in Awake, then Start
 * attaches a uScript_BehaviorCustom to that parent and subscribes the Instance_ handlers, which
 * OnDisable and OnEnable remove and add back. Incoming events flow through an Instance_ handler
 * into a Relay_ method, which copies an inspector array into a node input and calls the node.
 * Update keeps polling the delay node while its driven flag is set.
 */
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_AW04_LockDoor : uScriptLogic
{
   /// <summary>
   /// GameObject given to SetParent; SyncUnityHooks copies it into owner_Connection_3, so SetParent
   /// must run before Start or no events get hooked up.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Set true by Start and OnEnable, false by OnDisable; RegisterForUnityHooks only subscribes
   /// while this is false, so a repeated OnEnable without an OnDisable in between does not add the
   /// handlers a second time.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   
   //externally modifiable variables

   public UnityEngine.GameObject[] BlockerOn = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Targets of both send-event nodes: they get the Off event on trigger entry and the Disable
   /// event after the delay. Like BlockerOn, it is copied into a new array on each use, so a new
   /// array set through the component's property takes effect at the next event.
   /// </summary>
   public UnityEngine.GameObject[] LockDoor = new UnityEngine.GameObject[]{};

   
   //private variables
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Node 1's target array, rebuilt from LockDoor by each node-1 relay just before the node is
   /// called.
   /// </summary>
   private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Passed as the children flag to node 1 on every send, so the event also reaches the children
   /// of each LockDoor object.
   /// </summary>
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_1 = (bool)true;
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4 = new uScriptAct_SendBehaviorEventToTarget( );
   private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_4 = (bool)true;
   /// <summary>
   /// GameObject whose uScript_BehaviorCustom feeds events into this graph; it stays null until
   /// Start, so the first OnEnable, which Unity calls before Start, subscribes nothing.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_3 = null;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_5 = new uScriptAct_Delay( );
   /// <summary>
   /// Duration handed to the delay node each time Relay_In_5 starts it.
   /// </summary>
   private float logic_uScriptAct_Delay_Duration_5 = (float)0.5;
   private bool logic_uScriptAct_Delay_Immediate_5 = (bool)true;
   /// <summary>
   /// Polling flag: Relay_In_5 sets it true, Update calls Relay_DrivenDelay_5 while it stays true,
   /// and that method replaces it with the node's DrivenDelay() result.
   /// </summary>
   private bool logic_uScriptAct_Delay_DrivenDelay_5 = (bool)false;
   private bool logic_uScriptAct_Delay_AfterDelay_5 = (bool)true;
   /// <summary>
   /// Passed unchanged to the behavior component's TimesToTrigger whenever the hooks are set up.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// Holds the GameObject carried by the latest incoming behavior event; each Instance_ handler
   /// overwrites it before relaying.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Copy of BlockerOn handed to the toggle node, rebuilt by each toggle relay.
   /// </summary>
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_12 = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Passed as the toggle node's DeactivateChildren argument on every call.
   /// </summary>
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_12 = (bool)true;
  

    
   /// <summary>
   /// Called from Start: binds owner_Connection_3 to the parent, makes sure it carries a
   /// uScript_BehaviorCustom by adding one if none is there, sets TimesToTrigger and subscribes all
   /// eight handlers. Each of the two blocks fetches the component again, so the second block finds
   /// the one the first block may have added.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      // Runs when no owner is bound yet or hooks are not registered; in the normal order (Awake,
      // OnEnable, Start) the owner is still null here, so this is the first subscription.
      if ( (null == owner_Connection_3 ||null == owner_Connection_3 || false == m_RegisteredForEvents) ) {
         owner_Connection_3 = parentGameObject;
         if (null != owner_Connection_3)
         {
            {
               uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
               if (component == null)
               {
                  // Adding the component lets the owner raise behavior events even if it did not
                  // already carry one.
                  component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != component)
               {
                  component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
               }
            }
            {
               uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
               if (component == null)
               {
                  component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != component)
               {
                  // Each += here adds one more call per event, so a second subscription without a
                  // -= in between would run every handler twice; the owner and flag checks above
                  // and in RegisterForUnityHooks prevent that on the normal paths.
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
   }
   
   /// <summary>
   /// Called from OnEnable to subscribe again after an OnDisable; it does nothing until Start has
   /// bound owner_Connection_3, or while the flag is already true. Example: disable then enable
   /// leaves the flag false and the owner set, so the eight handlers are added back once.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if (false == m_RegisteredForEvents
      && null != owner_Connection_3)
      {
         {
            uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
            if (component == null)
            {
               component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component)
            {
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
         }
         {
            uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
            if (component == null)
            {
               component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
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
   
   /// <summary>
   /// Has no body; both hook methods and Update call it, so code added here runs on each of those
   /// paths.
   /// </summary>
   void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Removes all eight handlers from the owner's component. Removing a newly built delegate works
   /// because C# delegate equality compares target and method, so each -= matches the earlier +=;
   /// if the owner or the component is missing, nothing happens.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_3)
      {
         uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
         if (component != null)
         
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
   /// Stores the GameObject that events are hooked to and passes it on to each of the four nodes;
   /// it must come before Start.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_5.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.SetParent(g);}
   /// <summary>
   /// Subscribes to the toggle node's three output events; OnDestroy removes the same three.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut += uScriptAct_ToggleGameObject_OnOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut += uScriptAct_ToggleGameObject_OffOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_12;
   }
   /// <summary>
   /// Does the first subscription, because owner_Connection_3 only becomes non-null inside
   /// SyncUnityHooks.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = (bool)true;
   }
   
   /// <summary>
   /// Sets the flag even when nothing was subscribed, as on the first call, when the owner is still
   /// null; Start's SyncUnityHooks then subscribes anyway because of its null check.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = (bool)true;
   }
   
   /// <summary>
   /// Clearing the flag lets the next OnEnable subscribe again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = (bool)false;
   }
   
   /// <summary>
   /// Polls the delay node once per frame, but only after Relay_In_5 has set the driven flag.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      if ((bool)logic_uScriptAct_Delay_DrivenDelay_5)
      {
         Relay_DrivenDelay_5();
      }
   }
   
   public void OnDestroy()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut -= uScriptAct_ToggleGameObject_OnOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut -= uScriptAct_ToggleGameObject_OffOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_12;
   }
   /// <summary>
   /// Each Instance_ handler records the event's GameObject and then calls its own Relay_ method;
   /// of these relays, only the trigger-enter one calls any node.
   /// </summary>
   private void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      //relay event to nodes
      Relay_OnMessageOn_0();
   }
   
   private void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      //relay event to nodes
      Relay_OnMessageOff_0();
   }
   
   private void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      //relay event to nodes
      Relay_OnMessageToggle_0();
   }
   
   private void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      //relay event to nodes
      Relay_OnMessageOneShot_0();
   }
   
   /// <summary>
   /// Start of the graph's active path: a trigger entry on the owner leads through
   /// Relay_OnTriggerEnter_0 to the lock sequence.
   /// </summary>
   private void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      //relay event to nodes
      Relay_OnTriggerEnter_0();
   }
   
   private void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      //relay event to nodes
      Relay_OnTriggerLeave_0();
   }
   
   private void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      //relay event to nodes
      Relay_OnEnable_0();
   }
   
   private void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      //relay event to nodes
      Relay_OnDisable_0();
   }

   /// <summary>
   /// Forwards the toggle node's outputs to relays that have no body.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_12(object o, System.EventArgs e)
   {
   	Relay_OnOut_12();
   }

   void uScriptAct_ToggleGameObject_OffOut_12(object o, System.EventArgs e)
   {
   	Relay_OffOut_12();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_12(object o, System.EventArgs e)
   {
   	Relay_ToggleOut_12();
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
   void Relay_OnMessageOneShot_0()
   {
   }
   /// <summary>
   /// Sends Off to LockDoor, which may start the delay, and then turns BlockerOn on; both happen in
   /// this same call, before any delay has passed.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
      Relay_SendMessageOffEvent_1();
      Relay_TurnOn_12();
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
   void Relay_SendMessageOnEvent_1()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      // Copying through a List gives the node a fresh array each call; AddRange throws
      // ArgumentNullException if LockDoor has been set to null.
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test)
      {
         Relay_In_5();
      }
   }
   
   /// <summary>
   /// Copies LockDoor into node 1's input, sends it and its children the Off event, and starts the
   /// delay if the node's Out reports true.
   /// </summary>
   void Relay_SendMessageOffEvent_1()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      // Out is read after the send; a false value skips the delay and therefore the later Disable
      // event.
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageToggleEvent_1()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageOneShotEvent_1()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_1()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_1()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageEnableEvent_1()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageDisableEvent_1()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageOnEvent_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageOffEvent_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageToggleEvent_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageOneShotEvent_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageTriggerEnterEvent_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageTriggerLeaveEvent_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageEnableEvent_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   /// <summary>
   /// Second send node: sends Disable to LockDoor and its children with no follow-up; it is reached
   /// from Relay_In_5 and Relay_DrivenDelay_5.
   /// </summary>
   void Relay_SendMessageDisableEvent_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   /// <summary>
   /// Starts the delay with Duration 0.5 and arms polling in Update. If the node already reports
   /// AfterDelay on this call, Disable is sent at once.
   /// </summary>
   void Relay_In_5()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_5.In(logic_uScriptAct_Delay_Duration_5);
      // Set after In, so Update starts calling Relay_DrivenDelay_5 on later frames.
      logic_uScriptAct_Delay_DrivenDelay_5 = (bool)true;
      if ((bool)logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay)
      {
         Relay_SendMessageDisableEvent_4();
      }
   }
   
   /// <summary>
   /// Each poll takes DrivenDelay()'s result as the new flag, and a false result stops further
   /// polling. Disable is sent on any poll where both the new flag and AfterDelay are true.
   /// </summary>
   void Relay_DrivenDelay_5()
   {
      logic_uScriptAct_Delay_DrivenDelay_5 = (bool)logic_uScriptAct_Delay_uScriptAct_Delay_5.DrivenDelay();
      //test event boolean to see if we should keep firing event
      if ((bool)logic_uScriptAct_Delay_DrivenDelay_5
      && (bool)logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay)
      {
         Relay_SendMessageDisableEvent_4();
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
   /// Copies BlockerOn into the toggle node's target and activates those objects, passing true as
   /// DeactivateChildren.
   /// </summary>
   void Relay_TurnOn_12()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(BlockerOn);
      logic_uScriptAct_ToggleGameObject_Target_12 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOn( logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 );
   }
   
   void Relay_TurnOff_12()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(BlockerOn);
      logic_uScriptAct_ToggleGameObject_Target_12 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOff( logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 );
   }
   
   void Relay_Toggle_12()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      
      list.AddRange(BlockerOn);
      logic_uScriptAct_ToggleGameObject_Target_12 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Toggle( logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 );
   }
} 
