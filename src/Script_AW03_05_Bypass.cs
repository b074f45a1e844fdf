/*
 * Relays events from a uScript_BehaviorCustom component on the owning GameObject into a small
 * logic graph. SetParent has to run first so that Start or OnEnable can find the parent, attach or
 * reuse its uScript_BehaviorCustom, and subscribe eight handlers. OnDisable removes those handlers
 * and clears m_RegisteredForEvents, so the next OnEnable subscribes again. Each handler stores the
 * event's GameObject and calls a relay, but only the one-shot relay leads anywhere. It tests the
 * ButtonPressed flag, which starts true, and then either rewrites the flag through the SetBool
 * node or sends an enable event to EnableDoor and its children.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[Serializable]
public class Script_AW03_05_Bypass : uScriptLogic
{
   /// <summary>
   /// Object that receives the enable event, set through the wrapper component's EnableDoor
   /// property. It is put into the target list exactly as it is, so a null value is passed on to
   /// the send node as well.
   /// </summary>
   public GameObject EnableDoor;

   /// <summary>
   /// Last seen EnableDoor, refreshed whenever it differs from EnableDoor or the listeners are not
   /// registered. Nothing in this class reads it for any other purpose.
   /// </summary>
   GameObject EnableDoor_previous = null;
   /// <summary>
   /// GameObject whose uScript_BehaviorCustom holds this graph's handlers. It stays null until
   /// SyncUnityHooks copies parentGameObject into it, and RegisterForUnityHooks and
   /// UnregisterEventListeners do nothing while it is null.
   /// </summary>
   GameObject owner_Connection_1 = null;
   /// <summary>
   /// Out target of the SetBool node, copied into local_ButtonPressed_System_Boolean right after
   /// each SetBool call.
   /// </summary>
   bool logic_uScriptAct_SetBool_Target_6 = new bool();
   bool logic_uScriptCon_CompareBool_Bool_8 = new bool();
   /// <summary>
   /// Written to the event source's TimesToTrigger every time handlers are attached; it holds 0.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_0 = (int) 0;
   /// <summary>
   /// GameObject carried by the most recent event; every handler overwrites it before relaying.
   /// </summary>
   GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);

   /// <summary>
   /// ButtonPressed flag, which starts true; the compare node reads it on every one-shot event.
   /// </summary>
   bool local_ButtonPressed_System_Boolean = (bool) true;

   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Rebuilt from EnableDoor on every send, so a change to EnableDoor takes effect on the next
   /// event.
   /// </summary>
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = new GameObject[] {};
   /// <summary>
   /// Passed as the children argument of every send, always true.
   /// </summary>
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 = true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_2 = true;
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_6 = new uScriptAct_SetBool( );
   bool logic_uScriptAct_SetBool_Out_6 = true;
   bool logic_uScriptAct_SetBool_SetTrue_6 = true;
   bool logic_uScriptAct_SetBool_SetFalse_6 = true;
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8 = new uScriptCon_CompareBool( );
   bool logic_uScriptCon_CompareBool_True_8 = true;
   bool logic_uScriptCon_CompareBool_False_8 = true;

   /// <summary>
   /// Owner supplied by SetParent; SyncUnityHooks copies it into owner_Connection_1.
   /// </summary>
   GameObject parentGameObject;
   uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True after Start or OnEnable and false after OnDisable; decides whether the hook methods
   /// attach handlers.
   /// </summary>
   bool m_RegisteredForEvents = false;

   public Script_AW03_05_Bypass()
   {
   }

   /// <summary>
   /// Called from Start. Unity runs OnEnable before Start, so on first activation
   /// owner_Connection_1 is still null and this is where the handlers actually get attached.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();

      if ( (EnableDoor_previous != EnableDoor) || m_RegisteredForEvents == false )
      {
         EnableDoor_previous = EnableDoor;
      }

      //If this node has not been executed before and theres a parent OR this node has been executed before and the parent has changed...
      if ( null == owner_Connection_1 || m_RegisteredForEvents == false )
      {
         // If SetParent has not run, parentGameObject is null and no handlers are attached.
         owner_Connection_1 = parentGameObject;
         if ( null != owner_Connection_1 )
         {
            uScript_BehaviorCustom eventSourceowner_Connection_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            // Adding the component when it is missing guarantees the parent has a source to raise
            // these events.
            if ( null == eventSourceowner_Connection_1 )
            eventSourceowner_Connection_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            if ( null != eventSourceowner_Connection_1 )
            eventSourceowner_Connection_1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            uScript_BehaviorCustom eventSourceThisowner_Connection_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if ( null == eventSourceThisowner_Connection_1 )
            eventSourceThisowner_Connection_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            if ( null != eventSourceThisowner_Connection_1 )
            {
               // Each += adds another handler, so this block runs only when owner_Connection_1 was
               // null or m_RegisteredForEvents was false.
               eventSourceThisowner_Connection_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
               eventSourceThisowner_Connection_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
               eventSourceThisowner_Connection_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
               eventSourceThisowner_Connection_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
               eventSourceThisowner_Connection_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
               eventSourceThisowner_Connection_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
               eventSourceThisowner_Connection_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
               eventSourceThisowner_Connection_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
            }
         }
      }
   }

   /// <summary>
   /// Called from OnEnable. On first activation owner_Connection_1 is null, so nothing happens.
   /// After OnDisable has cleared m_RegisteredForEvents, it reattaches the same eight handlers to
   /// the existing owner.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();

      if ( (EnableDoor_previous != EnableDoor) || m_RegisteredForEvents == false )
      {
         EnableDoor_previous = EnableDoor;
      }

      if ( null != owner_Connection_1 )
      {
         if (m_RegisteredForEvents == false)
         {
            uScript_BehaviorCustom eventSourceowner_Connection_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if ( null == eventSourceowner_Connection_1 )
            eventSourceowner_Connection_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            if ( null != eventSourceowner_Connection_1 )
            eventSourceowner_Connection_1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            uScript_BehaviorCustom eventSourceThisowner_Connection_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if ( null == eventSourceThisowner_Connection_1 )
            eventSourceThisowner_Connection_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            if ( null != eventSourceThisowner_Connection_1 )
            {
               eventSourceThisowner_Connection_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
               eventSourceThisowner_Connection_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
               eventSourceThisowner_Connection_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
               eventSourceThisowner_Connection_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
               eventSourceThisowner_Connection_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
               eventSourceThisowner_Connection_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
               eventSourceThisowner_Connection_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
               eventSourceThisowner_Connection_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
            }
         }
      }
   }

   /// <summary>
   /// Empty; the hook methods and Update call it on every pass.
   /// </summary>
   void SyncEventListeners()
   {
   }

   /// <summary>
   /// Removes the eight handlers. Using -= with a new delegate works because C# delegate equality
   /// compares target and method. It skips when there is no owner or the owner has no
   /// uScript_BehaviorCustom.
   /// </summary>
   void UnregisterEventListeners()
   {
      if ( null != owner_Connection_1 )
      {
         uScript_BehaviorCustom eventSourceowner_Connection_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if ( null != eventSourceowner_Connection_1 )
         {
            eventSourceowner_Connection_1.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
            eventSourceowner_Connection_1.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
            eventSourceowner_Connection_1.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
            eventSourceowner_Connection_1.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
            eventSourceowner_Connection_1.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
            eventSourceowner_Connection_1.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
            eventSourceowner_Connection_1.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
            eventSourceowner_Connection_1.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
         }
      }
   }

   /// <summary>
   /// Must run before Start and OnEnable, since the owner stored here is the one SyncUnityHooks
   /// subscribes to. It also hands the same parent to all three nodes.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_6.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.SetParent(g);
   }


   public void Awake()
   {
   }

   public void Start()
   {
      SyncUnityHooks();
      // Setting the flag after SyncUnityHooks makes later RegisterForUnityHooks calls skip
      // attaching until OnDisable clears it.
      m_RegisteredForEvents = true;
   }

   public void OnEnable()
   {
      RegisterForUnityHooks();
      // Set even when nothing was attached on first activation; the null owner_Connection_1 still
      // lets Start attach.
      m_RegisteredForEvents = true;
   }

   public void OnDisable()
   {
      UnregisterEventListeners();
      // Clearing the flag is what lets the next OnEnable reattach the handlers.
      m_RegisteredForEvents = false;
   }


   // Update is called once per frame
   public void Update()
   {
      SyncEventListeners();

   }

   public void OnDestroy()
   {
   }

   #region Event Relays

   /// <summary>
   /// Like every handler below, it stores e.GameObject in the shared field and then calls the
   /// matching relay; the next event overwrites that field.
   /// </summary>
   private void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOn_0();
   }

   private void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOff_0();
   }

   private void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageToggle_0();
   }

   private void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOneShot_0();
   }

   private void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerEnter_0();
   }

   private void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerLeave_0();
   }

   private void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnable_0();
   }

   private void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnDisable_0();
   }


   /// <summary>
   /// Has no body, so OnMessageOn events stop here once their GameObject has been stored.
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

   /// <summary>
   /// The only relay with a body; every one-shot event from the parent runs the ButtonPressed
   /// check.
   /// </summary>
   void Relay_OnMessageOneShot_0()
   {
      Relay_In_8();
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
   /// Sends the on event to a target list that holds EnableDoor as its single entry, built fresh on
   /// each call, with the children argument set to true.
   /// </summary>
   void Relay_SendMessageOnEvent_2()
   {
      List<GameObject> collectedMessageTargets_2 = new List<GameObject>();

      if ( (EnableDoor_previous != EnableDoor) || m_RegisteredForEvents == false )
      {
         EnableDoor_previous = EnableDoor;
      }
      {
      collectedMessageTargets_2.Add(EnableDoor);
      }

      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collectedMessageTargets_2.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }

   /// <summary>
   /// Same pattern as Relay_SendMessageOnEvent_2, but sends the off event.
   /// </summary>
   void Relay_SendMessageOffEvent_2()
   {
      List<GameObject> collectedMessageTargets_2 = new List<GameObject>();

      if ( (EnableDoor_previous != EnableDoor) || m_RegisteredForEvents == false )
      {
         EnableDoor_previous = EnableDoor;
      }
      {
      collectedMessageTargets_2.Add(EnableDoor);
      }

      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collectedMessageTargets_2.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }

   /// <summary>
   /// Same pattern, but sends the toggle event.
   /// </summary>
   void Relay_SendMessageToggleEvent_2()
   {
      List<GameObject> collectedMessageTargets_2 = new List<GameObject>();

      if ( (EnableDoor_previous != EnableDoor) || m_RegisteredForEvents == false )
      {
         EnableDoor_previous = EnableDoor;
      }
      {
      collectedMessageTargets_2.Add(EnableDoor);
      }

      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collectedMessageTargets_2.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }

   /// <summary>
   /// Same pattern, but sends the one-shot event.
   /// </summary>
   void Relay_SendMessageOneShotEvent_2()
   {
      List<GameObject> collectedMessageTargets_2 = new List<GameObject>();

      if ( (EnableDoor_previous != EnableDoor) || m_RegisteredForEvents == false )
      {
         EnableDoor_previous = EnableDoor;
      }
      {
      collectedMessageTargets_2.Add(EnableDoor);
      }

      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collectedMessageTargets_2.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }

   /// <summary>
   /// Same pattern, but sends the trigger-enter event.
   /// </summary>
   void Relay_SendMessageTriggerEnterEvent_2()
   {
      List<GameObject> collectedMessageTargets_2 = new List<GameObject>();

      if ( (EnableDoor_previous != EnableDoor) || m_RegisteredForEvents == false )
      {
         EnableDoor_previous = EnableDoor;
      }
      {
      collectedMessageTargets_2.Add(EnableDoor);
      }

      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collectedMessageTargets_2.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }

   /// <summary>
   /// Same pattern, but sends the trigger-leave event.
   /// </summary>
   void Relay_SendMessageTriggerLeaveEvent_2()
   {
      List<GameObject> collectedMessageTargets_2 = new List<GameObject>();

      if ( (EnableDoor_previous != EnableDoor) || m_RegisteredForEvents == false )
      {
         EnableDoor_previous = EnableDoor;
      }
      {
      collectedMessageTargets_2.Add(EnableDoor);
      }

      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collectedMessageTargets_2.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }

   /// <summary>
   /// Same pattern, but sends the enable event. Relay_In_8 calls it from the compare node's False
   /// branch.
   /// </summary>
   void Relay_SendMessageEnableEvent_2()
   {
      List<GameObject> collectedMessageTargets_2 = new List<GameObject>();

      if ( (EnableDoor_previous != EnableDoor) || m_RegisteredForEvents == false )
      {
         EnableDoor_previous = EnableDoor;
      }
      {
      collectedMessageTargets_2.Add(EnableDoor);
      }

      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collectedMessageTargets_2.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }

   /// <summary>
   /// Same pattern, but sends the disable event.
   /// </summary>
   void Relay_SendMessageDisableEvent_2()
   {
      List<GameObject> collectedMessageTargets_2 = new List<GameObject>();

      if ( (EnableDoor_previous != EnableDoor) || m_RegisteredForEvents == false )
      {
         EnableDoor_previous = EnableDoor;
      }
      {
      collectedMessageTargets_2.Add(EnableDoor);
      }

      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = collectedMessageTargets_2.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
   }

   /// <summary>
   /// Writes the SetBool node's True result into the flag by way of the out field.
   /// </summary>
   void Relay_True_6()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_6.True( out logic_uScriptAct_SetBool_Target_6 );
      local_ButtonPressed_System_Boolean = logic_uScriptAct_SetBool_Target_6;
   }

   /// <summary>
   /// Called from the compare node's True branch; the flag takes whatever SetBool.False writes, so
   /// the next one-shot event sees the new value.
   /// </summary>
   void Relay_False_6()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_6.False( out logic_uScriptAct_SetBool_Target_6 );
      local_ButtonPressed_System_Boolean = logic_uScriptAct_SetBool_Target_6;
   }

   /// <summary>
   /// Copies the flag into the node input, runs In, and reads both outputs before acting. The two
   /// ifs are independent, so if both outputs were true, the flag would be rewritten first and the
   /// enable event sent second. If the node reports True for the starting value true, the first
   /// one-shot only rewrites the flag, and later one-shots follow whichever output the new value
   /// produces.
   /// </summary>
   void Relay_In_8()
   {
      logic_uScriptCon_CompareBool_Bool_8 = local_ButtonPressed_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.In(logic_uScriptCon_CompareBool_Bool_8);
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.True;
      bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.False;
      if ( test_0 == true )
      {
         Relay_False_6();
      }
      if ( test_1 == true )
      {
         Relay_SendMessageEnableEvent_2();
      }
   }

   #endregion
}
