using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DataTests : Scene
{
	[Fact]
	public void SavedSlotIsReadBackAfterAFreshLoadUnderItsSlotKeys()
	{
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID2);
		DataManager.Initialize();
		DataManager.MoneyAmount = 1250;
		DataManager.SaveMoney();
		DataManager.CurrentCharacter = PlayerStatus.PlayerCharacter.JaneFray;
		DataManager.SaveCharacter();
		DatabaseWrapper.SetMissionFinished(LevelLoaderData.Levels.first_miss_02, true);
		SlotManager.ForceSave();

		Assert.NotEqual("1250", PlayerPrefs.GetString("SLOT_ID2_" + PlayerPrefsDefs.KEY_MONEY + "_S", null));
		DataManager.MoneyAmount = 0;
		DataManager.CurrentCharacter = PlayerStatus.PlayerCharacter.Unknown;
		DataManager.ReloadData();
		Assert.Equal(1250, DataManager.MoneyAmount);
		Assert.Equal(PlayerStatus.PlayerCharacter.JaneFray, DataManager.CurrentCharacter);
		Assert.True(DataManager.MissionInfoList.Single(m => m.m_MissionID == LevelLoaderData.Levels.first_miss_02).m_FinishedStatus);

		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID1);
		DataManager.ReloadData();
		Assert.Equal(0, DataManager.MoneyAmount);
	}

	[Fact]
	public void NoSlotSetStopsEverySlotAccess()
	{
		SlotManager.SetSlot(SlotManager.SlotID.NONE);
		Assert.Equal("Slot is not SET!", Assert.Throws<Exception>(() => SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_MONEY)).Message);
		Assert.Equal("Slot is not SET!", Assert.Throws<Exception>(() => SlotManager.SetStringLocal(PlayerPrefsDefs.KEY_MONEY, "1")).Message);
	}

	[Fact]
	public void BadSavedDataGivesDefaults()
	{
		PlayerPrefs.SetString(SlotManager.GetKey(PlayerPrefsDefs.KEY_MONEY) + "_S", "not a saved value");
		SlotManager.SetStringToCloud(PlayerPrefsDefs.KEY_MISSION_INFO, "<broken");
		SlotManager.SetStringToCloud(PlayerPrefsDefs.KEY_GLOBALSTATISTIC, "<broken");
		SlotManager.SetStringToCloud(PlayerPrefsDefs.KEY_WEAPONS_COMPLEX, "<broken");
		DataManager.Initialize();
		GlobalGameStatistic.ReadGlobalData();
		Assert.Equal(0, DataManager.MoneyAmount);
		Assert.Equal(38, DataManager.MissionInfoList.Count);
		Assert.DoesNotContain(DataManager.MissionInfoList, m => m.m_FinishedStatus);
		Assert.NotNull(GlobalGameStatistic.GlobalStatistic);
		Assert.True(DataManager.GetWeaponByID(WeaponDefs.WeaponID.M1912Future).PurchaseState);
	}

	[Fact]
	public void NewerCloudCopyReplacesTheLocalOneAtStart()
	{
		GoogleGamesBinding.DoSignIn();
		EngineLoop.Step(0.1f);
		SlotManager.SetFloatToCloud(PlayerPrefsDefs.KEY_MONEY, 900);
		SlotManager.ForceSave();
		PlayerPrefs.DeleteAll();
		SlotManager.SetFloatLocal(PlayerPrefsDefs.KEY_MONEY, 5);
		GoogleGamesBinding.DoSignOut();

		Create<Initializer>("Initializer", i => i.m_LevelToLoad = LevelLoaderData.Levels.MainMenu);
		RunUntil(() => Application.loadedLevelName == "MainMenu" && !LevelLoader.IsWarping());
		DataManager.Initialize();
		Assert.Equal(900, DataManager.MoneyAmount);
		Assert.False(SlotManager.HasCloudNewerData());
	}

	[Fact]
	public void SettingsLayerTheShippedFilesAndAChangeSurvivesAReload()
	{
		GameSettings settings = Create<GameSettings>("GameSettings");
		Assert.Equal(60, GameSettings.Quality.m_Framerate);
		Assert.Equal(60, Application.targetFrameRate);
		Assert.Equal(DifficultyDefs.Difficulty.NORMAL, GameSettings.Defaults.m_Difficulty);

		GameSettings.Defaults.m_AimSensitivity = 2.5f;
		GameSettings.Defaults.m_ShowSubtitles = false;
		GameSettings.SaveSettings();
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
		Assert.True(DataManager.WeaponList.Weapons.Length > 10);
		Assert.True(DataManager.GetWeaponByID(WeaponDefs.WeaponID.M1912Future).PurchaseState);
		Assert.Equal(4, DataManager.AugmentationList.Augmentations.Length);

		WeaponPrefsSerialization.Weapon ak = DataManager.GetWeaponByID(WeaponDefs.WeaponID.AK48);
		Assert.False(ak.PurchaseState);
		ak.PurchaseState = true;
		ak.DamageLevel = 3;
		DataManager.SaveXMLToUserPrefsWeapons();
		DataManager.GetAugmentationByID(AugmentationDefs.Location.Leg).AugmentationLevel = 2;
		DataManager.SaveAugmentations();

		DataManager.ReloadData();
		ak = DataManager.GetWeaponByID(WeaponDefs.WeaponID.AK48);
		Assert.True(ak.PurchaseState);
		Assert.Equal(3, ak.DamageLevel);
		Assert.Equal(2, DataManager.GetAugmentationByID(AugmentationDefs.Location.Leg).AugmentationLevel);
		Assert.Equal(0, DataManager.GetAugmentationByID(AugmentationDefs.Location.Arm).AugmentationLevel);
	}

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
		Assert.Equal(inEnemyHP, DifficultyDefs.CurrentmEnemiesHPMul);
		Assert.Equal(1f / inEnemyHP, DamageManager.PlayerDoDamageMultiplier, 4);
		Assert.Equal(inDifficulty.ToString(), SlotManager.LoadLocal<GameSettings.Settings.Defaults>("KEY_DEFAULTSSETTINGS").m_Difficulty.ToString());
	}

	[Fact]
	public void NewGamePlusCountsUpResetsProgressAndWeakensThePlayer()
	{
		DatabaseWrapper.SetMissionFinished(LevelLoaderData.Levels.first_mission, true);
		NewGamePlus.SetAvailable(true);
		NewGamePlus.CreateNewGamePlus();
		NewGamePlus.CreateNewGamePlus();
		Assert.Equal(2, NewGamePlus.Count);
		Assert.Equal("NG+(2)", NewGamePlus.GetDescription());
		Assert.False(NewGamePlus.IsAvailable);
		DataManager.ReloadData();
		Assert.DoesNotContain(DataManager.MissionInfoList, m => m.m_FinishedStatus);
		PlayerStatus.ComputeAndSetPlayerDamageMultipliers(0);
		Assert.Equal(0.8f * 4f / 9f + 0.2f, DamageManager.PlayerDoDamageMultiplier, 4);
		Assert.Equal(3.92f * Mathf.Log10(3.8f), DamageManager.PlayerTakeDamageFromDeadMultiplier, 4);
	}
}
