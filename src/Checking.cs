using UnityEngine;

public static class Checking
{
	// Logs an error naming the missing reference and its owner when inObject is null (or a destroyed Unity object).
	public static void NullCheck<T>(this T inObject, string inName, MonoBehaviour inOwner)
	{
		Object unityObject = inObject as Object;
		bool missing = inObject == null || (unityObject is Object && unityObject == null);
		if (!missing)
		{
			return;
		}

		Debug.LogError(inName + " is missing" + (inOwner != null ? " in " + inOwner.name : string.Empty) + "!");
	}
}
