/// <summary>
/// Deadline on TimeManager's player clock. The parameterless constructor creates a deadline that
/// has already passed.
/// </summary>
public class TimedObjectPlayer : TimedObject
{
	public TimedObjectPlayer() : base(0.0f) {}
	public TimedObjectPlayer(float inDuration) : base(inDuration) {}

	protected override float ClockAt(float inTime)
	{
		return TimeManager.PlayerClockAt(inTime);
	}
}
