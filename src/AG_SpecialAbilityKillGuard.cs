/*
 * Fulfilled when enough kills or head shots happen while the ability runs. The death listener is
 * attached at each ability use and removed when it finishes, so only deaths during an activation
 * count, and subclasses decide whether the counters reset between activations. Reaching either
 * target unhooks everything, so the result stays true.
 */
using UnityEngine;

public abstract class AG_SpecialAbilityKillGuard : AG_SpecialAbilityGuard
{
	/// <summary>
	/// Placeholder until Start replaces it with GetKilledCount; a value of zero or less disables
	/// the kill condition.
	/// </summary>
	private int m_KilledGuard = 9999;

	private int m_HeadShotsGuard = 9999;

	private int m_KillCounter;

	private int m_HeadShotsCounter;

	private int m_CurrentHeadShots;

	protected override void Start()
	{
		base.Start();
		this.m_KilledGuard = this.GetKilledCount();
		this.m_HeadShotsGuard = this.GetHeadShotsCount();
		this.m_CurrentHeadShots = PlayerStatus.MissionStatistic.m_Shooting.HeadShots;
	}

	/// <summary>
	/// Returning -1 disables the head-shot condition, because OnDeath checks it only when the
	/// target is above zero.
	/// </summary>
	protected virtual int GetHeadShotsCount()
	{
		return -1;
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		this.UnregisterBattle();
	}

	private void UnregisterBattle()
	{
		BattleManager.OnDeath -= new BattleManager.OnDeathDelegate(this.OnDeath);
	}

	private void RegisterBattle()
	{
		BattleManager.OnDeath += new BattleManager.OnDeathDelegate(this.OnDeath);
	}

	private void OnDeath(int inCombatants, IBrain inBrain)
	{
		this.m_KillCounter++;
		if (this.m_KilledGuard > 0 && this.m_KillCounter >= this.m_KilledGuard)
		{
			base.SetIsFulfiled(true);
			this.UnregisterBattle();
			this.UnregisterAll();
		}
		// Adds the rise in the mission head-shot total since the last snapshot; for example, a
		// snapshot of 10 and a total of 12 adds 2.
		int headShots = PlayerStatus.MissionStatistic.m_Shooting.HeadShots;
		this.m_HeadShotsCounter += headShots - this.m_CurrentHeadShots;
		if (this.m_HeadShotsGuard > 0 && this.m_HeadShotsCounter >= this.m_HeadShotsGuard)
		{
			base.SetIsFulfiled(true);
			this.UnregisterBattle();
			this.UnregisterAll();
		}
		this.m_CurrentHeadShots = headShots;
	}

	protected override void OnAbilityUsed()
	{
		// Taking the snapshot at activation keeps head shots made before the ability from
		// counting.
		this.m_CurrentHeadShots = PlayerStatus.MissionStatistic.m_Shooting.HeadShots;
		if (this.ResetCounter())
		{
			this.m_KillCounter = 0;
			this.m_HeadShotsCounter = 0;
		}
		this.RegisterBattle();
	}

	protected override void OnAbilityFinished()
	{
		if (this.ResetCounter())
		{
			this.m_KillCounter = 0;
			this.m_HeadShotsCounter = 0;
		}
		this.UnregisterBattle();
	}

	protected abstract bool ResetCounter();

	protected abstract int GetKilledCount();
}
