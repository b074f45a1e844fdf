/*
 * A pooled projectile that moves itself each frame by raycasting one step ahead rather than
 * through physics. OnEnable starts the movement coroutine with a freshly incremented ID, and
 * OnDisable increments the ID again. A loop whose ID no longer matches stops, so a reused pooled
 * bullet runs only its newest loop. On a hit it applies damage and force and plays a sound and
 * particle, then returns to the pool once its audio has finished. The trail, light and mesh tint
 * are reset on each enable, so a reused bullet starts with the same look.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class vp_Bullet : PooledMonoBehaviorDelayed
{
    public GameObject Owner { get; set; }
    public IBrain OwnerBrain { get; set; }
    /// <summary>
    /// Set to true in Awake. When false, the bullet starts shifted sideways.
    /// </summary>
    public bool AimedBulled { get; set; }

    public float Range = 100f;
    public float BulletSpeed = 100f;
    [vp_ComponentPreset.IgnoreField]
    public float Damage = 1f;
    public float Force = 100f;
    public float m_FadeMeshRendererAfterEnabled = 0f;

    public SoundParticleTable.SoundID SoundID = SoundParticleTable.SoundID.BallisticBullet;
    public LayerMask HitLayerMask = (LayerMask)3338241;

    public Destruction.DamageType DamageType = Destruction.DamageType.Bullet;

    protected Light m_BulletLight;
    protected float m_LightOriginalIntensity;
    private Color m_OriginalColor;
    protected Transform m_Transform;
    private AudioSource m_Audio;
    /// <summary>
    /// Compared by the movement loop on every pass; enable and disable each change it.
    /// </summary>
    private int m_CourutineID = 0;
    private TrailRenderer m_TrailRenderer;
    /// <summary>
    /// The trail length saved in Awake. The trail's time is held at 0 while hidden and restored
    /// when the trail starts.
    /// </summary>
    private float    m_OriginalTime;

    protected Vector3   m_Forward = Vector3.forward;

    /// <summary>
    /// Each pass casts a ray the length of this frame's travel, clamped between 0.001 and the
    /// remaining range and lengthened by 7 percent, then moves by the clamped length. For example,
    /// at speed 100 with a deltaTime of 0.02 the step is 2. With 1 unit of range left the step
    /// clamps to 1 and the ray is 1.07 long.
    /// </summary>
    protected virtual IEnumerator HandleBulletMovement(float inSpeed, float inMaxDistance, int inCourutineID)
    {
        float distance_traveled = 0;

        m_Forward = m_Transform.forward;

        // Unaimed bullets start 0.1 units to the right. Subtracting the offset from the ray origin
        // keeps the ray on the unshifted line, so the shift only changes how the bullet looks.
        Vector3 offset =  (AimedBulled ? 0.0f : 0.1f) * m_Transform.right;
        m_Transform.position += offset;

        Ray ray = new Ray();
        vp_FPSPlayer player = PlayerStatus.Player;

        while (inCourutineID == m_CourutineID)
        {
            // The trail starts in slow motion (time scale below 0.9) when it is off, and on every
            // pass for grenade trails. The owner's own bullets start it one frame late.
            if (m_TrailRenderer != null
                && (Time.timeScale < 0.9f && m_TrailRenderer.enabled == false || SoundID == SoundParticleTable.SoundID.GrenadeTrail))
            {
                if (player != null && player.gameObject == Owner)
                {
                    StartCoroutine(StartTrailDelayed());
                }
                else
                {
                    StartTrail();
                }
                yield return null;
            }

            ray.origin = m_Transform.position - offset;
            ray.direction = m_Forward;
        
            float ray_size = Time.deltaTime * inSpeed;
            float ray_size_clamped = Mathf.Clamp(ray_size, 0.001f, inMaxDistance - distance_traveled);

            RaycastHit hit;
            bool res = Physics.Raycast(ray, out hit, ray_size_clamped * 1.07f/*cheese*/, (int)HitLayerMask);

            // The bullet moves even on a hit frame; HandleHit then places it at the hit point.
            m_Transform.position += ray_size_clamped * m_Forward;

            if (res)
            {
                HandleHit(ref ray, ref hit);
                HandleDestroyAfterHit();
                yield break;
            }

            // The unclamped step is added, so the last step can overshoot. For example, 99
            // travelled plus a step of 2 gives 101, which is over a range of 100, so the bullet
            // ends.
            distance_traveled += ray_size;

            if (distance_traveled > inMaxDistance)
            {
                TryDestroy();
                yield break;
            }

            yield return new WaitForEndOfFrame();
        }
    }

    IEnumerator StartTrailDelayed()
    {
        yield return null; // let spawnPoint move to current weapon after first person forward change
        StartTrail();
    }

    private void StartTrail()
    {
        m_TrailRenderer.time = m_OriginalTime;
        m_TrailRenderer.enabled = true;
    }

    /// <summary>
    /// Damage is applied first. The bullet is then placed 0.01 off the surface, facing along the
    /// normal, and force is applied only to non-kinematic bodies. The particle size is Damage
    /// divided by 100, capped at 1, so a damage of 25 gives 0.25.
    /// </summary>
    protected virtual void HandleHit(ref Ray ray, ref RaycastHit hit)
    {
        if (m_BulletLight != null)
        {
            StartCoroutine(TurnOffLight());
        }
        
        Destruction.DoDamage(hit.collider.gameObject, Damage, DamageType, new Destruction.HitInfo(Owner, m_Transform.forward, hit));

        m_Transform.position = hit.point + hit.normal * 0.01f;
        m_Transform.rotation = Quaternion.LookRotation(hit.normal);

        // The random spin about the normal happens only when the hit object's world scale is
        // exactly one.
        if (hit.transform.lossyScale == Vector3.one)
        {
            m_Transform.Rotate(Vector3.forward, Random.Range(0, 360), Space.Self); // cheese
        }
        
        Rigidbody body = hit.collider.attachedRigidbody;
        if (body != null && !body.isKinematic)
        {
            Vector3 force = ray.direction * Force;
            body.AddForceAtPosition(force, hit.point);
        }
  
        var material = SPMaterialDynamic.GetMaterial(hit.collider);
        AudioSource source = SPMaterialDynamic.PlaySoundImpact(SoundID, material, hit.point, 1.0f, 1f);
        if (source != null)
        {
            TimeManager.RegisterPlayerObject(source, false);
        }
        
        SPMaterialDynamic.CreateParticle(hit.point, hit.normal, SoundID, material, Mathf.Min(Damage / 100, 1f), 0f, 1f, 1f);
    }

    protected virtual void HandleDestroyAfterHit()
    {
        // TryDestroy is scheduled for later rather than returning the bullet to the pool at once.
        vp_Timer.In(1f, TryDestroy, 1, 0f);
    }
    
    protected virtual void OnEnable()
    {
        // At normal time scale the trail is hidden on enable; the slow-motion case is left to the
        // movement loop.
        if (m_TrailRenderer != null && Time.timeScale >= 0.9f && m_TrailRenderer.enabled == true)
        {
            m_TrailRenderer.enabled = false;
        }

        if (m_BulletLight)
        {
            m_BulletLight.enabled = true;
            m_BulletLight.intensity = m_LightOriginalIntensity;
        }

        if (m_Audio != null)
        {
            TimeManager.RegisterWorldObject(m_Audio, true);
        }

        // The pre-increment gives the new loop an ID that earlier loops do not hold.
        StartCoroutine(HandleBulletMovement(BulletSpeed, Range, ++m_CourutineID));
    }

    protected virtual void OnDisable()
    {
        // Changing the ID makes a still-running movement loop fail its check and exit.
        ++m_CourutineID;

        if (m_TrailRenderer != null)
        {
            m_TrailRenderer.enabled = false;
            m_TrailRenderer.time = 0f;
        }

        if (m_Audio != null)
        {
            TimeManager.UnregisterWorldObject(m_Audio);
        }
    }
    
    protected override void Awake()
    {
        base.Awake();
        m_Transform = transform;
        AimedBulled = true;
        m_BulletLight = light;
        if (m_BulletLight)
        {
            m_LightOriginalIntensity = m_BulletLight.intensity;
        }

        if (m_MeshRenderer != null)
        {
            // The tint is read once from the shared material so that each fade starts from the
            // original colour.
            m_OriginalColor = m_MeshRenderer.sharedMaterial.GetColor("_TintColor");
        }

        m_TrailRenderer = GetComponentInChildren<TrailRenderer>();
        if (m_TrailRenderer != null)
        {
            m_TrailRenderer.enabled = false;
            m_OriginalTime = m_TrailRenderer.time;
            // Holding the time at 0 while the trail is hidden keeps it from showing an old
            // segment.
            m_TrailRenderer.time = 0f;
        }

        m_Audio = audio;
        // An AudioSource without a clip is treated as absent, so it is never registered with
        // TimeManager.
        if(m_Audio != null && m_Audio.clip == null)
        {
            m_Audio = null;
        }
    }

    /// <summary>
    /// Fades the tint alpha to zero over m_FadeMeshRendererAfterEnabled seconds; with 0.5, alpha
    /// drops by deltaTime/0.5 each frame. Reading material gives the renderer its own copy, so
    /// other bullets keep their tint. The fade stops early if the coroutine ID changes.
    /// </summary>
    protected override IEnumerator OnVisualEnabled(int inCoroutineID)
    {
        if (m_FadeMeshRendererAfterEnabled <= 0f)
        {
            yield break;
        }

        Material material = m_MeshRenderer.material; ;
        Color color = m_OriginalColor;

        while (m_EnableObjectsCoroutineID == inCoroutineID && color.a > 0)
        {
            material.SetColor("_TintColor", color);
            yield return null;
            color.a -= Time.deltaTime / m_FadeMeshRendererAfterEnabled;
        }
    }

    /// <summary>
    /// Dims the light by 5 units of intensity per second, so an intensity of 1 goes out in about
    /// 0.2 seconds. The light is switched off at the end, or as soon as the component is disabled.
    /// </summary>
    private IEnumerator TurnOffLight()
    {
        float intensity = m_LightOriginalIntensity;

        while (enabled && intensity > 0)
        {
            m_BulletLight.intensity = intensity;
            yield return null;
            intensity -= 5f*Time.deltaTime;
        }

        m_BulletLight.enabled = false;
    }

    /// <summary>
    /// Unity's overloaded null check catches a destroyed object that a timer still calls. While
    /// audio is playing, the check runs again every second before the bullet returns to the pool.
    /// </summary>
    protected void TryDestroy()
    {
        if (this == null)
        {
            return;
        }

        if (audio == null || !audio.isPlaying)
        {
            if (m_TrailRenderer != null)
            {
                m_TrailRenderer.enabled = false;
            }

            ReturnThisToPool();
        }
        else
        {
            vp_Timer.In(1f, TryDestroy, 1, 0f);
        }
    }
}
