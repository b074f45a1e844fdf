/*
 * Runs a small event graph on a GameObject. When something enters the object in Trigger_Lift_Talk,
 * it marks one objective finished, switches Script_Slo_Mo on and Turn_off_speech off, and starts a
 * chain of speech lines. Each speech node raises FinishedPlaying when it ends, and that handler
 * starts the next node, so the lines play in the order 3, 6, 4, 5. A second objective is then set
 * in progress and speech node 8 plays. OnEnable, Start and OnDisable attach and detach the trigger
 * handlers, using m_RegisteredForEvents and the *_previous fields to record what is hooked. Awake
 * and OnDestroy wire each node's output events to the Relay methods that carry control from node
 * to node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The three public GameObject fields are the graph's external inputs. Nothing in this class
/// assigns them, so whatever they hold when a hook pass or relay runs is what gets used.
/// </summary>
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_AW01_07 : uScriptLogic
{
    private GameObject parentGameObject;
    /// <summary>
    /// Stores the owning object and hands it to each of the nine logic nodes, so every node acts in
    /// the context of the same GameObject.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
    }
	 private uScript_GUI thisScriptsOnGuiListener;
	
	/// <summary>
	/// Stays false until OnEnable or Start has finished a hook pass, and OnDisable sets it back to
	/// false. While it is false, a hook pass rebuilds the trigger subscriptions even if
	/// Trigger_Lift_Talk has not changed.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	
	//external parameters
	public GameObject Script_Slo_Mo = null;
	/// <summary>
	/// Each *_previous field holds the object seen for its public counterpart at the last hook
	/// pass. A pass compares the two to tell whether the target was swapped and its handlers must
	/// move from the old object to the new one. Only Trigger_Lift_Talk gets handlers; for the other
	/// two fields this is bookkeeping only.
	/// </summary>
	private GameObject Script_Slo_Mo_previous = null;
	public GameObject Trigger_Lift_Talk = null;
	private GameObject Trigger_Lift_Talk_previous = null;
	public GameObject Turn_off_speech = null;
	private GameObject Turn_off_speech_previous = null;
	
	//logic node parameters
	private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = false;
	/// <summary>
	/// Each inPlayFrom field keeps its null value and is passed unchanged to its speech node's In.
	/// Each SpeechDuration field receives In's out value and is not read again in this class.
	/// </summary>
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = null;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_3;
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_4;
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_5;
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = null;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_6;
	private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
	private float logic_uScriptAct_PlaySpeech_SpeechDuration_8;
	
	//event node parameters
	private int event_UnityEngine_GameObject_TimesToTrigger_2 = 0;
	private GameObject event_UnityEngine_GameObject_GameObject_2 = null;
	
	//logic nodes
	private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective();
	/// <summary>
	/// Node 0 sets AW01_P_Obj5 to Finished, with the helper flag declared above set to false. It is
	/// the first node run when the trigger is entered.
	/// </summary>
	private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj5;
	private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
	private bool logic_uScriptAct_UpdateObjective_Out_0 = true;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech();
	/// <summary>
	/// Each speech ID is passed unchanged to its node's In. The number after PlaySpeech, not the
	/// ID, decides the order, through the FinishedPlaying relays.
	/// </summary>
	private string logic_uScriptAct_PlaySpeech_inSpeechID_3 = "AWA01_007.W";
	private bool logic_uScriptAct_PlaySpeech_Out_3 = true;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech();
	private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = "AWA01_008.W";
	private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech();
	private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "AWA01_009.W";
	private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech();
	private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "AWA01_010";
	private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
	private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7 = new uScriptAct_UpdateObjective();
	/// <summary>
	/// Node 7 sets AW01_P_Obj6 to InProgress with the first-helper flag true. It runs only after
	/// speech node 5 reports FinishedPlaying.
	/// </summary>
	private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_7 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj6;
	private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_7 = ObjectiveManager.ObjectiveState.InProgress;
	private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7 = true;
	private bool logic_uScriptAct_UpdateObjective_Out_7 = true;
	private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech();
	private string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "AWA01_003.S";
	private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
	private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9 = new uScriptAct_ToggleGameObject();
	/// <summary>
	/// Starts empty. Each TurnOn, TurnOff or Toggle relay for node 9 replaces it with a new
	/// one-element array, and DeactivateChildren true goes along with it.
	/// </summary>
	private GameObject[] logic_uScriptAct_ToggleGameObject_Target_9 = new GameObject[] {};
	private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 = true;
	private bool logic_uScriptAct_ToggleGameObject_Out_9 = true;
	private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject();
	private GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new GameObject[] {};
	private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = true;
	private bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
	
   /// <summary>
   /// Subscribes the node output events once per component lifetime, and OnDestroy removes the same
   /// handlers. Without these subscriptions the speech chain would stop after node 3, because every
   /// later step starts only from a FinishedPlaying handler.
   /// </summary>
   public void Awake()
   {
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
   }
   /// <summary>
   /// Unity calls OnEnable before Start, so by now the flag is already true and
   /// Trigger_Lift_Talk_previous matches Trigger_Lift_Talk. This pass re-hooks only if the field
   /// changed between the two calls, so no second set of handlers is added to the same component.
   /// </summary>
   public void Start()
   {
		SyncUnityHooks();	
       m_RegisteredForEvents = true;
	}
	
	
	
	/// <summary>
	/// The flag is false here on the first enable and after every OnDisable, which forces a full
	/// attach to Trigger_Lift_Talk. Setting it true afterwards makes later passes react only to a
	/// changed target.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	/// <summary>
	/// Detaches the trigger handlers from the current Trigger_Lift_Talk and clears the flag, so the
	/// next OnEnable subscribes again. The node subscriptions made in Awake stay in place.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
   /// <summary>
   /// Performs the same steps as RegisterForUnityHooks and is called from Start. The two bodies
   /// match, so change both together.
   /// </summary>
   private void SyncUnityHooks()
   {
		SyncEventListeners();
		// Re-hooks when the target changed or nothing is registered yet. Example: on first enable
		// the previous field is null and the flag is false, so the removal block is skipped and
		// handlers are added to the current object.
		if ((Trigger_Lift_Talk_previous != Trigger_Lift_Talk) || m_RegisteredForEvents == false)
		{
			if (null != Trigger_Lift_Talk_previous)
			{
				// Each removal builds a new delegate. C# delegate equality compares target and
				// method, so these new delegates match the ones added earlier on this component.
				uScript_BehaviorCustom component_Trigger_Lift_Talk = Trigger_Lift_Talk_previous.GetComponent<uScript_BehaviorCustom>();
				if(null != component_Trigger_Lift_Talk)
				{
					component_Trigger_Lift_Talk.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_2);
					component_Trigger_Lift_Talk.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_2);
					component_Trigger_Lift_Talk.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_2);
					component_Trigger_Lift_Talk.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_2);
					component_Trigger_Lift_Talk.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_2);
					component_Trigger_Lift_Talk.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_2);
					component_Trigger_Lift_Talk.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_2);
					component_Trigger_Lift_Talk.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_2);
				}
			}
			// Records the new target before attaching, so the next pass sees no change and does
			// not attach a second time.
			Trigger_Lift_Talk_previous = Trigger_Lift_Talk;
			if (null != Trigger_Lift_Talk)
			{
				{
				// Gets the behavior component, adding one only if the object lacks it, then copies
				// TimesToTrigger onto it.
				uScript_BehaviorCustom component_Trigger_Lift_Talk = Trigger_Lift_Talk.GetComponent<uScript_BehaviorCustom>();
				if(null == component_Trigger_Lift_Talk)
				{
					component_Trigger_Lift_Talk = Trigger_Lift_Talk.AddComponent<uScript_BehaviorCustom>();
				}
				if(null != component_Trigger_Lift_Talk)
				{
					component_Trigger_Lift_Talk.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_2;
				}
				}
				{
				// Looks the component up again, which finds the one just added above if there was
				// one, so the handlers land on that same instance. All eight events are wired, but
				// only OnTriggerEnter leads to any node.
				uScript_BehaviorCustom component_Trigger_Lift_Talk = Trigger_Lift_Talk.GetComponent<uScript_BehaviorCustom>();
				if(null == component_Trigger_Lift_Talk)
				{
					component_Trigger_Lift_Talk = Trigger_Lift_Talk.AddComponent<uScript_BehaviorCustom>();
				}
				if(null != component_Trigger_Lift_Talk)
				{
					component_Trigger_Lift_Talk.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_2);
					component_Trigger_Lift_Talk.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_2);
					component_Trigger_Lift_Talk.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_2);
					component_Trigger_Lift_Talk.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_2);
					component_Trigger_Lift_Talk.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_2);
					component_Trigger_Lift_Talk.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_2);
					component_Trigger_Lift_Talk.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_2);
					component_Trigger_Lift_Talk.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_2);
				}
				}
			}
		}
		// No events are hooked on these two objects. The matching blocks only keep their _previous
		// fields current.
		if ((Script_Slo_Mo_previous != Script_Slo_Mo) || m_RegisteredForEvents == false)
		{
			Script_Slo_Mo_previous = Script_Slo_Mo;
		}
		if ((Turn_off_speech_previous != Turn_off_speech) || m_RegisteredForEvents == false)
		{
			Turn_off_speech_previous = Turn_off_speech;
		}
	}
	
   /// <summary>
   /// Performs the same steps as SyncUnityHooks and is called from OnEnable, with the flag deciding
   /// whether a full attach happens.
   /// </summary>
   private void RegisterForUnityHooks()
   {
		SyncEventListeners();
		if ((Trigger_Lift_Talk_previous != Trigger_Lift_Talk) || m_RegisteredForEvents == false)
		{
			if (null != Trigger_Lift_Talk_previous)
			{
				uScript_BehaviorCustom component_Trigger_Lift_Talk = Trigger_Lift_Talk_previous.GetComponent<uScript_BehaviorCustom>();
				if(null != component_Trigger_Lift_Talk)
				{
					component_Trigger_Lift_Talk.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_2);
					component_Trigger_Lift_Talk.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_2);
					component_Trigger_Lift_Talk.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_2);
					component_Trigger_Lift_Talk.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_2);
					component_Trigger_Lift_Talk.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_2);
					component_Trigger_Lift_Talk.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_2);
					component_Trigger_Lift_Talk.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_2);
					component_Trigger_Lift_Talk.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_2);
				}
			}
			Trigger_Lift_Talk_previous = Trigger_Lift_Talk;
			if (null != Trigger_Lift_Talk)
			{
				{
				uScript_BehaviorCustom component_Trigger_Lift_Talk = Trigger_Lift_Talk.GetComponent<uScript_BehaviorCustom>();
				if(null == component_Trigger_Lift_Talk)
				{
					component_Trigger_Lift_Talk = Trigger_Lift_Talk.AddComponent<uScript_BehaviorCustom>();
				}
				if(null != component_Trigger_Lift_Talk)
				{
					component_Trigger_Lift_Talk.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_2;
				}
				}
				{
				uScript_BehaviorCustom component_Trigger_Lift_Talk = Trigger_Lift_Talk.GetComponent<uScript_BehaviorCustom>();
				if(null == component_Trigger_Lift_Talk)
				{
					component_Trigger_Lift_Talk = Trigger_Lift_Talk.AddComponent<uScript_BehaviorCustom>();
				}
				if(null != component_Trigger_Lift_Talk)
				{
					component_Trigger_Lift_Talk.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_2);
					component_Trigger_Lift_Talk.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_2);
					component_Trigger_Lift_Talk.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_2);
					component_Trigger_Lift_Talk.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_2);
					component_Trigger_Lift_Talk.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_2);
					component_Trigger_Lift_Talk.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_2);
					component_Trigger_Lift_Talk.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_2);
					component_Trigger_Lift_Talk.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_2);
				}
				}
			}
		}
		if ((Script_Slo_Mo_previous != Script_Slo_Mo) || m_RegisteredForEvents == false)
		{
			Script_Slo_Mo_previous = Script_Slo_Mo;
		}
		if ((Turn_off_speech_previous != Turn_off_speech) || m_RegisteredForEvents == false)
		{
			Turn_off_speech_previous = Turn_off_speech;
		}
	}
	
    /// <summary>
    /// Called at the start of each hook pass and every frame from Update. Its body is empty, so
    /// these calls do no work.
    /// </summary>
    private void SyncEventListeners()
    {
    }
	
	/// <summary>
	/// Works on the current value of Trigger_Lift_Talk and leaves Trigger_Lift_Talk_previous
	/// unchanged. A null field, or an object without the behavior component, skips removal
	/// entirely.
	/// </summary>
	private void UnregisterEventListeners()
	{
		if (null != Trigger_Lift_Talk)
		{
			uScript_BehaviorCustom component_Trigger_Lift_Talk = Trigger_Lift_Talk.GetComponent<uScript_BehaviorCustom>();
			if(null != component_Trigger_Lift_Talk)
			{
				component_Trigger_Lift_Talk.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_2);
				component_Trigger_Lift_Talk.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_2);
				component_Trigger_Lift_Talk.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_2);
				component_Trigger_Lift_Talk.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_2);
				component_Trigger_Lift_Talk.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_2);
				component_Trigger_Lift_Talk.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_2);
				component_Trigger_Lift_Talk.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_2);
				component_Trigger_Lift_Talk.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_2);
			}
		}
	}
	
	/// <summary>
	/// The per-frame work is only the listener sync, which currently does nothing.
	/// </summary>
	public void Update()
	{
		SyncEventListeners();
	}
	
	/// <summary>
	/// Mirrors Awake, removing each node handler through delegate equality, so the nodes no longer
	/// call into this component.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
	}
	
	/// <summary>
	/// Each Instance_ handler first stores the event's GameObject in the shared field and then
	/// calls its relay. The field therefore reflects the most recent trigger event of any kind.
	/// </summary>
	void Instance_OnMessageOn_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		Relay_OnMessageOn_2();
	}
	
	void Instance_OnMessageOff_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		Relay_OnMessageOff_2();
	}
	
	void Instance_OnMessageToggle_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		Relay_OnMessageToggle_2();
	}
	
	void Instance_OnMessageOneShot_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		Relay_OnMessageOneShot_2();
	}
	
	void Instance_OnTriggerEnter_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		Relay_OnTriggerEnter_2();
	}
	
	void Instance_OnTriggerLeave_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		Relay_OnTriggerLeave_2();
	}
	
	void Instance_OnEnable_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		Relay_OnEnable_2();
	}
	
	void Instance_OnDisable_2(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_2 = e.GameObject;
		Relay_OnDisable_2();
	}
	
	/// <summary>
	/// These handlers only forward the node output events to their Relay methods, which decide what
	/// runs next.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_3();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_4();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_5();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_6();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_8();
	}
	
	void uScriptAct_ToggleGameObject_OnOut_9(object o, System.EventArgs e)
	{
		Relay_OnOut_9();
	}
	
	void uScriptAct_ToggleGameObject_OffOut_9(object o, System.EventArgs e)
	{
		Relay_OffOut_9();
	}
	
	void uScriptAct_ToggleGameObject_ToggleOut_9(object o, System.EventArgs e)
	{
		Relay_ToggleOut_9();
	}
	
	void uScriptAct_ToggleGameObject_OnOut_11(object o, System.EventArgs e)
	{
		Relay_OnOut_11();
	}
	
	void uScriptAct_ToggleGameObject_OffOut_11(object o, System.EventArgs e)
	{
		Relay_OffOut_11();
	}
	
	void uScriptAct_ToggleGameObject_ToggleOut_11(object o, System.EventArgs e)
	{
		Relay_ToggleOut_11();
	}
	
	/// <summary>
	/// Runs objective node 0 and then speech node 3. The speech starts only if the node's Out
	/// property is true after In returns.
	/// </summary>
	void Relay_In_0()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
		if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out)
		{
			Relay_In_3();
		}
	}
	
	/// <summary>
	/// No node is connected to these outputs, so these events end here.
	/// </summary>
	void Relay_OnMessageOn_2()
	{
	}
	
	void Relay_OnMessageOff_2()
	{
	}
	
	void Relay_OnMessageToggle_2()
	{
	}
	
	void Relay_OnMessageOneShot_2()
	{
	}
	
	/// <summary>
	/// Entering the trigger runs three steps in order: the objective update with the first speech,
	/// then Script_Slo_Mo on, then Turn_off_speech off. Each call returns before the next starts.
	/// The speech chain then continues later through FinishedPlaying events.
	/// </summary>
	void Relay_OnTriggerEnter_2()
	{
		Relay_In_0();
		Relay_TurnOn_9();
		Relay_TurnOff_11();
	}
	
	void Relay_OnTriggerLeave_2()
	{
	}
	
	void Relay_OnEnable_2()
	{
	}
	
	void Relay_OnDisable_2()
	{
	}
	
	/// <summary>
	/// When node 3 finishes, node 6 starts. These FinishedPlaying relays set the spoken order 3, 6,
	/// 4, 5, which differs from the node numbering.
	/// </summary>
	void Relay_FinishedPlaying_3()
	{
		Relay_In_6();
	}
	
	/// <summary>
	/// Starts node 3's speech and stores its out duration. Control moves on only when
	/// FinishedPlaying_3 fires.
	/// </summary>
	void Relay_In_3()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
	}
	
	/// <summary>
	/// When node 4, the third line in the chain, finishes, node 5 starts.
	/// </summary>
	void Relay_FinishedPlaying_4()
	{
		Relay_In_5();
	}
	
	void Relay_In_4()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
	}
	
	/// <summary>
	/// When node 5, the last line before the objective change, finishes, objective node 7 runs.
	/// </summary>
	void Relay_FinishedPlaying_5()
	{
		Relay_In_7();
	}
	
	void Relay_In_5()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
	}
	
	/// <summary>
	/// When node 6, the second line, finishes, node 4 starts.
	/// </summary>
	void Relay_FinishedPlaying_6()
	{
		Relay_In_4();
	}
	
	void Relay_In_6()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
	}
	
	/// <summary>
	/// As with node 0, speech node 8 starts only if the objective node reports Out as true.
	/// </summary>
	void Relay_In_7()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.In(logic_uScriptAct_UpdateObjective_inObjectiveID_7, logic_uScriptAct_UpdateObjective_inState_7, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7);
		if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.Out)
		{
			Relay_In_8();
		}
	}
	
	/// <summary>
	/// Node 8 is the last speech in the chain, and nothing follows it.
	/// </summary>
	void Relay_FinishedPlaying_8()
	{
	}
	
	void Relay_In_8()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
	}
	
	void Relay_OnOut_9()
	{
	}
	
	void Relay_OffOut_9()
	{
	}
	
	void Relay_ToggleOut_9()
	{
	}
	
	/// <summary>
	/// Builds a new one-element target list from Script_Slo_Mo on every call, so a change to that
	/// field takes effect at the next call. The *_previous update keeps the bookkeeping field in
	/// step. If Script_Slo_Mo is null, the array holds one null element.
	/// </summary>
	void Relay_TurnOn_9()
	{
		List<GameObject> targets = new List<GameObject>();
		if ((Script_Slo_Mo_previous != Script_Slo_Mo) || m_RegisteredForEvents == false)
		{
			Script_Slo_Mo_previous = Script_Slo_Mo;
		}
		targets.Add(Script_Slo_Mo);
		logic_uScriptAct_ToggleGameObject_Target_9 = targets.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOn(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
	}
	
	/// <summary>
	/// Builds the same one-element target from Script_Slo_Mo as TurnOn_9, then calls TurnOff on
	/// node 9.
	/// </summary>
	void Relay_TurnOff_9()
	{
		List<GameObject> targets = new List<GameObject>();
		if ((Script_Slo_Mo_previous != Script_Slo_Mo) || m_RegisteredForEvents == false)
		{
			Script_Slo_Mo_previous = Script_Slo_Mo;
		}
		targets.Add(Script_Slo_Mo);
		logic_uScriptAct_ToggleGameObject_Target_9 = targets.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOff(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
	}
	
	/// <summary>
	/// Builds the same one-element target from Script_Slo_Mo, then calls Toggle on node 9.
	/// </summary>
	void Relay_Toggle_9()
	{
		List<GameObject> targets = new List<GameObject>();
		if ((Script_Slo_Mo_previous != Script_Slo_Mo) || m_RegisteredForEvents == false)
		{
			Script_Slo_Mo_previous = Script_Slo_Mo;
		}
		targets.Add(Script_Slo_Mo);
		logic_uScriptAct_ToggleGameObject_Target_9 = targets.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Toggle(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
	}
	
	/// <summary>
	/// Node 11's output events have no connected nodes.
	/// </summary>
	void Relay_OnOut_11()
	{
	}
	
	void Relay_OffOut_11()
	{
	}
	
	void Relay_ToggleOut_11()
	{
	}
	
	/// <summary>
	/// Uses the same pattern as node 9, but the single target is Turn_off_speech, and it calls
	/// TurnOn with DeactivateChildren true.
	/// </summary>
	void Relay_TurnOn_11()
	{
		List<GameObject> targets = new List<GameObject>();
		if ((Turn_off_speech_previous != Turn_off_speech) || m_RegisteredForEvents == false)
		{
			Turn_off_speech_previous = Turn_off_speech;
		}
		targets.Add(Turn_off_speech);
		logic_uScriptAct_ToggleGameObject_Target_11 = targets.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
	}
	
	/// <summary>
	/// Called on trigger entry to switch the Turn_off_speech object off. The target array is
	/// rebuilt from the field at the time of the call.
	/// </summary>
	void Relay_TurnOff_11()
	{
		List<GameObject> targets = new List<GameObject>();
		if ((Turn_off_speech_previous != Turn_off_speech) || m_RegisteredForEvents == false)
		{
			Turn_off_speech_previous = Turn_off_speech;
		}
		targets.Add(Turn_off_speech);
		logic_uScriptAct_ToggleGameObject_Target_11 = targets.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
	}
	
	/// <summary>
	/// Builds the one-element target from Turn_off_speech, then calls Toggle on node 11.
	/// </summary>
	void Relay_Toggle_11()
	{
		List<GameObject> targets = new List<GameObject>();
		if ((Turn_off_speech_previous != Turn_off_speech) || m_RegisteredForEvents == false)
		{
			Turn_off_speech_previous = Turn_off_speech;
		}
		targets.Add(Turn_off_speech);
		logic_uScriptAct_ToggleGameObject_Target_11 = targets.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
	}
    
}
