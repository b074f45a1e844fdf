/*
 * Cached guard that follows the BulletTime ability through its static used and finished events. It
 * keeps m_IsAbilityRunning in step and forwards each event to optional subclass hooks.
 */
using UnityEngine;

public abstract class AG_SpecialAbilityGuard : AchievementGuardCached
{
	protected bool m_IsAbilityRunning;

	protected override void Start()
	{
		// These events are static and hold a reference to this object, so the handlers must be
		// removed in OnDestroy.
		BulletTime.OnAbilityUsed += new BulletTime.OnAbilityUsedDelegate(this.OnAbilityUsedInternal);
		BulletTime.OnAbilityFinished += new BulletTime.OnAbilityFinishedDelegate(this.OnAbilityFinishedInternal);
	}

	protected override void OnDestroy()
	{
		this.UnregisterAll();
	}

	protected void UnregisterAll()
	{
		BulletTime.OnAbilityUsed -= new BulletTime.OnAbilityUsedDelegate(this.OnAbilityUsedInternal);
		BulletTime.OnAbilityFinished -= new BulletTime.OnAbilityFinishedDelegate(this.OnAbilityFinishedInternal);
		// Clearing the flag means a guard that stops listening in the middle of an ability no
		// longer reports the ability as running.
		this.m_IsAbilityRunning = false;
	}

	private void OnAbilityUsedInternal()
	{
		this.m_IsAbilityRunning = true;
		this.OnAbilityUsed();
	}

	private void OnAbilityFinishedInternal()
	{
		this.m_IsAbilityRunning = false;
		this.OnAbilityFinished();
	}

	protected virtual void OnAbilityUsed()
	{
	}

	protected virtual void OnAbilityFinished()
	{
	}
}
