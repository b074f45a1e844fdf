using UnityEngine;

public class AG_GL_UpgradeWeapon : AchievementGuardBaseGlobal
{
	public AG_GL_UpgradeWeapon(AchievementDefs.ID inID) : base(inID)
	{
	}

	// A weapon that has upgrades is upgraded to the max in all of them.
	public override bool IsFulfiled()
	{
		DataManager.Initialize();
		foreach (WeaponPrefsSerialization.Weapon weapon in DataManager.WeaponList.Weapons)
		{
			if (weapon.Damages != null && weapon.Damages.Length > 1 && DatabaseWrapper.IsWeaponFullyUpgraded(weapon.WeaponID))
			{
				return true;
			}
		}
		return false;
	}
}
