/*
 * Drives a turret. It picks a target within range that it can reach, points its child rotators at
 * it, spins up a muzzle and fires pooled projectiles while the muzzle is aimed. OnEnable starts
 * the MainLoop and RotateMuzzle coroutines, and each one stops once OnDisable bumps its generation
 * counter; the same counter pattern cancels a pending EnableShooting. State changes flow through
 * m_RequestedGunState and m_StateChanged: CheckTargets sets the request, CheckStateChanges starts
 * GoToShooting or GoToOff, and those coroutines move m_ActualGunState through warm-up or cool-down
 * while changing m_ActualMuzzleRotation. HandleShooting fires only in the Shooting state, at the
 * configured rate and when facing the target, and damage events switch the smoke particles.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TurretTargeting : MonoBehaviour
{
    /// <summary>
    /// Generation counter: StartShooting and StopShooting both increment it, so an earlier
    /// EnableShooting coroutine finds a mismatch when its delay ends and does not enable shooting.
    /// </summary>
    private int m_EnableShootingCoroutineID = 0;

    /// <summary>
    /// The same generation scheme as m_EnableShootingCoroutineID; OnDisable increments both
    /// counters so the running loops exit at their next check.
    /// </summary>
    private int m_MainLoopCoroutineID = 0;
    private int m_RotMuzCoroutineID = 0;


    /// <summary>
    /// -1 means no switch is pending; otherwise it is the Time.time after which HandleTargeting
    /// replaces a blocked target with m_RequestedShootAt.
    /// </summary>
    private float m_ChangeShootAtTime = -1;
    /// <summary>
    /// Muzzle spin speed in radians per second. GoToShooting ramps it up to m_GunRotationSpeed,
    /// GoToOff ramps it down to 0, and RotateMuzzle does nothing at 0.
    /// </summary>
    private float m_ActualMuzzleRotation = 0;
    
    private RotateToAngleSimple[] m_RotateToAngleSimpleList;

    /// <summary>
    /// Time.time before which HandleShooting will not fire again.
    /// </summary>
    private float m_NextShot = 0;

    private bool m_ShootingEnabled = false;
    private GameObjectPool m_BulletPoolMedium = null;
    private GameObjectPool m_BulletPoolBig = null;

    
    /// <summary>
    /// Player and Enemy reuse GroupManager.Side values; Both takes the value after Enemy's.
    /// GetTarget uses these values to choose which sides to query.
    /// </summary>
    public enum Side
    { 
        Player = GroupManager.Side.Friend,
        Enemy = GroupManager.Side.Enemy,
        Both,
    }


    public GameObject m_ShootFrom;

    public GameObject m_ProjectileMedium;
    public GameObject m_ProjectileBig;

    public GameObject m_GunMuzzle;

    public AudioSource m_StartSound;
    public AudioSource m_LoopSound;
    public AudioSource m_EndSound;

    public Light m_MuzzleLight;

    public Side m_SideToShoot = Side.Both;
    /// <summary>
    /// Added to the target position when aiming and when checking alignment, and passed on to the
    /// rotators.
    /// </summary>
    public Vector3 m_ShootOffsetAboveChest = new Vector3(0, 0.2f, 0);
    public float m_ShootRange = 20.0f;
    /// <summary>
    /// For example, 3 gives 1/3 s between shots, and that interval also times the muzzle flashes.
    /// </summary>
    public float m_ShotsPerSecond = 3.0f;
    /// <summary>
    /// Maximum yaw deviation in degrees, applied to each projectile after a random roll.
    /// </summary>
    public float m_ProjectileSpread = 5.0f;
    public float m_BigProjectileProbability = 0.5f;

    /// <summary>
    /// How long a current target whose line is blocked is kept before switching to the newly found
    /// one.
    /// </summary>
    public float m_ShootAfterTargetLostDuration = 3.0f;

    public GameObject[] m_DeleteAfterDestruction;
    public ParticleSystem m_ParticleSmall;
    public ParticleSystem m_ParticleBig;

    /// <summary>
    /// Entered in degrees per second and converted to radians in Awake, so 720 becomes 4π, about
    /// 12.57.
    /// </summary>
    public float m_GunRotationSpeed = 720;

    /// <summary>
    /// Reused buffer that GetTarget clears and refills on each search.
    /// </summary>
    private List<GroupManager.AiBrainInfoDist> m_Targets = new List<GroupManager.AiBrainInfoDist>();

    private IBrain m_Brain = null;
    
    private enum GunState { Off, WarmingUP, Shooting, CoolingDown };

    private GunState m_ActualGunState = GunState.Off;
    private GunState m_RequestedGunState = GunState.Off;
    /// <summary>
    /// Set when a new request is made; CheckStateChanges consumes it once and starts one
    /// transition.
    /// </summary>
    private bool m_StateChanged = false;

    /// <summary>
    /// m_ShootAt is the target being tracked and fired at; m_RequestedShootAt is the latest result
    /// of GetTarget, which may wait before replacing it.
    /// </summary>
    private Transform m_ShootAt = null;
    private Transform m_RequestedShootAt = null;

    private Destruction m_Destruction = null;

    public void StartShooting()
    {
        // Shooting is enabled only after 0.1 s, but the brain registers with BattleManager at
        // once.
        StartCoroutine(EnableShooting(0.1f, ++m_EnableShootingCoroutineID));
        BattleManager.Register(m_Brain);
    }

    private IEnumerator EnableShooting(float inDelay, int inCoroutineID)
    {
        yield return new WaitForSeconds(inDelay);

        if (inCoroutineID == m_EnableShootingCoroutineID)
            m_ShootingEnabled = true;
    }

    public void StopShooting()
    {
        // Invalidates any pending EnableShooting, so a quick start followed by a stop cannot leave
        // shooting enabled.
        m_EnableShootingCoroutineID++;

        m_ShootingEnabled = false;
        m_StateChanged = true;
        m_RequestedGunState = GunState.Off;

        SetShootTargetsToRotators(null);

        if (m_Brain != null)
            BattleManager.Unregister(m_Brain);
    }


    private void Awake()
    {
        if (m_ShootFrom == null)
        {
            enabled = false;
            // The component is disabled before the throw, so it does not keep running without a
            // shoot origin.
            throw new System.Exception("[TurretTargeting] m_ShootFrom == null [" + name + "]");
        }

        // Inactive children are included.
        m_RotateToAngleSimpleList = GetComponentsInChildren<RotateToAngleSimple>(true);
        if (Network.isClient)
        {
            foreach (RotateToAngleSimple RTAS in m_RotateToAngleSimpleList)
                Destroy(RTAS);
        }

        GameObject BulletHolder = vp_FPSShooter.CreateBulletHolder();
        // The medium pool holds 20 objects and the big pool 7, and both pools share one bullet
        // holder object.
        m_BulletPoolMedium = GameObjectPool.CreatePool(20, BulletHolder, m_ProjectileMedium);
        m_BulletPoolBig = GameObjectPool.CreatePool(7, BulletHolder, m_ProjectileBig);

        m_ActualGunState = GunState.Off;
        m_RequestedGunState = GunState.Off;
        m_StateChanged = false;

        // Runs once per Awake; from here on the field holds radians per second, which GoToShooting
        // compares with m_ActualMuzzleRotation.
        m_GunRotationSpeed = m_GunRotationSpeed / 180 * Mathf.PI;
        m_Brain = GetComponentInChildren<TurretBrain>();

        // A Destruction component must exist among the children, because both events are
        // subscribed without a null check.
        m_Destruction = GetComponentInChildren<Destruction>();
        m_Destruction.OnDamageReceivedEvent += OnDamage;
        m_Destruction.OnDestructionEvent += OnDestruction;
    }

    /// <summary>
    /// Counts a hit for the player when the player is the damage source, then picks smoke from
    /// relative HP after this damage. For example, with MaxHP 200, HP 150 and damage 40: 110/200 =
    /// 0.55, so small smoke plays. Below 0.5 big smoke plays. A particle system only starts if it
    /// is stopped, so repeated hits do not restart it.
    /// </summary>
    private bool OnDamage(Destruction inSender, float inDamage, Destruction.DamageType inDamageType, float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
    {
        if (inSource != null && inSource.m_Source != null && inSource.m_Source == PlayerStatus.Player.gameObject)
            PlayerStatus.MissionStatistic.m_Shooting.ShotsHit++;

        float actual_hp = inActualHP - inDamage;
        float max_hp = m_Destruction.MaxHP;
        float rel_hp = actual_hp / max_hp;

        if (rel_hp >= 0.5 && rel_hp < 0.99 && m_ParticleSmall.isStopped)
            m_ParticleSmall.Play();

        else if (rel_hp < 0.5 && m_ParticleBig.isStopped)
            m_ParticleBig.Play();

        return true;
    }

    /// <summary>
    /// Stops both smoke effects when the turret is destroyed.
    /// </summary>
    private bool OnDestruction(Destruction inSender, float inDamage, Destruction.DamageType inDamageType)
    {
        m_ParticleSmall.Stop();
        m_ParticleBig.Stop();

        return true;
    }

    private void OnEnable()
    {
        // Registers the three audio sources with TimeManager while the component is enabled;
        // OnDisable unregisters them.
        TimeManager.RegisterWorldObject(m_StartSound, true);
        TimeManager.RegisterWorldObject(m_LoopSound, true);
        TimeManager.RegisterWorldObject(m_EndSound, true);

        GroupManager.OnSideGroupChanged += SideGroupChanged;

        // Fresh IDs let the new loops run and make any loops from an earlier enable exit.
        StartCoroutine(MainLoop(++m_MainLoopCoroutineID));
        StartCoroutine(RotateMuzzle(++m_RotMuzCoroutineID));
    }

    private void OnDisable()
    {
        m_MainLoopCoroutineID++; // kill main loop
        m_RotMuzCoroutineID++; // kill rotate muzzle loop

        GroupManager.OnSideGroupChanged -= SideGroupChanged;

        TimeManager.UnregisterWorldObject(m_StartSound);
        TimeManager.UnregisterWorldObject(m_LoopSound);
        TimeManager.UnregisterWorldObject(m_EndSound);
    }
    
    /// <summary>
    /// Reacts when an agent changes side or group. If that agent's root, or the transform of its
    /// Destruction component, is the current target, it picks a new target at once and drops any
    /// pending timed switch.
    /// </summary>
    private void SideGroupChanged(IBrain inBrain, GroupManager.Side inSide, int inGroup, int inCount)
    {
        if (m_ShootFrom == null)
            return;

        Transform brain_root_trans = inBrain.GetRootTransform();
        bool is_target = brain_root_trans == m_ShootAt;

        if (!is_target)
        {
            Destruction destr = brain_root_trans.GetComponentInChildren<Destruction>();
            is_target = destr != null && destr.transform == m_ShootAt;
        }

        if (is_target)
        {
            bool collission_issue;
            m_RequestedShootAt = GetTarget(out collission_issue);
            m_ShootAt = m_RequestedShootAt;
            m_ChangeShootAtTime = -1.0f;
            SetShootTargetsToRotators(m_ShootAt);
        }
    }

    /// <summary>
    /// A null target stops every rotator; otherwise every rotator tracks the target with the chest
    /// offset.
    /// </summary>
    private void SetShootTargetsToRotators(Transform inShootAt)
    {
        foreach (RotateToAngleSimple RTAS in m_RotateToAngleSimpleList)
        {
            if (inShootAt != null)
                RTAS.StartTargeting(inShootAt, m_ShootOffsetAboveChest);

            else
                RTAS.StopTargeting();
        }
    }

    /// <summary>
    /// Runs once per frame. When m_ShootFrom has been destroyed, it destroys the listed objects and
    /// disables the component, whose OnDisable then ends the muzzle loop. CheckStateChanges runs
    /// before targeting, so a request made during this frame is acted on in the next one.
    /// </summary>
    private IEnumerator MainLoop(int inMainLoopCoroutineID)
    {

        float check_targets_time = 0;
        while (inMainLoopCoroutineID == m_MainLoopCoroutineID)
        {
            if (m_ShootFrom == null)
            {
                foreach (GameObject go in m_DeleteAfterDestruction)
                    Destroy(go);

                enabled = false;

                yield break;
            }


            CheckStateChanges();

            // The target search runs at most once every 0.6 s; state checks and shooting still run
            // every frame.
            if (m_ShootingEnabled && Time.time > check_targets_time) // do it every now and then, to ease cpu usage
            {
                check_targets_time = Time.time + 0.6f;
                HandleTargeting();
            }

            CheckTargets();

            if (m_ActualGunState == GunState.Shooting)
            {
                HandleShooting(m_ShootAt);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Turns the presence of a target into a Shooting or Off request. It does nothing while
    /// shooting is disabled, so after StopShooting the Off request stays in place.
    /// </summary>
    private void CheckTargets()
    {
        if (m_ShootingEnabled)
        {
            if (m_ShootAt != null && m_RequestedGunState != GunState.Shooting)
            {
                m_StateChanged = true;
                m_RequestedGunState = GunState.Shooting;
                SetShootTargetsToRotators(m_ShootAt);
            }

            else if (m_ShootAt == null && m_RequestedGunState != GunState.Off)
            {
                m_StateChanged = true;
                m_RequestedGunState = GunState.Off;
                SetShootTargetsToRotators(m_ShootAt);
            }
        }
    }

    /// <summary>
    /// Switches at once when the line to the found target is clear or no target is held. If a held
    /// target is blocked, it keeps that target and starts a timer. For example, blocked at t = 10
    /// with a 3 s duration, the first check after 13 s switches to whatever GetTarget returned,
    /// which may be null.
    /// </summary>
    private void HandleTargeting()
    {
        if (m_ShootingEnabled)
        {
            bool collission_issue = false;

            m_RequestedShootAt = GetTarget(out collission_issue);

            if (collission_issue == false || m_ShootAt == null)
            {
                m_ShootAt = m_RequestedShootAt;

                if (m_RequestedShootAt != null)
                {
                    SetShootTargetsToRotators(m_ShootAt);
                    HearManager.OnSoundCreated(m_Brain);
                }
            }

            else
            {
                if (m_ChangeShootAtTime == -1)
                {
                    m_ChangeShootAtTime = Time.time + m_ShootAfterTargetLostDuration;
                }
            }

            if (Time.time > m_ChangeShootAtTime && m_ChangeShootAtTime != -1)
            {
                m_ChangeShootAtTime = -1;

                m_ShootAt = m_RequestedShootAt;
                SetShootTargetsToRotators(m_ShootAt);
                HearManager.OnSoundCreated(m_Brain);
            }
        }
    }

    /// <summary>
    /// Only Off and Shooting are ever requested, so only those two cases start a transition.
    /// </summary>
    private void CheckStateChanges()
    {
        if (m_ActualGunState != m_RequestedGunState && m_StateChanged)
        {
            switch (m_RequestedGunState)
            {
                case GunState.Off:
                    StartCoroutine(GoToOff());
                    break;
                case GunState.Shooting:
                    StartCoroutine(GoToShooting());
                    break;
            }

            m_StateChanged = false;
        }
    }


    /// <summary>
    /// Gives two 0.1 s flashes inside half the shot interval. For example, an interval of 1/3 s
    /// gives a gap of 1/6 − 0.1 ≈ 0.067 s. The light is checked again after each wait in case it
    /// has been destroyed.
    /// </summary>
    private IEnumerator HandleLight(float inBetween)
    {
        if (m_MuzzleLight == null)
            yield break;

        float between_flashes = inBetween / 2;
        float on_dur = 0.1f;
        between_flashes -= on_dur;

        if (m_MuzzleLight)
            m_MuzzleLight.enabled = true;

        yield return new WaitForSeconds(on_dur);

        if (m_MuzzleLight)
            m_MuzzleLight.enabled = false;

        yield return new WaitForSeconds(between_flashes);

        if (m_MuzzleLight)
            m_MuzzleLight.enabled = true;

        yield return new WaitForSeconds(on_dur);
        if (m_MuzzleLight)
            m_MuzzleLight.enabled = false;
    }

    /// <summary>
    /// Fires only when the cooldown has passed, a target is given and the medium projectile is
    /// assigned; that check gates big shots as well.
    /// </summary>
    private void HandleShooting(Transform inShootAt)
    {
        if (m_ProjectileMedium != null && inShootAt != null && m_NextShot < Time.time)
        {
            Transform muzzle = m_ShootFrom.transform;
            Vector3 dir = inShootAt.position + m_ShootOffsetAboveChest - muzzle.position;
            dir = dir.normalized;

            // A dot product above 0.98 means the muzzle points within about 11.5° of the aim
            // point.
            if (Vector3.Dot(dir, muzzle.forward) > 0.98f)
            {
                float seconds_per_shot = 1.0f / m_ShotsPerSecond;

                m_NextShot = Time.time + seconds_per_shot;

                GameObjectPool.GameObjectHolder holder = null;

                bool big_projectile = Random.Range(0.0f, 1.0f) < m_BigProjectileProbability;

                if (big_projectile)
                    holder = m_BulletPoolBig.Acquire(muzzle.position, m_ShootFrom.transform.rotation, false);
                else
                    holder = m_BulletPoolMedium.Acquire(muzzle.position, m_ShootFrom.transform.rotation, false);

                // When the pool returns no object, no bullet is set up, but the cooldown and the
                // flash still run.
                if (holder != null)
                {
                    GameObject go = holder.GameObject;
                    Transform trans = go.transform;

                    // A random roll first, then a yaw within ±m_ProjectileSpread, scatters the
                    // shots in a cone around the muzzle direction.
                    trans.Rotate(0, 0, Random.Range(0, 360));
                    trans.Rotate(0, Random.Range(-m_ProjectileSpread, m_ProjectileSpread), 0);

                    holder.Activate();

                    // The pooled prefab is expected to carry a vp_Bullet, since the cast has no
                    // type check.
                    vp_Bullet bullet = (vp_Bullet)holder.Monobehavior;
                    bullet.AimedBulled = true;
                    bullet.Owner = gameObject;
                    bullet.OwnerBrain = m_Brain;
                }

                StartCoroutine(HandleLight(seconds_per_shot));
            }
        }
    }




    /// <summary>
    /// Turns radians per second back into degrees per frame around local Z. For example, 4π rad/s
    /// at 60 fps gives 720°/60 = 12° per frame. It stops when its ID is outdated or the muzzle
    /// transform is gone.
    /// </summary>
    private IEnumerator RotateMuzzle(int inCoroutineID)
    {
        Transform muzzle_transform = m_GunMuzzle.transform;

        while (inCoroutineID == m_RotMuzCoroutineID && muzzle_transform != null)
        {
            if (m_ActualMuzzleRotation != 0)
            {
                Quaternion rot = Quaternion.AngleAxis(m_ActualMuzzleRotation / Mathf.PI * 180 * Time.deltaTime, Vector3.forward);
                muzzle_transform.localRotation *= rot;
            }

            yield return null;
        }
    }


    /// <summary>
    /// Starts only from Off or CoolingDown; the loop sound is queued to begin after the start clip.
    /// Speed rises by 3π rad/s each second, so reaching 4π takes about 1.33 s. If the request
    /// changes meanwhile, the coroutine exits and the state stays WarmingUP at partial speed.
    /// </summary>
    private IEnumerator GoToShooting()
    {
        switch (m_ActualGunState)
        {
            case GunState.Off:
            case GunState.CoolingDown:
                {
                    m_StartSound.Play();
                    m_LoopSound.PlayDelayed(m_StartSound.clip.length);

                    m_ActualGunState = GunState.WarmingUP;

                    while (m_ActualMuzzleRotation < m_GunRotationSpeed)
                    {
                        m_ActualMuzzleRotation += (Mathf.PI * 3 * Time.deltaTime);
                        yield return null;

                        if (m_RequestedGunState != GunState.Shooting)
                            yield break;
                    }

                    m_ActualMuzzleRotation = m_GunRotationSpeed;
                    m_ActualGunState = GunState.Shooting;
                }
                break;
        }
    }

    /// <summary>
    /// Only WarmingUP and Shooting spin down. Speed drops by π rad/s each second, so coming down
    /// from 4π takes 4 s. If the request changes meanwhile, the coroutine exits and the state stays
    /// CoolingDown.
    /// </summary>
    private IEnumerator GoToOff()
    {
        switch (m_ActualGunState)
        {
            case GunState.Off:
            case GunState.CoolingDown:
                // no action needed
                break;

            case GunState.WarmingUP:
            case GunState.Shooting:
                {
                    m_EndSound.Play();
                    m_LoopSound.Stop();

                    m_ActualGunState = GunState.CoolingDown;

                    while (m_ActualMuzzleRotation > 0)
                    {
                        m_ActualMuzzleRotation -= (Mathf.PI * Time.deltaTime);
                        yield return null;

                        if (m_RequestedGunState != GunState.Off)
                            yield break;
                    }

                    m_ActualMuzzleRotation = 0;

                    m_ActualGunState = GunState.Off;
                }
                break;
        }
    }

    /// <summary>
    /// Collects agents in range from the chosen sides and walks them in the comparer's order. It
    /// returns the chest transform of the first agent whose ray is clear or hits one of the listed
    /// layers, or null. outCollisionIssue is true if any ray hit something, even when a later
    /// target is accepted.
    /// </summary>
    private Transform GetTarget(out bool outCollisionIssue)
    {
        Transform nearest_transform = null;

        m_Targets.Clear();

        if (m_SideToShoot == Side.Player || m_SideToShoot == Side.Both)
            GroupManager.GetAgentsInRange(transform.position, m_ShootRange, GroupManager.Side.Friend, m_Targets);

        if (m_SideToShoot == Side.Enemy || m_SideToShoot == Side.Both)
            GroupManager.GetAgentsInRange(transform.position, m_ShootRange, GroupManager.Side.Enemy, m_Targets);

        m_Targets.Sort(GroupManager.AiAgentDistComparer);

        Vector3 ray_from = m_ShootFrom.transform.position;

        outCollisionIssue = false;

        foreach (GroupManager.AiBrainInfoDist bd in m_Targets)
        {
            // Skips the turret's own brain.
            if (bd.m_AiBrain.GetRootTransform() == m_Brain.GetRootTransform()) // that would be a collission issue
                continue;

            Transform chest_trans = bd.m_AiBrain.GetChestTransform();

            Vector3 dest_to_chest = chest_trans.position - ray_from;
            float dest_to_chest_len_sqr = dest_to_chest.sqrMagnitude;

            // Targets within 2 m (squared length up to 4) are accepted without a raycast.
            float min_dist_check = 2.0f; // 2 meter to the target before we check for a collission
            if (dest_to_chest_len_sqr > min_dist_check * min_dist_check)
            {
                // Normalizes using the squared length already computed.
                dest_to_chest /= Mathf.Sqrt(dest_to_chest_len_sqr);

                RaycastHit hit;
                // The ray starts 2 m out and covers the range minus 2 m, so its far end lies at
                // m_ShootRange from the origin.
                if (Physics.Raycast(m_ShootFrom.transform.position + (dest_to_chest * min_dist_check), dest_to_chest, out hit, m_ShootRange - min_dist_check, 1077026305))
                {
                    outCollisionIssue = true;

                    // A hit on one of these layers still accepts this target; any other layer
                    // moves on to the next candidate.
                    switch (hit.collider.gameObject.layer)
                    {
                        case 30:
                        case 9:
                        case 10:
                        case 11:
                            break;
                        default:
                            continue;
                    }
                }
            }

            nearest_transform = chest_trans;
            break;
        }

        if (nearest_transform == null)
            return null;

        return nearest_transform;
    }
}
