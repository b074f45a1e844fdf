/*
 * Connects this uScript graph to its parent object's uScript_BehaviorCustom component and turns on
 * the TurnOnBlock object when that component raises its trigger-enter event. The parent comes from
 * SetParent and is copied into owner_Connection_1 the first time Start syncs hooks. OnEnable and
 * OnDisable add and remove the eight component subscriptions, and m_RegisteredForEvents records
 * whether they are in place. Each event handler stores the event's GameObject and calls a Relay
 * method, but only the trigger-enter relay does anything: it hands a one-element target array to
 * the toggle node's TurnOn. Awake wires the toggle node's output events and OnDestroy removes
 * them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
///<summary>
///ZER00_05_BlockFightOn
///</summary>
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[Serializable]
public class Script_ZER00_05_BlockFightOn : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent; Start copies it into owner_Connection_1, so SetParent must run before
   /// Start or no events are subscribed.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until OnEnable or Start finishes and again after OnDisable; while false, the sync
   /// checks refresh the cached values unconditionally.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// The object switched on by the trigger-enter path; Relay_TurnOn_2 reads it at call time, so
   /// changes made at runtime take effect on the next trigger.
   /// </summary>
   public GameObject TurnOnBlock = default(GameObject);
   private GameObject TurnOnBlock_previous;
   /// <summary>
   /// The object whose uScript_BehaviorCustom events drive this graph; null until the first
   /// SyncUnityHooks call finds a non-null parentGameObject.
   /// </summary>
   private GameObject owner_Connection_1 = default(GameObject);
   /// <summary>
   /// Copied into the component's TimesToTrigger each time hooks are registered.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// Overwritten by every event handler with the event's GameObject before its relay runs; nothing
   /// else here reads it.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
   /// <summary>
   /// One toggle node reused for every call; its parent is kept in step with this graph's parent by
   /// SetParent.
   /// </summary>
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Replaced with a fresh array on each TurnOn, TurnOff or Toggle relay.
   /// </summary>
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = new GameObject[] {};
   /// <summary>
   /// Passed unchanged to every toggle call.
   /// </summary>
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = (bool)true;
   bool logic_uScriptAct_ToggleGameObject_Out_2 = true;
   
   
   
   
   /// <summary>
   /// Called from Start: fills owner_Connection_1 if it is still null or events are not yet
   /// registered, then subscribes. Unity runs OnEnable before Start, so on first activation
   /// RegisterForUnityHooks finds owner_Connection_1 null and skips, and the subscriptions come
   /// from here.
   /// </summary>
   private void SyncUnityHooks() {
      SyncEventListeners();
      
      //Sync previous public variable values, in case they were changed externally.
      if (TurnOnBlock_previous != TurnOnBlock || false == m_RegisteredForEvents) {
         TurnOnBlock_previous = TurnOnBlock;
      }
      // If parentGameObject is null at this point, owner_Connection_1 stays null and neither block
      // below does anything.
      if (null == owner_Connection_1 || false == m_RegisteredForEvents) {
         owner_Connection_1 = parentGameObject;
         
         if (null != owner_Connection_1) {
            uScript_BehaviorCustom component;
            component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            // The component is created on demand, so the owner needs no uScript_BehaviorCustom set
            // up beforehand.
            if (null == component) {
               component = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component) {
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
         }
         // Looks the component up again rather than reusing the one above, because each block
         // declares its own local.
         if (null != owner_Connection_1) {
            uScript_BehaviorCustom component;
            component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component) {
               component = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component) {
               // Eight handlers are added; UnregisterEventListeners removes the same eight, so
               // both lists must be changed together.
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
   /// Called from OnEnable; unlike SyncUnityHooks it never assigns owner_Connection_1, so it only
   /// resubscribes once Start has set the owner, for example when the object is re-enabled after
   /// OnDisable.
   /// </summary>
   private void RegisterForUnityHooks() {
      SyncEventListeners();
      
      //Sync previous public variable values, in case they were changed externally.
      if (TurnOnBlock_previous != TurnOnBlock || false == m_RegisteredForEvents) {
         TurnOnBlock_previous = TurnOnBlock;
      }
      // The flag is false after OnDisable, so a disable/enable cycle unsubscribes and then
      // subscribes once again.
      if (false == m_RegisteredForEvents) {
         if (null != owner_Connection_1) {
            uScript_BehaviorCustom component;
            component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component) {
               component = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component) {
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
         }
         if (null != owner_Connection_1) {
            uScript_BehaviorCustom component;
            component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component) {
               component = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component) {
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
   /// Empty; it is called on every Update and at the start of both hook methods.
   /// </summary>
   private void SyncEventListeners() {
   }
   
   /// <summary>
   /// Runs from OnDisable; it does nothing if owner_Connection_1 was never set or the component has
   /// since been removed.
   /// </summary>
   private void UnregisterEventListeners() {
      if (null != owner_Connection_1) {
         uScript_BehaviorCustom component;
         component = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null != component) {
            // Removing a new delegate for the same method and instance detaches the one added
            // earlier, because delegates compare by target and method.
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
   /// Also forwards the parent to the toggle node, so both share the same GameObject.
   /// </summary>
   public override void SetParent(GameObject g) {
      parentGameObject = g;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
   }
   
   /// <summary>
   /// Subscribes to the toggle node's outputs once per lifetime; OnDestroy undoes exactly these
   /// three.
   /// </summary>
   public void Awake() {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_2);
   }
   
   public void Start() {
      SyncUnityHooks();
      
      // Set after syncing so that SyncUnityHooks sees false and refreshes the owner and cached
      // values on this first pass.
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// On the first activation this runs before Start, while owner_Connection_1 is still null, so it
   /// only sets the flag.
   /// </summary>
   public void OnEnable() {
      RegisterForUnityHooks();
      
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable() {
      UnregisterEventListeners();
      
      // Clearing the flag lets the next OnEnable subscribe again.
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Calls the empty SyncEventListeners each frame.
   /// </summary>
   public void Update() {
      SyncEventListeners();
   }
   
   /// <summary>
   /// Only detaches the toggle node outputs; component events are left to OnDisable, which Unity
   /// calls before OnDestroy on an active object.
   /// </summary>
   public void OnDestroy() {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_2);
   }
   
   /// <summary>
   /// Each Instance_ handler has the same shape: record e.GameObject, then call the matching Relay
   /// method.
   /// </summary>
   private void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnMessageOn_0();
   }
   
   private void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnMessageOff_0();
   }
   
   private void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnMessageToggle_0();
   }
   
   private void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnMessageOneShot_0();
   }
   
   private void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnTriggerEnter_0();
   }
   
   private void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnTriggerLeave_0();
   }
   
   private void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnEnable_0();
   }
   
   private void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
      event_UnityEngine_GameObject_GameObject_0 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnDisable_0();
   }
   
   /// <summary>
   /// The toggle node's three output events are forwarded to relays with empty bodies.
   /// </summary>
   private void uScriptAct_ToggleGameObject_OnOut_2(object o, System.EventArgs e) {
      Relay_OnOut_2();
   }
   
   private void uScriptAct_ToggleGameObject_OffOut_2(object o, System.EventArgs e) {
      Relay_OffOut_2();
   }
   
   private void uScriptAct_ToggleGameObject_ToggleOut_2(object o, System.EventArgs e) {
      Relay_ToggleOut_2();
   }
   
   /// <summary>
   /// Empty relays leave the other graph events with no effect.
   /// </summary>
   private void Relay_OnMessageOn_0() {
   }
   
   private void Relay_OnMessageOff_0() {
   }
   
   private void Relay_OnMessageToggle_0() {
   }
   
   private void Relay_OnMessageOneShot_0() {
   }
   
   /// <summary>
   /// The only active path: entering the trigger turns TurnOnBlock on.
   /// </summary>
   private void Relay_OnTriggerEnter_0() {
      Relay_TurnOn_2();
   }
   
   private void Relay_OnTriggerLeave_0() {
   }
   
   private void Relay_OnEnable_0() {
   }
   
   private void Relay_OnDisable_0() {
   }
   
   private void Relay_OnOut_2() {
   }
   
   private void Relay_OffOut_2() {
   }
   
   private void Relay_ToggleOut_2() {
   }
   
   /// <summary>
   /// Builds the target list from the current TurnOnBlock, so exactly one entry is sent even if
   /// TurnOnBlock is null.
   /// </summary>
   private void Relay_TurnOn_2() {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      // Keeps TurnOnBlock_previous equal to TurnOnBlock; it is refreshed whenever the two differ
      // or events are not registered.
      if (TurnOnBlock_previous != TurnOnBlock || false == m_RegisteredForEvents) {
         TurnOnBlock_previous = TurnOnBlock;
      }
      // With TurnOnBlock set to block A, the array becomes {A} and TurnOn receives ({A}, true).
      list.Add(TurnOnBlock);
      logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
      // Stores the array in the field before the call, so the node and this graph refer to the
      // same array.
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOn( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
   }
   
   /// <summary>
   /// Same steps as Relay_TurnOn_2 but calls TurnOff on the node.
   /// </summary>
   private void Relay_TurnOff_2() {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      if (TurnOnBlock_previous != TurnOnBlock || false == m_RegisteredForEvents) {
         TurnOnBlock_previous = TurnOnBlock;
      }
      list.Add(TurnOnBlock);
      logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
   }
   
   /// <summary>
   /// Same steps again, calling Toggle with the same single target and DeactivateChildren value.
   /// </summary>
   private void Relay_Toggle_2() {
      List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
      if (TurnOnBlock_previous != TurnOnBlock || false == m_RegisteredForEvents) {
         TurnOnBlock_previous = TurnOnBlock;
      }
      list.Add(TurnOnBlock);
      logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Toggle( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
   }
}
