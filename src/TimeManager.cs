/*
 * Static time-scale controller. SetTimeSpeed either applies world and player shifts immediately or
 * starts a transition that Update steps each frame. Every applied change sets Time.timeScale to
 * the world shift and rescales the registered audio sources and player animation states. Two
 * derived clocks, read through WorldClockAt and PlayerClockAt, are re-anchored before each change
 * so that they stay continuous, and TimedObject deadlines are measured on them. A hidden instance
 * is created on demand so that Update runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TimeManager : MonoBehaviour
{
	private class TimedItem
	{
		public object m_Object;
		public float m_Base;
		public bool m_Player;
		public bool m_Permanent;
	}

	#region Fields

	private static TimeManager m_THIS = null;

	private static float m_WorldShift = 1.0f;
	private static float m_PlayerShift = 1.0f;

	private static bool m_InTransition = false;
	private static float m_FromWorld, m_FromPlayer, m_ToWorld, m_ToPlayer;
	private static float m_TransitionDuration, m_TransitionElapsed;

	// clocks: real seconds (world compensated) and player seconds, both anchored at m_AnchorTime
	private static float m_AnchorTime = 0.0f;
	private static float m_WorldClockAnchor = 0.0f;
	private static float m_PlayerClockAnchor = 0.0f;

	private static List<TimedItem> m_Items = new List<TimedItem>();

	#endregion

	#region Properties

	public static float WorldTimeScale { get { return m_WorldShift; } }
	/// <summary>
	/// Example: a world shift of 0.5 gives 2, which turns scaled seconds back into unscaled ones.
	/// </summary>
	public static float WorldTimeCompensation { get { return 1.0f / m_WorldShift; } }
	public static float PlayerTimeScale { get { return m_PlayerShift; } }
	public static float PlayerTimeMultiplier { get { return m_WorldShift / m_PlayerShift; } }
	/// <summary>
	/// Example: world 0.5 and player 1 give 2, so scaled deltaTime times this equals unscaled
	/// deltaTime times the player shift.
	/// </summary>
	public static float PlayerDeltaTimeMultiplier { get { return m_PlayerShift / m_WorldShift; } }

	#endregion

	#region Time speed

	public static void SetTimeSpeed(float inWorldTimeShift, float inPlayerTimeShift, float inDuration)
	{
		// A zero or negative duration applies the shifts immediately and cancels any running
		// transition.
		if(inDuration <= 0.0f)
		{
			m_InTransition = false;
			ApplyShifts(inWorldTimeShift, inPlayerTimeShift);
			return;
		}

		// A new transition starts from the current shifts, even partway through an earlier one, so
		// the values never jump.
		m_FromWorld = m_WorldShift;
		m_FromPlayer = m_PlayerShift;
		m_ToWorld = inWorldTimeShift;
		m_ToPlayer = inPlayerTimeShift;
		m_TransitionDuration = inDuration;
		m_TransitionElapsed = 0.0f;
		m_InTransition = true;
		// Update has to run for the transition to advance.
		EnsureInstance();
	}

	private static void ApplyShifts(float inWorldTimeShift, float inPlayerTimeShift)
	{
		// The clocks are re-anchored using the old shifts before those shifts change, so both
		// clock values are continuous across the change.
		m_WorldClockAnchor = WorldClockAt(Time.time);
		m_PlayerClockAnchor = PlayerClockAt(Time.time);
		m_AnchorTime = Time.time;

		m_WorldShift = inWorldTimeShift;
		m_PlayerShift = inPlayerTimeShift;
		Time.timeScale = m_WorldShift;

		m_Items.ForEach(Apply);
	}

	internal static float WorldClockAt(float inTime)
	{
		// Time.time advances at the world shift, so dividing by it gives unscaled seconds. With a
		// shift of 0.5, one second of Time.time adds 2.
		return m_WorldClockAnchor + (inTime - m_AnchorTime) / m_WorldShift;
	}

	internal static float PlayerClockAt(float inTime)
	{
		// Scaled seconds are first converted to unscaled ones, then multiplied by the player
		// shift.
		return m_PlayerClockAnchor + (inTime - m_AnchorTime) * m_PlayerShift / m_WorldShift;
	}

	public static IEnumerator WaitForSecondsPlayerCompensated(float inSeconds)
	{
		TimedObject end = new TimedObjectPlayer(inSeconds);
		while(Time.time < end)
			yield return null;
	}

	public static IEnumerator WaitForSecondsWorldCompensated(float inSeconds)
	{
		TimedObject end = new TimedObjectWorld(inSeconds);
		while(Time.time < end)
			yield return null;
	}

	#endregion

	#region Registered objects

	public static void RegisterPlayerObject(AudioSource inAudioSource, bool inPermanent = true)
	{
		Register(inAudioSource, inAudioSource != null ? inAudioSource.pitch : 1.0f, true, inPermanent);
	}

	public static void RegisterPlayerObject(AnimationState inAnimationState, bool inPermanent = true)
	{
		Register(inAnimationState, inAnimationState != null ? inAnimationState.speed : 1.0f, true, inPermanent);
	}

	public static void RegisterWorldObject(AudioSource inAudioSource, bool inPermanent = true)
	{
		Register(inAudioSource, inAudioSource != null ? inAudioSource.pitch : 1.0f, false, inPermanent);
	}

	public static void UnregisterPlayerObject(AudioSource inAudioSource)
	{
		Unregister(inAudioSource);
	}

	public static void UnregisterWorldObject(AudioSource inAudioSource)
	{
		Unregister(inAudioSource);
	}

	private static void Register(object inObject, float inBase, bool inPlayer, bool inPermanent)
	{
		if(inObject == null)
			return;

		// a source registered again keeps its own pitch; an animation state brings its new speed
		TimedItem old = m_Items.Find(i => i.m_Object == inObject);
		if(old != null)
		{
			// The stored base is kept because the pitch now on the source already includes a
			// shift. Example: base 1 at world 0.5 reads as 0.5, and applying the shift to that
			// would give 0.25.
			if(inObject is AudioSource)
				inBase = old.m_Base;
			m_Items.Remove(old);
		}
		TimedItem item = new TimedItem { m_Object = inObject, m_Base = inBase, m_Player = inPlayer, m_Permanent = inPermanent };
		m_Items.Add(item);
		// Applied right away, so the new object matches the current shifts without waiting for the
		// next change.
		Apply(item);
		EnsureInstance();
	}

	private static void Unregister(object inObject)
	{
		TimedItem item = m_Items.Find(i => i.m_Object == inObject);
		if(item == null)
			return;

		AudioSource source = item.m_Object as AudioSource;
		if(source != null)
			source.pitch = item.m_Base;
		m_Items.Remove(item);
	}

	private static void Apply(TimedItem inItem)
	{
		AudioSource source = inItem.m_Object as AudioSource;
		if(source != null)
		{
			// Player sources follow the player shift and world sources follow the world shift.
			source.pitch = inItem.m_Base * (inItem.m_Player ? m_PlayerShift : m_WorldShift);
			return;
		}

		AnimationState state = inItem.m_Object as AnimationState;
		if(state != null && inItem.m_Player)
			state.speed = inItem.m_Base * PlayerDeltaTimeMultiplier;
	}

	private static bool IsFinished(TimedItem inItem)
	{
		AudioSource source = inItem.m_Object as AudioSource;
		// The is test checks the stored reference's type, while the as result uses the engine's
		// null check. A destroyed source is therefore dropped even when it is permanent.
		if(inItem.m_Object is AudioSource && source == null)
			return true;
		if(inItem.m_Permanent)
			return false;
		// A non-permanent source is removed once it stops playing. A non-permanent animation state
		// is removed once it is disabled or gone.
		if(source != null)
			return !source.isPlaying;
		AnimationState state = inItem.m_Object as AnimationState;
		return state == null || !state.enabled;
	}

	#endregion

	#region MonoBehaviour

	private static void EnsureInstance()
	{
		if(m_THIS == null)
			new GameObject("TimeManager").AddComponent<TimeManager>();
	}

	protected void Awake()
	{
		m_THIS = this;
	}

	protected void OnDestroy()
	{
		if(m_THIS == this)
			m_THIS = null;
	}

	protected void Update()
	{
		if(m_InTransition)
		{
			// deltaTime is scaled by the world shift, so dividing by it restores unscaled seconds.
			// Example: shift 0.25 with deltaTime 0.005 adds 0.02.
			m_TransitionElapsed += Time.deltaTime / m_WorldShift;
			float t = Mathf.Clamp01(m_TransitionElapsed / m_TransitionDuration);
			// The step that reaches t = 1 still applies the exact target shifts before the
			// transition flag clears.
			m_InTransition = t < 1.0f;
			ApplyShifts(Mathf.Lerp(m_FromWorld, m_ToWorld, t), Mathf.Lerp(m_FromPlayer, m_ToPlayer, t));
		}

		// Finished items are pruned every frame, whether or not a transition is running.
		m_Items.RemoveAll(IsFinished);
	}

	#endregion
}
