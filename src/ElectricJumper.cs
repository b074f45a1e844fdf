/*
 * Chains an electric strike between enemies. After a random delay it picks the closest living
 * enemy within m_JumpRange that is outside this object's hierarchy. It then spawns an effect and a
 * new jumper on that target, counts a shot, deals electric damage, and removes itself a second
 * later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class ElectricJumper : MonoBehaviour
{
    /// <summary>
    /// Passed unchanged to the next jumper; this component does not read it otherwise.
    /// </summary>
    public float m_NextJumpProbability;
    public int m_JumpCount;
    public ElectricArc.RendererInfo m_RenderInfo;
    public ElectricArc.ArcParameters m_AcrParameters;
    public AudioClip[] m_HitSounds;

    public float m_JumpRange = 3f;
    public Vector2 m_DelayBeforeJump = new Vector2(0.5f, 1.5f);
    public float m_Damage = 1000f;

    void Awake()
    {
        StartCoroutine(HitSomeone());
    }

    IEnumerator HitSomeone()
    {
        yield return new WaitForSeconds(UnityEngine.Random.Range(m_DelayBeforeJump.x, m_DelayBeforeJump.y));

        var targets = GroupManager.GetAgentsInRange(
            transform.position,
            m_JumpRange,
            GroupManager.Side.Enemy);

        // Drops dead agents and any agent under the same root as this object, so the jump never
        // hits its current host.
        targets.RemoveAll((GroupManager.AiBrainInfoDist t) => { return t.m_AiBrain.GetHP() <= 0f || t.m_AiBrain.GetRootTransform().root == transform.root; });

        if (targets == null || targets.Count == 0)
            yield break;

        // Picks the smallest m_Dist2; on a tie, the first in list order wins.
        Transform target = GetMinimum(targets);

        ParalyzerBullet.CreateElectricEffect(m_RenderInfo, m_AcrParameters, m_HitSounds, target);
        // Creates the next link of the chain on the chosen target before damage is applied.
        ParalyzerBullet.CreateJumper(m_RenderInfo, m_AcrParameters, m_HitSounds, target, m_NextJumpProbability, m_JumpCount, m_Damage);
         
        if (PlayerStatus.MissionStatistic != null)
            ++PlayerStatus.MissionStatistic.m_Shooting.ShotsFired;

        Destruction destr = target.GetComponent<Destruction>();

        destr.DoDamage(m_Damage, Destruction.DamageType.Electric, new Destruction.HitInfo(PlayerStatus.Player.gameObject, gameObject, target.position, -Vector3.up, Vector3.up));

        // Removes only this component, one second later, not its GameObject.
        Destroy(this, 1);
    }

    Transform GetMinimum(List<GroupManager.AiBrainInfoDist> inTargets)
    {
        GroupManager.AiBrainInfoDist brainInfo = null;
        float dist = float.MaxValue;

        foreach (var target in inTargets)
        {
            if (target.m_Dist2 < dist)
            {
                brainInfo = target;
                dist = target.m_Dist2;
            }
        }
       
        return brainInfo.m_AiBrain.GetChestTransform();
    }
}
