/*
 * Builds a wobbling lightning arc from this object to a target transform or fixed point, and
 * redraws it every frame through two child line renderers: a main line and a sparser glow line.
 * Start clamps the parameters and creates the renderers and the optional particle system.
 * SetupVertices then generates the bolt shape in a unit frame, where z runs from 0 toward 1 along
 * the arc and x and y are sideways offsets. LateUpdate regenerates that shape at random intervals,
 * animates the stored vertices, and maps them into world space by scaling z with the current
 * distance and rotating +z onto the target direction. Destroying the component, by timer or by
 * distance, removes the renderers.
 */
using UnityEngine;

public class ElectricArc : MonoBehaviour
{
    [System.Serializable]
    public class RendererInfo
    {
        public Material m_Material;
        public Material m_MaterialGlow;
        public GameObject m_Particle;
    }

    [System.Serializable]
    public class TargetInfo
    {
        public Transform m_Target;
        public Vector3 m_TargetPosition = Vector3.zero;
        public float m_MoveOffset = 1.0f;
        public Vector3 m_PlaneNormal = Vector3.forward;
        public bool m_PlaneInWorldSpace = true;
    }

    [System.Serializable]
    public class ArcParameters
    {
        public float m_StartEndAreaSize;
        public int m_FragmentsPerMeter = 20;
        public float m_GlowVertexMultiplier = 0.125f;
        public Vector2 m_Thickness = new Vector2(0.01f, 0.03f);
        public float m_LightningAmplitude = 0.3f;
        public float m_LightningFuzziness = 0.14f;
        public float m_LightningAgility = 0.43f;
    }

    /// <summary>
    /// Seconds until the component destroys itself; zero or less keeps it alive. The same value
    /// also divides the width interpolation in LateUpdate.
    /// </summary>
    public float m_Duration = 5.0f;
    /// <summary>
    /// Random range in seconds, min to max, between regenerations of the bolt shape.
    /// </summary>
    public Vector2 m_Recreate = new Vector2(0.2f, 0.3f);
    /// <summary>
    /// Distance beyond which the arc destroys itself; zero or negative disables the check.
    /// </summary>
    public float m_MaxDistance = -1;
    public TargetInfo m_TargetInfo = new TargetInfo();
    public RendererInfo m_RendererInfo = new RendererInfo();
    public ArcParameters m_ArcParameters = new ArcParameters();

    /// <summary>
    /// Per-vertex state kept between frames: a unit-frame position plus two triangle-wave phases
    /// and speeds that drive the sideways jitter in HandleAgility.
    /// </summary>
    private class VertexInfo
    {
        public Vector3 m_Position;
        public float m_AgilityMaxX;
        public float m_AgilityActualPosX;
        public float m_AgilityMaxY;
        public float m_AgilityActualPosY;
    }

    static readonly float PI_01 = Mathf.PI;	// = PI_02 * 0.5f;
    static readonly float PI_02 = Mathf.PI * 2f;
    static readonly float PI_04 = Mathf.PI * 4f;
    static readonly float PI_15 = Mathf.PI * 15f;

    private VertexInfo[] m_Vertices;
    private Vector3 m_MoveDirection = Vector3.zero;
    private Vector3 m_ActualMoveOffset = Vector3.zero;
    /// <summary>
    /// Squared form of m_MaxDistance, so LateUpdate can compare it against sqrMagnitude; stays -1
    /// when the check is off.
    /// </summary>
    private float m_MaxDistance2 = -1;

    private LineRenderer m_LineRenderer;
    private LineRenderer m_LineRendererGlow;
    private Transform m_Transform;
    private float m_ResetTime;
    private float m_SinusYOffset;
    private float m_SinusXOffset;
    private float m_SinusSpeed;

    /// <summary>
    /// Vertex counts of the main and glow lines, recomputed on every regeneration; m_Vertices may
    /// hold more entries than m_Fragments, so loops must stop at m_Fragments.
    /// </summary>
    private int m_Fragments;
    private int m_GlowFragments;

    private ParticleSystem m_ParticleSystem;

    /// <summary>
    /// Order matters: m_Transform must be set and the line renderers created before SetupVertices,
    /// which reads the position and sets vertex counts on both renderers.
    /// </summary>
    void Start()
    {
        m_Transform = transform;

        int myLayer = gameObject.layer;

        // start particle system?
        if (m_RendererInfo.m_Particle != null)
        {
            GameObject go = (GameObject)Instantiate(m_RendererInfo.m_Particle);
            go.transform.parent = transform;
            go.layer = myLayer;
            m_ParticleSystem = go.GetComponent<ParticleSystem>();
            m_ParticleSystem.Play();
        }

        SetupConstants();
        SetupLineRenderer(myLayer);
        SetupVertices();

        m_ResetTime = Time.time + Random.Range(m_Recreate.x, m_Recreate.y);

        if (m_MaxDistance > 0)
        {
            m_MaxDistance2 = m_MaxDistance * m_MaxDistance;
        }

        if (m_Duration > 0)
        {
            // Only the component is destroyed, not its GameObject; OnDestroy then removes the
            // child renderers.
            Destroy(this, m_Duration);
        }
    }

    /// <summary>
    /// Tears down what Start created; the particle object stops emitting but is removed only three
    /// seconds later, so particles already emitted stay visible until then.
    /// </summary>
    void OnDestroy()
    {
        if (m_LineRenderer != null)
        {
            Destroy(m_LineRenderer.gameObject);
        }

        if (m_LineRendererGlow != null)
        {
            Destroy(m_LineRendererGlow.gameObject);
        }

        if (m_ParticleSystem != null)
        {
            m_ParticleSystem.Stop();
            Destroy(m_ParticleSystem.gameObject, 3);
        }
    }

    void LateUpdate()
    {
        if (Time.time > m_ResetTime)
        {
            m_ResetTime = Time.time + Random.Range(m_Recreate.x, m_Recreate.y);
            SetupVertices();
        }

        float time_now = Time.time;
        float smooth_delta = Time.smoothDeltaTime;

        // The offset drifts along the in-plane m_MoveDirection chosen at the last regeneration and
        // is reset to zero there, so the end point wanders for at most one regeneration interval.
        m_ActualMoveOffset += m_TargetInfo.m_MoveOffset * m_MoveDirection * smooth_delta;

        Vector3 targetPos = GetTargetPos();
        // The distance check uses the target before the drift offset is added.
        if (m_MaxDistance2 > 0)
        {
            if ((targetPos - m_Transform.position).sqrMagnitude > m_MaxDistance2)
            {
                Destroy(this);
                return;
            }
        }
        targetPos += m_ActualMoveOffset;

        Vector3 source = m_Transform.position;

        Vector3 targetDir = (targetPos - source);
        float targetDist = targetDir.magnitude;

        // Both branches turn local +z onto the target direction; the world-space branch uses the
        // shortest rotation from forward, while the other keeps local up aligned with this
        // object's up.
        Quaternion rotationY;
        if (m_TargetInfo.m_PlaneInWorldSpace)
        {
            rotationY = Quaternion.FromToRotation(Vector3.forward, targetDir);
        }
        else
        {
            rotationY = Quaternion.LookRotation(targetDir, m_Transform.up);
        }

        Vector3 realPos = Vector3.zero;
        int glowIndex = 0;
        // Glow vertex g samples main vertex GetMainIndexFromGlowIndex(g + 1), so glow vertices are
        // written in order as the main loop passes those indices.
        int glowMainIndex = GetMainIndexFromGlowIndex(glowIndex + 1);

        for (int i = 0; i < m_Fragments; i++)
        {
            VertexInfo vi = m_Vertices[i];

            // sinus
            vi.m_Position += m_ArcParameters.m_LightningAmplitude * m_SinusSpeed * Vector3.up * Mathf.Cos(m_SinusYOffset + Time.time + vi.m_Position.z * PI_01)* 0.03f * Mathf.Sin(vi.m_Position.z * PI_01);
            vi.m_Position += m_ArcParameters.m_LightningAmplitude * m_SinusSpeed * Vector3.right * Mathf.Cos(m_SinusXOffset + Time.time + vi.m_Position.z * PI_01)* 0.03f * Mathf.Sin(vi.m_Position.z * PI_01);

            // agility
            if (i > 0 && i < m_Fragments - 1)
            {
                HandleAgility(smooth_delta, vi);
            }

            // direction
            realPos = vi.m_Position;
            // Only z is scaled by distance; the x and y offsets keep their size in world units
            // whatever the arc length.
            realPos.z *= targetDist;	// distance adjustment
            realPos = source + rotationY * realPos;

            m_LineRenderer.SetPosition(i, realPos);

            if (i == glowMainIndex)
            {
                m_LineRendererGlow.SetPosition(glowIndex, realPos);
                glowIndex++;
                glowMainIndex = GetMainIndexFromGlowIndex(glowIndex + 1);
            }
        }

        // adjust width
        float width = Mathf.Lerp(m_ArcParameters.m_Thickness.x, m_ArcParameters.m_Thickness.y, 1.0f - (m_ResetTime - time_now) / m_Duration);
        m_LineRenderer.SetWidth(width, width);
        m_LineRendererGlow.SetWidth(10 * width, 10 * width);

        // adjust particle system?
        if (m_ParticleSystem != null)
        {
            // The particle object follows the drifted end point.
            m_ParticleSystem.transform.position = targetPos;
        }
    }

    /// <summary>
    /// Maps a glow index onto the main line by proportion, capped at the last main vertex; with 40
    /// main and 5 glow fragments, inputs 1 to 5 give 8, 16, 24, 32 and 40 capped to 39, so the glow
    /// line ends on the main line's last vertex.
    /// </summary>
    int GetMainIndexFromGlowIndex(int inGlowIndex)
    {
        int mainIndex = (int)(((float)inGlowIndex / (float)m_GlowFragments) * m_Fragments);
        return Mathf.Min(mainIndex, m_Fragments - 1);
    }

    /// <summary>
    /// Each axis runs a triangle wave: the phase moves away from zero in the direction of its sign
    /// at 10 to 15 units per second, and on passing 1 or -1 it jumps to just across zero, which
    /// flips the sign. The vertex moves sideways at m_LightningAgility per second in the same
    /// direction, so it zig-zags; a phase of 0.5 with max 10 reaches 1 after 0.05 s, then travels
    /// negative for about 0.1 s.
    /// </summary>
    void HandleAgility(float inTime, VertexInfo vi)
    {
        float signX = Mathf.Sign(vi.m_AgilityActualPosX);
        float signY = Mathf.Sign(vi.m_AgilityActualPosY);

        vi.m_AgilityActualPosX += signX * inTime * vi.m_AgilityMaxX;
        vi.m_AgilityActualPosY += signY * inTime * vi.m_AgilityMaxY;

        vi.m_Position.x += signX * m_ArcParameters.m_LightningAgility * inTime;
        vi.m_Position.y += signY * m_ArcParameters.m_LightningAgility * inTime;

        if (vi.m_AgilityActualPosX > 1)
        {
            vi.m_AgilityActualPosX = -0.001f;
        }
        else if (vi.m_AgilityActualPosX < -1)
        {
            vi.m_AgilityActualPosX = 0.001f;
        }
        if (vi.m_AgilityActualPosY > 1)
        {
            vi.m_AgilityActualPosY = -0.001f;
        }
        else if (vi.m_AgilityActualPosY < -1)
        {
            vi.m_AgilityActualPosY = 0.001f;
        }
    }

    Vector3 GetTargetPos()
    {
        // The Unity object test treats a destroyed target as missing, so the arc falls back to
        // m_TargetPosition.
        return m_TargetInfo.m_Target ? m_TargetInfo.m_Target.position : m_TargetInfo.m_TargetPosition;
    }

    void SetupVertices()
    {
        Vector3 targetPos = GetTargetPos();
        Vector3 sourcePos = m_Transform.position;
        Vector3 targetDir = (targetPos - sourcePos);
        float targetDist = targetDir.magnitude;

        // At 3 m and 20 per meter this gives 60 main vertices and (int)(60 * 0.125) = 7 glow
        // vertices; 1 m gives 20, raised to the minimum of 30, with 3 glow vertices.
        m_Fragments = (int)(targetDist * m_ArcParameters.m_FragmentsPerMeter);
        m_Fragments = Mathf.Max(m_Fragments, 30);	// min 30 vertices
        m_GlowFragments = (int)(m_Fragments * m_ArcParameters.m_GlowVertexMultiplier);

        m_LineRenderer.SetVertexCount(m_Fragments);
        m_LineRendererGlow.SetVertexCount(m_GlowFragments);

        // The drift direction lies in the plane given by m_PlaneNormal and is reset with each
        // regeneration.
        m_MoveDirection = ProjectOntoPlane(Random.insideUnitSphere, m_TargetInfo.m_PlaneNormal);
        m_ActualMoveOffset = Vector3.zero;

        //////////////////
        /// setup vertices
        //////////////////
        if (m_Vertices == null || m_Vertices.Length < m_Fragments)
        {
            m_Vertices = new VertexInfo[m_Fragments * 2];	// x 2 ... bigger one
        }

        for (int i = 0; i < m_Fragments; i++)
        {
            VertexInfo vi = new VertexInfo();

            Vector3 randVec;

            // random pos - offset
            randVec.x = Random.Range(-1f, 1f);
            randVec.y = Random.Range(-1f, 1f);
            randVec.z = 0;

            vi.m_Position += m_ArcParameters.m_LightningFuzziness * 0.13f * randVec;
            // z is the vertex's fraction along the arc, from 0 up to (n - 1) / n; the sine terms
            // and LateUpdate's distance scaling rely on it.
            vi.m_Position.z = (float)i / (float)m_Fragments;

            // agility
            vi.m_AgilityMaxX = Random.Range(10f, 15f);
            vi.m_AgilityMaxY = Random.Range(10f, 15f);
            vi.m_AgilityActualPosX = Random.Range(-1f, 1f);
            vi.m_AgilityActualPosY = Random.Range(-1f, 1f);

            m_Vertices[i] = vi;
        }

        // specific right angle
        Vector3 dir_normalized = targetDir / targetDist;
        float offsetY1, offsetY2, offsetY3;
        DetermineYOffset(dir_normalized, out offsetY1, out offsetY2, out offsetY3);

        float offsetX1 = Random.Range(0f, 6.5f);
        float offsetX2 = Random.Range(0f, 6.5f);
        float offsetX3 = Random.Range(0f, 6.5f);

        float startend_area_size = 0;

        for (int i = 0; i < m_Fragments; i++)
        {
            VertexInfo vi = m_Vertices[i];
            // Envelope that tapers the bolt at both ends, floored at m_StartEndAreaSize divided by
            // the amplitude; 0.15 over 0.3 keeps at least half the offset near the ends, while 0
            // lets it fall to nothing. The later multiplication by the amplitude cancels this
            // division, so the floor acts as an absolute size.
            startend_area_size = Mathf.Sin(Mathf.PI * ((float)i / (float)m_Fragments));

            if (m_ArcParameters.m_LightningAmplitude != 0)
            {
                startend_area_size = Mathf.Clamp(startend_area_size, m_ArcParameters.m_StartEndAreaSize / m_ArcParameters.m_LightningAmplitude, 1.0f);
            }
            else
            {
                startend_area_size = Mathf.Clamp(startend_area_size, 0, 1);
            }

            float lightningAmplitude = m_ArcParameters.m_LightningAmplitude;

            // Three vertical harmonics of one, four and fifteen half-waves, weighted 2.1, 0.7 and
            // 0.14, the last modulated by one full sine period; the horizontal set repeats them at
            // half amplitude.
            vi.m_Position += lightningAmplitude * Vector3.up * Mathf.Sin(offsetY1 + vi.m_Position.z * PI_01) * 2.1f * startend_area_size;
            vi.m_Position += lightningAmplitude * Vector3.up * Mathf.Sin(offsetY2 + vi.m_Position.z * PI_04) * 0.7f * startend_area_size;
            vi.m_Position += lightningAmplitude * Vector3.up * Mathf.Sin(offsetY1 + vi.m_Position.z * PI_15) * 0.14f * Mathf.Sin(offsetY3 + vi.m_Position.z * PI_02) * startend_area_size;

            vi.m_Position += 0.5f * lightningAmplitude * Vector3.right * Mathf.Sin(offsetX1 + vi.m_Position.z * PI_01) * 2.1f * startend_area_size;
            vi.m_Position += 0.5f * lightningAmplitude * Vector3.right * Mathf.Sin(offsetX2 + vi.m_Position.z * PI_04) * 0.7f * startend_area_size;
            vi.m_Position += 0.5f * lightningAmplitude * Vector3.right * Mathf.Sin(offsetX1 + vi.m_Position.z * PI_15) * 0.14f * Mathf.Sin(offsetX3 + vi.m_Position.z * PI_02) * startend_area_size;
        }
    }

    /// <summary>
    /// Chooses the phase of the vertical harmonics. When the plane normal opposes the arc (dot
    /// below -0.7) the phases are random. Otherwise all three are 0 or PI, so the main arch bulges
    /// toward local up or down depending on which side of up the normal falls in arc-local space.
    /// With defaults in local mode the normal is forward, its dot with up is 0, and the phase is
    /// PI.
    /// </summary>
    void DetermineYOffset(Vector3 dir_normalized, out float offsetY1, out float offsetY2, out float offsetY3)
    {
        float dot;
        if (m_TargetInfo.m_PlaneInWorldSpace)
        {
            dot = Vector3.Dot(m_TargetInfo.m_PlaneNormal, dir_normalized);
        }
        else
        {
            dot = Vector3.Dot(m_TargetInfo.m_PlaneNormal, Vector3.forward);
        }

        if (dot < -0.7f)
        {
            offsetY1 = Random.Range(0f, 6.5f);
            offsetY2 = Random.Range(0f, 6.5f);
            offsetY3 = Random.Range(0f, 6.5f);
        }
        else
        {
            Vector3 forward1;
            if (m_TargetInfo.m_PlaneInWorldSpace)
            {
                // The inverse of the arc rotation brings the world-space normal into the arc's
                // frame, where local up is the bulge axis.
                Quaternion rotY = Quaternion.FromToRotation(Vector3.forward, dir_normalized);
                rotY = Quaternion.Inverse(rotY);
                forward1 = rotY * m_TargetInfo.m_PlaneNormal;
            }
            else
            {
                forward1 = m_TargetInfo.m_PlaneNormal;
            }

            if (Vector3.Dot(forward1, Vector3.up) > 0)
            {
                offsetY1 = 0;
                offsetY2 = 0;
                offsetY3 = 0;
            }
            else
            {
                offsetY1 = Mathf.PI;
                offsetY2 = Mathf.PI;
                offsetY3 = Mathf.PI;
            }
        }
    }

    void SetupLineRenderer(int inLayer)
    {
        m_LineRenderer = CreateGameObjectForLineRenderer("LightningBolt", m_RendererInfo.m_Material, inLayer);
        m_LineRendererGlow = CreateGameObjectForLineRenderer("LightningBoltGlow", m_RendererInfo.m_MaterialGlow, inLayer);
    }

    LineRenderer CreateGameObjectForLineRenderer(string inName, Material inMaterial, int inLayer)
    {
        GameObject go = new GameObject(inName);
        go.layer = inLayer;
        go.transform.parent = transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = Vector3.one;

        LineRenderer lineRend = go.AddComponent<LineRenderer>();
        lineRend.sharedMaterial = inMaterial;
        // World-space positions are written each frame, so the child's local transform affects
        // only hierarchy and layer, not where the line appears.
        lineRend.useWorldSpace = true;
        lineRend.castShadows = false;
        lineRend.receiveShadows = false;

        return lineRend;
    }

    /// <summary>
    /// Clamps the editable parameters in place on this instance, then picks the per-arc sway phases
    /// and sway speed used in LateUpdate.
    /// </summary>
    void SetupConstants()
    {
        m_ArcParameters.m_StartEndAreaSize = Mathf.Clamp01(m_ArcParameters.m_StartEndAreaSize);
        m_ArcParameters.m_LightningAmplitude = Mathf.Clamp(m_ArcParameters.m_LightningAmplitude, 0f, 5f);
        m_ArcParameters.m_LightningFuzziness = Mathf.Clamp(m_ArcParameters.m_LightningFuzziness, 0f, 5f);
        m_ArcParameters.m_LightningAgility = Mathf.Clamp(m_ArcParameters.m_LightningAgility, 0f, 5f);

        m_SinusYOffset = Random.Range(0f, 6.5f);
        m_SinusXOffset = Random.Range(0f, 6.5f);
        m_SinusSpeed = Random.Range(1.5f, 2.5f);
    }

    /// <summary>
    /// Subtracts the component along the normal; the result lies in the plane when the normal has
    /// unit length.
    /// </summary>
    public static Vector3 ProjectOntoPlane(Vector3 inVector, Vector3 inPlaneNormal)
    {
        return inVector - Vector3.Dot(inVector, inPlaneNormal) * inPlaneNormal;
    }
}
