/*
 * Spawns ElectricArc components on its own GameObject that reach toward one target, either a
 * Transform or a fixed position. A new arc is added every m_CreateNewAfter seconds while fewer
 * than m_MaxArcCount are alive, until a randomly drawn duration runs out.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class ElectricEffectTarget : MonoBehaviour
{
    public ElectricArc.RendererInfo m_RenderInfo;
    public ElectricArc.ArcParameters m_AcrParameters;

    public Transform m_Target;
    public Vector3 m_TargetPosition;
    public Vector2 m_EffectDuration = new Vector2(4f, 4f);
    public Vector2 m_OneArcDuration = new Vector2(1f, 3f);
    public int m_MaxArcCount = 5;
    public float m_CreateNewAfter = 0.5f;

    List<ElectricArc> m_LightningBolts = new List<ElectricArc>(10);

    IEnumerator Start()
    {
        // The target's position is sampled once. The arc normal below uses this snapshot even if
        // the target moves.
        if (m_Target != null)
            m_TargetPosition = m_Target.position;

        float end_time = Time.time + Random.Range(m_EffectDuration.x, m_EffectDuration.y);

        while (Time.time < end_time && enabled)
        {
            m_LightningBolts.RemoveAll((ElectricArc lb) => { return lb == null; });

            if (m_LightningBolts.Count < m_MaxArcCount)
            {
                // The normal points from the target back toward this object and is given in world
                // space.
                Vector3 dir = transform.position - m_TargetPosition;

                m_LightningBolts.Add(CreateElectricArc(gameObject, m_Target, m_TargetPosition, dir.normalized));
            }

            yield return new WaitForSeconds(m_CreateNewAfter);
        }
    }

    ElectricArc CreateElectricArc(GameObject inOwner, Transform inTarget, Vector3 inTargetVector, Vector3 inNormal)
    {
        ElectricArc arc = inOwner.AddComponent<ElectricArc>();
        ElectricArc.TargetInfo ti = new ElectricArc.TargetInfo();
        
        // A Transform target takes precedence over the fixed position.
        if (inTarget != null)
            ti.m_Target = inTarget;
        else
            ti.m_TargetPosition = inTargetVector;

        ti.m_PlaneNormal = inNormal;
        ti.m_PlaneInWorldSpace = true;

        arc.m_TargetInfo = ti;
        arc.m_RendererInfo = m_RenderInfo;
        arc.m_ArcParameters = m_AcrParameters;
        arc.m_Duration = Random.Range(m_OneArcDuration.x, m_OneArcDuration.y);
        arc.m_MaxDistance = 200f;

        return arc;
    }
}
