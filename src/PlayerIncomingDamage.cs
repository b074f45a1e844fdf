/*
 * Turns damage and destruction events from the Destruction component on the same object into
 * player feedback: camera shake, directional hit sprites, a claw blood overlay, pain and death
 * speech, and HP reports to PlayerStatus. Destruction locks most input and recomputes the damage
 * multipliers with one more death. Revive refills HP, kills nearby enemies and restores all input
 * after a delay. HP getters and a setter wrap the same Destruction component.
 */
using Random = UnityEngine.Random;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

/// <summary>
/// This script is attached to Character where contains sound of hit and also visual effect of hitting.
/// </summary>
public class PlayerIncomingDamage : MonoBehaviour
{
    public string[] m_DeathSounds = null;
    vp_FPSCamera m_PlayerCamera = null;
    Destruction m_Destruction = null;
    vp_FPSPlayer m_Player = null;
    /// <summary>
    /// Set when a pain line starts and cleared by the ScreamFinished callback, so a new pain line
    /// only starts after the last one ends.
    /// </summary>
    private bool m_IsScreaming = false;

    // Use this for initialization
    void Awake()
    {
        m_Destruction = GetComponent<Destruction>();
        m_Destruction.OnDamageReceivedEvent += OnDamageReceived;
        m_Destruction.OnDestructionEvent += OnDestruction;

        m_Player = GetComponent<vp_FPSPlayer>();

        m_PlayerCamera = GetComponentInChildren<vp_FPSCamera>();
        Checking.NullCheck(m_PlayerCamera, "FPS Camera", this);
    }

    private bool OnDamageReceived(Destruction inSender, float inDamage,
            Destruction.DamageType inDamageType, float inActualSP,
            float inActualHP, Destruction.HitInfo inSource, bool inResend)
    {
        // HP after this hit, clamped to the range 0 to MaxHP and used for reporting. For example,
        // 30 HP taking 50 damage reports 0.
        float hp = Mathf.Clamp(inActualHP - inDamage, 0, m_Destruction.MaxHP);

        if (inDamage > 0)
        {
            if (m_PlayerCamera.enabled)
            {
                // Shake strength scales with damage, so 50 damage gives 0.015. No shake is applied
                // while the camera is disabled.
                m_PlayerCamera.DoBomb(inDamage * 0.0003f);
            }

            UpdateHUD(inSource.m_Source, inDamage, inDamageType, hp, m_Destruction.MaxHP);
            PlayerStatus.MissionStatistic.m_Player.DamageReceived += inDamage;

            if (!m_IsScreaming)
            {
                // Each of the two pain lines is picked with equal chance.
                if (Random.Range(0.0f, 1.0f) < 0.5f)
                    SpeechTable.PlaySpeech("AWA00_017", gameObject, ScreamFinished);
                else
                    SpeechTable.PlaySpeech("AWA00_018", gameObject, ScreamFinished);

                m_IsScreaming = true;
            }

		}

		// HP is reported even for zero damage. UpdateHP raises the death event once the value
		// reaches 0.
		PlayerStatus.UpdateHP(hp, m_Destruction.MaxHP);
        return true;
    }

    private void UpdateHUD(GameObject inSource, float inDamage,
            Destruction.DamageType inDamageType, float inApliedHP, float inMaxHP)
    {
        if (inSource == null)
        {
            // We can't tell the direction of the hit.
            return;
        }

        // Calculate the HP percentage (This is for the spot effect.)
        float hp = Mathf.Max(0.0f, inApliedHP) / inMaxHP;

        var sourceTransform = inSource.transform;
        var transformThis = m_Destruction.transform;

        // Find out the direction of the hit.
        var dotForward = transformThis.forward;
        var dotRight = transformThis.right;
        var dotDir = (sourceTransform.position - transformThis.position).normalized;

        // dotX is the cosine between the player's forward axis and the direction to the source,
        // and dotY the same for the right axis. The 0.5 threshold means within 60 degrees of an
        // axis, so a source 45 degrees ahead-right (both about 0.707) shows both the Top and Right
        // sprites.
        float dotX = Vector3.Dot(dotForward, dotDir);
        float dotY = Vector3.Dot(dotRight, dotDir);

        if (dotX > 0.5f)
            GUISpriteManager.CreateCornerHit(CornerHitSprites.Position.Top, hp);

        if (dotX < -0.5f)
            GUISpriteManager.CreateCornerHit(CornerHitSprites.Position.Bottom, hp);

        if (dotY > 0.5f)
            GUISpriteManager.CreateCornerHit(CornerHitSprites.Position.Right, hp);

        if (dotY < -0.5f)
            GUISpriteManager.CreateCornerHit(CornerHitSprites.Position.Left, hp);

        // Claw blood only appears for zombie attacks from the front. Its size is damage / 100
        // clamped to 0.8–1.5, so 40 gives 0.8 and 120 gives 1.2.
        if (inDamageType == Destruction.DamageType.ZombieAttack && dotX > 0.5f)
            GUISpriteManager.CreateBlood(BloodSprites.Type.BloodClaw,
                                         Mathf.Clamp(inDamage / 100f, 0.8f, 1.5f), 1f);
    }

    private bool OnDestruction(Destruction inSender, float inDamage, Destruction.DamageType inDamageType)
    {
        // camera bomb
		PlayerStatus.UpdateHP(0, m_Destruction.MaxHP);
        m_PlayerCamera.DoBomb(0.01f);

        m_Player.OnDeath();
        m_PlayerCamera.OnDeath();
        ControllerManager.AbilityEnabled = false;
        ControllerManager.InterractionEnabled = false;
        ControllerManager.ShootingEnabled = false;
        ControllerManager.MovingEnabled = false;
        ControllerManager.UseEnabled = false;
        // Recomputes the multipliers using one more than the stored death count, which becomes the
        // new DeathCounter.
        PlayerStatus.ComputeAndSetPlayerDamageMultipliers(PlayerStatus.DeathCounter + 1);

        if (m_DeathSounds.Length > 0)
            SpeechTable.PlaySpeech(m_DeathSounds[Random.Range(0, m_DeathSounds.Length)], gameObject);

        return false;
    }

    public void Revive()
    {
        // HP is refilled before the player and camera are revived.
        SetHP(GetMaxHP());

        m_Player.Revive();
        m_PlayerCamera.Revive();

        ControllerManager.ResetInput();
        // Clears the death latch in PlayerStatus and raises OnRevive.
        PlayerStatus.Revive();
        PlayerStatus.UpdateHP(m_Destruction.MaxHP, m_Destruction.MaxHP);

        // Enemies within 3 m receive 100000 blast damage each. Entries with no chest transform or
        // no Destruction component are skipped.
        KillZombiesAround();

        StartCoroutine(HandleWakeUp());
    }

    private IEnumerator HandleWakeUp()
    {
		// Full HP is reported now, again next frame, and once more after the 0.5 s wait, when
		// input including looking is re-enabled.
		PlayerStatus.UpdateHP(m_Destruction.MaxHP, m_Destruction.MaxHP);
        yield return null;
		PlayerStatus.UpdateHP(m_Destruction.MaxHP, m_Destruction.MaxHP);
        yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(0.5f));

        ControllerManager.AbilityEnabled = true;
        ControllerManager.InterractionEnabled = true;
        ControllerManager.ShootingEnabled = true;
        ControllerManager.MovingEnabled = true;
        ControllerManager.LookingEnabled = true;
        ControllerManager.UseEnabled = true;
        PlayerStatus.UpdateHP(m_Destruction.MaxHP, m_Destruction.MaxHP);
    }

    private void KillZombiesAround()
    {
        const float killEnemyRange = 3.0f;
        var agents = GroupManager.GetAgentsInRange(transform.position, killEnemyRange,
                                                   GroupManager.Side.Enemy);

        if (agents == null)
            return;

        foreach (GroupManager.AiBrainInfoDist entry in agents)
        {
            var chestTransform = entry.m_AiBrain.GetChestTransform();
            if (chestTransform == null)
            {
                continue;
            }

            var destruction = chestTransform.GetComponent<Destruction>();
            if (destruction == null)
                continue;

            var hitInfo = new Destruction.HitInfo(gameObject,
                                                  entry.m_AiBrain.GetRootTransform().gameObject,
                                                  Vector3.zero, Vector3.zero, Vector3.zero);
            destruction.DoDamage(100000f, Destruction.DamageType.Blast, hitInfo);
        }
    }

    public float GetHP()
    {
        // Returns 0 when there is no Destruction component, whereas GetMaxHP does not check for
        // it.
        return m_Destruction != null ? m_Destruction.ActualHP : 0f;
    }

    public float GetMaxHP()
    {
        return m_Destruction.MaxHP;
    }

    public void SetHP(float inHP)
    {
        // Capped at MaxHP, with no lower bound applied.
        m_Destruction.ActualHP = Mathf.Min(inHP, m_Destruction.MaxHP);
    }

    private void ScreamFinished(string inSpeechID)
    {
        m_IsScreaming = false;
    }
}
