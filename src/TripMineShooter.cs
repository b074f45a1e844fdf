/*
 * Runs a trip mine weapon as a coroutine chain. On each enable it reloads one mine, waits out the
 * reload, then raycasts every frame to find a surface. A fire is only accepted while that raycast
 * hits. The mine is spawned at the stored hit point, facing along the surface normal, after which
 * control is locked and then handed to the best remaining weapon.
 */
using UnityEngine;
using System.Collections;

public class TripMineShooter : vp_FPSShooter 
{
	private bool m_AllowPlacement;
	private Vector3 m_LastValidPosition = Vector3.zero;
	private Vector3 m_LastValidNormal = Vector3.zero;
	/// <summary>
	/// Generation counter. Enabling or disabling increments it, so a running coroutine that
	/// captured an older value stops on its next check.
	/// </summary>
	private int m_TripMineCoroutineID;

	/// <summary>
	/// Set by FireProjectile. SwitchBackWeapon polls it to know when to unlock controls.
	/// </summary>
	private bool m_ProjectileFired;

	protected void Awake()
	{
		// These are assigned before base.Awake, so the base class already sees the values when it
		// runs.
		m_BulletPoolSize = 5;
		
		m_ShellPoolSize = 1;

		base.Awake();
	}

	private void OnEnable()
	{
		base.OnEnable();
		StartCoroutine(HandleTripMineUsability(++ m_TripMineCoroutineID));
	}

	private void OnDisable()
	{
		base.OnDisable();
		++ m_TripMineCoroutineID;
	}

	/// <summary>
	/// Returning 0 keeps the base reload path unused. Refilling the clip happens in
	/// HandleTripMineUsability instead.
	/// </summary>
	public override int Reload(int ammoCount)
	{
		return 0;
	}

	public override bool Fire(vp_FPSPlayer inOwner, out bool outNeedReload)
	{
		outNeedReload = false;

		// The flag reflects the latest wall raycast, so a fire with no surface in reach is
		// rejected.
		if (m_AllowPlacement == false)
			return false;

		m_ProjectileFired = false;

		bool res = base.Fire(inOwner, out outNeedReload);
		if (res)
		{
			StartCoroutine(SwitchBackWeapon());
		}

		return res;
	}
	
	private IEnumerator SwitchBackWeapon()
	{
		yield return null;
		EnableControl(false);
		
		// The 3 second timeout makes sure controls come back even if FireProjectile never runs.
		float time_out = Time.time + 3f;
		while (m_ProjectileFired == false && Time.time < time_out)
		{
			yield return null;
		}

		EnableControl(true);
		yield return StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(0.5f));

		if (PlayerStatus.Inventory != null)
		{
			PlayerStatus.Player.SetWeapon(PlayerStatus.Inventory.FindBestWeaponUCID(), true);
		}
	}

	protected override void FireProjectile(bool inIsAiming)
	{
		m_ProjectileFired = true;

		if (ProjectilePrefab == null)
			return;

		// The rotation points the mine's forward axis out of the surface it was placed on.
		Quaternion rot = Quaternion.LookRotation(m_LastValidNormal);

		GameObjectPool.GameObjectHolder projectile_holder = m_BulletPool.Acquire(m_LastValidPosition, rot, false);
		if (projectile_holder != null)
		{
			PlayerStatus.MissionStatistic.m_Shooting.ShotsFired ++;
			vp_Bullet tripmineBullet = (vp_Bullet)(object)projectile_holder.Monobehavior;

			tripmineBullet.AimedBulled = true;
	
			tripmineBullet.Owner = PlayerStatus.Player.gameObject;
			tripmineBullet.OwnerBrain = PlayerStatus.Player;

			projectile_holder.Activate();
		}

		FindBestWeapon();
	}

    private IEnumerator HandleTripMineUsability(int inGrenadeCoroutineID)
    {
		if (AmmoCount < 1)
		{	// automatically reload if possible
			// Moves one round from the inventory into the clip. A result of 0 means nothing was
			// left to move.
			int moveResult = PlayerStatus.Inventory.MoveAmmoToClip(m_Weapon.m_WeaponID, 1);
			if (moveResult == 0)
			{	// no ammo left at all. Do not wait any further.
				yield return null;
				RecoverWhileNoAmmo();
				yield break;
			}
		}
		
		// start reloading
		m_AnimationObject.Play(m_AnimationReloadName);
		AmmoReloadTime = m_AnimationReload.length / ReloadSpeed;
		m_AnimationReload.speed = ReloadSpeed;
		TimeManager.RegisterPlayerObject(m_AnimationReload, false);

		// Stops early once a disable or re-enable has changed the generation id.
		while (Time.time < m_NextAllowedFireTime && inGrenadeCoroutineID == m_TripMineCoroutineID)
		{
			yield return null;
		}
		
		if (inGrenadeCoroutineID != m_TripMineCoroutineID)
			yield break;
		
		StartCoroutine(HandleWallDetection(inGrenadeCoroutineID));
    }

	private void EnableControl(bool inEnable)
	{
		ControllerManager.MovingEnabled = inEnable;
		ControllerManager.LookingEnabled = inEnable;
		ControllerManager.AbilityEnabled = inEnable;
	}

	private IEnumerator HandleWallDetection(int inGrenadeCoroutineID)
	{
		Transform camera_tr = null;
		if (PlayerStatus.Player != null && PlayerStatus.Player.Camera != null)
		{
			camera_tr = PlayerStatus.Player.Camera.transform;
		}
		
		while (m_TripMineCoroutineID == inGrenadeCoroutineID && camera_tr != null)
		{
			RaycastHit rhit;
			// Reach is 2 units with a fixed layer mask. On a miss, the point and normal hold
			// default values, but placement stays blocked.
			bool res = Physics.Raycast(camera_tr.position, camera_tr.forward, out rhit, 2f, 1048577);
			m_AllowPlacement = res;
			m_LastValidPosition = rhit.point;
			m_LastValidNormal = rhit.normal;
			yield return null;
		}
	}
	
	private void RecoverWhileNoAmmo()
	{
		if (PlayerStatus.Inventory != null)
		{
			int uc_id = PlayerStatus.Inventory.FindBestWeaponUCID();
			// When no positive UC id is found, the code falls back to the Paralyzer without the
			// flag passed elsewhere.
			if (uc_id > 0)
			{
				PlayerStatus.Player.SetWeapon(uc_id, true);
			}
			else
			{	// no weapon ? 
				PlayerStatus.Player.SetWeapon(PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.Paralyzer).m_UC_ID, false);
			}
		}
	}
	
	private void FindBestWeapon()
	{
		if (PlayerStatus.Inventory != null)
		{
			int new_weapon = PlayerStatus.Inventory.FindBestWeaponUCID();
			
			if (new_weapon > 0)
			{
				PlayerStatus.Player.SetWeapon(new_weapon, true);
			}
			else
			{
				PlayerStatus.Player.SetWeapon(PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.Paralyzer).m_UC_ID, false);
			}
		}
	}

	/// <summary>
	/// Left empty, so firing this weapon sends no notification to the hear manager.
	/// </summary>
	protected override void NotifyHearManager(vp_FPSPlayer inOwner)
	{
	}

}
