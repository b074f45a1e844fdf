using UnityEngine;

// Reads a connected hardware game pad through the mapping in JoystickMapping.
public class JoystickManager
{
	public static bool IsJoystickConnected()
	{
		foreach (string name in Input.GetJoystickNames())
		{
			if (!string.IsNullOrEmpty(name))
			{
				return true;
			}
		}
		return false;
	}

	public static float GetAxis(JoystickMapping.Axes inAxis)
	{
		return IsJoystickConnected() ? Input.GetAxis(JoystickMapping.GetAxisName(inAxis)) : 0.0f;
	}
}
