/*
 * Reacts to a trigger enter reported for the GameObject this logic is parented to. It marks one
 * objective as in progress, turns KillTrigger and every Kill_the_triggers entry off, and turns
 * every TurnOnShield entry on. The host component must call Awake and SetParent first, then
 * forward OnEnable, Start, OnDisable, Update and OnDestroy. Start attaches a
 * uScript_BehaviorCustom listener to the parent and subscribes eight handlers; OnDisable detaches
 * them and a later OnEnable reattaches them. Each handler stores the event's GameObject and calls
 * a Relay method, and the relays feed this object's fields into four action nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[Serializable]
public class Script_SYS02_01_Start : uScriptLogic
{
    /// <summary>
    /// Set by SetParent; SyncUnityHooks copies it into owner_Connection_2, so it has to be assigned
    /// before Start runs or no listener gets attached.
    /// </summary>
    GameObject parentGameObject;
    
    uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Set true by the first OnEnable and by Start, and false again after OnDisable.
    /// RegisterForUnityHooks subscribes only while it is false, and SyncUnityHooks also subscribes
    /// while it is false.
    /// </summary>
    bool m_RegisteredForEvents = false;
    
    // Persistent public variables
    public GameObject KillTrigger;
    /// <summary>
    /// Copy of KillTrigger that the hook and relay methods refresh; the target arrays read
    /// KillTrigger directly, not this copy.
    /// </summary>
    GameObject KillTrigger_previous = null;
    /// <summary>
    /// The GameObject whose uScript_BehaviorCustom events this graph listens to. It stays null
    /// until SyncUnityHooks copies parentGameObject into it, which is why the first OnEnable,
    /// running before Start, subscribes nothing.
    /// </summary>
    GameObject owner_Connection_2 = null;
    /// <summary>
    /// Copied onto the listener's TimesToTrigger each time the hooks are set up.
    /// </summary>
    System.Int32 event_UnityEngine_GameObject_TimesToTrigger_1 = (int) 0;
    /// <summary>
    /// Holds the GameObject carried by the most recent listener event; each Instance_* handler
    /// overwrites it before relaying.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_1 = default(UnityEngine.GameObject);
    /// <summary>
    /// Objects switched off on trigger enter. The relays pass this array to List.AddRange, which
    /// throws ArgumentNullException on null, so it must stay non-null; an empty array simply gives
    /// an empty target set.
    /// </summary>
    public GameObject[] Kill_the_triggers = new GameObject[]{};
    /// <summary>
    /// Objects switched on on trigger enter, under the same non-null requirement as
    /// Kill_the_triggers.
    /// </summary>
    public GameObject[] TurnOnShield = new GameObject[]{};
    
    //output event nodes
    void Relay_In_0(){logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);}
    /// <summary>
    /// These listener outputs have nothing wired to them, so those events only update
    /// event_UnityEngine_GameObject_GameObject_1 before reaching these empty bodies.
    /// </summary>
    void Relay_OnMessageOn_1(){}
    void Relay_OnMessageOff_1(){}
    void Relay_OnMessageToggle_1(){}
    void Relay_OnMessageOneShot_1(){}
    /// <summary>
    /// The one wired event, run in this order: set objective SYS02_P_Obj1 to InProgress, turn
    /// KillTrigger off, turn every Kill_the_triggers entry off, then turn every TurnOnShield entry
    /// on. Each trigger enter repeats all four calls.
    /// </summary>
    void Relay_OnTriggerEnter_1(){Relay_In_0(); Relay_TurnOff_3(); Relay_TurnOff_5(); Relay_TurnOn_7();}
    void Relay_OnTriggerLeave_1(){}
    void Relay_OnEnable_1(){}
    void Relay_OnDisable_1(){}
    /// <summary>
    /// Completion outputs of toggle node 3, reached through the handlers that Awake subscribes;
    /// nothing follows them.
    /// </summary>
    void Relay_OnOut_3(){}
    void Relay_OffOut_3(){}
    void Relay_ToggleOut_3(){}
    /// <summary>
    /// Wraps the single KillTrigger in a fresh one-element array, stores it in node 3's target
    /// field and asks the node to activate it.
    /// </summary>
    void Relay_TurnOn_3(){
    List<GameObject> TargetList = new List<GameObject>();
    // Only refreshes the cached previous value; which object is targeted does not depend on this
    // branch.
    if ((null == KillTrigger_previous) || (KillTrigger_previous != KillTrigger) || !m_RegisteredForEvents)
      {
        KillTrigger_previous = KillTrigger;
      }
      // A null KillTrigger still yields a one-element array that holds null.
      TargetList.Add(KillTrigger);
        logic_uScriptAct_ToggleGameObject_Target_3 = TargetList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
    }
    
    /// <summary>
    /// Reached from Relay_OnTriggerEnter_1. It builds the array the same way as Relay_TurnOn_3 but
    /// calls TurnOff, with DeactivateChildren_3 set to true.
    /// </summary>
    void Relay_TurnOff_3(){
    List<GameObject> TargetList = new List<GameObject>();
    if ((null == KillTrigger_previous) || (KillTrigger_previous != KillTrigger) || !m_RegisteredForEvents)
      {
        KillTrigger_previous = KillTrigger;
      }
      TargetList.Add(KillTrigger);
        logic_uScriptAct_ToggleGameObject_Target_3 = TargetList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
    }
    
    /// <summary>
    /// Same target handling as the other two KillTrigger relays, calling Toggle instead.
    /// </summary>
    void Relay_Toggle_3(){
    List<GameObject> TargetList = new List<GameObject>();
    if ((null == KillTrigger_previous) || (KillTrigger_previous != KillTrigger) || !m_RegisteredForEvents)
      {
        KillTrigger_previous = KillTrigger;
      }
      TargetList.Add(KillTrigger);
        logic_uScriptAct_ToggleGameObject_Target_3 = TargetList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle(logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3);
    }
    
    void Relay_OnOut_5(){}
    void Relay_OffOut_5(){}
    void Relay_ToggleOut_5(){}
    /// <summary>
    /// Copies Kill_the_triggers into a new list and then a new array, so the node gets its own
    /// array rather than the public field. For example, three entries give a three-element target
    /// array and zero entries give an empty one.
    /// </summary>
    void Relay_TurnOn_5(){
    List<GameObject> TargetList = new List<GameObject>();
        TargetList.AddRange(Kill_the_triggers);
        logic_uScriptAct_ToggleGameObject_Target_5 = TargetList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
    }
    
    /// <summary>
    /// Reached from Relay_OnTriggerEnter_1; deactivates every Kill_the_triggers entry through
    /// toggle node 5.
    /// </summary>
    void Relay_TurnOff_5(){
    List<GameObject> TargetList = new List<GameObject>();
        TargetList.AddRange(Kill_the_triggers);
        logic_uScriptAct_ToggleGameObject_Target_5 = TargetList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
    }
    
    void Relay_Toggle_5(){
    List<GameObject> TargetList = new List<GameObject>();
        TargetList.AddRange(Kill_the_triggers);
        logic_uScriptAct_ToggleGameObject_Target_5 = TargetList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
    }
    
    void Relay_OnOut_7(){}
    void Relay_OffOut_7(){}
    void Relay_ToggleOut_7(){}
    /// <summary>
    /// Copies TurnOnShield into a new array for toggle node 7 and calls TurnOn; this is the variant
    /// that trigger enter uses.
    /// </summary>
    void Relay_TurnOn_7(){
    List<GameObject> TargetList = new List<GameObject>();
        TargetList.AddRange(TurnOnShield);
        logic_uScriptAct_ToggleGameObject_Target_7 = TargetList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
    }
    
    /// <summary>
    /// Same copying as Relay_TurnOn_7, calling TurnOff.
    /// </summary>
    void Relay_TurnOff_7(){
    List<GameObject> TargetList = new List<GameObject>();
        TargetList.AddRange(TurnOnShield);
        logic_uScriptAct_ToggleGameObject_Target_7 = TargetList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
    }
    
    /// <summary>
    /// Same copying as Relay_TurnOn_7, calling Toggle.
    /// </summary>
    void Relay_Toggle_7(){
    List<GameObject> TargetList = new List<GameObject>();
        TargetList.AddRange(TurnOnShield);
        logic_uScriptAct_ToggleGameObject_Target_7 = TargetList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
    }
    
    
    // Member variables for uScriptAct_UpdateObjective
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Inputs for Relay_In_0: objective SYS02_P_Obj1, state InProgress and inActivateFirstHelper
    /// true, passed unchanged on every call.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj1;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = (ObjectiveManager.ObjectiveState) ObjectiveManager.ObjectiveState.InProgress;
    System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool) true;
    System.Boolean logic_uScriptAct_UpdateObjective_Out_0 = true;

    // Member variables for uScriptAct_ToggleGameObject
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Replaced by a fresh array in each node-3 relay before the node call reads it.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new GameObject[]{};
    /// <summary>
    /// True here and in the matching fields of nodes 5 and 7, so every TurnOn, TurnOff and Toggle
    /// call receives true.
    /// </summary>
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = (bool) true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_3 = true;

    // Member variables for uScriptAct_ToggleGameObject
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new GameObject[]{};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool) true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_5 = true;

    // Member variables for uScriptAct_ToggleGameObject
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[]{};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool) true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_7 = true;
    
    /// <summary>
    /// Called from Start. Unity runs OnEnable before Start, so on first use owner_Connection_2 is
    /// still null here. This is where parentGameObject becomes the owner and the listener is
    /// attached and subscribed.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
      
     if ((null == KillTrigger_previous) || (KillTrigger_previous != KillTrigger) || !m_RegisteredForEvents)
      {
        KillTrigger_previous = KillTrigger;
      }
      // Taken when no owner has been captured yet, or when the graph is marked unregistered.
      if ((null == owner_Connection_2) || !m_RegisteredForEvents)
      {
        owner_Connection_2 = parentGameObject;
        // With no parent set, nothing is attached and no events will arrive.
        if(null != owner_Connection_2)
        {
          {
            // Reuses an existing uScript_BehaviorCustom on the owner or adds one, so the owner
            // ends up with a listener to configure.
            uScript_BehaviorCustom evtListener = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if (null == evtListener) {
              evtListener = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != evtListener)
            {
              evtListener.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
            }
            // Looked up again for the subscriptions; this finds the component that was found or
            // added just above.
            uScript_BehaviorCustom evtListener2 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
            if (null == evtListener2) {
              evtListener2 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != evtListener2)
            {
              // Subscribes all eight events to the Instance_* handlers; UnregisterEventListeners
              // removes the same eight.
              evtListener2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
              evtListener2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
              evtListener2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
              evtListener2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
              evtListener2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
              evtListener2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
              evtListener2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
              evtListener2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Called from OnEnable. It subscribes only when the graph is unregistered and an owner was
    /// captured earlier, so it subscribes nothing on the first enable and reattaches after an
    /// OnDisable.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if ((null == KillTrigger_previous) || (KillTrigger_previous != KillTrigger) || !m_RegisteredForEvents)
        {
          KillTrigger_previous = KillTrigger;
        }
      if ((! m_RegisteredForEvents) && (null != owner_Connection_2))
      {
        {
          uScript_BehaviorCustom evtListener = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
          if (null == evtListener) {
            evtListener = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
          }
          if (null != evtListener)
          {
            evtListener.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
          }
          uScript_BehaviorCustom evtListener2 = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
          if (null == evtListener2) {
            evtListener2 = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
          }
          if (null != evtListener2)
          {
            evtListener2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
            evtListener2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
            evtListener2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
            evtListener2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
            evtListener2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
            evtListener2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
            evtListener2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
            evtListener2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
          }
        }
      }
    }
    
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Called from OnDisable. Removing with a new delegate works because delegates compare equal by
    /// target and method, so each removal cancels one earlier subscription of the same handler.
    /// </summary>
    private void UnregisterEventListeners()
    {
      if (null != owner_Connection_2)
      {
        {
          uScript_BehaviorCustom evtListener = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
          if (null != evtListener)
          {
            evtListener.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
            evtListener.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
            evtListener.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
            evtListener.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
            evtListener.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
            evtListener.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
            evtListener.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
            evtListener.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
          }
        }
      }
    }
    
    /// <summary>
    /// Stores the host GameObject and hands it to all four action nodes; the host component calls
    /// this right after Awake.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
    }
    /// <summary>
    /// Connects the nine output events of the three toggle nodes to their relay handlers; OnDestroy
    /// removes the same nine.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
    }
    
    /// <summary>
    /// Runs after the first OnEnable, so this is the first point where the owner listener is set
    /// up; afterwards the graph counts as registered.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Marks the graph registered even on the first call, when no owner exists yet. Start
    /// subscribes because owner_Connection_2 is null, not because of this flag.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Unsubscribes from the owner listener and clears the flag, so the next OnEnable subscribes
    /// again.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    public void Update()
    {
        SyncEventListeners();
    }
    
    /// <summary>
    /// Detaches, by delegate equality, the toggle node outputs that Awake attached.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
    }

    
    /// <summary>
    /// Each Instance_* handler follows this shape: record e.GameObject, then call the matching
    /// relay.
    /// </summary>
    void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOn_1();
    }
    
    void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOff_1();
    }
    
    void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageToggle_1();
    }
    
    void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOneShot_1();
    }
    
    /// <summary>
    /// Entry point for the actions: stores the GameObject from the event args, then runs the four
    /// steps of Relay_OnTriggerEnter_1.
    /// </summary>
    void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerEnter_1();
    }
    
    void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerLeave_1();
    }
    
    void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnEnable_1();
    }
    
    void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnDisable_1();
    }
    
    /// <summary>
    /// Bridges toggle node 3's OnOut to its relay; the same pattern repeats for every output of
    /// nodes 3, 5 and 7.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_3(object o, System.EventArgs e)
    {
      Relay_OnOut_3();
    }

    void uScriptAct_ToggleGameObject_OffOut_3(object o, System.EventArgs e)
    {
      Relay_OffOut_3();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_3(object o, System.EventArgs e)
    {
      Relay_ToggleOut_3();
    }

    void uScriptAct_ToggleGameObject_OnOut_5(object o, System.EventArgs e)
    {
      Relay_OnOut_5();
    }

    void uScriptAct_ToggleGameObject_OffOut_5(object o, System.EventArgs e)
    {
      Relay_OffOut_5();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_5(object o, System.EventArgs e)
    {
      Relay_ToggleOut_5();
    }

    void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
    {
      Relay_OnOut_7();
    }

    void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
    {
      Relay_OffOut_7();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
    {
      Relay_ToggleOut_7();
    }
}
