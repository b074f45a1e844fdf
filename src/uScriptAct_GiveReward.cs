/*
 * Graph node that passes the chosen level to Rewards.GiveGoldBarReward, which hands out that
 * level's gold bar reward.
 */
using UnityEngine;

[FriendlyName("Give Reward", "Gives the gold bar reward of a level.")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
public class uScriptAct_GiveReward : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Give Reward")]
    public void GiveReward([FriendlyName("Level")] LevelLoaderData.Levels inLevel)
    {
        Rewards.GiveGoldBarReward(inLevel);
    }
}
