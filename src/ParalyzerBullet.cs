/*
 * Handles a paralyzer shot's hit: after base hit handling, it attaches an electric effect to the
 * struck object and may attach a chaining jumper. It then calls
 * ParalyzerShooter.OnParalyzerBulletHit, which extends the weapon's recharge. The two helpers are
 * public static and take every setting as an argument.
 */
using UnityEngine;

public class ParalyzerBullet : vp_Bullet
{
    public AudioClip[] m_HitSounds;

    public ElectricArc.RendererInfo m_RenderInfo = new ElectricArc.RendererInfo();
    public ElectricArc.ArcParameters m_AcrParameters = new ElectricArc.ArcParameters();

    protected override void HandleHit(ref Ray ray, ref RaycastHit hit)
    {
        base.HandleHit(ref ray, ref hit);

        GameObject target = hit.collider.gameObject;

        // The effect component is added to the collider's own object.
        CreateElectricEffect(m_RenderInfo, m_AcrParameters, m_HitSounds, target.transform);

        // The jump count starts at 0, and the chance is the player's ParalyzerMultiHit
        // augmentation.
        CreateJumper(m_RenderInfo, m_AcrParameters, m_HitSounds, target.transform, PlayerStatus.Augmentations.ParalyzerMultiHit, 0, Damage);

        ParalyzerShooter.OnParalyzerBulletHit();
    }

    public static ElectricEffectArea CreateElectricEffect(ElectricArc.RendererInfo inRenderInfo,
            ElectricArc.ArcParameters inAcrParameters, AudioClip[] inHitSounds, Transform inTarget)
    {
        var effect = inTarget.gameObject.AddComponent<ElectricEffectArea>();
        effect.m_RenderInfo = inRenderInfo;
        effect.m_AcrParameters = inAcrParameters;

        // A sound plays only when clips are assigned, and one is picked at random at the target's
        // position.
        if (inHitSounds.Length > 0)
        {
            AudioSource.PlayClipAtPoint(inHitSounds[Random.Range(0, inHitSounds.Length)], inTarget.position);
        }

        return effect;
    }

    public static void CreateJumper(ElectricArc.RendererInfo inRenderInfo,
            ElectricArc.ArcParameters inAcrParameters, AudioClip[] inHitSounds,
            Transform inTarget, float inProbability, int inJumpCount, float inDamage)
    {
        // For a probability of 0.5, a roll of 0.3 adds a jumper whose next chance is 0.25 and
        // whose jump count is one higher; a roll of 0.6 adds nothing.
        float chance = Random.Range(0.0f, 1.0f);
        if (chance <= inProbability)
        {
            var jumper = inTarget.gameObject.AddComponent<ElectricJumper>();
            jumper.m_RenderInfo = inRenderInfo;
            jumper.m_AcrParameters = inAcrParameters;
            jumper.m_HitSounds = inHitSounds;
            jumper.m_NextJumpProbability = inProbability / 2;
            jumper.m_JumpCount = inJumpCount + 1;
            jumper.m_Damage = inDamage;
        }
    }

}
