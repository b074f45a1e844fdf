/*
 * Static entry points for changing scenes, backed by one persistent LevelLoader component that is
 * created on demand and survives scene loads so its coroutines keep running. Warp fades to black,
 * loads the warp-gate scene additively, waits for its WarpGate, then replaces everything with the
 * target scene. WarpInstant skips the warp gate. Both refuse to start while another warp is in
 * progress, and both clear m_IsWarping half a second after the load. FinishLevelAndShowStats
 * records the mission result and opens the statistics screen, leaving the next level in
 * DataManager.NextLevel.
 */
using UnityEngine;
using System;
using System.Collections;

public class LevelLoader : MonoBehaviour
{
	/// <summary>
	/// Set for the whole warp coroutine, including the 0.5 s tail after the load. A second warp
	/// call during that time is silently dropped.
	/// </summary>
	private static bool m_IsWarping = false;
	/// <summary>
	/// Only the warp-gate path sets this, and it stays true until the target scene load has been
	/// requested.
	/// </summary>
	private static bool m_IsLoading = false;

	public static readonly int LevelPrefixGUI 	  = 10000;
	public static readonly int LevelPrefixSCREEN  = 10001;
	public static readonly int LevelPrefixSERVER  = 10002;

	public static readonly float g_FadeOutTimerPhase1 = 0.5f;
	public static readonly float g_FadeInTimerPhase1 = 0.5f;
	
	private static LevelLoader m_THIS;
	
	public static void Warp(LevelLoaderData.Levels inLevel)
	{
		CreateLevelLoader();
		m_THIS.MPWarp((int)inLevel, 0);
	}
	
	public static void WarpInstant(LevelLoaderData.Levels inLevel, bool inClearResources = true)
	{
		CreateLevelLoader();
		m_THIS.MPWarpInstant((int)inLevel, 0, inClearResources);
	}
	
	public static bool IsWarping()
	{
		return m_IsWarping;
	}

	public static bool IsLoading()
	{
		return m_IsLoading;
	}
	
	public static bool LoadLevel(LevelLoaderData.Levels inLevel)
	{
		return LoadLevel(inLevel, false);
	}
	
	private static bool LoadLevel(LevelLoaderData.Levels inLevel, bool inAdditive)
	{
		try
		{
			if(inAdditive)
			{
				Application.LoadLevelAdditive(LevelLoaderData.GetSceneName(inLevel));
			}
			else
			{
				Application.LoadLevel(LevelLoaderData.GetSceneName(inLevel));
			}
		}
		catch(Exception)
		{
			// Any exception from the scene load is reported as false; the warp coroutines ignore
			// this result.
			return false;
		}

		return true;
	}

	private static AsyncOperation LoadLevelAsync(LevelLoaderData.Levels inLevel)
	{
		return LoadLevelAsync(inLevel, false);
	}
	
	private static AsyncOperation LoadLevelAsync(LevelLoaderData.Levels inLevel, bool inAdditive)
	{
		AsyncOperation operation;
		if(inAdditive)
		{
			operation = Application.LoadLevelAdditiveAsync(LevelLoaderData.GetSceneName(inLevel));
		}
		else
		{
			operation = Application.LoadLevelAsync(LevelLoaderData.GetSceneName(inLevel));
		}

		return operation;
	}
	
	private static IEnumerator LoadLevelWarpGate(LevelLoaderData.Levels inLevel, int inLevelPrefix)
	{
		if(m_IsWarping)
		{
			yield break;
		}
		
		// Time speed is reset before any waiting, because the WaitForSeconds calls below run on
		// scaled time.
		TimeManager.SetTimeSpeed(1f, 1f, 0f);
		
		m_IsWarping = true;
		m_IsLoading = true;
		ScreenFader.FadeToBlack(g_FadeOutTimerPhase1);

		yield return new WaitForSeconds(g_FadeOutTimerPhase1);
	
		// Memory is reclaimed while the screen is fully black, before the warp-gate scene is
		// added.
		System.GC.Collect();

		Resources.UnloadUnusedAssets();

		LoadLevel(LevelLoaderData.Levels.WARP_GATE_LEVEL, true);
		
		WarpGate wg = FindObjectOfType(typeof(WarpGate)) as WarpGate;
		// Polls for up to 5 s for the additively loaded WarpGate; if none appears, the load
		// continues anyway.
		float time_end = Time.time + 5.0f;
		
		while(wg == null
				&& Time.time < time_end)
		{
			wg = FindObjectOfType(typeof(WarpGate)) as WarpGate;
			yield return null;
		}

		ScreenFader.FadeIn(0.0f);
		
		PlayerStatus.CurrentLevel = inLevel;

		yield return null;

		// A non-additive load replaces the warp-gate scene too, while the persistent loader
		// survives.
		LoadLevel(inLevel);

		m_IsLoading = false;
		
		System.GC.Collect();
		Resources.UnloadUnusedAssets();

		PlayerStatus.ComputeAndSetPlayerDamageMultipliers(0);
		
		FlurryAgent.Instance.LogEvent_Level(inLevel, FlurryAgent.LevelStatus.STARTED, -1, -1.0f);
		
		yield return new WaitForSeconds(0.5f);
		
		m_IsWarping = false;
	}
	
	private static IEnumerator LoadLevelWarpGateInstant(LevelLoaderData.Levels inLevel, int inLevelPrefix, bool inClearResources)
	{
		if(m_IsWarping)
		{
			yield break;
		}
		
		TimeManager.SetTimeSpeed(1f, 1f, 0f);
		
		m_IsWarping = true;

		ScreenFader.FadeToBlack(g_FadeOutTimerPhase1);

		yield return new WaitForSeconds(g_FadeOutTimerPhase1);
		
		System.GC.Collect();
		
		if(inClearResources)
		{
			Resources.UnloadUnusedAssets();
		}
		
		PlayerStatus.CurrentLevel = inLevel;
		
		LoadLevel(inLevel);

		yield return null;
		yield return null;
		yield return null;

		System.GC.Collect();
		Resources.UnloadUnusedAssets();

		PlayerStatus.ComputeAndSetPlayerDamageMultipliers(0);
		
		FlurryAgent.Instance.LogEvent_Level(inLevel, FlurryAgent.LevelStatus.STARTED, -1, -1.0f);

		yield return new WaitForSeconds(0.5f);
		
		m_IsWarping = false;
	}

	// ========================================================================
	// STANDARD FUNCTIONS
	
	void Awake()
	{	
		m_THIS = this;
		
		DontDestroyOnLoad(gameObject);
	}

	// ========================================================================
	// NON STANDARD FUNCTIONS
	
#region Member Public Functions
	void MPWarp(int inLevel, int levelPrefix)
	{
		StartCoroutine(LoadLevelWarpGate((LevelLoaderData.Levels)inLevel, levelPrefix));
	}
	
	void MPWarpInstant(int inLevel, int levelPrefix, bool inClearResources)
	{
		StartCoroutine(LoadLevelWarpGateInstant((LevelLoaderData.Levels)inLevel, levelPrefix, inClearResources));
	}
#endregion
	public static void WarpThruShopMenu(LevelLoaderData.Levels inLevel)
	{
		// Only the next level is stored here; the shop menu scene is what loads now.
		DataManager.NextLevel	= inLevel;
		
		WarpInstant(LevelLoaderData.Levels.SHOPMENU, true);
	}
	
	public static void FinishLevelAndShowStats(LevelLoaderData.Levels inLevel)
	{
		DataManager.NextLevel	= inLevel;
		
		DatabaseWrapper.SetMissionFinished(PlayerStatus.CurrentLevel, true);
		LootManager.ForceCollectAllLoot();
		
		CreateLevelLoader();
		
		// Daily levels get the DAILY statistics mode and all others get STORY.
		bool daily = MenuConfig.IsGameLevelDaily(PlayerStatus.CurrentLevel);
		SummarizationMenuScript.GameMode gameMode = (daily) ? SummarizationMenuScript.GameMode.DAILY : SummarizationMenuScript.GameMode.STORY;
		m_THIS.StartCoroutine(FadeThenChangeLevel(inLevel, gameMode));
	}
	
	private static IEnumerator FadeThenChangeLevel(LevelLoaderData.Levels inLevel, SummarizationMenuScript.GameMode inGameMode)
	{
		ScreenFader.FadeToBlack(0.5f);
		
		// Waits slightly longer than the 0.5 s fade so the screen is fully black before the
		// statistics are built.
		yield return new WaitForSeconds(0.6f);
		
		HandleMissionFinished(true);
		InGameMenu.StartStatistics(inGameMode);

		yield return null;
		yield return null;
		yield return null;

		ScreenFader.FadeIn(0.5f);
	}
	
	/// <summary>
	/// Saves mission results in a fixed order: global statistics, loot, database, achievements and
	/// slot data. It then records inSuccess for the mission-success content request.
	/// </summary>
	public static void HandleMissionFinished(bool inSuccess)
	{
		GlobalGameStatistic.AddMissionDataToGlobalGameData();
		LootManager.ForceCollectAllLoot();

		DatabaseWrapper.SaveData();
		AchievementDatabase.MissionFinished();
		
		SlotManager.ForceSave();
		
		PlayHaven.PlayHavenContentRequesterMissionSuccess.MissionSuccessful = inSuccess;
	}


	/// <summary>
	/// Lazily creates the loader on an object named "!LevelLoader"; its Awake sets m_THIS.
	/// </summary>
	private static void CreateLevelLoader()
	{
		if(m_THIS == null)
		{
			GameObject obj = new GameObject("!LevelLoader");
			m_THIS = obj.AddComponent<LevelLoader>();
		}
	}
}
