/*
 * Connects local progress to Unity's Social API. Initialize installs the Google Play social
 * platform once and starts authentication. A later call only re-sends unsynced data, and only when
 * already signed in. ReportScore and ReportAchievement first record the value in GameData as
 * unsent. If authenticated, they then report it and record the callback's success flag, so failed
 * or offline reports stay queued. SendUnsentData replays every entry still marked unsent after
 * sign-in succeeds.
 */
using UnityEngine;
using System.Collections.Generic;

public static class GameCenterManager 
{
    public static bool IsPlayerAuthenticated
    {
        get { return m_IsPlayerAuthenticated; }
    }
    private static bool m_IsPlayerAuthenticated = false;
    private static bool m_IsPlatformCreated = false;
    private static bool m_Initialized = false;

    public static void Initialize()
    {
        // Repeat calls skip platform setup and do not authenticate again, so a failed first
        // sign-in is not retried here.
        if (m_Initialized)
        {
            if (m_IsPlayerAuthenticated)
                SendUnsentData();
            
            return;
        }
        
        m_Initialized = true;
        
        CreateSocialPlatform();
        Authenticate();
    }
    public static void CreateSocialPlatform()
    {
        if (m_IsPlatformCreated)
            return;
        
        Social.Active = new GooglePlaySocialPlatform();
        m_IsPlatformCreated = true;
    }
    public static void Authenticate()
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                m_IsPlayerAuthenticated = true;
                SendUnsentData();
            }
            else
            {
                m_IsPlayerAuthenticated = false;
            }
        });   
    }

    private static void SendUnsentData()
    {
        if (GameData.AchievementList != null)
        {
            // FindAll returns a new list, so iterating it is not disturbed when ReportAchievement
            // updates and saves the original entries.
            List<Achievement> unsendAchievementList = GameData.AchievementList.FindAll(r => !r.IsSentToGC);
            if (unsendAchievementList != null)
            {
                foreach (Achievement unsendAchievement in unsendAchievementList)
                {
                    ReportAchievement(unsendAchievement.AchievementID);
                }
            }
        }
        if (GameData.ScoreList != null)
        {
            List<Score> unsendScoreList = GameData.ScoreList.FindAll(r => !r.IsSentToGC);
            if (unsendScoreList != null)
            {
                foreach (Score unsendScore in unsendScoreList)
                {
                    ReportScore(unsendScore.Value, unsendScore.LeaderboardID);
                }            
            }
        }
    }
    
    public static void ShowAchievements()
    {
        if (m_IsPlayerAuthenticated)
        {
            Social.ShowAchievementsUI();
        };
    }
    public static void ShowLeaderboards()
    {
        if (m_IsPlayerAuthenticated)
        {
            Social.ShowLeaderboardUI();
        }
    }
    
    public static void ReportScore(long score, ScoreDefs.ID leaderboardID)
    {
        // The score is stored as unsent before reporting, so a failed or skipped report leaves it
        // for the next SendUnsentData.
        GameData.AddOrUpdateScore(leaderboardID, score, false);
        
        if (m_IsPlayerAuthenticated)
        {
            Social.ReportScore(score, leaderboardID.ToString(), (bool success) => 
            {
                GameData.AddOrUpdateScore(leaderboardID, score, success);
            });
        }
    }
    public static void ReportAchievement(AchievementDefs.ID achievementID)
    {
        GameData.AddOrUpdateAchievement(achievementID, true, false);
        
        if (m_IsPlayerAuthenticated)
        {
            // Progress 100.0 reports the achievement as fully completed.
            Social.ReportProgress(achievementID.ToString(), 100.0, (bool success) => 
            {
                GameData.AddOrUpdateAchievement(achievementID, true, success);
            });
        }
    }
}
