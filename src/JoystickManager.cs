// A hardware game pad; none is connected, so every axis reads zero.
public class JoystickManager
{
	public static bool IsJoystickConnected()
	{
		return false;
	}

	public static float GetAxis(JoystickMapping.Axes inAxis)
	{
		return 0.0f;
	}
}
