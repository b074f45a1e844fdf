/*
 * Regeneration behavior at priority 300. It triggers when HP falls below the next threshold from
 * m_StartRegenAt, taken as a fraction of MaxHP. It runs to the move position farthest from the
 * player while invulnerable, then heals over time with looping particles and sound. Each finished
 * regeneration consumes the next threshold. OnFinished always clears invulnerability.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BehaviorRegenerate : BehaviorMoveBase
{
    public string m_RegenAnimation = "Eating_V1";
    /// <summary>
    /// Fractions of MaxHP, used in order. With MaxHP 1000 the triggers are 700, then 400, then 100.
    /// </summary>
    public List<float> m_StartRegenAt = new List<float> { 0.7f, 0.4f, 0.1f };
    public float m_RegenHP = 0.15f;
    public float m_RegenPercentagePerSecond = 0.01f;
    public GameObject m_ParticlePrefab;
    public AudioClip m_HealSound;

    protected float m_NextHPRegen;
    protected Destruction m_Destruction;
    protected Invulnerable m_Invulnerable;

    public override int GetPriority()
    {
        return 300;
    }

    protected override void Awake()
    {
        base.Awake();
        m_Destruction = GetComponentInChildren<Destruction>();
        m_RegenAnimation.NullCheck("RegenAnimation", this);
        SetNextHpRegen();
        m_Invulnerable = GetComponent<Invulnerable>();
        m_Invulnerable.NullCheck("m_Invulnerable", this);
    }

    private void SetNextHpRegen()
    {
        if (m_StartRegenAt.Count == 0)
        {
            // With no thresholds left, HP would have to fall below -1000 to trigger again.
            m_NextHPRegen = -1000;
            return;
        }
        m_NextHPRegen = m_Destruction.MaxHP * m_StartRegenAt[0];
        // Removing from the list means a used threshold is never reused during this object's life.
        m_StartRegenAt.RemoveAt(0);
    }

    public override bool WantToRun()
    {
        if (!base.WantToRun())
        {
            return false;
        }
        var hp_ok = m_Destruction.ActualHP < m_NextHPRegen;
        if (hp_ok)
        {
            // Invulnerability starts as soon as the behavior asks to run, before Run is called.
            m_Invulnerable.m_IsInvulnerable = true;
        }
        return hp_ok;
    }

    public override void Run()
    {
        base.Run();
        StartCoroutine(StartRegen());
    }

    private IEnumerator StartRegen()
    {
        // Find some position on the other part of the arena, behind some major obstacle
        var target = GetFarthestTargetFromPlayer();
        if (target == null)
        {
            Debug.LogError("Fatal error - no valid target in StartRegen()+GetBestTarget()");
            OnFinished(false);
            yield break;
        }
        m_Invulnerable.m_IsInvulnerable = true;
        yield return StartCoroutine(StartMove(target));
        if (!WasMoveSuccessful())
        {
            OnFinished(false);
            yield break;
        }

        yield return StartCoroutine(Regen());
        OnFinished(true);
    }

    private IEnumerator Regen()
    {
        // Spawn the particles
        var go = Instantiate(m_ParticlePrefab) as GameObject;
        go.transform.position = transform.position;
        var asource = go.AddComponent<AudioSource>();
        asource.clip = m_HealSound;
        asource.loop = true;
        asource.Play();

        m_BehaviorScript.PlayAnim(m_RegenAnimation, 0.3f, 100, WrapMode.Loop);
        // With MaxHP 1000, m_RegenHP 0.15 and 0.01 per second, this heals 150 HP at 10 HP per
        // second, taking about 15 s.
        var heal_hp = m_Destruction.MaxHP * m_RegenHP;
        var abs_hp_per_second = m_Destruction.MaxHP * m_RegenPercentagePerSecond;
        // Healing also stops if HP reaches 0.
        while (heal_hp > 0 && m_Destruction.ActualHP > 0)
        {
            var delta = abs_hp_per_second * Time.deltaTime;
            m_Destruction.ActualHP += delta;
            heal_hp -= delta;
            yield return null;
        }
        SetNextHpRegen();
        m_BehaviorScript.StopAnim(m_RegenAnimation, 0.3f);
        // Volume drops by one unit per second, so a full-volume clip fades in about one second.
        // The particle object is destroyed 4 s later.
        StartCoroutine(StopSoundDelayed(asource));
        var ps = go.GetComponent<ParticleSystem>();
        ps.Stop();
        Destroy(go, 4);
    }

    private IEnumerator StopSoundDelayed(AudioSource inAsource)
    {
        while (inAsource.volume > 0)
        {
            inAsource.volume -= Time.deltaTime;
            yield return null;
        }
    }

    public override void OnFinished(bool inSuccess)
    {
        // Cleared before the base call, so every exit path, including failures, ends
        // invulnerability.
        m_Invulnerable.m_IsInvulnerable = false;
        base.OnFinished(inSuccess);
    }
}
