/*
 * Fulfilled only when every guard that FillAchievementGuardList adds is fulfilled, and an empty
 * list counts as fulfilled. The list is filled in Start, so earlier checks see it empty.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class AG_SetCompleted : AchievementGuardBase
{
	protected List<AchievementGuardBase> m_AchievementGuards = new List<AchievementGuardBase>();

	protected override void Start()
	{
		this.FillAchievementGuardList();
	}

	protected abstract void FillAchievementGuardList();

	public override bool IsFulfiled()
	{
		foreach (AchievementGuardBase guard in this.m_AchievementGuards)
		{
			if (!guard.IsFulfiled())
			{
				return false;
			}
		}
		return true;
	}
}
