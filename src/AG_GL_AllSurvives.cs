/*
 * Global achievement fulfilled when at least 20 of the listed survival achievements are recorded
 * as fulfilled in the achievement database. Exactly 20 IDs are checked, ten with the _01_MF_T
 * suffix and ten with _02_MF_TN, so the threshold requires all of them.
 */
using UnityEngine;

public class AG_GL_AllSurvives : AchievementGuardBaseGlobal
{
	public AG_GL_AllSurvives(AchievementDefs.ID inID) : base(inID)
	{
	}

	public override bool IsFulfiled()
	{
		return this.GetCompletedSurvives() >= 20;
	}

	/// <summary>
	/// Adds one for each fulfilled ID, so the result ranges from 0 to 20; for example, 19 fulfilled
	/// gives 19 and IsFulfiled stays false.
	/// </summary>
	private int GetCompletedSurvives()
	{
		int completed = 0;
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR00_01_MF_T)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR01_01_MF_T)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR02_01_MF_T)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR03_01_MF_T)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR04_01_MF_T)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR05_01_MF_T)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR06_01_MF_T)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR07_01_MF_T)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR08_01_MF_T)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR09_01_MF_T)) ? 0 : 1);
		// The second block checks the _02_MF_TN IDs for the same ten numbers.
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR00_02_MF_TN)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR01_02_MF_TN)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR02_02_MF_TN)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR03_02_MF_TN)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR04_02_MF_TN)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR05_02_MF_TN)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR06_02_MF_TN)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR07_02_MF_TN)) ? 0 : 1);
		completed += ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR08_02_MF_TN)) ? 0 : 1);
		// The last term is added in the return instead of being accumulated first, which gives the
		// same total.
		return completed + ((!AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.SUR09_02_MF_TN)) ? 0 : 1);
	}
}
