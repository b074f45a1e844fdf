/*
 * Runs a BioHazard session on the object that holds its BioHazardSelector. After loading and a
 * countdown, it begins waves one after another, waiting for the selector's OnWaveFinished event.
 * It stops when all waves are done, the player is gone or dead, or the optional statistics forbid
 * play. Rewards are banked as each wave ends. FinishBioHazard then slows time, reports the outcome
 * to LevelLoader and opens the statistics menu. The static IsBioHazardRunning is true from Awake
 * to OnDestroy.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(BioHazardSelector))]
public class BioHazardManager : MonoBehaviour
{
	public int m_CountDown = 5;

	protected BioHazardSelector m_Selector;
	protected BioHazardStatistics m_Statistics;

	/// <summary>
	/// Bumped by OnEnable and OnDisable, so a coroutine started under an older ID sees the mismatch
	/// and stops looping.
	/// </summary>
	private int m_CoroutineID = 0;
	private bool m_WaveRunning = false;
	private bool m_AllWavesFinished = false;
	private int m_WavesCompleted = 0;
	private int m_WavesTotal = 0;
	private int m_CreditsReward = 0;
	private int m_GoldReward = 0;

	public bool IsSpawning { get; private set; }

	public static bool IsBioHazardRunning { get; private set; }

	private void Awake()
	{
		IsSpawning = false;
		IsBioHazardRunning = true;
		m_Selector = GetComponent<BioHazardSelector>();
		// BioHazardStatistics is optional; every use checks it for null.
		m_Statistics = GetComponent<BioHazardStatistics>();
		m_Selector.OnWaveStarted += OnWaveStarted;
		m_Selector.OnWaveFinished += OnWaveFinished;
	}

	private void Start()
	{
		PlayerStatus.ComputeAndSetPlayerDamageMultipliers(0, NewGamePlus.IsNewGamePlus() ? 1 : 0);
	}

	private void OnDestroy()
	{
		IsBioHazardRunning = false;
		if (m_Selector != null)
		{
			m_Selector.OnWaveStarted -= OnWaveStarted;
			m_Selector.OnWaveFinished -= OnWaveFinished;
		}
	}

	private void OnEnable()
	{
		// Each enable starts a fresh run tagged with the new ID.
		StartCoroutine(StartBioHazard(++m_CoroutineID));
	}

	private void OnDisable()
	{
		m_CoroutineID++;
	}

	private IEnumerator StartBioHazard(int inCoroutineID)
	{
		yield return StartCoroutine(m_Selector.WaitForLoadingFinished());

		for (int i = m_CountDown; i > 0; i--)
		{
			// All countdown messages are queued in the same frame without waiting. The wait below
			// lasts m_CountDown + 1 seconds, 6 by default.
			MessageManager.AddMessageAnimated(i.ToString(), 1.0f, Vector3.zero, 2.0f, Vector3.zero, 0.5f, 0.1f, 1.0f);
		}
		MessageManager.AddMessageAnimated("[DBFEFE]START!", 1.0f, Vector3.zero, 2.0f, Vector3.zero, 0.5f, 1.0f, 1.0f);
		yield return new WaitForSeconds(m_CountDown + 1);

		IsSpawning = true;
		// The outer loop prepares and begins one wave. The inner loop polls every half second
		// until OnWaveFinished clears m_WaveRunning.
		while (inCoroutineID == m_CoroutineID && !m_AllWavesFinished && CanPlay())
		{
			yield return StartCoroutine(m_Selector.WaitForLoadingFinished());
			m_WaveRunning = true;
			m_Selector.Begin(false);
			while (inCoroutineID == m_CoroutineID && m_WaveRunning && CanPlay())
			{
				yield return new WaitForSeconds(0.5f);
			}
		}
		m_Selector.Stop();
		IsSpawning = false;

		// A run that was disabled or superseded skips the finish sequence; only the current run
		// reports.
		if (inCoroutineID == m_CoroutineID)
		{
			yield return StartCoroutine(FinishBioHazard());
		}
	}

	private bool CanPlay()
	{
		return PlayerStatus.Player != null && PlayerStatus.Player.GetHP() > 0.0f && (m_Statistics == null || m_Statistics.CanPlay);
	}

	private void OnWaveStarted(int inCurrentWave, int inWaveCount)
	{
		m_WavesTotal = inWaveCount;
	}

	// A wave the run stopped (the player died) is reported finished too: it is neither done nor paid.
	private void OnWaveFinished(int inCurrentWave, int inWaveCount, int inMoneyReward, int inGoldBarReward)
	{
		// Events outside the spawning phase are ignored.
		if (!IsSpawning)
		{
			return;
		}
		m_WaveRunning = false;
		m_WavesCompleted = inCurrentWave;
		m_CreditsReward += inMoneyReward;
		m_GoldReward += inGoldBarReward;
		if (PlayerStatus.Inventory != null)
		{
			PlayerStatus.Inventory.AddMoney(inMoneyReward);
		}
		GoldWrapper.DepositGold(inGoldBarReward);

		// Reaching the last wave ends the loop and pays the length and difficulty bonus on top of
		// the wave's own reward.
		if (inCurrentWave >= inWaveCount)
		{
			m_AllWavesFinished = true;
			int bonus = BioHazardDefs.GetGoldReward(BioHazardDefs.CurrentBiohazardLength, BioHazardDefs.CurrentBiohazardDifficulty);
			m_GoldReward += bonus;
			GoldWrapper.DepositGold(bonus);
		}
	}

	private IEnumerator FinishBioHazard()
	{
		InGameMenu.BlockMenu(true);

		bool success = m_AllWavesFinished;
		if (success)
		{
			MessageManager.AddMessageAnimated("[6DD96F]Mission Success!", 2.0f, Vector3.zero, 2.0f, Vector3.zero, 0.5f, 0.5f, 1.5f);
			yield return new WaitForSeconds(1.0f);
		}
		else
		{
			MessageManager.AddMessageAnimated("[FA4646]Mission Failed!", 2.0f, Vector3.zero, 2.0f, Vector3.zero, 0.5f, 0.5f, 1.5f);
		}

		TimeManager.SetTimeSpeed(0.01f, 0.01f, 2.0f);
		// The wait goes through TimeManager because time has just been slowed to 0.01.
		yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(2.5f));

		LevelLoader.HandleMissionFinished(success);

		int score = m_Statistics != null ? m_Statistics.Score : 0;
		int combos = m_Statistics != null ? m_Statistics.Combos : 0;
		// A failed run passes 0.5 instead of 1.0 as the factor argument.
		InGameMenu.StartStatistics(SummarizationMenuScript.GameMode.BIOHAZARD, score, combos, success ? 1.0f : 0.5f, m_WavesCompleted, m_WavesTotal, m_CreditsReward, m_GoldReward);
	}
}
