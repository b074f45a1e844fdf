/*
 * Drives the first-person player through the engine loop and checks movement, shooting, damage,
 * reloads, pickups, bullet time and difficulty. BuildPlayer puts weapons, one shooter each, under
 * the camera of the inactive rig from Scene.PlayerRig and then activates it. BuildZombie places
 * targets whose head forwards the damage it takes to the body. Fire holds the fire button for a
 * span of game time. Each test then feeds touches, button states or direct damage and asserts on
 * HP, ammo, the inventory, the time scale or the shooting statistics kept in PlayerStatus.
 */
using System;
using UnityEngine;
using Xunit;

public class PlayerTests : Scene
{
	// The player rig with these weapons under its camera.
	static vp_FPSPlayer BuildPlayer(params WeaponDefs.WeaponID[] inWeapons)
	{
		// One inactive bullet prefab dealing 30 damage is shared by every shooter that is neither
		// the grenade nor the paralyzer.
		GameObject bullet = new GameObject("Bullet");
		bullet.SetActive(false);
		bullet.AddComponent<AudioSource>();
		bullet.AddComponent<vp_Bullet>().Damage = 30f;
		GameObject cam;
		// The rig comes back inactive, so the weapons and vp_FPSPlayer are all added before any of
		// its components start.
		GameObject player = PlayerRig(out cam);
		int i = 0;
		foreach (WeaponDefs.WeaponID id in inWeapons)
		{
			// Names carry a running index before the id, for example "1M1912Future" and
			// "2SmashWeston".
			GameObject weapon = new GameObject((++i) + id.ToString());
			weapon.transform.parent = cam.transform;
			weapon.AddComponent<vp_FPSWeapon>().m_WeaponID = id;
			// FragGrenade and Paralyzer get their own shooter subclass and projectile; every other
			// id gets a plain vp_FPSShooter firing the shared bullet.
			vp_FPSShooter shooter = id == WeaponDefs.WeaponID.FragGrenade ? weapon.AddComponent<GrenadeShooter>()
				: id == WeaponDefs.WeaponID.Paralyzer ? weapon.AddComponent<ParalyzerShooter>() : weapon.AddComponent<vp_FPSShooter>();
			shooter.ProjectilePrefab = id == WeaponDefs.WeaponID.FragGrenade ? Grenade() : id == WeaponDefs.WeaponID.Paralyzer ? Paralyzer() : bullet;
			// Every weapon holds 2 rounds in the clip and at most 10 in reserve, which keeps the
			// emptying and reload test short.
			shooter.AmmoMaxCount = 2;
			shooter.TotalAmmoMaxCount = 10;
		}
		// vp_FPSPlayer is added last, after all weapons sit under the camera, and 0.2 s of game
		// time passes before the test acts.
		vp_FPSPlayer result = player.AddComponent<vp_FPSPlayer>();
		player.SetActive(true);
		Run(0.2f);
		return result;
	}

	static GameObject Grenade()
	{
		// Kept inactive as a prefab; FragGrenadeBullet gets a renderer with a Diffuse material and
		// an inactive Explosion child, and its own Damage is only 1.
		GameObject grenade = new GameObject("FragGrenade");
		grenade.SetActive(false);
		grenade.AddComponent<AudioSource>();
		grenade.AddComponent<Rigidbody>();
		FragGrenadeBullet bullet = grenade.AddComponent<FragGrenadeBullet>();
		bullet.m_Renderer = grenade.AddComponent<MeshRenderer>();
		bullet.m_Renderer.sharedMaterial = new Material(Shader.Find("Diffuse"));
		bullet.m_Explosion = new GameObject("Explosion");
		bullet.m_Explosion.SetActive(false);
		bullet.m_Explosion.transform.parent = grenade.transform;
		bullet.Damage = 1f;
		return grenade;
	}

	static GameObject Paralyzer()
	{
		GameObject bolt = new GameObject("ParalyzerBolt");
		bolt.SetActive(false);
		bolt.AddComponent<AudioSource>();
		// An empty array gives the bolt no hit sounds at all.
		bolt.AddComponent<ParalyzerBullet>().m_HitSounds = new AudioClip[0];
		return bolt;
	}

	static vp_FPSPlayer BuildPlayer()
	{
		// The pistol comes first, and the fresh-profile test expects it to be the weapon the rig
		// wields.
		return BuildPlayer(WeaponDefs.WeaponID.M1912Future, WeaponDefs.WeaponID.SmashWeston);
	}

	// A zombie 5 m ahead: body below the camera's line, head on it.
	static ZombieHuman BuildZombie(out Destruction outBody, out Destruction outHead, bool inHeadInLine = true, float inDistance = 5f)
	{
		GameObject zombie = new GameObject("Zombie");
		zombie.SetActive(false);
		// With inHeadInLine false the whole zombie is raised 1 m, which moves the head off the
		// line the comment above puts it on, so the shot in the head-shot test lands on the body.
		// inDistance sets z, for example 3 and 8 m in the grenade test.
		zombie.transform.position = new Vector3(0f, inHeadInLine ? 0f : 1f, inDistance);
		zombie.AddComponent<Animation>();
		zombie.AddComponent<SkinnedMeshRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
		outBody = zombie.AddComponent<Destruction>();
		zombie.AddComponent<BoxCollider>().center = new Vector3(0f, 0.7f, 0f);
		GameObject head = new GameObject("Head");
		head.transform.parent = zombie.transform;
		// The head sits 1.75 m up as a 0.4 m cube, so with the zombie at y = 0 it spans 1.55 to
		// 1.95 m.
		head.transform.localPosition = new Vector3(0f, 1.75f, 0f);
		head.AddComponent<BoxCollider>().size = new Vector3(0.4f, 0.4f, 0.4f);
		outHead = head.AddComponent<Destruction>();
		// The head has only 10 HP and passes the damage it takes on to the body through
		// m_SendDamageTo, which is how a head hit empties the body's HP in the head-shot test.
		outHead.MaxHP = 10f;
		outHead.m_SendDamageTo.Add(new Destruction.SendDamageInfo { m_Target = outBody });
		zombie.AddComponent<Seeker>();
		zombie.AddComponent<AIAgentPath>();
		zombie.AddComponent<ZombieController>();
		ZombieHuman human = zombie.AddComponent<ZombieHuman>();
		zombie.AddComponent<ZombieBrain>();
		zombie.SetActive(true);
		return human;
	}

	static void Fire(float inSeconds)
	{
		// Began before the run and Ended after it, so the button counts as held for inSeconds of
		// game time; how many shots that gives depends on the shooter's firing rate.
		ControllerManager.SetButtonState(ControllerManager.ButtonType.Fire, TouchPhase.Began);
		Run(inSeconds);
		ControllerManager.SetButtonState(ControllerManager.ButtonType.Fire, TouchPhase.Ended);
	}

	[Fact]
	public void ADragOnTheMovePadWalksUnlessMovingIsOffAndADragElsewhereTurnsTheCamera()
	{
		vp_FPSPlayer player = BuildPlayer();
		// Node(null, "JoystickAnchor") creates a fresh root of that name; the Pad sprite under it
		// is scaled to 200 units at (-400, -160), so touch 0 starts on the pad and touch 1 starts
		// away from it.
		UISprite pad = StoreTests.Node<UISprite>(StoreTests.Node(null, "JoystickAnchor"), "Pad");
		pad.transform.localPosition = new Vector3(-400f, -160f, 0f);
		pad.transform.localScale = new Vector3(200f, 200f, 1f);
		Vector3 start = player.transform.position;
		float yaw = player.Camera.Yaw;
		// Moving is switched off before the touches begin, so the first half checks that the pad
		// drag moves nothing while the other drag still turns the camera.
		ControllerManager.MovingEnabled = false;
		Input.SetTouch(0, new Vector2(240f, 200f), TouchPhase.Began);
		Input.SetTouch(1, new Vector2(900f, 400f), TouchPhase.Began);
		Run(0.1f);
		// Both touches move in the same frame: touch 0 by 100 upward, touch 1 by 100 across.
		Input.SetTouch(0, new Vector2(240f, 300f), TouchPhase.Moved);
		Input.SetTouch(1, new Vector2(1000f, 400f), TouchPhase.Moved);
		Run(0.5f);
		Assert.Equal(start.z, player.transform.position.z, 3);
		Assert.NotEqual(yaw, player.Camera.Yaw);
		// Turning moving back on while touch 0 is still held is enough to walk forward; no new
		// touch is sent.
		ControllerManager.MovingEnabled = true;
		Run(0.5f);
		Assert.True(player.transform.position.z - start.z > 0.1f, "moved " + (player.transform.position - start));
	}

	[Fact]
	public void AShotLowersTheBodyHPAndAHeadHitKillsAndCountsAHeadShot()
	{
		vp_FPSPlayer player = BuildPlayer();
		Destruction body, head;
		// Head out of line, so the hit lands on the body and leaves it with part of its HP.
		BuildZombie(out body, out head, false);
		Fire(0.1f);
		Run(0.5f);
		Assert.InRange(body.ActualHP, 1f, 99f);

		// The engine is reset so that the second rig and zombie, with the head in line, start on
		// an empty engine.
		EngineLoop.Reset();
		player = BuildPlayer();
		BuildZombie(out body, out head);
		Fire(0.1f);
		Run(0.5f);
		Assert.Equal(0f, body.ActualHP);
		Assert.Equal(1, PlayerStatus.MissionStatistic.m_Shooting.HeadShots);
	}

	[Fact]
	public void AnEmptyClipDryFiresAndReloadRefillsItFromTheReserve()
	{
		vp_FPSPlayer player = BuildPlayer();
		vp_FPSShooter shooter = player.CurrentShooter;
		WeaponDefs.WeaponHolder pistol = PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.M1912Future);
		// The clip is the loaded count after building, where AmmoMaxCount was set to 2; the
		// reserve is read from the inventory's holder, not from the shooter.
		int clip = shooter.AmmoCount, reserve = pistol.m_AmmoCount;
		Assert.True(clip > 0);
		// Holding for one firing interval per loaded round plus 0.1 s empties the clip, for
		// example 2 rounds at a 0.5 s rate gives 1.1 s; an empty clip then starts the reload by
		// itself.
		Fire(clip * shooter.ProjectileFiringRate + 0.1f);
		Assert.Equal(0, shooter.AmmoCount);
		Assert.True(shooter.IsReloading);
		RunUntil(() => !shooter.IsReloading, 5f);
		Assert.Equal(clip, shooter.AmmoCount);
		// The reload moves exactly one clip from the reserve into the shooter.
		Assert.Equal(reserve - clip, pistol.m_AmmoCount);

		// With the reserve at 0 the clip is emptied again; the extra second of holding must
		// neither start a reload nor add to ShotsFired.
		pistol.m_AmmoCount = 0;
		Fire(clip * shooter.ProjectileFiringRate + 0.1f);
		int shots = PlayerStatus.MissionStatistic.m_Shooting.ShotsFired;
		Fire(1f);
		Assert.Equal(0, shooter.AmmoCount);
		Assert.False(shooter.IsReloading);
		Assert.Equal(shots, PlayerStatus.MissionStatistic.m_Shooting.ShotsFired);
	}

	[Fact]
	public void AGivenWeaponIsSwitchedToAndAnAmmoBoxIsPickedUpUntilFull()
	{
		vp_FPSPlayer player = BuildPlayer(WeaponDefs.WeaponID.M1912Future, WeaponDefs.WeaponID.SmashWeston, WeaponDefs.WeaponID.AK48);
		PlayerStatus.Inventory.ActivateWeapon(WeaponDefs.WeaponID.AK48);
		Run(0.5f);
		// The inventory and the wielded shooter must agree after the switch.
		Assert.Equal(WeaponDefs.WeaponID.AK48, PlayerStatus.Inventory.CurrentWeapon);
		Assert.Equal(WeaponDefs.WeaponID.AK48, player.CurrentShooter.GetWeapon().m_WeaponID);

		WeaponDefs.WeaponHolder pistol = PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.M1912Future);
		int ammo = pistol.m_AmmoCount;
		// The box and the rig both start at the origin. A consumed box compares equal to null
		// through Unity's check for destroyed objects.
		InteractiveAmmo box = PickUp();
		Assert.True(box == null);
		// The reserve grows by one clip but is capped at m_AmmoMax less the rounds in the clip,
		// for example ammo 10, clip 7, max 30, 7 loaded: min(17, 23) = 17.
		Assert.Equal(Mathf.Min(ammo + pistol.m_ClipSize, pistol.m_AmmoMax - pistol.m_AmmoInClip), pistol.m_AmmoCount);

		// With the reserve at its cap the box is not taken and stays in the scene.
		pistol.m_AmmoCount = pistol.m_AmmoMax - pistol.m_AmmoInClip;
		Assert.True(PickUp() != null);
	}

	static InteractiveAmmo PickUp()
	{
		// A small-weapon ammo box for the pistol with a trigger collider, set up before it starts
		// and then given 0.2 s of game time to be picked up.
		InteractiveAmmo box = Create<InteractiveAmmo>("AmmoBox", a =>
		{
			a.m_WeaponSize = WeaponDefs.WeaponSize.Small;
			a.m_CharacterSpecificObjects.Add(new InteractiveAmmo.CharacterSpecific { m_Weapon = WeaponDefs.WeaponID.M1912Future });
			a.gameObject.AddComponent<BoxCollider>().isTrigger = true;
		});
		Run(0.2f);
		return box;
	}

	[Fact]
	public void ThePlayerIsHurtRegeneratesDiesAndRevivesForGold()
	{
		vp_FPSPlayer player = BuildPlayer();
		// No death sounds to play on dying; AutoRegeneration needs both the component and its
		// static switch on.
		player.gameObject.AddComponent<PlayerIncomingDamage>().m_DeathSounds = new string[0];
		player.gameObject.AddComponent<AutoRegeneration>();
		AutoRegeneration.IsEnabled = true;
		Destruction.HitInfo hit = new Destruction.HitInfo(null, player.gameObject, Vector3.zero, Vector3.zero, Vector3.zero);
		// 100 - 40 = 60, and one second of regeneration brings it back to 100.
		Destruction.DoDamage(player.gameObject, 40f, Destruction.DamageType.ZombieAttack, hit);
		Assert.Equal(60f, player.GetHP());
		Run(1f);
		Assert.Equal(100f, player.GetHP());

		// A 1000-point hit leaves HP at 0 and disables shooting.
		Destruction.DoDamage(player.gameObject, 1000f, Destruction.DamageType.ZombieAttack, hit);
		Assert.Equal(0f, player.GetHP());
		Assert.False(ControllerManager.ShootingEnabled);

		// Billing is initialised and 7 gold deposited before the click, which is made the way
		// StoreTests.Press makes it: select, then OnClick. The revive costs 5, leaving 2.
		InAppWrapper.InitializeUniBill();
		Run(0.1f);
		GoldWrapper.DepositGold(7);
		GameObject continueButton = new GameObject("ContinueGameBtn");
		continueButton.AddComponent<PauseMenuBtnScript>();
		UICamera.selectedObject = continueButton;
		continueButton.SendMessage("OnClick");
		Run(1f);
		Assert.Equal(100f, player.GetHP());
		Assert.Equal(2, GoldWrapper.GetGoldAmount());
		Assert.True(ControllerManager.ShootingEnabled && player.IsActive());
	}

	[Fact]
	public void ARevivedPlayerCanUseTheInteractionButtonAgain()
	{
		vp_FPSPlayer player = BuildPlayer();
		PlayerIncomingDamage damage = player.gameObject.AddComponent<PlayerIncomingDamage>();
		damage.m_DeathSounds = new string[0];
		Destruction.HitInfo hit = new Destruction.HitInfo(null, player.gameObject, Vector3.zero, Vector3.zero, Vector3.zero);
		// Dying disables the interaction button; Revive and a second of game time must enable it
		// again.
		Destruction.DoDamage(player.gameObject, 1000f, Destruction.DamageType.ZombieAttack, hit);
		Assert.False(ControllerManager.IsButtonEnabled(ControllerManager.ButtonType.Interaction));

		damage.Revive();
		Run(1f);
		Assert.True(ControllerManager.IsButtonEnabled(ControllerManager.ButtonType.Interaction));
	}

	[Fact]
	public void TheSpecialAbilityStartsBulletTimeThatSlowsTheWorldAndEnds()
	{
		BuildPlayer();
		// Built inactive so the renderer, camera prefab and profile are all set before BulletTime
		// starts; the render component stays disabled and its material has no shader.
		GameObject obj = new GameObject("BulletTime");
		obj.SetActive(false);
		RenderToTextureBulletTime render = obj.AddComponent<RenderToTextureBulletTime>();
		render.m_PostPorcessMaterial = new Material((Shader)null);
		render.m_CameraGameBulletTimeProfile = new CameraGameBulletTime();
		render.m_CameraPrefab = new GameObject("PostProcessCamera", typeof(Camera));
		render.enabled = false;
		BulletTime bulletTime = obj.AddComponent<BulletTime>();
		bulletTime.m_RenderToTexture = render;
		bulletTime.m_BulletTimeProfile = obj.AddComponent<BulletTimeProfile>();
		obj.SetActive(true);
		Run(0.1f);

		// Began and Ended in the same frame: a tap is enough to start bullet time.
		ControllerManager.SetButtonState(ControllerManager.ButtonType.SpecialAbility, TouchPhase.Began);
		ControllerManager.SetButtonState(ControllerManager.ButtonType.SpecialAbility, TouchPhase.Ended);
		Run(1f);
		Assert.True(BulletTime.IsRunning());
		// While it runs, the time scale equals m_WorldTimeShift to two decimals and the next use
		// lies ahead of Time.time; within 20 s of game time it ends and the scale is back at 1.
		Assert.Equal(bulletTime.m_WorldTimeShift, Time.timeScale, 2);
		Assert.True(Time.time < BulletTime.AvailableIn);
		RunUntil(() => !BulletTime.IsRunning(), 20f);
		Assert.Equal(1f, Time.timeScale, 2);
	}

	[Fact]
	public void AWieldedGrenadeIsThrownAndExplodesDamagingWhatIsInRange()
	{
		vp_FPSPlayer player = BuildPlayer(WeaponDefs.WeaponID.M1912Future, WeaponDefs.WeaponID.SmashWeston, WeaponDefs.WeaponID.FragGrenade);
		Destruction near, far, head;
		// Near zombie at 3 m, far at 8 m, both heads in line; head is overwritten since only the
		// bodies are checked.
		BuildZombie(out near, out head, true, 3f);
		BuildZombie(out far, out head, true, 8f);
		// Two grenades and no fire press: activating the grenade is enough for one throw within 3
		// s, after which one grenade is left and the weapon has been switched away.
		PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.FragGrenade).m_AmmoCount = 2;
		PlayerStatus.Inventory.ActivateWeapon(WeaponDefs.WeaponID.FragGrenade);
		Run(3f);
		// The near body may end anywhere from 0 to 99, while the far one keeps its full 100.
		Assert.InRange(near.ActualHP, 0f, 99f);
		Assert.Equal(100f, far.ActualHP);
		Assert.Equal(1, PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.FragGrenade).m_AmmoCount);
		Assert.NotEqual(WeaponDefs.WeaponID.FragGrenade, PlayerStatus.Inventory.CurrentWeapon);
	}

	[Fact]
	public void TheParalyzerHitsTheAimedZombieAndTheChargeJumpsToTheNextOne()
	{
		BuildPlayer(WeaponDefs.WeaponID.M1912Future, WeaponDefs.WeaponID.Paralyzer, WeaponDefs.WeaponID.SmashWeston);
		PlayerStatus.Augmentations.ParalyzerMultiHit = 1f;
		Destruction aimed, next, far, head;
		// Zombies at (0, 0, 2.5), (1.5, 0, 4.5) and (4, 0, 9); each position is set after
		// BuildZombie has activated the zombie. Aimed to next is 2.5 m (the root of 1.5² + 2²) and
		// next to far about 5.15 m (the root of 2.5² + 4.5²), and the test expects the charge to
		// reach the second but not the third.
		BuildZombie(out aimed, out head, true, 2.5f);
		BuildZombie(out next, out head, true, 4.5f).transform.position = new Vector3(1.5f, 0f, 4.5f);
		BuildZombie(out far, out head, true, 9f).transform.position = new Vector3(4f, 0f, 9f);
		PlayerStatus.Inventory.ActivateWeapon(WeaponDefs.WeaponID.Paralyzer);
		// One second for the switch to the paralyzer, then a short press and 2 s for the bolt and
		// its jump.
		Run(1f);
		Fire(0.1f);
		Run(2f);
		Assert.True(aimed.ActualHP < 100f);
		Assert.True(next.ActualHP < 100f);
		Assert.Equal(100f, far.ActualHP);
	}

	[Fact]
	public void DamageReductionAndInvulnerabilityCutOnlyTheirDamageAndLetALethalHitThrough()
	{
		// DamageReduction is added inside Create's setter, before the object starts. 40 Explosive
		// costs 20 (100 to 80), 40 Bullet is not reduced (80 to 40), and 100 Explosive still ends
		// at 0.
		Destruction armoured = Create<Destruction>("Armoured", d => d.gameObject.AddComponent<DamageReduction>().m_DamageType = Destruction.DamageType.Explosive);
		armoured.DoDamage(40f, Destruction.DamageType.Explosive, null);
		Assert.Equal(80f, armoured.ActualHP);
		armoured.DoDamage(40f, Destruction.DamageType.Bullet, null);
		Assert.Equal(40f, armoured.ActualHP);
		armoured.DoDamage(100f, Destruction.DamageType.Explosive, null);
		Assert.Equal(0f, armoured.ActualHP);

		// Invulnerable lets through a tenth of Bullet damage here (50 costs 5: 100 to 95) but all
		// of EXPLOSION (50: 95 to 45), and 1000 Bullet still reaches 0.
		Destruction guarded = Create<Destruction>("Guarded", d => d.gameObject.AddComponent<Invulnerable>());
		guarded.DoDamage(50f, Destruction.DamageType.Bullet, null);
		Assert.Equal(95f, guarded.ActualHP);
		guarded.DoDamage(50f, Destruction.DamageType.EXPLOSION, null);
		Assert.Equal(45f, guarded.ActualHP);
		guarded.DoDamage(1000f, Destruction.DamageType.Bullet, null);
		Assert.Equal(0f, guarded.ActualHP);
	}

	[Fact]
	public void TheChosenDifficultyScalesTheDamageThePlayerTakes()
	{
		vp_FPSPlayer player = BuildPlayer();
		Destruction.HitInfo hit = new Destruction.HitInfo(null, player.gameObject, Vector3.zero, Vector3.zero, Vector3.zero);
		// Each setting gets 0.1 s to take effect before the hit. EASY: 10 damage costs 3 (100 to
		// 97); VETERAN: 10 costs 40 (97 to 57).
		DifficultyManager.DifficultySettings = DifficultyDefs.Difficulty.EASY;
		Run(0.1f);
		Destruction.DoDamage(player.gameObject, 10f, Destruction.DamageType.ZombieAttack, hit);
		Assert.Equal(97f, player.GetHP(), 3);
		DifficultyManager.DifficultySettings = DifficultyDefs.Difficulty.VETERAN;
		Run(0.1f);
		Destruction.DoDamage(player.gameObject, 10f, Destruction.DamageType.ZombieAttack, hit);
		Assert.Equal(57f, player.GetHP(), 3);
	}

	[Fact]
	public void AFreshProfileHoldsOnePistolAndGunnarWieldsHis()
	{
		vp_FPSPlayer player = BuildPlayer();
		// A fresh profile starts on this character with a single small weapon owned, and the rig
		// wields the pistol, the first weapon built.
		Assert.Equal(PlayerStatus.PlayerCharacter.GunnarDavis, PlayerStatus.CurrentCharacter);
		Assert.Single(WeaponDefs.GetPlayersWeaponFromWeaponSize(WeaponDefs.WeaponSize.Small));
		Assert.Equal(WeaponDefs.WeaponID.M1912Future, player.CurrentShooter.GetWeapon().m_WeaponID);
	}

	[Fact]
	public void ATouchOnTheFireButtonFiresUntilReleasedAndATouchBesideItDoesNot()
	{
		BuildPlayer();
		// The fire button's sprite is scaled to 100 units at (400, -200); a touch at (900, 160)
		// must fire nothing and one at (1040, 160) must fire.
		Button fire = Create<Button>("FireAnchor", b => b.m_UISprite = StoreTests.Node<UISprite>(b.gameObject, "Sprite"));
		fire.m_UISprite.transform.localPosition = new Vector3(400f, -200f, 0f);
		fire.m_UISprite.transform.localScale = new Vector3(100f, 100f, 1f);
		Input.SetTouch(0, new Vector2(900f, 160f), TouchPhase.Began);
		Run(0.3f);
		Assert.Equal(0, PlayerStatus.MissionStatistic.m_Shooting.ShotsFired);
		// Touch 0 ends and touch 1 begins in one frame; after touch 1 ends, ShotsFired must stay
		// where it was for a whole second.
		Input.SetTouch(0, new Vector2(900f, 160f), TouchPhase.Ended);
		Input.SetTouch(1, new Vector2(1040f, 160f), TouchPhase.Began);
		Run(0.3f);
		int shots = PlayerStatus.MissionStatistic.m_Shooting.ShotsFired;
		Assert.True(shots > 0);
		Input.SetTouch(1, new Vector2(1040f, 160f), TouchPhase.Ended);
		Run(1f);
		Assert.Equal(shots, PlayerStatus.MissionStatistic.m_Shooting.ShotsFired);
	}
}
