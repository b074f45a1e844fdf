/*
 * Wants the weapon only while it is the inventory's current big or small weapon.
 */
using UnityEngine;

public class WeaponLoaderWeapon : WeaponLoaderBase
{
	protected override bool IsValidWeapon()
	{
		return PlayerStatus.Inventory.CurrentWeaponBig == m_WeaponID ||
		PlayerStatus.Inventory.CurrentWeaponSmall == m_WeaponID;
	}
}
