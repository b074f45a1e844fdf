/// <summary>
/// Measured in plain game seconds (Time.time), slowed together with the world.
/// </summary>
public class TimedObjectNotCompensate : TimedObject
{
	public TimedObjectNotCompensate(float inDuration) : base(inDuration) {}

	protected override float ClockAt(float inTime)
	{
		return inTime;
	}
}
