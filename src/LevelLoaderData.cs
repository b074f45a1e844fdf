/*
 * Names every level and scene as enum values, many reached under several names, and maps them back
 * to scene names and level types. A member without a value takes one more than the member before
 * it, alias or not. So missions run 138 to 174, menus 200 to 241, survival 242 to 251, daily 252
 * to 256 and biohazard 258 to 267. GetSceneName reads names back by reflection, and GetLevelType
 * sorts a value by numeric range.
 */
using System.Reflection;

public static class LevelLoaderData
{
	public enum LevelTypes
	{
		STORY,
		SURVIVAL,
		DAILY,
		BIOHAZARD
	}

	// A level that is reached under two names is one value; its first name is the scene LevelLoader loads.
	public enum Levels
	{
		/// <summary>
		/// NUL and NONE share 0, while the None further down is 214; GetSceneName(NONE) yields
		/// "NUL" when fields come back in declaration order.
		/// </summary>
		NUL = 0,
		NONE = NUL,

		#region Missions (the list of DataManager.CreateMissionInfo; the graphs reach two of them by number)
		/// <summary>
		/// Stands alone at 100, so 101 to 137 have no name.
		/// </summary>
		first_miss_58 = 100,
		/// <summary>
		/// The following missions count on from 139 to third_miss_05 at 174, all below MainMenu's
		/// 200.
		/// </summary>
		first_mission = 138,
		first_miss_02,
		first_miss_03,
		first_miss_04,
		first_miss_05,
		first_miss_11,
		first_miss_12,
		first_miss_13,
		first_miss_14,
		first_miss_21,
		first_miss_22,
		first_miss_23,
		first_miss_31,
		second_mission,
		sec_miss_05,
		sec_mission,
		sec_miss_03,
		sec_miss_04,
		sec_miss_06,
		sec_miss_07,
		sec_miss_08,
		sec_miss_09,
		sec_miss_14,
		sec_miss_15,
		sec_miss_16,
		sec_miss_17,
		sec_miss_18,
		third_miss,
		third_miss_01,
		third_miss_06,
		third_miss_07,
		third_miss_10,
		third_miss_09,
		third_miss_02,
		third_miss_03,
		third_miss_04,
		third_miss_05,

		/// <summary>
		/// Aliases only: each equals a mission above, so a switch cannot have case labels for both
		/// an alias and its target.
		/// </summary>
		LOAD_MISSION_SLEEPING_QUARTERS = first_mission,
		LOAD_MISSION_COMMS_HUB = first_miss_02,
		LOAD_MISSION_DTOX_CENTER = first_miss_03,
		LOAD_MISSION_DATA_FIELDS = first_miss_04,
		LOAD_MISSION_CARGO_BAY = first_miss_05,
		LOAD_MISSION_PROPULSION_SHAFT = first_miss_11,
		LOAD_MISSION_PROPULSION_CORE = first_miss_12,
		LOAD_MISSION_DECONTAMINATION_ZONE = first_miss_13,
		LOAD_MISSION_ZERO_LABORATORY = first_miss_14,
		LOAD_MISSION_ARTERIAL_PASSAGE = first_miss_21,
		LOAD_MISSION_INNER_NET = first_miss_22,
		LOAD_MISSION_SYSTEM_CORE = first_miss_23,
		LOAD_MISSION_EXODUS = first_miss_31,
		Level1 = first_mission,
		LEVEL_1 = first_mission,
		LEVEL_2 = first_miss_02,
		LEVEL_3 = first_miss_03,
		LEVEL_4 = first_miss_04,
		LEVEL_5 = first_miss_05,
		LEVEL_10 = first_miss_11,
		LEVEL_11 = first_miss_12,
		LEVEL_12 = first_miss_13,
		LEVEL_13 = first_miss_14,
		LEVEL_20 = first_miss_21,
		LEVEL_21 = first_miss_22,
		LEVEL_22 = first_miss_23,
		LEVEL_30 = first_miss_31,
		#endregion

		#region Menus and other scenes
		MainMenu = 200,
		MainMenu_noSave,
		MENU,
		PROFILES_MENU,
		CREDITS_MENU,
		Scene_Show_Info,
		HelpScene,
		MapScene,
		ShopMenu,
		SHOPMENU,
		LOADING_SCREEN,
		WARP_GATE_LEVEL,
		prologue,
		PROLOGUE,
		None,
		Unknown,
		UNKNOWN,
		LOAD_NONE,
		Episode_1_Town,
		ENG_01,
		AMBROS_W_05,
		DAY02HANGERDOCK,
		DAY03_INTRO_START,
		HazardLevel15,
		NEW_SKILL_12,
		id_150_hospital_2,
		id_504_Z4_new,
		LVL_SYS1,
		Zn08_a,
		ZER03_Bring_It_On,
		L01_Chicago,
		L02_LiafsFarm,
		L03_Outpost,
		L04_Lab,
		L05_Finale,
		L10_PowerPlant,
		L11_Hospital,
		L12_ParkingLot,
		L13_CityCutscene,
		L20_Underground,
		L21_Mansion,
		L22_Sewers,
		#endregion

		#region Survival
		/// <summary>
		/// Survival maps take 242 to 251, but the aliases do not follow K order: SURVIVAL_LEVEL_5
		/// is K_0s, and K_7s has only LEVEL_85.
		/// </summary>
		K_0s,
		K_1s,
		K_2s,
		K_3s,
		K_4s,
		K_5s,
		K_6s,
		K_7s,
		K_8s,
		K_9s,
		SURVIVAL_LEVEL_1 = K_1s,
		SURVIVAL_LEVEL_2 = K_2s,
		SURVIVAL_LEVEL_3 = K_3s,
		SURVIVAL_LEVEL_4 = K_4s,
		SURVIVAL_LEVEL_5 = K_0s,
		SURVIVAL_LEVEL_6 = K_5s,
		SURVIVAL_LEVEL_7 = K_6s,
		SURVIVAL_LEVEL_8 = K_8s,
		SURVIVAL_LEVEL_9 = K_9s,
		LEVEL_80 = K_0s,
		LEVEL_81 = K_1s,
		LEVEL_82 = K_2s,
		LEVEL_83 = K_3s,
		LEVEL_84 = K_4s,
		LEVEL_85 = K_7s,
		LEVEL_86 = K_5s,
		LEVEL_87 = K_6s,
		LEVEL_89 = K_8s,
		LEVEL_90 = K_9s,
		#endregion

		#region Daily
		DailyBoardingBay,
		DailyCentralCrossroad,
		DailyElectricPlant,
		DailyEpicenter,
		DailyZeroPoint,
		Level02Street = DailyBoardingBay,
		Level02StreetV2 = DailyCentralCrossroad,
		WorldMapLevel02 = DailyElectricPlant,
		WorldMapLevel02v2 = DailyZeroPoint,
		WorldMapLevel02Store = DailyEpicenter,
		LEVELDAILY_1 = DailyBoardingBay,
		LEVELDAILY_2 = DailyCentralCrossroad,
		LEVELDAILY_3 = DailyElectricPlant,
		LEVELDAILY_4 = DailyZeroPoint,
		LEVELDAILY_5 = DailyEpicenter,
		/// <summary>
		/// This is 257, one above the last daily map; the daily range in GetLevelType ends here,
		/// and M13_AlphaComplex counts on from it.
		/// </summary>
		SURVIVAL_DAILY = DailyZeroPoint + 1,
		#endregion

		#region BioHazard
		/// <summary>
		/// The block runs 258 to 267, so M14 to M18 sit inside the M13_AlphaComplex to M13_Core
		/// range and also count as BIOHAZARD.
		/// </summary>
		M13_AlphaComplex,
		M14_Nexus,
		M15_Isolation,
		M16_Nucleus,
		M17_CargoHub,
		M18_DeltaSector,
		M13_Prophet,
		M13_Crossroad,
		M13_Hangar13,
		M13_Core,
		LEVEL_50 = M14_Nexus,
		LEVEL_51 = M13_Prophet,
		LEVEL_52 = M13_Crossroad,
		LEVEL_53 = M13_Hangar13,
		LEVEL_54 = M13_Core,
		LEVEL_55 = M15_Isolation,
		LEVEL_56 = M16_Nucleus,
		LEVEL_57 = M13_AlphaComplex,
		LEVEL_58 = M18_DeltaSector,
		LEVEL_59 = M17_CargoHub,
		#endregion
	}

	// ToString gives any one of a value's names: the scene is the first.
	public static string GetSceneName(Levels inLevel)
	{
		// Takes the first public static field, that is enum member, whose value equals inLevel; in
		// declaration order, 138 resolves to first_mission rather than Level1.
		foreach (FieldInfo field in typeof(Levels).GetFields(BindingFlags.Public | BindingFlags.Static))
		{
			if ((Levels)field.GetValue(null) == inLevel)
			{
				return field.Name;
			}
		}
		// Reached only for a number with no member, such as (Levels)5, which prints as "5".
		return inLevel.ToString();
	}

	public static LevelTypes GetLevelType(Levels inLevel)
	{
		// SURVIVAL_LEVEL_9 equals K_9s, so LEVEL_85 (K_7s, 249) falls in 242 to 251.
		if (inLevel >= Levels.K_0s && inLevel <= Levels.SURVIVAL_LEVEL_9)
		{
			return LevelTypes.SURVIVAL;
		}
		if (inLevel >= Levels.DailyBoardingBay && inLevel <= Levels.SURVIVAL_DAILY)
		{
			return LevelTypes.DAILY;
		}
		if (inLevel >= Levels.M13_AlphaComplex && inLevel <= Levels.M13_Core)
		{
			return LevelTypes.BIOHAZARD;
		}
		// Missions, menus, NUL and undeclared numbers all land here.
		return LevelTypes.STORY;
	}
}
