// Stand-in for uScript's "Custom Event (GameObject)" event node: raises OnCustomEventGameObject for each custom event
// message reaching its GameObject that carries a GameObject.
using UnityEngine;

public class uScript_CustomEventGameObject : uScriptEvent
{
	public delegate void uScriptEventHandler(object sender, CustomEventGameObjectArgs args);

	public event uScriptEventHandler OnCustomEventGameObject;

	public class CustomEventGameObjectArgs : System.EventArgs
	{
		string m_EventName;
		GameObject m_EventData;
		GameObject m_Sender;

		public CustomEventGameObjectArgs(string inEventName, GameObject inEventData, GameObject inSender)
		{
			m_EventName = inEventName;
			m_EventData = inEventData;
			m_Sender = inSender;
		}

		public string EventName { get { return m_EventName; } }
		public GameObject EventData { get { return m_EventData; } }
		public GameObject Sender { get { return m_Sender; } }
	}

	void CustomEvent(uScriptCustomEvent.CustomEventData inData)
	{
		GameObject data = inData.EventData as GameObject;
		if (data != null && OnCustomEventGameObject != null)
		{
			OnCustomEventGameObject(this, new CustomEventGameObjectArgs(inData.EventName, data, inData.Sender));
		}
	}
}
