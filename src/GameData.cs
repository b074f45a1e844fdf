/*
 * Holds the achievement and score lists in memory and saves each to a local slot key through
 * SlotManager after every change. Initialize loads once, and ReloadData forces a reload. A missing
 * or empty stored string yields an empty list instead of deserializing. Updates only move flags
 * one way: finished and sent go from false to true, and a score only rises.
 */
using System.Collections.Generic;

public static class GameData 
{
    private static bool m_Initialized = false;
    private static List<Achievement> m_AchievementList;
    private static List<Score> m_ScoreList;
    public static List<Achievement> AchievementList
    {
        get { return m_AchievementList; }
    }
    public static List<Score> ScoreList
    {
        get { return m_ScoreList; }
    }
    public static void Initialize()
    {
        if (m_Initialized)
            return;
        
        ReloadData();
    }
    public static void ReloadData()
    {
        m_Initialized = true;
        LoadAchievements();
        LoadScores();
    }
    public static void ResetData()
    {
        // Only the score key is deleted; achievements are reloaded from their still-stored data.
        SlotManager.DeleteKeyLocal(PlayerPrefsDefs.KEY_GAME_SCORES);
        if (m_ScoreList != null)
        {
            m_ScoreList.Clear();
        }
        
        LoadAchievements();
        LoadScores();
    }
    #region Achievements
    public static void LoadAchievements()
    {
        string achievements = SlotManager.GetStringLocal(PlayerPrefsDefs.KEY_GAME_ACHIEVEMENTS, string.Empty);
        if (achievements == null || achievements.Length == 0)
        {
            m_AchievementList = new List<Achievement>();
            return;
        }

        m_AchievementList = SlotManager.LoadLocal<List<Achievement>>(PlayerPrefsDefs.KEY_GAME_ACHIEVEMENTS);
    }
    public static void SaveAchievements()
    {
        SlotManager.SaveLocal<List<Achievement>>(PlayerPrefsDefs.KEY_GAME_ACHIEVEMENTS, m_AchievementList);
    }
    public static void AddOrUpdateAchievement(AchievementDefs.ID achievementID, bool isFinished, bool isSentToGC)
    {
        // Before any load the list is null, and the update is dropped without saving.
        if (m_AchievementList == null)
        {
            return;
        }
        
        Achievement achievementInList = m_AchievementList.Find(r => r.AchievementID == achievementID);
        if (achievementInList != null)
        {
            if (achievementInList.IsFinished == false && isFinished == true)
            {
                achievementInList.IsFinished = isFinished;
            }
            if (achievementInList.IsSentToGC == false && isSentToGC == true)
            {
                achievementInList.IsSentToGC = isSentToGC;
            }
        }
        else
        {   
            // A new entry always starts unsent, even when isSentToGC is true.
            m_AchievementList.Add(new Achievement(achievementID, isFinished));
        }
        
        SaveAchievements();
    }
    #endregion
    #region Scores
    public static void LoadScores()
    {
        string scores = SlotManager.GetStringLocal(PlayerPrefsDefs.KEY_GAME_SCORES, string.Empty);
        if (scores == null || scores.Length == 0)
        {
            m_ScoreList = new List<Score>();
            return;
        }
       
        m_ScoreList = SlotManager.LoadLocal<List<Score>>(PlayerPrefsDefs.KEY_GAME_SCORES);
    }
    public static void SaveScores()
    {
        SlotManager.SaveLocal<List<Score>>(PlayerPrefsDefs.KEY_GAME_SCORES, m_ScoreList);
    }
    public static long GetScoreWithID(ScoreDefs.ID leaderboardID)
    {
        if (m_ScoreList == null)
        {
            m_ScoreList = new List<Score>();
        };
        
        Score scoreInList = m_ScoreList.Find(r => r.LeaderboardID == leaderboardID);
        if (scoreInList != null)
        {
            return scoreInList.Value;
        }
        else
        {
            // -1 means no score is recorded for this leaderboard.
            return -1;
        }       
    }
    public static void AddOrUpdateScore(ScoreDefs.ID leaderboardID, long scoreValue, bool isSentToGC)
    {
        // Unlike achievements, a missing list is created here, so the update is not dropped.
        if (m_ScoreList == null)
        {
            m_ScoreList = new List<Score>();
        }
        
        Score scoreInList = m_ScoreList.Find(r => r.LeaderboardID == leaderboardID);
        if (scoreInList != null)
        {
            // A higher value replaces the old one and takes the new sent flag, so a new best
            // reported as unsent is queued again. Example: with 500 stored as sent, a new 700
            // unsent gives 700 unsent, while a new 300 leaves 500 sent.
            if (scoreInList.Value < scoreValue)
            {
                scoreInList.Value = scoreValue;
                scoreInList.IsSentToGC = isSentToGC;
            }
            if (scoreInList.IsSentToGC == false && isSentToGC == true)
            {
                scoreInList.IsSentToGC = isSentToGC;
            }
        }
        else
        {   
            // A new score entry starts unsent regardless of isSentToGC; only a later call with the
            // same value and success true marks it sent.
            m_ScoreList.Add(new Score(leaderboardID, scoreValue));
        }
        
        SaveScores();
    }
    #endregion
}
