/*
 * Runs the slow-motion time profile. Entering plays an optional start clip, requests the
 * configured world and player speeds, and counts the remaining entry time down each frame while
 * raising the screen material's curvature and weight toward full. Leaving plays an optional end
 * clip and steers speed every frame toward the profile the manager will activate next, or normal
 * speed if none is queued, while fading the material back toward zero. Both coroutines stamp
 * themselves with the shared m_CoroutineID, so a newer transition makes an older loop stop on its
 * next frame.
 */
using System.Collections;
using UnityEngine;

public class BulletTimeProfile : TimeBaseProfile
{
	public delegate void OnTransitionInFinishedDelegate();
	public delegate void OnTransitionOutFinishedDelegate();

	/// <summary>
	/// Raised only when the entry countdown runs past zero, so it is not raised if a newer
	/// transition stops the loop early.
	/// </summary>
	public event BulletTimeProfile.OnTransitionInFinishedDelegate OnTransitionInFinished;
	public event BulletTimeProfile.OnTransitionOutFinishedDelegate OnTransitionOutFinished;

	public float WorldTimeShift
	{
		get { return m_WorldTimeShift; }
		set { m_WorldTimeShift = value; }
	}
	public float PlayerTimeShift
	{
		get { return m_PlayerTimeShift; }
		set { m_PlayerTimeShift = value; }
	}

	public float TransitionInDuration
	{
		get { return m_TransitionInDuration; }
		set { m_TransitionInDuration = value; }
	}

	public float TransitionOutDuration
	{
		get { return m_TransitionOutDuration; }
		set { m_TransitionOutDuration = value; }
	}

    public AudioClip BulletTimeAudioStart { get; set; }
	public AudioClip BulletTimeAudioEnd { get; set; }

    /// <summary>
    /// Must be assigned before either transition starts, because both coroutines write to it on
    /// every frame.
    /// </summary>
    public Material PostPorcessMaterial { get; set; }
	
	protected override void Awake()
	{
		m_Priority = TimeProfile.TimeProfilePriority.BulletTime;
	}

	protected override IEnumerator TransitTo()
	{
		// Incrementing the shared id claims the loop; a later TransitTo or TransitBack changes the
		// id and ends this loop.
		int current_id = ++m_CoroutineID;

		//Play a sound
		if (BulletTimeAudioStart != null)
			AudioSource.PlayClipAtPoint(BulletTimeAudioStart, transform.position);

		//Enter bullet time
		TimeManager.SetTimeSpeed(m_WorldTimeShift, m_PlayerTimeShift, m_SuspendedTransitionInDuration);

		while (m_SuspendedTransitionInDuration >= 0.0f && current_id == m_CoroutineID)
		{
			// With an entry duration of 0.5 and 0.2 left, t = 1 - 0.4 = 0.6, giving curvature 0.1
			// and weight 0.6; Clamp01 caps t at 1 once the remaining time goes negative.
			m_SuspendedTransitionInDuration -= Time.deltaTime * TimeManager.WorldTimeCompensation;

			//Update PostProcess
			float t = Mathf.Clamp01(1.0f - (m_SuspendedTransitionInDuration / m_TransitionInDuration));
			PostPorcessMaterial.SetFloat("_Curvature", t / 6.0f);
			PostPorcessMaterial.SetFloat("_Weight", t);			
			
			yield return null;
		}

		//Notify
		if (m_SuspendedTransitionInDuration < 0.0f && OnTransitionInFinished != null)
			OnTransitionInFinished();
	}
	
	protected override IEnumerator TransitBack()
	{
		int current_id = ++m_CoroutineID;

		//Play a sound
		if (BulletTimeAudioEnd != null)
			AudioSource.PlayClipAtPoint(BulletTimeAudioEnd, transform.position);

		//Exit Bullet Time
		while (m_SuspendedTransitionOutDuration >= 0.0f && current_id == m_CoroutineID)
		{
			// The target is looked up every frame, so a change in the queued profile during the
			// exit redirects the blend; with nothing queued, speed heads back to 1.0.
			TimeBaseProfile transit_to = ProfileManagerBase<TimeProfile>.NextProfileToActivate != null ?
				ProfileManagerBase<TimeProfile>.NextProfileToActivate.Owner : null;

			float world_shift = (transit_to != null) ? transit_to.SuspendedWorldTimeShift : 1.0f;
			float player_shift = (transit_to != null) ? transit_to.SuspendedPlayerTimeShift : 1.0f;

			TimeManager.SetTimeSpeed(world_shift, player_shift, m_SuspendedTransitionOutDuration);
			m_SuspendedTransitionOutDuration -= Time.deltaTime * TimeManager.WorldTimeCompensation;

            //Update PostProcess
            float t = Mathf.Clamp01(m_SuspendedTransitionOutDuration / m_TransitionOutDuration);
            // Here t falls from 1 to 0; with 0.5 total and 0.1 left, t is 0.2 and curvature is
            // about 0.033.
            PostPorcessMaterial.SetFloat("_Curvature", t / 6.0f);
            PostPorcessMaterial.SetFloat("_Weight", t);		

			yield return null;
		}

		//Notify
		if (m_SuspendedTransitionOutDuration < 0.0f && OnTransitionOutFinished != null)
			OnTransitionOutFinished();
	}
}
