/*
 * Runs a weapon that throws one grenade automatically each time it is enabled and then switches to
 * another weapon. OnEnable starts HandleGrenadeThrow, which moves a grenade from the inventory
 * into the clip if needed, waits for the fire cooldown, and calls Fire. A successful Fire starts
 * SwitchBackWeapon, which waits until FireProjectile sets m_ProjectileFired, pauses 0.5 s, and
 * then picks the best weapon. m_GrenadeCoroutineID is incremented on every enable and disable, so
 * a throw coroutine from an earlier activation stops itself.
 */
using System.Collections;
using UnityEngine;

public class GrenadeShooter : vp_FPSShooter
{
    private int m_GrenadeCoroutineID;

    protected void Awake()
    {
        // we don't need this much
        m_BulletPoolSize = 5;
        // These values are set before base.Awake() so they are in place when the base
        // initialization runs.
        m_ShellPoolSize = 1;

        base.Awake();
    }

    void OnEnable()
    {
        base.OnEnable();

        StartCoroutine(HandleGrenadeThrow(++m_GrenadeCoroutineID));
    }

    void OnDisable()
    {
        base.OnDisable();

        ++m_GrenadeCoroutineID;
    }

    public override int Reload(int ammoCount)
    {
        // nothing
        return 0;
    }

    /// <summary>
    /// This flag is cleared by Fire and set by FireProjectile; SwitchBackWeapon polls it.
    /// </summary>
    bool m_ProjectileFired;

    public override bool Fire(vp_FPSPlayer inOwner, out bool outNeedReload)
    {
        // It is cleared before base.Fire, so the switch-back waits for a projectile released by
        // this shot.
        m_ProjectileFired = false;
        bool res = base.Fire(inOwner, out outNeedReload);
        if (res)
        {
            StartCoroutine(SwitchBackWeapon());
        }
        return res;
    }

    IEnumerator SwitchBackWeapon()
    {
        // The coroutine skips one frame before polling the flag.
        yield return null;
        while (!m_ProjectileFired)
        {
            yield return null;
        }

        // The 0.5 s pause uses the player-compensated wait from TimeManager rather than
        // WaitForSeconds.
        yield return StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(0.5f));

        // If shooting is disabled at that moment, the grenade weapon stays selected.
        if (ControllerManager.ShootingEnabled == true)
        {
            FindBestWeapon();
        }
    }

    protected override void FireProjectile(bool inIsAiming)
    {
        // The flag is set before the prefab check, so the switch-back still happens when no
        // projectile spawns.
        m_ProjectileFired = true;
        if (ProjectilePrefab == null)
        {
            return;
        }

        Transform camTransform = m_Camera.transform;
        // The grenade spawns one unit in front of the camera, using the camera's rotation.
        Vector3 position = camTransform.position + camTransform.forward;

        GameObjectPool.GameObjectHolder projectileHolder = m_BulletPool.Acquire(position, camTransform.rotation);
        if (projectileHolder != null)
        {
            PlayerStatus.MissionStatistic.m_Shooting.ShotsFired++;

            vp_Bullet projectile = (vp_Bullet)projectileHolder.Monobehavior;
            // Every grenade is marked as aimed, regardless of inIsAiming.
            projectile.AimedBulled = true;
            projectile.Owner = PlayerStatus.Player.gameObject;
            projectile.OwnerBrain = PlayerStatus.Player;
            projectileHolder.Activate();

            // A torque of 100 on each axis makes the grenade tumble as it flies.
            projectileHolder.Monobehavior.rigidbody.AddTorque(Vector3.one * 100, ForceMode.VelocityChange);
        }
    }

    IEnumerator HandleGrenadeThrow(int inGrenadeCoroutineID)
    {
        // With an empty clip, one grenade is moved from the inventory. If none is left, the
        // coroutine waits a frame and switches weapons, unless a later enable or disable has
        // changed the ID.
        if (AmmoCount < 1)
        {
            int clips = PlayerStatus.Inventory.MoveAmmoToClip(m_Weapon.m_WeaponID, 1);
            if (clips == 0)
            {
                yield return null;

                if (m_GrenadeCoroutineID == inGrenadeCoroutineID)
                {
                    FindBestWeapon();
                }

                yield break;
            }
        }

        // The wait ends early if the weapon is disabled, and the ID check below then stops the
        // throw.
        while (Time.time < m_NextAllowedFireTime && m_GrenadeCoroutineID == inGrenadeCoroutineID)
        {
            yield return null;
        }

        if (m_GrenadeCoroutineID != inGrenadeCoroutineID)
        {
            yield break;
        }

        bool reload;
        // The reload flag is ignored, because Reload does nothing for this weapon.
        Fire(PlayerStatus.Player, out reload);
    }

    void FindBestWeapon()
    {
        if (PlayerStatus.Inventory != null)
        {
            int bestWeaponUCID = PlayerStatus.Inventory.FindBestWeaponUCID();

            // A UCID above 0 means the inventory found a weapon; otherwise the Paralyzer is
            // selected with a false flag.
            if (bestWeaponUCID > 0)
            {
                PlayerStatus.Player.SetWeapon(bestWeaponUCID, true);
            }
            else
            {
                PlayerStatus.Player.SetWeapon(PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.Paralyzer).m_UC_ID, false);
            }
        }
    }

    protected override void NotifyHearManager(vp_FPSPlayer inOwner)
    {
        // Grenades notify on bullet explosion
    }
}
