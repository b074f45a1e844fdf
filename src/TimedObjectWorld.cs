/// <summary>
/// Deadline on TimeManager's world clock, which cancels out the world time scale.
/// </summary>
public class TimedObjectWorld : TimedObject
{
	public TimedObjectWorld() : base(0.0f) {}
	public TimedObjectWorld(float inDuration) : base(inDuration) {}

	protected override float ClockAt(float inTime)
	{
		return TimeManager.WorldClockAt(inTime);
	}
}
