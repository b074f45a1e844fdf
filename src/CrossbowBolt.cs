/*
 * Drives a crossbow bolt projectile. In flight it tilts slowly nose-down. After a hit it may
 * attach to the object it hit, beeps, and one second later explodes, damaging agents within 3
 * units. Two counters end its coroutines: m_RotationCoroutineID stops the tilting loop and
 * m_DisposeID ends the explosion wait. The bolt is reparented to its first parent on each enable
 * and after exploding.
 */
using UnityEngine;
using System.Collections;

public class CrossbowBolt : vp_Bullet
{
    public GameObject m_Explosion;
    public Renderer m_BoltRenderer;
    public AudioClip m_Beeps;

    /// <summary>
    /// Captured on the first enable only. Later enables and each explosion restore it, undoing the
    /// attachment made in HandleHit.
    /// </summary>
    Transform m_OriginalParent;

    int m_RotationCoroutineID = 0;
    int m_DisposeID = 0;

    protected override void Awake()
    {
        // Hidden until the bolt is enabled.
        m_BoltRenderer.enabled = false;

        base.Awake();
    }

    protected override void OnEnable()
    {
        if (m_OriginalParent == null)
            m_OriginalParent = m_Transform.parent;

        RelinkTO(m_OriginalParent);

        StartCoroutine(RotateArrow(++m_RotationCoroutineID));

        m_BoltRenderer.enabled = true;

        base.OnEnable();
    }

    protected override void OnDisable()
    {
        base.OnDisable();

        ++m_RotationCoroutineID;
    }
    
    IEnumerator RotateArrow(int inRotationCoroutineID)
    {
        // Gives a 1-degree nose-down kick, then adds 15 degrees per second, so after 2 s the bolt
        // has tilted about 31 degrees. m_Forward is kept equal to the tilted forward vector.
        m_Transform.localRotation *= Quaternion.AngleAxis(-1f, Vector3.right);
        m_Forward = m_Transform.forward;

        yield return null;

        while (m_RotationCoroutineID == inRotationCoroutineID)
        {
            m_Transform.localRotation *= Quaternion.AngleAxis(15 * Time.deltaTime, Vector3.right);
            m_Forward = m_Transform.forward;

            yield return null;
        }
    }

    protected override void HandleHit(ref Ray ray, ref RaycastHit hit)
    {
        // The rotation is saved before base.HandleHit and restored afterwards, so the bolt keeps
        // its flight orientation when it sticks.
        Quaternion boltRotaion = m_Transform.rotation;

        base.HandleHit(ref ray, ref hit);

        m_Transform.rotation = boltRotaion;

        int layer = hit.collider.gameObject.layer;
        // Hits on layers 0 and 20 leave the bolt where it is. Any other collider becomes its
        // parent, so the bolt moves with that object.
        if (layer == 0 || layer == 20)
            return;

        RelinkTO(hit.collider.transform);
    }

    protected override void HandleDestroyAfterHit()
    {
        AudioSource.PlayClipAtPoint(m_Beeps, m_Transform.position);

        // Each call starts a new wait with a fresh ID. An older wait then exits early and explodes
        // on its next frame.
        StartCoroutine(StartExplosionAfter(1f, ++m_DisposeID));
    }

    public void DisposeImmediately()
    {
        // Does not cancel the explosion. The wait loop in StartExplosionAfter sees the changed ID
        // and explodes on its next frame instead of after the full delay.
        ++m_DisposeID;
    }

    IEnumerator StartExplosionAfter(float inAfter, int inDisposeID)
    {
        // Stops the tilting coroutine so the bolt holds still while it waits.
        ++m_RotationCoroutineID;
        float end_time = Time.time + inAfter;

        while (m_DisposeID == inDisposeID && Time.time < end_time)
            yield return null;

        CreateExplosionFX();
        Damagesurroundings();

        NotifyHearManager();

        m_BoltRenderer.enabled = false;

        RelinkTO(m_OriginalParent);

        TryDestroy();
    }

    void Damagesurroundings()
    {
        float radius = 3.0f;
        var inEnvMembersNearMe = new System.Collections.Generic.List<GroupManager.AiBrainInfoDist>();
        GroupManager.GetAgentsInRange(m_Transform.position, radius, inEnvMembersNearMe);
        foreach (var enemy in inEnvMembersNearMe)
            GrenadeBulletBase.DamageEnemy(Damage, Owner, m_Transform, enemy, radius, Destruction.DamageType.Explosion);
    }

    void CreateExplosionFX()
    {
        var effectTransform = Instantiate(m_Explosion) as GameObject;
        // The effect is placed at the m_Explosion object's own position, not at the bolt's
        // position.
        effectTransform.transform.position = m_Explosion.transform.position;
        effectTransform.SetActive(true);
        Destroy(effectTransform, 5f);
    }

    void RelinkTO(Transform inTo)
    {
        if (m_Transform.parent == inTo)
            return;

        m_Transform.parent = inTo;
    }

    void NotifyHearManager()
    {
        if (OwnerBrain != null)
            HearManager.OnSoundCreated(OwnerBrain);
    }
}
