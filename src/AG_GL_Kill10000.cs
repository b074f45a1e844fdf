/*
 * Global achievement fulfilled once the lifetime zombie kill count reaches 10000.
 */
using UnityEngine;

public class AG_GL_Kill10000 : AchievementGuardBaseGlobal
{
	public AG_GL_Kill10000(AchievementDefs.ID inID) : base(inID)
	{
	}

	public override bool IsFulfiled()
	{
		return GlobalGameStatistic.GlobalStatistic.m_Shooting.ZombiesKilled >= 10000;
	}
}
