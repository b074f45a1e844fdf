/*
 * Graph node that passes the chosen level to LevelLoader, through Warp for the Warp input or
 * WarpInstant for the Instant input, and keeps no state of its own.
 */
using UnityEngine;

[FriendlyName("Change Level", "Loads another level.")]
[NodePath("!Project-Z/Actions/Level")]
public class uScriptAct_ChangeLevel : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Warp")]
    public void Warp([FriendlyName("Level")] LevelLoaderData.Levels inLevel)
    {
        LevelLoader.Warp(inLevel);
    }

    [FriendlyName("Instant")]
    public void Instant([FriendlyName("Level")] LevelLoaderData.Levels inLevel)
    {
        LevelLoader.WarpInstant(inLevel);
    }
}
