/*
 * Watches the object assigned to Door_To_Block for events from its uScript_BehaviorCustom
 * component, adding that component if the object lacks one and setting its TimesToTrigger to 1.
 * Unity's OnEnable and Start both run the same registration pass. That pass is guarded by
 * m_RegisteredForEvents and the cached Door_To_Block_previous, so handlers are added once per
 * enable, and OnDisable removes them again. Each incoming event stores its GameObject in a shared
 * field and calls a relay, but only OnMessageOn and OnMessageToggle lead on, into Relay_In_3. That
 * relay feeds the local_door_blocked_System_Boolean flag to a bool comparer and, when the
 * comparer's False output is set, stores the SetBool node's True result back into the flag.
 */
using UnityEngine;
using System;
[System.Serializable]
[NodePath("Graphs")]


[FriendlyName("Untitled", "")]
public class Script_AW02_06 : uScriptLogic
{
   /// <summary>
   /// Owner object supplied through SetParent, which also hands the same object to both logic
   /// nodes.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until Start or OnEnable finishes a registration pass, and set back to false by
   /// OnDisable; while it is false, the next pass resubscribes even if Door_To_Block has not
   /// changed.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   //externals
   public GameObject Door_To_Block;
   /// <summary>
   /// The object whose component currently holds this script's handlers. Each registration pass
   /// compares it with Door_To_Block, so a reassigned door has its old subscriptions removed before
   /// the new object is wired.
   /// </summary>
   private GameObject Door_To_Block_previous;
   //locals
   
   private bool local_door_blocked_System_Boolean;
   
   //nodes
   //pointers to original and copied node references
   
   // In{Object:'UnityEngine.GameObject'} Q_La [AW02_06]
   //UnityEngine_GameObject_TimesToTrigger:'1'
   private bool logic_uScriptCon_CompareBool_Bool_3 = (bool) false;
   private bool logic_uScriptCon_CompareBool_True_3 = (bool) true;
   private bool logic_uScriptCon_CompareBool_False_3 = (bool) true;
   /// <summary>
   /// Receives the value written by the SetBool node's True or False call before it is copied into
   /// local_door_blocked_System_Boolean.
   /// </summary>
   private bool logic_uScriptAct_SetBool_Target_4 = (bool) false;
   //event inputs
   private int event_UnityEngine_GameObject_TimesToTrigger_1 = (int) 1;
   /// <summary>
   /// Every event handler overwrites this with its event's GameObject, so it reflects the most
   /// recent event of any kind.
   /// </summary>
   private GameObject event_UnityEngine_GameObject_GameObject_1 = (GameObject) null;

   //Declarations, default node property values and C'tors.
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_3 = new uScriptCon_CompareBool();
   /// <summary>
   /// One node instance serves both Relay_True_4 and Relay_False_4.
   /// </summary>
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_4 = new uScriptAct_SetBool();
   bool logic_uScriptAct_SetBool_Out_4 = true;
   bool logic_uScriptAct_SetBool_SetTrue_4 = true;
   bool logic_uScriptAct_SetBool_SetFalse_4 = true;
       
   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   private void SyncUnityHooks()
   {
      // Registration pass run from Start, with the same steps as RegisterForUnityHooks. Unity
      // calls OnEnable before Start, so by the time this runs the flag is already true and the
      // cached door matches; the branch is then skipped and no handler is added twice.
      SyncEventListeners();
      // Example: on first enable with a door assigned, the flag is false, so the door's events are
      // subscribed and the door is cached. A later pass with the same door and the flag true does
      // nothing.
      if (m_RegisteredForEvents == false || Door_To_Block_previous != Door_To_Block)
      {
         if (null != Door_To_Block_previous)
         {
            {
               // Removing a freshly created delegate works because C# delegates compare equal when
               // they wrap the same method on the same instance; removing one that was never added
               // leaves the event unchanged.
               uScript_BehaviorCustom component = Door_To_Block_previous.GetComponent<uScript_BehaviorCustom>();
               if (null != component)
               {
                  component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
            }
         }
         // The new target is cached before subscribing so the next pass sees no change; a null
         // Door_To_Block is cached too, which leaves nothing subscribed.
         Door_To_Block_previous = Door_To_Block;
         if (null != Door_To_Block)
         {
            {
               // Adds a uScript_BehaviorCustom when the door has none, so the events below have a
               // source.
               uScript_BehaviorCustom component = Door_To_Block.GetComponent<uScript_BehaviorCustom>();
               if (null == component)
               {
                  component = Door_To_Block.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != component)
               {
                  // Takes event_UnityEngine_GameObject_TimesToTrigger_1, which is declared as 1.
                  component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
               }
            }
            {
               // Fetched again rather than reused from the block above; the lookup finds the
               // component that block found or added.
               uScript_BehaviorCustom component = Door_To_Block.GetComponent<uScript_BehaviorCustom>();
               if (null == component)
               {
                  component = Door_To_Block.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != component)
               {
                  // All eight events are subscribed, though only the OnMessageOn and
                  // OnMessageToggle relays do further work.
                  component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
            }
         }
      }
   }
   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   private void RegisterForUnityHooks()
   {
      // Registration pass run from OnEnable, with the same steps as SyncUnityHooks. After
      // OnDisable clears m_RegisteredForEvents, re-enabling enters the branch even with the same
      // door: the removals find nothing left to remove, and the handlers are then added back once.
      SyncEventListeners();
      if (m_RegisteredForEvents == false || Door_To_Block_previous != Door_To_Block)
      {
         if (null != Door_To_Block_previous)
         {
            {
               uScript_BehaviorCustom component = Door_To_Block_previous.GetComponent<uScript_BehaviorCustom>();
               if (null != component)
               {
                  component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
            }
         }
         Door_To_Block_previous = Door_To_Block;
         if (null != Door_To_Block)
         {
            {
               uScript_BehaviorCustom component = Door_To_Block.GetComponent<uScript_BehaviorCustom>();
               if (null == component)
               {
                  component = Door_To_Block.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != component)
               {
                  component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
               }
            }
            {
               uScript_BehaviorCustom component = Door_To_Block.GetComponent<uScript_BehaviorCustom>();
               if (null == component)
               {
                  component = Door_To_Block.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != component)
               {
                  component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
            }
         }
      }
   }
   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   private void SyncEventListeners()
   {
   }
   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   private void UnregisterEventListeners()
   {
      // Removes all eight handlers from the component on the current Door_To_Block; if there is no
      // door or no component, nothing happens.
      if (null != Door_To_Block)
      {
         {
            uScript_BehaviorCustom component = Door_To_Block.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
               component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
               component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
               component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
               component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
               component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
               component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
               component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
               component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
         }
      }
   }
   
   /// <summary>
   /// Called with the owning object; the object is stored and forwarded so this script and its two
   /// nodes share one parent.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_3.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_4.SetParent(g);
   }
   
   public void Awake()
   {
   }
   //Use this for initialization
   public void Start()
   {
      // The flag is set only after the pass, so the pass itself sees whatever state OnEnable left.
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnEnable()
   {
      // Runs before Start on the first enable and again on every re-enable after OnDisable.
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      // Clearing the flag after unsubscribing is what lets the next OnEnable register again when
      // Door_To_Block is unchanged.
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   //Update is called once per frame
   public void Update()
   {
      // SyncEventListeners has an empty body, so this per-frame call does nothing; a door
      // reassigned at runtime is only picked up by the next Start or OnEnable pass.
      SyncEventListeners();
   }
   
   public void OnDestroy()
   {
   }
   
   
   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass object references of event data from events to local variables
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      // Each Instance_ handler records the event's GameObject in the shared field before relaying,
      // so the field is current when the relay runs.
      Relay_OnMessageOn_1();
   }

   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass object references of event data from events to local variables
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      // The GameObject is still recorded, but Relay_OnMessageOff_1 has an empty body, so an off
      // message changes nothing else.
      Relay_OnMessageOff_1();
   }

   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass object references of event data from events to local variables
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageToggle_1();
   }

   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass object references of event data from events to local variables
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOneShot_1();
   }

   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass object references of event data from events to local variables
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerEnter_1();
   }

   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass object references of event data from events to local variables
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerLeave_1();
   }

   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass object references of event data from events to local variables
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnEnable_1();
   }

   ///////////////////////////////////////////////////////
   //Script uses Deprecated CSharp Conversion
   ///////////////////////////////////////////////////////
   void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass object references of event data from events to local variables
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnDisable_1();
   }
   
   
   /// <summary>
   /// OnMessageOn and OnMessageToggle are the only events routed into the bool check; the other
   /// relays have empty bodies.
   /// </summary>
   void Relay_OnMessageOn_1()
   {
      Relay_In_3();
   }
   
   void Relay_OnMessageOff_1()
   {
   }
   
   void Relay_OnMessageToggle_1()
   {
      // A toggle message runs the same check as OnMessageOn, with no inversion of the flag.
      Relay_In_3();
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
   
   void Relay_In_3()
   {
      // The flag is copied into the comparer's input field first so the node sees its current
      // value; local_door_blocked_System_Boolean starts false, so the first call compares false.
      logic_uScriptCon_CompareBool_Bool_3 = local_door_blocked_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_3.In(logic_uScriptCon_CompareBool_Bool_3);
      // Only the comparer's False output is tested; when it is not set, nothing else happens and
      // the flag keeps its value. If the node raises False for a false input and SetBool's True
      // writes true, the first OnMessageOn or OnMessageToggle sets the flag and later ones stop at
      // this test.
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_3.False;
      if (test_0 == true)
      {
         Relay_True_4();
      }
   }
   
   void Relay_True_4()
   {
      // The node writes into the Target field through out, and the braced copy stores that value
      // as the new flag, which the next Relay_In_3 reads.
      logic_uScriptAct_SetBool_uScriptAct_SetBool_4.True(out logic_uScriptAct_SetBool_Target_4);
      {
         local_door_blocked_System_Boolean = logic_uScriptAct_SetBool_Target_4;
      }
   }
   
   void Relay_False_4()
   {
      // Same pattern as Relay_True_4 but through the node's False call, so the flag is overwritten
      // with whatever that call writes.
      logic_uScriptAct_SetBool_uScriptAct_SetBool_4.False(out logic_uScriptAct_SetBool_Target_4);
      {
         local_door_blocked_System_Boolean = logic_uScriptAct_SetBool_Target_4;
      }
   }
}
