/*
 * Gives the inherited guard the field name HeadShots on m_Shooting; an int value validates once it
 * reaches HeadShotCount (default 7).
 */
using UnityEngine;

public class AG_AW03_HeadShots : AG_FieldReflectionGuard {

    public int HeadShotCount = 7;

    protected override string GetFieldName()
    {
        return "HeadShots";
    }

    protected override object GetObject()
    {
        return PlayerStatus.MissionStatistic.m_Shooting;
    }

    protected override bool ValidateValue(object inValue)
    {
        return (((int)inValue) >= HeadShotCount);
    }
}
