/*
 * Exercises saving, loading and the data-driven game systems inside a Scene harness. It covers
 * slot-keyed PlayerPrefs and cloud storage, settings, weapon and augmentation lists, difficulty
 * and New Game Plus multipliers, mission completion, loot, the end-of-mission summary, and speech
 * and music. Tests build their world by hand: Create<T> makes components, and plain GameObjects
 * are kept inactive while components are added, so the components only start once their fields are
 * set. Run and RunUntil then advance game time before the asserts read values back, often after
 * ReloadData so the values must have come from storage. Level and CloudHoldsNewerMoney are shared
 * setup steps that several tests call first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class DataTests : Scene
{
	[Fact]
	public void SavedSlotIsReadBackAfterAFreshLoadUnderItsSlotKeys()
	{
		// Slot 2 is used so the raw PlayerPrefs key checked below carries the SLOT_ID2_ prefix,
		// and so switching to slot 1 at the end can show that the data stays in its own slot.
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID2);
		DataManager.Initialize();
		DataManager.MoneyAmount = 1250;
		DataManager.SaveMoney();
		DataManager.CurrentCharacter = PlayerStatus.PlayerCharacter.JaneFray;
		DataManager.SaveCharacter();
		DatabaseWrapper.SetMissionFinished(LevelLoaderData.Levels.first_miss_02, true);
		SlotManager.ForceSave();

		// The string stored under the slot's money key plus _S is expected not to be the plain
		// number, so the value is not kept there as readable text.
		Assert.NotEqual("1250", PlayerPrefs.GetString("SLOT_ID2_" + PlayerPrefsDefs.KEY_MONEY + "_S", null));
		// In-memory values are overwritten first, so the asserts after ReloadData can only pass if
		// the values come back from storage.
		DataManager.MoneyAmount = 0;
		DataManager.CurrentCharacter = PlayerStatus.PlayerCharacter.Unknown;
		// ActionMenuID is set just before the reload and is expected to keep that value
		// afterwards, so ReloadData must leave it alone.
		DataManager.ActionMenuID = MenuID.MISSIONS_MENU;
		DataManager.ReloadData();
		Assert.Equal(1250, DataManager.MoneyAmount);
		Assert.Equal(PlayerStatus.PlayerCharacter.JaneFray, DataManager.CurrentCharacter);
		Assert.Equal(MenuID.MISSIONS_MENU, DataManager.ActionMenuID);
		Assert.True(DataManager.MissionInfoList.Single(m => m.m_MissionID == LevelLoaderData.Levels.first_miss_02).m_FinishedStatus);

		// Slot 1 never received money in this test, so reloading it is expected to give 0.
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID1);
		DataManager.ReloadData();
		Assert.Equal(0, DataManager.MoneyAmount);
	}

	[Fact]
	public void NoSlotSetStopsEverySlotAccess()
	{
		// With SlotID.NONE, both a cloud read and a local write are expected to throw a plain
		// Exception with the same message.
		SlotManager.SetSlot(SlotManager.SlotID.NONE);
		Assert.Equal("Slot is not SET!", Assert.Throws<Exception>(() => SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_MONEY)).Message);
		Assert.Equal("Slot is not SET!", Assert.Throws<Exception>(() => SlotManager.SetStringLocal(PlayerPrefsDefs.KEY_MONEY, "1")).Message);
	}

	[Fact]
	public void BadSavedDataGivesDefaults()
	{
		// Garbage is written straight under the slot's money key with the _S suffix, bypassing
		// SlotManager's setters, so Initialize meets a value it cannot read and must fall back to
		// 0.
		PlayerPrefs.SetString(SlotManager.GetKey(PlayerPrefsDefs.KEY_MONEY) + "_S", "not a saved value");
		// The global statistic gets a truncated document, and ReadGlobalData must still leave a
		// non-null GlobalStatistic.
		SlotManager.SetStringToCloud(PlayerPrefsDefs.KEY_GLOBALSTATISTIC, "<broken");
		DataManager.Initialize();
		GlobalGameStatistic.ReadGlobalData();
		Assert.Equal(0, DataManager.MoneyAmount);
		Assert.NotNull(GlobalGameStatistic.GlobalStatistic);
	}

	// Another device saved 900 credits to the cloud; this one holds no newer data.
	static void CloudHoldsNewerMoney()
	{
		GoogleGamesBinding.DoSignIn();
		// One engine step after sign-in lets the binding connect before the cloud write.
		EngineLoop.Step(0.1f);
		SlotManager.SetFloatToCloud(PlayerPrefsDefs.KEY_MONEY, 900);
		SlotManager.ForceSave();
		// Wiping all local prefs and signing out leaves the cloud copy as the only record of the
		// 900.
		PlayerPrefs.DeleteAll();
		GoogleGamesBinding.DoSignOut();
	}

	[Fact]
	public void NewerCloudCopyReplacesTheLocalOneAtStart()
	{
		CloudHoldsNewerMoney();
		// A smaller local value of 5 makes it visible which copy wins.
		SlotManager.SetFloatLocal(PlayerPrefsDefs.KEY_MONEY, 5);
		Create<Initializer>("Initializer", i => i.m_LevelToLoad = LevelLoaderData.Levels.MainMenu);
		// The wait ends only once MainMenu is loaded and LevelLoader has stopped warping, by which
		// point the cloud copy is expected to be applied.
		RunUntil(() => Application.loadedLevelName == "MainMenu" && !LevelLoader.IsWarping());
		DataManager.Initialize();
		Assert.Equal(900, DataManager.MoneyAmount);
		// Once the cloud copy has been applied, the cloud is no longer reported as newer.
		Assert.False(SlotManager.HasCloudNewerData());
	}

	[Fact]
	public void CloudWatcherTakesAMissionBackToTheMenuWhenTheCloudHoldsNewerProgress()
	{
		CloudHoldsNewerMoney();
		PlayerStatus.CurrentLevel = LevelLoaderData.Levels.first_mission;
		CloudWatcher.CreateInstance();
		// While the player is signed out, the watcher in first_mission must not leave the level
		// within half a second.
		Run(0.5f);
		Assert.NotEqual("MainMenu", Application.loadedLevelName);
		// Signing in exposes the newer cloud money, and the watcher is then expected to warp to
		// MainMenu.
		GoogleGamesBinding.DoSignIn();
		RunUntil(() => Application.loadedLevelName == "MainMenu" && !LevelLoader.IsWarping());
	}

	[Fact]
	public void SettingsLayerTheShippedFilesAndAChangeSurvivesAReload()
	{
		// Creating GameSettings loads the shipped data. The test expects 60 fps quality, pushed
		// into Application.targetFrameRate, and NORMAL difficulty.
		GameSettings settings = Create<GameSettings>("GameSettings");
		Assert.Equal(60, GameSettings.Quality.m_Framerate);
		Assert.Equal(60, Application.targetFrameRate);
		Assert.Equal(DifficultyDefs.Difficulty.NORMAL, GameSettings.Defaults.m_Difficulty);

		GameSettings.Defaults.m_AimSensitivity = 2.5f;
		GameSettings.Defaults.m_ShowSubtitles = false;
		GameSettings.SaveSettings();
		// Destroying and re-creating the component forces a fresh load: the changed defaults must
		// come from the save, while the frame rate still comes from the shipped data.
		UnityEngine.Object.DestroyImmediate(settings.gameObject);
		Create<GameSettings>("GameSettings");
		Assert.Equal(2.5f, GameSettings.Defaults.m_AimSensitivity);
		Assert.False(GameSettings.Defaults.m_ShowSubtitles);
		Assert.Equal(60, GameSettings.Quality.m_Framerate);
	}

	[Fact]
	public void WeaponAndAugmentationListsLoadAndOwnedItemsRoundTrip()
	{
		DataManager.Initialize();
		// The shipped lists are expected to hold more than ten weapons and exactly four
		// augmentations.
		Assert.True(DataManager.WeaponList.Weapons.Length > 10);
		Assert.Equal(4, DataManager.AugmentationList.Augmentations.Length);

		WeaponPrefsSerialization.Weapon ak = DataManager.GetWeaponByID(WeaponDefs.WeaponID.AK48);
		// AK48 starts unpurchased, so the true value read back after the reload can only come from
		// the save.
		Assert.False(ak.PurchaseState);
		ak.PurchaseState = true;
		ak.DamageLevel = 3;
		DataManager.SaveXMLToUserPrefsWeapons();
		DataManager.GetAugmentationByID(AugmentationDefs.Location.Leg).AugmentationLevel = 2;
		DataManager.SaveAugmentations();
		// Consuming this WeaponItem for M1912Future is expected to apply a damage upgrade, which
		// shows as DamageLevel 1 after the reload.
		WeaponItem upgrade = new WeaponItem(WeaponDefs.WeaponID.M1912Future, "", true);
		upgrade.Consume();
		Assert.Equal(DatabaseWrapper.UpgradeType.Damage, upgrade.Upgrade);

		DataManager.ReloadData();
		ak = DataManager.GetWeaponByID(WeaponDefs.WeaponID.AK48);
		Assert.True(ak.PurchaseState);
		Assert.Equal(3, ak.DamageLevel);
		Assert.Equal(2, DataManager.GetAugmentationByID(AugmentationDefs.Location.Leg).AugmentationLevel);
		Assert.Equal(1, DataManager.GetWeaponByID(WeaponDefs.WeaponID.M1912Future).DamageLevel);
		// Arm was never touched, so its level staying 0 shows that the Leg change did not spread
		// to other slots.
		Assert.Equal(0, DataManager.GetAugmentationByID(AugmentationDefs.Location.Arm).AugmentationLevel);
	}

	/// <summary>
	/// Each row gives a difficulty, its incoming-damage multiplier and its enemy-HP multiplier. The
	/// player's own damage is expected to be the inverse of the HP multiplier, e.g. HARD: 1 / 1.5 ≈
	/// 0.6667, compared to four decimals.
	/// </summary>
	[Theory]
	[InlineData(DifficultyDefs.Difficulty.EASY, 0.3f, 0.5f)]
	[InlineData(DifficultyDefs.Difficulty.NORMAL, 1f, 1f)]
	[InlineData(DifficultyDefs.Difficulty.HARD, 2f, 1.5f)]
	[InlineData(DifficultyDefs.Difficulty.NIGHTMARE, 4f, 2f)]
	public void EachDifficultyGivesItsMultipliers(DifficultyDefs.Difficulty inDifficulty, float inDamageTaken, float inEnemyHP)
	{
		Create<GameSettings>("GameSettings");
		DifficultyManager.DifficultySettings = inDifficulty;
		PlayerStatus.ComputeAndSetPlayerDamageMultipliers(0);
		Assert.Equal(inDamageTaken, DifficultyDefs.CurrentPlayerIncommingDamageMul);
		Assert.Equal(inEnemyHP, DifficultyDefs.CurrentEnemiesHPMul);
		Assert.Equal(1f / inEnemyHP, DamageManager.PlayerDoDamageMultiplier, 4);
		// Setting DifficultySettings is also expected to store the choice in the local defaults
		// settings under KEY_DEFAULTSSETTINGS.
		Assert.Equal(inDifficulty.ToString(), SlotManager.LoadLocal<GameSettings.Settings.Defaults>("KEY_DEFAULTSSETTINGS").m_Difficulty.ToString());
	}

	[Fact]
	public void NewGamePlusCountsUpResetsProgressAndWeakensThePlayer()
	{
		// A finished mission gives the reset check after the reload something to clear.
		DatabaseWrapper.SetMissionFinished(LevelLoaderData.Levels.first_mission, true);
		NewGamePlus.SetAvailable(true);
		// Both calls count even though the first is expected to clear availability, giving Count 2
		// and the description NG+(2).
		NewGamePlus.CreateNewGamePlus();
		NewGamePlus.CreateNewGamePlus();
		Assert.Equal(2, NewGamePlus.Count);
		Assert.Equal("NG+(2)", NewGamePlus.GetDescription());
		Assert.False(NewGamePlus.IsAvailable);
		DataManager.ReloadData();
		Assert.DoesNotContain(DataManager.MissionInfoList, m => m.m_FinishedStatus);
		PlayerStatus.ComputeAndSetPlayerDamageMultipliers(0);
		// With Count 2 the test expects 0.8 × 4/9 + 0.2 ≈ 0.5556 for the player's damage, and 3.92
		// × log10(3.8) ≈ 2.273 for damage taken from the dead.
		Assert.Equal(0.8f * 4f / 9f + 0.2f, DamageManager.PlayerDoDamageMultiplier, 4);
		Assert.Equal(3.92f * Mathf.Log10(3.8f), DamageManager.PlayerTakeDamageFromDeadMultiplier, 4);
	}

	// A level: the player (layer 30) and the in-game menu holding the end-of-mission summary, named as SummarizationMenuScript finds them.
	static PlayerStatus Level()
	{
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.layer = 30;
		// The player stays inactive while its components are added, so they all start together
		// when it is reactivated.
		player.SetActive(false);
		player.AddComponent<Destruction>();
		player.AddComponent<CharacterController>();
		player.AddComponent<vp_FPSPlayer>();
		PlayerStatus status = player.AddComponent<PlayerStatus>();
		player.AddComponent<Inventory>();
		player.SetActive(true);

		GameObject summary = AchievementTests.Summary();
		// The summary object built just before becomes the menu's m_SummarizationMenu, and the
		// pause and augmentation menus are bare objects.
		Create<InGameMenu>("InGameMenu", m =>
		{
			m.m_PauseMenu = new GameObject("PauseMenu");
			m.m_AugmentationMenu = new GameObject("AugmentationMenu");
			m.m_SummarizationMenu = summary;
		});
		return status;
	}

	[Fact]
	public void MissionChangerFinishesTheMissionSavesProgressAndOpensTheSummary()
	{
		PlayerStatus.CurrentLevel = LevelLoaderData.Levels.first_mission;
		Level();
		// A short run lets the player's components start before Inventory and MissionStatistic are
		// used.
		Run(0.2f);
		PlayerStatus.Inventory.SetMoney(777);
		PlayerStatus.MissionStatistic.m_Shooting.ZombiesKilled = 7;
		DataManager.GetAugmentationByID(AugmentationDefs.Location.Arm).AugmentationLevel = 1;
		GameObject moneyLoot = new GameObject("MoneyLoot");
		moneyLoot.AddComponent<InteractiveLoot>();
		Create<LootManager>("LootManager", l =>
		{
			l.m_AllowMoney = true;
			l.m_GamePrefabHolder = new List<LootManager.GamePrefabHolder> { new LootManager.GamePrefabHolder { m_ItemType = Item.ItemType.Money, m_Prefab = moneyLoot } };
		});
		// With one Money prefab registered, ForceSpawnMoney(23) must succeed; these 23 credits are
		// expected on top of the 777 in the saved total.
		Assert.True(LootManager.ForceSpawnMoney(23, PlayerStatus.Player.transform));

		GameObject exit = new GameObject("Exit");
		// The exit is built inactive so that m_Level is set before MissionChanger starts. Both
		// objects sit at the origin, so the player is inside the trigger during the 2-second run.
		exit.SetActive(false);
		exit.AddComponent<BoxCollider>().isTrigger = true;
		exit.AddComponent<MissionChanger>().m_Level = LevelLoaderData.Levels.first_miss_02;
		exit.SetActive(true);
		Run(2f);

		Assert.True(UnityEngine.Object.FindObjectOfType(typeof(SummarizationMenuScript)) != null && GameObject.Find("StoryPanel").activeInHierarchy);
		Assert.Equal(LevelLoaderData.Levels.first_miss_02, DataManager.NextLevel);
		// Reloading from storage checks that finishing saved the mission, 777 + 23 = 800 credits,
		// the kills merged into the global statistic, and the Arm level.
		DataManager.ReloadData();
		GlobalGameStatistic.ReadGlobalData();
		Assert.True(DataManager.MissionInfoList.Single(m => m.m_MissionID == LevelLoaderData.Levels.first_mission).m_FinishedStatus);
		Assert.Equal(777 + 23, DataManager.MoneyAmount);
		Assert.Equal(7, GlobalGameStatistic.GlobalStatistic.m_Shooting.ZombiesKilled);
		Assert.Equal(1, DataManager.GetAugmentationByID(AugmentationDefs.Location.Arm).AugmentationLevel);
	}

	[Fact]
	public void ForcedWeaponRewardDropsBeforeAnyZombieIsKilled()
	{
		Level();
		Run(0.2f);
		GameObject loot = new GameObject("Loot");
		loot.AddComponent<InteractiveLoot>();
		// Every ItemType is mapped to the same loot object, so whatever item type ForceSpawnWeapon
		// chooses has a prefab.
		Create<LootManager>("LootManager", l => l.m_GamePrefabHolder = ((Item.ItemType[])Enum.GetValues(typeof(Item.ItemType))).Select(t => new LootManager.GamePrefabHolder { m_ItemType = t, m_Prefab = loot }).ToList());
		Assert.True(LootManager.ForceSpawnWeapon(PlayerStatus.Player.transform));
		// Exactly one clone named Loot(Clone) must exist, while the source "Loot" object itself is
		// not counted.
		Assert.Single(UnityEngine.Object.FindObjectsOfType(typeof(InteractiveLoot)), o => o.name == "Loot(Clone)");
	}

	[Fact]
	public void SurvivalScoreIsReportedUnderItsMapsBoardAndPaysCreditsWithTheDailyBonusOncePerDay()
	{
		PlayerStatus.CurrentLevel = LevelLoaderData.Levels.K_3s;
		Level();
		Run(0.2f);
		// A survival result of 2000 on K_3s is expected to post to the survive03_v2 board and
		// title the summary CROSSROAD.
		InGameMenu.StartStatistics(SummarizationMenuScript.GameMode.SURVIVAL, 2000, 3, 1f);
		Run(1f);
		Assert.Equal(2000, GameData.GetScoreWithID(ScoreDefs.ID.survive03_v2));
		Assert.Equal("CROSSROAD", ((InGameMenu)UnityEngine.Object.FindObjectOfType(typeof(InGameMenu))).m_SummarizationMenu.transform.FindChild("TitleObject/Label").GetComponent<UILabel>().text);
		// The first run of the day pays 150, which is 100 plus a 50 daily bonus.
		Assert.Equal(100 + 50, DataManager.MoneyAmount);

		InGameMenu.StartStatistics(SummarizationMenuScript.GameMode.SURVIVAL, 2000, 3, 1f);
		Run(1f);
		// The second run adds only 100, for 250, and the global MoneyCollected is expected to
		// match that total.
		Assert.Equal(150 + 100, DataManager.MoneyAmount);
		Assert.Equal(250, GlobalGameStatistic.GlobalStatistic.m_Other.MoneyCollected);
	}

	[Fact]
	public void SpeechLinePlaysItsVoiceAndShowsItsSubtitleWhileItLasts()
	{
		GameObject hud = new GameObject("HUDCamera");
		hud.AddComponent<Camera>();
		hud.AddComponent<UICamera>();
		Create<GameSettings>("GameSettings");
		MessageManager messages = Create<MessageManager>("MessageManager", m =>
		{
			m.m_MessageLabel = new GameObject("Message").AddComponent<UILabel>();
			m.m_SpeechLabel = new GameObject("Speech").AddComponent<UILabel>();
			m.m_ObjectiveLabel = new GameObject("Objective").AddComponent<UILabel>();
			m.m_WidgetLocations = new List<MessageManager.WidgetLocation>();
		});
		// PlaySpeech is expected to return the clip's 3-second length as the line's duration.
		AudioClip voice = new AudioClip { name = "AW00_01", length = 3f };
		Create<SpeechTable>("SpeechTable", t => t.m_SpeechTable.Add(new SpeechTable.SpeechDataStorage("AW00_01", "Get to the lab!", voice, PlayerStatus.PlayerCharacter.Unknown, LevelLoaderData.Levels.first_mission)));
		GameObject speaker = new GameObject("Speaker");
		string finished = null;

		Assert.Equal(3f, SpeechTable.PlaySpeech("AW00_01", speaker, id => finished = id));
		// At 1 s the voice is playing and the subtitle is shown. At 3.5 s the callback has
		// received the id and the subtitle is hidden again.
		Run(1f);
		Assert.True(speaker.GetComponent<AudioSource>().isPlaying);
		Assert.Equal("Get to the lab!", messages.m_SpeechLabel.text);
		Assert.True(messages.m_SpeechLabel.enabled);
		Run(2.5f);
		Assert.Equal("AW00_01", finished);
		Assert.False(messages.m_SpeechLabel.enabled);

		// With subtitles switched off, the same line plays without enabling the label.
		GameSettings.Defaults.m_ShowSubtitles = false;
		SpeechTable.PlaySpeech("AW00_01", speaker);
		Run(1f);
		Assert.False(messages.m_SpeechLabel.enabled);
	}

	[Fact]
	public void MusicChangerSwitchesTheAmbientMusic()
	{
		Create<MusicManager>("MusicManager");
		Create<MusicChanger>("Music", m => m.m_MusicType = AudioManager.MusicType.BattleLow).DoOneShot();
		// Right after the one-shot switch to BattleLow no ambient music is reported, but within a
		// second it is.
		Assert.False(MusicManager.IsPlayingAmbientMusic());
		Run(1f);
		Assert.True(MusicManager.IsPlayingAmbientMusic());
	}

	[Fact]
	public void TheSpeechTablePrefabOfTheLevelAndCharacterIsLoadedAndItsLinesPlayFromTheGraphs()
	{
		PlayerStatus.CurrentLevel = LevelLoaderData.Levels.first_miss_02;
		PlayerStatus.CurrentCharacter = PlayerStatus.PlayerCharacter.GunnarDavis;
		// The object name and the resource path are built from the current level and character,
		// the pair SpeechTableManager is expected to look up.
		GameObject table = new GameObject("SPEECH_TABLE_first_miss_02_GunnarDavis");
		table.SetActive(false);
		table.AddComponent<SpeechTable>().m_SpeechTable.Add(new SpeechTable.SpeechDataStorage("AWA00_001.S", "&Move it!", null, PlayerStatus.PlayerCharacter.GunnarDavis, LevelLoaderData.Levels.first_miss_02));
		Resources.AddPrefab("SpeechTable/SPEECH_TABLE_first_miss_02_GunnarDavis", table);
		Create<SpeechTableManager>("SpeechTableManager");
		bool finished = false;
		uScriptAct_PlaySpeech node = new uScriptAct_PlaySpeech();
		node.FinishedPlaying += (o, e) => finished = true;

		// The line has no audio clip, yet a 0.9-second duration is expected, and FinishedPlaying
		// fires within 2 s rather than at once.
		node.In("AWA00_001.S", null, out float duration);
		Assert.Equal(0.9f, duration, 3);
		Assert.False(finished);
		RunUntil(() => finished, 2f);
	}

	[Fact]
	public void SummaryIsTitledWithThePlaceOfTheStoryOrDailyLevel()
	{
		PlayerStatus.CurrentLevel = LevelLoaderData.Levels.first_miss_03;
		Level();
		Run(0.2f);
		UILabel title = ((InGameMenu)UnityEngine.Object.FindObjectOfType(typeof(InGameMenu))).m_SummarizationMenu.transform.FindChild("TitleObject/Label").GetComponent<UILabel>();
		// Finishing first_miss_03 titles the summary D-TOX CENTER.
		LevelLoader.FinishLevelAndShowStats(LevelLoaderData.Levels.first_miss_04);
		Run(1f);
		Assert.Equal("D-TOX CENTER", title.text);

		PlayerStatus.CurrentLevel = LevelLoaderData.Levels.DailyElectricPlant;
		// The same label is reused, so reading CENTRAL CROSSROAD after the daily level shows the
		// title is rewritten on each finish.
		LevelLoader.FinishLevelAndShowStats(LevelLoaderData.Levels.MainMenu);
		Run(1f);
		Assert.Equal("CENTRAL CROSSROAD", title.text);
	}

	[Fact]
	public void BioHazardSummaryShowsTheWavesCreditsAndGoldTheRunGave()
	{
		PlayerStatus.CurrentLevel = LevelLoaderData.Levels.M14_Nexus;
		BioHazardDefs.CurrentBiohazardLength = BioHazardDefs.BiohazardLength.Long;
		InAppWrapper.InitializeUniBill();
		Level();
		GameObject bio = new GameObject("BioHazard");
		bio.SetActive(false);
		// Two waves with no groups pay 1000 credits each and gold equal to their index (1 and 2);
		// the expected 13 gold bars add a further 10 to those 3.
		bio.AddComponent<BioHazardResourceContainer>().m_WaveList = Enumerable.Range(1, 2).Select(i => new BioHazardResourceContainer.Wave { m_GroupList = new BioHazardResourceContainer.Group[0], m_MoneyReward = 1000, m_GoldBarReward = i }).ToArray();
		bio.AddComponent<BioHazardSelector>().m_Emitters = new EmitterRespawnerBase[0];
		bio.AddComponent<BioHazardManager>();
		bio.SetActive(true);
		Transform panel = ((InGameMenu)UnityEngine.Object.FindObjectOfType(typeof(InGameMenu))).m_SummarizationMenu.transform.FindChild("BiohazardPanel");
		UILabel gold = panel.FindChild("BiohazardBonus/Value").GetComponent<UILabel>();
		// Up to 120 s of game time is allowed for the gold label to fill, the last field checked.
		RunUntil(() => !string.IsNullOrEmpty(gold.text), 120f);

		Assert.Equal("2/2", panel.FindChild("WavesSuccess/Value").GetComponent<UILabel>().text);
		Assert.Equal("2000", panel.FindChild("CreditsBonus/Value").GetComponent<UILabel>().text);
		Assert.Equal((1 + 2 + 10) + " GOLD BARS", gold.text);
		Assert.Equal(13, GoldWrapper.GetGoldAmount());
	}

	[Fact]
	public void BioHazardRunThatDiesInItsFirstWaveShowsNoWavesOfAll()
	{
		PlayerStatus.CurrentLevel = LevelLoaderData.Levels.M14_Nexus;
		BioHazardDefs.CurrentBiohazardLength = BioHazardDefs.BiohazardLength.Long;
		Level();
		Resources.AddPrefab("Enemies/Z01A_Scripted", new GameObject("Z01A_Scripted"));
		GameObject bio = new GameObject("BioHazard");
		bio.SetActive(false);
		// There are three waves of one scripted zombie each, and the prefab is registered so that
		// spawning can succeed.
		bio.AddComponent<BioHazardResourceContainer>().m_WaveList = Enumerable.Range(1, 3).Select(i => new BioHazardResourceContainer.Wave { m_GroupList = new[] { new BioHazardResourceContainer.Group { m_Count = 1, m_ResourceNames = new[] { BioHazardResourceContainer.ResourceNames.Z01A_Scripted } } } }).ToArray();
		bio.AddComponent<BioHazardSelector>().m_Emitters = new EmitterRespawnerBase[0];
		bio.AddComponent<BioHazardManager>().m_CountDown = 1;
		bio.SetActive(true);
		// The wait ends once spawning starts, and one more second puts the run inside the first
		// wave.
		RunUntil(() => bio.GetComponent<BioHazardManager>().IsSpawning, 20f);
		Run(1f);
		// Killing the player before any wave is cleared must report 0 of 3 waves.
		PlayerStatus.Player.SetHP(0f);
		UILabel waves = ((InGameMenu)UnityEngine.Object.FindObjectOfType(typeof(InGameMenu))).m_SummarizationMenu.transform.FindChild("BiohazardPanel/WavesSuccess/Value").GetComponent<UILabel>();
		RunUntil(() => !string.IsNullOrEmpty(waves.text), 60f);

		Assert.Equal("0/3", waves.text);
	}
}
