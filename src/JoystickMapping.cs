// Axes of a hardware game pad the game reads, each bound to an input axis name.
public class JoystickMapping
{
	public enum Axes
	{
		MoveLeftRight,
		MoveForwardBackward
	}

	public static string GetAxisName(Axes inAxis)
	{
		return inAxis == Axes.MoveLeftRight ? "Horizontal" : "Vertical";
	}
}
