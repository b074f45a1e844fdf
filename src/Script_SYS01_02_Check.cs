/*
 * Watches the owner object through a uScript_BehaviorCustom proxy. When the proxy raises
 * OnTriggerEnter, it marks objective SYS01_P_Obj1 as Finished, warps to LVL_SYS1 and then turns
 * the owner off. SetParent supplies the owner, Start or OnEnable subscribes the Instance_ handlers
 * to the proxy, and OnDisable removes them, with m_RegisteredForEvents recording which state
 * holds. Each Instance_ handler stores the event's GameObject and calls its Relay_ method. Only
 * the trigger-enter relay starts the chain, and each step runs the next only when that action's
 * Out is true.
 */
using System;
using UnityEngine;
[FriendlyNameAttribute("Untitled","")]
[NodePathAttribute("Graphs")]
[Serializable()]
public class Script_SYS01_02_Check : uScriptLogic
{
	/// <summary>
	/// Set by SetParent and copied into owner_Connection_1 by SyncUnityHooks; it is the object
	/// whose proxy raises events and the target that the chain turns off.
	/// </summary>
	GameObject parentGameObject;
	/// <summary>
	/// True after Start or OnEnable and false after OnDisable; false lets the next hook call
	/// subscribe the handlers again.
	/// </summary>
	bool m_RegisteredForEvents = false;
	uScript_GUI thisScriptsOnGuiListener;
	
#region Variables declaration
	/// <summary>
	/// Stays null until SyncUnityHooks copies parentGameObject, so RegisterForUnityHooks does
	/// nothing before Start has run.
	/// </summary>
	GameObject owner_Connection_1 = null;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)false;
	/// <summary>
	/// Copied into the proxy's TimesToTrigger each time the handlers are attached.
	/// </summary>
	int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
	/// <summary>
	/// Holds the GameObject of the latest proxy event; every Instance_ handler overwrites it before
	/// relaying.
	/// </summary>
	GameObject event_UnityEngine_GameObject_GameObject_0 = null;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Objective ID and state below are the fixed arguments Relay_In_2 passes to the
	/// UpdateObjective action.
	/// </summary>
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.SYS01_P_Obj1;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_Out_2 = true;
	uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3 = new uScriptAct_ChangeLevel( );
	/// <summary>
	/// Fixed destination passed to both Warp and Instant.
	/// </summary>
	LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_3 = LevelLoaderData.Levels.LVL_SYS1;
	bool logic_uScriptAct_ChangeLevel_Out_3 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
	/// <summary>
	/// Replaced with a one-element array holding owner_Connection_1 before every TurnOn, TurnOff or
	/// Toggle call.
	/// </summary>
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[]{};
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = true;
	bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
#endregion
#region Methods
	
	//here we synchronize unity events with our event listeners
	void SyncUnityHooks()
	{
		SyncEventListeners();
		
		// Runs when no owner is stored or after OnDisable cleared the flag. At the first Start the
		// owner is still null, because OnEnable ran earlier with nothing to attach to, so the
		// first subscription happens here.
		if ( (null == owner_Connection_1) || (m_RegisteredForEvents == false) )
		{
			//store the new reference
			owner_Connection_1 = parentGameObject;
			if ( null != owner_Connection_1 )
			{
				// Reuses the proxy already on the owner or adds one, so the owner ends up carrying
				// a uScript_BehaviorCustom.
				uScript_BehaviorCustom proxy_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == proxy_0 )
				{
					proxy_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				
				if ( null != proxy_0 )
				{
					proxy_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				// GetComponent returns the proxy found or added just above, so both blocks act on
				// the same component.
				uScript_BehaviorCustom proxy_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == proxy_1 )
				{
					proxy_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				
				if ( null != proxy_1 )
				{
					// Attaches all eight handlers; UnregisterEventListeners removes the same
					// eight, so any handler added here must also be removed there.
					proxy_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
					proxy_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
					proxy_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
					proxy_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
					proxy_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
					proxy_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
					proxy_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
					proxy_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
				}
			}
			
		}
	}
	
	void RegisterForUnityHooks()
	{
		SyncEventListeners();
		
		// Needs an owner already stored by SyncUnityHooks. Unity runs OnEnable before Start, so at
		// the first OnEnable the owner is null and nothing is attached. After a disable and
		// re-enable, the owner is set and the flag is false, so the handlers are attached again.
		if ( (null != owner_Connection_1) && (m_RegisteredForEvents == false) )
		{
			//only if we haven't registered before and we are setting a valid reference for the first time
			uScript_BehaviorCustom proxy_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == proxy_0 )
			{
				proxy_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			}
			
			if ( null != proxy_0 )
			{
				proxy_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			uScript_BehaviorCustom proxy_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == proxy_1 )
			{
				proxy_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			}
			
			if ( null != proxy_1 )
			{
				proxy_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
				proxy_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
				proxy_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
				proxy_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
				proxy_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
				proxy_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
				proxy_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
				proxy_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
			}
		}
	}
	
	/// <summary>
	/// Has no body, so the calls from SyncUnityHooks, RegisterForUnityHooks and Update do nothing.
	/// </summary>
	void SyncEventListeners()
	{
	}
	void UnregisterEventListeners()
	{
		if ( null != owner_Connection_1 )
		{
			uScript_BehaviorCustom proxy_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if ( null != proxy_0 )
			{
				// A new delegate still detaches the earlier one, because C# delegate equality
				// compares target and method.
				proxy_0.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
				proxy_0.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
				proxy_0.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
				proxy_0.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
				proxy_0.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
				proxy_0.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
				proxy_0.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
				proxy_0.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
			}
		}
	}
	
	/// <summary>
	/// The component calls this in its Awake, so parentGameObject is set before OnEnable and Start
	/// need it.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
		logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
		
	}
#endregion

	public void Awake()
	{
		// Routes the toggle action's three output events to Relay_ methods; OnDestroy detaches the
		// same three.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += uScriptAct_ToggleGameObject_OnOut_7;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += uScriptAct_ToggleGameObject_OffOut_7;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_7;
		
	}
	public void Start()
	{
		SyncUnityHooks();
		// Set after SyncUnityHooks, so that call still sees the value left by OnEnable or
		// OnDisable.
		m_RegisteredForEvents = true;
	}
	public void OnEnable()
	{
		RegisterForUnityHooks();
		// Set to true even when the owner was null and nothing was attached; Start still
		// registers, because SyncUnityHooks also accepts a null owner.
		m_RegisteredForEvents = true;
	}
	public void OnDisable()
	{
		UnregisterEventListeners();
		// Cleared so the next OnEnable attaches the handlers again.
		m_RegisteredForEvents = false;
	}
	public void Update()
	{
		SyncEventListeners();
	}
	
	public void OnDestroy()
	{
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= uScriptAct_ToggleGameObject_OnOut_7;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= uScriptAct_ToggleGameObject_OffOut_7;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_7;
		
	}
	/// <summary>
	/// Each Instance_ handler casts e.GameObject into the shared holding field and then calls its
	/// relay with no arguments.
	/// </summary>
	void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the event arguments to the holding variables
		event_UnityEngine_GameObject_GameObject_0 =  (GameObject)e.GameObject;
		Relay_OnMessageOn_0();
		
	}
	
	
	void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the event arguments to the holding variables
		event_UnityEngine_GameObject_GameObject_0 =  (GameObject)e.GameObject;
		Relay_OnMessageOff_0();
		
	}
	
	
	void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the event arguments to the holding variables
		event_UnityEngine_GameObject_GameObject_0 =  (GameObject)e.GameObject;
		Relay_OnMessageToggle_0();
		
	}
	
	
	void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the event arguments to the holding variables
		event_UnityEngine_GameObject_GameObject_0 =  (GameObject)e.GameObject;
		Relay_OnMessageOneShot_0();
		
	}
	
	
	void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the event arguments to the holding variables
		event_UnityEngine_GameObject_GameObject_0 =  (GameObject)e.GameObject;
		Relay_OnTriggerEnter_0();
		
	}
	
	
	void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the event arguments to the holding variables
		event_UnityEngine_GameObject_GameObject_0 =  (GameObject)e.GameObject;
		Relay_OnTriggerLeave_0();
		
	}
	
	
	void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the event arguments to the holding variables
		event_UnityEngine_GameObject_GameObject_0 =  (GameObject)e.GameObject;
		Relay_OnEnable_0();
		
	}
	
	
	void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the event arguments to the holding variables
		event_UnityEngine_GameObject_GameObject_0 =  (GameObject)e.GameObject;
		Relay_OnDisable_0();
		
	}
	
	
	/// <summary>
	/// The three toggle-output handlers forward to relays that have empty bodies.
	/// </summary>
	void uScriptAct_ToggleGameObject_OnOut_7(object o, EventArgs e)
	{
		Relay_OnOut_7();
	}
	void uScriptAct_ToggleGameObject_OffOut_7(object o, EventArgs e)
	{
		Relay_OffOut_7();
	}
	void uScriptAct_ToggleGameObject_ToggleOut_7(object o, EventArgs e)
	{
		Relay_ToggleOut_7();
	}
	
	
	/// <summary>
	/// Proxy relays other than trigger-enter have empty bodies, so those events only update the
	/// holding field.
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
	
	void Relay_OnTriggerEnter_0()
	{
		// Entering the trigger is the single proxy event that drives logic here.
		Relay_In_2();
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
	/// Calls In with SYS01_P_Obj1, Finished and false, then reads the action's Out; the warp runs
	/// only when Out is true.
	/// </summary>
	void Relay_In_2()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
		
		bool outValue = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
		
		if ( outValue == true )
		{
			Relay_Warp_3();
		}
	}
	
	void Relay_Warp_3()
	{
		// After warping, the action's Out is checked again, and only a true value leads to the
		// owner being turned off within this call chain.
		logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3.Warp( logic_uScriptAct_ChangeLevel_Level_3 );
		
		bool outValue = logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3.Out;
		
		if ( outValue == true )
		{
			Relay_TurnOff_7();
		}
	}
	
	
	void Relay_Instant_3()
	{
		// Same as Relay_Warp_3 but calls the action's Instant method; it also turns the owner off
		// when Out is true.
		logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3.Instant( logic_uScriptAct_ChangeLevel_Level_3 );
		
		bool outValue = logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_3.Out;
		
		if ( outValue == true )
		{
			Relay_TurnOff_7();
		}
	}
	
	
	void Relay_OnOut_7()
	{	
	}
	
	void Relay_OffOut_7()
	{		
	}
	
	void Relay_ToggleOut_7()
	{		
	}
	
	void Relay_TurnOn_7()
	{
		{
			// Builds a fresh array on each call, so the target follows the current
			// owner_Connection_1; a null owner gives a one-element array holding null.
			System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
			list.Add(owner_Connection_1);
			logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
		}
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
	}
	
	void Relay_TurnOff_7()
	{
		{
			System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
			list.Add(owner_Connection_1);
			logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
		}
		// DeactivateChildren is true, so this last step of the trigger chain passes true along
		// with the owner.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
	}
	
	void Relay_Toggle_7()
	{
		{
			System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
			list.Add(owner_Connection_1);
			logic_uScriptAct_ToggleGameObject_Target_7 = list.ToArray();
		}
		// Uses the same one-owner target and DeactivateChildren flag as TurnOn and TurnOff.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
	}
	
}
