/*
 * Graph node that either activates the single target closest to the player or deactivates every
 * target, raising Turned On or Turned Off after each pass. Both inputs consider only non-null
 * targets.
 */
using System;
using UnityEngine;

[FriendlyName("Toggle GameObject Nearest Player", "Turns on the target nearest to the player, or turns all targets off.")]
[NodePath("!Project-Z/Actions/Toggle")]
public class uScriptAct_ToggleGameObjectNearestPlayer : uScriptLogic
{
    [FriendlyName("Turned On")]
    public event EventHandler OnOut;
    [FriendlyName("Turned Off")]
    public event EventHandler OffOut;

    public bool Out { get { return true; } }

    [FriendlyName("Turn On")]
    public void TurnOn([FriendlyName("Target")] GameObject[] Target)
    {
        Vector3 player = PlayerStatus.Player.transform.position;
        GameObject nearest = null;
        foreach (GameObject target in Target)
        {
            // Squared distances give the same ordering as real distances without a square root. On
            // a tie, the earlier target stays nearest.
            if (target != null && (nearest == null ||
                (target.transform.position - player).sqrMagnitude < (nearest.transform.position - player).sqrMagnitude))
            {
                nearest = target;
            }
        }
        if (nearest != null)
        {
            nearest.SetActive(true);
        }
        // Turned On is raised even when no target was found and nothing was activated.
        if (OnOut != null)
        {
            OnOut(this, new EventArgs());
        }
    }

    [FriendlyName("Deactivate All")]
    public void DeactivateAll([FriendlyName("Target")] GameObject[] Target)
    {
        foreach (GameObject target in Target)
        {
            if (target != null)
            {
                target.SetActive(false);
            }
        }
        if (OffOut != null)
        {
            OffOut(this, new EventArgs());
        }
    }
}
