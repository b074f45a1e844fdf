/*
 * Quick volley attack at priority 700. It fires m_ProjectileCount projectiles from one unit ahead
 * of the boss root, half a second apart, each yawed randomly left or right. It also runs when the
 * target is hidden (camping), and then the yaw spread doubles.
 */
using System.Collections;
using UnityEngine;

public class BehaviorAttackSmall : BehaviorAttackBase
{
    public GameObject m_Projectile;
    public float m_ProjectileCount = 5;
    public string m_AttackAnimationIn = "sp_Atack_Fast";
    public string m_AttackAnimationOut = "sp_Atack_Fast";

    public override int GetPriority()
    {
        return 700;
    }

    /// <summary>
    /// Refuses only when the base refuses and the target is not camping. A hidden target that
    /// passed the cooldown and attack-point checks still triggers a volley.
    /// </summary>
    public override bool WantToRun()
    {
        var ret_val = base.WantToRun();
        if (!ret_val && !m_TargetIsCamping)
        {
            return false;
        }

        return true;
    }

    protected override IEnumerator StartAttack()
    {
        var anim_len = m_BehaviorScript.PlayAnim(m_AttackAnimationIn, 0.3f, 100, WrapMode.Loop);
        yield return new WaitForSeconds(0.5f);
        if (!m_AIController.IsActive)
        {
            yield break;
        }

        yield return StartCoroutine(FireProjectiles());
        if (!m_AIController.IsActive)
        {
            yield break;
        }

        anim_len = m_BehaviorScript.PlayAnim(m_AttackAnimationOut, 0.3f, 100, WrapMode.Default);
        yield return new WaitForSeconds(anim_len);
    }

    private IEnumerator FireProjectiles()
    {
        var my_pos_go = m_MyBrain.GetRootTransform();
        var pos = my_pos_go.position + my_pos_go.forward;
        // The float count is compared with an int index, so 5 gives five shots.
        for (var i = 0; i < m_ProjectileCount; i++)
        {
            var proj = Instantiate(m_Projectile, pos, my_pos_go.rotation) as GameObject;
            var local_pos = proj.transform.localPosition;
            var local_eur = proj.transform.localEulerAngles;

            // The integer Random.Range excludes its upper bound, giving 15 to 29 degrees; camping
            // doubles this to 30 to 58.
            var random_angle = Random.Range(15, 30) * (m_TargetIsCamping ? 2 : 1);
            local_pos.y += 1.6f;
            // The sign of a random float decides left or right. The -20 on X tilts the projectile
            // upward.
            local_eur.y += (random_angle * Mathf.Sign(Random.Range(-1f, 1f)));
            local_eur.x -= 20f;
            proj.transform.localPosition = local_pos;
            proj.transform.localEulerAngles = local_eur;
            // The check comes after the wait, so a projectile fired just before deactivation is
            // not recalled.
            yield return new WaitForSeconds(0.5f);

            // Evaluate AI status
            if (!m_AIController.IsActive)
            {
                break;
            }
        }
    }
}
