using UnityEngine;

public class AG_GL_UpgradeWeapon : AchievementGuardBaseGlobal
{
	public AG_GL_UpgradeWeapon(AchievementDefs.ID inID) : base(inID)
	{
	}

	// A weapon is upgraded to the max in all its upgrades.
	public override bool IsFulfiled()
	{
		DataManager.Initialize();
		foreach (WeaponPrefsSerialization.Weapon weapon in DataManager.WeaponList.Weapons)
		{
			if (DatabaseWrapper.IsWeaponFullyUpgraded(weapon.WeaponID))
			{
				return true;
			}
		}
		return false;
	}
}
