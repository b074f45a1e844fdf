/*
 * Drives one objective step from trigger events on the object this graph is attached to through
 * SetParent. SetParent stores that object, and Start/OnEnable then find or add a
 * uScript_BehaviorCustom on it and subscribe to its eight events. Each handler records the event's
 * GameObject and calls a matching Relay method, but only trigger-enter has any effect. It sets a
 * fixed objective to InProgress, turns the owner object off if that node reports Out, and sends a
 * disable event to every object in Dissable and their children. m_RegisteredForEvents and
 * owner_Connection_1 are the state that keeps subscription in step with Unity's enable/disable
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled","")]
public class Script_SYS01_01_Start : uScriptLogic
{
   /// <summary>
   /// Holds the object passed to SetParent. It only becomes the event source when SyncUnityHooks
   /// copies it into owner_Connection_1.
   /// </summary>
   private GameObject parentGameObject = null;
   private uScript_GUI thisScriptsOnGuiListener = null;
   /// <summary>
   /// Object whose uScript_BehaviorCustom events are handled, and the single target of the toggle
   /// node. It stays null until Start runs SyncUnityHooks, so anything done before Start has no
   /// owner to act on.
   /// </summary>
   private GameObject owner_Connection_1 = default(GameObject);
   /// <summary>
   /// Passed as the DeactivateChildren argument on every TurnOn, TurnOff and Toggle call.
   /// </summary>
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = (bool)false;
   /// <summary>
   /// Copied into the behavior component's TimesToTrigger each time events are registered.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// Overwritten by every event handler with the GameObject carried in the event arguments, just
   /// before that event is relayed.
   /// </summary>
   private GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
   /// <summary>
   /// Rebuilt from Dissable before every send, so it always holds a fresh copy rather than the
   /// public array itself.
   /// </summary>
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = new GameObject[]{};
   /// <summary>
   /// Passed as inToChildren on every send, so the event also reaches the children of each target.
   /// </summary>
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_4 = true;
   /// <summary>
   /// These three inputs are passed unchanged to UpdateObjective.In on every trigger-enter.
   /// </summary>
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.SYS01_P_Obj1;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool)true;
   private bool logic_uScriptAct_UpdateObjective_Out_3 = true;
   /// <summary>
   /// True after Start or OnEnable and false after OnDisable. The registration paths check it so
   /// that handlers are not added a second time while already subscribed.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   //owner nodes
   public GameObject[] Dissable = new GameObject[]{};
   //local nodes
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Node instances that do the work. Each gets the parent object through SetParent.
   /// </summary>
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = new GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_Out_6 = true;

   /// <summary>
   /// Called once from Start. It resolves the owner from parentGameObject and subscribes if the
   /// owner is still unknown or the flag is false.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      //sync vars
      if ( null == owner_Connection_1 || m_RegisteredForEvents == false )
      {
         // Re-reads parentGameObject on each pass through this branch. A null parent leaves the
         // owner null and skips all registration.
         owner_Connection_1 = parentGameObject;
         if ( null != owner_Connection_1 )
         {
            {
               // Finds the behavior component, or adds one if the owner has none, so that events
               // can always be subscribed.
               uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
               if ( component == null )
                  component = owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom)) as uScript_BehaviorCustom;
               if ( null != component )
               {
                  component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
               }
            }
            {
               // Looks the component up again, which now finds the one just found or added above.
               uScript_BehaviorCustom bc = owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom)) as uScript_BehaviorCustom;
               if ( bc == null )
                  bc = owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom)) as uScript_BehaviorCustom;
               if ( null != bc )
               {
                  // Binds all eight behavior events to this graph's handlers.
                  // UnregisterEventListeners must remove the same eight.
                  bc.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                  bc.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                  bc.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                  bc.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                  bc.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                  bc.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                  bc.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                  bc.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
               }
            }
         }
      }
   }

   /// <summary>
   /// OnEnable's path. It subscribes only when the owner is already known and no subscription is
   /// active. In Unity, OnEnable runs before Start on first activation, so owner_Connection_1 is
   /// still null then and nothing is registered until Start.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ( null != owner_Connection_1 && m_RegisteredForEvents == false )
      {
         {
            uScript_BehaviorCustom component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
            if ( component == null )
               component = owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom)) as uScript_BehaviorCustom;
            if ( null != component )
            {
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
         }
         {
            uScript_BehaviorCustom bc = owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom)) as uScript_BehaviorCustom;
            if ( bc == null )
               bc = owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom)) as uScript_BehaviorCustom;
            if ( null != bc )
            {
               bc.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               bc.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               bc.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               bc.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               bc.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               bc.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               bc.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               bc.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
      }
   }

   /// <summary>
   /// Intentionally does nothing. It is called from the hook methods and from every Update.
   /// </summary>
   void SyncEventListeners()
   {
   }

   /// <summary>
   /// Removes the eight handlers from the owner's behavior component. If the owner or the component
   /// is missing, nothing happens.
   /// </summary>
   void UnregisterEventListeners()
   {
      if ( null != owner_Connection_1 )
      {
         {
            uScript_BehaviorCustom bc = owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom)) as uScript_BehaviorCustom;
            if ( null != bc )
            {
               // A newly created delegate removes the earlier subscription because delegates
               // compare equal by target and method.
               bc.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               bc.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               bc.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               bc.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               bc.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               bc.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               bc.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               bc.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
      }
   }

   /// <summary>
   /// Must be called before Start, because Start reads parentGameObject to find the event source.
   /// It also forwards g to the three action nodes.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SetParent(g);
logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.SetParent(g);
   }
   
   /// <summary>
   /// Subscribes to the toggle node's three outputs. OnDestroy removes the same three.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_6);
   }
   
   /// <summary>
   /// On first activation, OnEnable runs first with a null owner and sets the flag true. This call
   /// then sees a null owner, takes the branch, resolves the owner and subscribes. The flag is set
   /// again afterwards.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// After a later disable, the owner is known and the flag is false, so RegisterForUnityHooks
   /// subscribes again.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Clearing the flag lets the next OnEnable subscribe again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Runs every frame but only reaches the empty SyncEventListeners.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
   }
   
   /// <summary>
   /// Detaches from the toggle node's outputs, undoing Awake.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_6);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_6);
   }
   
   /// <summary>
   /// Every behavior handler follows the same pattern: store e.GameObject, then call the matching
   /// Relay method.
   /// </summary>
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnMessageOn_0();
   }
   
   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnMessageOff_0();
   }
   
   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnMessageToggle_0();
   }
   
   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnMessageOneShot_0();
   }
   
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnTriggerEnter_0();
   }
   
   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnTriggerLeave_0();
   }
   
   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnEnable_0();
   }
   
   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      //relay event to nodes
      Relay_OnDisable_0();
   }
   
   /// <summary>
   /// The toggle node's outputs lead to empty relays, so finishing a toggle triggers nothing
   /// further.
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
   /// Empty relays mean these behavior events are received but have no effect.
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
   /// Entering the trigger is the only event with an effect. The objective update, and the turn-off
   /// that may follow it, run first, then the disable event is sent to Dissable.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
      {
         Relay_In_3();
      }
      {
         Relay_SendMessageDisableEvent_4();
      }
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
   /// The owner object is turned off only when the node's Out is true after In returns. Otherwise
   /// the chain stops here.
   /// </summary>
   void Relay_In_3()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
      if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out == true )
      {
         Relay_TurnOff_6();
      }
   }
   
   /// <summary>
   /// Every send relay copies Dissable into a new array before calling the node. Only the event
   /// type sent differs between them.
   /// </summary>
   void Relay_SendMessageOnEvent_4()
   {
      {
         List<GameObject> properties = new List<GameObject>();
         properties.AddRange(Dissable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = properties.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageOffEvent_4()
   {
      {
         List<GameObject> properties = new List<GameObject>();
         properties.AddRange(Dissable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = properties.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageToggleEvent_4()
   {
      {
         List<GameObject> properties = new List<GameObject>();
         properties.AddRange(Dissable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = properties.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageOneShotEvent_4()
   {
      {
         List<GameObject> properties = new List<GameObject>();
         properties.AddRange(Dissable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = properties.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageTriggerEnterEvent_4()
   {
      {
         List<GameObject> properties = new List<GameObject>();
         properties.AddRange(Dissable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = properties.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageTriggerLeaveEvent_4()
   {
      {
         List<GameObject> properties = new List<GameObject>();
         properties.AddRange(Dissable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = properties.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageEnableEvent_4()
   {
      {
         List<GameObject> properties = new List<GameObject>();
         properties.AddRange(Dissable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = properties.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   /// <summary>
   /// Reached from trigger-enter. It sends a disable event to each Dissable object and, because
   /// inToChildren is true, to their children.
   /// </summary>
   void Relay_SendMessageDisableEvent_4()
   {
      {
         List<GameObject> properties = new List<GameObject>();
         properties.AddRange(Dissable);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = properties.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   /// <summary>
   /// Empty relays for the toggle node's outputs, reached through the handlers subscribed in Awake.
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
   /// Every toggle relay builds a one-element array holding owner_Connection_1. If the owner is
   /// still null, that element is null.
   /// </summary>
   void Relay_TurnOn_6()
   {
      {
         List<GameObject> ToList = new List<GameObject>();
         ToList.Add(owner_Connection_1);
         logic_uScriptAct_ToggleGameObject_Target_6 = ToList.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn( logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 );
   }
   
   /// <summary>
   /// Reached from Relay_In_3 when the objective update reports Out. It deactivates the owner
   /// object, passing false for DeactivateChildren.
   /// </summary>
   void Relay_TurnOff_6()
   {
      {
         List<GameObject> ToList = new List<GameObject>();
         ToList.Add(owner_Connection_1);
         logic_uScriptAct_ToggleGameObject_Target_6 = ToList.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff( logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 );
   }
   
   /// <summary>
   /// Switches the owner object's active state through the toggle node, using the same one-element
   /// target array.
   /// </summary>
   void Relay_Toggle_6()
   {
      {
         List<GameObject> ToList = new List<GameObject>();
         ToList.Add(owner_Connection_1);
         logic_uScriptAct_ToggleGameObject_Target_6 = ToList.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle( logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 );
   }
   
}
