/*
 * Runs the timed survival mode as one sequence: a welcome speech and countdown, a spawning phase
 * that lasts while SurviveStatistics allows play, then a finish that scores, slows time and leaves
 * the level. It works with SurviveStatistics on the same object: IsSpawning tells the statistics
 * when to start and stop timing, and their CanPlay and RemainingTime end the phase and trigger
 * timed speeches. The static IsSurviveRunning is true from Awake until this object is destroyed.
 */
using System;
using System.Collections;
using UnityEngine;

public class SurviveManager : MonoBehaviour
{
	protected RespawnerSurvive m_Respawner;
	protected SurviveStatistics m_Statistics;
	/// <summary>
	/// OnDisable increments this so StartSurvive and ChangeProfiles stop at their next check;
	/// StartCountDown and FinishSurvive do not check it.
	/// </summary>
	int m_CoroutineID = 0;

	public int m_CountDown = 5;
	public float m_SwitchProgileAfter = 30;

	protected class TimeMessages
	{
		public float m_Time;
		public string m_Message;
		public bool m_Played;
	};

	/// <summary>
	/// Each entry plays once, the first time remaining time drops below m_Time; m_Played is never
	/// reset, so a later run does not replay them.
	/// </summary>
	protected TimeMessages[] m_TimeMessages = new TimeMessages[]
	{
		new TimeMessages() { m_Time = 11, m_Message = "SUR00_007.S" },
		new TimeMessages() { m_Time = 21, m_Message = "SUR00_006.S" },
		new TimeMessages() { m_Time = 31, m_Message = "SUR00_005.S" },
		new TimeMessages() { m_Time = 61, m_Message = "SUR00_004.S" },
		new TimeMessages() { m_Time = 121, m_Message = "SUR00_003.S" }
	};

	public bool IsSpawning { get; private set; }

	public static bool IsSurviveRunning { get; private set; }

	private void Awake()
	{
		IsSpawning = false;
		IsSurviveRunning = true;
		m_Respawner = GetComponent<RespawnerSurvive>();
		m_Statistics = GetComponent<SurviveStatistics>();
	}

	private void Start()
	{
		PlayerStatus.ComputeAndSetPlayerDamageMultipliers(0, NewGamePlus.IsNewGamePlus() ? 1 : 0);
	}

	private void OnDestroy()
	{
		IsSurviveRunning = false;
	}

	private void OnEnable()
	{
		StartCoroutine(StartSurviveMode(++m_CoroutineID));
	}

	private void OnDisable()
	{
		m_CoroutineID++;
	}

	private IEnumerator StartSurviveMode(int inCoroutineID)
	{
		yield return StartCoroutine(StartCountDown(inCoroutineID));
		yield return StartCoroutine(StartSurvive(inCoroutineID));
		yield return StartCoroutine(FinishSurvive(inCoroutineID));
	}

	private IEnumerator StartCountDown(int inCoroutineID)
	{
		// Welcome speech
		var welcomeDuration = SpeechTable.PlaySpeech("SUR00_001.S", null, null);
		yield return new WaitForSeconds(welcomeDuration);

		StartCoroutine(PlaySpeechDelayed("SUR00_002.S", 1.0f));

		// Countdown
		for (int i = m_CountDown; i > 0; i--)
		{
			MessageManager.AddMessageAnimated(i.ToString(), 1.0f, Vector3.zero, 2.0f, Vector3.zero, 0.5f, 0.1f, 1.0f);
		}
		MessageManager.AddMessageAnimated("[DBFEFE]START!", 1.0f, Vector3.zero, 2.0f, Vector3.zero, 0.5f, 1.0f, 1.0f);
		yield return new WaitForSeconds(m_CountDown + 1);
	}

	private IEnumerator PlaySpeechDelayed(String inMessage, float inDelay)
	{
		yield return new WaitForSeconds(inDelay);
		SpeechTable.PlaySpeech(inMessage, null, null);
	}

	private IEnumerator StartSurvive(int inCoroutineID)
	{
		m_Respawner.enabled = true;
		IsSpawning = true;

		StartCoroutine(ChangeProfiles(inCoroutineID));

		// Polls every half second and ends when the ID changes or the statistics clear CanPlay.
		while ((inCoroutineID == m_CoroutineID) && (m_Statistics.CanPlay))
		{
			yield return new WaitForSeconds(0.5f);
			CheckTimeMessages();
		}

		m_Respawner.enabled = false;
		IsSpawning = false;
	}

	private void CheckTimeMessages()
	{
		float remainingTime = m_Statistics.RemainingTime;
		foreach (TimeMessages timeMsg in m_TimeMessages)
		{
			// On the first poll about 120.9 seconds remain, so only the 121 entry fires; the 61
			// entry waits until the time drops below 61.
			if (remainingTime < timeMsg.m_Time && timeMsg.m_Played == false)
			{
				SpeechTable.PlaySpeech(timeMsg.m_Message, null, null);
				timeMsg.m_Played = true;
			}
		}
	}

	private IEnumerator ChangeProfiles(int inCoroutineID)
	{
		// Activates presets 0, 1, 2 and so on one by one, every m_SwitchProgileAfter seconds,
		// which is at 30, 60 and 90 seconds for three presets by default.
		for (int i = 0; i < m_Respawner.m_AdditionalPresets.Length; i++)
		{
			yield return new WaitForSeconds(m_SwitchProgileAfter);

			if (inCoroutineID != m_CoroutineID)
			{
				break;
			}

			m_Respawner.ActivatePreset(i);
		}
	}

	private IEnumerator FinishSurvive(int inCoroutineID)
	{
		// Block quiting game
		InGameMenu.BlockMenu(true);

		// Death is judged from the player's HP at this moment, not from how the spawning phase
		// ended.
		bool is_player_death = PlayerStatus.Player.GetHP() <= 0.0f;

		float score_mul = 1;

		// Mission failed or mission success
		if (is_player_death)
		{
			MessageManager.AddMessageAnimated("[FA4646]Mission Failed!", 2.0f, Vector3.zero, 2.0f, Vector3.zero, 0.5f, 0.5f, 1.5f);

			// Score mul equals to nearly 50%, depending on survive success
			float duration_mul = (m_Statistics.m_DefaultTime - m_Statistics.RemainingTime) / m_Statistics.m_DefaultTime;
			score_mul = 0.5f * Mathf.Clamp01(duration_mul);
		}
		else
		{
			MessageManager.AddMessageAnimated("[6DD96F]Mission Success!", 2.0f, Vector3.zero, 2.0f, Vector3.zero, 0.5f, 0.5f, 1.5f);
			SpeechTable.PlaySpeech("SUR00_008.S", null, null);
		}

		if (!is_player_death)
		{
			yield return new WaitForSeconds(1.0f);
		}

		// Slow the game down
		TimeManager.SetTimeSpeed(0.01f, 0.01f, 2.0f);

		// Wait until the time gets slower
		yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(2.5f));

		// Move player to community
		LevelLoader.HandleMissionFinished(!is_player_death);

		// Allow the InGameMenu to be loaded again
		InGameMenu.StartStatistics(SummarizationMenuScript.GameMode.SURVIVAL, m_Statistics.Score, m_Statistics.Combos, score_mul);
	}
}
