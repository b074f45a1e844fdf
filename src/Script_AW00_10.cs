/*
 * Turns on the GameObject held in Toggle when the owner GameObject receives an on-message.
 * SetParent supplies the owner. SyncUnityHooks, run from Start, copies it into owner_Connection_5
 * and attaches eight handlers to a uScript_BehaviorCustom component on it, adding the component if
 * it is missing. OnDisable detaches them and clears the registration flag, and
 * RegisterForUnityHooks, run from OnEnable, re-attaches them to the stored owner. Only the
 * message-on event leads anywhere: it wraps Toggle in a one-element array and calls the toggle
 * node's TurnOn.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

//uScript Generated Code - Build 0.0.000
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_AW00_10 : uScriptLogic
{
	/// <summary>
	/// Owner passed in through SetParent. SyncUnityHooks copies it into owner_Connection_5, so
	/// SetParent must have run before Start for any events to be bound.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// True once Start or OnEnable has run, and false again after OnDisable; it decides whether the
	/// hook methods bind again.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	
	/// <summary>
	/// Object switched on by the on-message. It is read fresh each time an action runs, so
	/// reassigning it takes effect on the next message.
	/// </summary>
	public GameObject Toggle;
	/// <summary>
	/// Kept in step with Toggle by the hook and action methods.
	/// </summary>
	GameObject Toggle_previous;
	
	// Local Variables
	private GameObject owner_Connection_5 = null;
	/// <summary>
	/// Passed to every toggle call; false here.
	/// </summary>
	private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 = (bool)false;
	/// <summary>
	/// Copied into the owner component's TimesToTrigger on every bind; zero here.
	/// </summary>
	private int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
	/// <summary>
	/// Holds the GameObject from the most recent event's args; every handler overwrites it.
	/// </summary>
	private GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
	private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1 = new uScriptAct_ToggleGameObject( );
	/// <summary>
	/// Replaced before each toggle call by a new one-element array holding Toggle.
	/// </summary>
	private GameObject[] logic_uScriptAct_ToggleGameObject_Target_1 = new GameObject[]{};
	private bool logic_uScriptAct_ToggleGameObject_Out_1 = true;

	public Script_AW00_10()
	{
	}
	
	/// <summary>
	/// Copies the parent into owner_Connection_5 and binds the handlers when that field is still
	/// null or no registration is recorded. Example: if OnEnable runs first, it finds the owner
	/// null, binds nothing, yet sets the flag; Start then sees the null owner, copies the parent
	/// and binds. On a later call with the flag true and an owner set, nothing is rebound.
	/// </summary>
	void SyncUnityHooks( )
	{
		// sync the registered Unity hooks with the events

		SyncEventListeners( );

		if ( Toggle_previous != Toggle ||
		     !m_RegisteredForEvents )
		{
			Toggle_previous = Toggle;
		}

		// Unlike Toggle, the owner is re-read from the parent only when it is null or the
		// registration flag is cleared.
		if ( null == owner_Connection_5 ||
		     !m_RegisteredForEvents )
		{
			owner_Connection_5 = parentGameObject;
			if ( null != owner_Connection_5 )
			{
				uScript_BehaviorCustom instance_owner_Connection_5 = owner_Connection_5.GetComponent< uScript_BehaviorCustom >();
				if ( null == instance_owner_Connection_5 )
				{
					instance_owner_Connection_5 = owner_Connection_5.AddComponent< uScript_BehaviorCustom >();
				}

				if ( null != instance_owner_Connection_5 )
				{
					// Pushes this graph's TimesToTrigger setting onto the component before any
					// handler is attached.
					instance_owner_Connection_5.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_0;
				}

				// The component is looked up a second time before subscribing, and added again
				// only if none is found.
				instance_owner_Connection_5 = owner_Connection_5.GetComponent< uScript_BehaviorCustom >();
				if ( null == instance_owner_Connection_5 )
				{
					instance_owner_Connection_5 = owner_Connection_5.AddComponent< uScript_BehaviorCustom >();
				}

				if ( null != instance_owner_Connection_5 )
				{
					// Each += adds a further subscription, so the guard conditions in both hook
					// methods are what keep repeated calls from doubling them.
					instance_owner_Connection_5.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
					instance_owner_Connection_5.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
					instance_owner_Connection_5.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
					instance_owner_Connection_5.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
					instance_owner_Connection_5.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
					instance_owner_Connection_5.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
					instance_owner_Connection_5.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
					instance_owner_Connection_5.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
				}
			}
		}
	}
	
	/// <summary>
	/// Re-attaches the handlers to the owner that is already stored, after OnDisable has cleared
	/// the flag. It never reads parentGameObject, so it binds nothing until SyncUnityHooks has set
	/// owner_Connection_5.
	/// </summary>
	void RegisterForUnityHooks( )
	{
		// hook up to the Unity events

		SyncEventListeners( );

		if ( Toggle_previous != Toggle ||
		     !m_RegisteredForEvents )
		{
			Toggle_previous = Toggle;
		}

		// Binding needs both a cleared flag and an owner already set; with the flag true it skips,
		// so repeated enables without a disable add nothing.
		if ( !m_RegisteredForEvents &&
		     null != owner_Connection_5 )
		{
			uScript_BehaviorCustom instance_owner_Connection_5 = owner_Connection_5.GetComponent< uScript_BehaviorCustom >();
			if ( null == instance_owner_Connection_5 )
			{
				instance_owner_Connection_5 = owner_Connection_5.AddComponent< uScript_BehaviorCustom >();
			}

			if ( null != instance_owner_Connection_5 )
			{
				instance_owner_Connection_5.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_0;
			}

			instance_owner_Connection_5 = owner_Connection_5.GetComponent< uScript_BehaviorCustom >();
			if ( null == instance_owner_Connection_5 )
			{
				instance_owner_Connection_5 = owner_Connection_5.AddComponent< uScript_BehaviorCustom >();
			}

			if ( null != instance_owner_Connection_5 )
			{
				instance_owner_Connection_5.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
				instance_owner_Connection_5.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
				instance_owner_Connection_5.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
				instance_owner_Connection_5.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
				instance_owner_Connection_5.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
				instance_owner_Connection_5.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
				instance_owner_Connection_5.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
				instance_owner_Connection_5.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
			}
		}
	}
	
	void SyncEventListeners( )
	{

		// sync event listeners with events
		// targets events to this

	}
	
	public void OnDisable( )
	{
		// unregister all events

		UnregisterEventListeners( );

		// Clearing the flag lets the next OnEnable re-attach to the stored owner.
		m_RegisteredForEvents = false;
	}

	
	/// <summary>
	/// Detaches from the stored owner's component; owner_Connection_5 stays set, so the next
	/// RegisterForUnityHooks can bind to it again.
	/// </summary>
	void UnregisterEventListeners( )
	{
		// unregister all events

		if ( null != owner_Connection_5 )
		{
			uScript_BehaviorCustom instance_owner_Connection_5 = owner_Connection_5.GetComponent< uScript_BehaviorCustom >();
			if ( null != instance_owner_Connection_5 )
			{
				instance_owner_Connection_5.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
				instance_owner_Connection_5.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
				instance_owner_Connection_5.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
				instance_owner_Connection_5.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
				instance_owner_Connection_5.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
				instance_owner_Connection_5.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
				instance_owner_Connection_5.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
				instance_owner_Connection_5.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
			}

		}

	}

	/// <summary>
	/// Stores the owner for the next SyncUnityHooks and hands it to the toggle node.
	/// </summary>
	public override void SetParent(GameObject g) 
	{
		parentGameObject = g;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.SetParent(g);
	}
	
	public void Awake()
	{

		// Wires the toggle node's three output events once; OnDestroy removes the same handlers.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_1 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_1 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_1 );
	}
	
	public void Start()
	{

		// Binds the handlers to the parent the first time, since owner_Connection_5 is still null
		// here.
		SyncUnityHooks( );
		m_RegisteredForEvents = true;
	}
	
	public void OnEnable()
	{
		// Re-attaches after a disable; on the very first enable it still finds no owner and binds
		// nothing.
		RegisterForUnityHooks( );
		m_RegisteredForEvents = true;
	}
	
	public void Update()
	{
		// Calls only the empty sync method, so this graph does no per-frame work.
		SyncEventListeners( );

	}
	
	public void OnDestroy()
	{

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_1 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_1 );
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_1 );
	}
	/// <summary>
	/// Every event handler stores the event's GameObject before relaying; most relay to empty
	/// methods.
	/// </summary>
	void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

		Relay_OnMessageOn_0( );
	}

	void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

		Relay_OnMessageOff_0( );
	}

	void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

		Relay_OnMessageToggle_0( );
	}

	void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

		Relay_OnMessageOneShot_0( );
	}

	void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

		Relay_OnTriggerEnter_0( );
	}

	void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

		Relay_OnTriggerLeave_0( );
	}

	void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

		Relay_OnEnable_0( );
	}

	void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

		Relay_OnDisable_0( );
	}

	/// <summary>
	/// The toggle node's output events relay to empty methods, so nothing follows a toggle.
	/// </summary>
	void uScriptAct_ToggleGameObject_OnOut_1(object o, System.EventArgs e)
	{
		Relay_OnOut_1( );
	}

	void uScriptAct_ToggleGameObject_OffOut_1(object o, System.EventArgs e)
	{
		Relay_OffOut_1( );
	}

	void uScriptAct_ToggleGameObject_ToggleOut_1(object o, System.EventArgs e)
	{
		Relay_ToggleOut_1( );
	}

	
	/// <summary>
	/// The only connected event: an on-message turns Toggle on.
	/// </summary>
	private void Relay_OnMessageOn_0()
	{
		Relay_TurnOn_1( );

	}
	
	/// <summary>
	/// The remaining component-event relays are unconnected and do nothing.
	/// </summary>
	private void Relay_OnMessageOff_0()
	{

	}
	
	private void Relay_OnMessageToggle_0()
	{

	}
	
	private void Relay_OnMessageOneShot_0()
	{

	}
	
	private void Relay_OnTriggerEnter_0()
	{

	}
	
	private void Relay_OnTriggerLeave_0()
	{

	}
	
	private void Relay_OnEnable_0()
	{

	}
	
	private void Relay_OnDisable_0()
	{

	}
	
	private void Relay_OnOut_1()
	{

	}
	
	private void Relay_OffOut_1()
	{

	}
	
	private void Relay_ToggleOut_1()
	{

	}
	
	/// <summary>
	/// Builds the target list from the current Toggle, so a null Toggle is passed as a one-element
	/// array holding null, then calls TurnOn with DeactivateChildren false.
	/// </summary>
	private void Relay_TurnOn_1()
	{
		System.Collections.Generic.List<GameObject> Toggle_1_List = new System.Collections.Generic.List<GameObject>();
		// Toggle_previous is updated when Toggle changed or the flag is cleared; the target array
		// below uses Toggle directly either way.
		if ( Toggle_previous != Toggle ||
		     !m_RegisteredForEvents )
		{
			Toggle_previous = Toggle;
		}

		Toggle_1_List.Add(Toggle);
		logic_uScriptAct_ToggleGameObject_Target_1 = Toggle_1_List.ToArray();

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOn(logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1);
	}
	
	/// <summary>
	/// Builds the same one-element target from Toggle as Relay_TurnOn_1 and ends in TurnOff.
	/// </summary>
	private void Relay_TurnOff_1()
	{
		System.Collections.Generic.List<GameObject> Toggle_1_List = new System.Collections.Generic.List<GameObject>();
		if ( Toggle_previous != Toggle ||
		     !m_RegisteredForEvents )
		{
			Toggle_previous = Toggle;
		}

		Toggle_1_List.Add(Toggle);
		logic_uScriptAct_ToggleGameObject_Target_1 = Toggle_1_List.ToArray();

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOff(logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1);
	}
	
	/// <summary>
	/// Builds the same one-element target from Toggle and ends in the node's Toggle call.
	/// </summary>
	private void Relay_Toggle_1()
	{
		System.Collections.Generic.List<GameObject> Toggle_1_List = new System.Collections.Generic.List<GameObject>();
		if ( Toggle_previous != Toggle ||
		     !m_RegisteredForEvents )
		{
			Toggle_previous = Toggle;
		}

		Toggle_1_List.Add(Toggle);
		logic_uScriptAct_ToggleGameObject_Target_1 = Toggle_1_List.ToArray();

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.Toggle(logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1);
	}
	


}
