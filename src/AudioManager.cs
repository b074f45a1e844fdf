/*
 * Static entry points load clips lazily and cache them, including misses: enemy clips per
 * EnemyType in m_EnemySounds and music per MusicType in m_Music. The first PlayMusic creates a
 * persistent object holding the single instance m_THIS, whose Awake adds two looping AudioSources.
 * SwitchMusic swaps their roles, and each Update moves one volume toward 1 and the other toward 0.
 * CanPlayBattleLow and CanPlayBattleHigh only report whether a clip could be loaded.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// Enemy sounds (from Resources, or registered by special enemies) play on the enemy's AudioSource; music plays on
// two AudioSources of a lasting object that cross-fade when the music changes.
public class AudioManager : MonoBehaviour
{
	public enum EnemyType
	{
		Default,
		Hazmat,
		Security,
		FattyBoy,
		ChainSawBoy,
		MinigunBoy,
		BigBadGuy,
		Zenlalio
	}

	public enum MusicType
	{
		None,
		Ambient,
		BattleLow,
		BattleHigh
	}

	[Serializable]
	public class SpecialEnemyHolder
	{
		public AudioClip[] m_AttackSounds;
		public AudioClip[] m_DeathSounds;
		public AudioClip[] m_MovingSounds;
	}

	public static float m_FadeInDuration = 2f;
	public static float m_FadeOutDuration = 2f;

	private static readonly string ENEMY_SOUNDS_PATH = "Sounds/Enemies/";
	private static readonly string MUSIC_PATH = "Sounds/Music/";

	/// <summary>
	/// Shared across scenes. An entry set by RegisterCustomSounds overrides one loaded earlier from
	/// Resources and is never replaced by it, because GetSounds loads only on a miss.
	/// </summary>
	private static Dictionary<EnemyType, SpecialEnemyHolder> m_EnemySounds = new Dictionary<EnemyType, SpecialEnemyHolder>();
	private static Dictionary<MusicType, AudioClip> m_Music = new Dictionary<MusicType, AudioClip>();
	private static AudioManager m_THIS;

	private AudioSource m_MusicSource;
	private AudioSource m_FadingSource;

	#region Enemies
	public static void RegisterCustomSounds(EnemyType inType, SpecialEnemyHolder inSounds)
	{
		// A null holder is ignored, so it cannot wipe an existing entry.
		if (inSounds != null)
		{
			m_EnemySounds[inType] = inSounds;
		}
	}

	public static void PlayAttack(Transform inTransform, EnemyType inType)
	{
		Play(inTransform, GetSounds(inType).m_AttackSounds);
	}

	public static void PlayDeath(Transform inTransform, EnemyType inType)
	{
		Play(inTransform, GetSounds(inType).m_DeathSounds);
	}

	public static AudioClip PlayMoving(Transform inTransform, EnemyType inType)
	{
		return Play(inTransform, GetSounds(inType).m_MovingSounds);
	}

	private static AudioClip Play(Transform inTransform, AudioClip[] inClips)
	{
		if (inTransform == null || inClips == null || inClips.Length == 0)
		{
			return null;
		}

		// The int overload of Random.Range excludes the upper bound, so every valid index can come
		// up.
		AudioClip clip = inClips[UnityEngine.Random.Range(0, inClips.Length)];
		if (clip == null)
		{
			return null;
		}

		// An AudioSource is added on first use, so an enemy without one still plays.
		AudioSource source = inTransform.GetComponent<AudioSource>();
		if (source == null)
		{
			source = inTransform.gameObject.AddComponent<AudioSource>();
		}
		source.PlayOneShot(clip);
		return clip;
	}

	private static SpecialEnemyHolder GetSounds(EnemyType inType)
	{
		SpecialEnemyHolder sounds;
		if (!m_EnemySounds.TryGetValue(inType, out sounds))
		{
			// Names come from the enum name, e.g. Hazmat gives Sounds/Enemies/Hazmat_Attack. A
			// missing clip yields an empty array, which Play treats as silence.
			sounds = new SpecialEnemyHolder()
			{
				m_AttackSounds = LoadClips(inType + "_Attack"),
				m_DeathSounds = LoadClips(inType + "_Death"),
				m_MovingSounds = LoadClips(inType + "_Moving")
			};
			m_EnemySounds[inType] = sounds;
		}
		return sounds;
	}

	private static AudioClip[] LoadClips(string inName)
	{
		AudioClip clip = Resources.Load(ENEMY_SOUNDS_PATH + inName, typeof(AudioClip)) as AudioClip;
		return (clip != null) ? new AudioClip[] { clip } : new AudioClip[0];
	}
	#endregion

	#region Music
	public static bool CanPlayBattleLow()
	{
		return GetMusic(MusicType.BattleLow) != null;
	}

	public static bool CanPlayBattleHigh()
	{
		return GetMusic(MusicType.BattleHigh) != null;
	}

	// No range of its own: the MusicManager's counts of a big battle apply.
	public static float GetBattleRangeMin()
	{
		return -1f;
	}

	public static float GetBattleRangeMax()
	{
		return -1f;
	}

	public static bool IsMusicPlaying()
	{
		// False until the first PlayMusic has created the instance.
		return m_THIS != null && m_THIS.m_MusicSource.isPlaying;
	}

	public static void PlayMusic(MusicType inType)
	{
		if (m_THIS == null)
		{
			// AddComponent runs Awake immediately on an active object, so m_THIS is set before the
			// next line uses it.
			GameObject obj = new GameObject("!AudioManager");
			DontDestroyOnLoad(obj);
			obj.AddComponent<AudioManager>();
		}
		m_THIS.SwitchMusic(GetMusic(inType));
	}

	private static AudioClip GetMusic(MusicType inType)
	{
		AudioClip clip;
		if (!m_Music.TryGetValue(inType, out clip))
		{
			// None maps to no clip. A failed load is cached as null as well, so Resources is
			// searched only once per type.
			clip = (inType == MusicType.None) ? null : Resources.Load(MUSIC_PATH + inType, typeof(AudioClip)) as AudioClip;
			m_Music[inType] = clip;
		}
		return clip;
	}

	private void SwitchMusic(AudioClip inClip)
	{
		// Nothing to do when the same clip is already playing, or when None is requested while
		// None is set. The same clip that has stopped falls through and restarts.
		if (m_MusicSource.clip == inClip && (inClip == null || m_MusicSource.isPlaying))
		{
			return;
		}

		// The old source becomes the fader and keeps playing, so Update fades it out while the new
		// one starts from volume 0.
		AudioSource fading = m_MusicSource;
		m_MusicSource = m_FadingSource;
		m_FadingSource = fading;

		m_MusicSource.Stop();
		m_MusicSource.clip = inClip;
		m_MusicSource.volume = 0f;
		if (inClip != null)
		{
			m_MusicSource.Play();
		}
	}
	#endregion

	void Awake()
	{
		m_THIS = this;
		m_MusicSource = gameObject.AddComponent<AudioSource>();
		m_FadingSource = gameObject.AddComponent<AudioSource>();
		m_MusicSource.loop = true;
		m_FadingSource.loop = true;
	}

	void OnDestroy()
	{
		if (m_THIS == this)
		{
			m_THIS = null;
		}
	}

	void Update()
	{
		// With 2 s fades, the new music rises 0.5 per second and reaches full volume after 2 s.
		// The old one reaches 0 in the same time and is then stopped.
		m_MusicSource.volume = Mathf.MoveTowards(m_MusicSource.volume, 1f, Time.deltaTime / m_FadeInDuration);
		m_FadingSource.volume = Mathf.MoveTowards(m_FadingSource.volume, 0f, Time.deltaTime / m_FadeOutDuration);
		if (m_FadingSource.volume <= 0f)
		{
			m_FadingSource.Stop();
		}
	}
}
