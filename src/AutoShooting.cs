/*
 * Fires and reloads the player's weapon automatically while the auto-shoot setting enables this
 * component. A coroutine first polls each frame until the camera and the inventory ammo events are
 * available. It then repeatedly checks for a live enemy ahead of the camera and presses or
 * releases fire. The inventory ammo callbacks track the current weapon and schedule reload presses
 * through m_WantReloadTime. Enabling starts the loop, and disabling or death ends it by changing
 * m_CoroutineID. The static Initialize applies the setting to the live instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AutoShooting : MonoBehaviour
{
	public static bool IsShooting { get; private set; }
	private Transform m_CameraTransform;
	/// <summary>
	/// Set only once the inventory existed and both ammo events were hooked; the first detection
	/// phase keeps polling until it is true.
	/// </summary>
	private bool m_RegisteredForCallback;
	/// <summary>
	/// Each detection coroutine keeps the value it started with and quits once this changes, so
	/// OnDisable stops it and OnEnable starts a replacement.
	/// </summary>
	private int m_CoroutineID;
	private WeaponDefs.WeaponID m_CurrentWeapon;
	/// <summary>
	/// Time after which a reload press is due; -1 means none is pending.
	/// </summary>
	private float m_WantReloadTime=-1;
	private static AutoShooting m_THIS;
	/// <summary>
	/// Fire is held until this time even when no enemy is seen, and each detection pushes it
	/// forward.
	/// </summary>
	private float m_StopTimeout;
	/// <summary>
	/// Cleared and refilled on each chainsaw proximity check.
	/// </summary>
	private List<GroupManager.AiBrainInfoDist> inOutAgents=new List<GroupManager.AiBrainInfoDist>(10);
	void Awake()
	{
		IsShooting = false;
		m_THIS = this;
		PlayerStatus.OnDeath += OnDeath;
		PlayerStatus.OnRevive += OnRevive;
		Initialize();
	}
	
	void OnDestroy()
	{
		IsShooting = false;
		PlayerStatus.OnDeath -= OnDeath;
		PlayerStatus.OnRevive -= OnRevive;
		m_THIS = null;
		UnregisterCallback();
	}
	
	void OnEnable()
	{
		StartCoroutine(HandleEnemyDetection(++m_CoroutineID));
	}
	
	void OnDisable()
	{
		++m_CoroutineID;
	}
	
	void OnDeath()
	{
		// Disabling runs OnDisable, which ends the detection loop.
		enabled = false;
	}
	
	void OnRevive()
	{
		enabled = GameSettings.Defaults.m_AutoShoot;
	}
	
	IEnumerator HandleEnemyDetection(int inCoroutineID)
	{
		// Polls every frame until both the camera and the inventory hooks are in place, and leaves
		// early if the component was disabled meanwhile.
		while ( (m_CameraTransform == null || !m_RegisteredForCallback) && inCoroutineID == m_CoroutineID )
		{
			FindCamera();
			RegisterInventoryCallback();
			yield return null;
		}
		while (inCoroutineID == m_CoroutineID)
		{
			// While a weapon excluded by CanShoot is held, detection and reload scheduling are
			// skipped and the loop just yields each frame.
			if (!CanShoot(m_CurrentWeapon))
			{
				yield return null;
				continue;
			}
			float time = Time.time;
			bool res = DetectLiveEnemy(m_CameraTransform);
			HandleWantToShoot(time, res);
			HandleWantToReload(time, m_WantReloadTime);
			// While firing, the next check comes after half a second; otherwise it comes every
			// third frame.
			if (IsShooting) yield return new WaitForSeconds(.5f);
			else
			{
				yield return null;
				yield return null;
				yield return null;
			}
		}
	}
	
	void HandleWantToReload(float inTime, float inWantReloadTime)
	{
		if (inWantReloadTime == -1) return;
		if (inWantReloadTime < inTime)
		{
			PlayerStatus.Player.ReloadButtonDown();
			// Retries one second after the scheduled time, not the current time, until an ammo
			// callback reschedules or clears it: due at 20, pressed at 20.2, next press due at 21.
			m_WantReloadTime = inWantReloadTime + 1;
		}
	}
	
	void HandleWantToShoot(float inTime, bool res)
	{
		// Fire starts on the first detection but stops only when nothing is seen after the
		// timeout. With the MiniGun, a detection at t=10 sets 11, so an empty check at 10.6 keeps
		// firing and one at 11.1 releases.
		if (res && !IsShooting) StartShooting();
		else if (!res && IsShooting && inTime > m_StopTimeout) StopShooting();
		if (res) m_StopTimeout = SetupStopTimeout(inTime);
	}
	
	static void StartShooting()
	{
		IsShooting = true;
		PlayerStatus.Player.FireButtonDown();
	}
	
	void StopShooting()
	{
		IsShooting = false;
		PlayerStatus.Player.FireButtonUp();
		m_StopTimeout = 0f;
	}
	
	float SetupStopTimeout(float inTime)
	{
		if (m_CurrentWeapon == WeaponDefs.WeaponID.MiniGun || m_CurrentWeapon == WeaponDefs.WeaponID.Felina) return inTime + 1;
		return inTime + .5f;
	}
	
	bool DetectLiveEnemy(Transform inTransform)
	{
		// The chainsaw uses a 3-unit proximity query for enemy agents instead of a ray.
		if (m_CurrentWeapon == WeaponDefs.WeaponID.ChainSaw) return DetectEnemyByGroupManager(inTransform, 3f);
		return DetectEnemyByRayCast(inTransform);
	}
	
	bool DetectEnemyByGroupManager(Transform inTransform, float inRange)
	{
		inOutAgents.Clear();
		GroupManager.GetAgentsInRange(inTransform.position, inRange, GroupManager.Side.Enemy, 0, inOutAgents);
		return inOutAgents.Count > 0;
	}
	
	bool DetectEnemyByRayCast(Transform inTransform)
	{
		RaycastHit hitInfo;
		float distance = GetRayCastLength(m_CurrentWeapon);
		bool hitSurface = Physics.Raycast(inTransform.position, inTransform.forward, out hitInfo, distance, 176129);
		if (!hitSurface) return false;
		Collider col = hitInfo.collider;
		if (col == null || col.gameObject == null) return false;
		Destruction dest = col.GetComponent<Destruction>();
		if (dest == null) return false;
		// Damage may be forwarded through m_SendDamageTo, so the root receiver decides: HP above
		// zero with SP exactly zero counts as a live enemy.
		Destruction rootDest = GetRootDestruction(dest);
		return rootDest != null ? rootDest.ActualHP > 0f && rootDest.ActualSP == 0f : dest.ActualHP > 0f;
	}
	
	float GetRayCastLength(WeaponDefs.WeaponID inWeaponID)
	{
		switch (inWeaponID)
		{
			case WeaponDefs.WeaponID.Paralyzer: return 2f;
			case WeaponDefs.WeaponID.RemShotGun:
			case WeaponDefs.WeaponID.Hammershot:
			case WeaponDefs.WeaponID.Spassitel: return 13f;
		}
		// Paralyzer rays reach 2 units; every other weapon, listed or not, uses 13.
		return 13f;
	}
	
	Destruction GetRootDestruction(Destruction inDestruction)
	{
		// Follows the first forwarding target recursively until it reaches a Destruction with no
		// targets.
		if (inDestruction.m_SendDamageTo==null || inDestruction.m_SendDamageTo.Count==0) return inDestruction;
		return GetRootDestruction(inDestruction.m_SendDamageTo[0].m_Target);
	}
	
	void OnCurrentInventoryAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
	{
		// A weapon change releases fire even when not currently shooting.
		if (m_CurrentWeapon != inWID) StopShooting();
		m_CurrentWeapon = inWID;
		// Weapons excluded by CanReload keep any earlier m_WantReloadTime.
		if (!CanReload(m_CurrentWeapon)) return;
		DetermineReload(inAmmoClip, inClipSize, inAmmoAll);
	}
	
	void OnCurrentAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
	{
		if (m_CurrentWeapon != inWID) StopShooting();
		m_CurrentWeapon = inWID;
		if (!CanReload(m_CurrentWeapon)) return;
		// With clip and reserve both empty, the code switches weapon after a delay instead of
		// reloading.
		bool noAmmo = inAmmoClip == 0 && inAmmoAll == 0;
		if (noAmmo)
		{
			StartCoroutine(FindBestWeapon());
			return;
		}
		DetermineReload(inAmmoClip, inClipSize, inAmmoAll);
	}
	
	private void DetermineReload(int inAmmoClip, int inClipSize, int inAmmoAll)
	{
		// Empty clip with reserve: reload now. Partly filled clip with reserve: reload after 5 to
		// 10 seconds scaled by fill, e.g. 15 of 30 gives now+7.5 and a full clip gives now+10. No
		// reserve: no reload.
		bool needReload = inAmmoClip == 0 && inAmmoAll != 0;
		bool needLoadWeapon = !needReload && inAmmoAll > 0;
		if (needLoadWeapon)	m_WantReloadTime = Time.time + 5f + 5f * (float)inAmmoClip / (float)inClipSize;
		else
		if (needReload) m_WantReloadTime = Time.time;
		else m_WantReloadTime = -1;
	}
	
	private bool CanReload(WeaponDefs.WeaponID inWID)
	{
		return inWID != WeaponDefs.WeaponID.Paralyzer
			&& inWID != WeaponDefs.WeaponID.Bow
			&& inWID != WeaponDefs.WeaponID.Crossbow
			&& inWID != WeaponDefs.WeaponID.TripMine
			&& inWID != WeaponDefs.WeaponID.FragGrenade
			&& inWID != WeaponDefs.WeaponID.ShockGrenade;
	}
	
	private bool CanShoot(WeaponDefs.WeaponID inWID)
	{
		return inWID != WeaponDefs.WeaponID.TripMine
			&& inWID != WeaponDefs.WeaponID.FragGrenade
			&& inWID != WeaponDefs.WeaponID.ShockGrenade
			&& inWID != WeaponDefs.WeaponID.Bow;
	}
	
	private void FindCamera()
	{
		if (m_CameraTransform != null) return;
		vp_FPSPlayer p = PlayerStatus.Player;
		if (p == null) return;
		vp_FPSCamera fpscamera = p.Camera;
		if (fpscamera != null) m_CameraTransform = fpscamera.transform;
	}
	
	private void RegisterInventoryCallback()
	{
		if (m_RegisteredForCallback) return;
		Inventory inv = PlayerStatus.Inventory;
		if (inv == null) return;
		// The flag is set only when the inventory exists, so the detection loop keeps retrying
		// until then.
		m_RegisteredForCallback = true;
		inv.OnCurrentAmmoChanged += OnCurrentAmmoChanged;
		inv.OnCurrentInventoryAmmoChanged += OnCurrentInventoryAmmoChanged;
	}
	
	private void UnregisterCallback()
	{
		Inventory inv = PlayerStatus.Inventory;
		if (inv == null) return;
		m_RegisteredForCallback = false;
		inv.OnCurrentAmmoChanged -= OnCurrentAmmoChanged;
		inv.OnCurrentInventoryAmmoChanged -= OnCurrentInventoryAmmoChanged;
	}
	
	IEnumerator FindBestWeapon()
	{
		// Waits one second through TimeManager's player-compensated wait before choosing.
		yield return StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(1f));
		if (PlayerStatus.Inventory != null)
		{
			int best = PlayerStatus.Inventory.FindBestWeaponUCID();
			// A positive ID means a best weapon exists; otherwise it falls back to the Paralyzer,
			// passing false as the second argument.
			if (best > 0) PlayerStatus.Player.SetWeapon(best, true);
			else PlayerStatus.Player.SetWeapon(PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.Paralyzer).m_UC_ID, false);
		}
	}
	
	public static void Initialize()
	{
		// With no live instance nothing happens here; Awake applies the setting when the instance
		// appears.
		if (m_THIS == null) return;
		m_THIS.enabled = GameSettings.Defaults.m_AutoShoot;
	}
}
