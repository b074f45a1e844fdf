/// <summary>
/// Deadline measured directly in Time.time, which follows the world time scale.
/// </summary>
public class TimedObjectNotCompensate : TimedObject
{
	public TimedObjectNotCompensate(float inDuration) : base(inDuration) {}

	protected override float ClockAt(float inTime)
	{
		return inTime;
	}
}
