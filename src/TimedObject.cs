using UnityEngine;

/// <summary>
/// A moment some duration from now, measured on one of the TimeManager clocks. It compares with
/// game time (Time.time), so a loop like "while (Time.time &lt; timedObject)" waits the duration
/// in that clock's seconds even if the time speed changes meanwhile.
/// </summary>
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

	/// <summary>
	/// The end, on this object's clock.
	/// </summary>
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

	/// <summary>
	/// Progress through the last inDuration seconds before the end: 0 at inDuration before it, 1 at the end.
	/// </summary>
	public float ComputeNormalizedBy(float inDuration)
	{
		if(inDuration <= 0.0f)
			return 1.0f;
		return 1.0f - (m_End - ClockAt(Time.time)) / inDuration;
	}

	public static bool operator <(float inTime, TimedObject inTimed) { return inTimed.ClockAt(inTime) < inTimed.m_End; }
	public static bool operator >(float inTime, TimedObject inTimed) { return inTimed.ClockAt(inTime) > inTimed.m_End; }
	public static bool operator <=(float inTime, TimedObject inTimed) { return inTimed.ClockAt(inTime) <= inTimed.m_End; }
	public static bool operator >=(float inTime, TimedObject inTimed) { return inTimed.ClockAt(inTime) >= inTimed.m_End; }
	public static bool operator <(TimedObject inTimed, float inTime) { return inTimed.m_End < inTimed.ClockAt(inTime); }
	public static bool operator >(TimedObject inTimed, float inTime) { return inTimed.m_End > inTimed.ClockAt(inTime); }
}
