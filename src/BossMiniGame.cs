/*
 * Coroutine-driven evasion sequence. Start keeps OnSwipe subscribed to the look pad for its whole
 * run. For each move it waits until that move's hit time, and counts an evasion when the latest
 * swipe matches the move's position within the last inDuration seconds before the hit. The static
 * success count carries over between runs until ResetSuccessCount.
 */
using System.Collections;
using UnityEngine;

// The player evades each attack move by swiping the look pad towards its position (left, right, back for center) before it hits.
public class BossMiniGame
{
	public enum AttackPosition
	{
		Left,
		Center,
		Right,
	}

	[System.Serializable]
	public class AttackMove
	{
		public AttackPosition m_Position;
		public float m_MoveDuration;
	}

	public delegate void CallBackDelegate(AttackMove inAttackMove, float inTime);
	public delegate void CleanUpDelegate(float inTime);

	private static readonly float SWIPE_THRESHOLD = 0.5f;
	private static readonly float RECOVER_DURATION = 0.3f;

	private static int m_SuccessCount = 0;
	private static AttackPosition? m_Swipe = null;

	public static int GetSuccessCount()
	{
		return m_SuccessCount;
	}

	public static void ResetSuccessCount()
	{
		m_SuccessCount = 0;
	}

	public static IEnumerator Start(AttackMove[] inMoves, AnimationState inAnimState, float inDuration, int inSuccessCount,
		CallBackDelegate inCallBack, CleanUpDelegate inCleanUp)
	{
		float start_time = Time.time;
		ControllerManager.LookUDLR_DoubleAxisChanged += OnSwipe;
		try
		{
			foreach (AttackMove move in inMoves)
			{
				if (move.m_MoveDuration < 0f)
				{
					continue;
				}
				// Hit times are offsets from the start of the whole sequence, not from the
				// previous move. A negative duration skips the move.
				float hit_time = start_time + move.m_MoveDuration;
				bool evaded = false;
				m_Swipe = null;
				while (Time.time < hit_time)
				{
					// Example with the sequence starting at 0, a hit at 3.0 s and inDuration 0.8:
					// a matching swipe at 2.3 s counts and passes 0.7 s left to the callback. One
					// at 2.0 s is too early and is discarded.
					if (!evaded && m_Swipe == move.m_Position && hit_time - Time.time <= inDuration)
					{
						evaded = true;
						m_SuccessCount++;
						inCallBack(move, hit_time - Time.time);
					}
					// The swipe is cleared every frame, so only a swipe from the current frame can
					// count.
					m_Swipe = null;
					yield return null;
				}
				if (evaded)
				{
					yield return null;
					inCleanUp(RECOVER_DURATION);
				}
				// Enough successes end the sequence early, skipping the wait for the animation.
				if (m_SuccessCount >= inSuccessCount)
				{
					yield break;
				}
			}
			float end_time = start_time + (inAnimState != null ? inAnimState.length : 0f);
			while (Time.time < end_time)
			{
				yield return null;
			}
		}
		finally
		{
			// finally also unsubscribes when the coroutine is stopped or ends early, because
			// disposing the iterator runs it.
			ControllerManager.LookUDLR_DoubleAxisChanged -= OnSwipe;
		}
	}

	private static void OnSwipe(ControllerManager.DoubleAxisInfo inInfo)
	{
		// Horizontal swipes win over vertical ones. Only a downward swipe past -0.5 means center;
		// upward does nothing.
		if (inInfo.m_AxisHorizontal.m_ActualValue < -SWIPE_THRESHOLD)
		{
			m_Swipe = AttackPosition.Left;
		}
		else if (inInfo.m_AxisHorizontal.m_ActualValue > SWIPE_THRESHOLD)
		{
			m_Swipe = AttackPosition.Right;
		}
		else if (inInfo.m_AxisVertical.m_ActualValue < -SWIPE_THRESHOLD)
		{
			m_Swipe = AttackPosition.Center;
		}
	}
}
