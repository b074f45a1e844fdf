/*
 * Wires a bullet-time action to events on the parent object. Once a parent is set, Start finds or
 * adds a uScript_BehaviorCustom component on that object and subscribes eight handlers to its
 * events. Each handler stores the event's GameObject and calls the relay method of the same name.
 * Only the trigger-enter relay does anything: it deactivates the bullet-time action. OnEnable
 * re-subscribes through the same steps and OnDisable unsubscribes, while m_RegisteredForEvents
 * tells both setup methods whether to skip.
 */
using System;

[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_AW02_TurnOfSlow : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent; SyncUnityHooks copies it into owner_Connection_1, so without it no
   /// events are heard.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Set true after Start or OnEnable and false after OnDisable; both setup methods check it
   /// before subscribing.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   //Event Listeners
   
   UnityEngine.GameObject owner_Connection_1 = null;
   /// <summary>
   /// Copied into the component's TimesToTrigger on each setup pass; it is 0 and is not reassigned
   /// in this class.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_0 = (int) 0;
   /// <summary>
   /// Overwritten by every handler with the GameObject carried in that event's arguments.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0;
   // Instances of actions
   uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3 = new uScriptAct_BulletTime( );
   /// <summary>
   /// Passed unchanged to every bullet-time call below; it is -1 and is not reassigned in this
   /// class.
   /// </summary>
   System.Single logic_uScriptAct_BulletTime_Duration_3 = (float) -1;
   System.Boolean logic_uScriptAct_BulletTime_Out_3 = true;
   
   void SyncUnityHooks()
   {
      SyncEventListeners();
      
      // Setup runs when no owner is cached or no registration is recorded. For example, if
      // OnEnable ran before Start and found a null owner, the flag is already true but the owner
      // is still null, so Start does the wiring.
      if( null == owner_Connection_1 || m_RegisteredForEvents == false)
      {
         owner_Connection_1 = (UnityEngine.GameObject)this.parentGameObject;
         if(null != owner_Connection_1)
         {
            uScript_BehaviorCustom component7 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if(null == component7)
            {
               // Adding the component when it is missing means the owner always ends up with one
               // to subscribe to.
               component7 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if(null != component7)
            {
               component7.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            // This lookup returns the component found or added just above, so the trigger count
            // and the handlers go onto one component.
            uScript_BehaviorCustom component8 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if(null == component8)
            {
               component8 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if(null != component8)
            {
               component8.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               component8.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               component8.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               component8.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               component8.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               component8.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               component8.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               component8.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
      }
   }
   
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      // Unlike SyncUnityHooks, this method never reads parentGameObject. If owner_Connection_1 is
      // still null, as it is before the first Start, nothing is subscribed.
      if(!m_RegisteredForEvents && null != owner_Connection_1)
      {
         uScript_BehaviorCustom component0 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if(null == component0)
         {
            component0 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if(null != component0)
         {
            component0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
         }
         uScript_BehaviorCustom component1 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if(null == component1)
         {
            component1 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if(null != component1)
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

    void SyncEventListeners()
    {
    }

    void UnregisterEventListeners()
    {
        // The cached owner is kept after unsubscribing, so a later OnEnable can subscribe on it
        // again without a parent lookup.
        if (null != owner_Connection_1)
        {
            uScript_BehaviorCustom component3 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null != component3)
            {
                // Removing a freshly built delegate works because C# delegate removal matches on
                // target and method, not on the delegate instance.
                component3.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                component3.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                component3.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                component3.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                component3.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                component3.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                component3.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                component3.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
        }
    }

   //here we set the parent on the actions, just in case we need it.
   public override void SetParent( UnityEngine.GameObject g)
   {
      // SyncUnityHooks reads this field in Start, so SetParent has to run before Start or the
      // owner stays null.
      parentGameObject = g;
   logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3.SetParent(g);
   }

   public void Awake()
   {
   }

   public void Start()
   {
      // After this, the flag is set whether or not an owner was found.
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnEnable()
   {
      // Subscribes only when the flag is false and an owner is cached, as after an OnDisable.
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      UnregisterEventListeners();
      // Clearing the flag lets the next OnEnable subscribe again on the cached owner.
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      // SyncEventListeners has an empty body, so this per-frame call changes nothing.
      SyncEventListeners();
   }

   public void OnDestroy()
   {
   }
   
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Every handler follows this pattern: it records e.GameObject, then calls the relay with the
      // matching name.
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject) e.GameObject;
      Relay_OnMessageOn_0();
   }
   
   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject) e.GameObject;
      Relay_OnMessageOff_0();
   }
   
   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject) e.GameObject;
      Relay_OnMessageToggle_0();
   }
   
   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject) e.GameObject;
      Relay_OnMessageOneShot_0();
   }
   
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject) e.GameObject;
      Relay_OnTriggerEnter_0();
   }
   
   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject) e.GameObject;
      Relay_OnTriggerLeave_0();
   }
   
   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject) e.GameObject;
      Relay_OnEnable_0();
   }
   
   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject) e.GameObject;
      Relay_OnDisable_0();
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
   
   void Relay_OnTriggerEnter_0()
   {
      // Trigger entry is the only event with an effect. It deactivates the bullet-time action with
      // logic_uScriptAct_BulletTime_Duration_3.
      Relay_Deactivate_3();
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
   
   void Relay_Activate_3()
   {
      // Each of these four relays calls one bullet-time method and passes it the same duration
      // field.
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3.Activate(logic_uScriptAct_BulletTime_Duration_3);
   }
   
   void Relay_Deactivate_3()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3.Deactivate(logic_uScriptAct_BulletTime_Duration_3);
   }
   
   void Relay_Enable_3()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3.Enable(logic_uScriptAct_BulletTime_Duration_3);
   }
   
   void Relay_Disable_3()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3.Disable(logic_uScriptAct_BulletTime_Duration_3);
   }
}
