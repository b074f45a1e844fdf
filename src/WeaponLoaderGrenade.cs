/*
 * Wants the weapon only while it is the inventory's current explosive.
 */
using UnityEngine;

public class WeaponLoaderGrenade : WeaponLoaderBase
{
	protected override bool IsValidWeapon()
	{
		return PlayerStatus.Inventory.CurrentWeaponExplosive == m_WeaponID;
	}
}
