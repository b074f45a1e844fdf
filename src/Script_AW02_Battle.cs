/*
 * Reacts to the end of a battle by sending an enable event to door objects and switching on
 * spawner objects. Start attaches three handlers to a battle-state component on the parent
 * GameObject, adding that component if it is missing. After that, OnDisable and OnEnable detach
 * and reattach the handlers, guarded by m_RegisteredForEvents and owner_Connection_1. Battle start
 * and update events only store the event's Combatants value. The end event sends an enable
 * behavior event to every EnableDoor object and its children, then turns on every SpawnerOn
 * object. SetParent must run before Start, because the parent is read only there.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using UnityEngine;
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_AW02_Battle : uScriptLogic
{
    /// <summary>
    /// Inspector-set targets for the behavior event sent on battle end. Each relay copies this
    /// array into a new one, so an empty array sends to nothing, and a null one makes List.AddRange
    /// throw.
    /// </summary>
    public GameObject[] EnableDoor = new GameObject[] {} ;
    /// <summary>
    /// Inspector-set objects that are turned on when the battle ends, with the same copy-per-call
    /// handling as EnableDoor.
    /// </summary>
    public GameObject[] SpawnerOn = new GameObject[] {} ;
   #region Variables
      private GameObject parentGameObject;
      private uScript_GUI thisScriptsOnGuiListener;
   #endregion
   
   #region Events
      //ScriptEvent - BattleStart
      private bool m_RegisteredForEvents = false;
      /// <summary>
      /// The GameObject whose battle-state component holds the handlers. It stays null until Start
      /// copies parentGameObject into it, which is why RegisterForUnityHooks does nothing on the
      /// first OnEnable.
      /// </summary>
      private GameObject owner_Connection_1 = null;
      /// <summary>
      /// Each of the three battle handlers overwrites this before its relay runs.
      /// </summary>
      private int event_UnityEngine_GameObject_Combatants_3 = (int) 0;
   #endregion
   
   #region Actions
      /// <summary>
      /// Action that delivers behavior events to the EnableDoor targets. Its input array is rebuilt
      /// before every send, and inToChildren set to true makes it reach child objects as well.
      /// </summary>
      uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2 = new uScriptAct_SendBehaviorEventToTarget( );
      GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = new GameObject[] {};
      bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 = (bool) true;
      bool logic_uScriptAct_SendBehaviorEventToTarget_Out_2 = true;
      //ToggleGameObject
      uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject();
      /// <summary>
      /// Target buffer for the toggle action, refilled from SpawnerOn on each relay call;
      /// DeactivateChildren is passed as true with every call.
      /// </summary>
      GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[]{};
      bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = true;
      bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
   #endregion


    /// <summary>
    /// Called from Start. When no owner is set yet or the flag is false, it takes the parent as
    /// owner, makes sure the owner has a battle-state component and attaches the three handlers.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // On the first Start the owner is still null, so this check passes even though the first
        // OnEnable has already set m_RegisteredForEvents to true.
        if ((null == owner_Connection_1) || (!m_RegisteredForEvents))
        {
            owner_Connection_1 = parentGameObject;
            if(null != owner_Connection_1)
            {
                uScript_OnBattleStateChanged instance = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                if(null == instance)
                {
                    // Adding the component gives the handlers an event source even when the parent
                    // has none.
                    instance = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
                }
                if(null != instance)
                {
                    instance.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_3);
                    instance.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_3);
                    instance.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_3);
                }
            }
        }
    }
    /// <summary>
    /// Reattaches the handlers on re-enable. It acts only after Start has set the owner and
    /// OnDisable has cleared the flag, so the first OnEnable cannot attach a second copy ahead of
    /// Start.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if((false == m_RegisteredForEvents) && (null != owner_Connection_1))
        {
            uScript_OnBattleStateChanged instance = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
            if(null == instance)
            {
                instance = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
            }
            if(null != instance)
            {
                instance.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_3);
                instance.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_3);
                instance.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_3);
            }
        }
    }
    /// <summary>
    /// Empty. Update, SyncUnityHooks and RegisterForUnityHooks call it, but it does nothing.
    /// </summary>
    private void SyncEventListeners() {}
    /// <summary>
    /// Detaches the three handlers. Removing a newly built delegate works because C# delegates
    /// compare equal when they wrap the same method on the same instance.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_1) {
            uScript_OnBattleStateChanged instance = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
            if (null != instance) {
                instance.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_3);
                instance.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_3);
                instance.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_3);
            }
        }
    }

    /// <summary>
    /// Stores the parent for Start and passes it on to both actions. If the parent is still unset
    /// when Start runs, the owner stays null and the handlers are never attached.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
    }

    /// <summary>
    /// Subscribes to the toggle action's three outputs before any relay can run; OnDestroy removes
    /// the same subscriptions.
    /// </summary>
    public void Awake()
    {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
    }

    public void Start()
    {
        SyncUnityHooks();
        // Marks the hooks as attached, so that a later OnDisable/OnEnable pair goes through
        // RegisterForUnityHooks.
        m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        RegisterForUnityHooks();
        // Set even when RegisterForUnityHooks did nothing because the owner was still null on the
        // first enable.
        m_RegisteredForEvents = true;
    }

    public void OnDisable()
    {
        UnregisterEventListeners();
        // Clearing the flag is what lets the next OnEnable reattach the handlers.
        m_RegisteredForEvents = false;
    }
    /// <summary>
    /// The only per-frame work is the call to the empty SyncEventListeners.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
    }
    /// <summary>
    /// Detaches the Awake subscriptions from the toggle action when this component is destroyed.
    /// </summary>
    public void OnDestroy()
    {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
    }


 
    /// <summary>
    /// Each battle handler stores e.Combatants first and then runs its relay, so the stored value
    /// belongs to the event being relayed.
    /// </summary>
    private void Instance_BattleStart_3(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        event_UnityEngine_GameObject_Combatants_3 = e.Combatants;
        Relay_BattleStart_3();
    }
    private void Instance_BattleUpdate_3(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        event_UnityEngine_GameObject_Combatants_3 = e.Combatants;
        Relay_BattleUpdate_3();
    }
    private void Instance_BattleEnd_3(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        event_UnityEngine_GameObject_Combatants_3 = e.Combatants;
        Relay_BattleEnd_3();
    }
    void uScriptAct_ToggleGameObject_OnOut_4(object o, System.EventArgs e) {
        Relay_OnOut_4();
    }
    
    
    void uScriptAct_ToggleGameObject_OffOut_4(object o, System.EventArgs e) {
        Relay_OffOut_4();
    }
    
    
    void uScriptAct_ToggleGameObject_ToggleOut_4(object o, System.EventArgs e) {
        Relay_ToggleOut_4();
    }
    

    /// <summary>
    /// Each SendMessage relay copies EnableDoor into a fresh array and calls the matching send
    /// method on the action. For example, a two-element EnableDoor gives a two-element target
    /// array, and an empty one gives an empty array.
    /// </summary>
    void Relay_SendMessageOnEvent_2() {
        { //Build the Targets
            
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(EnableDoor);
            
            //Convert the list to array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = targetList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    void Relay_SendMessageOffEvent_2() {
        { //Build the Targets
            
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(EnableDoor);
            
            //Convert the list to array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = targetList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    void Relay_SendMessageToggleEvent_2() {
        { //Build the Targets
            
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(EnableDoor);
            
            //Convert the list to array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = targetList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    void Relay_SendMessageOneShotEvent_2() {
        { //Build the Targets
            
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(EnableDoor);
            
            //Convert the list to array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = targetList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    void Relay_SendMessageTriggerEnterEvent_2() {
        { //Build the Targets
            
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(EnableDoor);
            
            //Convert the list to array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = targetList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    void Relay_SendMessageTriggerLeaveEvent_2() {
        { //Build the Targets
            
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(EnableDoor);
            
            //Convert the list to array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = targetList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    /// <summary>
    /// The only send relay called here, from Relay_BattleEnd_3; it passes the EnableDoor copy to
    /// the action's enable send.
    /// </summary>
    void Relay_SendMessageEnableEvent_2() {
        { //Build the Targets
            
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(EnableDoor);
            
            //Convert the list to array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = targetList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    
    void Relay_SendMessageDisableEvent_2() {
        { //Build the Targets
            
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(EnableDoor);
            
            //Convert the list to array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = targetList.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
    }
    

    /// <summary>
    /// Battle start and battle update lead to no action beyond storing Combatants.
    /// </summary>
    void Relay_BattleStart_3() {
    
    }
    
    void Relay_BattleUpdate_3() {
    
    }
    
    /// <summary>
    /// On battle end the doors receive the enable event first and the spawners are turned on
    /// second. Both steps use the array contents current at that moment.
    /// </summary>
    void Relay_BattleEnd_3() {
        Relay_SendMessageEnableEvent_2();
        Relay_TurnOn_4();
    }
    
    /// <summary>
    /// The toggle action's outputs end here, so nothing follows turning the spawners on.
    /// </summary>
    void Relay_OnOut_4() {
    }
    
    void Relay_OffOut_4() {
    }
    
    void Relay_ToggleOut_4() {
    }
    
    /// <summary>
    /// Copies SpawnerOn into the target buffer and calls TurnOn, passing DeactivateChildren as
    /// true. Of the three toggle relays, only this one is called, from the battle end relay.
    /// </summary>
    void Relay_TurnOn_4() {
        { //Build the Tartets
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(SpawnerOn);
            
            //Convert the list to array
            logic_uScriptAct_ToggleGameObject_Target_4 = targetList.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
    }
    
    /// <summary>
    /// Builds the targets the same way as Relay_TurnOn_4, but calls TurnOff on the SpawnerOn
    /// objects.
    /// </summary>
    void Relay_TurnOff_4() {
        { //Build the Tartets
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(SpawnerOn);
            
            //Convert the list to array
            logic_uScriptAct_ToggleGameObject_Target_4 = targetList.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
    }
    
    /// <summary>
    /// Builds the targets the same way as Relay_TurnOn_4, but calls the action's Toggle on the
    /// SpawnerOn objects.
    /// </summary>
    void Relay_Toggle_4() {
        { //Build the Tartets
            //Create the list
            List<GameObject> targetList = new List<GameObject> ();
            
            //Add the list to our targets
            targetList.AddRange(SpawnerOn);
            
            //Convert the list to array
            logic_uScriptAct_ToggleGameObject_Target_4 = targetList.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
    }
    

}
