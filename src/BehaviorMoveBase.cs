/*
 * Base for behaviors that walk the boss to one of m_MovePositions. Behaviors become eligible
 * m_WaitBeforeFirstAttempt seconds after Awake, then m_NextAttempt seconds after each finish.
 * MoveToPosition hands the target to BehaviorScript with OnMoveFinished as its callback and waits
 * for arrival, a 20 s timeout, or a newer move ID. StopMove bumps that ID, so a running wait ends
 * as a failure. The static helper picks the best element of an array by a distance measure and a
 * comparison.
 */
using System.Collections;
using UnityEngine;

public abstract class BehaviorMoveBase : PriorityBehaviorBase
{
    public TransformHolder[] m_MovePositions;

    protected float m_NextAttemptTime;
    private int m_MoveCoroutineID;
    private bool m_IsMoving;
    private bool m_Success;

    public float m_NextAttempt = 60;
    public float m_WaitBeforeFirstAttempt = 100;


    protected override void Awake()
    {
        base.Awake();
        // The first attempt is delayed 100 s by default from Awake.
        m_NextAttemptTime = Time.time + m_WaitBeforeFirstAttempt;
    }

    protected virtual IEnumerator MoveToPosition(Transform inTarget, int inCoroutineID)
    {
        if (inTarget == null)
        {
            Debug.LogError("Target is NULL!");
            m_Success = false;
            OnMoveFinished();
            yield break;
        }
        // A target already within one unit (squared distance below 1) counts as reached without
        // moving.
        if ((inTarget.position - m_Transform.position).sqrMagnitude < 1)
        {
            m_Success = true;
            OnMoveFinished();
            yield break;
        }
        m_Success = false;
        m_IsMoving = true;
        m_BehaviorScript.SetNewTargetTransform(inTarget, OnMoveFinished);
        var time_out_time = Time.time + 20;
        // The loop ends when the callback clears m_IsMoving, when StopMove or a newer StartMove
        // changes the ID, or after 20 s.
        while (inCoroutineID == m_MoveCoroutineID && m_IsMoving && Time.time < time_out_time)
        {
            yield return null;
        }
        m_IsMoving = false;
        // Success needs the same ID and no timeout. A move started at time 10 that arrives at 25
        // fails on the 20 s limit.
        m_Success = inCoroutineID == m_MoveCoroutineID && Time.time < time_out_time;
    }

    protected virtual void OnMoveFinished()
    {
        m_IsMoving = false;
    }

    protected IEnumerator StartMove(Transform inTarget)
    {
        yield return StartCoroutine(MoveToPosition(inTarget, ++m_MoveCoroutineID));
    }

    protected void StopMove()
    {
        m_MoveCoroutineID++;
        m_BehaviorScript.StopMove(true);
    }

    protected bool WasMoveSuccessful()
    {
        return m_Success;
    }

    #region OVERRIDES
    public override bool WantToRun()
    {
        return Time.time > m_NextAttemptTime;
    }

    public override bool CanInterrupt()
    {
        // Interruption is allowed only while a move is in progress.
        return m_IsMoving;
    }

    public override void Interrupt()
    {
        base.Interrupt();
        StopMove();
    }

    public override void OnFinished(bool inSuccess)
    {
        base.OnFinished(inSuccess);
        m_NextAttemptTime = Time.time + m_NextAttempt;
        m_IsMoving = false;
    }
    #endregion

    protected Transform GetFarthestTargetFromPlayer()
    {
        if (PlayerStatus.Player == null)
        {
            return null;
        }
        // Uses squared distance to the player, and ">" starting from float.MinValue, so the
        // farthest valid position wins.
        var ret_val = GetObjectFromByOperation(PlayerStatus.Player.transform, m_MovePositions,
        (o1, o2) => (o1.position - o2.m_Position.position).sqrMagnitude, (v1, v2) => v1 > v2, float.MinValue);
        return ret_val != null ? ret_val.m_Position : null;
    }

    protected Transform GetNearestTargetFromPlayer()
    {
        if (PlayerStatus.Player == null)
        {
            return null;
        }
        var ret_val = GetObjectFromByOperation(PlayerStatus.Player.transform, m_MovePositions,
        (o1, o2) => (o1.position - o2.m_Position.position).sqrMagnitude, (v1, v2) => v1 < v2, float.MaxValue);
        return ret_val != null ? ret_val.m_Position : null;
    }

    public static Transform GetNearestTransformFrom(Transform inMainObject, Transform[] inObjects)
    {
        return GetObjectFromByOperation(inMainObject, inObjects,
        (o1, o2) => (o1.position - o2.position).sqrMagnitude, (v1, v2) => v1 < v2, float.MaxValue);
    }

    /// <summary>
    /// Scans once and keeps an element only when inComparer says it beats the best so far, so on
    /// ties the earlier element stays. Null elements are logged and skipped. Null or empty input,
    /// or a missing delegate, logs an error and returns null.
    /// </summary>
    public static U GetObjectFromByOperation<T, U>(T inMainObject, U[] inObjects, Evaluator<T, U> inEvaluator,
    Comparer inComparer, float inStartinValue) where T : class where U : class
    {
        if (inObjects == null || inObjects.Length == 0 || inEvaluator == null || inComparer == null)
        {
            Debug.LogError("[Invariant!");
            return null;
        }
        var preferred_val = inStartinValue;
        U target = null;
        foreach (var tr in inObjects)
        {
            if (tr == null)       
            {
                Debug.LogError("[" + inMainObject + "]Object is NULL");
                continue;
            }
            // Calculate value
            var actual_val = inEvaluator(inMainObject, tr);
            // With "<" and a start of MaxValue, values 4, 2, 2 select the second element.
            if (inComparer(actual_val, preferred_val))
            {
                target = tr;
                preferred_val = actual_val;
            }
        }

        if (target == null)
        {
            Debug.LogError("Didn't find valid target: " + inMainObject);
        }
        return target;
    }
    public delegate float Evaluator<T, U>(T inMainObject, U inEvalObject);
    public delegate bool Comparer(float inActualValue, float inPreviosValue);
    /// <summary>
    /// Serializable so that arrays of holders can be edited in the Unity inspector.
    /// </summary>
    [System.Serializable]
    public class TransformHolder
    {
        public Transform m_Position;
        public float m_DistanceMultiplier = 1;
    }
}
