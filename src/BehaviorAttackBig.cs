/*
 * Charged attack at priority 800. It plays a looped charge animation, swaps the initial light
 * state for a strobe, and spawns one big missile that follows the last seen target position for
 * m_ChargeDuration. It then plays the release animation and restores the lights. Visibility comes
 * from the BehaviorAttackSmall on the same object, so both attacks share one cache and one last
 * seen position. After each wait it stops early if m_AIController is no longer active.
 */
using System.Collections;
using UnityEngine;

public class BehaviorAttackBig : BehaviorAttackBase
{
    public GameObject m_Projectile;
    public LightMaxEffect_SetInitialState_Switcher m_InitialState;
    public LightMaxEffect_Switcher_Strobe m_StrobeEffect;
    public float m_ChargeDuration = 5f;
    public string m_AttackAnimationInLooped = "sp_Charge";
    public string m_AttackAnimationOut = "sp_Charge_release";

    protected BehaviorAttackSmall m_BehaviorAttackSmall;

    public override int GetPriority()
    {
        return 800;
    }

    protected override void Awake()
    {
        base.Awake();
        m_BehaviorAttackSmall = GetComponent<BehaviorAttackSmall>();
    }

    /// <summary>
    /// Takes the small attack's cached result and copies its last seen position. The base look-at
    /// loop and SpawnProjectile then aim where that component last saw the target.
    /// </summary>
    public override bool CheckTarget(bool inForceRefresh)
    {
        var val = m_BehaviorAttackSmall.CheckTarget(inForceRefresh);
        m_LastValidPosition = m_BehaviorAttackSmall.GetLastValidPosition();
        return val;
    }

    protected override IEnumerator StartAttack()
    {
        // Picks one of two lines evenly. PlaySpeech then plays it with probability 0.5, so each
        // line plays about a quarter of the time.
        if (Random.Range(0f, 1f) < 0.5f)
        {
            PlaySpeech("SYS02_013.W", 0.5f);
        }
        else
        {
            PlaySpeech("SYS02_014.W", 0.5f);
        }
        var anim_len = m_BehaviorScript.PlayAnim(m_AttackAnimationInLooped, 0.3f, 100, WrapMode.Loop);
        yield return new WaitForSeconds(0.5f);
        // Leaving here happens before the lights switch, so nothing needs restoring.
        if (!m_AIController.IsActive)
        {
            yield break;
        }
        
        m_InitialState.enabled = false;
        m_StrobeEffect.enabled = true;

        yield return StartCoroutine(SpawnProjectile(m_ChargeDuration));
        // After an abort during the charge, the lights go back to their initial state before
        // exiting.
        if (!m_AIController.IsActive)
        {
            // Stop effect
            m_StrobeEffect.enabled = false;
            m_InitialState.enabled = true;
            yield break;
        }
        
        PlaySpeech("SYS02_020.W", 0.5f);
        
        anim_len = m_BehaviorScript.PlayAnim(m_AttackAnimationOut, 0.3f, 100, WrapMode.Default);
        yield return new WaitForSeconds(anim_len);

        m_StrobeEffect.enabled = false;
        m_InitialState.enabled = true;
    }

    private IEnumerator SpawnProjectile(float inDuration)
    {
        var my_pos_go = m_MyBrain.GetChestTransform();
        // The missile spawns one unit ahead of the chest along its forward axis.
        var pos = my_pos_go.position + my_pos_go.forward;
        var projectile = Instantiate(m_Projectile, pos, Quaternion.identity) as GameObject;
        // Parenting the missile to the boss makes it move with the boss while charging.
        projectile.transform.parent = m_Transform;
        var missile = projectile.GetComponent<ZenlalioMissileBig>();
        missile.m_Target = m_TargetBrain.GetChestTransform();
        // The charge loop below also runs for m_ChargeDuration, because the caller passes the same
        // value.
        missile.m_ChargeTime = m_ChargeDuration;
        var end_time = Time.time + inDuration;
        while (Time.time < end_time)
        {
            // Refreshed every frame so the missile follows the latest sighting.
            missile.m_TargetPos = m_LastValidPosition;
            yield return null;
            if (!m_AIController.IsActive)
            {
                // If the AI goes inactive mid-charge, the missile is stopped and the loop ends.
                missile.Stop();
                break;
            }
        }
    }
}
