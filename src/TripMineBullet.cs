/*
 * Implements a placed mine that does not move. 2.2 s after it is enabled, it casts a laser forward
 * up to 50 units and stores the hit distance as m_LaserLength. Every 0.2 s it casts again against
 * a different layer mask, and a hit at another distance sets it off. Damage that destroys its
 * Destruction component also calls Explode. An explosion damages agents through
 * GrenadeBulletBase.DamageEnemy and damages other mines listed in the static m_AllTripMines, which
 * can set those off in turn. Incrementing m_LaserCoroutineID stops the pending arm and check
 * coroutines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TripMineBullet : vp_Bullet
{
    public GameObject m_Explosion;
    public Renderer m_Renderer;

    public LineRenderer m_LaserRenderer;

    int m_LaserCoroutineID = 0;
    Destruction m_Destruction;

    /// <summary>
    /// Mines are added in OnEnable and removed in OnDisable, so the list holds the enabled ones.
    /// </summary>
    static List<TripMineBullet> m_AllTripMines = new List<TripMineBullet>(5);

    protected override void Awake()
    {
        m_Destruction = GetComponent<Destruction>();
        base.Awake();
    }

    protected override void OnEnable()
    {
        StartCoroutine(CreateLaserAfter(2.2f, ++m_LaserCoroutineID));
        m_Renderer.enabled = true;
        m_LaserRenderer.renderer.enabled = false;

        m_AllTripMines.Add(this);
        base.OnEnable();

        // HP is reset to 50 on every enable.
        m_Destruction.ActualHP = 50;
        // The handler is removed again in OnDisable, so it is attached only while the mine is
        // enabled.
        m_Destruction.OnDestructionEvent += OnDestroyed;
    }

    protected override void OnDisable()
    {
        ++m_LaserCoroutineID;
        m_LaserRenderer.renderer.enabled = false;
        m_AllTripMines.Remove(this);
        base.OnDisable();

        m_Destruction.OnDestructionEvent -= OnDestroyed;
    }

    bool OnDestroyed(Destruction inSender, float inDamage, Destruction.DamageType inDamageType)
    {
        Explode();
        return false;
    }

    protected override IEnumerator HandleBulletMovement(float inSpeed, float inMaxDistance, int inCourutineID)
    {
        // The mine has no bullet movement, so it stays where it was placed.
        yield break;
    }

    IEnumerator CreateLaserAfter(float inExplodeAfter, int inCoroutineID)
    {
        yield return new WaitForSeconds(inExplodeAfter);

        // An ID mismatch means the mine was disabled or exploded during the arming delay.
        if (inCoroutineID != m_LaserCoroutineID)
        {
            yield break;
        }

        CreateLaser();

        // The same ID is passed on, so later increments also stop the checking loop.
        StartCoroutine(CheckLaser(inCoroutineID));
    }

    float m_LaserLength = -1.0f;

    void CreateLaser()
    {
        m_LaserLength = 50;
        RaycastHit hit;
        bool res = Physics.Raycast(m_Transform.position + 0.1f * m_Transform.forward, m_Transform.forward, out hit, m_LaserLength,
            1 << 0 | 1 << 12 | 1 << 13 | 1 << 20);
        if (res)
        {
            // If nothing is hit, the laser keeps its full 50 unit length.
            m_LaserLength = hit.distance;
        }

        // Point 1 of the line is set to the laser length along Vector3.forward.
        m_LaserRenderer.SetPosition(1, m_LaserLength * Vector3.forward);

        m_LaserRenderer.renderer.enabled = true;
    }

    IEnumerator CheckLaser(int inCoroutineID)
    {
        while (inCoroutineID == m_LaserCoroutineID)
        {
            yield return new WaitForSeconds(0.2f);

            RaycastHit hit2;
            bool res = Physics.Raycast(m_Transform.position + 0.1f * m_Transform.forward, m_Transform.forward, out hit2, m_LaserLength,
                1 << 9 | 1 << 10 | 1 << 11 | 1 << 30);
            // This uses a 0.1 tolerance: with a stored length of 12, a hit at 12.05 is ignored and
            // a hit at 6 sets the mine off.
            if (res && Common.IsNear(m_LaserLength, hit2.distance, 0.1f) == false)
            {
                Explode();
                yield break;
            }
        }
    }

    void Explode()
    {
        // The ID is incremented first, so CheckLaser stops and cannot explode the mine twice.
        ++m_LaserCoroutineID;
        CreateExplosionFX();
        DamageEnemiesAround(4);
        DamageTripMinesAround(4);
        NotifyHearManager();
        m_Renderer.enabled = false;
        m_LaserRenderer.renderer.enabled = false;

        TryDestroy();
    }

    void CreateExplosionFX()
    {
        GameObject FX = Instantiate(m_Explosion) as GameObject;
        FX.transform.position = m_Explosion.transform.position;
        FX.transform.rotation = m_Explosion.transform.rotation;
        FX.SetActive(true);
        Destroy(FX, 5);
    }

    void DamageTripMinesAround(float inRadius)
    {
        // The damage is scaled by 200 before the distance falloff is applied to each mine.
        DamageTripMinesAround(Damage * 200, Owner, m_Transform, inRadius);
    }

    public static void DamageTripMinesAround(float inDamage, GameObject inSource, Transform inTransform, float inRadius)
    {
        // The loop runs over a copy, because a damaged mine can explode and leave the shared list
        // while it runs.
        TripMineBullet[] tripMons = m_AllTripMines.ToArray();

        float searchDist2 = inRadius * inRadius;

        foreach (TripMineBullet tripMine in tripMons)
        {
            float range2 = GetRange2InAngle(inTransform, tripMine.m_Transform);
            // A mine is matched by its transform and never damages itself.
            if (range2 <= searchDist2 && tripMine.m_Transform != inTransform)
            {
                // The falloff is linear: with radius 4, a squared range of 4 is 2 units away and
                // takes half damage.
                ApplyDamage(inDamage, inSource, tripMine, 1.0f - Mathf.Sqrt(range2) / inRadius);
            }
        }
    }

    static void ApplyDamage(float inDamage, GameObject inSource, TripMineBullet inApplyDamageTo, float inNormalizedDamage)
    {
        var destruction = inApplyDamageTo.GetComponent<Destruction>();
        if (destruction == null)
        {
            return;
        }

        // The hit normal is fixed to world forward rather than taken from the blast direction.
        Vector3 normal = Vector3.forward;
        Destruction.HitInfo hit = new Destruction.HitInfo(inSource, destruction.gameObject, inApplyDamageTo.transform.position, normal, -normal);
        destruction.DoDamage(inDamage * inNormalizedDamage, Destruction.DamageType.Explosive, hit);
    }

    static float GetRange2InAngle(Transform inTransformSource, Transform inTransformTarget)
    {
        float dot = Vector3.Dot(inTransformSource.forward, inTransformTarget.forward);
        // Mines facing away from or perpendicular to the source are excluded by returning
        // float.MaxValue.
        if (dot <= 0)
        {
            return float.MaxValue;
        }
        Vector3 dir = inTransformTarget.position - inTransformSource.position;
        return dir.sqrMagnitude;
    }

    void DamageEnemiesAround(float inRadius)
    {
        // Agent damage is delegated to the shared grenade routine, with an explosive type and this
        // mine's radius for the falloff.
        List<GroupManager.AiBrainInfoDist> targets = new List<GroupManager.AiBrainInfoDist>();
        GroupManager.GetAgentsInRange(m_Transform.position, inRadius, targets);
        foreach (GroupManager.AiBrainInfoDist target in targets)
        {
            GrenadeBulletBase.DamageEnemy(Damage, Owner, m_Transform, target, inRadius, Destruction.DamageType.Explosive);
        }
    }

    void NotifyHearManager()
    {
        // A noise is reported only when the mine has an owner brain.
        if (OwnerBrain != null)
        {
            HearManager.OnSoundCreated(OwnerBrain);
        }
    }
}
