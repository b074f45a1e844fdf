/*
 * Spawns short-lived ElectricArc components on its own GameObject for a random effect duration. It
 * first creates three arcs to ground points around the root. Then, every m_CreateNewAfter seconds,
 * it adds one arc toward a random nearby surface while fewer than m_MaxArcCount are alive.
 * LimitDirection bends the random rays away from steep downward and near-forward directions.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class ElectricEffectArea : MonoBehaviour
{
    public ElectricArc.RendererInfo m_RenderInfo;
    public ElectricArc.ArcParameters m_AcrParameters;

    public Vector2 m_EffectDuration = new Vector2(4f, 4f);
    public Vector2 m_OneArcDuration = new Vector2(1f, 3f);
    public int m_MaxArcCount = 5;
    public float m_MaxArcLength = 4f;
    public float m_CreateNewAfter = 0.5f;

    Transform m_RootTransform;
    List<ElectricArc> m_LightningBolts = new List<ElectricArc>(10);

    void Awake()
    {
        m_RootTransform = transform.GetRoot();
    }
    
    IEnumerator Start()
    {
        // The duration is drawn once. With the default (4, 4), the effect always lasts 4 seconds.
        float end_time = Time.time + Random.Range(m_EffectDuration.x, m_EffectDuration.y);

        PregenerateElectricArc(3);

        while (Time.time < end_time && enabled)
        {
            // Destroyed arcs compare equal to null in Unity, so this drops arcs whose lifetime has
            // ended and frees room under the cap.
            m_LightningBolts.RemoveAll((ElectricArc lb) => { return lb == null; });

            if (m_LightningBolts.Count < m_MaxArcCount)
            {
                RaycastHit target;
                bool res = GetRandomTarget(out target);

                if (res)
                    m_LightningBolts.Add(CreateElectricArc(gameObject, target.point, target.normal));
            }

            yield return new WaitForSeconds(m_CreateNewAfter);
        }
    }

    void PregenerateElectricArc(int inCount)
    {
        Vector3 pos;
        for (int i = 0; i < inCount; i++)
        {
            var x = Mathf.Sign(Random.Range(-1f, 1f));
            var z = Mathf.Sign(Random.Range(-1f, 1f));

            // Each ground point lies 0.5 to 1 unit from the root on both x and z, with a random
            // sign per axis. For example, (-0.7, 0, 0.9).
            pos = m_RootTransform.position + new Vector3(x * Random.Range(0.5f, 1f), 0f, z * Random.Range(0.5f, 1f));
            m_LightningBolts.Add(CreateElectricArc(gameObject, pos, Vector3.up));
        }
    }

    bool GetRandomTarget(out RaycastHit hitInfo)
    {
        Vector3 start = transform.position;
        Vector3 direction = LimitDirection(start, Random.onUnitSphere);

        // Searches only layers 0 and 20, up to m_MaxArcLength.
        bool hit = Physics.Raycast(start, direction, out hitInfo, m_MaxArcLength, (1 << 0) | (1 << 20));

        // Hits closer than 0.5 units are rejected, so no arc is made that tick.
        if (hit && hitInfo.distance > 0.5f)
            return true;

        return false;
    }

    Vector3 LimitDirection(Vector3 inOrigin, Vector3 inDirection)
    {
        // The squared distance from this object to the root controls how steep a downward ray may
        // be.
        float distance = (inOrigin - m_RootTransform.position).sqrMagnitude;
        
        Vector3 forward = m_RootTransform.forward;
        Vector3 up = Vector3.up;

        float dotUp = Vector3.Dot(inDirection, up);
        // Unity's Lerp clamps its factor. At squared distance 0 the limit is -0.2, at 0.25 it is
        // -0.35, and from 1 upward it is -0.8.
        float upLimit = Mathf.Lerp(-0.2f, -0.8f, distance);
        upLimit = Mathf.Clamp(upLimit, -0.8f, -0.2f);
        
        if (dotUp < upLimit)
           return new Vector3(inDirection.x, -inDirection.y, inDirection.z);

        float dotForward = Vector3.Dot(inDirection, forward);
        // A ray within about 37 degrees of the root's forward or backward axis has its x and z
        // swapped.
        if (dotForward > 0.8 || dotForward < -0.8)
            return new Vector3(inDirection.z, inDirection.y, inDirection.x);

        return inDirection;
    }

    ElectricArc CreateElectricArc(GameObject inOwner, Vector3 inPosition, Vector3 inNormal)
    {
        ElectricArc arc = inOwner.AddComponent<ElectricArc>();
        ElectricArc.TargetInfo ti = new ElectricArc.TargetInfo();
        ti.m_TargetPosition = inPosition;
        ti.m_PlaneNormal = inNormal;

        arc.m_TargetInfo = ti;
        arc.m_RendererInfo = m_RenderInfo;
        arc.m_ArcParameters = m_AcrParameters;
        arc.m_Duration = Random.Range(m_OneArcDuration.x, m_OneArcDuration.y);
        // Example: the default arc length 4 lets each arc reach up to 6 units.
        arc.m_MaxDistance = m_MaxArcLength * 1.5f;

        return arc;
    }
}
