// Stand-in for uScript's Send Custom Event node: sends the named custom event from the graph's GameObject to its parents,
// its children or every GameObject.
using UnityEngine;

public class uScriptAct_SendCustomEvent : uScriptLogic
{
	public bool Out { get { return true; } }

	public void SendCustomEvent(string EventName, uScriptCustomEvent.SendGroup sendGroup, GameObject EventSender)
	{
		GameObject sender = EventSender != null ? EventSender : m_ParentGameObject;
		uScriptCustomEvent.Broadcast(m_ParentGameObject, sendGroup, new uScriptCustomEvent.CustomEventData(EventName, null, sender));
	}
}
