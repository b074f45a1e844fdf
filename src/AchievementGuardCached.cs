/*
 * Guard that returns a stored flag, false until a subclass sets it through SetIsFulfiled.
 */
using UnityEngine;

public class AchievementGuardCached : AchievementGuardBase
{
	private bool m_IsFulfiled;

	protected void SetIsFulfiled(bool inFulfiled)
	{
		this.m_IsFulfiled = inFulfiled;
	}

	public override bool IsFulfiled()
	{
		return this.m_IsFulfiled;
	}
}
