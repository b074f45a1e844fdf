/*
 * Global achievement fulfilled once the lifetime zombie kill count reaches 500.
 */
using UnityEngine;

public class AG_GL_Kill500 : AchievementGuardBaseGlobal
{
	public AG_GL_Kill500(AchievementDefs.ID inID) : base(inID)
	{
	}

	public override bool IsFulfiled()
	{
		return GlobalGameStatistic.GlobalStatistic.m_Shooting.ZombiesKilled >= 500;
	}
}
