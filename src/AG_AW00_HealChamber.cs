/*
 * Marks this guard fulfilled once a heal happens while inLastHP is at most m_RelDamage (18.625%)
 * of MaxHP.
 */
using UnityEngine;

public class AG_AW00_HealChamber : AG_HealChamberGuard
{
    public float m_RelDamage = 0.18625f;

    protected override void OnHealChamberHealed(float inHealed, float inLastHP)
    {
        if ((inLastHP / m_Destruction.MaxHP) > m_RelDamage)
            return;

        SetIsFulfiled(true);
        UnregisterDamageEvent(); // no future damage evaluation needed
    }
}
