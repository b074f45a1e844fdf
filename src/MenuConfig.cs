/*
 * Holds menu-wide lookup data. Initialize fills a set of colours once, three level-type tests
 * defer to LevelLoaderData, and two hand-written tables turn a level ID into a display map name
 * and an achievement ID into a display name and point value. Only the colour fields depend on
 * Initialize; the lookups keep no state and can be called at any time. Unknown IDs yield an empty
 * name and, for achievements, a value of 0.
 */
using System;
using UnityEngine;

public static class MenuConfig
{
	/// <summary>
	/// Until Initialize runs these hold default(Color), all components 0, so code reading them
	/// earlier gets transparent black.
	/// </summary>
	public static Color m_RedMenuColor;
	public static Color m_AlreadyBoughtColor;
	public static Color m_LightBlueColor;
	public static Color m_MediumBlueColor;
	public static Color m_OrangeColor;


	/// <summary>
	/// Set on the first call to Initialize; later calls return at once, so the colours are assigned
	/// once while the class stays loaded.
	/// </summary>
	private static bool m_Initialized = false;

	public static void Initialize()
	{
		if(m_Initialized)
		{
			return;
		}
		m_Initialized = true;

		// Each component is written as a 0-255 value divided by 255 to land in Unity's 0-1 range;
		// 250/255 is about 0.98 and 70/255 about 0.27. This three-argument form leaves alpha at 1.
		m_RedMenuColor = new UnityEngine.Color(250.0f / 255.0f, 70.0f / 255.0f, 70.0f / 255.0f);
		// The only colour here with partial alpha: 120/255 is about 0.47, so it draws roughly half
		// see-through. The other three pass 255/255 for alpha and end up opaque, like the red one.
		m_AlreadyBoughtColor = new Color(80.0f / 255.0f, 255.0f / 255.0f, 90.0f / 255.0f, 120.0f / 255.0f);
		m_LightBlueColor = new Color(160.0f / 255.0f, 210.0f / 255.0f, 230.0f / 255.0f, 255.0f / 255.0f);
		m_MediumBlueColor = new Color(50.0f / 255.0f, 200.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f);
		m_OrangeColor = new Color(200.0f / 255.0f, 100.0f / 255.0f, 60.0f / 255.0f, 255.0f / 255.0f);
	}

	/// <summary>
	/// Each IsGameLevel test asks LevelLoaderData for the level's type and compares it with one
	/// LevelTypes value, so a level for which all three return false is of some other type.
	/// </summary>
	public static Boolean IsGameLevelSurvival(LevelLoaderData.Levels lvlID)
	{
		return (LevelLoaderData.GetLevelType(lvlID) == LevelLoaderData.LevelTypes.SURVIVAL);
	}

	public static Boolean IsGameLevelDaily(LevelLoaderData.Levels lvlID)
	{
		return (LevelLoaderData.GetLevelType(lvlID) == LevelLoaderData.LevelTypes.DAILY);
	}

	public static Boolean IsGameLevelBiohazard(LevelLoaderData.Levels lvlID)
	{
		return (LevelLoaderData.GetLevelType(lvlID) == LevelLoaderData.LevelTypes.BIOHAZARD);
	}

	// return the name of the Map given its ID
	public static String GetMapNameFromID(LevelLoaderData.Levels level)
	{
		// Tests run top to bottom and the first match returns, so each ID gets exactly one name;
		// an ID that matches no test falls through to string.Empty.
		if (level == LevelLoaderData.Levels.LEVEL_1)
		{
			return "Sleeping Quarters";
		}
		if (level == LevelLoaderData.Levels.LEVEL_2)
		{
			return "Communic. Hub";
		}
		if (level == LevelLoaderData.Levels.LEVEL_3)
		{
			return "D-Tox Center";
		}
		if (level == LevelLoaderData.Levels.LEVEL_4)
		{
			return "Data Fields";
		}
		if (level == LevelLoaderData.Levels.LEVEL_5)
		{
			return "Cargo Bay";
		}
		// From here several names are shared by two IDs in one test, as LEVEL_54 and LEVEL_85 both
		// give Core. An ID's number alone doesn't show its name, since LEVEL_83 maps to Crossroad
		// together with LEVEL_52.
		if(level == LevelLoaderData.Levels.LEVEL_54 || level == LevelLoaderData.Levels.LEVEL_85)
		{
			return "Core";
		}
		if(level == LevelLoaderData.Levels.LEVEL_52 || level == LevelLoaderData.Levels.LEVEL_83)
		{
			return "Crossroad";
		}
		// A name can also repeat across tests: Boarding Bay comes back for LEVELDAILY_1, and Cargo
		// Hub and Delta Sector come back for LEVELDAILY_4 and LEVELDAILY_5. The text alone
		// therefore can't be turned back into one ID.
		if(level == LevelLoaderData.Levels.LEVEL_30)
		{
			return "Boarding Bay";
		}
		if(level == LevelLoaderData.Levels.LEVEL_53 || level == LevelLoaderData.Levels.LEVEL_84)
		{
			return "Hangar 13";
		}
		if(level == LevelLoaderData.Levels.LEVEL_50 || level == LevelLoaderData.Levels.LEVEL_81)
		{
			return "Nexus";
		}
		if(level == LevelLoaderData.Levels.LEVEL_20)
		{
			return "Arterial Passage";
		}
		if(level == LevelLoaderData.Levels.LEVEL_21)
		{
			return "Inner Net";
		}
		if(level == LevelLoaderData.Levels.LEVEL_22)
		{
			return "System Core";
		}
		if(level == LevelLoaderData.Levels.LEVEL_10)
		{
			return "Propulsion Shaft";
		}
		if(level == LevelLoaderData.Levels.LEVEL_11)
		{
			return "Propulsion Core";
		}
		if(level == LevelLoaderData.Levels.LEVEL_12)
		{
			return "Decontamin. Zone";
		}
		if(level == LevelLoaderData.Levels.LEVEL_13)
		{
			return "Zero Laboratory";
		}
		if(level == LevelLoaderData.Levels.LEVEL_56 || level == LevelLoaderData.Levels.LEVEL_87)
		{
			return "Nucleus";
		}
		if(level == LevelLoaderData.Levels.LEVEL_57 || level == LevelLoaderData.Levels.LEVEL_80)
		{
			return "Alpha Complex";
		}
		if(level == LevelLoaderData.Levels.LEVEL_58 || level == LevelLoaderData.Levels.LEVEL_89)
		{
			return "Delta Sector";
		}
		if(level == LevelLoaderData.Levels.LEVEL_55 || level == LevelLoaderData.Levels.LEVEL_86)
		{
			return "Isolation";
		}
		if(level == LevelLoaderData.Levels.LEVEL_51 || level == LevelLoaderData.Levels.LEVEL_82)
		{
			return "Prophet";
		}
		if(level == LevelLoaderData.Levels.LEVEL_59 || level == LevelLoaderData.Levels.LEVEL_90)
		{
			return "Cargo Hub";
		}

		// The daily levels use an else-if chain where the tests above use separate ifs; since
		// every branch returns, both forms pick the same name.
		if(level == LevelLoaderData.Levels.LEVELDAILY_1)
		{
			return "Boarding Bay";
		}
		else if(level == LevelLoaderData.Levels.LEVELDAILY_2)
		{
			return "Zero Passage";
		}
		else if(level == LevelLoaderData.Levels.LEVELDAILY_3)
		{
			return "Central Crossroad";
		}
		else if(level == LevelLoaderData.Levels.LEVELDAILY_4)
		{
			return "Cargo Hub";
		}
		else if(level == LevelLoaderData.Levels.LEVELDAILY_5)
		{
			return "Delta Sector";
		}
		// Reached for any Levels value not tested above.
		return string.Empty;
	}

	// return achievement data
	public static AchievementCell GetAchievementInfoFromID(AchievementDefs.ID achID)
	{
		// AchievementCell is a struct declared without new, so the compiler only lets it be
		// returned once every field is assigned. Each branch, the else included, sets Name and
		// Value, and any field added to the struct would have to be set in every branch.
		AchievementCell info;

		// As in the map table, the chain runs in order and stops at the first matching ID. An
		// unknown ID is compared against every entry before reaching the else.
		if(achID == AchievementDefs.ID.AW00_01_MF_B)
		{
			// The AW groups give 5, 10 and 15 in the order listed, but the suffix number doesn't
			// give the value: AW00_02_MF_PA yields 15 while AW04_02_MF_PW yields 10.
			info.Name = "Awakening";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.AW00_03_MF_H)
		{
			info.Name = "Immortal";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.AW00_02_MF_PA)
		{
			info.Name = "Stungun specialist";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.AW01_01_MF_B)
		{
			info.Name = "Welcome back";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.AW01_03_MF_C)
		{
			info.Name = "I need money";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.AW01_02_MF_HB)
		{
			info.Name = "Save my life";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.AW02_01_MF_B)
		{
			info.Name = "Back in the fight";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.AW02_03_MF_K)
		{
			info.Name = "Lie down and stay there";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.AW02_02_MF_WH)
		{
			info.Name = "Nothing to sacrifice";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.AW03_01_MF_B)
		{
			info.Name = "Double trouble";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.AW03_03_MF_KH)
		{
			info.Name = "Weapon specialist";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.AW03_02_MF_KA)
		{
			info.Name = "Area clear";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.AW04_01_MF_B)
		{
			info.Name = "One way to end";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.AW04_02_MF_PW)
		{
			info.Name = "Shoot'em down";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.AW04_03_MF_HT)
		{
			info.Name = "I dont like healing";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.GEN_01_K100_WH)
		{
			// General achievements run from 10 to 50 points. GEN_08 to GEN_10 give 10, 20 and 30,
			// and GEN_11 to GEN_14 give 10, 15, 20 and 25, so each series climbs by a fixed step.
			info.Name = "Eagle eye";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.GEN_02_RC20_)
		{
			info.Name = "I like healing";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.GEN_03_UPW_M)
		{
			info.Name = "Take it to the max";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.GEN_04_UPAWAA_M)
		{
			info.Name = "Maxed out";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.GEN_05_UPAT_M)
		{
			info.Name = "Augmentor";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.GEN_06_FC_70)
		{
			info.Name = "Treasure hunter";
			info.Value = 30;
		}
		else if(achID == AchievementDefs.ID.GEN_07_FAL_)
		{
			info.Name = "Overlord of  survive";
			info.Value = 30;
		}
		else if(achID == AchievementDefs.ID.GEN_08_K20_P)
		{
			info.Name = "Stungun rookie";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.GEN_09_K50_P)
		{
			info.Name = "Stungun novice";
			info.Value = 20;
		}
		else if(achID == AchievementDefs.ID.GEN_10_K100_P)
		{
			info.Name = "Stungun master";
			info.Value = 30;
		}
		else if(achID == AchievementDefs.ID.GEN_11_K500_)
		{
			info.Name = "Zombie slayer";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.GEN_12_K1000_)
		{
			info.Name = "Zombie destroyer";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.GEN_13_K5000_)
		{
			info.Name = "Zombie champion";
			info.Value = 20;
		}
		else if(achID == AchievementDefs.ID.GEN_14_K10000_)
		{
			info.Name = "Zombie overseer";
			info.Value = 25;
		}
		else if(achID == AchievementDefs.ID.GEN_15_CA_90)
		{
			info.Name = "Master collector";
			info.Value = 50;
		}
		else if(achID == AchievementDefs.ID.GEN_20_CG_NO)
		{
			info.Name = "Man of steel";
			info.Value = 30;
		}
		else if(achID == AchievementDefs.ID.GEN_21_CG_NM)
		{
			info.Name = "I am Legend";
			info.Value = 50;
		}
		else if(achID == AchievementDefs.ID.SS00_01_MF_B)
		{
			// The SS groups repeat the 5, 10, 15 pattern in listed order; for example SS01_03_MF_W
			// gives 10 and SS01_02_MF_WH gives 15.
			info.Name = "Army of darkness";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.SS00_02_MF_WH)
		{
			info.Name = "Don't waste my time";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.SS00_03_MF_NA)
		{
			info.Name = "Running man";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.SS01_01_MF_B)
		{
			info.Name = "The darkest hour";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.SS01_03_MF_W)
		{
			info.Name = "Specialist";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.SS01_02_MF_WH)
		{
			info.Name = "That was easy";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.SS02_01_MF_B)
		{
			info.Name = "System shock";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.SS02_03_MF_T)
		{
			info.Name = "Smash and burn baby";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.SS02_02_MF_WH)
		{
			info.Name = "Take him down!";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.SUR00_01_MF_T)
		{
			// In SUR00 to SUR06 an _01 ID is worth 10 and an _02 ID is worth 20; for example
			// SUR03_02_MF_TN returns Path of Darkness with 20.
			info.Name = "First blood";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.SUR01_01_MF_T)
		{
			info.Name = "Search and destroy";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.SUR02_01_MF_T)
		{
			info.Name = "Last man standing";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.SUR03_01_MF_T)
		{
			info.Name = "Dominator";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.SUR04_01_MF_T)
		{
			info.Name = "War hero";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.SUR00_02_MF_TN)
		{
			info.Name = "Welcome to the jungle";
			info.Value = 20;
		}
		else if(achID == AchievementDefs.ID.SUR01_02_MF_TN)
		{
			info.Name = "Alone in the dark";
			info.Value = 20;
		}
		else if(achID == AchievementDefs.ID.SUR02_02_MF_TN)
		{
			info.Name = "Hell on Wheels";
			info.Value = 20;
		}
		else if(achID == AchievementDefs.ID.SUR03_02_MF_TN)
		{
			info.Name = "Path of Darkness";
			info.Value = 20;
		}
		else if(achID == AchievementDefs.ID.SUR04_02_MF_TN)
		{
			info.Name = "Art of War";
			info.Value = 20;
		}
		else if(achID == AchievementDefs.ID.ZL00_01_MF_B)
		{
			// The ZL groups use 5, 10, 15 again in listed order, so ZL01_03_MF_T is the 15 here
			// while ZL02_03_MF_NA is the 10.
			info.Name = "Lab rat";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.ZL00_02_MF_AT)
		{
			info.Name = "Be perfect";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.ZL00_03_MF_KH)
		{
			info.Name = "Shake it baby";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.ZL01_01_MF_B)
		{
			info.Name = "Way to hell";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.ZL01_02_MF_AT)
		{
			info.Name = "I want to be the best";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.ZL01_03_MF_T)
		{
			info.Name = "Hurry up";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.ZL02_01_MF_B)
		{
			info.Name = "Live to fight again";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.ZL02_03_MF_NA)
		{
			info.Name = "Don't need my ability";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.ZL02_02_MF_KA)
		{
			info.Name = "You cannot kill me";
			info.Value = 15;
		}
		else if(achID == AchievementDefs.ID.ZL03_01_MF_B)
		{
			info.Name = "Man of the people";
			info.Value = 5;
		}
		else if(achID == AchievementDefs.ID.ZL03_02_MF_KH)
		{
			info.Name = "Bull's-eye";
			info.Value = 10;
		}
		else if(achID == AchievementDefs.ID.ZL03_03_MF_PR)
		{
			info.Name = "I have everything";
			info.Value = 15;
		}
        else if (achID == AchievementDefs.ID.SUR05_01_MF_T)
        {
            info.Name = "Out of Justice";
            info.Value = 10;
        }
        else if (achID == AchievementDefs.ID.SUR05_02_MF_TN)
        {
            info.Name = "Wake of Death";
            info.Value = 20;
        }
        else if (achID == AchievementDefs.ID.SUR06_01_MF_T)
        {
            info.Name = "Born to Raise Hell";
            info.Value = 10;
        }
        else if (achID == AchievementDefs.ID.SUR06_02_MF_TN)
        {
            info.Name = "Man on Fire";
            info.Value = 20;
        }
        else if (achID == AchievementDefs.ID.SUR08_01_MF_T)
        {
            // These SUR07 to SUR09 IDs are worth 2 each, well below the 10 and 20 of the earlier
            // SUR groups, and their names begin with a prefix and a dash.
            info.Name = "CargoHub - Sea Of madness";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.SUR09_01_MF_T)
        {
            info.Name = "DeltaSector - Cowboys from hell";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.SUR07_02_MF_TN)
        {
            info.Name = "AlphaComplex - Dancing in the dark";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.SUR08_02_MF_TN)
        {
            info.Name = "CargoHub - The price of war";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.SUR09_02_MF_TN)
        {
            info.Name = "DeltaSector - Fear Of the dark ";
            info.Value = 2;
        }
		else if (achID == AchievementDefs.ID.DL00_00_MF_B)
		{
			// The DL entries give 1 point each and the BH entries below give 2; 1 is the lowest
			// value any listed ID gets.
			info.Name = "Dead or alive";
			info.Value = 1;
		}
		else if (achID == AchievementDefs.ID.DL01_00_MF_B)
		{
			info.Name = "No more fear";
			info.Value = 1;
		}
		else if (achID == AchievementDefs.ID.DL02_00_MF_B)
		{
			info.Name = "All Hell breaks loose";
			info.Value = 1;
		}
		else if (achID == AchievementDefs.ID.DL03_00_MF_B)
		{
			info.Name = "Kill or be killed";
			info.Value = 1;
		}
		else if (achID == AchievementDefs.ID.DL04_00_MF_B)
		{
			info.Name = "A heart of steel";
			info.Value = 1;
		}
        else if (achID == AchievementDefs.ID.BH00_01_MF_W)
        {
            info.Name = "The final sacrifice";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.BH01_01_MF_W)
        {
            info.Name = "Fight to the end";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.BH02_01_MF_W)
        {
            info.Name = "Believe in a hero";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.BH03_01_MF_W)
        {
            info.Name = "Living legend";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.BH04_01_MF_W)
        {
            info.Name = "Mission Impossible";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.BH05_01_MF_W)
        {
            info.Name = "Shadow of death";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.BH06_01_MF_W)
        {
            info.Name = "Dance of death";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.BH07_01_MF_W)
        {
            info.Name = "Brave new world";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.BH08_01_MF_W)
        {
            info.Name = "Man of honor";
            info.Value = 2;
        }
        else if (achID == AchievementDefs.ID.BH09_01_MF_W)
        {
            info.Name = "Lone wolf legend";
            info.Value = 2;
        }
		else
		{
			// Any ID not listed lands here with an empty name and 0 points. No listed entry is
			// worth 0, so a Value of 0 marks a miss.
			info.Name = string.Empty;
			info.Value = 0;
		}
		
		return info;
	}
}
