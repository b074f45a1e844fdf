/*
 * Tracks the survival round's clock, score and kill combos and shows them through TimeUpdater. Its
 * main coroutine resets state, waits until SurviveManager starts spawning, runs the timer and
 * combo loops, and disables itself once spawning stops, which also unsubscribes from
 * BattleManager.OnDeath. Each death inside the combo window raises the multiplier applied to the
 * score from the killed brain's max HP. When time runs out or the player gives up, the timer
 * clears CanPlay, which ends SurviveManager's spawning loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SurviveStatistics : MonoBehaviour
{
	protected SurviveManager m_Manager;
	public float m_DefaultTime = 120;
	public float m_ComboDuration = 10;
	public float m_ComboTimeAdd = 2;
	protected float m_EndTime = 0;
	protected int m_ComboMultiplier = 0;
	protected float m_ComboTimer = 0;
	/// <summary>
	/// Shared by the timer and combo loops; incremented on disable and on giving up.
	/// </summary>
	int m_CoroutineID = 0;

	public float RemainingTime { get; private set; }

	public int Score { get; private set; }

	public int Combos { get; private set; }

	public bool CanPlay { get; private set; }

	private void Awake()
	{
		m_Manager = GetComponent<SurviveManager>();
		CanPlay = true;
		PauseMenuBtnScript.OnGiveUpGame += OnGiveUp;
	}

	private void OnDestroy()
	{
		PauseMenuBtnScript.OnGiveUpGame -= OnGiveUp;
	}

	private void OnEnable()
	{
		StartCoroutine(StartSurviveMode(++m_CoroutineID));
		BattleManager.OnDeath += OnDeath;
	}

	private void OnDisable()
	{
		m_CoroutineID++;
		BattleManager.OnDeath -= OnDeath;
	}

	private IEnumerator StartSurviveMode(int inCoroutineID)
	{
		InitializeSurvive();
		while (!m_Manager.IsSpawning)
		{
			yield return null;
		}

		// Increase or reset score
		IncreaseScoreBy(0);
		// A zero increase refreshes the score text without changing it, and combo 0 clears the
		// combo text.
		ShowCombo(0);

		StartCoroutine(UpdateTime(inCoroutineID));
		StartCoroutine(UpdateCombos(inCoroutineID));

		while (m_Manager.IsSpawning)
		{
			yield return null;
		}

		// Game Manager is done its work. After this, OnDeath in LevelLoader will call
		// the HandleMissionFinished and thus the player will be send back to the community
		// All of the rest (including the calculations in the Manager) are executed
		// between the [L]oading screens

		// This class work is done, disable the whole object
		this.enabled = false;
	}

	void InitializeSurvive()
	{
		CanPlay = true;
		m_ComboMultiplier = 1;
		m_ComboTimer = 0;
		this.Score = 0;
		this.Combos = 0;
		HideStats();
		TimeUpdater.SetViewMode(TimeUpdater.ViewMode.Survive);
	}

	IEnumerator UpdateTime(int inCoroutineID)
	{
		float start_time = Time.time;
		// RemainingTime starts at m_DefaultTime + 0.9, which is 120.9 with the default of 120.
		m_EndTime = m_DefaultTime + start_time + 0.9f;

		TimeUpdater.SetTime(m_DefaultTime, string.Empty);
		TimeUpdater.ShowTime(true);

		float next_update = 0.0f;

		while ((m_CoroutineID == inCoroutineID) && (Time.time < m_EndTime))
		{
			float actTime = Time.time;
			float remTime_raw = m_EndTime - actTime;
			// RemainingTime is stored unclamped; only the displayed value is clamped at zero.
			RemainingTime = remTime_raw;
			float remTime = remTime_raw;

			// Clamp below 0
			remTime = Mathf.Max(0, remTime);

			// The loop ticks every 0.2 seconds but redraws at most every 0.6, switching colour
			// tags below 30 and below 10 seconds.
			if (actTime > next_update)
			{
				string color = "[DBFEFE]";
				if (remTime < 10)
				{
					color = "[FA4646]";
				}
				else if (remTime < 30)
				{
					color = "[FEEFA4]";
				}

				TimeUpdater.SetTime(remTime, color);
				next_update = actTime + 0.6f;
			}

			yield return new WaitForSeconds(0.2f);
		}

		// Wait few seconds before hiding the UI
		CanPlay = false;
		yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(2.5f));

		HideStats();
	}

	void OnGiveUp()
	{
		m_CoroutineID++;
	}

	IEnumerator UpdateCombos(int inCoroutineID)
	{
		while ((m_CoroutineID == inCoroutineID) && (Time.time < m_EndTime))
		{
			yield return null;

			// Flash combo when 3 seconds remain
			if ((Time.time > (m_ComboTimer - 3)) && (!TimeUpdater.isComboFlashing()))
			{
				TimeUpdater.FlashCombo(1);
			}

			// Check the combo end
			if ((Time.time > m_ComboTimer)
				&& (m_ComboMultiplier != 1))
			{
				m_ComboMultiplier = 1;
				ShowCombo(m_ComboMultiplier);
			}
		}
	}

	void OnDeath(int inCombatants, IBrain inBrain)
	{
		// Score
		float now = Time.time;
		// The first kill opens a window at multiplier 1, a kill within it raises the multiplier to
		// 2 and counts one combo, and every kill restarts the window for m_ComboDuration seconds.
		if (now <= m_ComboTimer)
		{
			m_ComboMultiplier++;
			Combos++;
			ShowCombo(m_ComboMultiplier);
		}
		m_ComboTimer = now + m_ComboDuration;

		IncreaseScoreBy(GetScoreFromZombieType(inBrain));
	}

	int GetScoreFromZombieType(IBrain inBrain)
	{
		// Max HP divided by 2.1, scaled by the difficulty money multiplier and truncated: 210 HP
		// at 1.0 gives 100, which scores 200 at a 2x combo.
		return (int)((inBrain.GetMaxHP() / 2.1f) * DifficultyDefs.CurrentMoneyMul);
	}

	void IncreaseScoreBy(int inBaseScore)
	{
		Score += inBaseScore * (m_ComboMultiplier);
		TimeUpdater.ShowScore("Score: [FEEFA4]" + Score);
	}

	void ShowCombo(int inCombo)
	{
		TimeUpdater.StopFlashCombo();

		if (inCombo > 1)
		{
			TimeUpdater.ShowCombo("Combo: [FA4646]" + inCombo + "x");
		}
		else
		{
			TimeUpdater.ShowCombo(String.Empty);
		}
	}

	void IncreaseTime(float inTime)
	{
		// Both loops read m_EndTime on every pass, so pushing it out extends the round.
		m_EndTime += inTime;
		TimeUpdater.PingTime(1.0f);
	}

	static void HideStats()
	{
		TimeUpdater.ShowTime(false);
		TimeUpdater.ShowCombo(String.Empty);
		TimeUpdater.ShowScore(String.Empty);
		TimeUpdater.ShowZombieCounter(false);
	}
}
