/*
 * Runs a scripted sequence for the object given to SetParent. When something enters that object's
 * trigger, it sends a disable event to the Disable objects and their children, deactivates the
 * TurnOff objects, and plays a speech line. When that speech finishes, objective AW04_P_Obj1 is
 * set to InProgress. When a battle reported by the same object ends, it sends an enable event to
 * the Enable objects, then starts a delay node with duration 1 that Update polls until the owner
 * object itself is turned off. SetParent must run before Start, because Start binds to the
 * parent's uScript_BehaviorCustom and uScript_OnBattleStateChanged components and adds them if
 * they are missing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Object = UnityEngine.Object;

[System.Serializable]
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
public class Script_AW04_01_Start : uScriptLogic
{
    /// <summary>
    /// Targets of the disable event sent on trigger entry. Each send copies this array, so
    /// inspector edits made before the trigger fires take effect.
    /// </summary>
    public GameObject[] Disable = new GameObject[ 0 ];
    /// <summary>
    /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_2 on the first
    /// binding, so a parent set after Start is never picked up by the event hooks.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Set true by OnEnable and Start and false by OnDisable. RegisterForUnityHooks binds only
    /// while it is false, which after the first start happens only following a disable.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Targets of the enable event sent when a battle ends.
    /// </summary>
    public GameObject[] Enable = new GameObject[ 0 ];
    /// <summary>
    /// Objects deactivated, with DeactivateChildren true, on trigger entry.
    /// </summary>
    public GameObject[] TurnOff = new GameObject[ 0 ];
    /// <summary>
    /// Source of the trigger and battle events, and the single object turned off after the
    /// post-battle delay. It stays null until SyncUnityHooks runs with a parent already set.
    /// </summary>
    private GameObject owner_Connection_2 = null;
    
    //local instance reference for Update Objective
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj1;
    /// <summary>
    /// Passed with the objective ID and the helper flag to UpdateObjective once the speech reports
    /// it has finished.
    /// </summary>
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = true;
    private bool logic_uScriptAct_UpdateObjective_Out_0 = true;
    
    //local instance reference for Behavior Graph Action (8B5DA6B9)
    private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new UnityEngine.GameObject[] {};
    private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = true;
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
    
    //local instance reference for AFE3ADBA
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float) 0;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = default(GameObject);
    /// <summary>
    /// Speech ID handed to PlaySpeech on every trigger entry. The play-from object above stays at
    /// its default of null.
    /// </summary>
    private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "AWA04_001.W";
    private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
    
    //local instance reference for Toggle GameObject (AC7C8BC2)
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[] {};
    /// <summary>
    /// Passed to node 7 with whichever TurnOff-derived target array the relay builds.
    /// </summary>
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = true;
    private bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
    
    //local instance reference for Behavior Graph Action (DFC27E20)
    private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new UnityEngine.GameObject[] {};
    private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11 = true;
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_11 = true;
    
    //local instance reference for OnOff Toggle (8FB94A2C)
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_12 = new GameObject[] {};
    /// <summary>
    /// Passed to node 12 together with the one-element owner array.
    /// </summary>
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 = true;
    private bool logic_uScriptAct_ToggleGameObject_Out_12 = true;

    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_24 = new uScriptAct_Delay( );
    /// <summary>
    /// Duration handed to Delay.In when the post-battle delay starts.
    /// </summary>
    private float logic_uScriptAct_Delay_Duration_24 = (float)1;
    private bool logic_uScriptAct_Delay_Immediate_24 = true;
    private bool logic_uScriptAct_Delay_AfterDelay_24 = true;
    /// <summary>
    /// Starts false, so Update does nothing until Relay_In_24 sets it. After that it holds the
    /// latest DrivenDelay() result, so polling stops once the node returns false.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_24 = false;
    
    /// <summary>
    /// Copied into the owner's uScript_BehaviorCustom.TimesToTrigger each time the hooks are bound.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
    /// <summary>
    /// Last GameObject carried by any uScript_BehaviorCustom event. Every Instance_ handler for
    /// that component writes it before calling its relay.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_1 = default(GameObject);
    /// <summary>
    /// Combatants value from the most recent battle start, update or end event.
    /// </summary>
    private int event_UnityEngine_GameObject_Combatants_9 = (int)0;
    /// <summary>
    /// Action node instances. Each one receives the parent through SetParent, and their results are
    /// read back through properties such as Out and AfterDelay.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11 = new uScriptAct_SendBehaviorEventToTarget( );
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12 = new uScriptAct_ToggleGameObject( );


    public Script_AW04_01_Start()
    {
    }
	
	/// <summary>
	/// Called from Start. Binding here adopts parentGameObject as the owner. It then gets or adds
	/// uScript_BehaviorCustom, sets its trigger count and subscribes all eight handlers, then does
	/// the same for uScript_OnBattleStateChanged. If parentGameObject is null, nothing binds and
	/// owner_Connection_2 stays null.
	/// </summary>
	private void SyncUnityHooks()
	{
		SyncEventListeners();
		
		// Unity calls OnEnable before Start, so the first OnEnable finds the owner null, binds
		// nothing and still sets the flag. The null-owner half of this test lets Start do that
		// first binding. Example: a fresh object runs OnEnable (skipped, flag true), then Start
		// (owner null, so it binds).
		if (owner_Connection_2 == null || m_RegisteredForEvents == false)
		{
			owner_Connection_2 = parentGameObject;
			
			//local event reference for event node (53E778CC)
			if (owner_Connection_2 != null)
			{
				{
					uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
					if (component == null)
					{
						// Adding the component when absent means the owner always ends up with
						// one. The second block's GetComponent then finds the one added here.
						component = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
					}
					
					if (component != null)
					{
						component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
					}
				}
				
				{
					uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
					if (component == null)
					{
						component = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
					}
					
					if (component != null)
					{
						// The += operator adds a handler even if the same one is already
						// subscribed, so each pass through this block adds another call per event.
						// The flag and owner checks limit binding to one pass per enable cycle.
						component.OnMessageOn += Instance_OnMessageOn_1;
						component.OnMessageOff += Instance_OnMessageOff_1;
						component.OnMessageToggle += Instance_OnMessageToggle_1;
						component.OnMessageOneShot += Instance_OnMessageOneShot_1;
						component.OnTriggerEnter += Instance_OnTriggerEnter_1;
						component.OnTriggerLeave += Instance_OnTriggerLeave_1;
						component.OnEnable += Instance_OnEnable_1;
						component.OnDisable += Instance_OnDisable_1;
					}
				}
				
				//local event reference for event node (428ECAA7)
				{
					// Battle events come from a separate component on the same owner, which is
					// fetched or added the same way.
					uScript_OnBattleStateChanged component = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
					if (component == null)
					{
						component = owner_Connection_2.AddComponent<uScript_OnBattleStateChanged>();
					}
					
					if (component != null)
					{
						component.BattleStart += Instance_BattleStart_9;
						component.BattleUpdate += Instance_BattleUpdate_9;
						component.BattleEnd += Instance_BattleEnd_9;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Called from OnEnable. It rebinds only when the flag is false and the owner is already known,
	/// which means after an OnDisable. It reuses the stored owner and does not re-read
	/// parentGameObject.
	/// </summary>
	private void RegisterForUnityHooks()
	{
		SyncEventListeners();

		// On the very first OnEnable this is true, but the owner is still null, so the inner block
		// is skipped.
		if (m_RegisteredForEvents == false)
		{
			//local event reference for event node (53E778CC)
			if (owner_Connection_2 != null)
			{
				{
					uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
					if (component == null)
					{
						component = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
					}
					
					if (component != null)
					{
						component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
					}
				}
				
				{
					uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
					if (component == null)
					{
						component = owner_Connection_2.AddComponent<uScript_BehaviorCustom>();
					}
					
					if (component != null)
					{
						component.OnMessageOn += Instance_OnMessageOn_1;
						component.OnMessageOff += Instance_OnMessageOff_1;
						component.OnMessageToggle += Instance_OnMessageToggle_1;
						component.OnMessageOneShot += Instance_OnMessageOneShot_1;
						component.OnTriggerEnter += Instance_OnTriggerEnter_1;
						component.OnTriggerLeave += Instance_OnTriggerLeave_1;
						component.OnEnable += Instance_OnEnable_1;
						component.OnDisable += Instance_OnDisable_1;
					}
				}
				
				//local event reference for event node (428ECAA7)
				{
					uScript_OnBattleStateChanged component = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
					if (component == null)
					{
						component = owner_Connection_2.AddComponent<uScript_OnBattleStateChanged>();
					}
					
					if (component != null)
					{
						component.BattleStart += Instance_BattleStart_9;
						component.BattleUpdate += Instance_BattleUpdate_9;
						component.BattleEnd += Instance_BattleEnd_9;
					}
				}
			}
			
		} 
	}
	
	/// <summary>
	/// Has an empty body, so the calls to it from both binding methods and from every Update do
	/// nothing.
	/// </summary>
	private void SyncEventListeners()
	{
	}
	
	/// <summary>
	/// Removes exactly the handlers the binding methods added. It uses GetComponent only, so no
	/// components are created, and the components themselves stay on the owner. With a null owner
	/// it does nothing.
	/// </summary>
	private void UnregisterEventListeners()
	{
		// The owner is null when Start never bound, for example when no parent was set.
		if (null != owner_Connection_2)
		{
			//local event reference for event node (53E778CC)
			{
				uScript_BehaviorCustom component = owner_Connection_2.GetComponent<uScript_BehaviorCustom>();
				if (component != null)
				{
					component.OnMessageOn -= Instance_OnMessageOn_1;
					component.OnMessageOff -= Instance_OnMessageOff_1;
					component.OnMessageToggle -= Instance_OnMessageToggle_1;
					component.OnMessageOneShot -= Instance_OnMessageOneShot_1;
					component.OnTriggerEnter -= Instance_OnTriggerEnter_1;
					component.OnTriggerLeave -= Instance_OnTriggerLeave_1;
					component.OnEnable -= Instance_OnEnable_1;
					component.OnDisable -= Instance_OnDisable_1;
				}
			}
			
			//local event reference for event node (428ECAA7)
			{
				uScript_OnBattleStateChanged component = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
				if (component != null)
				{
					component.BattleStart -= Instance_BattleStart_9;
					component.BattleUpdate -= Instance_BattleUpdate_9;
					component.BattleEnd -= Instance_BattleEnd_9;
				}
			}
		}
	}
    
    /// <summary>
    /// Stores the parent for later binding and forwards it to all seven action nodes. This must
    /// happen before Start, or the owner stays null and no events are received.
    /// </summary>
    public override void SetParent(GameObject g) 
	{
		parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_24.SetParent(g);}
    
    /// <summary>
    /// Subscribes to the outputs of the speech node and both toggle nodes. OnDestroy removes the
    /// same seven handlers. Of these, only FinishedPlaying leads to further work, through
    /// Relay_In_0. The toggle outputs reach relays with empty bodies.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_6;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += uScriptAct_ToggleGameObject_OnOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += uScriptAct_ToggleGameObject_OffOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut += uScriptAct_ToggleGameObject_OnOut_12;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut += uScriptAct_ToggleGameObject_OffOut_12;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_12;
    }
	
    /// <summary>
    /// Runs after Awake and the first OnEnable. It sets the flag only after SyncUnityHooks, because
    /// SyncUnityHooks tests the flag itself.
    /// </summary>
    public void Start()
    {
		SyncUnityHooks();
		m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Setting the flag here even when nothing was bound is harmless on first enable, because Start
    /// still binds through its null-owner test.
    /// </summary>
    public void OnEnable()
    {
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Clearing the flag after unsubscribing lets the next OnEnable rebind to the same owner.
    /// </summary>
    public void OnDisable()
    {
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Per-frame poll of the delay node, active only while the DrivenDelay flag is true.
    /// </summary>
    public void Update()
    {
		SyncEventListeners();

    if (logic_uScriptAct_Delay_DrivenDelay_24)
    {
        Relay_DrivenDelay_24();
    }
}

    public void OnDestroy()
    {
        // Mirrors Awake, so the node instances hold no references to this object's handlers after
        // it is destroyed.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_6;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= uScriptAct_ToggleGameObject_OnOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= uScriptAct_ToggleGameObject_OffOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut -= uScriptAct_ToggleGameObject_OnOut_12;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut -= uScriptAct_ToggleGameObject_OffOut_12;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_12;
    }

    /// <summary>
    /// Each uScript_BehaviorCustom handler follows the same pattern: it records the reported
    /// GameObject in the shared field, then calls its relay. Only the trigger-enter relay does any
    /// work.
    /// </summary>
    private void Instance_OnMessageOn_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    { event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOn_1();
    }
    
    private void Instance_OnMessageOff_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    { event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOff_1();
    }
    
    private void Instance_OnMessageToggle_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    { event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageToggle_1();
    }
    
    private void Instance_OnMessageOneShot_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    { event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOneShot_1();
    }
    
    private void Instance_OnTriggerEnter_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    { event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnTriggerEnter_1();
    }
    
    private void Instance_OnTriggerLeave_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    { event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnTriggerLeave_1();
    }
    
    private void Instance_OnEnable_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    { event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnEnable_1();
    }
    
    private void Instance_OnDisable_1(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    { event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnDisable_1();
    }
    
    /// <summary>
    /// Each battle handler records the reported Combatants count, then calls its relay. Only the
    /// battle-end relay does any work.
    /// </summary>
    private void Instance_BattleStart_9(System.Object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    { event_UnityEngine_GameObject_Combatants_9 = e.Combatants;
        Relay_BattleStart_9();
    }
    
    private void Instance_BattleUpdate_9(System.Object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    { event_UnityEngine_GameObject_Combatants_9 = e.Combatants;
        Relay_BattleUpdate_9();
    }
    
    private void Instance_BattleEnd_9(System.Object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    { event_UnityEngine_GameObject_Combatants_9 = e.Combatants;
        Relay_BattleEnd_9();
    }
    
     /// <summary>
     /// Adapters that turn node output events into the matching relay calls.
     /// </summary>
     void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
    {Relay_FinishedPlaying_6();}
    void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
    {Relay_OnOut_7();}
    void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
    {Relay_OffOut_7();}
    void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
    {Relay_ToggleOut_7();}
    void uScriptAct_ToggleGameObject_OnOut_12(object o, System.EventArgs e)
    {Relay_OnOut_12();}
    void uScriptAct_ToggleGameObject_OffOut_12(object o, System.EventArgs e)
    {Relay_OffOut_12();}
    void uScriptAct_ToggleGameObject_ToggleOut_12(object o, System.EventArgs e)
    {Relay_ToggleOut_12();}

    /// <summary>
    /// Sets objective AW04_P_Obj1 to InProgress with the helper flag true. It is reached only
    /// through the speech node's FinishedPlaying event.
    /// </summary>
    private void Relay_In_0()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
    }
    
    private void Relay_OnMessageOn_1()
    {
    }
    
    private void Relay_OnMessageOff_1()
    {
    }
    
    private void Relay_OnMessageToggle_1()
    {
    }
    
    private void Relay_OnMessageOneShot_1()
    {
    }
    
    /// <summary>
    /// The order is: disable event to Disable, deactivate TurnOff, then start the speech. Every
    /// trigger entry reported by the component repeats all three steps, including replaying the
    /// speech.
    /// </summary>
    private void Relay_OnTriggerEnter_1()
    {
        Relay_SendMessageDisableEvent_3();
        Relay_TurnOff_7();
        Relay_In_6();
    }
    
    private void Relay_OnTriggerLeave_1()
    {
    }
    
    private void Relay_OnEnable_1()
    {
    }
    
    private void Relay_OnDisable_1()
    {
    }
    
    /// <summary>
    /// Each node-3 relay copies Disable into a fresh array, stores it as the node input, and calls
    /// the matching send method with inToChildren true. Relay_OnTriggerEnter_1 uses the disable
    /// variant.
    /// </summary>
    private void Relay_SendMessageOnEvent_3()
    {
        
        // AddRange followed by ToArray gives the node a snapshot. An empty Disable array produces
        // an empty target array.
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }
    
    private void Relay_SendMessageOffEvent_3()
    {
        
        List<GameObject> list1 = new List<GameObject>();
        list1.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list1.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }
    
    private void Relay_SendMessageToggleEvent_3()
    {
        
        List<GameObject> list2 = new List<GameObject>();
        list2.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list2.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }
    
    private void Relay_SendMessageOneShotEvent_3()
    {
        
        List<GameObject> list3 = new List<GameObject>();
        list3.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list3.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }
    
    private void Relay_SendMessageTriggerEnterEvent_3()
    {
        
        List<GameObject> list4 = new List<GameObject>();
        list4.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list4.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }
    
    private void Relay_SendMessageTriggerLeaveEvent_3()
    {
        
        List<GameObject> list5 = new List<GameObject>();
        list5.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }
    
    private void Relay_SendMessageEnableEvent_3()
    {
        
        List<GameObject> list6 = new List<GameObject>();
        list6.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list6.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }
    
    /// <summary>
    /// The variant driven by trigger entry. The node's Out value is not checked here, so nothing is
    /// chained after it.
    /// </summary>
    private void Relay_SendMessageDisableEvent_3()
    {
        
        List<GameObject> list7 = new List<GameObject>();
        list7.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list7.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }
    
    /// <summary>
    /// Connects speech completion to the objective update, so the objective changes only after the
    /// line has finished, not when it starts.
    /// </summary>
    private void Relay_FinishedPlaying_6()
    {
        Relay_In_0();
    }
    
    /// <summary>
    /// Starts the speech with a null play-from object and writes the node's duration output into
    /// the field.
    /// </summary>
    private void Relay_In_6()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
    }
    
    private void Relay_OnOut_7()
    {
    }
    
    private void Relay_OffOut_7()
    {
    }
    
    private void Relay_ToggleOut_7()
    {
    }
    
    /// <summary>
    /// Node-7 relays each snapshot TurnOff into a fresh target array and call the matching toggle
    /// method with DeactivateChildren true.
    /// </summary>
    private void Relay_TurnOn_7()
    {
        
        List<GameObject> list8 = new List<GameObject>();
        list8.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_7 = list8.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
    }
    
    /// <summary>
    /// The variant used on trigger entry, which deactivates every object in TurnOff.
    /// </summary>
    private void Relay_TurnOff_7()
    {
        
        List<GameObject> list9 = new List<GameObject>();
        list9.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_7 = list9.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
    }
    
    private void Relay_Toggle_7()
    {
        
        List<GameObject> list10 = new List<GameObject>();
        list10.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_7 = list10.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
    }
    
    private void Relay_BattleStart_9()
    {
    }
    
    private void Relay_BattleUpdate_9()
    {
    }
    
    /// <summary>
    /// When a battle ends, sends the enable event to the Enable objects. That relay then starts the
    /// delay that turns off the owner.
    /// </summary>
    private void Relay_BattleEnd_9()
    {
        Relay_SendMessageEnableEvent_11();
    }
    
    /// <summary>
    /// Node-11 relays work like the node-3 ones but target Enable. Each one starts the delay
    /// through Relay_In_24 only when the node reports Out true after the send.
    /// </summary>
    private void Relay_SendMessageOnEvent_11()
    {
        
        List<GameObject> list13 = new List<GameObject>();
        list13.AddRange(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list13.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        // Out is read from the node after the send, so it reflects the call just made.
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out)
        {
            Relay_In_24();
        }
    }
    
    private void Relay_SendMessageOffEvent_11()
    {
        
        List<GameObject> list14 = new List<GameObject>();
        list14.AddRange(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list14.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out)
        {
            Relay_In_24();
        }
    }
    
    private void Relay_SendMessageToggleEvent_11()
    {
        
        List<GameObject> list15 = new List<GameObject>();
        list15.AddRange(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list15.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out)
        {
            Relay_In_24();
        }
    }
    
    private void Relay_SendMessageOneShotEvent_11()
    {
        
        List<GameObject> list16 = new List<GameObject>();
        list16.AddRange(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list16.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out)
        {
            Relay_In_24();
        }
    }
    
    private void Relay_SendMessageTriggerEnterEvent_11()
    {
        
        List<GameObject> list17 = new List<GameObject>();
        list17.AddRange(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list17.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out)
        {
            Relay_In_24();
        }
    }
    
    private void Relay_SendMessageTriggerLeaveEvent_11()
    {
        
        List<GameObject> list18 = new List<GameObject>();
        list18.AddRange(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list18.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out)
        {
            Relay_In_24();
        }
    }
    
    /// <summary>
    /// The variant driven by battle end. If the node reports Out false, no delay starts and the
    /// owner stays active.
    /// </summary>
    private void Relay_SendMessageEnableEvent_11()
    {
        
        List<GameObject> list19 = new List<GameObject>();
        list19.AddRange(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list19.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out)
        {
            Relay_In_24();
        }
    }
    
    private void Relay_SendMessageDisableEvent_11()
    {
        
        List<GameObject> list20 = new List<GameObject>();
        list20.AddRange(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = list20.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out)
        {
            Relay_In_24();
        }
    }
    
    private void Relay_OnOut_12()
    {
    }
    
    private void Relay_OffOut_12()
    {
    }
    
    private void Relay_ToggleOut_12()
    {
    }
    
    /// <summary>
    /// Node-12 relays target only owner_Connection_2. With a null owner, the target array holds one
    /// null element.
    /// </summary>
    private void Relay_TurnOn_12()
    {
        
        List<GameObject> list21 = new List<GameObject>();
        list21.Add(owner_Connection_2);
        logic_uScriptAct_ToggleGameObject_Target_12 = list21.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOn(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
    }
    
    /// <summary>
    /// The variant reached from the delay, which deactivates the owner with DeactivateChildren
    /// true.
    /// </summary>
    private void Relay_TurnOff_12()
    {
        
        List<GameObject> list22 = new List<GameObject>();
        list22.Add(owner_Connection_2);
        logic_uScriptAct_ToggleGameObject_Target_12 = list22.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOff(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
    }
    
    private void Relay_Toggle_12()
    {
        
        List<GameObject> list23 = new List<GameObject>();
        list23.Add(owner_Connection_2);
        logic_uScriptAct_ToggleGameObject_Target_12 = list23.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Toggle(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
    }

    /// <summary>
    /// Starts the delay with duration 1 and raises the flag so Update begins polling. If the node
    /// already reports AfterDelay right after In, the owner is turned off in this same call. Trace:
    /// battle end, then the enable event with Out true, then In(1), then the flag is set, then
    /// Update calls DrivenDelay() each frame until it returns false.
    /// </summary>
    private void Relay_In_24()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_24.In(logic_uScriptAct_Delay_Duration_24);
        // The flag is set before AfterDelay is checked, so polling starts even when the immediate
        // check does not fire.
        logic_uScriptAct_Delay_DrivenDelay_24 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_24.AfterDelay)
        {Relay_TurnOff_12();}
    }
    
    /// <summary>
    /// Replaces the flag with the node's DrivenDelay() result. When that is true and AfterDelay is
    /// true, the owner is turned off. When it is false, Update stops calling here until Relay_In_24
    /// runs again.
    /// </summary>
    private void Relay_DrivenDelay_24()
    {
        logic_uScriptAct_Delay_DrivenDelay_24 = this.logic_uScriptAct_Delay_uScriptAct_Delay_24.DrivenDelay( );
        if (logic_uScriptAct_Delay_DrivenDelay_24 && logic_uScriptAct_Delay_uScriptAct_Delay_24.AfterDelay)
        {Relay_TurnOff_12();}
    }
}
