/*
 * Zombie AI, damage, spawning and battle logic are checked on a Scene. Player builds a player on a
 * large floor, and Zombie builds a fully wired zombie rig or an inactive prefab. Node, Child and
 * Label add child objects that hand-built components read. Turret places an enemy-targeting turret
 * whose position is left at the origin, and Kill applies lethal damage with the player as the
 * source. Each check runs frames, or runs until a condition holds within a time limit, and asserts
 * on positions, HP, mission statistics, battle events, money and spawned objects.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class AiTests : Scene
{
	// The player a level holds (a profile slot in use), on a floor: tagged, on the layer zombies strike (30), HP in its Destruction.
	static vp_FPSPlayer Player(Vector3 inPosition)
	{
		// The floor box spans y -1 to 0 over 200 by 200 units, so every position used here, at
		// most 40 from the origin, lies above it. The player is built inactive and activated only
		// after all its components are added.
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID1);
		GameObject floor = new GameObject("Floor");
		floor.transform.position = new Vector3(0f, -0.5f, 0f);
		floor.AddComponent<BoxCollider>().size = new Vector3(200f, 1f, 200f);
		GameObject go = new GameObject("Player");
		go.SetActive(false);
		go.tag = "Player";
		go.layer = 30;
		go.transform.position = inPosition;
		go.AddComponent<Destruction>().MaxHP = 100f;
		go.AddComponent<vp_FPSController>();
		vp_FPSPlayer player = go.AddComponent<vp_FPSPlayer>();
		go.AddComponent<PlayerStatus>();
		go.AddComponent<Inventory>();
		go.SetActive(true);
		return player;
	}

	// The zombie rig a scene holds: animation states, path agent, controller, behaviours, brain, Destruction.
	static GameObject Zombie(string inName, Vector3 inPosition, bool inActive = true, System.Action<GameObject> inBrain = null)
	{
		// Zombies are built inactive and are activated only at the end, or left inactive as
		// prefabs. MaxHP 50 is the full health that the turret checks compare against.
		GameObject go = new GameObject(inName);
		go.SetActive(false);
		go.layer = (int)Layers.NPC;
		go.transform.position = inPosition;
		Animation anim = go.AddComponent<Animation>();
		foreach (string clip in new[] { "idle", "walk", "attack", "death" })
		{
			anim.AddClip(new AnimationClip { length = 1f }, clip);
		}
		go.AddComponent<SkinnedMeshRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
		go.AddComponent<BoxCollider>();
		go.AddComponent<Destruction>().MaxHP = 50f;
		go.AddComponent<Seeker>();
		go.AddComponent<FunnelModifier>();
		go.AddComponent<AIAgentPath>();
		go.AddComponent<ZombieController>().m_MovementStyle = AIController.EMovementStyle.Run;
		// The single attack clip deals 10 damage at its 0.5-second mark. The Stand state idles,
		// walks and attacks with these clips, and Dead plays "death".
		HumanDefs.AttackClipInfo attack = new HumanDefs.AttackClipInfo { m_Clip = "attack" };
		attack.m_AttackInfos.Add(new HumanDefs.AttackClipInfo.AttackInfo { m_Time = 0.5f, m_Damage = 10f });
		go.AddComponent<ZombieHuman>().m_States = new[]
		{
			new HumanDefs.StateInfo { m_State = HumanDefs.HumanState.Stand, m_IdleClip = "idle", m_MoveClip = "walk", m_Attacks = new[] { attack } },
			new HumanDefs.StateInfo { m_State = HumanDefs.HumanState.Dead, m_EnterClip = "death" },
		};
		go.AddComponent<BehaviorScript>();
		// When a brain callback is given it replaces the default move and attack behaviours, the
		// zombie brain and the dead-body disposal. Such a zombie gets only what the callback adds.
		if (inBrain != null)
		{
			inBrain(go);
			go.SetActive(inActive);
			return go;
		}
		go.AddComponent<BehaviorMove>();
		go.AddComponent<BehaviorAttack>();
		go.AddComponent<ZombieBrain>();
		// Disposal spawns this inactive empty object for both the normal and the quick case, at
		// the zombie itself.
		GameObject particles = new GameObject("DisposeParticles");
		particles.SetActive(false);
		DisposeDeadBody2_Component dispose = go.AddComponent<DisposeDeadBody2_Component>();
		dispose.DeadDisposePrefab = dispose.DeadDisposePrefabQuick = particles;
		dispose.SpawnPrefabAtThis = go;
		dispose.DisposeShaderHolders = Shader.Find("Dissolve");
		dispose.DissolveTexture = new Texture2D(1, 1);
		go.SetActive(inActive);
		return go;
	}

	[Fact]
	public void ZombieSeesThePlayerChasesAlongThePathAndAttacksInRange()
	{
		// The player starts 12 units ahead. The chase must bring the zombie within 2 units, and
		// its 10-point attack must lower the player's HP from 100. Once the player steps back to z
		// 20, the zombie must follow past z 15 and no longer be attacking.
		vp_FPSPlayer player = Player(new Vector3(0f, 1f, 12f));
		GameObject zombie = Zombie("Zombie", Vector3.up);
		RunUntil(() => (zombie.transform.position - player.transform.position).magnitude < 2f, 20f);
		RunUntil(() => player.GetHP() < 100f, 10f);
		player.transform.position = new Vector3(0f, 1f, 20f);
		RunUntil(() => zombie.transform.position.z > 15f, 10f);
		Assert.False(zombie.GetComponent<AIController>().Attack);
	}

	[Fact]
	public void ElectricHitParalyzesAChasingZombieForItsDuration()
	{
		Player(new Vector3(0f, 1f, 15f));
		GameObject zombie = Zombie("Zombie", Vector3.up);
		// The hit lands only once the zombie is moving. The electric damage must hold it exactly
		// in place for 2.9 seconds and then let it move on within 3 more.
		RunUntil(() => zombie.transform.position.z > 2f, 5f);
		zombie.GetComponent<Destruction>().DoDamage(1f, Destruction.DamageType.Electric, null);
		Vector3 held = zombie.transform.position;
		Run(2.9f);
		Assert.Equal(held, zombie.transform.position);
		RunUntil(() => zombie.transform.position.z > held.z + 1f, 3f);
	}

	[Fact]
	public void ZombieDoesNotSeeAPlayerBehindItUntilThePlayerHitsIt()
	{
		// The player stands 9 units behind the zombie, which must stay exactly at its start for 5
		// seconds. A bullet hit with the player as source must then turn it into a chase past z
		// -5.
		vp_FPSPlayer player = Player(new Vector3(0f, 1f, -8f));
		GameObject zombie = Zombie("Zombie", Vector3.up);
		Run(5f);
		Assert.Equal(Vector3.up, zombie.transform.position);
		zombie.GetComponent<Destruction>().DoDamage(10f, Destruction.DamageType.Bullet, new Destruction.HitInfo(player.gameObject, zombie, Vector3.zero, Vector3.forward, Vector3.back));
		RunUntil(() => zombie.transform.position.z < -5f, 10f);
	}

	[Fact]
	public void ZombieWhoseHpReachesZeroDiesCountsAndIsDisposed()
	{
		Player(new Vector3(0f, 1f, 40f));
		GameObject zombie = Zombie("Zombie", Vector3.up);
		// The kill must make the zombie dead at once, be counted after a short run, and have the
		// body gone within 30 seconds. Unity's == reports a destroyed object as null.
		Run(0.5f);
		Kill(zombie);
		Assert.True(zombie.GetComponent<Human>().IsDead);
		Run(0.2f);
		Assert.Equal(1, PlayerStatus.MissionStatistic.m_Shooting.ZombiesKilled);
		RunUntil(() => zombie == null, 30f);
	}

	[Fact]
	public void DestroyedHeadKillsTheZombieAndCountsAHeadShot()
	{
		Player(new Vector3(0f, 1f, 40f));
		// The zombie is built inactive so the Neck/Head nodes exist before its components wake. A
		// 10-point bullet on the 5-HP head must kill the whole zombie and count one head shot.
		GameObject zombie = Zombie("Zombie", Vector3.up, false);
		Destruction head = Child<Destruction>(Node(zombie.transform, "Neck"), "Head");
		head.MaxHP = 5f;
		zombie.SetActive(true);
		head.DoDamage(10f, Destruction.DamageType.Bullet, new Destruction.HitInfo(PlayerStatus.Player.gameObject, head.gameObject, Vector3.zero, Vector3.forward, Vector3.back));
		Assert.True(zombie.GetComponent<Human>().IsDead);
		Run(0.2f);
		Assert.Equal(1, PlayerStatus.MissionStatistic.m_Shooting.HeadShots);
	}

	/// <summary>
	/// 1000 points is far above the 50 MaxHP of every zombie here. The hit names the player's
	/// object as its source, as the other bullet hits do.
	/// </summary>
	static void Kill(GameObject inZombie)
	{
		inZombie.GetComponent<Destruction>().DoDamage(1000f, Destruction.DamageType.Bullet, new Destruction.HitInfo(PlayerStatus.Player.gameObject, inZombie, Vector3.zero, Vector3.forward, Vector3.back));
	}

	[Fact]
	public void EmitterSpawnsItsWaveAndBattleStartsAndEndsWhenTheWaveIsDeadFreeingTheWatchedDoor()
	{
		Player(new Vector3(0f, 1f, 30f));
		Create<BattleManager>("BattleManager");
		int started = 0, ended = 0;
		BattleManager.OnBattleStart += n => started++;
		BattleManager.OnBattleEnd += () => ended++;
		// The door gets an animated mesh child with an "open" clip and empty particle, renderer
		// and icon lists. The one-shot watcher must then disable the door until the battle ends.
		MovingDoor door = Create<MovingDoor>("Door", d =>
		{
			d.m_TargetDoor = Child<Animation>(d, "DoorMesh").gameObject;
			d.m_DoorAnimation = new AnimationClip { name = "open", length = 1f };
			d.m_TargetDoor.animation.AddClip(d.m_DoorAnimation, "open");
			d.m_Particles = new MovingDoor.ParticleHolder[0];
			d.m_ColoredDoorRenderers = new List<Renderer>();
			d.m_EnabledDoorIcons = new List<Renderer>();
			d.m_DisabledDoorIcons = new List<Renderer>();
		});
		Create<BattleWatcher>("BattleWatcher", w => w.m_DisableObjects = new[] { door.gameObject }).DoOneShot();
		Assert.False(door.m_DoorEnabled);
		GameObject prefab = Zombie("ZombiePrefab", Vector3.zero, false);
		// The emitter spawns two zombies half a second apart. The battle must start within 2 s and
		// both zombies must appear within 3 s. The emitter must then turn itself off, and the
		// battle must not end while either zombie lives.
		ZombieEmitter emitter = Create<ZombieEmitter>("Emitter", e =>
		{
			e.transform.position = Vector3.up;
			e.m_ObjectsToEmit = new[] { prefab };
			e.m_MaxEmitted = 2;
			e.m_EmitDelay = 0.5f;
			e.m_AttackAfterSpawn = true;
		});
		RunUntil(() => started == 1, 2f);
		RunUntil(() => emitter.GetEmittedObjects().Count == 2, 3f);
		Assert.False(emitter.enabled);
		Run(1f);
		Assert.Equal(0, ended);
		emitter.GetEmittedObjects().ForEach(Kill);
		RunUntil(() => ended == 1, 2f);
		Assert.False(BattleManager.IsBattleRunning);
		Assert.True(door.m_DoorEnabled);
	}

	/// <summary>
	/// This is the layout a HUD field is read from: an object named inName under the component,
	/// with a UILabel on its child named inName + "Label".
	/// </summary>
	static UILabel Label(Component inHud, string inName)
	{
		GameObject parent = new GameObject(inName);
		parent.transform.parent = inHud.transform;
		GameObject label = new GameObject(inName + "Label");
		label.transform.parent = parent.transform;
		return label.AddComponent<UILabel>();
	}

	[Fact]
	public void SurvivalWavesSpawnAdvanceScoreKillsAndEndTheRun()
	{
		Player(new Vector3(0f, 1f, 30f));
		Create<BattleManager>("BattleManager");
		GameObject prefab = Zombie("ZombiePrefab", Vector3.zero, false);
		ZombieEmitterRespawner emitter = Create<ZombieEmitterRespawner>("SpawnPoint", e => e.transform.position = Vector3.up);
		// The survival object stays inactive and its respawner disabled until every field is set.
		// The checks expect one zombie at a time at first, from m_MaxAtOnce 1, and two once the
		// extra preset with m_MaxEmitted 2 applies.
		GameObject survive = new GameObject("Survive");
		survive.SetActive(false);
		RespawnerSurvive respawner = survive.AddComponent<RespawnerSurvive>();
		respawner.enabled = false;
		respawner.m_Emitters = new EmitterRespawnerBase[] { emitter };
		respawner.m_ObjectsToSpawn = new[] { prefab };
		respawner.m_MaxAtOnce = 1;
		respawner.m_DelayBetweenSpawns = 0.5f;
		respawner.m_AdditionalPresets = new[] { new RespawnerSurvive.EmitterHolderSurvive { m_ObjectsToSpawn = new[] { prefab }, m_ObjectsToSpawnProneOnly = new GameObject[0], m_MaxEmitted = 2 } };
		Create<TimeUpdater>("TimeUpdater", t =>
		{
			t.m_TimerLabels = new[] { Label(t, "Time") };
			t.m_Score = Label(t, "Score");
			t.m_Combo = Label(t, "Combo");
			t.m_ZombieCounter = Label(t, "Counter");
		});
		SurviveStatistics statistics = survive.AddComponent<SurviveStatistics>();
		statistics.m_DefaultTime = 20f;
		SurviveManager manager = survive.AddComponent<SurviveManager>();
		manager.m_CountDown = 1;
		manager.m_SwitchProgileAfter = 5f;
		survive.SetActive(true);

		RunUntil(() => manager.IsSpawning && emitter.GetActiveEmittedObjectCount() == 1, 10f);
		Run(2f);
		Assert.Equal(1, emitter.GetActiveEmittedObjectCount());
		// After the 2-second hold at one zombie, a second must appear and killing them must score.
		// With a default time of 20 seconds, spawning must then stop, the respawner must be
		// disabled and the mission must be marked successful.
		RunUntil(() => emitter.GetActiveEmittedObjectCount() == 2, 10f);
		foreach (ZombieBrain brain in Object.FindObjectsOfType<ZombieBrain>())
		{
			Kill(brain.gameObject);
		}
		Assert.True(statistics.Score > 0);
		RunUntil(() => !manager.IsSpawning, 20f);
		Assert.False(respawner.enabled);
		RunUntil(() => PlayHaven.PlayHavenContentRequesterMissionSuccess.MissionSuccessful, 10f);
	}

	/// <summary>
	/// Creates a bare child at its parent's origin; Child adds one component to such a node.
	/// </summary>
	static Transform Node(Component inParent, string inName)
	{
		Transform node = new GameObject(inName).transform;
		node.parent = inParent.transform;
		node.localPosition = Vector3.zero;
		return node;
	}

	static T Child<T>(Component inParent, string inName) where T : Component
	{
		return Node(inParent, inName).gameObject.AddComponent<T>();
	}

	static void Turret()
	{
		// The bullet prefab is inactive and deals 10 damage. With big-projectile probability and
		// spread both 0, every shot uses this bullet with no spread.
		GameObject bullet = new GameObject("Bullet");
		bullet.SetActive(false);
		bullet.AddComponent<vp_Bullet>().Damage = 10f;
		Create<TurretTargeting>("Turret", t =>
		{
			t.gameObject.AddComponent<Destruction>();
			t.gameObject.AddComponent<TurretBrain>();
			// The gun sits 1.2 above the turret, with its muzzle at the gun's origin. Each sound
			// gets a child AudioSource, and only the start sound has a clip, 0.5 seconds long.
			t.m_ShootFrom = Child<RotateToAngleSimple>(t, "Gun").gameObject;
			t.m_ShootFrom.transform.localPosition = new Vector3(0f, 1.2f, 0f);
			t.m_GunMuzzle = Node(t.m_ShootFrom.transform, "Muzzle").gameObject;
			t.m_ProjectileMedium = bullet;
			t.m_BigProjectileProbability = 0f;
			t.m_ProjectileSpread = 0f;
			t.m_StartSound = Child<AudioSource>(t, "Start");
			t.m_StartSound.clip = new AudioClip { length = 0.5f };
			t.m_LoopSound = Child<AudioSource>(t, "Loop");
			t.m_EndSound = Child<AudioSource>(t, "End");
			t.m_ParticleSmall = Child<ParticleSystem>(t, "Small");
			t.m_ParticleBig = Child<ParticleSystem>(t, "Big");
			t.m_SideToShoot = TurretTargeting.Side.Enemy;
		}).StartShooting();
	}

	[Fact]
	public void TurretPicksTheNearestEnemyInRangeAndShootsIt()
	{
		Player(new Vector3(0f, 1f, -40f));
		// Near lies about 6.3 units from the turret and Far 12. Only Near may lose health, and Far
		// must keep all 50 HP.
		GameObject near = Zombie("Near", new Vector3(6f, 1f, 2f));
		GameObject far = Zombie("Far", new Vector3(0f, 1f, 12f));
		Turret();
		RunUntil(() => near.GetComponent<Destruction>().ActualHP < 50f, 10f);
		Assert.Equal(50f, far.GetComponent<Destruction>().ActualHP);
	}

	[Fact]
	public void TurretPassesOverANearerEnemyBehindAWall()
	{
		Player(new Vector3(0f, 1f, -40f));
		GameObject hidden = Zombie("Hidden", new Vector3(6f, 1f, 2f));
		GameObject seen = Zombie("Seen", new Vector3(0f, 1f, 12f));
		// The wall is thin in x at x = 4, spans z -0.2 to 2.8 and is on the Level layer. The line
		// from the turret to Hidden at (6, 1, 2) crosses x = 4 at z ≈ 1.33, inside the wall. The
		// line to Seen runs along x = 0 and misses it.
		GameObject wall = new GameObject("Wall");
		wall.layer = (int)Layers.Level;
		wall.transform.position = new Vector3(4f, 1f, 1.3f);
		wall.AddComponent<BoxCollider>().size = new Vector3(0.2f, 4f, 3f);
		Turret();
		RunUntil(() => seen.GetComponent<Destruction>().ActualHP < 50f, 10f);
		Assert.Equal(50f, hidden.GetComponent<Destruction>().ActualHP);
	}

	[Fact]
	public void BossPrioritySelectorAttacksAndThenRunsDeathWhenDefeated()
	{
		Player(new Vector3(0f, 1f, 10f));
		Create<BattleManager>("BattleManager");
		Create<MessageManager>("MessageManager", m =>
		{
			m.m_MessageLabel = Label(m, "Message");
			m.m_SpeechLabel = Label(m, "Speech");
			m.m_ObjectiveLabel = Label(m, "Objective");
			m.m_WidgetLocations = new List<MessageManager.WidgetLocation>();
		});
		int deaths = 0;
		BattleManager.OnDeath += (n, brain) => deaths++;
		GameObject missile = new GameObject("Missile");
		// The boss is built through the callback. It gets a Head child, its own brain, a death
		// behaviour with no one-shot targets, and a small attack that fires 3 missiles from its
		// own transform.
		GameObject boss = Zombie("Zenlalio", Vector3.up, true, go =>
		{
			Child<Destruction>(go.transform, "Head");
			go.AddComponent<ZenlalioTheBossBrain>();
			go.AddComponent<BehaviorDeath>().m_SendOneShotOnDeath = new GameObject[0];
			BehaviorAttackSmall attack = go.AddComponent<BehaviorAttackSmall>();
			attack.m_Projectile = missile;
			attack.m_ProjectileCount = 3;
			attack.m_AttackPoints = new[] { go.transform };
		});
		BehaviorAttackSmall small = boss.GetComponent<BehaviorAttackSmall>();
		RunUntil(() => small.IsRunning(), 2f);
		// After 49 damage against MaxHP 50, the death behaviour must take over within 5 seconds
		// and the small attack must stop. Exactly 3 missile clones must exist and one death must
		// be reported.
		boss.GetComponent<Destruction>().DoDamage(49f, Destruction.DamageType.Bullet, null);
		RunUntil(() => boss.GetComponent<BehaviorDeath>().IsRunning(), 5f);
		Assert.False(small.IsRunning());
		Assert.Equal(3, System.Array.FindAll(Object.FindObjectsOfType<Transform>(), t => t.name == "Missile(Clone)").Length);
		Assert.Equal(1, deaths);
	}

	[Fact]
	public void RewardEmitterDropsLootOnlyAsOftenAsItsSavedCounterAllows()
	{
		Player(new Vector3(0f, 1f, 30f));
		// The loot prefab is inactive, and FindObjectsOfTypeAll finds inactive objects too. The
		// drops are therefore told apart from the prefab by Unity's "(Clone)" suffix.
		GameObject loot = new GameObject("GoldLoot");
		loot.SetActive(false);
		loot.AddComponent<InteractiveLoot>();
		Create<LootManager>("LootManager", l => l.m_GamePrefabHolder = new List<LootManager.GamePrefabHolder> { new LootManager.GamePrefabHolder { m_ItemType = Item.ItemType.Gold, m_Prefab = loot } });
		ZombieEmitterWithRewardLimitedCounter emitter = Create<ZombieEmitterWithRewardLimitedCounter>("Emitter", e =>
		{
			e.m_ObjectsToEmit = new[] { Zombie("ZombiePrefab", Vector3.zero, false) };
			e.m_MaxEmitted = 2;
			e.m_EmitDelay = 0.1f;
			e.m_PlayerPrefsID = "GOLD_ZOMBIE";
		});
		// Both reward zombies die, but only one gold drop is expected, and the counter saved under
		// "GOLD_ZOMBIE" must read 1 afterwards.
		RunUntil(() => emitter.GetEmittedObjects().Count == 2, 2f);
		emitter.GetEmittedObjects().ForEach(Kill);
		Run(0.5f);
		Assert.Single(Resources.FindObjectsOfTypeAll(typeof(InteractiveLoot)), o => o.name == "GoldLoot(Clone)");
		Assert.Equal(1, SlotManager.GetIntLocal("GOLD_ZOMBIE"));
	}

	[Fact]
	public void RewardEmitterDropsTheLootWhereTheDeadZombieLies()
	{
		Player(new Vector3(0f, 1f, 30f));
		GameObject loot = new GameObject("GoldLoot");
		loot.SetActive(false);
		loot.AddComponent<InteractiveLoot>();
		Create<LootManager>("LootManager", l => l.m_GamePrefabHolder = new List<LootManager.GamePrefabHolder> { new LootManager.GamePrefabHolder { m_ItemType = Item.ItemType.Gold, m_Prefab = loot } });
		ZombieEmitterWithReward emitter = Create<ZombieEmitterWithReward>("Emitter", e =>
		{
			e.m_ObjectsToEmit = new[] { Zombie("ZombiePrefab", Vector3.zero, false) };
			e.m_MaxEmitted = 2;
			e.m_EmitDelay = 0.1f;
		});
		RunUntil(() => emitter.GetEmittedObjects().Count == 2, 2f);
		GameObject first = emitter.GetEmittedObjects()[0];
		// The first zombie is moved 20 units aside before it dies. The drop must land within 1
		// unit of the body, not at the emitter.
		first.transform.position = new Vector3(-20f, 0f, 0f);
		Kill(first);
		Run(0.5f);
		Object drop = System.Array.Find(Resources.FindObjectsOfTypeAll(typeof(InteractiveLoot)), o => o.name == "GoldLoot(Clone)");
		Assert.True(Vector3.Distance(first.transform.position, ((InteractiveLoot)drop).transform.position) < 1f);
	}

	[Fact]
	public void RespawnerGameSpawnsAgainAsZombiesDieUpToItsMaximumAtMostTwoAlive()
	{
		Player(new Vector3(0f, 1f, 30f));
		// The respawner allows at most 3 zombies in all and 2 alive at once. After 3 seconds two
		// must exist. Killing one must bring the live count back to 2 with the third, and after
		// every zombie is killed a further 3 seconds must add none.
		ZombieEmitterRespawner emitter = Create<ZombieEmitterRespawner>("SpawnPoint", e => e.transform.position = Vector3.up);
		RespawnerGame respawner = Create<RespawnerGame>("Respawner", r =>
		{
			r.m_Emitters = new EmitterRespawnerBase[] { emitter };
			r.m_ObjectsToSpawn = new[] { Zombie("ZombiePrefab", Vector3.zero, false) };
			r.m_MaxEmitted = 3;
			r.m_MaxAtOnce = 2;
			r.m_DelayBetweenSpawns = 0.5f;
		});
		Run(3f);
		Assert.Equal(2, respawner.EmittedObjectsCount);
		Kill(Object.FindObjectOfType<ZombieBrain>().gameObject);
		RunUntil(() => emitter.GetActiveEmittedObjectCount() == 2, 3f);
		foreach (ZombieBrain brain in Object.FindObjectsOfType<ZombieBrain>())
		{
			Kill(brain.gameObject);
		}
		Run(3f);
		Assert.Equal(3, respawner.EmittedObjectsCount);
	}

	[Fact]
	public void BioHazardSpawnsTheGivenEnemiesWaveByWaveAndPaysAWaveOnlyWhenItsZombiesAreDead()
	{
		Player(new Vector3(0f, 1f, 30f));
		Create<BattleManager>("BattleManager");
		// The rig is registered as a prefab under the resource path "Enemies/Z01A_Scripted", which
		// matches the Z01A_Scripted entry the waves below list.
		Resources.AddPrefab("Enemies/Z01A_Scripted", Zombie("Z01A_Scripted", Vector3.zero, false));
		ZombieEmitterRespawner emitter = Create<ZombieEmitterRespawner>("SpawnPoint", e => e.transform.position = Vector3.up);
		GameObject level = new GameObject("BioHazard");
		level.SetActive(false);
		BioHazardResourceContainer waves = level.AddComponent<BioHazardResourceContainer>();
		// There are two waves, each a single group of one Z01A_Scripted, and both are listed as
		// short waves.
		waves.m_ShortWavesIndices = new[] { 0, 1 };
		waves.m_WaveList = new BioHazardResourceContainer.Wave[2];
		for (int i = 0; i < 2; i++)
		{
			waves.m_WaveList[i] = new BioHazardResourceContainer.Wave { m_GroupList = new[] { new BioHazardResourceContainer.Group { m_Count = 1, m_ResourceNames = new[] { BioHazardResourceContainer.ResourceNames.Z01A_Scripted } } } };
		}
		level.AddComponent<BioHazardSelector>().m_Emitters = new EmitterRespawnerBase[] { emitter };
		level.AddComponent<BioHazardManager>().m_CountDown = 1;
		level.SetActive(true);
		// For each wave, its zombie must appear and money must stay unchanged for 2 seconds while
		// it lives. Money must then rise within 10 seconds of its death.
		for (int i = 0; i < 2; i++)
		{
			int money = PlayerStatus.Inventory.m_Money;
			RunUntil(() => emitter.GetActiveEmittedObjectCount() == 1, 20f);
			Run(2f);
			Assert.Equal(money, PlayerStatus.Inventory.m_Money);
			foreach (ZombieBrain brain in Object.FindObjectsOfType<ZombieBrain>())
			{
				Kill(brain.gameObject);
			}
			RunUntil(() => PlayerStatus.Inventory.m_Money > money, 10f);
		}
	}
}
