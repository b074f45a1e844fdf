/*
 * Mission statistics that also time the mission in real seconds minus menu time; for example, now
 * 400, start 100 and menu 50 give 250.
 */
using UnityEngine;

public class MissionStatistic: StatisticData
{
    public float MissionStartTime { get; private set; }
    public float TimeInMenu { get; set; }

    public MissionStatistic()
    {
        TimeInMenu = 0;
        MissionStartTime = Time.realtimeSinceStartup;
    }

    public float GetTimeInMission()
    {
        return Time.realtimeSinceStartup - MissionStartTime - TimeInMenu;
    }

}
