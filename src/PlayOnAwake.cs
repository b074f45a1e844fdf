/*
 * Starts every listed AudioSource in Start, skipping null sources and sources without a clip.
 */
using UnityEngine;

public class PlayOnAwake : MonoBehaviour 
{
	public AudioSource[] m_PlayOnAwake;
	
	//--------------------------
	private void Start()
	{
		if (m_PlayOnAwake == null)
		{
			return;
		}
		
		foreach (AudioSource audioSource in m_PlayOnAwake)
		{
			if (audioSource != null && audioSource.clip != null)
			{
				audioSource.Play();
			}
		}
	}
}
