/*
 * Drives a charged electric shot. It plays a loop sound, waits m_ChargeTime, then fires once along
 * a ray toward m_Target and passes the result to ElectricEffectTarget. HandleProjectile runs the
 * charge, the shot, a one-second display and the cleanup, and Stop can cut this short. CreateShot
 * decides where the effect ends, while HitTarget applies damage and pushes the player when the
 * damaged Destruction belongs to the player.
 */
using UnityEngine;
using System.Collections;

public class ZenlalioMissileBig : MonoBehaviour {

    public ElectricEffectArea m_ElectricEffectArea;
    public ElectricEffectTarget m_ElectricEffectTarget;

    public AudioClip m_LoopSound;
    public AudioClip m_HitSound;

    public GameObject[] m_HideAfterHit;

    public Transform m_Target;
    public Vector3 m_TargetPos;

    public float m_Damage = 100f;
    public float m_ChargeTime = 5f;

	
    void Start () {

        StartCoroutine(HandleProjectile());
	}

    private IEnumerator HandleProjectile()
    {
        AudioSource.PlayClipAtPoint(m_LoopSound, transform.position);
        yield return new WaitForSeconds(m_ChargeTime);

        CreateShot(m_TargetPos);

        yield return new WaitForSeconds(1f);

        m_ElectricEffectTarget.enabled = false;
        foreach (var hafi in m_HideAfterHit)
        {
            hafi.SetActive(false);
        }

        Destroy(gameObject, 4f);
    }

    private void CreateShot(Vector3 inTarget)
    {
        AudioSource.PlayClipAtPoint(m_HitSound, m_TargetPos);

        RaycastHit hitInfo;
        var begin_pos = transform.position;
        // The ray aims at m_Target's current position, while the sounds and the fallback endpoint
        // use m_TargetPos.
        var dir = m_Target.position - begin_pos;
        float distance = dir.magnitude;
        dir /= distance;


        // The ray reaches 20% past the target, for example 12 units for a target 10 away, so
        // surfaces just behind it can still be hit.
        float dist = 1.2f * distance;
        bool hit = Physics.Raycast(begin_pos, dir, out hitInfo, dist, 1073741825);
        if (hit)
        {
            HitTarget(dir, distance, hitInfo);
        }
        else
        {
            m_ElectricEffectTarget.m_TargetPosition = m_TargetPos;
        }
        m_ElectricEffectTarget.enabled = true;
        m_ElectricEffectArea.enabled = false;
    }

    private void HitTarget(Vector3 inDirection, float distance, RaycastHit hitInfo)
    {
        // There are three cases. Layer 30 makes the effect follow the target transform. A hit
        // short of the target distance casts a second ray of length 2 from m_TargetPos in the same
        // direction. Anything else ends the effect at the hit point.
        if (hitInfo.collider.gameObject.layer == 30)
        {
            m_ElectricEffectTarget.m_Target = m_Target;
        }
        else if (hitInfo.distance < distance )
        {
            bool hit2 = Physics.Raycast(m_TargetPos, inDirection, out hitInfo, 2, 1);
            if (hit2)
            {
                m_ElectricEffectTarget.m_TargetPosition = hitInfo.point;
            }
            else
            {
                // When no surface lies within 2 units past m_TargetPos, the effect ends exactly 2
                // units beyond it.
                m_ElectricEffectTarget.m_TargetPosition = m_TargetPos + 2f * inDirection;
            }
        }
        else
        {
            m_ElectricEffectTarget.m_TargetPosition = hitInfo.point;
        }


        // In the short-hit case, hitInfo now holds the second ray's result instead of the first
        // hit.
        HitTarget(hitInfo);
    }

    private void HitTarget(RaycastHit hitInfo)
    {
        if (hitInfo.collider == null)
        {
            return;
        }
        var destr = hitInfo.collider.GetComponent<Destruction>();
        if (destr == null)
        {
            return;
        }
        Destruction.HitInfo info = new Destruction.HitInfo(gameObject, -hitInfo.normal, hitInfo);
        destr.DoDamage(m_Damage, Destruction.DamageType.Explosion, info);
        if (destr == PlayerStatus.Player.GetComponent<Destruction>())
        {
            // The push is horizontal into the surface, with y forced to 0.2, then scaled by 0.2. A
            // normal of (0,0,-1) gives a force of (0,0.04,0.2).
            var force = -hitInfo.normal;
            float pushPow = 0.2f;
            force.y = 0.2f;
            PlayerStatus.Player.Controller.AddForce( force * pushPow);
        }
    }

    public void Stop( )
    {
        // Stopping before the charge ends means the shot never fires, and this cleanup takes the
        // place of HandleProjectile's.
        StopAllCoroutines();
        m_ElectricEffectTarget.enabled = false;
        m_ElectricEffectArea.enabled = false;
        Destroy(gameObject, 2f);
    }
}
