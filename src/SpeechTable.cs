/*
 * Holds the scene's speech entries and serves them through static methods via one registered
 * instance. Awake turns literal \n escapes into line breaks, indexes entries by ID and publishes
 * the instance; OnDestroy clears both. PlaySpeech looks an entry up, plays its clip from a given
 * or temporary object, shows a subtitle and can schedule a completion callback, while GetSpeech
 * and DisplayObjective only use the text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpeechTable : MonoBehaviour
{
	private static SpeechTable m_THIS = null;

	public List<SpeechDataStorage> m_SpeechTable = new List<SpeechDataStorage>();
	Dictionary<string, SpeechHolder> m_SpeechTableDictionary = new Dictionary<string, SpeechHolder>();
	/// <summary>
	/// Last source started by CreateSpeechAudioSource; StopActualSpeech stops it.
	/// </summary>
	private static AudioSource m_LastAudioSource = null;

	public delegate void OnSpeechFinishedDelegate(string inSpeechID);

	[Serializable]
	public class SpeechDataStorage
	{
		public string m_ID;
		public string m_Text;
		public AudioClip m_AudioClip;
		public PlayerStatus.PlayerCharacter m_Character;
		public LevelLoaderData.Levels m_Level;

		public SpeechDataStorage(String inID, String inText, AudioClip inAudioClip, PlayerStatus.PlayerCharacter inCharacter, LevelLoaderData.Levels inLevel)
		{
			m_ID = inID;
			m_AudioClip = inAudioClip;
			m_Text = inText;
			m_Character = inCharacter;
			m_Level = inLevel;
		}

		public static bool operator !=(SpeechDataStorage a, SpeechDataStorage b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Compares ID, character and level, while Equals and GetHashCode keep reference semantics,
		/// so collections using Equals treat two entries with equal fields as different.
		/// </summary>
		public static bool operator ==(SpeechDataStorage a, SpeechDataStorage b)
		{
			if (object.ReferenceEquals(a, b))
			{
				return true;
			}

			if ((object)a == null || (object)b == null)
			{
				return false;
			}

			return (a.m_ID == b.m_ID && a.m_Character == b.m_Character && a.m_Level == b.m_Level);
		}

		public override bool Equals(object p)
		{
			return base.Equals(p);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	};

	private class SpeechHolder
	{
		public AudioClip m_AudioClip;
		public string m_Text;

		public SpeechHolder(AudioClip inAudioClip, String inText)
		{
			m_AudioClip = inAudioClip;
			m_Text = inText;
		}
	};

	private void Awake()
	{
		// Replace all \n with newline
		m_SpeechTable.ForEach((item) =>
		{
			item.m_Text = item.m_Text.Replace("\\n", "\n");
		});

		// Push the array into dictionary
		m_SpeechTable.ForEach((item) =>
		{
			// Dictionary.Add throws on a duplicate ID, which would end Awake before m_THIS is set,
			// and every static lookup would then return null.
			m_SpeechTableDictionary.Add(item.m_ID, new SpeechHolder(item.m_AudioClip, item.m_Text));
		});

		m_THIS = this;
	}

	private void OnDestroy()
	{
		m_SpeechTableDictionary.Clear();
		m_THIS = null;
	}

	private void OnEnable()
	{
	}

	private void OnDisable()
	{
		m_LastAudioSource = null;
	}

	private static SpeechHolder GetSpeechHolder(string inID)
	{
		// Returns null for an empty ID or when no table instance is alive; an unknown ID also
		// yields null through TryGetValue.
		if (inID == String.Empty || (SpeechTable.m_THIS == null))
		{
			return null;
		}

		SpeechHolder result;
		SpeechTable.m_THIS.m_SpeechTableDictionary.TryGetValue(inID, out result);
		return result;
	}

	public static float PlaySpeech(string inSpeechID, GameObject inPlayFrom, OnSpeechFinishedDelegate inCallback = null)
	{
		SpeechHolder speech = GetSpeechHolder(inSpeechID);
		if (speech == null)
		{
			Debug.LogError("PlaySpeech(): Invalid SpeechID: " + inSpeechID);
			return -1;
		}

		bool IsSpeechInPlayerTime = false;
		// Without a clip the duration is estimated at ten characters per second, so a 45-character
		// line lasts 4.5 seconds; a clip's length replaces the estimate.
		float duration = speech.m_Text.Length / 10f;
		if (speech.m_AudioClip != null)
		{
			// IDs ending in .S, in any case, run on player time: the source is registered with
			// TimeManager and the callback waits player-compensated seconds.
			if (inSpeechID.ToUpper().EndsWith(".S"))
			{
				IsSpeechInPlayerTime = true;
			}

			// Create AudioSource
			CreateSpeechAudioSource(speech.m_AudioClip, inPlayFrom, IsSpeechInPlayerTime);
			duration = speech.m_AudioClip.length;
		}

		// Texts starting with & never get a subtitle; for .S speeches the subtitle time is divided
		// by the player time scale, so 3 seconds at scale 0.5 shows for 6.
		if (!speech.m_Text.StartsWith("&") && GameSettings.Defaults.m_ShowSubtitles)
		{
			// Add message
			MessageManager.AddSpeech(speech.m_Text, (duration / (IsSpeechInPlayerTime ? TimeManager.PlayerTimeScale : 1f)));
		}

		// Post completed callback
		if (inCallback != null)
		{
			// m_THIS is not null here, because GetSpeechHolder only returns an entry while the
			// instance is registered.
			m_THIS.StartCoroutine(m_THIS.HandleCallback(duration, inSpeechID, IsSpeechInPlayerTime, inCallback));
		}

		return duration;
	}

	public static void StopActualSpeech()
	{
		if (m_LastAudioSource != null)
		{
			m_LastAudioSource.Stop();
		}

		MessageManager.ClearAllSpeeches(true);
	}

	public static string GetSpeech(string inSpeechID)
	{
		SpeechHolder speech = GetSpeechHolder(inSpeechID);
		if (speech == null)
		{
			Debug.LogError("GetSpeech(): Invalid SpeechID: " + inSpeechID);
			return "[ff0000]ERROR[-]";
		}

		return speech.m_Text;
	}

	IEnumerator HandleCallback(float inDuration, String inID, bool isInPlayerTime, OnSpeechFinishedDelegate inCallback)
	{
		// Wait some time
		if (isInPlayerTime)
		{
			yield return StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(inDuration));
		}
		else
		{
			yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(inDuration));
		}

		// Callback
		inCallback(inID);
	}

	static void CreateSpeechAudioSource(AudioClip inAudioClip, GameObject inGO, bool inRegisterToTimeManager)
	{
		// Create GO
		GameObject go = null;
		AudioSource audioSource = null;
		// A given object reuses its own AudioSource if it has one; otherwise a temporary object is
		// made at the player's position and destroyed after 1.5 times the clip length.
		if (inGO != null)
		{
			go = inGO;
			audioSource = inGO.GetComponent<AudioSource>();
		}
		else
		{
			Vector3 pos = PlayerStatus.Player.transform.position;
			go = new GameObject();
			go.name = "!SpeechClip_" + inAudioClip.name;
			go.transform.position = pos;
			GameObject.Destroy(go, inAudioClip.length * 1.5f);
		}

		if (audioSource == null)
		{
			// Create AudioSource
			audioSource = go.AddComponent<AudioSource>();
			audioSource.dopplerLevel = 0.0f;
			audioSource.rolloffMode = AudioRolloffMode.Linear;
			audioSource.minDistance = 10;
			audioSource.panLevel = 0.5f;
		}

		// Set Clip
		audioSource.clip = inAudioClip;

		// Register to TimeManager if requested
		if (inRegisterToTimeManager)
		{
			TimeManager.RegisterPlayerObject(audioSource, false);
		}

		// Play
		audioSource.Play();

		// Schedule for destruction
		GameObject.Destroy(audioSource, inAudioClip.length * 1.1f);

		// Cache the audio source
		m_LastAudioSource = audioSource;
	}

	public static float DisplayObjective(string inSpeechID)
	{
		SpeechHolder speech = GetSpeechHolder(inSpeechID);
		if (speech == null)
		{
			Debug.LogError("DisplayObjective(): Invalid SpeechID: " + inSpeechID);
			return 0;
		}

		// Objectives stay up with float.MaxValue as their duration, replacing any earlier ones; an
		// unknown ID returns 0.
		float duration = float.MaxValue;

		// Clear previous ones
		MessageManager.ClearAllObjectives(false);

		// Add objective
		MessageManager.AddObjective(speech.m_Text, duration);

		return duration;
	}
}
