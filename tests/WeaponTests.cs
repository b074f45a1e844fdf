/*
 * Exercises special weapons end to end. Each test builds a player carrying a pistol and one
 * special weapon, spawns zombies assembled from raw components, presses or releases the fire
 * button, and advances time with the Scene base's Run. It then checks hit points, renderer states
 * or shot counters. Prefab and Child supply the parts that BuildPlayer's setup callbacks wire into
 * each weapon. PlayerStatus and ControllerManager are shared static state, so the order of Hold
 * and Run calls decides what each assertion sees.
 */
using System;
using UnityEngine;
using Xunit;

public class WeaponTests : Scene
{
	// The player rig with a pistol and one special weapon under the camera, built by inSetup on its inactive object.
	static vp_FPSShooter BuildPlayer(WeaponDefs.WeaponID inID, Func<GameObject, vp_FPSShooter> inSetup)
	{
		GameObject cam;
		GameObject player = PlayerRig(out cam);
		GameObject pistol = new GameObject("1SmashWeston");
		pistol.transform.parent = cam.transform;
		pistol.AddComponent<vp_FPSWeapon>().m_WeaponID = WeaponDefs.WeaponID.SmashWeston;
		pistol.AddComponent<vp_FPSShooter>().ProjectilePrefab = Prefab<vp_Bullet>("Bullet");
		GameObject weapon = new GameObject("2" + inID);
		weapon.transform.parent = cam.transform;
		weapon.AddComponent<vp_FPSWeapon>().m_WeaponID = inID;
		// The callback runs while the player object is still inactive and before vp_FPSPlayer is
		// added, so every component it attaches is present when the player is activated.
		vp_FPSShooter shooter = inSetup(weapon);
		vp_FPSPlayer result = player.AddComponent<vp_FPSPlayer>();
		player.SetActive(true);
		// The first 0.2 s lets the rig start up before the inventory is touched. Then ammo is set
		// to 5 and the weapon activated, and the following second lets the weapon switch settle
		// before the caller fires.
		Run(0.2f);
		PlayerStatus.Inventory.GetWeapon(inID).m_AmmoCount = 5;
		PlayerStatus.Inventory.ActivateWeapon(inID);
		Run(1f);
		return shooter;
	}

	/// <summary>
	/// The template stays inactive, and inSetFields fills its component's fields before anything
	/// clones it. Every prefab carries an AudioSource whether or not T needs one.
	/// </summary>
	static GameObject Prefab<T>(string inName, Action<T> inSetFields = null) where T : Component
	{
		GameObject prefab = new GameObject(inName);
		prefab.SetActive(false);
		prefab.AddComponent<AudioSource>();
		T component = prefab.AddComponent<T>();
		if (inSetFields != null) inSetFields(component);
		return prefab;
	}

	static GameObject Child(GameObject inParent, string inName, params Type[] inComponents)
	{
		GameObject child = new GameObject(inName, inComponents);
		child.transform.parent = inParent.transform;
		return child;
	}

	/// <summary>
	/// The zombie is assembled inactive, so its layer, MaxHP and collider are set before activation
	/// switches on all its components together.
	/// </summary>
	static Destruction BuildZombie(Vector3 inPosition, float inHP = 100f)
	{
		GameObject zombie = new GameObject("Zombie");
		zombie.SetActive(false);
		zombie.transform.position = inPosition;
		zombie.layer = (int)Layers.NPC;
		zombie.AddComponent<Animation>();
		zombie.AddComponent<SkinnedMeshRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
		Destruction body = zombie.AddComponent<Destruction>();
		body.MaxHP = inHP;
		BoxCollider box = zombie.AddComponent<BoxCollider>();
		// With center one unit up and height 2, the box runs from the feet to 2 units high. At
		// position (0,0,5) it spans y 0 to 2 and z 4.5 to 5.5.
		box.center = Vector3.up;
		box.size = new Vector3(1f, 2f, 1f);
		zombie.AddComponent<Seeker>();
		zombie.AddComponent<AIAgentPath>();
		zombie.AddComponent<ZombieController>();
		zombie.AddComponent<ZombieHuman>();
		zombie.AddComponent<ZombieBrain>();
		zombie.SetActive(true);
		return body;
	}

	static void Hold(bool inDown)
	{
		// True maps to TouchPhase.Began and false to TouchPhase.Ended. Each press needs a later
		// Hold(false), or the button stays down for the rest of the test.
		ControllerManager.SetButtonState(ControllerManager.ButtonType.Fire, inDown ? TouchPhase.Began : TouchPhase.Ended);
	}

	[Fact]
	public void TheChainSawCutsOnlyWhileTheTriggerIsHeld()
	{
		BuildPlayer(WeaponDefs.WeaponID.ChainSaw, w =>
		{
			w.AddComponent<Animation>();
			w.animation.AddClip(new AnimationClip { length = 0.5f }, "FireIn");
			w.animation.AddClip(new AnimationClip { length = 0.5f }, "FireOut");
			w.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("4.BRDF"));
			foreach (string sound in new[] { "AS_ChainSawStart", "AS_ChainSawStop", "AS_ChainSawIdleLoop", "AS_ChainSawFullSpeedLoop", "AS_BloodHitLoop", "AS_WallHitLoop" })
				Child(w, sound, typeof(AudioSource));
			vp_FPSShooter saw = w.AddComponent<ChainSawShooter>();
			saw.ProjectileFiringRate = 0.1f;
			saw.ProjectilePrefab = Prefab<ChainSawBullet>("SawBullet", b =>
			{
				b.Range = 1.5f;
				b.m_BloodParticle = b.m_WallParticle = Prefab<ParticleSystem>("Sparks");
			});
			return saw;
		});
		// The zombie stands at z 1, inside the saw bullet's 1.5 range. Its 10000 HP means it
		// survives a full second of cutting.
		Destruction zombie = BuildZombie(new Vector3(0f, 0f, 1f), 10000f);
		Run(1f);
		// A second with the trigger up must cause no damage.
		Assert.Equal(10000f, zombie.ActualHP);
		Hold(true);
		Run(1f);
		Hold(false);
		Run(1f);
		float hp = zombie.ActualHP;
		// After one second held, some damage has landed but the zombie is still alive.
		Assert.InRange(hp, 1f, 9999f);
		Run(1f);
		// A further second after release leaves HP unchanged, so cutting stopped when the trigger
		// was let go.
		Assert.Equal(hp, zombie.ActualHP);
	}

	[Fact]
	public void TheMiniGunFiresOnlyOnceItsBarrelHasSpunUp()
	{
		BuildPlayer(WeaponDefs.WeaponID.MiniGun, w =>
		{
			foreach (string part in new[] { "minigun_barell", "AS_ChargedGunStart", "AS_ChargedGunStop", "AS_ChargedGunFullSpeedLoop" })
				Child(w, part, typeof(AudioSource));
			vp_FPSShooter minigun = w.AddComponent<MiniGunShooter>();
			minigun.ProjectilePrefab = Prefab<vp_Bullet>("Bullet");
			minigun.ProjectileFiringRate = 0.1f;
			return minigun;
		});
		Destruction zombie = BuildZombie(new Vector3(0f, 0f, 5f), 10000f);
		Hold(true);
		Run(0.3f);
		// After 0.3 s held, no shot has been counted yet because the barrel is still spinning up.
		Assert.Equal(0, PlayerStatus.MissionStatistic.m_Shooting.ShotsFired);
		Run(0.7f);
		Hold(false);
		Run(0.5f);
		// By the end of the full second held, shots have been counted and at least one reached the
		// zombie 5 units ahead.
		Assert.True(PlayerStatus.MissionStatistic.m_Shooting.ShotsFired > 0);
		Assert.True(zombie.ActualHP < 10000f);
	}

	[Fact]
	public void APlacedTripMineExplodesWhenAnEnemyCrossesItsLaser()
	{
		BuildPlayer(WeaponDefs.WeaponID.TripMine, w =>
		{
			w.AddComponent<Animation>().AddClip(new AnimationClip { length = 0.5f }, "Reload");
			vp_FPSShooter shooter = w.AddComponent<TripMineShooter>();
			shooter.ProjectilePrefab = Prefab<TripMineBullet>("TripMine", b =>
			{
				b.gameObject.AddComponent<Destruction>();
				b.m_Renderer = b.gameObject.AddComponent<MeshRenderer>();
				b.m_Renderer.sharedMaterial = new Material(Shader.Find("Diffuse"));
				b.m_LaserRenderer = Child(b.gameObject, "Laser", typeof(LineRenderer)).GetComponent<LineRenderer>();
				b.m_Explosion = Child(b.gameObject, "Explosion");
				b.m_Explosion.SetActive(false);
			});
			return shooter;
		});
		// The wall box spans x -5 to 5, y -1 to 3 and z 1 to 2, directly ahead of the player.
		BoxCollider wall = new GameObject("Wall").AddComponent<BoxCollider>();
		wall.center = new Vector3(0f, 1f, 1.5f);
		wall.size = new Vector3(10f, 4f, 1f);
		Run(0.5f);
		Hold(true);
		Run(0.2f);
		Hold(false);
		PlayerStatus.Player.transform.position = new Vector3(5f, 0f, 0f); // out of the laser
		TripMineBullet mine = UnityEngine.Object.FindObjectOfType<TripMineBullet>();
		Assert.NotNull(mine);
		// After 3.5 s the mine must be showing both its laser and its body.
		Run(3.5f);
		Assert.True(mine.m_LaserRenderer.enabled && mine.m_Renderer.enabled);

		Destruction zombie = BuildZombie(new Vector3(0f, 0f, -1f));
		zombie.gameObject.layer = 9; // a layer the laser senses
		Run(0.5f);
		// A hidden mine body shows the mine went off once the zombie entered, and the zombie's HP
		// dropping below 99 shows the blast reached it.
		Assert.False(mine.m_Renderer.enabled);
		Assert.InRange(zombie.ActualHP, 0f, 99f);
	}

	[Fact]
	public void ATripMineThatBlowsUpSetsOffAnotherLyingRightBesideIt()
	{
		TripMineBullet[] mines = new TripMineBullet[2];
		for (int i = 0; i < 2; i++)
		{
			GameObject mine = UnityEngine.Object.Instantiate(Prefab<TripMineBullet>("TripMine", b =>
			{
				b.gameObject.AddComponent<Destruction>().MaxHP = 50f;
				b.m_Renderer = b.gameObject.AddComponent<MeshRenderer>();
				b.m_Renderer.sharedMaterial = new Material(Shader.Find("Diffuse"));
				b.m_LaserRenderer = Child(b.gameObject, "Laser", typeof(LineRenderer)).GetComponent<LineRenderer>();
				b.m_Explosion = Child(b.gameObject, "Explosion");
			}));
			// The mines sit 0.5 apart along x.
			mine.transform.position = new Vector3(0.5f * i, 0f, 0f);
			mine.SetActive(true);
			mines[i] = mine.GetComponent<TripMineBullet>();
		}
		Run(0.5f);
		// 100 damage exceeds the first mine's MaxHP of 50. The second mine receives no direct
		// damage.
		Destruction.DoDamage(mines[0].gameObject, 100f, Destruction.DamageType.Bullet, new Destruction.HitInfo(null, mines[0].gameObject, Vector3.zero, Vector3.forward, Vector3.back));
		Run(0.1f);
		Assert.False(mines[0].m_Renderer.enabled);
		// The second mine can only have been hidden by the first mine's blast.
		Assert.False(mines[1].m_Renderer.enabled);
	}

	[Fact]
	public void ACrossbowBoltSticksInTheZombieItHitsAndExplodesASecondLaterHurtingThoseNear()
	{
		BuildPlayer(WeaponDefs.WeaponID.Crossbow, w =>
		{
			w.AddComponent<Animation>().AddClip(new AnimationClip { length = 0.5f }, "Reload");
			w.animation.AddClip(new AnimationClip { length = 0.5f }, "Shoot");
			vp_FPSShooter shooter = w.AddComponent<CrossbowShooter>();
			shooter.ProjectilePrefab = Prefab<CrossbowBolt>("Bolt", b =>
			{
				b.m_BoltRenderer = b.gameObject.AddComponent<MeshRenderer>();
				b.m_BoltRenderer.sharedMaterial = new Material(Shader.Find("Diffuse"));
				b.m_Explosion = Child(b.gameObject, "Explosion");
				b.m_Explosion.SetActive(false);
			});
			return shooter;
		});
		// The struck zombie has 1000 HP so it survives the bolt. The near zombie is 1.5 to the
		// side and the far one 6 to the side.
		Destruction hit = BuildZombie(new Vector3(0f, 0f, 5f), 1000f);
		Destruction near = BuildZombie(new Vector3(1.5f, 0f, 5f));
		Destruction far = BuildZombie(new Vector3(6f, 0f, 5f));
		Hold(true);
		Run(0.2f);
		Hold(false);
		Run(0.3f);
		CrossbowBolt bolt = UnityEngine.Object.FindObjectOfType<CrossbowBolt>();
		// The bolt must be parented under the zombie it struck.
		Assert.True(bolt.transform.parent == hit.transform);
		Assert.InRange(hit.ActualHP, 1f, 999f);
		// Before the bolt explodes, the neighbour is still unhurt.
		Assert.Equal(100f, near.ActualHP);
		Run(1f);
		// A second later the blast has hurt the near zombie, while the far one is outside its
		// reach.
		Assert.InRange(near.ActualHP, 0f, 99f);
		Assert.Equal(100f, far.ActualHP);
	}

	[Fact]
	public void TheBowLoosesItsArrowOnReleaseHittingHarderTheLongerItWasDrawn()
	{
		BuildPlayer(WeaponDefs.WeaponID.Bow, w =>
		{
			w.AddComponent<Animation>();
			foreach (string clip in new[] { "ReloadIn", "ReloadOut", "Shoot" })
				w.animation.AddClip(new AnimationClip { length = 0.5f }, clip);
			Child(w, "bow_body", typeof(SkinnedMeshRenderer)).renderer.sharedMaterial = new Material(Shader.Find("Diffuse")) { name = "bow_string" };
			vp_FPSShooter bow = w.AddComponent<BowShooter>();
			bow.ProjectilePrefab = Prefab<BowArrow>("Arrow", a =>
			{
				a.m_DissolveRenderer = a.gameObject.AddComponent<MeshRenderer>();
				a.m_DissolveRenderer.sharedMaterial = new Material(Shader.Find("Diffuse"));
			});
			return bow;
		});
		Destruction zombie = BuildZombie(new Vector3(0f, 0f, 5f), 10000f);
		Run(1f);
		Hold(true);
		Run(0.1f);
		Hold(false);
		Run(2f);
		// The damage dealt by a 0.1 s draw.
		float weak = 10000f - zombie.ActualHP;
		Hold(true);
		Run(2f);
		// Holding for 2 s deals nothing, so the arrow only flies on release.
		Assert.Equal(10000f - weak, zombie.ActualHP);
		Hold(false);
		Run(0.5f);
		// The expression inside the range is the damage from the long draw. The weak hit must be
		// at least 1 and at least 1 less than the strong one. For example, weak 10 and a final HP
		// of 9950 give strong 40, so the allowed range is 1 to 29.
		Assert.InRange(weak, 1f, 10000f - weak - zombie.ActualHP - 1f);
	}

	[Fact]
	public void AWeaponPrefabGivenUnderItsPathIsLoadedAndWielded()
	{
		// The weapon model and the bullet are registered as resources under the Weapons/ paths.
		Resources.AddPrefab("Weapons/WEAPON_M1912Future_GunnarDavis", Prefab<MeshRenderer>("WEAPON_M1912Future_GunnarDavis"));
		Resources.AddPrefab("Weapons/Bullet", Prefab<vp_Bullet>("Bullet"));
		vp_FPSShooter pistol = BuildPlayer(WeaponDefs.WeaponID.M1912Future, w =>
		{
			w.AddComponent<WeaponLoaderWeapon>();
			vp_FPSShooter shooter = w.AddComponent<vp_FPSShooter>();
			shooter.ProjectileResource = "Bullet";
			return shooter;
		});
		// The loaded model must sit as a direct child of the shooter's object.
		Assert.True(pistol.GetComponentInChildren<MeshRenderer>().transform.parent == pistol.transform);
		Destruction zombie = BuildZombie(new Vector3(0f, 0f, 5f));
		Hold(true);
		Run(0.5f);
		Hold(false);
		Assert.True(zombie.ActualHP < 100f);
	}
}
