/*
 * Runs a one-time scene sequence driven by a message sent to the parent object. A message that
 * turns on the graph marks one objective finished. After that, two chains run side by side. One
 * walks the Particles array, waiting a short delay on each item before stopping its emission. The
 * other turns on the Spawner, plays one speech line, then plays a second line when the first
 * reports it has finished. When the second line finishes, the next objective is set in progress
 * and Button2 is turned on. The delays are polled from Update, while the speech steps are driven
 * by FinishedPlaying events wired in Awake.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_AW02_04 : uScriptLogic
{
    /// <summary>
    /// Store the parent GameObject so that it can be accessed by all nodes.
    /// </summary>
    private GameObject parentGameObject;
    
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Set to true by Start and OnEnable and to false by OnDisable; while false, every "_previous"
    /// check below is forced to refresh, and SyncUnityHooks re-resolves the owner.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    // public variables
    public GameObject Button2;
    /// <summary>
    /// Holds the last Button2 value seen by a relay; each "_previous" field is only compared and
    /// overwritten, so nothing in this class reacts to a change beyond recording it.
    /// </summary>
    private GameObject Button2_previous = null;

    /// <summary>
    /// The particle object currently handed back by the for-each node; StartEmitting and
    /// StopEmitting act on this single object, not on the whole Particles array.
    /// </summary>
    private GameObject local_13_UnityEngine_GameObject = default(GameObject);
    private GameObject local_13_UnityEngine_GameObject_previous = null;
    /// <summary>
    /// Inspector-assigned object that Relay_TurnOn_8 activates; its activation is what starts the
    /// speech chain.
    /// </summary>
    public GameObject Spawner;
    private GameObject Spawner_previous = null;


    /// <summary>
    /// Cached parent object that carries the uScript_BehaviorCustom listener; it stays null until
    /// SyncUnityHooks runs with a parent set, and RegisterForUnityHooks and
    /// UnregisterEventListeners do nothing while it is null.
    /// </summary>
    private GameObject owner_Connection_3 = null;
    
    
    // default values
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)false;
    /// <summary>
    /// Passed as false to both StartEmitting and StopEmitting.
    /// </summary>
    private bool logic_uScriptAct_ParticlesAll_ClearParticles_6 = (bool)false;
    /// <summary>
    /// Never assigned in this class, so both speech lines are requested with a null play-from
    /// object.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = default(UnityEngine.GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float)0;
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = default(UnityEngine.GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_11 = (float)0;
    /// <summary>
    /// Outputs of the for-each node, rewritten on every step of the particle loop; go is copied
    /// into local_13 right after each call.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_ForEachListGameObject_go_12 = default(UnityEngine.GameObject);
    private int logic_uScriptAct_ForEachListGameObject_currentIndex_12 = (int)0;
    /// <summary>
    /// While true, Update calls Relay_DrivenDelay_14 every frame; Relay_In_14 sets it, and the
    /// delay node's DrivenDelay() return value clears it.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_14 = (bool)false;

    // event default values
    private int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
    /// <summary>
    /// Overwritten by every listener callback with the event's GameObject, whichever event fired;
    /// no relay in this class reads it.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1 = default(UnityEngine.GameObject);

    // additional default values

    public GameObject[] Particles = new GameObject[] {};

    // instance declarations
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective();
    /// <summary>
    /// The objective that Relay_In_0 marks Finished when the message arrives.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj2;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_Out_0 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective();
    /// <summary>
    /// The objective that Relay_In_2 moves to InProgress once the second speech line ends; the true
    /// helper flag below goes with it.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj3;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)true;
    bool logic_uScriptAct_UpdateObjective_Out_2 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject();
    /// <summary>
    /// Replaced by a fresh one-element array on every toggle relay, so its initial empty value is
    /// never passed to the node.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[] {};
    /// <summary>
    /// Passed as true on every toggle call for Button2; the Spawner node gets the same value.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
    uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6 = new uScriptAct_ParticlesAll();
    GameObject[] logic_uScriptAct_ParticlesAll_Target_6 = new GameObject[] {};
    bool logic_uScriptAct_ParticlesAll_Out_6 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject();
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_8 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech();
    /// <summary>
    /// The speech ID string is passed unchanged to PlaySpeech.In; the second line's ID below is
    /// used the same way.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "AWA02_002.S";
    bool logic_uScriptAct_PlaySpeech_Out_10 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech();
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_11 = "AWA02_005.W";
    bool logic_uScriptAct_PlaySpeech_Out_11 = true;
    uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12 = new uScriptAct_ForEachListGameObject();
    /// <summary>
    /// Rebuilt from Particles on every Relay_In_12 and Relay_Reset_12 call, so changes to Particles
    /// between steps are picked up by the next step.
    /// </summary>
    UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_12 = new GameObject[] {};
    bool logic_uScriptAct_ForEachListGameObject_Immediate_12 = (bool)true;
    bool logic_uScriptAct_ForEachListGameObject_Done_12 = true;
    bool logic_uScriptAct_ForEachListGameObject_Iteration_12 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_14 = new uScriptAct_Delay();
    /// <summary>
    /// The delay length passed to the delay node before each particle's emission is stopped.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_14 = (float)0.2;
    System.Boolean logic_uScriptAct_Delay_Immediate_14 = true;
    bool logic_uScriptAct_Delay_AfterDelay_14 = true;

    /// <summary>
    /// Called from Start, which Unity runs after OnEnable, so this is where the listener is first
    /// attached: OnEnable's RegisterForUnityHooks finds owner_Connection_3 still null on the first
    /// enable.
    /// </summary>
    private void SyncUnityHooks()
    {
        // SyncEventListeners has an empty body, so this call has no effect.
        SyncEventListeners();
            // Because m_RegisteredForEvents is already true from OnEnable at Start, these checks
            // refresh only when a value actually differs.
            if (Button2_previous != Button2 || m_RegisteredForEvents == false)
            {
                Button2_previous = Button2;
            }
            if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
            {
                Spawner_previous = Spawner;
            }
            if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
            {
                local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
            }
        // The owner is null on the first run, so this branch runs at Start whatever the flag says;
        // later, it runs again only if the owner is still null.
        if (null == owner_Connection_3 || m_RegisteredForEvents == false)
        {
            // If SetParent has not run before Start, parentGameObject is null, no listener is
            // attached, and the message can never start the sequence.
            owner_Connection_3 = parentGameObject as GameObject;
            if (null != owner_Connection_3)
            {
                // The component is looked up and added if missing, so the parent always ends up
                // with one uScript_BehaviorCustom for both the trigger count and the listeners.
                uScript_BehaviorCustom ownerComponent_uScriptAct_TriggerEvent = owner_Connection_3.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null == ownerComponent_uScriptAct_TriggerEvent )
                {
                    ownerComponent_uScriptAct_TriggerEvent = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != ownerComponent_uScriptAct_TriggerEvent )
                {
                    // Copies the event's TimesToTrigger value, 0 here, onto the component before
                    // the handlers are attached.
                    ownerComponent_uScriptAct_TriggerEvent.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                // This second lookup returns the component found or added just above, so both
                // names refer to the same instance.
                uScript_BehaviorCustom ownerComponent_EventListener_1 = owner_Connection_3.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null == ownerComponent_EventListener_1 )
                {
                    ownerComponent_EventListener_1 = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != ownerComponent_EventListener_1 )
                {
                    // All eight events are subscribed, but only OnMessageOn leads to graph logic;
                    // the other relays have empty bodies.
                    ownerComponent_EventListener_1.OnMessageOn += Instance_OnMessageOn_1;
                    ownerComponent_EventListener_1.OnMessageOff += Instance_OnMessageOff_1;
                    ownerComponent_EventListener_1.OnMessageToggle += Instance_OnMessageToggle_1;
                    ownerComponent_EventListener_1.OnMessageOneShot += Instance_OnMessageOneShot_1;
                    ownerComponent_EventListener_1.OnTriggerEnter += Instance_OnTriggerEnter_1;
                    ownerComponent_EventListener_1.OnTriggerLeave += Instance_OnTriggerLeave_1;
                    ownerComponent_EventListener_1.OnEnable += Instance_OnEnable_1;
                    ownerComponent_EventListener_1.OnDisable += Instance_OnDisable_1;
                }
            }
        }
        
        
    }
    
    /// <summary>
    /// Runs on every OnEnable; it reattaches the handlers only after an OnDisable has cleared
    /// m_RegisteredForEvents, and only once Start has cached the owner.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
            if (Button2_previous != Button2 || m_RegisteredForEvents == false)
            {
                Button2_previous = Button2;
            }
            if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
            {
                Spawner_previous = Spawner;
            }
            if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
            {
                local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
            }
        // Skipping this when already registered avoids adding each handler twice; a repeated +=
        // would make one message run the sequence twice.
        if (m_RegisteredForEvents == false)
        {
            if (null != owner_Connection_3)
            {
                uScript_BehaviorCustom ownerComponent_uScriptAct_TriggerEvent = owner_Connection_3.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null == ownerComponent_uScriptAct_TriggerEvent )
                {
                    ownerComponent_uScriptAct_TriggerEvent = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != ownerComponent_uScriptAct_TriggerEvent )
                {
                    ownerComponent_uScriptAct_TriggerEvent.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                uScript_BehaviorCustom ownerComponent_EventListener_1 = owner_Connection_3.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
                if ( null == ownerComponent_EventListener_1 )
                {
                    ownerComponent_EventListener_1 = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != ownerComponent_EventListener_1 )
                {
                    ownerComponent_EventListener_1.OnMessageOn += Instance_OnMessageOn_1;
                    ownerComponent_EventListener_1.OnMessageOff += Instance_OnMessageOff_1;
                    ownerComponent_EventListener_1.OnMessageToggle += Instance_OnMessageToggle_1;
                    ownerComponent_EventListener_1.OnMessageOneShot += Instance_OnMessageOneShot_1;
                    ownerComponent_EventListener_1.OnTriggerEnter += Instance_OnTriggerEnter_1;
                    ownerComponent_EventListener_1.OnTriggerLeave += Instance_OnTriggerLeave_1;
                    ownerComponent_EventListener_1.OnEnable += Instance_OnEnable_1;
                    ownerComponent_EventListener_1.OnDisable += Instance_OnDisable_1;
                }
            }
        }
    }
    
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Mirrors the subscriptions in RegisterForUnityHooks; the owner is kept cached, so the next
    /// OnEnable can resubscribe without looking it up again.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_3)
        {
            uScript_BehaviorCustom ownerComponent_EventListener_1 = owner_Connection_3.GetComponent<uScript_BehaviorCustom>() as uScript_BehaviorCustom;
            if (null != ownerComponent_EventListener_1)
            {
                ownerComponent_EventListener_1.OnMessageOn -= Instance_OnMessageOn_1;
                ownerComponent_EventListener_1.OnMessageOff -= Instance_OnMessageOff_1;
                ownerComponent_EventListener_1.OnMessageToggle -= Instance_OnMessageToggle_1;
                ownerComponent_EventListener_1.OnMessageOneShot -= Instance_OnMessageOneShot_1;
                ownerComponent_EventListener_1.OnTriggerEnter -= Instance_OnTriggerEnter_1;
                ownerComponent_EventListener_1.OnTriggerLeave -= Instance_OnTriggerLeave_1;
                ownerComponent_EventListener_1.OnEnable -= Instance_OnEnable_1;
                ownerComponent_EventListener_1.OnDisable -= Instance_OnDisable_1;
            }
        }
    }
    
    /// <summary>
    /// Set this graph's parent.
    /// </summary>
    public override void SetParent(GameObject g)
    {
      // Every action node gets the same parent, which must be set before Start for
      // owner_Connection_3 to resolve.
      parentGameObject = g;
			logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
			logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
			logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6.SetParent(g);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
			logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
			logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
			logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12.SetParent(g);
			logic_uScriptAct_Delay_uScriptAct_Delay_14.SetParent(g);
    }

	/// <summary>
	/// Awake is called when the script instance is being loaded.
	/// </summary>
    public void Awake()
    {
		// Node outputs that come back through events, the toggle outputs and the speech finished
		// signals, are wired here once per instance, and OnDestroy removes them.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += uScriptAct_ToggleGameObject_OnOut_4;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += uScriptAct_ToggleGameObject_OffOut_4;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_4;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += uScriptAct_ToggleGameObject_OnOut_8;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += uScriptAct_ToggleGameObject_OffOut_8;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_8;
		// These two subscriptions are what move the sequence from the first line to the second,
		// and from the second line to the next objective.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_10;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_11;
    }

	/// <summary>
	/// Start is called before the first frame update.
	/// </summary>
	public void Start()
	{
		// The flag is set after the sync, so SyncUnityHooks sees the value OnEnable left, which is
		// true.
		SyncUnityHooks();
		m_RegisteredForEvents = true;
    }
    public void OnEnable()
    {
        // On the first enable this only refreshes the "_previous" fields, because the owner is not
        // yet cached.
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
	public void OnDisable()
	{
		// Detaching here means messages sent while this component is disabled do not start the
		// sequence.
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
    }

    public void Update()
    {
        SyncEventListeners();
        // Drivers
        if (logic_uScriptAct_Delay_DrivenDelay_14 == true)
        {
            // Polls the delay every frame only while a particle wait is pending; the flag goes
            // false once DrivenDelay() returns false.
            Relay_DrivenDelay_14();
        }
    }

    /// <summary>
    /// Unregister for any events.
    /// </summary>
    public void OnDestroy()
    {
		// Removes the node handlers added in Awake.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= uScriptAct_ToggleGameObject_OnOut_4;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= uScriptAct_ToggleGameObject_OffOut_4;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_4;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= uScriptAct_ToggleGameObject_OnOut_8;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= uScriptAct_ToggleGameObject_OffOut_8;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_8;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_10;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_11;
    }

	/// <summary>
	/// Each listener callback stores the sender's GameObject, then calls its relay; only
	/// Relay_OnMessageOn_1 has any follow-on.
	/// </summary>
	void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
		Relay_OnMessageOn_1();
	}

	/// <summary>
	/// Relay_OnMessageOff_1 is empty, so turning the message off does not undo or stop anything
	/// already started.
	/// </summary>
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
	/// The toggle node's OnOut, OffOut and ToggleOut events reach empty relays; progress after a
	/// toggle comes from reading its Out property instead.
	/// </summary>
	void uScriptAct_ToggleGameObject_OnOut_4(object o, System.EventArgs e)
	{
		Relay_OnOut_4();
	}

	void uScriptAct_ToggleGameObject_OffOut_4(object o, System.EventArgs e)
	{
		Relay_OffOut_4();
	}

	void uScriptAct_ToggleGameObject_ToggleOut_4(object o, System.EventArgs e)
	{
		Relay_ToggleOut_4();
	}

	void uScriptAct_ToggleGameObject_OnOut_8(object o, System.EventArgs e)
	{
		Relay_OnOut_8();
	}

	void uScriptAct_ToggleGameObject_OffOut_8(object o, System.EventArgs e)
	{
		Relay_OffOut_8();
	}

	void uScriptAct_ToggleGameObject_ToggleOut_8(object o, System.EventArgs e)
	{
		Relay_ToggleOut_8();
	}

	/// <summary>
	/// Reached only after the first line's node raises FinishedPlaying; this is what chains to the
	/// second line.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_10();
	}

	void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_11();
	}

	/// <summary>
	/// Entry point of the sequence, reached from the message-on event.
	/// </summary>
	void Relay_In_0()
	{
		// Marks the first objective Finished with the helper flag false.
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
		bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;

		// Both chains below run only when the objective node reports Out as true; otherwise,
		// nothing further happens.
		if (test_0 == true)
		{
			// Starts the particle loop first; it only starts a delay and returns, so the spawner
			// and speech start in the same frame rather than after the particles.
			Relay_In_12();
			// Turning on the spawner leads straight to the first speech line through
			// Relay_TurnOn_8.
			Relay_TurnOn_8();
		}
	}

	/// <summary>
	/// Each OnMessageOn event re-runs the whole entry step, including the objective update and the
	/// restart of the particle loop.
	/// </summary>
	void Relay_OnMessageOn_1()
	{
		Relay_In_0();
	}

	void Relay_OnMessageOff_1()
	{
	}

	void Relay_OnMessageToggle_1()
	{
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

	/// <summary>
	/// Final step, reached when the second speech line finishes playing.
	/// </summary>
	void Relay_In_2()
	{
		// Sets the next objective to InProgress with the helper flag true.
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
		bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;

		if (test_0 == true)
		{
			// Button2 is shown only if the objective update reports Out as true.
			Relay_TurnOn_4();
		}
	}

	/// <summary>
	/// Unreachable in practice for progression: the sequence ends at Relay_TurnOn_4, and these
	/// outputs lead nowhere.
	/// </summary>
	void Relay_OnOut_4()
	{
	}

	void Relay_OffOut_4()
	{
	}

	void Relay_ToggleOut_4()
	{
	}

	/// <summary>
	/// All three Button2 relays wrap the single field in a new one-element array for the node; a
	/// null Button2 still gives an array of length one holding null.
	/// </summary>
	void Relay_TurnOn_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		if (Button2_previous != Button2 || m_RegisteredForEvents == false)
		{
			Button2_previous = Button2;
		}
		list.Add( Button2 );
		logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
		// TurnOn has no follow-on check here, unlike the Spawner relays, so this ends the chain.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
	}

	/// <summary>
	/// Same as Relay_TurnOn_4 but turns Button2 off; no relay in this class calls it.
	/// </summary>
	void Relay_TurnOff_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		if (Button2_previous != Button2 || m_RegisteredForEvents == false)
		{
			Button2_previous = Button2;
		}
		list.Add( Button2 );
		logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
	}
	
	void Relay_Toggle_4()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		if (Button2_previous != Button2 || m_RegisteredForEvents == false)
		{
			Button2_previous = Button2;
		}
		list.Add( Button2 );
		logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
	}

	/// <summary>
	/// Acts on the one particle object currently held in local_13, with ClearParticles false.
	/// </summary>
	void Relay_StartEmitting_6()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
		{
			local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
		}
		list.Add( local_13_UnityEngine_GameObject );
		logic_uScriptAct_ParticlesAll_Target_6 = list.ToArray();
		// Starting emission passes control back to the for-each node, so it advances the particle
		// loop the same way stopping does.
		logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6.StartEmitting( logic_uScriptAct_ParticlesAll_Target_6, logic_uScriptAct_ParticlesAll_ClearParticles_6 );
		bool test_0 = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6.Out;

		if (test_0 == true)
		{
			Relay_In_12();
		}

	}

	/// <summary>
	/// Reached from the delay, either at once in Relay_In_14 or later from the Update poll.
	/// </summary>
	void Relay_StopEmitting_6()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
		{
			local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
		}
		list.Add( local_13_UnityEngine_GameObject );
		logic_uScriptAct_ParticlesAll_Target_6 = list.ToArray();
		// Stops emission on the current item only; previous items were stopped on their own
		// earlier passes.
		logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6.StopEmitting( logic_uScriptAct_ParticlesAll_Target_6, logic_uScriptAct_ParticlesAll_ClearParticles_6 );
		bool test_0 = logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6.Out;

		if (test_0 == true)
		{
			// Calling Relay_In_12 again asks the for-each node for its next item. For a three-item
			// Particles array, this gives item 0 → wait → stop → item 1 → wait → stop → item 2 →
			// wait → stop, and the loop ends when Iteration is false.
			Relay_In_12();
		}

	}

	void Relay_OnOut_8()
	{
	}

	void Relay_OffOut_8()
	{
	}

	void Relay_ToggleOut_8()
	{
	}

	/// <summary>
	/// Turns on the Spawner; the speech chain begins right after this call returns.
	/// </summary>
	void Relay_TurnOn_8()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
		{
			Spawner_previous = Spawner;
		}
		list.Add( Spawner );
		logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
		// Reads Out right after TurnOn; a true value starts the first speech line in the same
		// call.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
		bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out;

		if (test_0 == true)
		{
			// The turn-off and toggle relays for the Spawner also start the first line, so any of
			// the three would begin the dialogue.
			Relay_In_10();
		}

	}

	void Relay_TurnOff_8()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
		{
			Spawner_previous = Spawner;
		}
		list.Add( Spawner );
		logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
		bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out;

		if (test_0 == true)
		{
			Relay_In_10();
		}

	}
	
	void Relay_Toggle_8()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
		{
			Spawner_previous = Spawner;
		}
		list.Add( Spawner );
		logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
		bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out;

		if (test_0 == true)
		{
			Relay_In_10();
		}

	}

	/// <summary>
	/// First line done: start the second.
	/// </summary>
	void Relay_FinishedPlaying_10()
	{
		Relay_In_11();
	}
	
	/// <summary>
	/// Only requests playback; the result comes back later through the FinishedPlaying event wired
	/// in Awake. The duration output is written but not used to schedule anything.
	/// </summary>
	void Relay_In_10()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In( logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10 );
	}

	/// <summary>
	/// Second line done: set the next objective and show Button2.
	/// </summary>
	void Relay_FinishedPlaying_11()
	{
		Relay_In_2();
	}
	
	/// <summary>
	/// Same request pattern as Relay_In_10; FinishedPlaying from this node moves on to Relay_In_2.
	/// </summary>
	void Relay_In_11()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In( logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11 );
	}

	/// <summary>
	/// Same as Relay_In_12 except it calls the node's Reset instead of In; the item it returns goes
	/// through the same delay-then-stop path.
	/// </summary>
	void Relay_Reset_12()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		list.AddRange( Particles );
		logic_uScriptAct_ForEachListGameObject_GameObjectList_12 = list.ToArray();
		logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12.Reset( logic_uScriptAct_ForEachListGameObject_GameObjectList_12, out logic_uScriptAct_ForEachListGameObject_go_12, out logic_uScriptAct_ForEachListGameObject_currentIndex_12 );
		local_13_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_12;

		if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
		{
			local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
		}


		bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12.Iteration;

		if (test_0 == true)
		{
			Relay_In_14();
		}

	}

	/// <summary>
	/// One step of the particle loop: hand the list to the for-each node, take its current item,
	/// and, if it reports an iteration, start that item's delay.
	/// </summary>
	void Relay_In_12()
	{
		System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
		// Particles is copied into a new array each step, so the node always gets the inspector
		// array's current contents.
		list.AddRange( Particles );
		logic_uScriptAct_ForEachListGameObject_GameObjectList_12 = list.ToArray();
		// The node returns the current item and its index through the out fields; the index is not
		// read here.
		logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12.In( logic_uScriptAct_ForEachListGameObject_GameObjectList_12, out logic_uScriptAct_ForEachListGameObject_go_12, out logic_uScriptAct_ForEachListGameObject_currentIndex_12 );
		// Publishing the item into local_13 is what lets StopEmitting act on it after the delay.
		local_13_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_12;

		if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
		{
			local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
		}


		// When Iteration is false, for example once the list is used up, the particle chain stops
		// here; the spawner branch in Relay_In_0 is not affected.
		bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12.Iteration;

		if (test_0 == true)
		{
			Relay_In_14();
		}

	}

	/// <summary>
	/// Starts the per-item wait, then checks once whether the delay has already finished.
	/// </summary>
	void Relay_In_14()
	{
		// The delay node gets the fixed duration above on every item.
		logic_uScriptAct_Delay_uScriptAct_Delay_14.In( logic_uScriptAct_Delay_Duration_14 );
		// Turns on the Update poll; without this, a delay that is not finished immediately would
		// never reach StopEmitting.
		logic_uScriptAct_Delay_DrivenDelay_14 = true;
		bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay;

		// If AfterDelay is already true, emission stops at once in this call; otherwise, the poll
		// in Update takes over.
		if (test_0 == true)
		{
			Relay_StopEmitting_6();
		}

	}
	
	/// <summary>
	/// Called every frame from Update while the driven flag is set.
	/// </summary>
	void Relay_DrivenDelay_14()
	{

		// The return value decides whether polling goes on; once it is false, Update stops calling
		// here until Relay_In_14 sets the flag again.
		logic_uScriptAct_Delay_DrivenDelay_14 = logic_uScriptAct_Delay_uScriptAct_Delay_14.DrivenDelay();
		if (logic_uScriptAct_Delay_DrivenDelay_14 == true)
		{
			// StopEmitting runs only on the frame when AfterDelay reports true, which in turn
			// starts the next item's delay through Relay_In_12.
			bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay;

			if (test_0 == true)
			{
				Relay_StopEmitting_6();
			}
		}
	}

}
