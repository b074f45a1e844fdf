/*
 * Cached guard fulfilled when enough kills or head shots happen in a row without a reset, where
 * any reload or paralyzer shot sets both counters back to zero. Start hooks the reload event of
 * every player shooter, the fire event of paralyzer shooters only, and the static death event.
 * Reaching a target unhooks all of them, so the result stays true.
 */
using UnityEngine;

public abstract class AchievementGuardWeaponReload : AchievementGuardCached
{
	/// <summary>
	/// Placeholder until Start; a value of zero or less disables the kill condition.
	/// </summary>
	private int m_KilledGuard = 9999;

	private int m_HeadShotsGuard = 9999;

	private int m_KillCounter;

	private int m_HeadShotsCounter;

	private int m_CurrentHeadShots;

	private vp_FPSShooter[] m_Shooters;

	protected override void Start()
	{
		this.m_Shooters = PlayerStatus.Player.GetComponentsInChildren<vp_FPSShooter>(true);
		vp_FPSShooter[] shooters = this.m_Shooters;
		for (int i = 0; i < shooters.Length; i++)
		{
			vp_FPSShooter vp_FPSShooter = shooters[i];
			vp_FPSShooter.OnWeaponReload += new vp_FPSShooter.OnWeaponReloadDelegate(this.OnWeaponReloaded);
			vp_FPSWeapon weapon = vp_FPSShooter.GetWeapon();
			// The weapon is checked once here, so only shooters that hold a paralyzer at Start get
			// the fire hook.
			if (weapon != null && weapon.m_WeaponID == WeaponDefs.WeaponID.Paralyzer)
			{
				vp_FPSShooter.OnWeaponFired += new vp_FPSShooter.OnWeaponFireDelegate(this.OnParalyzerFired);
			}
		}
		BattleManager.OnDeath += new BattleManager.OnDeathDelegate(this.OnDeath);
		if (this.m_Shooters.Length == 0)
		{
			Debug.LogError("No Shooters Found!");
		}
		this.m_KilledGuard = this.GetKilledCount();
		this.m_HeadShotsGuard = this.GetHeadShotsCount();
		this.m_CurrentHeadShots = PlayerStatus.MissionStatistic.m_Shooting.HeadShots;
	}

	/// <summary>
	/// Returning -1 disables the head-shot target unless a subclass overrides this.
	/// </summary>
	protected virtual int GetHeadShotsCount()
	{
		return -1;
	}

	protected override void OnDestroy()
	{
		this.UnregisterShooters();
	}

	private void UnregisterShooters()
	{
		vp_FPSShooter[] shooters = this.m_Shooters;
		for (int i = 0; i < shooters.Length; i++)
		{
			vp_FPSShooter vp_FPSShooter = shooters[i];
			if (vp_FPSShooter != null)
			{
				vp_FPSShooter.OnWeaponReload -= new vp_FPSShooter.OnWeaponReloadDelegate(this.OnWeaponReloaded);
				vp_FPSShooter.OnWeaponFired -= new vp_FPSShooter.OnWeaponFireDelegate(this.OnParalyzerFired);
			}
		}
		// The death event is static, so it has to be removed here along with the shooter events.
		BattleManager.OnDeath -= new BattleManager.OnDeathDelegate(this.OnDeath);
	}

	private void OnWeaponReloaded(WeaponDefs.WeaponID inID)
	{
		this.m_KillCounter = 0;
		this.m_HeadShotsCounter = 0;
	}

	private void OnParalyzerFired(WeaponDefs.WeaponID inID, WeaponDefs.WeaponSize inSize)
	{
		this.m_KillCounter = 0;
		this.m_HeadShotsCounter = 0;
	}

	private void OnDeath(int inCombatants, IBrain inBrain)
	{
		this.m_KillCounter++;
		if (this.m_KilledGuard > 0 && this.m_KillCounter >= this.m_KilledGuard)
		{
			base.SetIsFulfiled(true);
			// Unhooking stops further resets and counting once the flag is true.
			this.UnregisterShooters();
		}
		int headShots = PlayerStatus.MissionStatistic.m_Shooting.HeadShots;
		// Adds the rise in the mission head-shot total since the last death; for example, a total
		// going from 5 to 7 adds 2, and the snapshot then moves to 7.
		this.m_HeadShotsCounter += headShots - this.m_CurrentHeadShots;
		if (this.m_HeadShotsGuard > 0 && this.m_HeadShotsCounter >= this.m_HeadShotsGuard)
		{
			base.SetIsFulfiled(true);
			this.UnregisterShooters();
		}
		this.m_CurrentHeadShots = headShots;
	}

	protected abstract int GetKilledCount();
}
