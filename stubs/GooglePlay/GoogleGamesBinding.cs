// Stand-in for the Prime31 Google Play games plugin's GoogleGamesBinding: signs in a local player, logs unlocks and scores, and answers each request through GoogleGamesManager; the cloud slots themselves stay on this machine.
using System;
using UnityEngine;

public static class GoogleGamesBinding
{
	private static bool m_IsSignedIn;

	public static bool GetIsSignedIn()
	{
		return m_IsSignedIn;
	}

	public static string GetCurrentPlayerId()
	{
		return m_IsSignedIn ? "local" : string.Empty;
	}

	public static string GetCurrentPlayerDisplayName()
	{
		return m_IsSignedIn ? Environment.UserName : string.Empty;
	}

	public static void DoSignIn()
	{
		m_IsSignedIn = true;
		if (GoogleGamesManager.OnSignInSucceeded != null) GoogleGamesManager.OnSignInSucceeded();
	}

	public static void DoSignOut()
	{
		m_IsSignedIn = false;
	}

	public static void DoLoadFromCloud(int inSlot)
	{
		if (m_IsSignedIn)
		{
			if (GoogleGamesManager.OnCloudLoadSucceeded != null) GoogleGamesManager.OnCloudLoadSucceeded(0, inSlot);
		}
		else if (GoogleGamesManager.OnCloudLoadFailed != null) GoogleGamesManager.OnCloudLoadFailed(-1, inSlot);
	}

	public static void DoUnlockAchievementImmediate(string inAchievementId)
	{
		Debug.Log("Google Play: unlock achievement " + inAchievementId);
		if (GoogleGamesManager.OnAchievementUpdated != null) GoogleGamesManager.OnAchievementUpdated(m_IsSignedIn ? 0 : -1, inAchievementId);
	}

	public static void DoSubmitScoreImmediate(string inLeaderboardId, long inScore)
	{
		Debug.Log("Google Play: score " + inScore + " to " + inLeaderboardId);
		if (GoogleGamesManager.OnScoreSubmitted != null) GoogleGamesManager.OnScoreSubmitted(m_IsSignedIn ? 0 : -1, null);
	}

	public static void DoShowAllAchievements()
	{
		Debug.Log("Google Play: show achievements");
	}

	public static void DoShowAllLeaderboards()
	{
		Debug.Log("Google Play: show leaderboards");
	}
}
