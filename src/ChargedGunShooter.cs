/*
 * Runs a weapon that has to spin up before it fires. Fire only records that the trigger is held. A
 * per-frame coroutine then drives a two-state machine (Off, FullSpeed), ramps m_ActualSpeed toward
 * a target speed, and calls the base Fire only once that speed passes 0.98. The starting, stopping
 * and full-speed loop sounds are each wrapped in an AudioStateObject and switched on every state
 * change. m_StateCoroutine is a generation counter: starting the coroutine increments it, and
 * disabling or unwielding increments it again so the running loop exits on its next check.
 * Subclasses implement RotateBy, which receives the current speed every frame.
 */
using UnityEngine;
using System.Collections;
using StateObjects;

public abstract class ChargedGunShooter : vp_FPSShooter
{
    /// <summary>
    /// Set by Fire, cleared by StopFireing and OnUnwieldStarted, and read once per frame by
    /// HandleStateChange.
    /// </summary>
    protected bool m_WantToShoot = false;
    AudioSource m_StartingSound;
    AudioSource m_StoppingSound;
    AudioSource m_FullSpeedSoundLoop;

    AudioStateObject m_StartingSoundObject;
    AudioStateObject m_StoppingSoundObject;
    AudioStateObject m_FullSpeedSoundObject;

    /// <summary>
    /// Unity calls OnEnable before Start, so this flag stops OnEnable, OnDisable and
    /// OnUnwieldStarted from touching audio objects that Start has not created yet.
    /// </summary>
    bool m_IsInitialized = false;

    #region State machine
    enum ChargedGunStates
    {
        Off,
        FullSpeed
    }

    ChargedGunStates m_ChargedGunActualState = ChargedGunStates.Off;

    /// <summary>
    /// The coroutine captures this number when it starts and keeps looping only while the field
    /// still holds the same value.
    /// </summary>
    int m_StateCoroutine = 0;
    #endregion State machine

    /// <summary>
    /// Ranges from 0 to 1. m_TargetSpeed is either 0 (Off) or 1 (FullSpeed), and
    /// UpdateRotationSpeed moves this value toward it.
    /// </summary>
    float m_ActualSpeed = 0f;
    float m_TargetSpeed = 0f;

    protected new void Awake()
    {
        base.Awake();

        AmmoCount = AmmoMaxCount;
    }

    protected new void Start()
    {
        base.Start();

        // Each sound is looked up by child object name, and a missing child gives null. Only the
        // full-speed loop is null-checked in the code below.
        m_StartingSound = FindAudioSource("AS_ChargedGunStart");
        m_StoppingSound = FindAudioSource("AS_ChargedGunStop");
        m_FullSpeedSoundLoop = FindAudioSource("AS_ChargedGunFullSpeedLoop");
        CreateObjects();

        m_IsInitialized = true;

        // The first start happens here rather than in OnEnable, because the flag was still false
        // when OnEnable ran.
        StartChargedGun();
    }

    AudioSource FindAudioSource(string inName)
    {
        GameObject go = Common.FindGameObjectIn(gameObject, inName);

        if (go == null)
            return null;

        return go.audio;
    }

    protected new void OnEnable()
    {
        base.OnEnable();

        if (!m_IsInitialized)
            return;

        StartChargedGun();
    }

    protected new void OnDisable()
    {
        base.OnDisable();

        if (!m_IsInitialized)
            return;

        // Ends the running HandleStateChange loop. No GoToState transition runs, so every sound is
        // instead forced off immediately below.
        ++m_StateCoroutine;

        TimeManager.UnregisterPlayerObject(m_StartingSound);
        TimeManager.UnregisterPlayerObject(m_StoppingSound);
        if (m_FullSpeedSoundLoop != null)
            TimeManager.UnregisterPlayerObject(m_FullSpeedSoundLoop);

        m_StoppingSoundObject.GoToStateImmedeitally(State.Off);
        m_StartingSoundObject.GoToStateImmedeitally(State.Off);

        if (m_FullSpeedSoundObject != null)
            m_FullSpeedSoundObject.GoToStateImmedeitally(State.Off);
    }

    void StartChargedGun()
    {
        // Resets both speeds so a re-enabled gun always spins up from rest.
        m_TargetSpeed = 0f;
        m_ActualSpeed = 0f;

        // The state is normally Off already, so this call plays no stopping sound. It still turns
        // the other sounds off and sets the target speed to 0.
        GoToState(ChargedGunStates.Off);
        RegisterToTimeManager();

        // The pre-increment hands the new coroutine the current generation, so any older loop sees
        // a mismatch and stops.
        StartCoroutine(HandleStateChange(++m_StateCoroutine));
    }

    void RegisterToTimeManager()
    {
        TimeManager.RegisterPlayerObject(m_StartingSound, true);
        TimeManager.RegisterPlayerObject(m_StoppingSound, true);
        if (m_FullSpeedSoundLoop != null)
            TimeManager.RegisterPlayerObject(m_FullSpeedSoundLoop, true);
    }

    void CreateObjects()
    {
        m_StartingSoundObject = new AudioStateObject(this, m_StartingSound);
        m_StoppingSoundObject = new AudioStateObject(this, m_StoppingSound);
        if (m_FullSpeedSoundLoop != null)
            m_FullSpeedSoundObject = new AudioStateObject(this, m_FullSpeedSoundLoop);
    }

    public override bool Fire(vp_FPSPlayer inOwner, out bool outNeedReload)
    {
        // Never shoots and always returns false. It only records intent, and outNeedReload asks
        // the caller to reload when the ammo count is below 1.
        m_WantToShoot = false;
        outNeedReload = false;

        if (m_IsReloading)
            return false;

        if (AmmoCount < 1)
        {
            outNeedReload = true;
            return false;
        }

        m_WantToShoot = true;
        return false;
    }

    public override void StopFireing()
    {
        m_WantToShoot = false;

        base.StopFireing();
    }

    IEnumerator HandleStateChange(int inStateCoroutine)
    {
        while (inStateCoroutine == m_StateCoroutine)
        {
            // Each frame, the trigger state selects the transition: held while Off goes to
            // FullSpeed, released while FullSpeed goes to Off.
            if (m_ChargedGunActualState == ChargedGunStates.Off && m_WantToShoot)
                GoToState(ChargedGunStates.FullSpeed);
            else
                if (m_ChargedGunActualState == ChargedGunStates.FullSpeed && m_WantToShoot == false)
                    GoToState(ChargedGunStates.Off);

            // Near full speed with the trigger held, base.Fire is attempted on every frame. Its
            // result and reload flag are ignored.
            if (m_ActualSpeed > 0.98f && m_WantToShoot)
            {
                bool dc;
                base.Fire(m_Owner, out dc);
            }

            UpdateRotationSpeed();
            yield return null;
        }
    }

    void GoToState(ChargedGunStates inChargedGunStates)
    {
        switch (inChargedGunStates)
        {
            case ChargedGunStates.Off:

                // The stopping sound plays only when leaving FullSpeed. An Off-to-Off call, as in
                // StartChargedGun, stays silent.
                bool wasOff = m_ChargedGunActualState == ChargedGunStates.Off;

                if (wasOff == false)
                    m_StoppingSoundObject.GoToState(State.On, 0f);

                m_StartingSoundObject.GoToState(State.Off, 0f);
                if (m_FullSpeedSoundObject != null)
                    m_FullSpeedSoundObject.GoToState(State.Off, 0f);
                
                SetRotationSpeed(0f);
                break;
            case ChargedGunStates.FullSpeed:
                if (m_FullSpeedSoundObject != null)
                {
                    bool isFromOff = m_ChargedGunActualState == ChargedGunStates.Off;
                    
                    float durationMultiplier = 1f;

                    // The value passed to the full-speed loop shrinks when the gun is already
                    // partly spun up. At m_ActualSpeed 0 it is 0.5, and at 0.4 it is (1 - 0.4) *
                    // 0.5 = 0.3.
                    if (isFromOff)
                        durationMultiplier = 1f - m_ActualSpeed;

                    m_FullSpeedSoundObject.GoToState(State.On, isFromOff ? durationMultiplier * 0.5f : 0f); 
                }

                // The starting sound gets an On request and then, in the same call, an Off request
                // with 0.5.
                m_StartingSoundObject.GoToState(State.On, 0f);
                m_StoppingSoundObject.GoToState(State.Off, 0f);
                m_StartingSoundObject.GoToState(State.Off, 0.5f);
                SetRotationSpeed(1f);
                break;
        }

        // The new state is stored only after the branches above, because they read the previous
        // state.
        m_ChargedGunActualState = inChargedGunStates;
    }

    void SetRotationSpeed(float inSpeed)
    {
        m_TargetSpeed = inSpeed;
    }

    void UpdateRotationSpeed()
    {
        // The rate is 2 per second while speeding up and 0.2 per second while slowing down, scaled
        // by the player time multiplier. At multiplier 1, spinning from 0 to 1 takes 0.5 s and
        // spinning down takes 5 s.
        float diff = m_TargetSpeed - m_ActualSpeed;
        float speedModif = 2 * Mathf.Sign(diff);

        if (speedModif < 0)
            speedModif = speedModif * 0.1f;

        float change = speedModif * Time.deltaTime * TimeManager.PlayerDeltaTimeMultiplier;

        // Clamps the step so the speed lands exactly on the target instead of overshooting. For
        // example, 0.98 + 0.04 becomes 1.0.
        if (speedModif > 0 && m_ActualSpeed + change > m_TargetSpeed)
            change = diff;
        else
            if (speedModif < 0 && m_ActualSpeed + change < m_TargetSpeed)
                change = diff;

        m_ActualSpeed += change;

        // RotateBy is skipped while the speed is negative.
        if (m_ActualSpeed >= 0f)
            RotateBy(m_ActualSpeed);
    }

    void StopRotationInstantly()
    {
        RotateBy(0f);
    }

    protected abstract void RotateBy(float inSpeed);

    public override void OnUnwieldStarted()
    {
        m_WantToShoot = false;
        // Stops the state loop, so the speed stops ramping after this stop transition until
        // OnEnable calls StartChargedGun again.
        ++m_StateCoroutine;

        if (!m_IsInitialized)
            return;

        GoToState(ChargedGunStates.Off);
    }
}
