/*
 * Launches a gravity-affected projectile at the player's chest, moving it each frame along a
 * ballistic velocity and raycasting ahead for contacts. Start waits for PlayerStatus.Player.
 * HandleMovement then computes the launch velocity once through BallisticVel and flies for up to
 * ten seconds. On a hit, HitTarget may leave a mucus decal and damages a Destruction component on
 * layer 30. In every case DestroySelf shows a random explosion facing the hit normal and removes
 * the object five seconds later.
 */
using UnityEngine;
using System.Collections;

public class SpitMissile : MonoBehaviour
{
    public Renderer m_Projectile;
    public GameObject[] m_Explosions;
    public GameObject[] m_HideAfterHit;

    public float m_Damage = 10f;
    public float m_Speed = 5f;
    Transform m_Player;
    Transform m_Transform;

    IEnumerator Start()
    {
        while (PlayerStatus.Player == null)
        {
            yield return null;
        }

        m_Player = PlayerStatus.Player.GetChestTransform();
        m_Transform = transform;

        StartCoroutine(HandleMovement());
    }

    IEnumerator HandleMovement()
    {
        bool hit = false;
        // Stays straight up when nothing is hit, so an explosion after a timeout faces upward.
        Vector3 hit_normal = Vector3.up;
        var end_time = Time.time + 10f;
        Vector3 velocity = BallisticVel(m_Player);
        while (enabled && Time.time < end_time)
        {
            float vel_mag = velocity.magnitude;
            // Both the direction and the step length come from the current velocity, which gravity
            // bends each frame.
            Vector3 vel_normalized = velocity / vel_mag;
            float distance = vel_mag * Time.deltaTime;
            RaycastHit hitInfo;
            hit = Physics.Raycast(m_Transform.position, vel_normalized, out hitInfo, distance * 1.01f, 1077030913);
            if (hit)
            {
                HitTarget(hitInfo);
                hit_normal = hitInfo.normal;
                break;
            }

            m_Transform.forward = vel_normalized;
            m_Transform.position += vel_normalized * distance;
            // Gravity is added after moving, so each step uses the velocity from the start of the
            // frame.
            velocity += Physics.gravity * Time.deltaTime;

            yield return null;
        }
        DestroySelf(hit_normal);
    }

    void DestroySelf(Vector3 inNormal)
    {
        // The integer Range excludes its upper bound, so the index always falls inside
        // m_Explosions.
        int index = UnityEngine.Random.Range(0, m_Explosions.Length);
        GameObject explosion = m_Explosions[index];
        explosion.transform.forward = inNormal;
        explosion.SetActive(true);
        foreach (var hafi in m_HideAfterHit)
        {
            hafi.SetActive(false);
        }

        Destroy(gameObject, 5f);
    }

    private void HitTarget(RaycastHit hitInfo)
    {
        if (hitInfo.collider == null)
        {
            return;
        }
        var go = hitInfo.collider.gameObject;
        if (go == null)
        {
            return;
        }

        // Layers 20 and 0 get a decal pressed along the inverted normal. Only layer 30 goes on to
        // damage and blood sprites.
        if (go.layer == 20 || go.layer == 0)
        {
            DecalManager.CreateDecal(DecalManager.DecalType.Mucus, ref hitInfo, -hitInfo.normal, 3f, m_Projectile);
        }
        if (go.layer != 30)
        {
            return;
        }
        var destr = hitInfo.collider.GetComponent<Destruction>();
        if (destr == null)
        {
            return;
        }
        Destruction.HitInfo info = new Destruction.HitInfo(gameObject, m_Transform.forward, hitInfo);
        destr.DoDamage(m_Damage, Destruction.DamageType.Explosion, info);

        // Two blood splash sprites are created for each damaging hit.
        for (int i=1; i<=2; ++i)
        {
            GUISpriteManager.CreateBlood(BloodSprites.Type.BloodSplash, 1f, 1f);
        }
    }

    private Vector3 BallisticVel(Transform inTarget)
    {
        var dir = inTarget.position - m_Transform.position;         // get target direction
        var horizDir = dir;
        horizDir.y = 0;                                     // get horizontal direction
        var h = dir.y;                                       // get height difference
        var dist = horizDir.magnitude;                                         // get horizontal distance
        var d = dir.magnitude;                                          // get direct distance

        // Flight time assumes the straight-line distance is covered at m_Speed; for example, 10
        // units at speed 5 gives vt = 2 s.
        var vt = d / m_Speed;                                // time = distacne/velocity
        // With h = 0, vt = 2 and a gravity of 9.81, this yields vy = 9.81, enough to rise and fall
        // back to the same height in 2 s.
        var vy = h / vt + 0.5f * Physics.gravity.magnitude * vt;      //Vel_y *time + (gravitational_acceleration * time^2) / 2
        float horizSpeed = dist / vt;                                  // get horizontal speed
        // The horizontal speed dist/vt covers the horizontal distance in the same vt, so the arc
        // ends at the target.
        Vector3 normDir = horizDir / dist;
        var velocity = normDir * horizSpeed;
        velocity.y = vy;

        return velocity;
    }
}
