/*
 * Plays one speech clip after a delay whenever something enters the trigger on the GameObject held
 * in Trigger. The hook methods attach eight handlers to a uScript_BehaviorCustom component on
 * Trigger, adding that component if it is missing, and detach them from the previous Trigger when
 * the field changes. OnDisable detaches them and clears the registration flag. Of the eight events
 * only trigger-enter leads anywhere: it starts the delay node, Update polls that node until it
 * reports completion, and the speech node is then fed a fixed speech ID. The speech node's
 * finished event is wired in Awake, removed in OnDestroy, and relays to an empty method.
 */
using System;
using UnityEngine;

//uScript Generated Code - Build 0.0.000
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_AW00_09 : uScriptLogic
{
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// True once Start or OnEnable has run, and false again after OnDisable; while it is false the
	/// hook methods rebind to Trigger even if Trigger has not changed.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	
	/// <summary>
	/// Object whose uScript_BehaviorCustom events drive this graph; after it is reassigned, the
	/// next SyncUnityHooks or RegisterForUnityHooks call moves the handlers to the new object.
	/// </summary>
	public GameObject Trigger;
	/// <summary>
	/// Last Trigger the handlers were bound to, kept so they can be detached from the right object
	/// once Trigger changes.
	/// </summary>
	GameObject Trigger_previous;
	
	// Local Variables
	private bool logic_uScriptAct_Delay_DrivenDelay_0 = false;
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_1 = null;
	/// <summary>
	/// Receives the duration reported by the speech node's In call.
	/// </summary>
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_1 = (float)0;
	/// <summary>
	/// Copied into the component's TimesToTrigger every time the handlers are bound; it is zero
	/// here.
	/// </summary>
	private int event_UnityEngine_GameObject_TimesToTrigger_2 = (int)0;
	/// <summary>
	/// Holds the GameObject from the most recent event's args; every handler overwrites it before
	/// relaying.
	/// </summary>
	private GameObject event_UnityEngine_GameObject_GameObject_2 = default(GameObject);
	private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_0 = new uScriptAct_Delay( );
	/// <summary>
	/// Passed to the delay node each time it is started; here it is 1.
	/// </summary>
	private float logic_uScriptAct_Delay_Duration_0 = (float)1;
	private bool logic_uScriptAct_Delay_Immediate_0 = (bool)true;
	private bool logic_uScriptAct_Delay_AfterDelay_0 = true;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1 = new uScriptAct_PlaySpeech( );
	/// <summary>
	/// Fixed speech ID sent to the speech node each time it plays.
	/// </summary>
	private System.String logic_uScriptAct_PlaySpeech_inSpeechID_1 = "AWA00_004";
	private bool logic_uScriptAct_PlaySpeech_Out_1 = true;

	public Script_AW00_09()
	{
	}
	
	/// <summary>
	/// Rebinds the eight handlers when Trigger has changed or no registration is recorded: it
	/// removes them from Trigger_previous's component, records the new Trigger, then adds them to
	/// its component. Example: with Trigger_previous A, Trigger B and the flag true, the handlers
	/// come off A and go onto B; with both fields A and the flag true, nothing happens.
	/// </summary>
	void SyncUnityHooks( )
	{
		// sync the registered Unity hooks with the events

		SyncEventListeners( );

		if ( Trigger_previous != Trigger ||
		     !m_RegisteredForEvents )
		{
			// Detaching first stops the old object from still calling into this graph after
			// Trigger is reassigned.
			if ( null != Trigger_previous )
			{
				uScript_BehaviorCustom instance_Trigger_previous = Trigger_previous.GetComponent< uScript_BehaviorCustom >();
				if ( null != instance_Trigger_previous )
				{
					instance_Trigger_previous.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_2 );
					instance_Trigger_previous.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_2 );
					instance_Trigger_previous.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_2 );
					instance_Trigger_previous.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_2 );
					instance_Trigger_previous.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_2 );
					instance_Trigger_previous.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_2 );
					instance_Trigger_previous.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_2 );
					instance_Trigger_previous.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_2 );
				}

			}

			// This is recorded before the null check, so a Trigger cleared to null is remembered
			// and the next call has no old object to unbind.
			Trigger_previous = Trigger;
			if ( null != Trigger )
			{
				uScript_BehaviorCustom instance_Trigger = Trigger.GetComponent< uScript_BehaviorCustom >();
				// A missing component is added, so the subscriptions below always have a target
				// when Trigger is set.
				if ( null == instance_Trigger )
				{
					instance_Trigger = Trigger.AddComponent< uScript_BehaviorCustom >();
				}

				if ( null != instance_Trigger )
				{
					// Pushes this graph's TimesToTrigger setting onto the component on every
					// rebind, before any handler is attached.
					instance_Trigger.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_2;
				}

				// The component is looked up a second time before subscribing, and added again
				// only if none is found.
				instance_Trigger = Trigger.GetComponent< uScript_BehaviorCustom >();
				if ( null == instance_Trigger )
				{
					instance_Trigger = Trigger.AddComponent< uScript_BehaviorCustom >();
				}

				if ( null != instance_Trigger )
				{
					// Each += adds a further subscription even if one already exists, so the guard
					// at the top is what stops a repeated call with the same Trigger from doubling
					// them.
					instance_Trigger.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_2 );
					instance_Trigger.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_2 );
					instance_Trigger.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_2 );
					instance_Trigger.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_2 );
					instance_Trigger.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_2 );
					instance_Trigger.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_2 );
					instance_Trigger.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_2 );
					instance_Trigger.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_2 );
				}
			}
		}

	}
	
	/// <summary>
	/// Performs the same rebinding as SyncUnityHooks but is called from OnEnable. After OnDisable
	/// has cleared the flag, it detaches from Trigger_previous and re-attaches to the current
	/// Trigger even when the two are the same object.
	/// </summary>
	void RegisterForUnityHooks( )
	{
		// hook up to the Unity events

		SyncEventListeners( );

		if ( Trigger_previous != Trigger ||
		     !m_RegisteredForEvents )
		{
			if ( null != Trigger_previous )
			{
				uScript_BehaviorCustom instance_Trigger_previous = Trigger_previous.GetComponent< uScript_BehaviorCustom >();
				if ( null != instance_Trigger_previous )
				{
					instance_Trigger_previous.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_2 );
					instance_Trigger_previous.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_2 );
					instance_Trigger_previous.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_2 );
					instance_Trigger_previous.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_2 );
					instance_Trigger_previous.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_2 );
					instance_Trigger_previous.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_2 );
					instance_Trigger_previous.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_2 );
					instance_Trigger_previous.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_2 );
				}

			}

			Trigger_previous = Trigger;
			if ( null != Trigger )
			{
				uScript_BehaviorCustom instance_Trigger = Trigger.GetComponent< uScript_BehaviorCustom >();
				if ( null == instance_Trigger )
				{
					instance_Trigger = Trigger.AddComponent< uScript_BehaviorCustom >();
				}

				if ( null != instance_Trigger )
				{
					instance_Trigger.TimesToTrigger = (int)event_UnityEngine_GameObject_TimesToTrigger_2;
				}

				instance_Trigger = Trigger.GetComponent< uScript_BehaviorCustom >();
				if ( null == instance_Trigger )
				{
					instance_Trigger = Trigger.AddComponent< uScript_BehaviorCustom >();
				}

				if ( null != instance_Trigger )
				{
					instance_Trigger.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_2 );
					instance_Trigger.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_2 );
					instance_Trigger.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_2 );
					instance_Trigger.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_2 );
					instance_Trigger.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_2 );
					instance_Trigger.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_2 );
					instance_Trigger.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_2 );
					instance_Trigger.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_2 );
				}
			}
		}

	}
	
	/// <summary>
	/// Empty, so the calls to it from the hook methods and Update do nothing.
	/// </summary>
	void SyncEventListeners( )
	{

		// sync event listeners with events
		// targets events to this

	}
	
	/// <summary>
	/// Detaches the handlers and clears the flag, so the next OnEnable or Start binds them again.
	/// </summary>
	public void OnDisable( )
	{
		// unregister all events

		UnregisterEventListeners( );

		m_RegisteredForEvents = false;
	}

	
	/// <summary>
	/// Detaches only from the component on the current Trigger; if Trigger was reassigned since the
	/// last bind, the handlers stay on Trigger_previous until a later rebind removes them.
	/// </summary>
	void UnregisterEventListeners( )
	{
		// unregister all events

		if ( null != Trigger )
		{
			uScript_BehaviorCustom instance_Trigger = Trigger.GetComponent< uScript_BehaviorCustom >();
			if ( null != instance_Trigger )
			{
				instance_Trigger.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_2 );
				instance_Trigger.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_2 );
				instance_Trigger.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_2 );
				instance_Trigger.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_2 );
				instance_Trigger.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_2 );
				instance_Trigger.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_2 );
				instance_Trigger.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_2 );
				instance_Trigger.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_2 );
			}

		}

	}

	/// <summary>
	/// Stores the parent and passes it on, so both action nodes share the same parent.
	/// </summary>
	public override void SetParent(GameObject g) 
	{
		parentGameObject = g;
		logic_uScriptAct_Delay_uScriptAct_Delay_0.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.SetParent(g);
	}
	
	public void Awake()
	{

		// Wires the speech node's finished event once; OnDestroy removes the same handler.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_1 );
	}
	
	public void Start()
	{

		// If OnEnable has already bound this Trigger and set the flag, this finds nothing changed
		// and binds nothing a second time.
		SyncUnityHooks( );
		m_RegisteredForEvents = true;
	}
	
	public void OnEnable()
	{
		// The flag cleared by OnDisable forces a full rebind here, even for an unchanged Trigger.
		RegisterForUnityHooks( );
		m_RegisteredForEvents = true;
	}
	
	public void Update()
	{
		SyncEventListeners( );


		// Advances the running delay once per call, and only while the last DrivenDelay() result
		// was true.
		if ( logic_uScriptAct_Delay_DrivenDelay_0 == true )
		{
			Relay_DrivenDelay_0( );
		}
	}
	
	public void OnDestroy()
	{

		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_1 );
	}
	/// <summary>
	/// Every event handler stores the event's GameObject before relaying; this one and most others
	/// relay to empty methods.
	/// </summary>
	void Instance_OnMessageOn_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;

		Relay_OnMessageOn_2( );
	}

	void Instance_OnMessageOff_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;

		Relay_OnMessageOff_2( );
	}

	void Instance_OnMessageToggle_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;

		Relay_OnMessageToggle_2( );
	}

	void Instance_OnMessageOneShot_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;

		Relay_OnMessageOneShot_2( );
	}

	/// <summary>
	/// Trigger-enter is the only component event in this graph that leads to an action: it starts
	/// the delay.
	/// </summary>
	void Instance_OnTriggerEnter_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;

		Relay_OnTriggerEnter_2( );
	}

	void Instance_OnTriggerLeave_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;

		Relay_OnTriggerLeave_2( );
	}

	void Instance_OnEnable_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;

		Relay_OnEnable_2( );
	}

	void Instance_OnDisable_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;

		Relay_OnDisable_2( );
	}

	/// <summary>
	/// Relays the speech node's finished event to an empty method, so nothing follows the speech.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_1(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_1( );
	}

	
	/// <summary>
	/// Starts the delay and turns on per-frame polling. If the node already reports AfterDelay
	/// right after In, the speech plays at once without waiting for Update.
	/// </summary>
	private void Relay_In_0()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_0.In(logic_uScriptAct_Delay_Duration_0);
		logic_uScriptAct_Delay_DrivenDelay_0 = true;

		if ( logic_uScriptAct_Delay_uScriptAct_Delay_0.AfterDelay == true )
		{
			Relay_In_1( );
		}

	}
	
	private void Relay_DrivenDelay_0()
	{
		// The result is stored so that Update stops calling this once it returns false; the speech
		// starts only on a call where both that result and AfterDelay are true.
		logic_uScriptAct_Delay_DrivenDelay_0 = logic_uScriptAct_Delay_uScriptAct_Delay_0.DrivenDelay();

		if ( logic_uScriptAct_Delay_DrivenDelay_0 == true
		     && logic_uScriptAct_Delay_uScriptAct_Delay_0.AfterDelay == true )
		{
			Relay_In_1( );
		}

	}
	
	private void Relay_FinishedPlaying_1()
	{

	}
	
	private void Relay_In_1()
	{
		// Plays the fixed speech ID with the play-from field, which nothing here assigns, so it
		// stays null; the reported length is written into the speech duration field.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.In(logic_uScriptAct_PlaySpeech_inSpeechID_1, logic_uScriptAct_PlaySpeech_inPlayFrom_1, out logic_uScriptAct_PlaySpeech_SpeechDuration_1);

	}
	
	/// <summary>
	/// The message relays have no outgoing connections and do nothing.
	/// </summary>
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
	
	private void Relay_OnTriggerEnter_2()
	{
		Relay_In_0();

	}
	
	/// <summary>
	/// Trigger-leave, enable and disable relays are also unconnected and empty.
	/// </summary>
	private void Relay_OnTriggerLeave_2()
	{

	}
	
	private void Relay_OnEnable_2()
	{

	}
	
	private void Relay_OnDisable_2()
	{

	}
	


}
