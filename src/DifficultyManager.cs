/*
 * Holds fixed multipliers for each of four difficulty levels, built once in the static
 * constructor. The current level lives in GameSettings.Defaults. Setting DifficultySettings stores
 * the level, saves the settings and pushes that level's multipliers into DifficultyDefs. Awake
 * pushes the stored level's multipliers when the component loads.
 */
using UnityEngine;
using System.Collections.Generic;

// this is the new file which handle all the difficulty-related stuff (instead of GameSettings)
public class DifficultyManager : MonoBehaviour 
{
	public class DifficultyInfo
	{
		public float					m_PlayerIncommingDamageMul;
		public float					m_EnemiesHPMul;
		public float					m_MoneyMul;
		public float					m_GoldMul;
		public float					m_LootMul;
	}
	
	//-----------------------------------------
	private static Dictionary<DifficultyDefs.Difficulty, DifficultyInfo> m_DifficultyMap;
	
	//--------------------------
	static DifficultyManager()
	{
		Dictionary<DifficultyDefs.Difficulty, DifficultyInfo> map	= new Dictionary<DifficultyDefs.Difficulty, DifficultyInfo>();
		
		// Example: HARD sets incoming damage to 2.0, enemy HP to 1.5, money and gold to 1.5 and
		// loot to 1.3.
		map.Add(DifficultyDefs.Difficulty.EASY,		new DifficultyInfo() {m_PlayerIncommingDamageMul = 0.3f,	m_EnemiesHPMul = 0.5f,	m_MoneyMul = 0.5f,	m_GoldMul = 0.5f, m_LootMul = 0.5f});
		map.Add(DifficultyDefs.Difficulty.NORMAL,	new DifficultyInfo() {m_PlayerIncommingDamageMul = 1.0f,	m_EnemiesHPMul = 1.0f,	m_MoneyMul = 1.0f,	m_GoldMul = 1.0f, m_LootMul = 1.0f});
		map.Add(DifficultyDefs.Difficulty.HARD,		new DifficultyInfo() {m_PlayerIncommingDamageMul = 2.0f,	m_EnemiesHPMul = 1.5f,	m_MoneyMul = 1.5f,	m_GoldMul = 1.5f, m_LootMul = 1.3f});
		map.Add(DifficultyDefs.Difficulty.VETERAN,	new DifficultyInfo() {m_PlayerIncommingDamageMul = 4.0f,	m_EnemiesHPMul = 2.0f,	m_MoneyMul = 2.0f,	m_GoldMul = 2.0f, m_LootMul = 1.7f});
		
		m_DifficultyMap		= map;
	}
	
	//--------------------------------
	public static DifficultyDefs.Difficulty DifficultySettings
	{
		get
		{
			return GameSettings.Defaults.m_Difficulty;
		}
		set
		{
			SetupDifficulty(value);
		}
	}
	
	//--------------------------------
	public static DifficultyDefs.Difficulty ConvertDifficulty(string inValue)
	{
		try
		{
			// Matches enum names case-sensitively, so "HARD" gives HARD while "hard" or null falls
			// back to NORMAL.
			return (DifficultyDefs.Difficulty)System.Enum.Parse(typeof(DifficultyDefs.Difficulty), inValue);
		}
		catch (System.Exception)
		{
			return DifficultyDefs.Difficulty.NORMAL;
		}
	}
	
	//-----------------------
	public static DifficultyInfo GetDifficultyInfo(DifficultyDefs.Difficulty inDifficulty)
	{
		// Throws KeyNotFoundException for a value outside the four mapped levels;
		// UpdateDifficultyToDefs indexes the map the same way.
		return m_DifficultyMap[inDifficulty];
	}

	//----------------------------------
	private void Awake()
	{
		// Applies the saved level on load, so DifficultyDefs matches the settings even if the
		// setter is never called.
		UpdateDifficultyToDefs(DifficultySettings);
	}
	
	//-------------------------------------------
	private static void SetupDifficulty(DifficultyDefs.Difficulty inDifficulty)
	{
		GameSettings.Defaults.m_Difficulty	= inDifficulty;
		GameSettings.SaveSettings();
		
		UpdateDifficultyToDefs(inDifficulty);
	}
	
	//----------------------------
	public static void UpdateDifficultyToDefs(DifficultyDefs.Difficulty inDifficulty)
	{
		DifficultyInfo info	= m_DifficultyMap[inDifficulty];
		
		DifficultyDefs.SetDifficulty(info.m_PlayerIncommingDamageMul, info.m_EnemiesHPMul, info.m_MoneyMul, info.m_GoldMul, info.m_LootMul);		
	}
}
