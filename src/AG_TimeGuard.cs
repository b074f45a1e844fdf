/*
 * Fulfilled while real time since startup stays within GetTime() seconds of Start; for example,
 * 180 seconds from a start at 20 keeps it true up to 200.
 */
using UnityEngine;

public abstract class AG_TimeGuard : AchievementGuardBase
{
	protected float m_EndTime;

	protected override void Start()
	{
		base.Start();
		this.m_EndTime = Time.realtimeSinceStartup + this.GetTime();
	}

	public override bool IsFulfiled()
	{
		return Time.realtimeSinceStartup <= this.m_EndTime;
	}

	protected abstract float GetTime();
}
