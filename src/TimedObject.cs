/*
 * A deadline on a clock chosen by the subclass. The constructor reads that clock at Time.time and
 * stores start and start plus duration. The operators convert a Time.time value to the same clock
 * and compare it with the end, so Time.time < end stays true until the deadline. Normalized01
 * returns clamped progress and treats a zero or negative duration as finished.
 */
using UnityEngine;

public abstract class TimedObject
{
	protected float m_Start;
	protected float m_End;

	protected TimedObject(float inDuration)
	{
		m_Start = ClockAt(Time.time);
		m_End = m_Start + inDuration;
	}

	protected abstract float ClockAt(float inTime);

	public float Value { get { return m_End; } }

	public float Normalized01
	{
		get
		{
			if(m_End <= m_Start)
				return 1.0f;
			return Mathf.Clamp01((ClockAt(Time.time) - m_Start) / (m_End - m_Start));
		}
	}

	public float ComputeNormalizedBy(float inDuration)
	{
		if(inDuration <= 0.0f)
			return 1.0f;
		// Not clamped. Example: with 1 left and inDuration 4 the result is 0.75, and more than 4
		// left gives a negative value.
		return 1.0f - (m_End - ClockAt(Time.time)) / inDuration;
	}

	public static bool operator <(float inTime, TimedObject inTimed) { return inTimed.ClockAt(inTime) < inTimed.m_End; }
	public static bool operator >(float inTime, TimedObject inTimed) { return inTimed.ClockAt(inTime) > inTimed.m_End; }
	public static bool operator <=(float inTime, TimedObject inTimed) { return inTimed.ClockAt(inTime) <= inTimed.m_End; }
	public static bool operator >=(float inTime, TimedObject inTimed) { return inTimed.ClockAt(inTime) >= inTimed.m_End; }
	public static bool operator <(TimedObject inTimed, float inTime) { return inTimed.m_End < inTimed.ClockAt(inTime); }
	public static bool operator >(TimedObject inTimed, float inTime) { return inTimed.m_End > inTimed.ClockAt(inTime); }
}
