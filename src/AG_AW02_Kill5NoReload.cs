/*
 * Returns 5 from GetKilledCount, the only member it overrides.
 */
using UnityEngine;

public class AG_AW02_Kill5NoReload : AchievementGuardWeaponReload 
{
    protected override int GetKilledCount()
    {
        return 5;
    }
}
