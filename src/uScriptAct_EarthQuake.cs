/*
 * Graph node that starts a shake on the player's camera, with or without extra arguments, or stops
 * it. Each input does nothing while PlayerStatus.Player is null.
 */
using UnityEngine;

[FriendlyName("Earth Quake", "Shakes the player's camera.")]
[NodePath("!Project-Z/Actions/Camera")]
public class uScriptAct_EarthQuake : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Shake")]
    public void Shake1([FriendlyName("Duration")] float Duration, [FriendlyName("Strength")] float Strength)
    {
        if (PlayerStatus.Player != null)
        {
            // Strength is passed as both of the first two arguments, and Duration comes third.
            PlayerStatus.Player.Camera.DoEarthQuake(Strength, Strength, Duration);
        }
    }

    [FriendlyName("Shake With Roll")]
    public void Shake2([FriendlyName("Duration")] float Duration, [FriendlyName("Strength")] float Strength)
    {
        if (PlayerStatus.Player != null)
        {
            // The two extra arguments of 1.0 are the only difference from the plain Shake call.
            PlayerStatus.Player.Camera.DoEarthQuake(Strength, Strength, Duration, 1.0f, 1.0f);
        }
    }

    [FriendlyName("Stop")]
    public void Stop(float Duration, float Strength)
    {
        if (PlayerStatus.Player != null)
        {
            PlayerStatus.Player.Camera.StopEarthQuake();
        }
    }
}
