/*
 * Adapts Unity's ISocialPlatform interface to the Google Play Games binding. Sign-in, achievement
 * unlocks and score posts go out through static GoogleGamesBinding calls. Their results come back
 * later through GoogleGamesManager events, which the constructor subscribes to and the finalizer
 * removes. Before each call, the caller's logical name is turned into a service ID through
 * GoogleResources. Pending callbacks are kept in fields so each event can reach its caller: one
 * for sign-in, one for the latest score, and one per achievement ID. The members that create or
 * load achievements, leaderboards, scores, friends or users all throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GooglePlaySocialPlatform : ISocialPlatform
{
	private GooglePlayLocalUser m_LocalUser;
	private Action<bool> m_AuthenticatedCallback;
	private Action<bool> m_ScoreSubmittedCallback;
	/// <summary>
	/// Keyed by the service achievement ID so that OnAchievementUpdated can match the event's ID. A
	/// second report for the same ID before its event arrives replaces the earlier callback.
	/// </summary>
	private Dictionary<string, Action<bool>> m_AchievementSubmittedCallbacks = new Dictionary<string, Action<bool>>();

	public GooglePlaySocialPlatform()
	{
		m_LocalUser = new GooglePlayLocalUser();

		GoogleGamesManager.OnSignInSucceeded += OnSignInSucceeded;
		GoogleGamesManager.OnSignInFailed += OnSignInFailed;

		GoogleGamesManager.OnScoreSubmitted += OnScoreSubmitted;
		GoogleGamesManager.OnAchievementUpdated += OnAchievementUpdated;
	}

	#region ISocialPlatform

	public ILocalUser localUser
	{
		get { return this.m_LocalUser; }
	}

	public void ShowAchievementsUI()
	{
		GoogleGamesBinding.DoShowAllAchievements();
	}

	public void ShowLeaderboardUI()
	{
		GoogleGamesBinding.DoShowAllLeaderboards();
	}

	/// <summary>
	/// This and the load members below always throw, so code using the standard Social API on this
	/// platform can only sign in, report, and show the built-in UIs.
	/// </summary>
	public IAchievement CreateAchievement()
	{
		throw(new NotSupportedException());
	}

	public ILeaderboard CreateLeaderboard()
	{
		throw(new NotSupportedException());
	}

	public bool GetLoading(ILeaderboard board)
	{
		throw(new NotSupportedException());
	}

    public void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
	{
		throw(new NotSupportedException());
	}

    public void LoadAchievements(Action<IAchievement[]> callback)
    {
        throw (new NotSupportedException());
    }

    public void LoadFriends(ILocalUser user, Action<bool> callback)
    {
        throw (new NotSupportedException());
    }

    public void LoadScores(ILeaderboard board, Action<bool> callback)
    {
        throw (new NotSupportedException());
    }

    public void LoadScores(string leaderboardID, Action<IScore[]> callback)
    {
        throw (new NotSupportedException());
    }

    public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
    {
        throw (new NotSupportedException());
    }

    /// <summary>
    /// The progress value is ignored, and any report unlocks the achievement outright. An empty ID
    /// means the name was not found in the resource table, so the callback gets false at once.
    /// </summary>
    public void ReportProgress(string inAchievementID, double progress, Action<bool> callback)
	{
		string achievementID = this.GetAchievementID(inAchievementID);
		if(achievementID == string.Empty)
		{
			if(callback != null) callback(false);
            return;
		}

		// The callback is stored before the unlock call, so an event raised by that call can
		// already find it.
		this.m_AchievementSubmittedCallbacks[achievementID] = callback;
        GoogleGamesBinding.DoUnlockAchievementImmediate(achievementID);
	}

	private string GetAchievementID(string inAchievementID)
	{
        string androidID = GoogleResources.GetResource(inAchievementID);
        return androidID;
    }

    /// <summary>
    /// Only one score callback is held. A later report replaces it, and OnScoreSubmitted invokes
    /// whichever one is current.
    /// </summary>
    public void ReportScore(Int64 inScore, string inBoard, Action<bool> callback)
	{
		m_ScoreSubmittedCallback = callback;

		string leaderboardId = this.GetLeaderboardID(inBoard);
		if(leaderboardId == string.Empty)
		{
			if(callback != null) callback(false);
			return;
		}

		GoogleGamesBinding.DoSubmitScoreImmediate(leaderboardId, inScore);
	}

	private string GetLeaderboardID(string inBoardID)
	{
        string androidID = GoogleResources.GetResource(inBoardID);
        return androidID;
    }

	#endregion ISocialPlatform

	~GooglePlaySocialPlatform()
	{
		GoogleGamesManager.OnSignInSucceeded -= OnSignInSucceeded;
		GoogleGamesManager.OnSignInFailed -= OnSignInFailed;

		GoogleGamesManager.OnScoreSubmitted -= OnScoreSubmitted;
		GoogleGamesManager.OnAchievementUpdated -= OnAchievementUpdated;
	}

	#region Public Methods

	/// <summary>
	/// Throws unless inUser is the very GooglePlayLocalUser instance exposed by localUser. If the
	/// player is already signed in, this completes synchronously through HandleSigning. Otherwise
	/// DoSignIn is called and the result arrives through OnSignInSucceeded or OnSignInFailed.
	/// </summary>
	public void Authenticate(ILocalUser inUser, Action<bool> callback)
	{
		GooglePlayLocalUser localUser = inUser as GooglePlayLocalUser;
		if(localUser == null || inUser == null)
		{
			throw(new Exception("Invalid User Type!"));
		}

		if(inUser != m_LocalUser)
		{
			throw(new Exception("User doesn't match! " + inUser + " | " + m_LocalUser));
		}

		m_LocalUser = (GooglePlayLocalUser)inUser;
		m_AuthenticatedCallback = callback;

		bool isSignedIn = GoogleGamesBinding.GetIsSignedIn();
		if(isSignedIn == false)
		{
			GoogleGamesBinding.DoSignIn();
		}
		else
		{
			this.HandleSigning(true);
		}
	}

	#endregion Public Methods

	#region Listeners

	private void OnSignInSucceeded()
	{
		this.HandleSigning(true);
	}

	private void OnSignInFailed()
	{
		this.HandleSigning(false);
	}

	/// <summary>
	/// On failure the user ID and name become empty strings. The callback is cleared after it runs,
	/// so a later sign-in event does not call it again.
	/// </summary>
	private void HandleSigning(bool inSuccess)
	{
		m_LocalUser.SetIsAuthenticated(inSuccess);
		m_LocalUser.SetUserID((inSuccess == true) ? GoogleGamesBinding.GetCurrentPlayerId() : string.Empty);
		m_LocalUser.SetUserName((inSuccess == true) ? GoogleGamesBinding.GetCurrentPlayerDisplayName() : string.Empty);

		if(m_AuthenticatedCallback != null)
		{
			m_AuthenticatedCallback.Invoke(inSuccess);
			m_AuthenticatedCallback = null;
		}
	}

	/// <summary>
	/// A status code of zero or above counts as success. The entry is removed after it is invoked,
	/// so each report is answered only once.
	/// </summary>
	private void OnAchievementUpdated(int a_StatusCode, string a_AchievementId)
	{
		Action<bool> callback;
		bool callbackExists = this.m_AchievementSubmittedCallbacks.TryGetValue(a_AchievementId, out callback);
		if(callback == null || !callbackExists)
		{
			return;
		}

		callback((a_StatusCode >= 0) ? true : false);

		this.m_AchievementSubmittedCallbacks.Remove(a_AchievementId);
	}

	/// <summary>
	/// The callback is not cleared here, so every later score event also calls it until ReportScore
	/// replaces it.
	/// </summary>
	private void OnScoreSubmitted(int a_StatusCode, GoogleSubmitScoreResult a_SubmitScoreResult)
	{
		if(m_ScoreSubmittedCallback != null)
		{
			m_ScoreSubmittedCallback((a_StatusCode >= 0) ? true : false);
		}
	}

	#endregion Listeners
}
