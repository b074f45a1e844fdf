/// <summary>
/// Never ends; its normalized progress stays 0.
/// </summary>
public class TimedObjectInfinite : TimedObjectPlayer
{
	public TimedObjectInfinite() : base(float.PositiveInfinity) {}
}
