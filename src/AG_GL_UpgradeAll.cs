using UnityEngine;

public class AG_GL_UpgradeAll : AchievementGuardBaseGlobal
{
	public AG_GL_UpgradeAll(AchievementDefs.ID inID) : base(inID)
	{
	}

	// Every owned weapon and every augmentation is upgraded to the max.
	public override bool IsFulfiled()
	{
		if (DatabaseWrapper.GetAllUpgradableWeapons().Count > 0)
		{
			return false;
		}
		foreach (AugmentationXMLSerialization.Augmentation augmentation in DataManager.AugmentationList.Augmentations)
		{
			if (augmentation.AugmentationLevel < augmentation.Properties.Length - 1)
			{
				return false;
			}
		}
		return true;
	}
}
