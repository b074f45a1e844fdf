/*
 * Shows timed HUD text on three labels for general messages, speech and objectives, each fed by
 * its own queue of MessageHolder entries. Static Add methods queue entries straight away once
 * Start has finished; before that, they wait in a coroutine. Start completes only after the HUD
 * camera is ready and the label transforms have been captured. The HandleMessages coroutine works
 * each frame on the head of each queue only. It prepares the timers and placement, optionally
 * holds the label and then tweens it to an end position and scale, fades in, stays white, fades
 * out, and removes the entry. Clear methods either drop everything or trim the queue to its head
 * and restart that entry's timers. m_THIS is set in OnEnable and nulled in OnDisable, so static
 * calls made while disabled are ignored.
 */
using UnityEngine;
using Holoville.HOTween;
using System;
using System.Collections;
using System.Collections.Generic;

public class MessageManager : MonoBehaviour 
{
	// widgets
	public UILabel m_MessageLabel;
	public UILabel m_SpeechLabel;
	public UILabel m_ObjectiveLabel;
	
	//
	public enum Widget
	{
		Aim,
		Move,
		Health,
		Use,
		Fire,
		IronSight,
		WeaponSwitch,
		Reload,
		SpeciaAbililty,
		Help,
	}
	
	//
	[Serializable] 
	public class WidgetLocation
	{
		public Widget m_Widget;
		public Transform m_Transform;
		[HideInInspector]
		public Vector3 m_Position;
	}
	
	// widget locations
	public List<WidgetLocation> m_WidgetLocations;
	
	// merged on Awake
	private Vector3 m_MessageLabelPosition = Vector3.zero;
	/// <summary>
	/// Captured from the labels in Awake and again in Start; they serve as default start placements
	/// and as the unit scale for animated entries.
	/// </summary>
	private Vector3 m_MessageLabelScale = Vector3.zero;
	private Vector3 m_SpeechLabelPosition = Vector3.zero;
	private Vector3 m_SpeechLabelScale = Vector3.zero;
	private Vector3 m_ObjectiveLabelPosition = Vector3.zero;
	private Vector3 m_ObjectiveLabelScale = Vector3.zero;
	
	// 
	private class MessageHolder
	{
		public string m_Message;
		public float m_Duration;
		public float m_FadeInTime;
		public float m_FadeOutTime;
		
		/// <summary>
		/// -1 means no hold-then-move phase; AnimatePosition sets real values.
		/// </summary>
		public float m_StayOnPositionDuration = -1;
		public Vector3 m_StartPosition = Vector3.zero;
		public Vector3 m_EndPosition = Vector3.zero;
		public Vector3 m_StartScale = Vector3.one;
		/// <summary>
		/// A plain message is moved to these defaults when it expires, so its label ends at the
		/// origin at near-zero scale until the next entry is prepared.
		/// </summary>
		public Vector3 m_EndScale = 0.0001f * Vector3.one;
		public float m_TransitionDuration = -1;
		
		// holders
		public TimedObject m_StayOnPositionEndTime = null;
		public Tweener m_Tween = null;
		/// <summary>
		/// Placeholder timers; PrepareMessage replaces all three when the entry reaches the head of
		/// its queue.
		/// </summary>
		public TimedObject m_DurationEnd = new TimedObjectWorld();
		public TimedObject m_FadeInEnd = new TimedObjectWorld();
		public TimedObject m_FadeOutEnd = new TimedObjectWorld();
		/// <summary>
		/// -1 marks an entry not yet shown; PrepareMessage sets it to the frame time.
		/// </summary>
		public float m_ExecutedTime = -1;
		
		//
		public MessageHolder(string inMessage, float inDuration, float inFadeInTime, float inFadeOutTime, Vector3 inStartPos, Vector3 inStartScale)
		{
			m_Message = inMessage;
			m_Duration = inDuration;
			m_FadeInTime = inFadeInTime;
			m_FadeOutTime = inFadeOutTime;
			
			m_StartPosition = inStartPos;
			m_StartScale = inStartScale;
		}
		
		//
		public void AnimatePosition(Vector3 inEndPos, Vector3 inEndScale, float inStayOnPositionDuration, float inTransitionDuration)
		{
			m_EndPosition = inEndPos;
			m_EndScale = inEndScale;
				
			m_StayOnPositionDuration = inStayOnPositionDuration;
			m_TransitionDuration = inTransitionDuration;
		}
	}
	
	// messages holders
	private List<MessageHolder> m_Messages = new List<MessageHolder>();
	private List<MessageHolder> m_Speeches = new List<MessageHolder>();
	private List<MessageHolder> m_Objectives = new List<MessageHolder>();
	
	//
	private bool m_WantToRun;
	/// <summary>
	/// Set only at the end of Start, after positions are captured.
	/// </summary>
	private bool m_IsInitialized = false;
	
	//-------------------------------------------------------------------------
	// global access
	//-------------------------------------------------------------------------
	private static MessageManager m_THIS = null;

	//-------------------------------------------------------------------------
	// public helpers
	//-------------------------------------------------------------------------
	public static void AddMessage(string inMessage, float inDuration)
	{
		if(m_THIS == null)
			return;
		
		// Before initialization the entry is deferred, so it uses the label placement captured in
		// Start rather than the one from Awake.
		if(!m_THIS.m_IsInitialized)
			m_THIS.StartCoroutine(m_THIS.AddMessageCorotine(inMessage, inDuration));
		else
			m_THIS.AddMessageMessage(inMessage, inDuration);
	}
	
	//-------------------------------------------------------------------------
	private IEnumerator AddMessageCorotine(string inMessage, float inDuration)
	{
		// If the manager is disabled while waiting, m_WantToRun goes false and the message is
		// dropped.
		while(!m_IsInitialized && m_WantToRun)
			yield return null;
		
		if(!m_WantToRun)
			yield break;
		
		AddMessageMessage(inMessage, inDuration);
	}
	
	//-------------------------------------------------------------------------
	private void AddMessageMessage(string inMessage, float inDuration)
	{
		// 0.6 is the 0.3 s fade-in plus the 0.3 s fade-out, so the whole display takes inDuration;
		// for example, 3 s gives 0.3 s in, 2.4 s full and 0.3 s out.
		MessageHolder message = new MessageHolder(inMessage, inDuration - 0.6f, 0.3f, 0.3f, m_THIS.m_MessageLabelPosition, m_THIS.m_MessageLabelScale);
		m_THIS.m_Messages.Add(message);
	}
	
	//-------------------------------------------------------------------------
	public static void AddMessageAnimated(string inMessage, float inDuration, Vector3 inStartPosition, float inStartScale, Vector3 inEndPosition, float inEndScale, float inStayOnPositionDuration, float inTransitionDuration)
	{
		if(m_THIS == null)
			return;
		
		if(!m_THIS.m_IsInitialized)
			m_THIS.StartCoroutine(m_THIS.AddMessageAnimatedCoroutine(inMessage, inDuration, inStartPosition, inStartScale, inEndPosition, inEndScale, inStayOnPositionDuration, inTransitionDuration));
		else
			m_THIS.AddMessageAnimatedMessage(inMessage, inDuration, inStartPosition, inStartScale, inEndPosition, inEndScale, inStayOnPositionDuration, inTransitionDuration);	
	}
	
	//-------------------------------------------------------------------------
	private IEnumerator AddMessageAnimatedCoroutine(string inMessage, float inDuration, Vector3 inStartPosition, float inStartScale, Vector3 inEndPosition, float inEndScale, float inStayOnPositionDuration, float inTransitionDuration)
	{
		while(!m_IsInitialized && m_WantToRun)
			yield return null;
		
		if(!m_WantToRun)
			yield break;
		
		AddMessageAnimatedMessage(inMessage, inDuration, inStartPosition, inStartScale, inEndPosition, inEndScale, inStayOnPositionDuration, inTransitionDuration);	
	}
	
	//-------------------------------------------------------------------------
	private void AddMessageAnimatedMessage(string inMessage, float inDuration, Vector3 inStartPosition, float inStartScale, Vector3 inEndPosition, float inEndScale, float inStayOnPositionDuration, float inTransitionDuration)
	{
		// The scale arguments are multiples of the message label's own scale; for example, a start
		// scale of 2 begins at twice its size.
		MessageHolder message = new MessageHolder(inMessage, inDuration - 0.6f, 0.3f, 0.3f, inStartPosition, inStartScale * m_THIS.m_MessageLabelScale);
		message.AnimatePosition(inEndPosition, inEndScale * m_THIS.m_MessageLabelScale, inStayOnPositionDuration, inTransitionDuration);
		
		m_THIS.m_Messages.Add(message);
	}
	
	//-------------------------------------------------------------------------
	public static void ClearAllMessages(bool inCancelCurrent)
	{
		if(m_THIS == null)
			return;
		
		// Soft clear keeps the entry on screen and only cuts everything queued behind it.
		if(!inCancelCurrent && m_THIS.m_Messages.Count > 0)
		{
			FadeOutFirstOnly(m_THIS.m_Messages);
			return;
		}
		
		// Tweens are killed before the list is emptied so no tween keeps moving the label.
		m_THIS.m_Messages.ForEach(m => { if(m.m_Tween != null) m.m_Tween.Kill(); }); 
		m_THIS.m_Messages.Clear();
	}
	
	//-------------------------------------------------------------------------
	public static void AddSpeech(string inMessage, float inDuration)
	{
		if(m_THIS == null)
			return;
		
		if(!m_THIS.m_IsInitialized)
			m_THIS.StartCoroutine(m_THIS.AddSpeechCorotine(inMessage, inDuration));
		else
			m_THIS.AddSpeechMessage(inMessage, inDuration);
	}
	
	//-------------------------------------------------------------------------
	private IEnumerator AddSpeechCorotine(string inMessage, float inDuration)
	{
		while(!m_IsInitialized && m_WantToRun)
			yield return null;
		
		if(!m_WantToRun)
			yield break;
		
		AddSpeechMessage(inMessage, inDuration);
	}
	
	//-------------------------------------------------------------------------
	private void AddSpeechMessage(string inMessage, float inDuration)
	{
		MessageHolder speech = new MessageHolder(inMessage, inDuration - 0.6f, 0.3f, 0.3f, m_THIS.m_SpeechLabelPosition, m_THIS.m_SpeechLabelScale);
		m_THIS.m_Speeches.Add(speech);
	}
	
	//-------------------------------------------------------------------------
	public static void ClearAllSpeeches(bool inCancelCurrent)
	{
		if(m_THIS == null)
			return;
		
		if(!inCancelCurrent && m_THIS.m_Speeches.Count > 0)
		{
			FadeOutFirstOnly(m_THIS.m_Speeches);
			return;
		}
		
		m_THIS.m_Speeches.ForEach(m => { if(m.m_Tween != null) m.m_Tween.Kill(); }); 
		m_THIS.m_Speeches.Clear();
	}
	
	//-------------------------------------------------------------------------
	public static void AddObjective(string inMessage, float inDuration)
	{
		if(m_THIS == null)
			return;
		
		if(!m_THIS.m_IsInitialized)
			m_THIS.StartCoroutine(m_THIS.AddObjectiveCoroutine(inMessage, inDuration));
		else
			m_THIS.AddObjectiveMessage(inMessage, inDuration);
	}
	
	//-------------------------------------------------------------------------
	private IEnumerator AddObjectiveCoroutine(string inMessage, float inDuration)
	{
		while(!m_IsInitialized && m_WantToRun)
			yield return null;
		
		if(!m_WantToRun)
			yield break;
		
		AddObjectiveMessage(inMessage, inDuration);
	}
	
	//-------------------------------------------------------------------------
	private void AddObjectiveMessage(string inMessage, float inDuration)
	{
		// An objective starts at the world origin at double size, holds for 1 s, then tweens over
		// 1 s to the label's captured position and scale.
		MessageHolder objective = new MessageHolder(inMessage, inDuration - 0.6f, 0.3f, 0.3f, Vector3.zero, 2 * m_THIS.m_ObjectiveLabelScale);
		objective.AnimatePosition(m_THIS.m_ObjectiveLabelPosition, m_THIS.m_ObjectiveLabelScale, 1, 1);
		
		m_THIS.m_Objectives.Add(objective);
	}
	
	//-------------------------------------------------------------------------
	private static void FadeOutFirstOnly(List<MessageHolder> inList)
	{
		// Callers check that the list is not empty, so index 0 below exists.
		if(inList.Count >= 2)
			inList.RemoveRange(1, inList.Count - 1);
		
		MessageHolder message = inList[0];
		// The saved span runs from the duration end to the fade-out end, which is m_FadeOutTime
		// once PrepareMessage has run.
		float time = message.m_FadeOutEnd.Value - message.m_DurationEnd.Value;
		
		message.m_FadeInEnd = new TimedObjectWorld();
		message.m_DurationEnd = new TimedObjectWorld();
		// The fade-in and duration timers are replaced with default ones and the fade-out timer
		// with one built from the saved span.
		message.m_FadeOutEnd = new TimedObjectWorld(time);
	}
	
	//-------------------------------------------------------------------------
	public static void ClearAllObjectives(bool inCancelCurrent)
	{
		if(m_THIS == null)
			return;
		
		// An empty queue returns early, so the head access below is safe.
		if(m_THIS.m_Objectives.Count == 0)
			return;
		
		if(inCancelCurrent)
		{
			m_THIS.m_Objectives.ForEach(m => { if(m.m_Tween != null) m.m_Tween.Kill(); }); 
			m_THIS.m_Objectives.Clear();
			return;
		}
		
		// clear all past this
		if(m_THIS.m_Objectives.Count >= 2)
			m_THIS.m_Objectives.RemoveRange(1, m_THIS.m_Objectives.Count - 1);
		
		// Same head reset as FadeOutFirstOnly, written inline for the objective queue.
		MessageHolder message = m_THIS.m_Objectives[0];
		float time = message.m_FadeOutEnd.Value - message.m_DurationEnd.Value;
		
		message.m_FadeInEnd = new TimedObjectWorld();
		message.m_DurationEnd = new TimedObjectWorld();
		
		message.m_FadeOutEnd = new TimedObjectWorld(time);
	}
	
	//-------------------------------------------------------------------------
	public static Vector3 GetWidgetLocation(Widget inWidget)
	{
		if(m_THIS == null)
		{
			Debug.LogError("GetWidgetLocation - m_THIS is null");
			return Vector3.zero;
		}
		
		// The first entry for that widget wins; a missing one gives Vector3.zero, as do all
		// entries before Start has captured them.
		WidgetLocation location = m_THIS.m_WidgetLocations.Find(w => w.m_Widget == inWidget);
		if(location == null)
			return Vector3.zero;
		
		return location.m_Position;
	}
	
	//-------------------------------------------------------------------------
	// monobehaviouir
	//-------------------------------------------------------------------------
	private void Awake()
	{
		m_MessageLabel.text = String.Empty;
		m_SpeechLabel.text = String.Empty;
		m_ObjectiveLabel.text = String.Empty;
		
		// An early capture so placements exist before Start; Start captures them again once the
		// HUD camera is ready.
		SetCorrectPositionsAndScales();
	}
	
	//-------------------------------------------------------------------------
	private IEnumerator Start()
	{	
		// Waits for the HUD camera and then one more frame before reading the label transforms.
		while(CameraProfileManager.HUDCameraReady == null)
			yield return null;
		
		yield return null;
		
		SetCorrectPositionsAndScales();
		
		// save positions for widgets
		foreach(WidgetLocation w in m_WidgetLocations)
		{
			// A missing transform logs an error and leaves that widget at Vector3.zero.
			if(w.m_Transform != null)
				w.m_Position = w.m_Transform.position;
			else
				Debug.LogError("Invalid Transformation!");
		}
		
		//
		m_MessageLabel.enabled = false;
		// Labels stay hidden until HandleFadeIn turns them on for their first entry.
		m_SpeechLabel.enabled = false;
		m_ObjectiveLabel.enabled = false;
		
		//
		m_IsInitialized = true;
	}
	
	//-------------------------------------------------------------------------
	private void SetCorrectPositionsAndScales()
	{
		m_MessageLabelPosition = m_MessageLabel.transform.position;
		m_MessageLabelScale = m_MessageLabel.transform.localScale;
		
		m_SpeechLabelPosition = m_SpeechLabel.transform.position;
		m_SpeechLabelScale = m_SpeechLabel.transform.localScale;
		
		m_ObjectiveLabelPosition = m_ObjectiveLabel.transform.position;
		m_ObjectiveLabelScale = m_ObjectiveLabel.transform.localScale;
	}
	
	//-------------------------------------------------------------------------
	private void OnEnable()
	{
		// reference
		m_THIS = this;
		
		// clear
		ClearAllMessages(true);
		// m_THIS is set first because the Clear methods work through it and return when it is
		// null.
		ClearAllObjectives(true);
		ClearAllSpeeches(true);
		
		//
		m_WantToRun = true;
		
		//
		StartCoroutine(HandleMessages());
	}
	
	//-------------------------------------------------------------------------
	private void OnDisable()
	{
		// clear
		ClearAllMessages(true);
		ClearAllObjectives(true);
		ClearAllSpeeches(true);
		
		// 
		m_THIS = null;
		// m_THIS is nulled only after the clears, which need it. The false flag makes
		// HandleMessages and any waiting add coroutines exit at their next check.
		m_WantToRun = false;
	}
	
	//-------------------------------------------------------------------------
	private IEnumerator HandleMessages()
	{
		// Nothing is shown before Start has finished.
		while(!m_IsInitialized && m_WantToRun)
			yield return null;
		
		while(m_WantToRun)
		{
			// disable
			if(m_Messages.Count == 0 && m_MessageLabel.enabled)
				m_MessageLabel.enabled = false;
			
			// Labels whose queue is empty are hidden here; HandleFadeIn shows them again when
			// their next entry starts.
			if(m_Speeches.Count == 0 && m_SpeechLabel.enabled)
				m_SpeechLabel.enabled = false;
			
			if(m_Objectives.Count == 0 && m_ObjectiveLabel.enabled)
				m_ObjectiveLabel.enabled = false;
			
			// loop
			if(m_Messages.Count == 0 && m_Speeches.Count == 0 && m_Objectives.Count == 0)
			{
				// Idle frame with nothing queued.
				yield return null;
				continue;
			}
			
			// One time sample is shared by all three queues, so they step in lockstep within a
			// frame.
			float time = Time.time;
			if(m_Messages.Count > 0)
				HandleMessages(m_MessageLabel, m_Messages, time);
			
			if(m_Speeches.Count > 0)
				HandleMessages(m_SpeechLabel, m_Speeches, time);
			
			if(m_Objectives.Count > 0)
				HandleMessages(m_ObjectiveLabel, m_Objectives, time);
			
			yield return null;
		}
	}
	
	//-------------------------------------------------------------------------
	private void HandleMessages(UILabel inLabel, List<MessageHolder> inMessages, float time)
	{
		// Only the head is processed; later entries wait until it is removed.
		MessageHolder message = inMessages[0];
			
		// handle execution
		if(message.m_ExecutedTime == -1)
			PrepareMessage(inLabel, message, time);
		
		// check stay on position
		if(message.m_StayOnPositionDuration > 0)
		{
			// set ending time
			if(message.m_StayOnPositionEndTime == null)
				message.m_StayOnPositionEndTime = new TimedObjectWorld(message.m_StayOnPositionDuration);
			
			// stopm "staying on" and transition to new place
			else if(Time.time > message.m_StayOnPositionEndTime)
			{
				// Resetting the duration to -1 keeps the hold from restarting, so the tween is
				// started only once.
				message.m_StayOnPositionEndTime = null;
				message.m_StayOnPositionDuration = -1;
				
				TweenPositionAndScale(inLabel, message);
			}
		}
			
		// fade in
		if(time <= message.m_FadeInEnd)
		{
			// Each phase test compares the frame time with the entry's timers, so exactly one
			// branch runs per frame.
			HandleFadeIn(inLabel, message, time);
		}
		
		// white on
		else if(time > message.m_FadeInEnd && time <= message.m_DurationEnd)
		{
			// Forces full white once; after that, the alpha check skips the assignment.
			if(inLabel.color.a != 1.0f)
				inLabel.color = Color.white;
		}
		
		// fade out
		else if(time > message.m_DurationEnd && time <= message.m_FadeOutEnd)
		{	
			// Alpha falls from 1 to 0 across the fade-out span.
			HandleFadeOut(inLabel, message, time);
		}
		
		// experied - remove
		else if(time > message.m_FadeOutEnd)
		{
			// kill tween
			if(message.m_Tween != null)
				message.m_Tween.Kill();
			
			// final handle
			HandleFadeOut(inLabel, message, time);
			
			// reset position
			inLabel.transform.position = message.m_EndPosition;
			// The label is left at the entry's end placement until the next entry is prepared.
			inLabel.transform.localScale = message.m_EndScale;
			
			// The next entry in the queue is prepared on the following frame.
			inMessages.RemoveAt(0);
		}
	}
	
	//-------------------------------------------------------------------------
	private void TweenPositionAndScale(UILabel inLabel, MessageHolder inMessage)
	{
		TweenParms parms = new TweenParms();
		parms.Prop("position", inMessage.m_EndPosition);
		parms.Prop("localScale", inMessage.m_EndScale);
		parms.Ease(EaseType.EaseInOutCubic);
		
		// The duration is multiplied by TimeManager.WorldTimeScale; position and scale move
		// together with a cubic ease in and out.
		inMessage.m_Tween = HOTween.To(inLabel.transform, inMessage.m_TransitionDuration * TimeManager.WorldTimeScale, parms);
	}
	
	//-------------------------------------------------------------------------
	private void HandleFadeOut(UILabel inLabel, MessageHolder inMessage, float inTime)
	{
		float progress = inMessage.m_FadeOutEnd.ComputeNormalizedBy(inMessage.m_FadeOutTime);
		// Clamped to 0..1 so that frames before or after the span still give a valid colour.
		progress = Mathf.Clamp01(progress);
		
		// All channels are scaled, not only alpha; for example, progress 0.25 gives (0.75, 0.75,
		// 0.75, 0.75).
		inLabel.color = Color.white * (1.0f - progress);
	}
	
	//-------------------------------------------------------------------------
	private void HandleFadeIn(UILabel inLabel, MessageHolder inMessage, float inTime)
	{
		// Fade-in is where a hidden label becomes visible again.
		if(!inLabel.enabled)
			inLabel.enabled = true;
		
		float progress = inMessage.m_FadeInEnd.ComputeNormalizedBy(inMessage.m_FadeInTime);
		progress = Mathf.Clamp01(progress);
		
		inLabel.color = Color.white * progress;
	}
	
	//-------------------------------------------------------------------------
	private void PrepareMessage(UILabel inLabel, MessageHolder inMessage, float inTime)
	{
		// set
		inMessage.m_ExecutedTime = inTime;
		
		// refresh widget
		inMessage.m_FadeInEnd = new TimedObjectWorld(inMessage.m_FadeInTime);
		// Timers are cumulative from the moment of preparation: with 0.3, 2.4 and 0.3, fade-in
		// ends at 0.3, full display at 2.7 and fade-out at 3.0.
		inMessage.m_DurationEnd = new TimedObjectWorld(inMessage.m_FadeInTime + inMessage.m_Duration);
		inMessage.m_FadeOutEnd = new TimedObjectWorld(inMessage.m_FadeInTime + inMessage.m_Duration + inMessage.m_FadeOutTime);
		
		// set to initialization
		inLabel.transform.position = inMessage.m_StartPosition;
		// The label jumps to the start placement before its first visible frame.
		inLabel.transform.localScale = inMessage.m_StartScale;
		
		// set label
		inLabel.text = inMessage.m_Message;
	}
}
