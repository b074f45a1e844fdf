/*
 * Base for a boss attack that fires only after a cooldown, from an attack point facing the target,
 * with a cached line-of-sight check. WantToRun runs the checks in that order. Run starts
 * StartAttackBase, which launches a look-at loop, waits for the subclass's StartAttack, ends the
 * loop by bumping its ID, then calls OnFinished to restart the cooldown. CheckTarget caches a
 * head-to-head raycast for half a second and stores the target's head position whenever it is
 * seen. The look-at loop forces a refresh every 0.25 s and turns toward that stored position.
 */
using System.Collections;
using UnityEngine;

public abstract class BehaviorAttackBase : PriorityBehaviorBase
{
    public Transform[] m_AttackPoints;

    protected float m_NextAttemptTime;
    protected IBrain m_TargetBrain;
    protected IBrain m_MyBrain;
    protected Vector3 m_LastValidPosition;
    /// <summary>
    /// Cleared on every WantToRun call. It is set only when the cooldown and attack-point checks
    /// pass but the target is hidden; BehaviorAttackSmall reads it.
    /// </summary>
    protected bool m_TargetIsCamping = false;
    /// <summary>
    /// CheckTarget's last raycast result, reused until m_ChachedResultValidTime passes.
    /// </summary>
    private bool m_ChachedResultCanShoot;
    private float m_ChachedResultValidTime;

    // Counters
    private int m_LookAtTargetCoroutineID;

    /// <summary>
    /// The subclass attack sequence; StartAttackBase waits for it to end before calling OnFinished.
    /// </summary>
    protected abstract IEnumerator StartAttack();

    // Config
    public float m_NextAttempt = 10;

    protected override void Awake()
    {
        base.Awake();
        m_MyBrain = GetComponent<ZenlalioTheBossBrain>();
    }

    /// <summary>
    /// Unity runs this as a coroutine, polling once per frame until a player exists.
    /// IsOnValidAttackPoint reads m_TargetBrain, which is set here.
    /// </summary>
    protected virtual IEnumerator Start()
    {
        while (PlayerStatus.Player == null)
        {
            yield return null;
        }
        m_TargetBrain = PlayerStatus.Player;
    }

    /// <summary>
    /// Later checks run only if earlier ones pass, so the camping flag means the target is hidden
    /// while everything else allows an attack.
    /// </summary>
    public override bool WantToRun()
    {
        m_TargetIsCamping = false;
        if (Time.time < m_NextAttemptTime)
        {
            return false;
        }
        if (!IsOnValidAttackPoint())
        {
            return false;
        }
        var target_ok = CheckTarget();
        if (!target_ok)
        {
            m_TargetIsCamping = true;
        }
        return target_ok;
    }

    /// <summary>
    /// A running attack cannot be interrupted.
    /// </summary>
    public override bool CanInterrupt()
    {
        return false;
    }

    public override void OnFinished(bool inSuccess)
    {
        base.OnFinished(inSuccess);
        // Cooldown example: finishing at time 30 with m_NextAttempt 10 allows the next attempt
        // after time 40.
        m_NextAttemptTime = Time.time + m_NextAttempt;
    }

    public override void Run()
    {
        base.Run();
        StartCoroutine(StartAttackBase());
    }

    private IEnumerator StartAttackBase()
    {
        // Each run gets a new ID. The loop keeps running only while its ID still equals the field.
        StartCoroutine(LookAtTargetCoroutine(m_LookAtTargetCoroutineID = m_LookAtTargetCoroutineID + 1));
        yield return StartCoroutine(StartAttack());
        // The ID no longer matches, so the look-at loop exits after its current 0.25 s wait.
        m_LookAtTargetCoroutineID++; // Stop LookAtCoroutine()
        OnFinished(true);
    }

    public virtual bool CheckTarget(bool inForceRefresh = false)
    {
        // A cached result is returned until it expires, unless the caller forces a refresh.
        if (Time.time < m_ChachedResultValidTime && !inForceRefresh)
        {
            return m_ChachedResultCanShoot;
        }
        if (m_TargetBrain == null)
        {
            return false;
        }
        // Check visibility
        var target_dir = m_TargetBrain.GetHeadTransform().position;
        var my_dir = m_MyBrain.GetHeadTransform().position;
        // Vector from this boss's head to the target's head; its length is the raycast distance.
        var dir = target_dir - my_dir;
        var dist = dir.magnitude;
        dir /= dist; // NORMALIZE
        // The target counts as visible when nothing on layer mask 1 lies between the two heads.
        // The result stays cached for 0.5 s.
        m_ChachedResultCanShoot = !Physics.Raycast(my_dir, dir, dist, 1);

        // Store last valid position
        if (m_ChachedResultCanShoot)
        {
            // Updated only on a clear line, so it keeps the last position where the target was
            // seen.
            m_LastValidPosition = target_dir;
        }
        // Result caching
        m_ChachedResultValidTime = Time.time + 0.5f;
        return m_ChachedResultCanShoot;
    }

    /// <summary>
    /// Forcing a refresh each pass keeps the aim current even though CheckTarget normally caches.
    /// </summary>
    private IEnumerator LookAtTargetCoroutine(int inLookAtTargetCoroutineID)
    {
        while (inLookAtTargetCoroutineID == m_LookAtTargetCoroutineID)
        {
            CheckTarget(true);
            m_BehaviorScript.LookAt(m_LastValidPosition);
            yield return new WaitForSeconds(0.25f);
        }
    }

    public Vector3 GetLastValidPosition()
    {
        return m_LastValidPosition;
    }

    /// <summary>
    /// True when the target lies in front of the nearest attack point. With forward (0,0,1) and
    /// target offset (3,0,-2) the dot is -2, so the check fails.
    /// </summary>
    private bool IsOnValidAttackPoint()
    {
        var nearest_transform = GetNearestTransform();
        var dir_on_target = m_TargetBrain.GetRootTransform().position - m_Transform.position;
        var dot_to_target = Vector3.Dot(nearest_transform.forward, dir_on_target);
        return dot_to_target > 0;
    }

    protected Transform GetNearestTransform()
    {
        return BehaviorMoveBase.GetNearestTransformFrom(m_Transform, m_AttackPoints);
    }

    protected void PlaySpeech(string inSpeechID, float inProbability)
    {
        // With probability 0.5, about half the calls play the line.
        if (Random.Range(0f, 1f) < inProbability) SpeechTable.PlaySpeech(inSpeechID, gameObject);
    }
}
