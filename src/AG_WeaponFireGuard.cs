/*
 * Fulfilled at mission end only if every shot fired came from weapons of the size the subclass
 * chooses. Start hooks the fire event of every shooter under the player. The first shot of another
 * size sets a flag and unhooks all shooters, so the failure is permanent.
 */
using UnityEngine;

public abstract class AG_WeaponFireGuard : AchievementGuardBase
{
	protected WeaponDefs.WeaponSize m_WeaponSize;

	/// <summary>
	/// Never cleared once set.
	/// </summary>
	private bool m_ShotFromOtherWeapon;

	private vp_FPSShooter[] m_Shooters;

	public override bool IsFulfiled()
	{
		return AchievementDatabase.IsMissionFinished && !this.m_ShotFromOtherWeapon;
	}

	protected override void Start()
	{
		// Passing true includes inactive children, so shooters that are not currently active are
		// watched too.
		this.m_Shooters = PlayerStatus.Player.GetComponentsInChildren<vp_FPSShooter>(true);
		vp_FPSShooter[] shooters = this.m_Shooters;
		for (int i = 0; i < shooters.Length; i++)
		{
			vp_FPSShooter vp_FPSShooter = shooters[i];
			vp_FPSShooter.OnWeaponFired += new vp_FPSShooter.OnWeaponFireDelegate(this.OnWeaponFired);
		}
		if (this.m_Shooters.Length == 0)
		{
			Debug.LogError("No Shooters Found!");
		}
		this.m_WeaponSize = this.GetWeaponSize();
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
			// Destroyed shooters compare equal to null in Unity and are skipped.
			if (vp_FPSShooter != null)
			{
				vp_FPSShooter.OnWeaponFired -= new vp_FPSShooter.OnWeaponFireDelegate(this.OnWeaponFired);
			}
		}
	}

	protected virtual void OnWeaponFired(WeaponDefs.WeaponID inID, WeaponDefs.WeaponSize inSize)
	{
		if (inSize != this.m_WeaponSize)
		{
			this.UnregisterShooters();
			this.m_ShotFromOtherWeapon = true;
		}
	}

	protected abstract WeaponDefs.WeaponSize GetWeaponSize();
}
