// The axes of a hardware game pad the game reads.
public class JoystickMapping
{
	public enum Axes
	{
		MoveLeftRight,
		MoveForwardBackward
	}
}
