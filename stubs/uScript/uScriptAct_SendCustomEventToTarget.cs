// Stand-in for uScript's Send Custom Event (to target) node: sends the named custom event to each target, and to the
// targets' children when asked.
using UnityEngine;

public class uScriptAct_SendCustomEventToTarget : uScriptLogic
{
	public void SendCustomEvent(string EventName, GameObject[] Target, GameObject EventSender, bool ToChildren)
	{
		GameObject sender = EventSender != null ? EventSender : m_ParentGameObject;
		uScriptCustomEvent.CustomEventData data = new uScriptCustomEvent.CustomEventData(EventName, null, sender);
		foreach (GameObject go in Target)
		{
			uScriptCustomEvent.Send(go, data, ToChildren);
		}
	}
}
