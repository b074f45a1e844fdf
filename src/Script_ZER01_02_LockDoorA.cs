/*
 * Closes a door from a trigger. When the parent object's uScript_BehaviorCustom component reports
 * a trigger entry, the script sends an "off" behavior event to the LockDoor objects and turns on
 * the BlockerOn objects. After the delay node's 0.5 duration it sends a "disable" event to the
 * same LockDoor objects. Start and OnEnable subscribe eight handlers to that component and
 * OnDisable removes them, with m_RegisteredForEvents and owner_Connection_3 deciding when to
 * subscribe. Update keeps the delay running by polling it while
 * logic_uScriptAct_Delay_DrivenDelay_5 is true.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
/// <summary>
/// The attributes set how the graph is labelled and filed in the uScript editor; they do not affect
/// runtime behavior.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_ZER01_02_LockDoorA : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_3, so SetParent has to
   /// run before Start or no events are hooked up.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Set to true after Start and after OnEnable, and to false after OnDisable.
   /// RegisterForUnityHooks subscribes only while this is false, and SyncUnityHooks subscribes when
   /// it is false or when no owner is set yet.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   //event storage for Behavior 'BehaviorCustom'
   UnityEngine.GameObject owner_Connection_3 = null;
   //logic node property storage
   bool logic_uScriptAct_Delay_DrivenDelay_5 = default(bool);
   /// <summary>
   /// Left at 0 and copied onto the component's TimesToTrigger each time handlers are subscribed,
   /// which overwrites any value already set on the component.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_0 = default(int);
   /// <summary>
   /// Each Instance_ handler overwrites this with the GameObject from its event args before
   /// relaying, so it always holds the most recent event's object.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = (GameObject)null;
   /// <summary>
   /// Public, so Unity serializes it and it can be filled in the Inspector. Relay_TurnOn_6,
   /// Relay_TurnOff_6 and Relay_Toggle_6 copy it into the toggle node's target array. If it is
   /// empty, the node gets an empty array.
   /// </summary>
   public UnityEngine.GameObject[] BlockerOn = new UnityEngine.GameObject[] { };
   /// <summary>
   /// The door objects that receive behavior events. Both send nodes copy this array before every
   /// send, so changes made at runtime are picked up on the next event.
   /// </summary>
   public UnityEngine.GameObject[] LockDoor = new UnityEngine.GameObject[] { };
   /// <summary>
   /// Send node 1 sends the first event to LockDoor. When its Out is true, it starts the delay.
   /// </summary>
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1 = new uScriptAct_SendBehaviorEventToTarget( );
   UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new UnityEngine.GameObject[] {};
   /// <summary>
   /// True sends each event to the targets' children as well as the targets themselves. The same
   /// holds for node 4's field below.
   /// </summary>
   System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 = (bool)true;
   System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_1 = true;
   /// <summary>
   /// Send node 4 sends the follow-up event once the delay has passed. Nothing is chained after it.
   /// </summary>
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4 = new uScriptAct_SendBehaviorEventToTarget( );
   UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 = (bool)true;
   System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_4 = true;
   /// <summary>
   /// Relay_In_5 starts this node, and Update then drives it through Relay_DrivenDelay_5 until it
   /// finishes.
   /// </summary>
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_5 = new uScriptAct_Delay( );
   /// <summary>
   /// The value passed to In each time the delay starts.
   /// </summary>
   System.Single logic_uScriptAct_Delay_Duration_5 = (float)0.5;
   System.Boolean logic_uScriptAct_Delay_Immediate_5 = (bool)true;
   bool logic_uScriptAct_Delay_AfterDelay_5 = true;
   /// <summary>
   /// Toggle node that sets the active state of the BlockerOn objects.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Passed as the second argument of TurnOn, TurnOff and Toggle on every call.
   /// </summary>
   System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = (bool)true;
   System.Boolean logic_uScriptAct_ToggleGameObject_Out_6 = true;
   
   public Script_ZER01_02_LockDoorA()
   {
   }
   /// <summary>
   /// Called from Start. It binds owner_Connection_3 to the parent GameObject and hooks every
   /// component event, adding a uScript_BehaviorCustom first if none exists.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      // On the first Start, owner_Connection_3 is still null, because the earlier OnEnable call to
      // RegisterForUnityHooks skipped its work. This branch therefore does the first subscription
      // even though m_RegisteredForEvents is already true.
      if(null == owner_Connection_3 || false == m_RegisteredForEvents)
      {
         // If parentGameObject is null here, nothing below runs and no trigger event will ever
         // reach this script.
         owner_Connection_3 = parentGameObject;
         if(null != owner_Connection_3)
         {
            //copy the vars to an external component,
            //so the value can be set before this component is enabled..
            uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom >();
            // Adding the component when it is missing means the owner always gets one, so the
            // handlers have something to attach to.
            if (null == component)
            {
               component = owner_Connection_3.AddComponent<uScript_BehaviorCustom >();
            }
            if(null != component)
            {
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            // Looks the component up again. It finds the one found or added just above, so
            // TimesToTrigger and the handlers end up on the same component.
            uScript_BehaviorCustom component2 = owner_Connection_3.GetComponent<uScript_BehaviorCustom >();
            if (null == component2)
            {
               component2 = owner_Connection_3.AddComponent<uScript_BehaviorCustom >();
            }
            if(null != component2)
            {
               // Every event goes to an Instance_ handler, which stores the event's GameObject and
               // then calls the matching Relay_ method.
               component2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               component2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               component2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               component2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               component2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               component2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               component2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               component2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
      }
   }
   
   //Disabling this function will disable listening for events.
   //Allows the node to be disconnected or connected to real events at any time during execution.
   private void RegisterForUnityHooks()
   {
       // Called from OnEnable. On the very first enable owner_Connection_3 is still null, so
       // nothing is subscribed until Start. After a disable and re-enable, the flag is false and
       // the owner is set, so the handlers are attached again.
       SyncEventListeners (); //Ensure the variables have valid, up-to-date values
       //Only connect to events if you have not done so before.
       if (m_RegisteredForEvents == false && null != owner_Connection_3)
       {
           //copy the vars to an external component,
           //so the value can be set before this component is enabled..
           uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom >();
           if (null == component)
           {
               component = owner_Connection_3.AddComponent<uScript_BehaviorCustom >();
           }
           if (null != component)
           {
               // Copies TimesToTrigger again on every re-enable, so the component is reset to this
               // script's value each time.
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
           }
           uScript_BehaviorCustom component2 = owner_Connection_3.GetComponent<uScript_BehaviorCustom >();
           if (null == component2)
           {
               component2 = owner_Connection_3.AddComponent<uScript_BehaviorCustom >();
           }
           if (null != component2)
           {
               component2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               component2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               component2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               component2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               component2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               component2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               component2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               component2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
   }
   /// <summary>
   /// Empty body, so the calls from SyncUnityHooks, RegisterForUnityHooks and Update have no effect
   /// here.
   /// </summary>
   private void SyncEventListeners()
   {
   }
   /// <summary>
   /// Removes the handlers from the owner's component. If the owner was never set, or the component
   /// is gone, there is nothing to remove.
   /// </summary>
   private void UnregisterEventListeners()
   {
      //Unregister for events
      if(null != owner_Connection_3)
      {
         uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom >();
         if(null != component)
         {
            // Removing a newly built delegate works because C# compares delegates by target and
            // method, so this matches the instance added during subscription.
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
   /// Passes the same parent to all four logic nodes so they share one owner with this script. It
   /// also sets the object that SyncUnityHooks will bind to.
   /// </summary>
   public override void SetParent(GameObject g)
   {
     parentGameObject = g;
     logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SetParent(g);
     logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SetParent(g);
     logic_uScriptAct_Delay_uScriptAct_Delay_5.SetParent(g);
     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.SetParent(g);
   }
   /// <summary>
   /// Links the toggle node's outputs to their relays. These links live from Awake until OnDestroy,
   /// separately from the enable and disable cycle.
   /// </summary>
   public void Awake()
   {
      {
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += uScriptAct_ToggleGameObject_OnOut_6;
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += uScriptAct_ToggleGameObject_OffOut_6;
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_6;
      }
   }
   /// <summary>
   /// Unity calls OnEnable before Start, so Start is the first point where the owner is bound and
   /// the handlers are hooked.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Resubscribes after a disable. Setting the flag right after keeps a later call from
   /// subscribing a second time.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Unsubscribing and clearing the flag lets the next OnEnable take the subscription path again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// Drives the delay one step per frame, but only while a delay started by Relay_In_5 is in
   /// progress.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      if (logic_uScriptAct_Delay_DrivenDelay_5 == true)
      {
         Relay_DrivenDelay_5();
      }
   }
   /// <summary>
   /// Undoes the links made in Awake. The behavior-component handlers are removed by OnDisable,
   /// which Unity also calls when an enabled object is destroyed.
   /// </summary>
   public void OnDestroy()
   {
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= uScriptAct_ToggleGameObject_OnOut_6;
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= uScriptAct_ToggleGameObject_OffOut_6;
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_6;
   }
   /// <summary>
   /// The eight Instance_ handlers all follow this pattern. They record the sender GameObject from
   /// the event args and then call the matching Relay_ method. Only the trigger-enter relay does
   /// any work.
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
   /// The three toggle-node handlers forward to relays with empty bodies, so nothing follows the
   /// toggle.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_6(object o, System.EventArgs e)
   {
      Relay_OnOut_6();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_6(object o, System.EventArgs e)
   {
      Relay_OffOut_6();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_6(object o, System.EventArgs e)
   {
      Relay_ToggleOut_6();
   }
   
   /// <summary>
   /// An empty relay means that component event is received but leads nowhere in the graph.
   /// OnMessageOff, Toggle, OneShot, TriggerLeave, Enable and Disable work the same way.
   /// </summary>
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
   /// The only active entry point. A trigger entry on the owner starts both branches of the graph
   /// in order.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
      // Sends the off event to LockDoor through node 1. If that node reports Out, this also starts
      // the 0.5 delay, before the blockers are turned on.
      Relay_SendMessageOffEvent_1();
      // Activates every BlockerOn object after the send and delay start above have returned.
      Relay_TurnOn_6();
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
   /// Node 1's send relays differ only in which event method they call. Each one then starts the
   /// delay when the node's Out is true.
   /// </summary>
   void Relay_SendMessageOnEvent_1()
   {
      // Building a new array from LockDoor gives the node its own copy rather than the public
      // field itself. A null LockDoor would make AddRange throw ArgumentNullException.
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
      // Reads Out after the call, so the delay only starts if the send node says its output fired.
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test == true)
      {
         Relay_In_5();
      }
   }
   
   /// <summary>
   /// This is the relay the trigger path uses. For example, with two LockDoor objects, each one
   /// (and its children, because inToChildren is true) receives the off event, and then the delay
   /// starts.
   /// </summary>
   void Relay_SendMessageOffEvent_1()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test == true)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageToggleEvent_1()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test == true)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageOneShotEvent_1()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test == true)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_1()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test == true)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_1()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test == true)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageEnableEvent_1()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test == true)
      {
         Relay_In_5();
      }
   }
   
   void Relay_SendMessageDisableEvent_1()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
      if (test == true)
      {
         Relay_In_5();
      }
   }
   
   /// <summary>
   /// Node 4's send relays have the same shape as node 1's but read no output, so nothing follows
   /// them.
   /// </summary>
   void Relay_SendMessageOnEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }
   
   void Relay_SendMessageOffEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }
   
   void Relay_SendMessageToggleEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }
   
   void Relay_SendMessageOneShotEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }
   
   void Relay_SendMessageTriggerEnterEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }
   
   void Relay_SendMessageTriggerLeaveEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }
   
   void Relay_SendMessageEnableEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }
   
   void Relay_SendMessageDisableEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }
   
   /// <summary>
   /// Starts the delay and turns on Update polling. It also checks AfterDelay once right away, so
   /// if the node already reports the delay as done, the disable event is sent without waiting for
   /// a frame.
   /// </summary>
   void Relay_In_5()
   {
      // Each call passes the fixed 0.5 duration. A second trigger entry calls In again on the same
      // node instance.
      logic_uScriptAct_Delay_uScriptAct_Delay_5.In(logic_uScriptAct_Delay_Duration_5);
      // Setting the flag after In means the next Update starts calling DrivenDelay.
      logic_uScriptAct_Delay_DrivenDelay_5 = true;
      bool test = logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay;
      if (test == true)
      {
         Relay_SendMessageDisableEvent_4();
      }
   }
   
   /// <summary>
   /// Called every frame by Update while the flag is set. For example, a trigger at frame 0 gives
   /// repeated DrivenDelay calls until the node reports AfterDelay, and then the disable event goes
   /// to LockDoor.
   /// </summary>
   void Relay_DrivenDelay_5()
   {
      // Stores the node's result as the new flag, so once DrivenDelay returns false, Update stops
      // calling this method.
      logic_uScriptAct_Delay_DrivenDelay_5 = logic_uScriptAct_Delay_uScriptAct_Delay_5.DrivenDelay();
      // Requires both values to be true. A poll where the node is still running but AfterDelay is
      // false sends nothing.
      if (logic_uScriptAct_Delay_DrivenDelay_5 == true && logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay == true)
      {
         Relay_SendMessageDisableEvent_4();
      }
   }
   
   /// <summary>
   /// The toggle node's output relays have empty bodies, so the graph ends after the blockers are
   /// toggled.
   /// </summary>
   void Relay_OnOut_6()
   {
   }
   
   void Relay_OffOut_6()
   {
   }
   
   void Relay_ToggleOut_6()
   {
   }
   
   /// <summary>
   /// The trigger path calls only TurnOn. TurnOff and Toggle below use the same BlockerOn copy and
   /// the same second argument.
   /// </summary>
   void Relay_TurnOn_6()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(BlockerOn);
      logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
      // The array is copied fresh from BlockerOn on every call, so objects added to BlockerOn at
      // runtime are included.
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
   }
   
   void Relay_TurnOff_6()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(BlockerOn);
      logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
   }
   
   void Relay_Toggle_6()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.AddRange(BlockerOn);
      logic_uScriptAct_ToggleGameObject_Target_6 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
   }
}
