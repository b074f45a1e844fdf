/*
 * Global achievement fulfilled once AchievementDatabase.GetFulfiledRelative() returns 0.9 or more.
 */
using UnityEngine;

public class AG_GL_MasterCollector : AchievementGuardBaseGlobal
{
	public AG_GL_MasterCollector(AchievementDefs.ID inID) : base(inID)
	{
	}

	public override bool IsFulfiled()
	{
		return this.GetCompletedAchievements() >= 0.9f;
	}

	private float GetCompletedAchievements()
	{
		return AchievementDatabase.GetFulfiledRelative();
	}
}
