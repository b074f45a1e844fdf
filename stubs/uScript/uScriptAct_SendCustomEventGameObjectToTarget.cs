// Stand-in for uScript's Send Custom Event (GameObject, to target) node: sends the named custom event carrying a
// GameObject to the target.
using UnityEngine;

public class uScriptAct_SendCustomEventGameObjectToTarget : uScriptLogic
{
	public void SendCustomEvent(string inEventName, GameObject inEventValue, GameObject inTarget, GameObject inEventSender)
	{
		GameObject sender = inEventSender != null ? inEventSender : m_ParentGameObject;
		uScriptCustomEvent.Send(inTarget, new uScriptCustomEvent.CustomEventData(inEventName, inEventValue, sender), false);
	}
}
