/*
 * Global achievement fulfilled once the lifetime head-shot count in the global statistics reaches
 * 100.
 */
using UnityEngine;

public class AG_GL_100HS : AchievementGuardBaseGlobal
{
	public AG_GL_100HS(AchievementDefs.ID inID) : base(inID)
	{
	}

	public override bool IsFulfiled()
	{
		return GlobalGameStatistic.GlobalStatistic.m_Shooting.HeadShots >= 100;
	}
}
