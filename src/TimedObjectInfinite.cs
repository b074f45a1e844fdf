/// <summary>
/// Player-clock deadline at infinity, so Time.time &lt; end never becomes false.
/// </summary>
public class TimedObjectInfinite : TimedObjectPlayer
{
	public TimedObjectInfinite() : base(float.PositiveInfinity) {}
}
