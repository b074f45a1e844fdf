/*
 * Static entry points reach the one live instance through m_THIS, which Awake sets. Every menu
 * goes through Open and Close. These two calls pair the time profile's activation with its
 * deactivation, and Close adds the real time spent in the menu to the mission statistics. Button
 * scripts report back through static events that are subscribed in OnEnable. The callbacks for
 * each menu are stored on open and cleared before they are invoked, so each one fires at most
 * once.
 */
using System;
using System.Collections;
using UnityEngine;

// The in-game menus of a level: pause menu, augmentation menu, mini-games and the end-of-mission statistics.
// It sits on the level's menu root. One menu is open at a time; while it is open the HUD is hidden, the world is
// nearly frozen by the InGameMenuTimeProfile and the time spent there is left out of the mission time.
// The HUD's pause button reaches ShowPauseMenu by message; the pause menu also opens when the player dies.
// Each augmentation station opens a fresh copy of the augmentation menu, destroyed when it closes.
public class InGameMenu : MonoBehaviour
{
	#region Fields
	/// <summary>
	/// Counted in world-compensated time.
	/// </summary>
	private const float PAUSE_AFTER_DEATH_DELAY = 2.0f;

	public GameObject m_PlayerGUI;
	public GameObject m_PauseMenu;
	public GameObject m_AugmentationMenu;
	public GameObject m_SummarizationMenu;

	/// <summary>
	/// The most recently awakened instance; static entry points return, or report failure, while it
	/// is null.
	/// </summary>
	private static InGameMenu m_THIS = null;
	/// <summary>
	/// Stops only ShowPauseMenu; Awake and the full StartStatistics reset it.
	/// </summary>
	private static bool m_IsBlocked = false;

	private InGameMenuTimeProfile m_TimeProfile;
	private MiniGameBase[] m_MiniGames;
	private GameObject m_ActiveMenu;
	private float m_OpenedAt;
	/// <summary>
	/// A generation counter: a pending death wait shows the pause menu only if no newer death or
	/// disable has increased it.
	/// </summary>
	private int m_DeathCoroutineID;

	private GameObject m_AugmentationMenuCopy;
	private Action m_OnAugmentationApplied;
	private Action m_OnAugmentationCancelled;

	private MiniGameBase m_ActiveMiniGame;
	private Action<int> m_OnMiniGameSuccess;
	private Action m_OnMiniGameFailed;
	#endregion

	#region Public
	public static void BlockMenu(bool inBlock)
	{
		m_IsBlocked = inBlock;
	}

	public static void StartAugmentationMenu(AudioClip inStartSound, Action inOnApplied, Action inOnCancelled)
	{
		// Ignored while another menu is open, and no callback fires in that case.
		if (m_THIS == null || m_THIS.m_ActiveMenu != null)
		{
			return;
		}

		if (inStartSound != null)
		{
			AudioSource.PlayClipAtPoint(inStartSound, Vector3.zero);
		}

		m_THIS.m_OnAugmentationApplied = inOnApplied;
		m_THIS.m_OnAugmentationCancelled = inOnCancelled;
		// A fresh clone next to the template, so the template itself stays inactive and unchanged.
		m_THIS.m_AugmentationMenuCopy = Instantiate(m_THIS.m_AugmentationMenu) as GameObject;
		m_THIS.m_AugmentationMenuCopy.name = m_THIS.m_AugmentationMenu.name;
		m_THIS.m_AugmentationMenuCopy.transform.parent = m_THIS.m_AugmentationMenu.transform.parent;
		m_THIS.Open(m_THIS.m_AugmentationMenuCopy);
	}

	public static void StartMiniGame(MiniGameBase.MiniGameType inType, Action<int> inOnSuccess, Action inOnFailed, string inParameter)
	{
		// With no instance, a menu already open or no matching game, the failure callback runs at
		// once.
		MiniGameBase game = m_THIS != null && m_THIS.m_ActiveMenu == null ? m_THIS.FindMiniGame(inType) : null;
		if (game == null)
		{
			if (inOnFailed != null)
			{
				inOnFailed();
			}
			return;
		}

		m_THIS.m_ActiveMiniGame = game;
		m_THIS.m_OnMiniGameSuccess = inOnSuccess;
		m_THIS.m_OnMiniGameFailed = inOnFailed;
		m_THIS.Open(game.gameObject);

		// These are removed again in EndMiniGame, so a game reused later reports to only one set
		// of handlers.
		game.OnSuccess += m_THIS.OnMiniGameSuccess;
		game.OnFailed += m_THIS.OnMiniGameFailed;
		game.OnClosed += m_THIS.OnMiniGameClosed;
		game.SetParameter(inParameter);
		game.StartMiniGame();
	}

	public static void StartStatistics(SummarizationMenuScript.GameMode inGameMode)
	{
		StartStatistics(inGameMode, 0, 0, 1.0f);
	}

	public static void StartStatistics(SummarizationMenuScript.GameMode inGameMode, int inScore, int inCombos, float inScoreMultiplier)
	{
		StartStatistics(inGameMode, inScore, inCombos, inScoreMultiplier, 0, 0, 0, 0);
	}

	// Opens the end-of-mission summary even when the menu is blocked, and lifts the block.
	public static void StartStatistics(SummarizationMenuScript.GameMode inGameMode, int inScore, int inCombos, float inScoreMultiplier,
		int inWavesCompleted, int inWavesTotal, int inCreditsReward, int inGoldReward)
	{
		// The block is lifted even when there is no instance.
		m_IsBlocked = false;

		if (m_THIS == null)
		{
			return;
		}

		// Any menu still open is closed first, so its time is counted before the summary opens.
		m_THIS.Close();

		// The rewards are set before FillStatistics, which in DAILY mode overwrites GoldReward.
		SummarizationMenuScript summary = m_THIS.m_SummarizationMenu.GetComponent<SummarizationMenuScript>();
		summary.WavesCompleted = inWavesCompleted;
		summary.WavesTotal = inWavesTotal;
		summary.CreditsReward = inCreditsReward;
		summary.GoldReward = inGoldReward;
		FillStatistics(summary, inGameMode, inScore, inCombos, inScoreMultiplier);

		m_THIS.Open(m_THIS.m_SummarizationMenu);
		summary.ShowPanel(inGameMode);
	}

	public void ShowPauseMenu()
	{
		if (m_IsBlocked || m_ActiveMenu != null)
		{
			return;
		}

		Open(m_PauseMenu);
	}
	#endregion

	#region MonoBehaviour
	void Awake()
	{
		m_THIS = this;
		// Clears any block left over from an earlier level.
		m_IsBlocked = false;

		m_TimeProfile = GetComponent<InGameMenuTimeProfile>();
		if (m_TimeProfile == null)
		{
			// Added when missing, because Open and Close call the profile without a null check.
			m_TimeProfile = gameObject.AddComponent<InGameMenuTimeProfile>();
		}

		// Includes inactive children; all of them are hidden until one is started.
		m_MiniGames = GetComponentsInChildren<MiniGameBase>(true);
		foreach (MiniGameBase game in m_MiniGames)
		{
			game.gameObject.SetActive(false);
		}

		m_PauseMenu.SetActive(false);
		m_AugmentationMenu.SetActive(false);
		m_SummarizationMenu.SetActive(false);
	}

	void OnEnable()
	{
		PauseMenuBtnScript.OnContinueGame += OnPauseMenuLeft;
		PauseMenuBtnScript.OnRestartGame += OnPauseMenuLeft;
		PauseMenuBtnScript.OnExitGame += OnPauseMenuLeft;
		PauseMenuBtnScript.OnGiveUpGame += OnPauseMenuLeft;
		AugmentationMenuBtnScript.OnAugmentationApplied += OnAugmentationApplied;
		AugmentationMenuBtnScript.OnAugmentationCanceled += OnAugmentationCanceled;
		PlayerStatus.OnDeath += OnPlayerDeath;
	}

	void OnDisable()
	{
		PauseMenuBtnScript.OnContinueGame -= OnPauseMenuLeft;
		PauseMenuBtnScript.OnRestartGame -= OnPauseMenuLeft;
		PauseMenuBtnScript.OnExitGame -= OnPauseMenuLeft;
		PauseMenuBtnScript.OnGiveUpGame -= OnPauseMenuLeft;
		AugmentationMenuBtnScript.OnAugmentationApplied -= OnAugmentationApplied;
		AugmentationMenuBtnScript.OnAugmentationCanceled -= OnAugmentationCanceled;
		PlayerStatus.OnDeath -= OnPlayerDeath;
		// Invalidates any pending death wait, so it cannot open the menu after a later re-enable.
		m_DeathCoroutineID++;
	}

	void OnDestroy()
	{
		if (m_THIS == this)
		{
			m_THIS = null;
		}
	}
	#endregion

	#region Menu
	private void Open(GameObject inMenu)
	{
		m_ActiveMenu = inMenu;
		// Real time is used because the time profile slows the game clock while the menu is open.
		m_OpenedAt = Time.realtimeSinceStartup;

		inMenu.transform.localPosition = Vector3.zero;
		inMenu.SetActive(true);

		if (m_PlayerGUI != null)
		{
			m_PlayerGUI.SetActive(false);
		}
		m_TimeProfile.ActivateProfile();
	}

	private void Close()
	{
		if (m_ActiveMenu == null)
		{
			return;
		}

		m_ActiveMenu.SetActive(false);
		m_ActiveMenu = null;

		if (m_PlayerGUI != null)
		{
			m_PlayerGUI.SetActive(true);
		}
		m_TimeProfile.DeactivateProfile();

		if (PlayerStatus.MissionStatistic != null)
		{
			// For example, a menu opened at realtime 100.0 and closed at 112.5 adds 12.5 s.
			PlayerStatus.MissionStatistic.TimeInMenu += Time.realtimeSinceStartup - m_OpenedAt;
		}
	}

	private void OnPauseMenuLeft()
	{
		// Pause button events close only the pause menu, never another menu.
		if (m_ActiveMenu == m_PauseMenu)
		{
			Close();
		}
	}

	private void OnPlayerDeath()
	{
		StartCoroutine(ShowPauseMenuAfterDeath(++m_DeathCoroutineID));
	}

	private IEnumerator ShowPauseMenuAfterDeath(int inCoroutineID)
	{
		yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(PAUSE_AFTER_DEATH_DELAY));

		// The menu shows only for the latest death, and only if the player still exists with HP at
		// or below 0.
		if (inCoroutineID == m_DeathCoroutineID && PlayerStatus.Player != null && PlayerStatus.Player.GetHP() <= 0.0f)
		{
			ShowPauseMenu();
		}
	}
	#endregion

	#region Augmentation
	private void OnAugmentationApplied()
	{
		EndAugmentation(m_OnAugmentationApplied);
	}

	private void OnAugmentationCanceled()
	{
		EndAugmentation(m_OnAugmentationCancelled);
	}

	private void EndAugmentation(Action inCallback)
	{
		// Augmentation button events are ignored unless this copy is the open menu.
		if (m_ActiveMenu == null || m_ActiveMenu != m_AugmentationMenuCopy)
		{
			return;
		}

		// The callbacks are cleared before closing; the one to run is already held in inCallback.
		m_OnAugmentationApplied = null;
		m_OnAugmentationCancelled = null;
		Close();
		Destroy(m_AugmentationMenuCopy);

		if (inCallback != null)
		{
			inCallback();
		}
	}
	#endregion

	#region MiniGame
	private MiniGameBase FindMiniGame(MiniGameBase.MiniGameType inType)
	{
		foreach (MiniGameBase game in m_MiniGames)
		{
			// Hacking matches the first HackingMiniGame. Any other type matches the first game
			// that is not a HackingMiniGame, in child order.
			if ((inType == MiniGameBase.MiniGameType.Hacking) == (game is HackingMiniGame))
			{
				return game;
			}
		}
		return null;
	}

	private void OnMiniGameSuccess(int outMoneyReward)
	{
		// Captured first, because EndMiniGame clears the field.
		Action<int> callback = m_OnMiniGameSuccess;
		EndMiniGame();

		if (callback != null)
		{
			callback(outMoneyReward);
		}
	}

	private void OnMiniGameFailed()
	{
		Action callback = m_OnMiniGameFailed;
		EndMiniGame();

		if (callback != null)
		{
			callback();
		}
	}

	private void OnMiniGameClosed()
	{
		// Closing the game counts as a failure.
		OnMiniGameFailed();
	}

	private void EndMiniGame()
	{
		MiniGameBase game = m_ActiveMiniGame;
		m_ActiveMiniGame = null;
		m_OnMiniGameSuccess = null;
		m_OnMiniGameFailed = null;

		game.OnSuccess -= OnMiniGameSuccess;
		game.OnFailed -= OnMiniGameFailed;
		game.OnClosed -= OnMiniGameClosed;
		// The game is stopped before the menu closes.
		game.StopMiniGame();
		Close();
	}
	#endregion

	#region Statistics
	private static void FillStatistics(SummarizationMenuScript inSummary, SummarizationMenuScript.GameMode inGameMode, int inScore, int inCombos, float inScoreMultiplier)
	{
		MissionStatistic stats = PlayerStatus.MissionStatistic;
		if (stats != null)
		{
			inSummary.MissionTime = Common.ConvertTime(stats.GetTimeInMission());
			inSummary.KilledTotal = stats.m_Shooting.ZombiesKilled;
			inSummary.HeadShots = stats.m_Shooting.HeadShots;
			// Hits divided by shots, clamped to 0..1; for example, 30 hits from 40 shots gives
			// 0.75. No shots gives 0.
			inSummary.Accuracy = stats.m_Shooting.ShotsFired > 0 ? Mathf.Clamp01((float)stats.m_Shooting.ShotsHit / stats.m_Shooting.ShotsFired) : 0.0f;
			inSummary.CreditsCollected = stats.m_Other.MoneyCollected;
			inSummary.CreditsTotal = stats.m_Other.MoneyCollectedTotal;
			inSummary.SecretOrbsDestroyed = stats.m_Other.OrbDestroyed;
			inSummary.SecretOrbsTotal = stats.m_Other.OrbTotal;
			inSummary.TabletsCollected = stats.m_Other.TabletsCollected;
			inSummary.TabletsTotal = stats.m_Other.TabletsTotal;
		}

		inSummary.MissionScore = inScore;
		inSummary.Combos = inCombos;
		inSummary.SurviveScoreMultiplier = inScoreMultiplier;
		inSummary.Achievements = AchievementDatabase.GetNewFulfiledPlusGlobalAchievements();

		if (inGameMode == SummarizationMenuScript.GameMode.DAILY)
		{
			// The gold bar reward is granted on every call in DAILY mode.
			inSummary.GoldReward = Rewards.GetGoldBarReward(PlayerStatus.CurrentLevel);
			Rewards.GiveGoldBarReward(PlayerStatus.CurrentLevel);
		}
	}
	#endregion
}
