/*
 * Runs a short-range stun weapon that recharges over time instead of reloading. While enabled,
 * HandleParalyzerTargeting polls nearby agents, keeps the one the camera faces in m_CanHitTarget,
 * and reports changes to the inventory; FireProjectile aims the shot at that target. Fire rejects
 * shots during recharge, playing a throttled dry-fire sound; after a successful shot it starts the
 * recharge through SetAvailableIn. SetAvailableIn cancels pending timers, schedules the ready
 * sound and the arc's return, and refills ammo. The static m_THIS, set only while enabled, lets
 * the static OnParalyzerBulletHit extend the recharge when a bullet lands.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ParalyzerShooter : vp_FPSShooter
{
    private static readonly float PARALYZER_RANGE = 3.0f;
    /// <summary>
    /// Agents are queried out to 6 units but kept only within 3; the outer result decides how long
    /// the scan sleeps.
    /// </summary>
    private static readonly float IGNORE_TARGETS_FAR_THAN = PARALYZER_RANGE * 2;

    protected ElectricArc m_ElectricArc;
    protected TimedObjectPlayer m_ParalyzerRecharge = new TimedObjectPlayer();
    protected TimedObjectPlayer m_ParalyzerEmpty = new TimedObjectPlayer();

    int m_CanHitCoroutineID;
    Transform m_CanHitTarget;

    /// <summary>
    /// The static timer exposes when the weapon is ready again, without needing an instance.
    /// </summary>
    public static TimedObjectPlayer AvailableIn { get { return m_AvailableIn; } }

    protected void Awake()
    {
        base.Awake();
        // The weapon starts full because Reload does nothing; SetAvailableIn refills it later.
        AmmoCount = AmmoMaxCount;
        m_ElectricArc = GetComponentInChildren<ElectricArc>();
        m_AvailableIn = new TimedObjectPlayer();
    }

    void OnEnable()
    {
        // Registering here lets OnParalyzerBulletHit reach this instance; OnDisable clears it.
        m_THIS = this;
        base.OnEnable();
        StartCoroutine(HandleParalyzerTargeting(++m_CanHitCoroutineID));
    }

    void OnDisable()
    {
        m_THIS = null;
        base.OnDisable();

        ++m_CanHitCoroutineID;
    }

    /// <summary>
    /// The static timers are cancelled, so their callbacks do not run after this object is gone.
    /// </summary>
    protected void OnDestroy()
    {
        m_AvailableIn = null;
        if (m_SoundTimer != null)
        {
            m_SoundTimer.Cancel();
        }
        m_SoundTimer = null;

        if (m_SetAvailableTimer != null)
        {
            m_SetAvailableTimer.Cancel();
        }
        m_SetAvailableTimer = null;
    }

    public override int Reload(int ammoCount)
    {
        // nothing
        return 0;
    }

    static TimedObjectPlayer m_AvailableIn = new TimedObjectPlayer();
    static ParalyzerShooter m_THIS = null;
    static vp_Timer m_SetAvailableTimer = null;
    static vp_Timer m_SoundTimer = null;

    public override bool Fire(vp_FPSPlayer inOwner, out bool outNeedReload)
    {
        outNeedReload = false;
        // m_ParalyzerRecharge holds the time of the next allowed shot, compared against Time.time.
        if (Time.time < m_ParalyzerRecharge)
        {
            // The dry-fire sound plays only when audio is idle and the m_ParalyzerEmpty throttle
            // has passed, and each play pushes that throttle 1.5 s ahead.
            if (SoundDryFire != null && !audio.isPlaying && Time.time > m_ParalyzerEmpty)
            {
                m_ParalyzerEmpty = new TimedObjectPlayer(1.5f);
                audio.clip = SoundDryFire;
                audio.Play();
            }
            return false;
        }

        bool res = base.Fire(inOwner, out outNeedReload);
        if (res)
        {
            // This suppresses the dry-fire sound for 1 s after a real shot.
            m_ParalyzerEmpty = new TimedObjectPlayer(1);

            float newTime = PlayerStatus.Augmentations.ParalyzerReuseMul * ProjectileFiringRate;
            // The recharge is set only if it ends sooner than now plus newTime. For example, with
            // multiplier 1 and rate 2 it needs 2 s, and a longer wait already set by a bullet hit
            // is kept.
            if (m_AvailableIn < Time.time + newTime)
            {
                SetAvailableIn(newTime);
            }

            if (m_ElectricArc)
            {
                // The arc stays hidden until EnableElectricArc runs at the end of the recharge.
                m_ElectricArc.gameObject.SetActive(false);
            }
        }
        return res;
    }

    protected override void FireProjectile(bool inIsAiming)
    {
        // The muzzle flash plays even when no projectile prefab is set.
        if (m_MuzzleFlashComponent != null)
        {
            m_MuzzleFlashComponent.Shoot();
        }

        if (ProjectilePrefab == null)
        {
            return;
        }

        Transform camTransform = m_Camera.transform;
        Vector3 position = camTransform.position;

        Quaternion rotation;
        // With a target, the shot is aimed from the camera straight at that transform; otherwise
        // it follows the camera.
        if (m_CanHitTarget == null)
        {
            rotation = camTransform.rotation;
        }
        else
        {
            Vector3 dirToTarget = m_CanHitTarget.transform.position - position;
            rotation = Quaternion.LookRotation(dirToTarget);
        }

        GameObjectPool.GameObjectHolder projectileHolder = m_BulletPool.Acquire(position, rotation);
        if (projectileHolder != null)
        {
            PlayerStatus.MissionStatistic.m_Shooting.ShotsFired++;

            vp_Bullet projectile = (vp_Bullet)projectileHolder.Monobehavior;
            projectile.AimedBulled = inIsAiming;
            projectile.Owner = PlayerStatus.Player.gameObject;
            projectile.OwnerBrain = PlayerStatus.Player;
            projectileHolder.Activate();
        }
    }

    IEnumerator HandleParalyzerTargeting(int inTargetingCoroutineID)
    {
        List<TargetHolder> possible_targets = new List<TargetHolder>(10);

        // The coroutine waits until the player and camera exist before caching their transforms.
        while (PlayerStatus.Player == null || PlayerStatus.Player.Camera == null)
        {
            yield return null;
        }

        Transform player = PlayerStatus.Player.transform;
        Transform camera = PlayerStatus.Player.Camera.transform;

        // The can-hit flag is cleared before the first scan.
        PlayerStatus.Inventory.UpdateCanHitCurrentWeapon(false);

        while (inTargetingCoroutineID == m_CanHitCoroutineID)
        {
            possible_targets.Clear();
            bool found = GetNearestTargetsSorted(player, PARALYZER_RANGE, IGNORE_TARGETS_FAR_THAN, ref possible_targets);

            // No agent within 6 units means the scan polls every 1 s, and a stale target is
            // cleared.
            if (!found)
            {
                if (m_CanHitTarget != null)
                {
                    m_CanHitTarget = null;
                    PlayerStatus.Inventory.UpdateCanHitCurrentWeapon(false);
                }
                yield return new WaitForSeconds(1.0f);
            }
            else if (possible_targets.Count == 0)
            {
                if (m_CanHitTarget != null)
                {
                    m_CanHitTarget = null;
                    PlayerStatus.Inventory.UpdateCanHitCurrentWeapon(false);
                }
                yield return new WaitForSeconds(0.33f);
            }
            else
            {
                Transform target = GetTarget(camera, possible_targets);
                // The inventory is told only when the chosen target changes, and a null target
                // reports false.
                if (m_CanHitTarget != target)
                {
                    PlayerStatus.Inventory.UpdateCanHitCurrentWeapon(target != null);
                    m_CanHitTarget = target;
                }
                yield return null;
            }
        }
    }

    /// <summary>
    /// The caller passes the camera transform here, so the dot products measure how far each target
    /// lies from the view direction.
    /// </summary>
    Transform GetTarget(Transform inPlayer, List<TargetHolder> inPossibleTargets)
    {
        Transform target = null;
        Vector3 pos = inPlayer.position;
        Vector3 forward = inPlayer.forward;

        // Targets are checked nearest first. The first head with a dot above 0.9, or else the
        // first body above 0.7, is returned; a head at 0.85 with a body at 0.8 returns the body.
        float dotMin = 0.7f;
        foreach (TargetHolder target_holder in inPossibleTargets)
        {
            Vector3 head_dir = (target_holder.m_Head.position - pos).normalized;
            float dotHead = Vector3.Dot(forward, head_dir);

            if (dotHead > dotMin && dotHead > 0.9f)
            {
                dotMin = dotHead;
                target = target_holder.m_Head;
                break;
            }

            Vector3 body_dir = (target_holder.m_Body.position - pos).normalized;
            float dotBody = Vector3.Dot(forward, body_dir);
            if (dotBody > dotMin)
            {
                dotMin = dotBody;
                target = target_holder.m_Body;
                break;
            }
        }

        return target;
    }

    /// <summary>
    /// This list is reused between scans and cleared at each call.
    /// </summary>
    List<GroupManager.AiBrainInfoDist> m_Targets = new List<GroupManager.AiBrainInfoDist>();

    // Gets the targets that are not farther than inDistanceInner
    // and sorted by distance (nearest take first elements in array)
    bool GetNearestTargetsSorted(Transform inSource, float inDistanceInner, float inDistanceOuter, ref List<TargetHolder> outTargets)
    {
        m_Targets.Clear();
        GroupManager.GetAgentsInRange(inSource.position, inDistanceOuter, GroupManager.Side.COUNT, m_Targets);

        if (m_Targets.Count == 0)
        {
            return false;
        }

        // Squared distances avoid square roots: an inner range of 3 gives 9, so a distance squared
        // of 8 is kept and 10 is dropped.
        float distanceInner2 = inDistanceInner * inDistanceInner;

        foreach (GroupManager.AiBrainInfoDist target in m_Targets)
        {
            if (target.m_Dist2 < distanceInner2)
            {
                // The chest transform is stored as the body aim point.
                outTargets.Add(new TargetHolder(target.m_AiBrain.GetChestTransform(), target.m_AiBrain.GetHeadTransform(), target.m_Dist2));
            }
        }

        outTargets.Sort((TargetHolder t1, TargetHolder t2) =>
        {
            return t1.m_Dist2.CompareTo(t2.m_Dist2);
        });

        // The result is true whenever any agent is within the outer range, even if outTargets
        // stays empty.
        return true;
    }

    public static void OnParalyzerBulletHit()
    {
        if (m_THIS == null)
        {
            return;
        }

        float additional_time = PlayerStatus.Augmentations.ParalyzerReuseMul * m_THIS.ProjectileFiringRate;
        // A hit doubles the normal wait: with multiplier 0.5 and rate 2, the weapon re-enables
        // after 2 s.
        float timeToEnable = 2 * additional_time;

        // This call is unconditional, so it replaces the current recharge even if the new one ends
        // sooner.
        m_THIS.SetAvailableIn(timeToEnable);
    }

    void SetAvailableIn(float inTime)
    {
        if (m_SetAvailableTimer != null)
        {
            m_SetAvailableTimer.Cancel();
        }

        if (m_SoundTimer != null)
        {
            m_SoundTimer.Cancel();
        }

        m_ParalyzerRecharge = new TimedObjectPlayer(inTime);

        if (SoundReload != null)
        {
            // The ready sound is timed to end 0.3 s after the recharge does: for 2 s and a 1 s
            // clip, it starts at 1.3 s.
            m_SoundTimer = vp_Timer.In(inTime - SoundReload.length + 0.3f, new vp_Timer.Callback(PlayReadySound));
        }

        m_SetAvailableTimer = vp_Timer.In(inTime, new vp_Timer.Callback(EnableElectricArc));
        m_AvailableIn = new TimedObjectPlayer(inTime);
        // Ammo is refilled at once, but Fire stays blocked by m_ParalyzerRecharge until the
        // recharge ends.
        AmmoCount = AmmoMaxCount;
    }

    void PlayReadySound()
    {
        // This also holds off the dry-fire sound for 1.5 s around the ready cue.
        m_ParalyzerEmpty = new TimedObjectPlayer(1.5f);

        // The sound plays only when the audio source's object is active.
        if (SoundReload != null && audio.gameObject.activeInHierarchy)
        {
            audio.PlayOneShot(SoundReload);
        }
    }

    void EnableElectricArc()
    {
        if (m_ElectricArc)
        {
            m_ElectricArc.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// This class holds one candidate's body and head aim points, plus the squared distance used
    /// for sorting.
    /// </summary>
    private class TargetHolder
    {
        public Transform m_Body;
        public Transform m_Head;
        public float m_Dist2;

        public TargetHolder(Transform inBody, Transform inHead, float inDist2)
        {
            m_Body = inBody;
            m_Head = inHead;
            m_Dist2 = inDist2;
        }

    }

}
