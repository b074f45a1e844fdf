/*
 * Graph node that finds every ZombieBrain in the scene and sends a Sight notification from the
 * player to each one that reports IsActive. It does nothing when there is no player.
 */
using UnityEngine;

[FriendlyName("Force Start Battle", "Makes every active zombie notice the player, so the battle starts.")]
[NodePath("!Project-Z/Actions/Battle")]
public class uScriptAct_ForceStartBattle : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Force Start")]
    public void ForceStart()
    {
        if (PlayerStatus.Player == null)
        {
            return;
        }
        foreach (ZombieBrain brain in Object.FindObjectsOfType<ZombieBrain>())
        {
            if (brain.IsActive())
            {
                brain.Notify(PlayerStatus.Player, IBrainEventType.Sight);
            }
        }
    }
}
