// Stand-in for Unity's UnityEngine.SocialPlatforms.ISocialPlatform.
using System;

namespace UnityEngine.SocialPlatforms
{
	/// <summary>
	/// Mirrors Unity's ISocialPlatform, whose loads and reports answer through their callbacks.
	/// </summary>
	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportProgress(string achievementID, double progress, Action<bool> callback);
		void ReportScore(long score, string board, Action<bool> callback);
		void ShowAchievementsUI();
		void ShowLeaderboardUI();
		IAchievement CreateAchievement();
		ILeaderboard CreateLeaderboard();
		bool GetLoading(ILeaderboard board);
		void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback);
		void LoadAchievements(Action<IAchievement[]> callback);
		void LoadFriends(ILocalUser user, Action<bool> callback);
		void LoadScores(ILeaderboard board, Action<bool> callback);
		void LoadScores(string leaderboardID, Action<IScore[]> callback);
		void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback);
		void Authenticate(ILocalUser user, Action<bool> callback);
	}
}
