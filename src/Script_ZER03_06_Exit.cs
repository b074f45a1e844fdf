/*
 * When a trigger-enter event arrives from a uScript_BehaviorCustom on the parent GameObject, this
 * graph marks objective ZER03_P_Obj6 Finished, warps to the ZER03_Bring_It_On level, and then
 * deactivates the parent. SetParent records the parent and hands it to the three action objects.
 * Start and OnEnable attach the behaviour component if it is missing and subscribe eight handlers,
 * and OnDisable removes them. Each handler stores the event's GameObject and calls a Relay method;
 * among the relays for those events, only the trigger-enter one has a body. Each step of the chain
 * runs only if the previous action's Out flag reads true after its call.
 */
using UnityEngine;
using System.Collections.Generic;

[NodePath("Graphs")]
[FriendlyName("Untitled","")]
[System.Serializable]
public class Script_ZER03_06_Exit : uScriptLogic
{


		/// <summary>
		/// Set by SetParent from the hosting component's Awake; SyncUnityHooks copies it into
		/// owner_Connection_1.
		/// </summary>
		private GameObject parentGameObject;
		
		private uScript_GUI thisScriptsOnGuiListener;
		
		/// <summary>
		/// Set true at the end of Start and OnEnable and false in OnDisable. Together with
		/// owner_Connection_1, it decides whether the hook methods subscribe handlers.
		/// </summary>
		private bool m_RegisteredForEvents = false;

		 /// <summary>
		 /// Stays null until SyncUnityHooks copies parentGameObject into it. This object both
		 /// carries the behaviour component whose events are subscribed and is the single target of
		 /// the toggle relays.
		 /// </summary>
		 private GameObject owner_Connection_1 = null; 
		 /// <summary>
		 /// Passed as the third argument to the objective action's In call.
		 /// </summary>
		 private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4 = (bool) false;
		 /// <summary>
		 /// Copied into the behaviour component's TimesToTrigger each time hooks are set up.
		 /// </summary>
		 private int event_UnityEngine_GameObject_TimesToTrigger_2 = (int)0;
		 /// <summary>
		 /// Overwritten by every behaviour-event handler with the event's GameObject before it
		 /// calls its relay.
		 /// </summary>
		 private GameObject event_UnityEngine_GameObject_GameObject_2 = default(GameObject);
		
		
			/// <summary>
			/// Toggle action. Its OnOut, OffOut and ToggleOut events are wired in Awake and unwired
			/// in OnDestroy.
			/// </summary>
			uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0 = new uScriptAct_ToggleGameObject( );
			
			/// <summary>
			/// Rebuilt as a one-element array holding owner_Connection_1 by each toggle relay
			/// before the action is called.
			/// </summary>
			GameObject[] logic_uScriptAct_ToggleGameObject_Target_0 = new GameObject[] {};
			/// <summary>
			/// Passed as the second argument of TurnOn, TurnOff and Toggle.
			/// </summary>
			bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_0 = true;
			bool logic_uScriptAct_ToggleGameObject_Out_0 = true;
			
			
			
			/// <summary>
			/// Level-change action. Level_3 is the destination handed to both Warp and Instant.
			/// </summary>
			uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3 = new uScriptAct_ChangeLevel( );
			LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_3 = LevelLoaderData.Levels.ZER03_Bring_It_On;
			bool logic_uScriptAct_ChangeLevel_Out_3 = true;
			
			
			
			/// <summary>
			/// Objective action, configured to set ZER03_P_Obj6 to Finished when In is called.
			/// </summary>
			uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4 = new uScriptAct_UpdateObjective( );
			ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_4 = (ObjectiveDefs.ObjectivesAll) ObjectiveDefs.ObjectivesAll.ZER03_P_Obj6;
			ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_4 = (ObjectiveManager.ObjectiveState) ObjectiveManager.ObjectiveState.Finished;
			bool logic_uScriptAct_UpdateObjective_Out_4 = true;




	public Script_ZER03_06_Exit()
	{
	
	}
	
	
	/// <summary>
	/// Called from Start. It is the only place that assigns owner_Connection_1, so later hook calls
	/// depend on it having run.
	/// </summary>
	private void SyncUnityHooks()
	{
	        SyncEventListeners();
	
	        // Runs when the owner is not yet known or handlers are not registered. On the first
	        // pass both are usually true, because OnEnable sets the flag but cannot subscribe
	        // while the owner is null.
	        if((null == owner_Connection_1) || (false == m_RegisteredForEvents))
	        {
	            owner_Connection_1 = parentGameObject;
	            // With no parent set, nothing is attached and no events will ever reach this
	            // graph.
	            if(null != owner_Connection_1)
	            {
	                // Guarantees the component exists before TimesToTrigger is written to it.
	                if(null == owner_Connection_1.GetComponent< uScript_BehaviorCustom >() )
	                {
	                    owner_Connection_1.AddComponent< uScript_BehaviorCustom >();
	                }
	                
	                uScript_BehaviorCustom instance = owner_Connection_1.GetComponent< uScript_BehaviorCustom >();
	                if(null != instance) 
	                {
	                    instance.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_2;
	                }
	                // The component is looked up again, and added if it is absent, before the
	                // eight handlers are attached to it.
	                uScript_BehaviorCustom instance_UnityEngine_GameObject_OnTriggerEnter_2 = owner_Connection_1.GetComponent< uScript_BehaviorCustom >();
	                if(null == instance_UnityEngine_GameObject_OnTriggerEnter_2) 
	                {
	                    instance_UnityEngine_GameObject_OnTriggerEnter_2 = owner_Connection_1.AddComponent< uScript_BehaviorCustom >();
	                }
	                
	                if(null != instance_UnityEngine_GameObject_OnTriggerEnter_2) 
	                {
	                    instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_2 );
	                    instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_2 );
	                    instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_2 );
	                    instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_2 );
	                    instance_UnityEngine_GameObject_OnTriggerEnter_2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_2 );
	                    instance_UnityEngine_GameObject_OnTriggerEnter_2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_2 );
	                    instance_UnityEngine_GameObject_OnTriggerEnter_2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_2 );
	                    instance_UnityEngine_GameObject_OnTriggerEnter_2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_2 );
	                }
	            }
	        }
	}
	
	/// <summary>
	/// Runs from OnEnable. Unlike SyncUnityHooks it never assigns owner_Connection_1. On the first
	/// enable the owner is still null and this does nothing, so Start does the real subscription;
	/// after a disable and re-enable, the flag is false and the owner is set, so handlers are
	/// subscribed again here.
	/// </summary>
	private void RegisterForUnityHooks()
	{
	
		SyncEventListeners();
		
	    if((false == m_RegisteredForEvents) && (null != owner_Connection_1))
	    {
	        if(null == owner_Connection_1.GetComponent< uScript_BehaviorCustom >() )
	        {
	            owner_Connection_1.AddComponent< uScript_BehaviorCustom >();
	        }
	        
	        uScript_BehaviorCustom instance = owner_Connection_1.GetComponent< uScript_BehaviorCustom >();
	        if(null != instance) 
	        {
	            instance.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_2;
	        }
	    }
	    if((false == m_RegisteredForEvents) && (null != owner_Connection_1))
	    {                
	        uScript_BehaviorCustom instance_UnityEngine_GameObject_OnTriggerEnter_2 = owner_Connection_1.GetComponent< uScript_BehaviorCustom >();
	        if(null == instance_UnityEngine_GameObject_OnTriggerEnter_2) 
	        {
	            instance_UnityEngine_GameObject_OnTriggerEnter_2 = owner_Connection_1.AddComponent< uScript_BehaviorCustom >();
	        }
	        
	        if(null != instance_UnityEngine_GameObject_OnTriggerEnter_2) 
	        {
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_2 );
	        }
	    }
	}
	
	private void SyncEventListeners()
	{
	}
	
	/// <summary>
	/// Called from OnDisable. Removal with a freshly built delegate works because C# delegate
	/// equality compares target and method. If the owner is null or has lost its component, nothing
	/// is removed.
	/// </summary>
	private void UnregisterEventListeners()
	{
	    if(null != owner_Connection_1)
	    {
	        uScript_BehaviorCustom instance_UnityEngine_GameObject_OnTriggerEnter_2 = owner_Connection_1.GetComponent< uScript_BehaviorCustom >();
	        if(null != instance_UnityEngine_GameObject_OnTriggerEnter_2)
	        {
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_2 );
	            instance_UnityEngine_GameObject_OnTriggerEnter_2.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_2 );
	        }
	    }
	}
	
	/// <summary>
	/// Must run before Start, since SyncUnityHooks reads parentGameObject. The same object also
	/// becomes the parent of each action.
	/// </summary>
	public override void SetParent(GameObject g) 
	{
	     parentGameObject = g;
	     logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.SetParent(g);
	     logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3.SetParent(g);
	     logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.SetParent(g);
	}
	
	
    /// <summary>
    /// Wires the toggle action's three output events; their handlers lead to relays with empty
    /// bodies.
    /// </summary>
    public void Awake()
    {
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.OnOut += uScriptAct_ToggleGameObject_OnOut_0;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.OffOut += uScriptAct_ToggleGameObject_OffOut_0;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_0;
     
	}
	
	
	public void Start()
	{
	    // Subscribes handlers and fills owner_Connection_1 before the flag is set, so a later
	    // OnEnable sees the owner.
	    SyncUnityHooks();
	    m_RegisteredForEvents = true;
	}

	public void OnEnable()
	{
	    RegisterForUnityHooks();
	    m_RegisteredForEvents = true;
	}
	
	public void OnDisable()
	{
	    // Clears the flag so the next OnEnable subscribes afresh instead of skipping.
	    UnregisterEventListeners();
	    m_RegisteredForEvents = false;
	}
	
	public void Update()
	{
	    SyncEventListeners();
	}

	/// <summary>
	/// Undoes the three subscriptions made in Awake.
	/// </summary>
	public void OnDestroy()
	{
		//Remove Delegate Registrations
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.OnOut -= uScriptAct_ToggleGameObject_OnOut_0;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.OffOut -= uScriptAct_ToggleGameObject_OffOut_0;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_0;
	}
	
		/// <summary>
		/// Each of the eight behaviour handlers follows the same pattern: record e.GameObject, then
		/// call the matching relay.
		/// </summary>
		private void Instance_OnMessageOn_2(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
		{
			event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		    Relay_OnMessageOn_2();
		}
		
		private void Instance_OnMessageOff_2(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
		{
			event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		    Relay_OnMessageOff_2();
		}
		
		private void Instance_OnMessageToggle_2(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
		{
			event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		    Relay_OnMessageToggle_2();
		}
		
		private void Instance_OnMessageOneShot_2(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
		{
			event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		    Relay_OnMessageOneShot_2();
		}
		
		private void Instance_OnTriggerEnter_2(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
		{
			event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		    Relay_OnTriggerEnter_2();
		}
		
		private void Instance_OnTriggerLeave_2(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
		{
			event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		    Relay_OnTriggerLeave_2();
		}
		
		private void Instance_OnEnable_2(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
		{
			event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		    Relay_OnEnable_2();
		}
		
		private void Instance_OnDisable_2(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
		{
			event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		    Relay_OnDisable_2();
		}
		
		
		/// <summary>
		/// These three handlers forward the toggle action's outputs to relays with no body, so
		/// finishing a toggle triggers nothing further.
		/// </summary>
		private void uScriptAct_ToggleGameObject_OnOut_0(object o, System.EventArgs e)
		{
			Relay_OnOut_0();
		}
		
		private void uScriptAct_ToggleGameObject_OffOut_0(object o, System.EventArgs e)
		{
			Relay_OffOut_0();
		}
		
		private void uScriptAct_ToggleGameObject_ToggleOut_0(object o, System.EventArgs e)
		{
			Relay_ToggleOut_0();
		}
		
		
		private void Relay_OnOut_0()
		{
		}
		
		private void Relay_OffOut_0()
		{
		}
		
		private void Relay_ToggleOut_0()
		{
		}


		/// <summary>
		/// Passes DeactivateChildren_0 (true) along with a one-element array of the owner.
		/// </summary>
		private void Relay_TurnOn_0()
		{
			List<GameObject> list_l = new List<GameObject>();
			//add single GameObjects
				list_l.Add( owner_Connection_1);
			logic_uScriptAct_ToggleGameObject_Target_0 = list_l.ToArray();
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.TurnOn( logic_uScriptAct_ToggleGameObject_Target_0, logic_uScriptAct_ToggleGameObject_DeactivateChildren_0 );
		}
		
		/// <summary>
		/// The end of the chain, reached from Relay_Warp_3 and Relay_Instant_3 once the level
		/// change reports Out true. It turns off owner_Connection_1, passing DeactivateChildren_0
		/// (true).
		/// </summary>
		private void Relay_TurnOff_0()
		{
			List<GameObject> list_l = new List<GameObject>();
			//add single GameObjects
				list_l.Add( owner_Connection_1);
			logic_uScriptAct_ToggleGameObject_Target_0 = list_l.ToArray();
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.TurnOff( logic_uScriptAct_ToggleGameObject_Target_0, logic_uScriptAct_ToggleGameObject_DeactivateChildren_0 );
		}
		
		private void Relay_Toggle_0()
		{
			List<GameObject> list_l = new List<GameObject>();
			//add single GameObjects
				list_l.Add( owner_Connection_1);
			logic_uScriptAct_ToggleGameObject_Target_0 = list_l.ToArray();
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_0.Toggle( logic_uScriptAct_ToggleGameObject_Target_0, logic_uScriptAct_ToggleGameObject_DeactivateChildren_0 );
		}
		
		private void Relay_OnMessageOn_2()
		{	
		}
			
		private void Relay_OnMessageOff_2()
		{	
		}
			
		private void Relay_OnMessageToggle_2()
		{	
		}
			
		private void Relay_OnMessageOneShot_2()
		{	
		}
			
		/// <summary>
		/// The only behaviour event with downstream logic: entering the trigger starts the
		/// objective, warp and turn-off chain.
		/// </summary>
		private void Relay_OnTriggerEnter_2()
		{
			Relay_In_4();
		}
			
		private void Relay_OnTriggerLeave_2()
		{	
		}
			
		private void Relay_OnEnable_2()
		{	
		}
			
		private void Relay_OnDisable_2()
		{	
		}
		
		
		
		/// <summary>
		/// Requests a warp to Level_3. Example: trigger enter leads to In_4; if the objective
		/// action's Out is true, Warp runs; if its Out is also true, Relay_TurnOff_0 deactivates
		/// the owner. If either Out is false, the chain stops at that step.
		/// </summary>
		private void Relay_Warp_3()
		{
			logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3.Warp( logic_uScriptAct_ChangeLevel_Level_3 );
			if ( true == logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3.Out )
			{
				Relay_TurnOff_0();
			}
		}
		
		/// <summary>
		/// Same as Relay_Warp_3, but calls Instant; a true Out likewise leads to Relay_TurnOff_0.
		/// </summary>
		private void Relay_Instant_3()
		{
			logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3.Instant( logic_uScriptAct_ChangeLevel_Level_3 );
			if ( true == logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3.Out )
			{
				Relay_TurnOff_0();
			}
		}
		
		/// <summary>
		/// Sets ZER03_P_Obj6 to Finished without activating the first helper. The level change is
		/// attempted only if the action's Out is true afterwards.
		/// </summary>
		private void Relay_In_4()
		{
			logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.In( logic_uScriptAct_UpdateObjective_inObjectiveID_4, logic_uScriptAct_UpdateObjective_inState_4, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4 );
			if ( true == logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.Out )
			{
				Relay_Warp_3();
			}
		}
}
