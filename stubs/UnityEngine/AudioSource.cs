// Stand-in for Unity's AudioSource: plays for its clip's length (by Time.time, scaled by pitch); nothing is heard.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		bool m_Playing;
		float m_PlayStart, m_OneShotEnd = float.NegativeInfinity;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float dopplerLevel { get; set; } = 1f;
		public float minDistance { get; set; } = 1f;
		public float panLevel { get; set; } = 1f;
		public AudioRolloffMode rolloffMode { get; set; }

		float Duration(AudioClip inClip) => inClip != null ? inClip.length / Mathf.Abs(pitch) : 0f;

		public bool isPlaying =>
			(m_Playing && clip != null && (loop || Time.time < m_PlayStart + Duration(clip))) || Time.time < m_OneShotEnd;

		public void Play() => PlayDelayed(0f);

		public void PlayDelayed(float delay)
		{
			m_Playing = true;
			m_PlayStart = Time.time + delay;
		}

		public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1f);

		/// <summary>
		/// volumeScale is ignored here, unlike Unity, which scales the one-shot's volume by it;
		/// overlapping one-shots only stretch the end time.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			m_OneShotEnd = Mathf.Max(m_OneShotEnd, Time.time + Duration(clip));
		}

		public void Stop()
		{
			m_Playing = false;
			m_OneShotEnd = float.NegativeInfinity;
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			GameObject go = new GameObject("One shot audio");
			go.transform.position = position;
			AudioSource source = go.AddComponent<AudioSource>();
			source.clip = clip;
			source.Play();
			Object.Destroy(go, clip != null ? clip.length : 0f);
		}
	}
}
