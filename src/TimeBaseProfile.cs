/*
 * Keeps a world and a player time shift, plus in and out transition lengths, and offers them to
 * ProfileManagerBase<TimeProfile> through a TimeProfile wrapper. ActivateProfile and
 * DeactivateProfile hand the wrapper to the manager, which calls back into BeginTransitTo,
 * BeginTransitBack and Suspend. Both transitions end in TimeManager.SetTimeSpeed. m_CoroutineID
 * works as a cancellation counter: each increment ends a running TransitBack wait loop at its next
 * check.
 */
using System.Collections;
using UnityEngine;

public class TimeBaseProfile : MonoBehaviour
{
	public float m_WorldTimeShift = 1.0f;
	public float m_PlayerTimeShift = 1.0f;
	public float m_TransitionInDuration = 0.0f;
	public float m_TransitionOutDuration = 0.0f;

	protected TimeProfile.TimeProfilePriority m_Priority = TimeProfile.TimeProfilePriority.Default;
	/// <summary>
	/// Copied from the public lengths when the profile is activated or deactivated. TransitTo uses
	/// the in length once and then resets it to zero.
	/// </summary>
	protected float m_SuspendedTransitionInDuration = 0.0f;
	protected float m_SuspendedTransitionOutDuration = 0.0f;
	protected int m_CoroutineID = 0;

	private TimeProfile m_Profile = null;

	public TimeProfile.TimeProfilePriority Priority { get { return m_Priority; } }
	public float SuspendedWorldTimeShift { get { return m_WorldTimeShift; } }
	public float SuspendedPlayerTimeShift { get { return m_PlayerTimeShift; } }

	private TimeProfile Profile
	{
		// Created on first use and reused after that, so the manager always receives the same
		// TimeProfile for this component.
		get { return m_Profile ?? (m_Profile = new TimeProfile(this)); }
	}

	#region MonoBehaviour
	protected virtual void Awake()
	{
	}

	protected virtual void OnEnable()
	{
	}

	protected virtual void OnDisable()
	{
		++m_CoroutineID;
	}
	#endregion

	#region Profile
	public void ActivateProfile()
	{
		m_SuspendedTransitionInDuration = m_TransitionInDuration;
		ProfileManagerBase<TimeProfile>.Activate(Profile);
	}

	public void DeactivateProfile()
	{
		m_SuspendedTransitionOutDuration = m_TransitionOutDuration;
		ProfileManagerBase<TimeProfile>.Deactivate(Profile);
	}

	internal void BeginTransitTo()
	{
		StartCoroutine(TransitTo());
	}

	internal void BeginTransitBack(System.Action inFinished)
	{
		StartCoroutine(RunTransitBack(inFinished));
	}

	internal void Suspend()
	{
		++m_CoroutineID;
	}

	private IEnumerator RunTransitBack(System.Action inFinished)
	{
		yield return StartCoroutine(TransitBack());
		// Runs once TransitBack's loop exits, whether the duration elapsed or m_CoroutineID
		// changed.
		inFinished();
	}

	protected virtual IEnumerator TransitTo()
	{
		++m_CoroutineID;
		TimeManager.SetTimeSpeed(m_WorldTimeShift, m_PlayerTimeShift, Mathf.Max(0.0f, m_SuspendedTransitionInDuration));
		// After the first transit the in length is zero, so any later TransitTo applies the shifts
		// at once.
		m_SuspendedTransitionInDuration = 0.0f;
		yield break;
	}

	protected virtual IEnumerator TransitBack()
	{
		int current_id = ++m_CoroutineID;

		TimeProfile next = ProfileManagerBase<TimeProfile>.NextProfileToActivate;
		// With no next profile, both shifts return to 1.
		float world_shift = next != null ? next.Owner.SuspendedWorldTimeShift : 1.0f;
		float player_shift = next != null ? next.Owner.SuspendedPlayerTimeShift : 1.0f;
		TimeManager.SetTimeSpeed(world_shift, player_shift, m_SuspendedTransitionOutDuration);

		// Example: an out length of 2 waits until the world clock is 2 seconds past now. Zero or a
		// negative length ends the loop at once.
		TimedObject end = new TimedObjectWorld(m_SuspendedTransitionOutDuration);
		while(Time.time < end && current_id == m_CoroutineID)
			yield return null;
	}
	#endregion
}
