/*
 * A uScript logic graph that reacts when the object handed to SetParent reports a trigger enter.
 * On that event it sends an Off behavior event to every LockDoor object and switches on every
 * BlockerOn object. Start attaches eight handlers to a uScript_BehaviorCustom component on that
 * parent, adding the component if it is absent. OnDisable detaches those handlers and OnEnable
 * re-attaches them, and m_RegisteredForEvents keeps the two paths from subscribing twice. When the
 * Off send reports Out, a delay node with Duration 0.5 is started, and Update polls it each frame
 * through DrivenDelay. Once the delay reports AfterDelay, a second send node delivers a Disable
 * behavior event to the LockDoor objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;



/// <summary>
/// FriendlyName and NodePath label this graph for the uScript tooling, and Serializable lets Unity
/// serialize its public fields.
/// </summary>
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_SYS02_LockRight : uScriptLogic
{
   /// <summary>
   /// Object received through SetParent; Start copies it into owner_Connection_3, and its
   /// uScript_BehaviorCustom events are the ones this graph listens to.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   
   /// <summary>
   /// Set by OnEnable and Start, cleared by OnDisable. RegisterForUnityHooks subscribes only while
   /// it is false, and SyncUnityHooks also subscribes while the owner is still null, which keeps
   /// handlers from being attached twice across Unity's OnEnable-then-Start sequence.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// Objects switched on by the toggle node on trigger enter; each relay copies this array into a
   /// new one before the call, so the node gets the contents as they are at that moment. The empty
   /// default gives the toggle call no targets.
   /// </summary>
   public GameObject[] BlockerOn = new GameObject[]{};
   /// <summary>
   /// Targets of both send nodes: an Off event on trigger enter, then a Disable event once the
   /// delay reports AfterDelay. Read afresh on every send, so edits between sends take effect.
   /// </summary>
   public GameObject[] LockDoor = new GameObject[]{};

   //Event Listener Nodes for owner Script_SYS02_LockRight 
   //pointer to owner connection
   GameObject owner_Connection_3 = null;
   /// <summary>
   /// Set true when the delay is started; while true, Update calls Relay_DrivenDelay_5 every frame,
   /// and it is overwritten with the delay node's DrivenDelay result on each of those calls.
   /// </summary>
   bool logic_uScriptAct_Delay_DrivenDelay_5 = false;
   
   /// <summary>
   /// Copied into TimesToTrigger on the behavior component whenever hooks are attached; nothing in
   /// this class assigns it, so it carries the int default of 0.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_0;
   /// <summary>
   /// Holds the GameObject from the most recent hook event's arguments; each Instance_ handler
   /// writes it before running its relay.
   /// </summary>
   GameObject event_UnityEngine_GameObject_GameObject_0;
   
   /// <summary>
   /// Called once from Start. Binds the owner connection to the parent object and attaches all
   /// eight hook handlers to its behavior component.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      // On the first pass OnEnable has already set m_RegisteredForEvents, but the owner is still
      // null, so the null test is what lets this first subscription happen.
      if (null == owner_Connection_3 || m_RegisteredForEvents == false)
      {
         // The owner is bound here rather than in SetParent, so it is whatever parent is set when
         // Start runs; if that is null no handlers are attached, and since RegisterForUnityHooks
         // needs a bound owner, the trigger path can never fire.
         owner_Connection_3 = parentGameObject;
         if(null != owner_Connection_3)
         {
            //GameObject

            uScript_BehaviorCustom proxy_uScript_BehaviorCustom_owner_Connection_3Instance100 = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
            // Looked up and added when missing, so an owner with no uScript_BehaviorCustom gains
            // one here.
            if( null == proxy_uScript_BehaviorCustom_owner_Connection_3Instance100 )
            {
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance100 = owner_Connection_3.AddComponent<uScript_BehaviorCustom>() ;
            }         
            if( null != proxy_uScript_BehaviorCustom_owner_Connection_3Instance100 )
            {
               // Configures the component before the handlers are attached; the value is the
               // field's default 0.
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance100.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            //GameObject
            uScript_BehaviorCustom proxy_uScript_BehaviorCustom_owner_Connection_3Instance250 = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
            // A second get-or-add for the same component type; the handlers below go onto whatever
            // this lookup returns.
            if( null == proxy_uScript_BehaviorCustom_owner_Connection_3Instance250 )
            {
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250 = owner_Connection_3.AddComponent<uScript_BehaviorCustom>() ;
            }         
            if( null != proxy_uScript_BehaviorCustom_owner_Connection_3Instance250 )
            {
               // Eight subscriptions, one per hook; only OnTriggerEnter leads to actions, because
               // the other relays have empty bodies. UnregisterEventListeners removes exactly
               // these eight, so the three lists must stay in step.
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
            }
         }
      }
   }

   /// <summary>
   /// Called from OnEnable. On the very first enable the owner is still null, so nothing is
   /// subscribed and Start does it instead; after OnDisable has cleared the flag, a later enable
   /// re-attaches the same eight handlers to the owner already bound by Start.
   /// </summary>
   private void RegisterForUnityHooks()
   {
         SyncEventListeners();
         // Both tests matter: subscribing again while already registered would add each handler a
         // second time, and one trigger enter would then run the whole chain twice.
         if (m_RegisteredForEvents == false && null != owner_Connection_3)
         {
            //GameObject
            uScript_BehaviorCustom proxy_uScript_BehaviorCustom_owner_Connection_3Instance100 = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
            if( null == proxy_uScript_BehaviorCustom_owner_Connection_3Instance100 )
            {
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance100 = owner_Connection_3.AddComponent<uScript_BehaviorCustom>() ;
            }   
            if( null != proxy_uScript_BehaviorCustom_owner_Connection_3Instance100 )
            {
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance100.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            //GameObject
            uScript_BehaviorCustom proxy_uScript_BehaviorCustom_owner_Connection_3Instance250 = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
            if( null == proxy_uScript_BehaviorCustom_owner_Connection_3Instance250 )
            {
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250 = owner_Connection_3.AddComponent<uScript_BehaviorCustom>() ;
            }   
            if( null != proxy_uScript_BehaviorCustom_owner_Connection_3Instance250 )
            {
               // Same eight subscriptions as SyncUnityHooks; keep this list matched with that one
               // and with the removals in UnregisterEventListeners.
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
               proxy_uScript_BehaviorCustom_owner_Connection_3Instance250.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
            }
         }
   }
   
   /// <summary>
   /// Has an empty body; it is still called from both hook methods and from Update every frame.
   /// </summary>
   void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Called from OnDisable. Detaches the eight handlers so a disabled graph ignores trigger
   /// enters, and does nothing when the owner was never bound or has no behavior component.
   /// </summary>
   void UnregisterEventListeners()
   {
      if(null !=  owner_Connection_3)
      {
         uScript_BehaviorCustom component100 = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();
         if (null != component100 )
         {
            // Removal works with freshly created delegates because C# delegates compare equal when
            // they wrap the same method on the same instance.
            component100.OnMessageOn-= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
            component100.OnMessageOff-= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
            component100.OnMessageToggle-= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
            component100.OnMessageOneShot-= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
            component100.OnTriggerEnter-= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
            component100.OnTriggerLeave-= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
            component100.OnEnable-= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
            component100.OnDisable-= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
         }
      }
   }

   

   /// <summary>
   /// Stores the parent for Start to bind and passes the same object to all four nodes. Because the
   /// owner is bound only in Start, this must be called before Start for any hook to be attached.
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
   /// Send node used on trigger enter; its Out value after the send decides whether the delay is
   /// started.
   /// </summary>
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Overwritten from LockDoor on every node-1 send.
   /// </summary>
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = new GameObject[] {};

   /// <summary>
   /// Passed as the second argument of every node-1 send and never changed in this class.
   /// </summary>
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 = true;

   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_1 = true;
   /// <summary>
   /// Second send node, reached only from the delay to send the Disable event; its Out value is not
   /// checked.
   /// </summary>
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4 = new uScriptAct_SendBehaviorEventToTarget( );
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = new GameObject[] {};

   /// <summary>
   /// Passed as the second argument of every node-4 send and never changed in this class.
   /// </summary>
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 = true;

   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_4 = true;
   /// <summary>
   /// Delay node between the Off send and the Disable send.
   /// </summary>
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_5 = new uScriptAct_Delay( );
   /// <summary>
   /// Length passed to In each time the delay is started; fixed at 0.5 in this class.
   /// </summary>
   float logic_uScriptAct_Delay_Duration_5 = 0.5f;

   bool logic_uScriptAct_Delay_Immediate_5 = true;// This is the Immediate setting

   bool logic_uScriptAct_Delay_AfterDelay_5 = true;
   /// <summary>
   /// Toggle node that switches on the BlockerOn objects on trigger enter; its three output events
   /// are wired in Awake.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = new GameObject[] {};

   /// <summary>
   /// Passed as the second argument of TurnOn, TurnOff and Toggle and never changed here.
   /// </summary>
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = true;

   bool logic_uScriptAct_ToggleGameObject_Out_6 = true;


   /// <summary>
   ///  Awake is called on all Behavior brains before Start() is called.
   ///  Awake is always called before any Start functions.
   /// </summary>
   public void Awake()
   {
      // Wires the toggle node's three output events to local handlers. Doing it in Awake means
      // they exist before any trigger can reach Relay_TurnOn_6, and OnDestroy removes the same
      // three.
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_6 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_6 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_6 );
   }

   // Use this for initialization
   public void Start()
   {
      // Unity runs Start after the first OnEnable, so this is where the hooks are first attached.
      // The flag is then set so that a later OnEnable subscribes only after OnDisable has cleared
      // it.
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnEnable()
   {
      RegisterForUnityHooks();
      // Set even when RegisterForUnityHooks found no owner; Start still subscribes in that case
      // because its guard also accepts a null owner.
      m_RegisteredForEvents = true;
   }
   
   
   public void OnDisable()
   {
      UnregisterEventListeners();
      // Cleared so the next OnEnable re-attaches the handlers that were just removed.
      m_RegisteredForEvents = false;
   }
      
   
   /// <summary>
   /// Runs every frame; the only work here is polling a started delay.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      
      // Polls only while a started delay is running; Relay_DrivenDelay_5 clears the flag once
      // DrivenDelay returns false.
      if (logic_uScriptAct_Delay_DrivenDelay_5 == true)
      { Relay_DrivenDelay_5(); }
   }
   
   public void OnDestroy()
   {
      // Removes the handlers added in Awake; the new delegates match because they wrap the same
      // methods on this instance.
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_6 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_6 );
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_6 );
   }
   
   
   ///////////////////////////////////////////////////
   /// Event Handlers for Prefab Local Event Nodes ///
   ///////////////////////////////////////////////////
   void Instance_OnMessageOn_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Each hook handler records the event's GameObject and then runs its relay; of these relays,
      // only Relay_OnTriggerEnter_0 does any work.
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOn_0();
   }
   
   void Instance_OnMessageOff_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOff_0();
   }
   
   void Instance_OnMessageToggle_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageToggle_0();
   }
   
   void Instance_OnMessageOneShot_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOneShot_0();
   }
   
   void Instance_OnTriggerEnter_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerEnter_0();
   }
   
   void Instance_OnTriggerLeave_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerLeave_0();
   }
   
   void Instance_OnEnable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnable_0();
   }
   
   void Instance_OnDisable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnDisable_0();
   }
   
   /// <summary>
   /// The toggle node's three outputs are forwarded to relays with empty bodies.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_6( System.Object o, System.EventArgs e )
   {
                  Relay_OnOut_6( );
      }
   void uScriptAct_ToggleGameObject_OffOut_6( System.Object o, System.EventArgs e )
   {
                  Relay_OffOut_6( );
      }
   void uScriptAct_ToggleGameObject_ToggleOut_6( System.Object o, System.EventArgs e )
   {
                  Relay_ToggleOut_6( );
      }
   
   ///////////////////////////////////////////////////
   /// Functions for Prefab Local Event Nodes        ///
   ///////////////////////////////////////////////////
   ///////////////////////////////////////////////////
   // OnMessageOn_0 [HSM LockRightToggle] [NestableComponent: ] [Owner: SYS02_LockRight] 
   
   void Relay_OnMessageOn_0()
   {
   }

   ///////////////////////////////////////////////////
   // OnMessageOff_0 [HSM LockRightToggle] [NestableComponent: ] [Owner: SYS02_LockRight] 
   
   void Relay_OnMessageOff_0()
   {
   }

   ///////////////////////////////////////////////////
   // OnMessageToggle_0 [HSM LockRightToggle] [NestableComponent: ] [Owner: SYS02_LockRight] 
   
   void Relay_OnMessageToggle_0()
   {
   }

   ///////////////////////////////////////////////////
   // OnMessageOneShot_0 [HSM LockRightToggle] [NestableComponent: ] [Owner: SYS02_LockRight] 
   
   void Relay_OnMessageOneShot_0()
   {
   }

   ///////////////////////////////////////////////////
   // OnTriggerEnter_0 [HSM LockRightToggle] [NestableComponent: ] [Owner: SYS02_LockRight] 
   
   void Relay_OnTriggerEnter_0()
   {
      {
         
         {
            // The Off send runs first and, if its Out is true, starts the delay before the
            // blockers are switched on. The Disable event then normally follows from Update on a
            // later frame, unless the delay node reports AfterDelay right after In.
            Relay_SendMessageOffEvent_1();
            // Switches on every object in BlockerOn through the toggle node.
            Relay_TurnOn_6();
         }
      
         
      }
      
   }

   ///////////////////////////////////////////////////
   // OnTriggerLeave_0 [HSM LockRightToggle] [NestableComponent: ] [Owner: SYS02_LockRight] 
   
   void Relay_OnTriggerLeave_0()
   {
   }

   ///////////////////////////////////////////////////
   // OnEnable_0 [HSM LockRightToggle] [NestableComponent: ] [Owner: SYS02_LockRight] 
   
   void Relay_OnEnable_0()
   {
   }

   ///////////////////////////////////////////////////
   // OnDisable_0 [HSM LockRightToggle] [NestableComponent: ] [Owner: SYS02_LockRight] 
   
   void Relay_OnDisable_0()
   {
   }

   ///////////////////////////////////////////////////
   // SendMessageOnEvent_1 [HSM LockRightToggle] [Node: uScriptAct_SendBehaviorEventToTarget] [Owner: HSM LockRigh...r] 
   
   void Relay_SendMessageOnEvent_1()
   {
      // Node-1 variants share one pattern: copy LockDoor into a fresh array, send one kind of
      // event, then start the shared delay when the node's Out is true. Only the Off variant is
      // reached from the trigger path.
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      // Read after the send; when it is false the delay is not started and no Disable event
      // follows.
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
                     if (test==true) Relay_In_5();
   }
   
   void Relay_SendMessageOffEvent_1()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = ReplacedGameObjects.ToArray();
      // The Off event to LockDoor; this is the variant the trigger enter uses.
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
                     if (test==true) Relay_In_5();
   }
   
   void Relay_SendMessageToggleEvent_1()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
                     if (test==true) Relay_In_5();
   }
   
   void Relay_SendMessageOneShotEvent_1()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
                     if (test==true) Relay_In_5();
   }
   
   void Relay_SendMessageTriggerEnterEvent_1()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
                     if (test==true) Relay_In_5();
   }
   
   void Relay_SendMessageTriggerLeaveEvent_1()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
                     if (test==true) Relay_In_5();
   }
   
   void Relay_SendMessageEnableEvent_1()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
                     if (test==true) Relay_In_5();
   }
   
   void Relay_SendMessageDisableEvent_1()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_1, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_1 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_1.Out;
                     if (test==true) Relay_In_5();
   }
   
   ///////////////////////////////////////////////////
   // SendMessageOnEvent_4 [HSM LockRightToggle] [Node: uScriptAct_SendBehaviorEventToTarget] [Owner: HSM LockRigh...r] 
   
   void Relay_SendMessageOnEvent_4()
   {
      // Node-4 variants copy LockDoor and send without reading Out, so nothing chains after them.
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageOffEvent_4()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageToggleEvent_4()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageOneShotEvent_4()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageTriggerEnterEvent_4()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageTriggerLeaveEvent_4()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageEnableEvent_4()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   void Relay_SendMessageDisableEvent_4()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(LockDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = ReplacedGameObjects.ToArray();
      // The delay ends in this send, which delivers the Disable event to every LockDoor object.
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 );
   }
   
   ///////////////////////////////////////////////////
   // In_5 [HSM LockRightToggle] [Node: uScriptAct_Delay] [Owner: HSM LockRigh...r] 
   
   void Relay_In_5()
   {
      // Starts the delay with Duration 0.5, then sets the flag so Update polls it on later frames.
      // If AfterDelay is already true right after In, the Disable event is sent at once from here.
      logic_uScriptAct_Delay_uScriptAct_Delay_5.In( logic_uScriptAct_Delay_Duration_5 );
      logic_uScriptAct_Delay_DrivenDelay_5 = true;
      if ( logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay == true )
      {
         Relay_SendMessageDisableEvent_4();
      }
   }
   
   /// <summary>
   /// Called every frame by Update while the flag is set. DrivenDelay's return value becomes the
   /// new flag, so a false result stops the polling; while the result is true, an AfterDelay of
   /// true sends the Disable event to LockDoor.
   /// </summary>
   void Relay_DrivenDelay_5()
   {
      logic_uScriptAct_Delay_DrivenDelay_5 = logic_uScriptAct_Delay_uScriptAct_Delay_5.DrivenDelay( );
      if ( logic_uScriptAct_Delay_DrivenDelay_5 == true )
      {
         if ( logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay == true )
         {
            Relay_SendMessageDisableEvent_4();
         }
      }
   }
   
   ///////////////////////////////////////////////////
   // OnOut_6 [HSM LockRightToggle] [Node: uScriptAct_ToggleGameObject] [Owner: HSM LockRigh...r] 
   
   void Relay_OnOut_6()
   {
   }
   
   ///////////////////////////////////////////////////
   // OffOut_6 [HSM LockRightToggle] [Node: uScriptAct_ToggleGameObject] [Owner: HSM LockRigh...r] 
   
   void Relay_OffOut_6()
   {
   }
   
   ///////////////////////////////////////////////////
   // ToggleOut_6 [HSM LockRightToggle] [Node: uScriptAct_ToggleGameObject] [Owner: HSM LockRigh...r] 
   
   void Relay_ToggleOut_6()
   {
   }
   
   /// <summary>
   /// Turns on every BlockerOn object; this is the toggle call reached from trigger enter.
   /// </summary>
   void Relay_TurnOn_6()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(BlockerOn);
      logic_uScriptAct_ToggleGameObject_Target_6 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn( logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 );
      
   }
   
   /// <summary>
   /// Same fresh copy of BlockerOn as Relay_TurnOn_6, but calls TurnOff.
   /// </summary>
   void Relay_TurnOff_6()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(BlockerOn);
      logic_uScriptAct_ToggleGameObject_Target_6 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff( logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 );
      
   }
   
   /// <summary>
   /// Same fresh copy of BlockerOn, passed to Toggle.
   /// </summary>
   void Relay_Toggle_6()
   {
      List<GameObject> ReplacedGameObjects = new List<GameObject>( );
      ReplacedGameObjects.AddRange(BlockerOn);
      logic_uScriptAct_ToggleGameObject_Target_6 = ReplacedGameObjects.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle( logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 );
      
   }
}
