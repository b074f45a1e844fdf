/*
 * Runs a single-shot crossbow as a four-state cycle, Empty to Reloading to Reloaded to Fired and
 * back to Empty, advanced once per frame by HandleBowStates. Fire and StopFireing only set
 * m_WantToShoot; the actual shot is taken by ChangeStateToFireing while the bow is Reloaded.
 * Reload takes ammo only while the bow is Empty with no arrow left, and at most once per 0.8
 * seconds. Zoom is turned off and disallowed while reloading, and allowed again once the reload
 * animation ends. m_CoroutineID is a generation counter that OnDisable and StopAnimations
 * increment to end the loop.
 */
using UnityEngine;
using System.Collections;

public class CrossbowShooter : vp_FPSShooter
{
    public string m_BowLoopHold_Resource;
    public string m_BowPull_Resource;

    protected enum CrossbowState
    {
        Empty,
        Reloading,
        Reloaded,
        Fired,
    }

    protected bool m_WantToShoot = false;
    protected int m_CoroutineID = 0;
    protected CrossbowState m_BowState = CrossbowState.Empty;

    float m_NextCheck = 0f;
    /// <summary>
    /// Set on the frame of the shot so the Fired state skips the shoot-animation-time-zero test for
    /// one frame.
    /// </summary>
    bool m_FirstFrameAfterFire = false;

    void OnEnable()
    {
        base.OnEnable();

        StartCoroutine(HandleBowStates(++m_CoroutineID));
    }

    void OnDisable()
    {
        base.OnDisable();

        ++m_CoroutineID;
    }

    public override int Reload(int ammoCount)
    {
        float time = Time.time;

        if (m_BowState != CrossbowState.Empty)
            return 0;

        // Example: at Time.time 10.0 with 0 ammo the base Reload runs. Further calls return 0
        // until time passes 10.8, and always return 0 once an arrow is loaded.
        if (AmmoCount >= ammoCount)
            return 0;

        if (AmmoCount == 0 && time > m_NextCheck)
        {
            m_NextCheck = time + 0.8f;
            return base.Reload(ammoCount);
        }

        return 0;
    }

    public override bool Fire(vp_FPSPlayer inOwner, out bool outNeedReload)
    {
        m_WantToShoot = false;
        outNeedReload = false;

        // Refuses while reloading or mid-shot. An empty bow does not set outNeedReload; the Empty
        // state reloads by itself.
        if (m_IsReloading || m_BowState == CrossbowState.Fired)
            return false;

        if (AmmoCount < 1)
            return false;

        m_WantToShoot = true;

        return false;
    }

    public override void StopFireing()
    {
        m_WantToShoot = false;

        base.StopFireing();
    }

    IEnumerator HandleBowStates(int inCoroutineID)
    {
        // Skips one frame, then resets to Empty before PrepareCrossbow chooses the real starting
        // state.
        yield return null;

        ChangeStateToEmpty();
        PrepareCrossbow();

        while (m_CoroutineID == inCoroutineID)
        {
            switch(m_BowState)
            {
                case CrossbowState.Empty:
                    ReloadArrowIfAny();
                    break;
                case CrossbowState.Reloading:
                    // Keeps the player's reloading flag set on every frame of the reload.
                    if (!PlayerStatus.Player.IsReloading)
                        PlayerStatus.Player.IsReloading = true;
                    
                    if (ReloadIsCompleted())
                        ChangeStateToReloaded();
                    break;
                case CrossbowState.Reloaded:
                    if (m_WantToShoot)
                        ChangeStateToFireing();
                    break;
                case CrossbowState.Fired:
                    // Leaves Fired when the shoot animation reports time 0 on a later frame, or
                    // once it is 90% done.
                    if ((!m_FirstFrameAfterFire && m_AnimationShoot.time == 0f) || m_AnimationShoot.normalizedTime >= 0.9f)
                        ChangeStateToEmpty();
                    m_FirstFrameAfterFire = false;
                    break;
            }

            yield return null;
        }
    }

    void PrepareCrossbow()
    {
        ForceZoomOff();
        m_BowState = CrossbowState.Reloading;

        if (AmmoCount >= 1)
        {
            PlayAnimation(m_AnimationReloadName);
            // A bow that already holds ammo shows the reload animation's end pose.
            // ReloadIsCompleted then passes on the next frame.
            m_AnimationObject[m_AnimationReloadName].normalizedTime = 1f;
        }
        else
        {
            int ammoWanted = Reload(1);

            if (ammoWanted > 0)
            {
                // Firing is blocked for 90% of the scaled reload time. For example, a 2 s clip at
                // ReloadSpeed 1.25 gives 1.6 * 0.9 = 1.44 s.
                PreventFiring((m_AnimationReload.length / ReloadSpeed) * 0.9f);
                PlayAnimation(m_AnimationReloadName);
            }
            else
            {
                // No ammo was obtained, so the shoot animation's last pose is shown and the bow
                // stays Empty.
                PlayAnimation(m_AnimationShootName);
                m_AnimationObject[m_AnimationShootName].normalizedTime = 1f;
                ChangeStateToEmpty();
            }
        }

        
    }

    void ReloadArrowIfAny()
    {
        int ammoWanted = Reload(1);

        if (ammoWanted == 0)
            return;

        m_BowState = CrossbowState.Reloading;

        PlayAnimation(m_AnimationReloadName);
        PreventFiring((m_AnimationReload.length / ReloadSpeed) * 0.9f);
        ForceZoomOff();
    }

    static void ForceZoomOff()
    {
        PlayerStatus.Player.SetState("Zoom", false);
        PlayerStatus.Player.AllowState("Zoom", false);
        PlayerStatus.Player.IsReloading = true;

        PlayerStatus.Inventory.UpdateZoomCurrentWeapon(false);
    }

    bool ReloadIsCompleted()
    {
        float time = m_AnimationReload.normalizedTime;
        // Done when the reload animation is at its start or end and no longer playing.
        return (time == 0f || time >= 1f) && !m_AnimationObject.IsPlaying(m_AnimationReloadName);
    }

    void ChangeStateToReloaded()
    {
        m_BowState = CrossbowState.Reloaded;
        PlayerStatus.Player.SetState("Zoom", false);
        // This is the only place zoom is allowed again after ForceZoomOff.
        PlayerStatus.Player.AllowState("Zoom", true);
        PlayerStatus.Player.IsReloading = false;
    }

    void ChangeStateToEmpty()
    {
        m_BowState = CrossbowState.Empty;
        PlayerStatus.Player.SetState("Zoom", false);
        PlayerStatus.Inventory.UpdateZoomCurrentWeapon(false);
    }

    void ChangeStateToFireing()
    {
        m_NextAllowedFireTime = new TimedObjectPlayer();

        bool dc;
        bool result = base.Fire(m_Owner, out dc);
        // A failed base.Fire leaves the bow Reloaded, and it is retried next frame while the
        // trigger is held.
        if (!result)
            return;

        StopSound();

        m_BowState = CrossbowState.Fired;
        m_FirstFrameAfterFire = true;
    }

    void PlayAnimation(string inAnimation)
    {
        AnimationState animationState = m_AnimationObject[inAnimation];

        if(animationState == null)
            return;

        // Every animation played here, including the shoot animation, runs at ReloadSpeed.
        animationState.speed = ReloadSpeed;
        TimeManager.RegisterPlayerObject(animationState, false);
        m_AnimationObject.Play(inAnimation, PlayMode.StopAll);
    }

    void PlaySound(AudioClip inSound)
    {
        m_ReloadAudioSource.Stop();
        m_ReloadAudioSource.clip = inSound;
        m_ReloadAudioSource.Play();
    }

    void StopSound()
    {
        m_ReloadAudioSource.Stop();
    }

    public override void StopAnimations()
    {
        if (m_AnimationObject == null)
            return;

        // Ends the state loop. OnEnable starts a new one.
        ++m_CoroutineID;
    }

    /// <summary>
    /// The empty override means the base notification does not run when the crossbow fires.
    /// </summary>
    protected override void NotifyHearManager(vp_FPSPlayer inOwner)
    {
    }
}
