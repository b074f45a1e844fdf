using System.Collections.Generic;

// A hardware game pad. The platform reports the pad's connection and axis values here (SetConnected, SetAxis);
// the game reads them back, and reads zero while no pad is connected.
public class JoystickManager
{
	private static bool m_IsConnected = false;
	private static readonly Dictionary<JoystickMapping.Axes, float> m_Axes = new Dictionary<JoystickMapping.Axes, float>();

	public static void SetConnected(bool inConnected)
	{
		m_IsConnected = inConnected;
		if (!inConnected)
		{
			m_Axes.Clear();
		}
	}

	public static void SetAxis(JoystickMapping.Axes inAxis, float inValue)
	{
		m_Axes[inAxis] = inValue;
	}

	public static bool IsJoystickConnected()
	{
		return m_IsConnected;
	}

	public static float GetAxis(JoystickMapping.Axes inAxis)
	{
		float value;
		return m_IsConnected && m_Axes.TryGetValue(inAxis, out value) ? value : 0.0f;
	}
}
