/*
 * Keeps one static running total of statistics across missions in a cloud save slot under a single
 * key. Each mutator first reloads the stored totals, replacing the in-memory copy, then applies
 * its change and writes the result back, so the stored value and not the cached one is the base.
 * ResetData deletes the key and starts again from empty counters.
 */
using System.Xml.Serialization;
using UnityEngine;

public class GlobalGameStatistic
{
    #region Public
    public static StatisticData GlobalStatistic { get { return m_GlobalData; } }

    public static void ReadGlobalData()
    {
        LoadData();
    }

    public static void AddMissionDataToGlobalGameData()
    {
        MissionStatistic missionData = PlayerStatus.MissionStatistic;
        if (missionData == null)
        {
            return;
        }
        LoadData();
        // The sum builds a fresh StatisticData, so the mission-only timing properties are not
        // carried into the totals.
        m_GlobalData += missionData;
        SaveData();
    }

    public static void AddMoney(int inMoney)
    {
        LoadData();
        m_GlobalData.m_Other.MoneyCollected += inMoney;
        m_GlobalData.m_Other.MoneyCollectedTotal += inMoney;
        SaveData();
    }

    public static void SaveData()
    {
        SlotManager.SaveToCloud(PlayerPrefsDefs.KEY_GLOBALSTATISTIC, m_GlobalData);
    }

    public static void ResetData()
    {
        SlotManager.DeleteKeyFromCloud(PlayerPrefsDefs.KEY_GLOBALSTATISTIC);
        m_GlobalData = new StatisticData();
    }
    #endregion

    #region Private
    private static StatisticData m_GlobalData = new StatisticData();

    public static void LoadData()
    {
        StatisticData loadedValue = SlotManager.LoadFromCloud<StatisticData>(PlayerPrefsDefs.KEY_GLOBALSTATISTIC);
        if (loadedValue != null)
        {
            m_GlobalData = loadedValue;
        }
        else
        {
            m_GlobalData = new StatisticData();
        }
    }
    #endregion
}
