/*
 * Fixed gold bar rewards per level. GetGoldBarReward reports the amount, or 0 for unlisted levels,
 * and GiveGoldBarReward deposits it through GoldWrapper and then shows "+ N Gold Bars" in
 * GOLD_COLOR.
 */
using UnityEngine;
using System.Collections.Generic;

public class Rewards 
{
    public static Dictionary<LevelLoaderData.Levels, int> LevelGoldBarRewards = new Dictionary<LevelLoaderData.Levels, int>()
    {
        {LevelLoaderData.Levels.Level02Street, 4},
        {LevelLoaderData.Levels.Level02StreetV2, 3},
        {LevelLoaderData.Levels.WorldMapLevel02, 5},
        {LevelLoaderData.Levels.WorldMapLevel02v2, 2},
        {LevelLoaderData.Levels.WorldMapLevel02Store, 1}
    };
    
    public static int GetGoldBarReward(LevelLoaderData.Levels inLevel)
    {
        int value;
        bool found = LevelGoldBarRewards.TryGetValue(inLevel, out value);
        return found ? value : 0;
    }
    
    public static bool GiveGoldBarReward(LevelLoaderData.Levels inLevel)
    {
        int value;
        bool found = LevelGoldBarRewards.TryGetValue(inLevel, out value);
        if (!found)
        {
            return false;
        }

        // The found flag is reused for the deposit result; an unlisted level or a failed deposit
        // returns false and shows no message.
        found = GoldWrapper.DepositGold(value);
        if (!found)
        {
            return false;
        }

        LootRewardGUI.ShowReward(LootDefs.GOLD_COLOR + "+ " + value + " Gold Bars");
        return true;
    }
}
