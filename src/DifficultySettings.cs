/*
 * Maps each level to a float factor for player damage and falls back to 1 for a level that has no
 * entry in the table.
 */
using System.Collections.Generic;

public static class DifficultySettings
{
    /// <summary>
    /// Any level not listed here gets 1 from the lookup below.
    /// </summary>
    private static Dictionary<LevelLoaderData.Levels, float> m_DifficultyMap = new Dictionary<LevelLoaderData.Levels, float>
    {
        { LevelLoaderData.Levels.L01_Chicago,           1f},
        { LevelLoaderData.Levels.L02_LiafsFarm,         1f},
        { LevelLoaderData.Levels.L03_Outpost,           1f},
        { LevelLoaderData.Levels.L04_Lab,               0.9f},
        { LevelLoaderData.Levels.L05_Finale,            0.85f},
        { LevelLoaderData.Levels.L10_PowerPlant,        0.8f},
        { LevelLoaderData.Levels.L11_Hospital,          0.8f},
        { LevelLoaderData.Levels.L12_ParkingLot,        0.8f},
        { LevelLoaderData.Levels.L13_CityCutscene,      0.7f},
        { LevelLoaderData.Levels.L20_Underground,       0.7f},
        { LevelLoaderData.Levels.L21_Mansion,           0.6f},
        { LevelLoaderData.Levels.L22_Sewers,            0.6f},
    };

    /// <summary>
    /// TryGetValue avoids a KeyNotFoundException. For example, L04_Lab returns 0.9, while a level
    /// with no entry returns 1.
    /// </summary>
    public static float GetPlayerDoDamageForLevel(LevelLoaderData.Levels inLevel)
    {
        float result;
        bool buffer =m_DifficultyMap.TryGetValue(inLevel, out result);
        if (buffer == false)
        {
            return 1;
        }
        return result;
    }
}
