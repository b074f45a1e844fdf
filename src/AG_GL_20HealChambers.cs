/*
 * Global achievement fulfilled once heal chambers have been used 20 or more times in the global
 * statistics.
 */
using UnityEngine;

public class AG_GL_20HealChambers : AchievementGuardBaseGlobal
{
	public AG_GL_20HealChambers(AchievementDefs.ID inID) : base(inID)
	{
	}

	public override bool IsFulfiled()
	{
		return GlobalGameStatistic.GlobalStatistic.m_Other.HealChamberUsed >= 20;
	}
}
