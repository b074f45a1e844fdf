/*
 * A charged gun whose RotateBy does nothing, so nothing visibly spins.
 */
using UnityEngine;

public class FelinaShooter : ChargedGunShooter
{
    protected override void RotateBy(float inSpeed)
    {
    }
}
