/*
 * Bullet time action node. Activate passes its duration to BulletTime.ForceStart, Deactivate calls
 * ForceStop, and Enable or Disable set BulletTime.IsEnabled. Out is always true.
 */
using UnityEngine;

[FriendlyName("Bullet Time", "Starts or stops the bullet time, or enables or disables the ability.")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
public class uScriptAct_BulletTime : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Activate")]
    public void Activate([FriendlyName("Duration", "Negative: the ability's own duration.")] float Duration)
    {
        BulletTime.ForceStart(Duration);
    }

    [FriendlyName("Deactivate")]
    public void Deactivate(float Duration)
    {
        BulletTime.ForceStop();
    }

    [FriendlyName("Enable")]
    public void Enable(float Duration)
    {
        BulletTime.IsEnabled = true;
    }

    [FriendlyName("Disable")]
    public void Disable(float Duration)
    {
        BulletTime.IsEnabled = false;
    }
}
