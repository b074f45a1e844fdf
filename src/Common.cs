using UnityEngine;

public class Common
{
	#region Time
	// Formats seconds as "mm:ss".
	public static string ConvertTime(float inSeconds)
	{
		int seconds = Mathf.Max(0, Mathf.FloorToInt(inSeconds));
		return (seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
	}
	#endregion

	#region Maths
	public static bool IsNear(float inA, float inB, float inTolerance)
	{
		return Mathf.Abs(inA - inB) <= inTolerance;
	}

	// Signed angle in radians about the up axis from inTo to inFrom, in -PI..PI.
	public static float GetAngle(Vector3 inFrom, Vector3 inTo)
	{
		float angle = Mathf.Atan2(inFrom.x, inFrom.z) - Mathf.Atan2(inTo.x, inTo.z);
		if (angle > Mathf.PI) angle -= 2f * Mathf.PI;
		else if (angle <= -Mathf.PI) angle += 2f * Mathf.PI;
		return angle;
	}
	#endregion

	#region Hierarchy
	public static GameObject FindGameObjectIn(GameObject inRoot, string inName)
	{
		return FindGameObjectIn(inRoot, inName, false, true);
	}

	// Searches the whole hierarchy under inRoot (inRoot included) for an object named inName.
	public static GameObject FindGameObjectIn(GameObject inRoot, string inName, bool inIgnoreCase, bool inLogIfMissing)
	{
		foreach (Transform t in inRoot.GetComponentsInChildren<Transform>(true))
		{
			if (string.Compare(t.name, inName, inIgnoreCase) == 0)
			{
				return t.gameObject;
			}
		}

		if (inLogIfMissing)
		{
			Debug.LogError(inRoot.name + ": object " + inName + " not found!");
		}
		return null;
	}
	#endregion
}
