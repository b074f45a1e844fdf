// Stand-in for uScript's uScriptDebug: writes runtime messages through Debug by their type.
using UnityEngine;

public static class uScriptDebug
{
	public enum Type
	{
		Message,
		Warning,
		Error,
	}

	public static void Log(string inMessage, Type inType)
	{
		switch (inType)
		{
		case Type.Error: Debug.LogError(inMessage); break;
		case Type.Warning: Debug.LogWarning(inMessage); break;
		default: Debug.Log(inMessage); break;
		}
	}
}
