// Stand-in for the Flurry plugin's FlurryAgent: analytics events are only logged.
using System.Collections.Generic;
using UnityEngine;

public class FlurryAgent
{
	public enum LevelStatus
	{
		STARTED
	}

	private static FlurryAgent m_Instance;

	public static FlurryAgent Instance
	{
		get { return m_Instance ?? (m_Instance = new FlurryAgent()); }
	}

	public void LogEvent_Button(string inButton)
	{
		LogEvent_Button(inButton, null);
	}

	public void LogEvent_Button(string inButton, Dictionary<string, string> inParameters)
	{
		string text = "Flurry: button " + inButton;
		if (inParameters != null) foreach (KeyValuePair<string, string> p in inParameters) text += " " + p.Key + "=" + p.Value;
		// Only writes to the Unity console here; nothing is sent to the Flurry service.
		Debug.Log(text);
	}

	public void LogEvent_Level(LevelLoaderData.Levels inLevel, LevelStatus inStatus, int inScore, float inTime)
	{
		Debug.Log("Flurry: level " + inLevel + " " + inStatus + " score=" + inScore + " time=" + inTime);
	}
}
