/*
 * Global achievement fulfilled once the lifetime money collected in the global statistics reaches
 * 500000.
 */
using UnityEngine;

public class AG_GL_Money : AchievementGuardBaseGlobal
{
	public AG_GL_Money(AchievementDefs.ID inID) : base(inID)
	{
	}

	public override bool IsFulfiled()
	{
		return GlobalGameStatistic.GlobalStatistic.m_Other.MoneyCollected >= 500000;
	}
}
