/*
 * Tracks score, combos, elapsed time and the remaining zombie count for a biohazard run, and
 * pushes them to TimeUpdater. Enabling starts a session that waits for the manager to begin
 * spawning. It then runs the timer and combo loops until spawning stops, and disables itself.
 * Enabling, disabling and giving up each bump m_CoroutineID, so loops that hold an older id end.
 * Wave events from the selector set the zombie total and reset the death count.
 */
using UnityEngine;
using System.Collections;

public class BioHazardStatistics : MonoBehaviour
{
    public float RemainingTime { get; private set; }
    public int Score { get; private set; }
    public int Combos { get; private set; }
    public bool CanPlay { get; private set; }

    public float m_ComboDuration = 10f;
    public float m_ComboTimeAdd = 2f;

    protected BioHazardManager m_Manager;
    protected BioHazardSelector m_BioHazardSelector;

    protected int m_ComboMultiplier = 0;
    protected float m_ComboTimer = 0;

    protected int m_ZombieDeathsCounter = 0;
    protected int m_ZombieCountInWave = 0;

    /// <summary>
    /// Session token; the loops compare the id they captured at start against this value on every
    /// pass.
    /// </summary>
    private int m_CoroutineID = 0;

    private void Awake()
    {
        m_Manager = GetComponent<BioHazardManager>();
        m_BioHazardSelector = GetComponent<BioHazardSelector>();
        CanPlay = true;

        PauseMenuBtnScript.OnGiveUpGame += OnGiveUp;
        m_BioHazardSelector.OnWaveQueueChanged += OnZombieCountChanged;
        m_BioHazardSelector.OnWaveLoaded += OnWaveLoaded;
    }

    private void OnDestroy()
    {
        PauseMenuBtnScript.OnGiveUpGame -= OnGiveUp;

        if(m_BioHazardSelector != null)
        {
            m_BioHazardSelector.OnWaveQueueChanged -= OnZombieCountChanged;
            m_BioHazardSelector.OnWaveLoaded -= OnWaveLoaded;
        }
    }

    private void OnEnable()
    {
        StartCoroutine(StartSurviveMode(++m_CoroutineID));
        BattleManager.OnDeath += OnDeath;
    }

    private void OnDisable()
    {
        ++m_CoroutineID;
        BattleManager.OnDeath -= OnDeath;
    }

    /// <summary>
    /// Disabling itself at the end bumps the id through OnDisable, which ends UpdateTime and
    /// UpdateCombos.
    /// </summary>
    private IEnumerator StartSurviveMode(int inCoroutineID)
    {
        InitializeBioHazard();
        while (!m_Manager.IsSpawning)
        {
            yield return null;
        }

        // Calling with zero refreshes the score and combo displays without changing them.
        IncreaseScoreBy(0);
        ShowCombo(0);
        StartCoroutine(UpdateTime(inCoroutineID));
        StartCoroutine(UpdateCombos(inCoroutineID));

        while (m_Manager.IsSpawning)
        {
            yield return null;
        }

        enabled = false;
    }

    private void InitializeBioHazard()
    {
        CanPlay = true;
        m_ComboMultiplier = 1;
        m_ComboTimer = 0;
        Score = 0;
        Combos = 0;
        HideStats();

        TimeUpdater.SetViewMode(TimeUpdater.ViewMode.BioHazard);
    }

    private IEnumerator UpdateTime(int inCoroutineID)
    {
        var start_time = Time.time;
        TimeUpdater.SetTime(0, string.Empty);
        TimeUpdater.ShowTime(true);
        TimeUpdater.ShowZombieCounter(true);
        while (m_CoroutineID == inCoroutineID)
        {
            string color = "[DBFEFE]";
            TimeUpdater.SetTime(Time.time - start_time, color);
            yield return new WaitForSeconds(0.6f);
        }

        // Reached once the session id changes. CanPlay then stays false, and the stats are hidden
        // after 2.5 seconds of compensated time.
        CanPlay = false;
        yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(2.5f));
        HideStats();
    }

    private void OnGiveUp()
    {
        ++m_CoroutineID;
    }

    private IEnumerator UpdateCombos(int inCoroutineID)
    {
        while (m_CoroutineID == inCoroutineID)
        {
            yield return null;

            // Flashing starts within 3 seconds of the combo deadline; once the deadline passes,
            // the multiplier drops back to 1.
            if (Time.time > m_ComboTimer - 3 && !TimeUpdater.isComboFlashing())
            {
                TimeUpdater.FlashCombo(1f);
            }

            if (Time.time > m_ComboTimer && m_ComboMultiplier != 1)
            {
                m_ComboMultiplier = 1;
                ShowCombo(m_ComboMultiplier);
            }
        }
    }

    private void OnDeath(int inCombatants, IBrain inBrain)
    {
        var time = Time.time;
        // A death within m_ComboDuration of the previous one raises the multiplier, and each death
        // pushes the deadline out again. With deaths at 0s and 8s and a duration of 10, the second
        // death gets multiplier 2 and the next must come by 18s.
        if (time <= m_ComboTimer)
        {
            ++m_ComboMultiplier;
            ++Combos;
            ShowCombo(m_ComboMultiplier);
        }

        m_ComboTimer = time + m_ComboDuration;

        IncreaseScoreBy(GetScoreFromZombieType(inBrain));
        m_ZombieDeathsCounter++;
        UpdateZombieCounter();
    }

    private int GetScoreFromZombieType(IBrain inBrain)
    {
        // Max HP 210 with a money multiplier of 1 gives 100 points, which IncreaseScoreBy then
        // multiplies by the combo multiplier.
        return (int)(inBrain.GetMaxHP() / 2.1f * DifficultyDefs.CurrentMoneyMul);
    }

    private void IncreaseScoreBy(int inBaseScore)
    {
        Score += inBaseScore * m_ComboMultiplier;
        TimeUpdater.ShowScore("Score: [FEEFA4]" + Score);
    }

    private void ShowCombo(int inCombo)
    {
        TimeUpdater.StopFlashCombo();
        if (inCombo > 1)
        {
            TimeUpdater.ShowCombo("Combo: [FA4646]" + inCombo + "x");
        }
        else
        {
            TimeUpdater.ShowCombo(string.Empty);
        }
    }

    private void HideStats()
    {
        TimeUpdater.ShowTime(false);
        TimeUpdater.ShowCombo(string.Empty);
        TimeUpdater.ShowScore(string.Empty);
        TimeUpdater.ShowZombieCounter(false);
    }

    private void OnZombieCountChanged(int inCurrentWave, int inWaveCount, int inCount, int inSize)
    {
        // The total comes from the planned queue size, not the remaining queue. The count shown is
        // that total minus the deaths counted since the last wave load.
        m_ZombieCountInWave = inSize;
        UpdateZombieCounter();
    }

    private void OnWaveLoaded(int inCurrentWave, int inWaveCount)
    {
        m_ZombieDeathsCounter = 0;
        UpdateZombieCounter();
    }

    private void UpdateZombieCounter()
    {
        TimeUpdater.SetZombieCounter(m_ZombieCountInWave - m_ZombieDeathsCounter, m_ZombieCountInWave);
    }
}
