/*
 * Spins the minigun barrel bone, which Start finds by name, about its local Z axis at 720 degrees
 * per second per unit of inSpeed, scaled by the player's time multiplier.
 */
using UnityEngine;

public class MiniGunShooter : ChargedGunShooter
{
    private Transform m_MiniGunBoneTransform;

    protected void Start()
    {
        m_MiniGunBoneTransform = FindMiniGunTransform();
        base.Start();
    }

    Transform FindMiniGunTransform()
    {
        return Common.FindGameObjectIn(gameObject, "minigun_barell").transform;
    }

    protected override void RotateBy(float inSpeed)
    {
        m_MiniGunBoneTransform.Rotate(0, 0, inSpeed * 720 * Time.deltaTime * TimeManager.PlayerDeltaTimeMultiplier);
    }
}
