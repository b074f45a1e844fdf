/*
 * Supplies the Small weapon size to the inherited weapon-fire guard.
 */
using UnityEngine;

public class AG_AW04_SmallWeapon : AG_WeaponFireGuard
{
    protected override WeaponDefs.WeaponSize GetWeaponSize()
    {
        return WeaponDefs.WeaponSize.Small;
    }
}
