/*
 * Holds world and player speed at the requested values while a cut-scene profile is active.
 * Entering starts a loop that sets those speeds at once and then, at the end of every frame, sets
 * them again whenever the profile's own shifts differ from the requested ones. The loop lives only
 * while its id matches m_CoroutineTimeID, so TransitBack or OnDisable ends it by bumping that
 * counter.
 */
using System.Collections;
using UnityEngine;

public class CutSceneTimeProfile : TimeBaseProfile
{
	/// <summary>
	/// Each increment invalidates any running HandleTimeChanges loop.
	/// </summary>
	int m_CoroutineTimeID = 0;

	public float m_RequestedWorldTimeShift = 1.0f;
	public float m_RequestedPlayerTimeShift = 1.0f;
	
	#region MonoBehaviour
	protected override void Awake()
	{
		m_Priority = TimeProfile.TimeProfilePriority.CutScene;
		m_WorldTimeShift = 1.0f;
		m_PlayerTimeShift = 1.0f;
		m_TransitionInDuration = 0.0f;
		m_TransitionOutDuration = 0.0f;
	}

	protected override void OnEnable()
	{
		base.OnEnable();
	}
	
	protected override void OnDisable()
	{
		m_CoroutineTimeID++;

		base.OnDisable();
	}
	#endregion
	#region CutSceneTimeProfile
	IEnumerator HandleTimeChanges(int in_CoroutineID)
	{
		TimeManager.SetTimeSpeed(m_RequestedWorldTimeShift, m_RequestedPlayerTimeShift, 0.0f);

		while (m_CoroutineTimeID == in_CoroutineID)
		{
			yield return new WaitForEndOfFrame();

			//Force speed
			if (m_CoroutineTimeID == in_CoroutineID && (m_WorldTimeShift != m_RequestedWorldTimeShift ||
				m_PlayerTimeShift != m_RequestedPlayerTimeShift))
			{
				// Awake fixes the profile's own shifts at 1, so any requested value other than 1
				// is re-applied every frame.
				TimeManager.SetTimeSpeed(m_RequestedWorldTimeShift, m_RequestedPlayerTimeShift, 0.0f);
			}
		}
	}
	#endregion
	#region TimeBaseProfile
	protected override IEnumerator TransitTo()
	{
		// A second TransitTo hands the new loop a fresh id, which makes the earlier loop quit.
		StartCoroutine(HandleTimeChanges(++m_CoroutineTimeID));
		yield break;
	}
	
	protected override IEnumerator TransitBack()
	{
		m_CoroutineTimeID++;
		yield break;
	}
	#endregion
}
