using System;
using UnityEngine;

public static class __Ext
{
	public static void NullCheck<T>(this T inObject, string inName, MonoBehaviour inOwner)
	{
		Checking.NullCheck(inObject, inName, inOwner);
	}

	public static string Reverse(this string inText)
	{
		char[] chars = inText.ToCharArray();
		Array.Reverse(chars);
		return new string(chars);
	}
}
