/*
 * Steers a missile toward the player's chest, turning a little each frame and raycasting along its
 * next step so it stops at the first collider it would pass. Start waits until PlayerStatus.Player
 * exists, then runs HandleMovement for at most five seconds; on a hit or a timeout, DestroySelf
 * shows the explosion and destroys the object five seconds later.
 */
using UnityEngine;
using System.Collections;

public class HomingMissile : MonoBehaviour {


    public GameObject m_Explosion;
    public GameObject[] m_HideAfterHit;

    public float m_Damage = 10f;
    public float m_Speed = 10f;
    public float m_TurnSpeed = Mathf.PI / 2f;
    Transform m_Player;
    Transform m_Transform;

    IEnumerator Start()
    {
        while(PlayerStatus.Player == null)
        {
            yield return null;
        }

        m_Player = PlayerStatus.Player.GetChestTransform();
        m_Transform = transform;

        StartCoroutine( HandleMovement());
    }

    IEnumerator HandleMovement()
    {
        bool hit = false;
        var end_time = Time.time + 5f;

        while(enabled && Time.time < end_time)
        {
            Vector3 dir = m_Player.position - m_Transform.position;
            dir.Normalize();
            Vector3 forward = m_Transform.forward;
            float dot = Vector3.Dot(dir, forward);
            // Targets behind the missile count as zero, so turning runs between 1x and 2x
            // m_TurnSpeed; a dot of 0.5 gives 1.5x.
            dot = Mathf.Clamp01(dot);
            Vector3 res_dir = Vector3.Slerp(forward, dir, Time.deltaTime * (m_TurnSpeed * (1f + dot)));

            float distance = m_Speed * Time.deltaTime;
            RaycastHit hitInfo;
            // The ray is 1% longer than this frame's step, so a contact right at the end of the
            // step still counts.
            hit = Physics.Raycast(m_Transform.position, res_dir, out hitInfo, distance * 1.01f, 1074790401);
            if (hit)
            {
                HitTarget(hitInfo);
                break;
            }

            m_Transform.forward = res_dir;
            m_Transform.position += res_dir * distance;

            yield return null;
        }
        DestroySelf();
    }

    void DestroySelf( )
    {
        m_Explosion.SetActive(true);
        foreach(var hafi in m_HideAfterHit)
        {
            hafi.SetActive(false);
        }

        Destroy(gameObject, 5f);           
    }

    private void HitTarget(RaycastHit hitInfo)
    {
        // Colliders without a Destruction component take no damage, but the missile still
        // explodes.
        var destr = hitInfo.collider.GetComponent<Destruction>();
        if (destr == null)
        {
            return;
        }
        Destruction.HitInfo info = new Destruction.HitInfo(gameObject, m_Transform.forward, hitInfo);
        destr.DoDamage(m_Damage, Destruction.DamageType.Explosion, info);
    }
}
