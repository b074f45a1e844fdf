// Stand-in for the Prime31 Google Play games plugin's GoogleGamesBinding: signs in a local player (unless m_SignInAvailable is
// false), keeps the cloud slots in files under Application.persistentDataPath, records unlocked achievements and submitted
// scores, and answers through GoogleGamesManager's events (sign-in on the next frame, the rest at once).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static class GoogleGamesBinding
{
	public const int STATUS_OK = 0;
	public const int STATUS_FAILED = -1;

	public static bool m_SignInAvailable = true;
	public static readonly List<string> m_UnlockedAchievements = new List<string>();
	public static readonly List<KeyValuePair<string, long>> m_SubmittedScores = new List<KeyValuePair<string, long>>();
	public static int m_AchievementsShown;
	public static int m_LeaderboardsShown;

	private static bool m_IsSignedIn;
	private static readonly Dictionary<int, string> m_LoadedCloudData = new Dictionary<int, string>();

	public static bool GetIsSignedIn()
	{
		return m_IsSignedIn;
	}

	public static string GetCurrentPlayerId()
	{
		// Here the id is built from the machine and user names; the real plugin gives the Google
		// Play player id.
		return m_IsSignedIn ? Environment.MachineName + "/" + Environment.UserName : string.Empty;
	}

	public static string GetCurrentPlayerDisplayName()
	{
		return m_IsSignedIn ? Environment.UserName : string.Empty;
	}

	// The answer comes on the next frame, as the service's would.
	public static void DoSignIn()
	{
		new GameObject("GoogleGamesSignIn").AddComponent<SignInAnswer>();
	}

	private class SignInAnswer : MonoBehaviour
	{
		void Start()
		{
			m_IsSignedIn = m_SignInAvailable;
			Debug.Log("Google Play: " + (m_IsSignedIn ? "signed in as " + GetCurrentPlayerDisplayName() : "sign-in failed"));
			Action handler = m_IsSignedIn ? GoogleGamesManager.OnSignInSucceeded : GoogleGamesManager.OnSignInFailed;
			if (handler != null) handler();
			Destroy(gameObject);
		}
	}

	public static void DoSignOut()
	{
		m_IsSignedIn = false;
	}

	public static void DoLoadFromCloud(int inSlot)
	{
		if (!m_IsSignedIn)
		{
			if (GoogleGamesManager.OnCloudLoadFailed != null) GoogleGamesManager.OnCloudLoadFailed(STATUS_FAILED, inSlot);
			return;
		}

		string path = GetSlotPath(inSlot);
		m_LoadedCloudData[inSlot] = File.Exists(path) ? File.ReadAllText(path) : string.Empty;
		Debug.Log("Google Play: cloud slot " + inSlot + " loaded");
		if (GoogleGamesManager.OnCloudLoadSucceeded != null) GoogleGamesManager.OnCloudLoadSucceeded(STATUS_OK, inSlot);
	}

	// What the last DoLoadFromCloud of the slot brought, null before any.
	public static string GetCloudData(int inSlot)
	{
		string data;
		return m_LoadedCloudData.TryGetValue(inSlot, out data) ? data : null;
	}

	public static void DoSaveToCloud(int inSlot, string inData)
	{
		if (!m_IsSignedIn)
		{
			return;
		}

		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllText(GetSlotPath(inSlot), inData);
	}

	public static void DoUnlockAchievementImmediate(string inAchievementId)
	{
		if (m_IsSignedIn && !m_UnlockedAchievements.Contains(inAchievementId)) m_UnlockedAchievements.Add(inAchievementId);
		if (GoogleGamesManager.OnAchievementUpdated != null) GoogleGamesManager.OnAchievementUpdated(m_IsSignedIn ? STATUS_OK : STATUS_FAILED, inAchievementId);
	}

	public static void DoSubmitScoreImmediate(string inLeaderboardId, long inScore)
	{
		if (m_IsSignedIn) m_SubmittedScores.Add(new KeyValuePair<string, long>(inLeaderboardId, inScore));
		if (GoogleGamesManager.OnScoreSubmitted != null) GoogleGamesManager.OnScoreSubmitted(m_IsSignedIn ? STATUS_OK : STATUS_FAILED, new GoogleSubmitScoreResult());
	}

	public static void DoShowAllAchievements()
	{
		// Only counts the call here; no achievements screen opens, unlike the plugin, which shows
		// the Google Play UI.
		m_AchievementsShown++;
	}

	public static void DoShowAllLeaderboards()
	{
		m_LeaderboardsShown++;
	}

	private static string GetSlotPath(int inSlot)
	{
		return Path.Combine(Application.persistentDataPath, "GooglePlayCloudSlot" + inSlot + ".txt");
	}
}
