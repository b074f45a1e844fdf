// Stand-in for uScript's Play Sound node: plays the clip on a new AudioSource on each target; Update removes finished
// sources and raises Finished when the last one has stopped.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Play starts an AudioSource per non-null target; UpdateVolume and Stop reach every recorded
/// source whatever target is given; Update drops stopped ones, raising Finished as the last goes.
/// </summary>
public class uScriptAct_PlaySound : uScriptLogic
{
	public event System.EventHandler Finished;

	List<AudioSource> m_AudioSources = new List<AudioSource>();

	public bool Out { get { return true; } }

	public void Play(AudioClip audioClip, GameObject[] target, float volume, bool loop)
	{
		if (audioClip == null)
		{
			return;
		}
		foreach (GameObject go in target)
		{
			if (go == null)
			{
				continue;
			}
			AudioSource audioSource = go.AddComponent<AudioSource>();
			audioSource.clip = audioClip;
			audioSource.volume = volume;
			audioSource.loop = loop;
			audioSource.Play();
			m_AudioSources.Add(audioSource);
		}
	}

	public void UpdateVolume(AudioClip audioClip, GameObject[] target, float volume, bool loop)
	{
		foreach (AudioSource audioSource in m_AudioSources)
		{
			if (audioSource != null)
			{
				audioSource.volume = volume;
			}
		}
	}

	public void Stop(AudioClip audioClip, GameObject[] target, float volume, bool loop)
	{
		foreach (AudioSource audioSource in m_AudioSources)
		{
			if (audioSource != null)
			{
				audioSource.Stop();
			}
		}
	}

	public void Update()
	{
		if (m_AudioSources.Count == 0)
		{
			return;
		}
		for (int i = m_AudioSources.Count - 1; i >= 0; --i)
		{
			AudioSource audioSource = m_AudioSources[i];
			if (audioSource == null || !audioSource.isPlaying)
			{
				if (audioSource != null)
				{
					Object.Destroy(audioSource);
				}
				m_AudioSources.RemoveAt(i);
			}
		}
		if (m_AudioSources.Count == 0 && Finished != null)
		{
			Finished(this, System.EventArgs.Empty);
		}
	}
}
