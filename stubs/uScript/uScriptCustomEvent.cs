// Stand-in for uScript's uScriptCustomEvent: custom event data and its delivery as a "CustomEvent" message to GameObjects.
using UnityEngine;

/// <summary>
/// Send messages CustomEvent, no receiver required, to the target or to it and its active
/// descendants; Broadcast goes up from the origin, down from it, or to every active object.
/// </summary>
public static class uScriptCustomEvent
{
	public enum SendGroup
	{
		All,
		Parents,
		Children,
	}

	public class CustomEventData : System.EventArgs
	{
		string m_EventName;
		object m_EventData;
		GameObject m_Sender;

		public CustomEventData(string inEventName, object inEventData, GameObject inSender)
		{
			m_EventName = inEventName;
			m_EventData = inEventData;
			m_Sender = inSender;
		}

		public string EventName { get { return m_EventName; } }
		public object EventData { get { return m_EventData; } }
		public GameObject Sender { get { return m_Sender; } }
	}

	public static void Send(GameObject inTarget, CustomEventData inData, bool inToChildren)
	{
		if (inTarget == null)
		{
			return;
		}
		if (!inToChildren)
		{
			inTarget.SendMessage("CustomEvent", inData, SendMessageOptions.DontRequireReceiver);
			return;
		}
		foreach (Transform t in inTarget.GetComponentsInChildren<Transform>())
		{
			t.gameObject.SendMessage("CustomEvent", inData, SendMessageOptions.DontRequireReceiver);
		}
	}

	public static void Broadcast(GameObject inOrigin, SendGroup inGroup, CustomEventData inData)
	{
		if (inOrigin == null)
		{
			return;
		}
		switch (inGroup)
		{
		case SendGroup.Parents:
			for (Transform t = inOrigin.transform; t != null; t = t.parent)
			{
				Send(t.gameObject, inData, false);
			}
			break;
		case SendGroup.Children:
			Send(inOrigin, inData, true);
			break;
		default:
			foreach (Object t in Object.FindObjectsOfType(typeof(Transform)))
			{
				Send(((Transform)t).gameObject, inData, false);
			}
			break;
		}
	}
}
