/*
 * Gives the inherited guard the field name MoneyCollected and the object m_Other; ValidateValue
 * accepts an int at least MoneyCollectedTotal.
 */
using UnityEngine;

public class AG_AW01_Money : AG_FieldReflectionGuard {

    protected override string GetFieldName()
    {
        return "MoneyCollected";
    }

    protected override object GetObject()
    {
        return PlayerStatus.MissionStatistic.m_Other;
    }

    protected override bool ValidateValue(object inValue)
    {
        return (((int)inValue) >= PlayerStatus.MissionStatistic.m_Other.MoneyCollectedTotal);
    }
}
