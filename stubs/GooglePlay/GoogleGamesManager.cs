// Stand-in for the Prime31 Google Play games plugin's GoogleGamesManager: the result events GoogleGamesBinding raises.
using System;

public static class GoogleGamesManager
{
	public static Action OnSignInSucceeded;
	public static Action OnSignInFailed;
	public static Action<int, int> OnCloudLoadSucceeded;
	public static Action<int, int> OnCloudLoadFailed;
	public static Action<int, string> OnAchievementUpdated;
	public static Action<int, GoogleSubmitScoreResult> OnScoreSubmitted;
}
