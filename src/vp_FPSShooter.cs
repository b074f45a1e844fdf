/*
 * Fires pooled projectiles and shell casings for a first-person weapon, keeps the count of rounds
 * in the clip and runs timed reloads. Fire is gated by a fire-rate timer and the reload flag. On
 * success it spends a round, plays the sound and shoot animation, and launches a bullet from the
 * camera or its own transform with random spread, then notifies the hearing manager and
 * OnWeaponFired listeners. Reload takes ammo from the player inventory and starts the HandleReload
 * coroutine, which blocks firing for the reload time and then moves that ammo into the clip.
 * Inventory values for clip size, damage, accuracy and reload speed override the inspector fields
 * when they are above zero.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(vp_FPSWeapon))]
public class vp_FPSShooter : vp_Component
{
	public delegate void OnWeaponFireDelegate(WeaponDefs.WeaponID inWeaponID, WeaponDefs.WeaponSize inWeaponSize);
	public delegate void OnWeaponReloadDelegate(WeaponDefs.WeaponID inWeaponID);

	/// <summary>
	/// Raised once for each shot that spends a round, after the bullet is launched; never raised on
	/// dry fire or when the timer or a reload blocks the shot.
	/// </summary>
	public OnWeaponFireDelegate OnWeaponFired;
	/// <summary>
	/// Raised at the start of each reload coroutine, before its wait.
	/// </summary>
	public OnWeaponReloadDelegate OnWeaponReload;

	#region Fields
	// projectile
	public GameObject ProjectilePrefab = null;
	public string ProjectileResource = string.Empty;
	public float ProjectileFiringRate = 0.3f;		// seconds between two shots
	/// <summary>
	/// Used as a plus-or-minus range on pitch and yaw after division by the accuracy multiplier, so
	/// 2 gives each axis a random angle in [-2, 2].
	/// </summary>
	public float ProjectileSpread = 0.0f;			// degrees

	// shell casings
	public GameObject ShellPrefab = null;
	public string ShellResource = string.Empty;
	/// <summary>
	/// Local to the weapon transform; EjectShell turns it into a world point with TransformPoint.
	/// </summary>
	public Vector3 ShellEjectPosition = new Vector3(0.05f, 0.0f, 0.1f);

	// ammo
	public int AmmoMaxCount = 10;					// clip size
	public int TotalAmmoMaxCount = 100;
	/// <summary>
	/// Only used when no reload animation state was found, and then divided by the effective reload
	/// speed.
	/// </summary>
	public float AmmoReloadTime = 1.0f;				// seconds, when there is no reload animation
	/// <summary>
	/// Multiplied by the holder's reload speed multiplier; the product sets both the reload
	/// animation speed and the length of the wait.
	/// </summary>
	public float ReloadSpeed = 1.0f;

	public GameObject MuzzleFlash = null;

	// sounds
	public AudioClip SoundFire = null;
	public AudioClip SoundFireLoop = null;
	public AudioClip SoundDryFire = null;
	public AudioClip SoundReloadIn = null;
	public AudioClip SoundReload = null;
	public AudioClip SoundReloadOut = null;
	public string SoundFire_Resource = string.Empty;
	public string SoundFireLoop_Resource = string.Empty;
	public string SoundDryFire_Resource = string.Empty;
	public string SoundReloadIn_Resource = string.Empty;
	public string SoundReload_Resource = string.Empty;
	public string SoundReloadOut_Resource = string.Empty;

	// animations
	public string m_AnimationShootName = "Shoot";
	public string m_AnimationReloadName = "Reload";
	public string m_AnimationReloadInName = "ReloadIn";
	public string m_AnimationReloadOutName = "ReloadOut";

	protected vp_FPSWeapon m_Weapon = null;
	protected vp_FPSCamera m_Camera = null;
	protected vp_FPSPlayer m_Owner = null;
	protected vp_MuzzleFlash m_MuzzleFlashComponent = null;

	protected Animation m_AnimationObject = null;
	protected AnimationState m_AnimationShoot = null;
	protected AnimationState m_AnimationReload = null;
	protected AnimationState m_AnimationReloadIn = null;
	protected AnimationState m_AnimationReloadOut = null;
	/// <summary>
	/// A second source, so the reload clip does not cut off the fire sound that plays on the first
	/// AudioSource.
	/// </summary>
	protected AudioSource m_ReloadAudioSource = null;

	protected GameObjectPool m_BulletPool = null;
	protected GameObjectPool m_ShellPool = null;
	/// <summary>
	/// Fixed pool sizes; when a pool is exhausted Acquire can give null, and both spawn paths then
	/// skip the spawn.
	/// </summary>
	protected int m_BulletPoolSize = 20;
	protected int m_ShellPoolSize = 10;

	protected bool m_IsReloading = false;
	/// <summary>
	/// Built from a duration in seconds and compared against Time.time, so it holds the moment when
	/// firing is next allowed.
	/// </summary>
	protected TimedObjectPlayer m_NextAllowedFireTime = new TimedObjectPlayer();

	private int m_AmmoCount = 0;
	/// <summary>
	/// Bumped by every new reload, OnDisable and OnUnwieldStarted; a reload coroutine finishes only
	/// if its ID still matches.
	/// </summary>
	private int m_ReloadCoroutineID = 0;
	/// <summary>
	/// Static, so every shooter's pools share one root object in the scene.
	/// </summary>
	private static GameObject m_BulletHolder = null;
	#endregion

	#region Properties
	public int AmmoCount
	{
		get { return m_AmmoCount; }
		// Each change is pushed to the inventory so its clip count follows this one.
		set
		{
			m_AmmoCount = value;
			if(m_Weapon != null && PlayerStatus.Inventory != null)
				PlayerStatus.Inventory.UpdateCurrentAmmoInClip(m_Weapon.m_WeaponID, value);
		}
	}

	public int ClipSize
	{
		get
		{
			// With an inventory clip size of 30 this gives 30; with 0, or with no weapon or
			// inventory, it falls back to AmmoMaxCount (10 by default).
			int clip = (m_Weapon != null && PlayerStatus.Inventory != null) ? PlayerStatus.Inventory.GetClipSize(m_Weapon.m_WeaponID) : 0;
			return clip > 0 ? clip : AmmoMaxCount;
		}
	}

	public bool IsReloading { get { return m_IsReloading; } }

	public float NextAllowedFireTime
	{
		// Takes an absolute time and stores a duration: at Time.time 10, setting 12.5 blocks for
		// 2.5 s, and setting 8 clamps to 0 so firing is allowed at once.
		set { m_NextAllowedFireTime = new TimedObjectPlayer(Mathf.Max(0.0f, value - Time.time)); }
	}

	private WeaponDefs.WeaponHolder Holder
	{
		get { return (m_Weapon != null && PlayerStatus.Inventory != null) ? PlayerStatus.Inventory.GetWeapon(m_Weapon.m_WeaponID) : null; }
	}
	#endregion

	#region MonoBehaviour
	protected override void Awake()
	{
		base.Awake();

		m_Weapon = GetComponent<vp_FPSWeapon>();
		// Walks up the parents to the nearest vp_FPSCamera, whose transform becomes the bullet
		// origin.
		for(Transform t = transform.parent; t != null && m_Camera == null; t = t.parent)
			m_Camera = t.GetComponent<vp_FPSCamera>();
		if(MuzzleFlash != null)
			m_MuzzleFlashComponent = MuzzleFlash.GetComponent<vp_MuzzleFlash>();

		// the weapon loader (before this component) has put the model, sounds and prefabs in place by now
		GetAnimations();
		SetupAudioSources();
		CreatePools();
	}

	protected override void Start()
	{
		base.Start();
		RegisterAudioSources(true);
	}

	protected virtual void OnEnable()
	{
		RegisterAudioSources(true);
	}

	protected virtual void OnDisable()
	{
		// Invalidates any reload coroutine still pending, so it cannot move ammo into the clip
		// after the weapon is disabled.
		++m_ReloadCoroutineID;
		m_IsReloading = false;
		StopFireing();
		RegisterAudioSources(false);
	}
	#endregion

	#region Setup
	public static GameObject CreateBulletHolder()
	{
		// Created lazily on first use and reused until that object is destroyed.
		if(m_BulletHolder == null)
			m_BulletHolder = new GameObject("BulletHolder");
		return m_BulletHolder;
	}

	public void CreatePools()
	{
		GameObject holder = CreateBulletHolder();
		// The prefabs may be null; FireProjectile checks ProjectilePrefab before acquiring a
		// bullet.
		m_BulletPool = GameObjectPool.CreatePool(m_BulletPoolSize, holder, ProjectilePrefab);
		m_ShellPool = GameObjectPool.CreatePool(m_ShellPoolSize, holder, ShellPrefab);
	}

	public void GetAnimations()
	{
		m_AnimationObject = GetComponentInChildren<Animation>();
		if(m_AnimationObject == null)
			return;

		m_AnimationShoot = m_AnimationObject[m_AnimationShootName];
		m_AnimationReload = m_AnimationObject[m_AnimationReloadName];
		m_AnimationReloadIn = m_AnimationObject[m_AnimationReloadInName];
		m_AnimationReloadOut = m_AnimationObject[m_AnimationReloadOutName];
	}

	public void SetupAudioSources()
	{
		AudioSource[] sources = gameObject.GetComponents<AudioSource>();
		// The sources array is read before this add, so with no source two are added: this one
		// becomes the fire source and the next becomes the reload source. With exactly one source,
		// only the reload source is added.
		if(sources.Length == 0)
			gameObject.AddComponent<AudioSource>();
		m_ReloadAudioSource = sources.Length > 1 ? sources[1] : gameObject.AddComponent<AudioSource>();
	}

	private void RegisterAudioSources(bool inRegister)
	{
		// The audio property gives the first AudioSource on the object, which is the fire source.
		foreach(AudioSource source in new AudioSource[] { audio, m_ReloadAudioSource })
		{
			if(source == null)
				continue;
			if(inRegister)
				TimeManager.RegisterPlayerObject(source, true);
			else
				TimeManager.UnregisterPlayerObject(source);
		}
	}

	public vp_FPSWeapon GetWeapon()
	{
		return m_Weapon;
	}

	public override void Refresh()
	{
		if(m_Weapon == null || PlayerStatus.Inventory == null)
			return;

		// Re-sends the clip count, the reserve total and the current spread, so the status display
		// matches this weapon.
		PlayerStatus.Inventory.UpdateCurrentAmmoInClip(m_Weapon.m_WeaponID, AmmoCount);
		PlayerStatus.Inventory.UpdateCurrentAmmoTotal(m_Weapon.m_WeaponID, PlayerStatus.Inventory.GetTotalAmmo(m_Weapon.m_WeaponID));
		PlayerStatus.UpdateWeaponImprecision(GetSpread());
	}
	#endregion

	#region Firing
	/// <summary>
	/// Returns true only when a round is spent. outNeedReload is set only on an empty clip while
	/// the inventory still holds reserve ammo for this weapon.
	/// </summary>
	public virtual bool Fire(vp_FPSPlayer inOwner, out bool outNeedReload)
	{
		outNeedReload = false;
		if(Time.time < m_NextAllowedFireTime || m_IsReloading)
			return false;

		if(AmmoCount < 1)
		{
			outNeedReload = m_Weapon != null && PlayerStatus.Inventory != null && PlayerStatus.Inventory.GetTotalAmmo(m_Weapon.m_WeaponID) > 0;
			DryFire();
			return false;
		}

		m_Owner = inOwner;
		// The timer restarts before the effects play, so at a rate of 0.3 the next shot is allowed
		// 0.3 s after this one.
		m_NextAllowedFireTime = new TimedObjectPlayer(ProjectileFiringRate);
		AmmoCount = AmmoCount - 1;

		PlayFireEffects();

		// The inventory's zoom state is passed through to the bullet as its aimed flag.
		FireProjectile(PlayerStatus.Inventory != null && PlayerStatus.Inventory.CurrentWeaponZoomed);

		NotifyHearManager(inOwner);

		if(OnWeaponFired != null && m_Weapon != null)
			OnWeaponFired(m_Weapon.m_WeaponID, WeaponDefs.GetSizeOfWeapon(m_Weapon.m_WeaponID));

		return true;
	}

	protected virtual void FireProjectile(bool inIsAiming)
	{
		if(m_MuzzleFlashComponent != null)
			m_MuzzleFlashComponent.Shoot();

		EjectShell();

		if(ProjectilePrefab == null || m_BulletPool == null)
			return;

		// Falls back to PlayerStatus.Player when Fire has not been given an owner.
		vp_FPSPlayer owner = m_Owner != null ? m_Owner : PlayerStatus.Player;
		Transform origin = m_Camera != null ? m_Camera.transform : transform;
		float spread = GetSpread();

		// The spread adds a random pitch and yaw to the origin's rotation. For example, a spread
		// of 3 with an accuracy multiplier of 1.5 rotates each axis by up to 2 degrees.
		Quaternion rotation = origin.rotation * Quaternion.Euler(Random.Range(-spread, spread), Random.Range(-spread, spread), 0.0f);
		GameObjectPool.GameObjectHolder holder = m_BulletPool.Acquire(origin.position, rotation);
		if(holder == null)
			return;

		// Counted only after a bullet is acquired, so shots lost to an empty pool or a missing
		// prefab are not recorded.
		if(PlayerStatus.MissionStatistic != null)
			PlayerStatus.MissionStatistic.m_Shooting.ShotsFired++;

		// A pooled object without vp_Bullet is still activated, but no owner or damage is set on
		// it.
		vp_Bullet bullet = holder.Monobehavior as vp_Bullet;
		if(bullet != null)
		{
			bullet.AimedBulled = inIsAiming;
			bullet.Owner = owner != null ? owner.gameObject : null;
			bullet.OwnerBrain = owner;
			bullet.Damage = GetBulletDamage();
			OnBulletPrepared(bullet);
		}
		// Activation comes last so the bullet starts with its owner and damage already set.
		holder.Activate();
	}

	protected float GetBulletDamage()
	{
		WeaponDefs.WeaponHolder holder = Holder;
		vp_Bullet prefab = ProjectilePrefab != null ? ProjectilePrefab.GetComponent<vp_Bullet>() : null;
		// Holder damage 25 gives 25; holder 0 with a prefab damage of 10 gives 10; with neither it
		// gives 1. The result is then scaled by the player damage multiplier.
		float damage = (holder != null && holder.m_BulletDamage > 0) ? holder.m_BulletDamage : (prefab != null ? prefab.Damage : 1.0f);
		return damage * DamageManager.PlayerDoDamageMultiplier;
	}

	protected float GetSpread()
	{
		WeaponDefs.WeaponHolder holder = Holder;
		// Spread 4 with multiplier 2 gives 2 degrees; a multiplier of 0 or less, or no holder,
		// leaves the spread at 4.
		return (holder != null && holder.m_AccuracyMultiplier > 0.0f) ? ProjectileSpread / holder.m_AccuracyMultiplier : ProjectileSpread;
	}

	/// <summary>
	/// Called for subclasses after the bullet's owner and damage are set and before it is
	/// activated.
	/// </summary>
	protected virtual void OnBulletPrepared(vp_Bullet inBullet)
	{
	}

	protected virtual void NotifyHearManager(vp_FPSPlayer inOwner)
	{
		if(inOwner != null)
			HearManager.OnSoundCreated(inOwner);
	}

	private void EjectShell()
	{
		if(m_ShellPool == null)
			return;

		// Shells spawn at the local offset with the weapon's rotation; EjectShell runs even when
		// there is no projectile prefab.
		GameObjectPool.GameObjectHolder holder = m_ShellPool.Acquire(transform.TransformPoint(ShellEjectPosition), transform.rotation);
		if(holder != null)
			holder.Activate();
	}

	private void PlayFireEffects()
	{
		AudioSource source = audio;
		if(source != null)
		{
			if(SoundFireLoop != null)
			{
				// Starts the loop only when it is not already playing, so held fire keeps one
				// continuous loop until StopFireing ends it.
				if(!source.isPlaying || source.clip != SoundFireLoop)
				{
					source.clip = SoundFireLoop;
					source.loop = true;
					source.Play();
				}
			}
			else if(SoundFire != null)
			{
				source.PlayOneShot(SoundFire);
			}
		}

		if(m_AnimationObject != null && m_AnimationShoot != null)
		{
			m_AnimationShoot.speed = 1.0f;
			TimeManager.RegisterPlayerObject(m_AnimationShoot, false);
			// StopAll restarts the shoot animation on every shot.
			m_AnimationObject.Play(m_AnimationShootName, PlayMode.StopAll);
		}
	}

	private void DryFire()
	{
		if(SoundDryFire != null && audio != null)
			audio.PlayOneShot(SoundDryFire);
		// Blocks for at least half a second: a rate of 0.3 gives 0.5 s, and a rate of 1 gives 1 s.
		PreventFiring(Mathf.Max(ProjectileFiringRate, 0.5f));
	}

	public void PreventFiring(float inSeconds)
	{
		// Only ever extends the block; a shorter request leaves the later allowed time in place.
		if(m_NextAllowedFireTime < Time.time + inSeconds)
			m_NextAllowedFireTime = new TimedObjectPlayer(inSeconds);
	}

	public virtual void StopFireing()
	{
		AudioSource source = audio;
		// Only a looping clip is stopped, so one-shot fire sounds play to their end.
		if(source != null && source.loop)
		{
			source.Stop();
			source.loop = false;
		}
	}

	public virtual void StopAnimations()
	{
		if(m_AnimationObject != null)
			m_AnimationObject.Stop();
	}

	public virtual void OnUnwieldStarted()
	{
		StopFireing();
		// Cancels a pending reload the same way OnDisable does, so switching away does not
		// complete it.
		++m_ReloadCoroutineID;
		m_IsReloading = false;
	}
	#endregion

	#region Reloading
	/// <summary>
	/// Returns the number of rounds taken. It gives 0 when a reload is already running, when there
	/// is no weapon or inventory, when the clip is full or overfull, or when the inventory yields
	/// nothing. With a clip of 30, 12 loaded and a request of 100, it asks for 18.
	/// </summary>
	public virtual int Reload(int inAmmoCount)
	{
		if(m_IsReloading || m_Weapon == null || PlayerStatus.Inventory == null)
			return 0;

		int wanted = Mathf.Min(inAmmoCount, ClipSize - AmmoCount);
		int available = wanted > 0 ? PlayerStatus.Inventory.TakeAmmo(m_Weapon.m_WeaponID, wanted, true) : 0;
		if(available <= 0)
			return 0;

		StopFireing();
		// The ID is incremented before it is passed, so this coroutine holds the newest ID and any
		// earlier one becomes stale.
		StartCoroutine(HandleReload(available, ++m_ReloadCoroutineID));
		return available;
	}

	private IEnumerator HandleReload(int inAmmoCount, int inCoroutineID)
	{
		m_IsReloading = true;
		if(OnWeaponReload != null)
			OnWeaponReload(m_Weapon.m_WeaponID);

		WeaponDefs.WeaponHolder holder = Holder;
		float speed = ReloadSpeed * (holder != null && holder.m_ReloadSpeedMultiplier > 0.0f ? holder.m_ReloadSpeedMultiplier : 1.0f);
		// Animation length 2, ReloadSpeed 1 and a multiplier of 1.25 give a speed of 1.25 and a
		// wait of 1.6 s. The 0.01 floor keeps a zero speed from dividing by zero.
		float duration = (m_AnimationReload != null ? m_AnimationReload.length : AmmoReloadTime) / Mathf.Max(speed, 0.01f);

		if(m_AnimationObject != null && m_AnimationReload != null)
		{
			m_AnimationReload.speed = speed;
			TimeManager.RegisterPlayerObject(m_AnimationReload, false);
			m_AnimationObject.Play(m_AnimationReloadName, PlayMode.StopAll);
		}
		if(SoundReload != null && m_ReloadAudioSource != null)
		{
			m_ReloadAudioSource.clip = SoundReload;
			m_ReloadAudioSource.Play();
		}
		// Blocks firing for the whole reload, in addition to the m_IsReloading check in Fire.
		PreventFiring(duration);

		yield return StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(duration));

		// A stale coroutine ends here without moving ammo or clearing the reload flag that a newer
		// reload now owns.
		if(inCoroutineID != m_ReloadCoroutineID)
			yield break;

		PlayerStatus.Inventory.MoveAmmoToClip(m_Weapon.m_WeaponID, inAmmoCount);
		m_IsReloading = false;
	}
	#endregion
}
