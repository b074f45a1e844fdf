/*
 * Achievement check that passes as soon as any single augmentation in the loaded list has reached
 * its last level. It initializes DataManager before reading the list.
 */
using UnityEngine;

public class AG_GL_UpgradeAugmentation : AchievementGuardBaseGlobal
{
	public AG_GL_UpgradeAugmentation(AchievementDefs.ID inID) : base(inID)
	{
	}

	// An augmentation is at its highest level.
	public override bool IsFulfiled()
	{
		DataManager.Initialize();
		foreach (AugmentationXMLSerialization.Augmentation augmentation in DataManager.AugmentationList.Augmentations)
		{
			// The last level is the index Properties.Length - 1. For example, with 4 property
			// entries, level 3 counts.
			if (augmentation.AugmentationLevel >= augmentation.Properties.Length - 1)
			{
				return true;
			}
		}
		return false;
	}
}
