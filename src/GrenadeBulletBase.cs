/*
 * Implements a thrown explosive that flies on its physics body: OnEnable gives it a forward
 * impulse and starts an auto-explode timer. A collision, or that timer, calls Explode. Explode
 * spawns an effect, damages agents within 4 units through the static DamageEnemy, raises a noise
 * for the owner, hides the mesh and calls TryDestroy. m_AutoExplodeCoroutineID is incremented on
 * enable, disable and explosion, so a timer coroutine that wakes with an older ID does nothing.
 * DamageEnemy and its two helpers are public or static and take every value as an argument, so
 * other projectiles can reuse them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GrenadeBulletBase : vp_Bullet
{
    public Destruction.DamageType m_DamageType = Destruction.DamageType.Explosive;
    public GameObject m_Explosion;
    public Renderer m_Renderer;
    public float m_AutoExplode = 2.0f;

    protected float m_ExplodeMinTime;
    int m_AutoExplodeCoroutineID;

    protected override void Awake()
    {
        // The mesh stays hidden until OnEnable shows it, and Explode hides it again.
        m_Renderer.enabled = false;
        base.Awake();
    }

    protected override void OnEnable()
    {
        // The movement coroutine below is empty, so this impulse of 10 along forward is what moves
        // the grenade.
        rigidbody.AddForce(10 * m_Transform.forward, ForceMode.Impulse);
        // This is a 0.4 s arming delay: the OnCollisionEnter and OnCollisionStay handlers ignore
        // contacts before it ends, but OnControllerColliderHit does not check it.
        m_ExplodeMinTime = Time.time + 0.4f;
        // The pre-incremented ID is captured by the coroutine and compared again when it wakes.
        StartCoroutine(AutoExplodeAfter(m_AutoExplode, ++m_AutoExplodeCoroutineID));
        m_Renderer.enabled = true;
        base.OnEnable();
    }

    protected override void OnDisable()
    {
        // Changing the ID makes a pending auto-explode coroutine exit without exploding.
        ++m_AutoExplodeCoroutineID;
        base.OnDisable();
    }

    protected override IEnumerator HandleBulletMovement(float inSpeed, float inMaxDistance, int inCourutineID)
    {
        // This replaces the base bullet movement with nothing, leaving motion to the rigidbody.
        yield break;
    }

    void OnCollisionEnter(Collision collision)
    {
        if (Time.time < m_ExplodeMinTime)
        {
            return;
        }
        if (DoCollisionCheck(collision.gameObject))
        {
            Explode();
        }
    }

    /// <summary>
    /// Because the stay callback repeats during contact, a grenade that is still touching something
    /// when the 0.4 s delay ends explodes then instead of never.
    /// </summary>
    void OnCollisionStay(Collision collision)
    {
        if (Time.time < m_ExplodeMinTime)
        {
            return;
        }
        if (DoCollisionCheck(collision.gameObject))
        {
            Explode();
        }
    }

    void OnControllerColliderHit(ControllerColliderHit collision)
    {
        if (DoCollisionCheck(collision.gameObject))
        {
            Explode();
        }
    }

    /// <summary>
    /// A hook for subclasses to filter what they detonate on; here any non-null object counts.
    /// </summary>
    protected virtual bool DoCollisionCheck(GameObject inGO)
    {
        if (inGO == null)
        {
            return false;
        }

        return true;
    }

    IEnumerator AutoExplodeAfter(float inExplodeAfter, int inCoroutineID)
    {
        yield return new WaitForSeconds(inExplodeAfter);

        // A mismatch means the grenade was disabled, re-enabled or already exploded after this
        // timer started.
        if (inCoroutineID != m_AutoExplodeCoroutineID)
        {
            yield break;
        }

        Explode();
    }

    void Explode()
    {
        // The ID is incremented first, so the auto-explode timer cannot fire a second explosion
        // after a collision explosion.
        ++m_AutoExplodeCoroutineID;
        CreateExplosionFX();
        Damagesurroundings();
        NotifyHearManager();
        m_Renderer.enabled = false;
        TryDestroy();
    }

    void CreateExplosionFX()
    {
        GameObject FX = Instantiate(m_Explosion) as GameObject;
        // The copy is placed where the m_Explosion template currently sits, not at m_Transform,
        // and it is destroyed after 5 s.
        FX.transform.position = m_Explosion.transform.position;
        FX.SetActive(true);
        Destroy(FX, 5);
    }

    void Damagesurroundings()
    {
        // The blast radius is used both for the agent query and for the damage falloff in
        // DamageEnemy.
        float size = 4.0f;

        List<GroupManager.AiBrainInfoDist> targets = new List<GroupManager.AiBrainInfoDist>();
        GroupManager.GetAgentsInRange(m_Transform.position, size, targets);
        foreach (GroupManager.AiBrainInfoDist target in targets)
        {
            DamageEnemy(Damage, Owner, m_Transform, target, size, m_DamageType);
        }
    }

    public static void DamageEnemy(float inDamage, GameObject inOwner, Transform inBulletTransform, GroupManager.AiBrainInfoDist inTarget,
        float inRadius, Destruction.DamageType inDamageType)
    {
        Transform target = null;
        // Agents of Side.COUNT or group 100 and above are hit at the chest for full damage; all
        // others are hit at the root for a tenth, for example Damage 50 becomes 5.
        if (inTarget.m_Side == GroupManager.Side.COUNT || inTarget.m_Group >= 100)
        {
            target = inTarget.m_AiBrain.GetChestTransform();
        }
        else
        {
            target = inTarget.m_AiBrain.GetRootTransform();
            inDamage *= 0.1f;
        }

        // With no transform or no owner, the target takes no damage and no force.
        if (target == null)
        {
            return;
        }
        if (inOwner == null)
        {
            return;
        }

        Vector3 normalizedDir = target.position - inBulletTransform.position;
        float size = normalizedDir.magnitude;
        // Dividing by the magnitude normalizes the direction and keeps the distance in size for
        // the falloff.
        normalizedDir /= size;

        if (inDamageType == Destruction.DamageType.Explosive && inTarget.m_Side == GroupManager.Side.Bugs && inTarget.m_Group < 100)
        {
            // This force goes to the player's controller, not the target, scaled by the already
            // reduced damage: 5 damage gives 0.5 along the direction.
            PlayerStatus.Player.Controller.AddForce(normalizedDir * inDamage * 0.1f);
        }

        // Linear falloff: with radius 4, a distance of 1 gives 0.75, and a distance of 5 gives
        // -0.25, which is clamped to 0.
        float normalizedPower = 1.0f - size / inRadius;
        normalizedPower = Mathf.Clamp01(normalizedPower);
        ApplyDamageToSurrounding(inDamage, inOwner, inBulletTransform, target, normalizedDir, normalizedPower, inDamageType);

        // When the projectile transform has a parent, that parent also takes flat damage with no
        // falloff.
        if (inBulletTransform.parent != null)
        {
            ApplyDamageToParent(inDamage, inOwner, inBulletTransform, inDamageType);
        }
    }

    static void ApplyDamageToSurrounding(float inDamage, GameObject inOwner, Transform inBulletTransform, Transform inTarget, Vector3 inDirection, float inNormalizedPower,
        Destruction.DamageType inDamageType)
    {
        var destruction = inTarget.GetComponent<Destruction>();
        if (destruction == null)
        {
            return;
        }

        Destruction.HitInfo hit = new Destruction.HitInfo(inOwner, destruction.gameObject, inBulletTransform.position, inDirection, -inDirection);
        // The damage scale is 200 times power, so 5 damage at 0.75 power deals 750.
        destruction.DoDamage(inDamage * 200 * inNormalizedPower, inDamageType, hit);
    }

    static void ApplyDamageToParent(float inDamage, GameObject inOwner, Transform inBulletTransform, Destruction.DamageType inDamageType)
    {
        var destruction = inBulletTransform.parent.GetComponent<Destruction>();
        if (destruction == null)
        {
            return;
        }

        Vector3 normal = inBulletTransform.forward;
        Destruction.HitInfo hit = new Destruction.HitInfo(inOwner, destruction.gameObject, inBulletTransform.position, normal, -normal);
        // Parent damage is 100 times the input, and its hit normal is the projectile's forward.
        destruction.DoDamage(inDamage * 100, inDamageType, hit);
    }

    void NotifyHearManager()
    {
        // A noise is reported only when the projectile has an owner brain.
        if (OwnerBrain != null)
        {
            HearManager.OnSoundCreated(OwnerBrain);
        }
    }
}
