/*
 * Adds zombie behaviour to Human: random attack, walking and death sounds, timed melee hits during
 * attack clips, jump hits and damage effects. OnDamageReceived adds up the damage from every child
 * Destruction. LateUpdate handles that sum once per frame: it places a decal, can trigger the
 * brutal death effect, splashes screen blood when the player is close, then resets the total.
 * BulletDurability damage in the Dance state starts a looping spasm that blocks the AI until hits
 * stop. Kills, paralyzer kills and head shots go into the mission statistics one frame after
 * death.
 */
using System.Collections;
using System.Collections.Generic;
using StateObjects;
using UnityEngine;
using Random = UnityEngine.Random;

public class ZombieHuman : Human
{
    #region fields

    public AudioManager.EnemyType m_EnemyType;
    public float m_AttackSoundProbability = 0.5f;
    public float m_WalkingSoundProbability = 0.5f;


    public GameObject m_BrutalDeathParticle;

    /// <summary>
    /// Cooldown flag for walking sounds; it is cleared when a sound is tried and set again by
    /// ScheduleNextMovingSound.
    /// </summary>
    private bool m_CanPlayWalkingSound = true;
    private SkinnedMeshRenderer[] m_CachedRenderers;
    /// <summary>
    /// Damage summed since the last LateUpdate; the source and decal fields beside it hold only the
    /// latest event.
    /// </summary>
    private float m_DamageReceived = 0;
    private RaycastHit m_DecalHitInfo;
    private Vector3 m_DamageDirection;
    private GameObject m_DamageReceivedFrom;

    private OneShotParticle m_HeadExplosion;
    protected bool m_HeadIsDestroyed = false;

    /// <summary>
    /// Set to 2 by head destruction so that frame's blood decal doubles in size; LateUpdate sets it
    /// back to 1.
    /// </summary>
    private float m_DamageReceivedMul = 1;

    private Destruction.DamageType m_LastDamageType = Destruction.DamageType.LowPenetration;

    /// <summary>
    /// Incremented for each attack start; an attack coroutine stops when the value no longer
    /// matches its own.
    /// </summary>
    protected int m_CoroutineID;

    /// <summary>
    /// The spasm keeps running until Time.time passes this value, and each qualifying hit moves it
    /// 0.7 seconds ahead.
    /// </summary>
    private float m_EndChainSawDamageTime = 0;
    private bool m_CanSpasm = false;
    private bool m_HasSpasmAnimation = false;
    private string m_SpasmAnimation = "sp_spasm-normal_a";

    #endregion

    #region methods

    protected override void Awake()
    {
        base.Awake();

        OnAttackStart += HandleOnAttackStart;
        OnDeath += HandleOnDeath;
        OnWalking += HandleWalking;
        OnJump += HandleJumping;

        // Must run before any death so that the copy exists for DoBrutalDestruction to activate.
        PrepareBrutalParticle();

        Destruction[] all_destructions = GetComponentsInChildren<Destruction>();

        foreach (Destruction destr in all_destructions)
        {
            destr.OnDamageReceivedEvent += OnDamageReceived;
        }

        m_CachedRenderers = GetComponentsInChildren<SkinnedMeshRenderer>();

        // May be null, in which case the head explosion is skipped.
        m_HeadExplosion = GetComponent<OneShotParticle>();

        SetupSpasmAnimation();
    }

    void PrepareBrutalParticle()
    {
        if (m_BrutalDeathParticle == null)
        {
            return;
        }

        // Replaces the prefab reference with an inactive child copy that carries the prefab's
        // local transform, so DoBrutalDestruction only has to activate it.
        GameObject new_particle = Instantiate(m_BrutalDeathParticle) as GameObject;

        new_particle.SetActive(false);
        new_particle.transform.parent = transform;
        new_particle.transform.localPosition = m_BrutalDeathParticle.transform.localPosition;
        new_particle.transform.localRotation = m_BrutalDeathParticle.transform.localRotation;
        new_particle.transform.localScale = m_BrutalDeathParticle.transform.localScale;

        m_BrutalDeathParticle = new_particle;
    }

    protected virtual void OnEnable()
    {
        StartCoroutine(HandleFallingThru());
    }

    IEnumerator HandleFallingThru()
    {
        yield return new WaitForSeconds(0.5f);

        // The start height is sampled half a second after enabling; after that the body is checked
        // once a second.
        Vector3 orig_pos = m_Transform.position;

        yield return new WaitForSeconds(1f);

        while (enabled)
        {
            if (m_RootDestruction == null)
            {
                yield break;
            }

            float dist_y = orig_pos.y - m_Transform.position.y;

            // A fall of more than 100 units below the start kills the zombie through the root
            // Destruction: starting at y 2 and reaching y -99 is a drop of 101.
            if (dist_y > 100f)
            {
                Destruction.HitInfo hi = new Destruction.HitInfo(null, gameObject, Vector3.zero, Vector3.zero,
                    Vector3.zero);
                m_RootDestruction.DoDamage(100000f, Destruction.DamageType.LowPenetration, hi);
                yield break;
            }

            yield return new WaitForSeconds(1f);
        }
    }

    protected override bool OnHeadDestruction(Destruction inDestruction, float inDamage,
        Destruction.DamageType inDamageType)
    {
        // Marks a head shot for the death statistics and doubles this frame's decal size.
        m_HeadIsDestroyed = true;
        m_DamageReceivedMul = 2;

        SPMaterialDynamic.CreateParticle(inDestruction.transform.position, Vector3.up, SoundParticleTable.SoundID.Ricochet,
            SoundParticleTable.SoundID.Blood5, 5.0f, 0.0f, 1.0f, 0.0f);


        Destruction.HitInfo hi = new Destruction.HitInfo(null, gameObject, Vector3.zero, Vector3.zero, Vector3.zero);
        // Losing the head is fatal, because the root takes 10000 damage of the same type.
        m_RootDestruction.DoDamage(10000f, inDamageType, hi);
        Transform head_transform = inDestruction.transform;
        head_transform.parent.gameObject.AddComponent<ScaleToZero>();

        if (m_HeadExplosion != null)
        {
            m_HeadExplosion.Emit(head_transform);
        }

        return base.OnHeadDestruction(inDestruction, inDamage, inDamageType);
    }


    protected virtual bool OnDamageReceived(Destruction inSender, float inDamage, Destruction.DamageType inDamageType,
        float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
    {
        // Resent and sourceless damage is ignored for statistics and effects, yet every path
        // returns true.
        if (inResend)
        {
            return true;
        }

        if (inSource == null || inSource.m_Source == null)
        {
            return true;
        }

        m_LastDamageType = inDamageType;

        if (inSource.m_Source == PlayerStatus.Player.gameObject)
        {
            PlayerStatus.MissionStatistic.m_Shooting.ShotsHit++;
        }

        m_DamageReceived += inDamage;
        m_DamageReceivedFrom = inSource.m_Source;

        // BulletDurability hits can start the chainsaw spasm.
        if (inDamageType == Destruction.DamageType.BulletDurability)
        {
            HandleChainSawDamage();
        }

        RaycastHit hitInfo;

        // Casts 4 units along the hit direction on layers 0 and 20 to find where the blood decal
        // goes; a miss zeroes the direction, so no decal is made.
        if (Physics.Raycast(inSource.m_Position, inSource.m_Direction, out hitInfo, 4.0f, 1 << 20 | 1 << 0))
        {
            m_DecalHitInfo = hitInfo;
            m_DamageDirection = -inSource.m_Direction;
        }
        else
        {
            m_DamageDirection = Vector3.zero;
        }

        return true;
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();

        if (m_DamageReceived > 0)
        {
            bool is_paralyzed = m_CurrentSubState.GetParalyzer();

            // Brutal death needs more than 1500 damage summed in one frame, no paralyzer in the
            // current sub-state and HighPenetration as the last damage type.
            if (m_DamageReceived > 1500f && !is_paralyzed && m_LastDamageType == Destruction.DamageType.HighPenetration)
            {
                DoBrutalDestruction();
            }

            // Decal size is damage/30 times the multiplier, clamped to 0.5..3: 60 damage gives 2,
            // or 4 clamped to 3 after head destruction.
            float blood_size = m_DamageReceivedMul*m_DamageReceived/30;

            if (m_DamageDirection != Vector3.zero)
            {
                DecalManager.CreateDecal(DecalManager.DecalType.BulletHole1, ref m_DecalHitInfo, m_DamageDirection,
                    Mathf.Clamp(blood_size, 0.5f, 3f), m_CachedRenderers[0]);
            }


            if (m_DamageReceivedFrom == PlayerStatus.Player.gameObject)
            {
                // This is a squared distance, so the threshold of 3.5 means about 1.87 units.
                float distance = (m_DamageReceivedFrom.transform.position - m_Transform.position).sqrMagnitude;

                if (distance < 3.5f)
                {
                    float blood_mult = m_DamageReceived/100;
                    // Splash count is twice damage/100, truncated and clamped to 1..3: 100 damage
                    // gives 2 splashes at scale 1.0, and 30 damage gives 1 splash at scale 0.8.
                    int count = Mathf.Clamp((int)(2*blood_mult), 1, 3);

                    for (int i = 0; i < count; i++)
                    {
                        GUISpriteManager.CreateBlood(BloodSprites.Type.BloodSplash, Mathf.Clamp(blood_mult, 0.8f, 1.2f));
                    }
                }
            }

            // Reset so the next frame's damage starts from zero.
            m_DamageReceivedMul = 1f;
            m_DamageReceived = 0f;
        }
    }

    void DoBrutalDestruction()
    {
        // Without the particle nothing happens and the body stays visible.
        if (m_BrutalDeathParticle != null)
        {
            m_BrutalDeathParticle.SetActive(true);

            for (int i = 0; i < m_CachedRenderers.Length; i++)
            {
                m_CachedRenderers[i].enabled = false;
            }

            DisposeDeadBody2_Component disposer = GetComponent<DisposeDeadBody2_Component>();

            if (disposer != null)
            {
                disposer.m_EmitParticles = false;
            }
        }
    }

    protected virtual IEnumerator HandleAttackHit(List<HumanDefs.AttackClipInfo.AttackInfo> inAttackAfter,
        int inCourutineID)
    {
        // No spasm can start while an attack is in progress; the flag is set again only after the
        // last entry is processed.
        m_CanSpasm = false;

        float previous = 0f;

        foreach (HumanDefs.AttackClipInfo.AttackInfo attack_info in inAttackAfter)
        {
            // Entry times are measured from the attack start, so only the gap is waited: times 0.3
            // and 0.8 wait 0.3 and then 0.5 seconds.
            yield return new WaitForSeconds(attack_info.m_Time - previous);

            // Stops if the zombie died or a newer attack began during the wait.
            if (m_IsDeath || m_CoroutineID != inCourutineID)
            {
                yield break;
            }

            previous = attack_info.m_Time;

            Vector3 start_hit = m_Transform.position + 0.2f*m_Transform.forward;

            // The ray origin is raised by state: 1.1 units in Dance, 0.3 in Walk, none otherwise.
            switch (m_CurrentState)
            {
                case (HumanDefs.HumanState.Dance):
                {
                    start_hit += 1.1f*Vector3.up;
                    break;
                }
                case (HumanDefs.HumanState.Walk):
                {
                    start_hit += 0.3f*Vector3.up;
                    break;
                }
            }


            RaycastHit hitInfo;
            // A forward ray of 1.5 units on layers 17 and 30; a miss ends the whole attack and
            // skips any later entries.
            bool res = Physics.Raycast(start_hit, m_Transform.forward, out hitInfo, 1.5f,
                (1 << 30) | (1 << 17));

            if (!res)
            {
                yield break;
            }

            Destruction zombie_hit = hitInfo.collider.GetComponent<Destruction>();

            if (zombie_hit == null)
            {
                Debug.LogError("Huh, co sem to trefil?");
                yield break;
            }


            Destruction.HitInfo hi = new Destruction.HitInfo(gameObject, m_Transform.forward, hitInfo);
            zombie_hit.DoDamage(attack_info.m_Damage*DamageMultiplier, Destruction.DamageType.BulletDurability, hi);

            AudioSource asource = SPMaterialDynamic.PlaySoundImpact(SoundParticleTable.SoundID.ZombieAttackHit,
                SoundParticleTable.SoundID.Blood5, hitInfo.point, 1.0f, 1.0f);

            if (asource != null)
            {
                TimeManager.RegisterPlayerObject(asource, false);
            }
        }

        m_CanSpasm = true;
    }

    void HandleOnAttackStart(List<HumanDefs.AttackClipInfo.AttackInfo> inAttackAfter)
    {
        if (Random.Range(0f, 1f) < m_AttackSoundProbability)
        {
            AudioManager.PlayAttack(transform, m_EnemyType);
        }

        StartCoroutine(HandleAttackHit(inAttackAfter, ++m_CoroutineID));
    }

    protected virtual void HandleOnDeath()
    {
        AudioManager.PlayDeath(transform, m_EnemyType);
        StartCoroutine(HandleOnDeathDelayed());
    }

    IEnumerator HandleOnDeathDelayed()
    {
        // Statistics are counted one frame after death, not inside the death callback.
        yield return null;

        PlayerStatus.MissionStatistic.m_Shooting.ZombiesKilled++;

        if (m_LastDamageType == Destruction.DamageType.ElectroCute)
        {
            PlayerStatus.MissionStatistic.m_Shooting.ZombiesKilledWithParalyzer++;
        }

        if (m_HeadIsDestroyed)
        {
            PlayerStatus.MissionStatistic.m_Shooting.HeadShots++;
        }
    }

    IEnumerator ScheduleNextMovingSound(float inDelay)
    {
        yield return new WaitForSeconds(inDelay);
        m_CanPlayWalkingSound = true;
    }

    void HandleWalking(float inSpeed)
    {
        if (!m_CanPlayWalkingSound)
        {
            return;
        }

        // Whether or not a sound plays, the next try waits. A skipped roll or an empty clip waits
        // 2 to 4 seconds; otherwise the wait is 2 to 4 clip lengths, so a 1.5 s clip waits 3 to 6
        // s.
        m_CanPlayWalkingSound = false;

        if (Random.Range(0f, 1f) >= m_WalkingSoundProbability)
        {
            StartCoroutine(ScheduleNextMovingSound(Random.Range(2f, 4f)));
            return;
        }

        AudioClip clip = AudioManager.PlayMoving(transform, m_EnemyType);

        if (clip != null)
        {
            StartCoroutine(ScheduleNextMovingSound(clip.length*Random.Range(2f, 4f)));
        }
        else
        {
            StartCoroutine(ScheduleNextMovingSound(Random.Range(2f, 4f)));
        }
    }

    protected virtual void HandleJumping(HumanDefs.JumpStateInfo inJumpState)
    {
        StartCoroutine(CheckJumpingCollision(inJumpState));
    }

    IEnumerator CheckJumpingCollision(HumanDefs.JumpStateInfo inJumpState)
    {
        // Hits are checked only during the first 70% of the jump clip.
        float finishTime = Time.time + inJumpState.m_JumpState.length*0.7f;
        float speed = inJumpState.m_JumpSpeed;
        Transform target = m_AIController.JumpTarget;

        if (target == null)
        {
            yield break;
        }

        Destruction zombie_hit = target.GetComponent<Destruction>();

        if (zombie_hit == null)
        {
            Debug.LogError("WTF - Destruction is NULL!");
            yield break;
        }

        float force = 0.1f;

        // The contact radius is the local x scale, compared as a square against the squared
        // distance.
        float radius2 = transform.localScale.x*transform.localScale.x;

        do
        {
            Vector3 dir = target.position - m_Transform.position;
            float dist2 = dir.sqrMagnitude;

            if (dist2 < radius2)
            {
                // The push direction gets a small fixed upward part before it is normalized.
                dir.y = 0.1f;
                dir.Normalize();

                SoundParticleTable.SoundID damage_type = SoundParticleTable.SoundID._none;

                vp_FPSPlayer player = target.GetComponent<vp_FPSPlayer>();

                if (player != null)
                {
                    // Only the player is pushed and gets the blood impact sound.
                    player.Controller.AddForce(dir*force);

                    damage_type = SoundParticleTable.SoundID.Blood5;
                }

                Destruction.HitInfo hi = new Destruction.HitInfo(gameObject, target.gameObject, target.position, dir, -dir);
                // Damage scales with jump speed: speed 2 with multiplier 1 deals 60.
                zombie_hit.DoDamage(30f*speed*DamageMultiplier, Destruction.DamageType.BulletDurability, hi);


                AudioSource asource = SPMaterialDynamic.PlaySoundImpact(SoundParticleTable.SoundID.ZombieAttackHit,
                    damage_type, target.position, 1.0f, 1.0f);

                if (asource != null)
                {
                    TimeManager.RegisterPlayerObject(asource, false);
                }

                // At most one hit lands per jump.
                break;
            }

            yield return null;
        } while ((target != null && Time.time < finishTime && !m_IsDeath));
    }

    protected override bool CanApplyImpulse()
    {
        // Zenlalio enemies never take impulses.
        return (m_EnemyType != AudioManager.EnemyType.Zenlalio);
    }

    void HandleChainSawDamage()
    {
        // A spasm requires the animation, no attack in progress and the Dance state; any other
        // state clears the end time.
        if (!m_CanSpasm || !m_HasSpasmAnimation)
        {
            return;
        }

        if (m_CurrentState != HumanDefs.HumanState.Dance)
        {
            m_EndChainSawDamageTime = 0;
            return;
        }

        m_EndChainSawDamageTime = Time.time + 0.7f;

        // A hit during a running spasm only extends it. IsJumping is set for the spasm, and while
        // it is set no new spasm starts.
        if (IsJumping || m_AIController.SpasmRunning)
        {
            return;
        }

        IsJumping = true;

        StartCoroutine(StartSpasm());
    }

    void SetupSpasmAnimation()
    {
        // The clip is optional; without it m_CanSpasm stays false.
        AnimationState state = m_Animation[m_SpasmAnimation];

        if (state == null)
        {
            return;
        }

        state.wrapMode = WrapMode.Loop;
        state.layer = 4;
        m_CanSpasm = true;
        // Default enemies get the clip set up but never spasm.
        m_HasSpasmAnimation = (m_EnemyType != AudioManager.EnemyType.Default);
    }

    IEnumerator StartSpasm()
    {
        m_Animation.CrossFade(m_SpasmAnimation);
        m_AIController.CanMove = false;
        m_AIController.IsMoveBlocked = true;
        m_AIController.AgentEnabled = false;
        m_AIController.CanSearch = false;
        m_AIController.SpasmRunning = true;

        // Loops until 0.7 seconds pass without a qualifying hit, then blends the clip out over 0.3
        // seconds before stopping it.
        while (m_EndChainSawDamageTime > Time.time)
        {
            yield return null;
        }

        m_Animation.Blend(m_SpasmAnimation, 0f, 0.3f);

        yield return new WaitForSeconds(0.3f);

        m_Animation.Stop(m_SpasmAnimation);

        yield return StartCoroutine(EnableMovement(0.0f));

        // The flags are cleared only after movement is restored, so new hits cannot start a second
        // spasm in the meantime.
        IsJumping = false;

        m_AIController.SpasmRunning = false;
    }

    #endregion
}
