/*
 * Global achievement fulfilled once 50 or more zombies in total have been killed with the
 * paralyzer.
 */
using UnityEngine;

public class AG_GL_Paralyzer50 : AchievementGuardBaseGlobal
{
	public AG_GL_Paralyzer50(AchievementDefs.ID inID) : base(inID)
	{
	}

	public override bool IsFulfiled()
	{
		return GlobalGameStatistic.GlobalStatistic.m_Shooting.ZombiesKilledWithParalyzer >= 50;
	}
}
