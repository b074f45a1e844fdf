// Stand-in for uScript's Play AudioSource node: plays (or stops) each target's own AudioSource, with the clip when one is
// given; Update raises Finished when none of them plays any more.
using UnityEngine;

public class uScriptAct_PlayAudioSource : uScriptLogic
{
	public event System.EventHandler Finished;

	GameObject[] m_Targets = null;

	public void Play(GameObject[] target, AudioClip audioClip)
	{
		foreach (GameObject go in target)
		{
			AudioSource audioSource = go != null ? go.GetComponent<AudioSource>() : null;
			if (audioSource == null)
			{
				continue;
			}
			if (audioClip != null)
			{
				audioSource.clip = audioClip;
			}
			audioSource.Play();
		}
		m_Targets = target;
	}

	public void Stop(GameObject[] target, AudioClip audioClip)
	{
		foreach (GameObject go in target)
		{
			AudioSource audioSource = go != null ? go.GetComponent<AudioSource>() : null;
			if (audioSource != null)
			{
				audioSource.Stop();
			}
		}
	}

	public void Update()
	{
		if (m_Targets == null)
		{
			return;
		}
		foreach (GameObject go in m_Targets)
		{
			AudioSource audioSource = go != null ? go.GetComponent<AudioSource>() : null;
			if (audioSource != null && audioSource.isPlaying)
			{
				return;
			}
		}
		m_Targets = null;
		if (Finished != null)
		{
			Finished(this, System.EventArgs.Empty);
		}
	}
}
