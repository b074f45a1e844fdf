/*
 * Supplies the Special weapon size to the inherited weapon-fire guard.
 */
using UnityEngine;

public class AG_AW00_Paralyzer : AG_WeaponFireGuard
{
    protected override WeaponDefs.WeaponSize GetWeaponSize()
    {
        return WeaponDefs.WeaponSize.Special;
    }
}
