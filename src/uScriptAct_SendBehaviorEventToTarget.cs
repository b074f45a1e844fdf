/*
 * Graph node with one input per behavior message. Each input passes a fixed message name to Send,
 * which wraps it in a CustomEventData with the parent object as sender. Send delivers that data
 * through Unity messaging to every non-null target. m_Parent holds whatever SetParent last stored
 * and is null until it runs.
 */
using UnityEngine;

[FriendlyName("Send Behavior Event To Target", "Sends one of the behavior messages to the targets.")]
[NodePath("!Project-Z/Actions/Events")]
public class uScriptAct_SendBehaviorEventToTarget : uScriptLogic
{
    private GameObject m_Parent;

    public bool Out { get { return true; } }

    [FriendlyName("On")]
    public void SendMessageOnEvent(GameObject[] inTarget, bool inToChildren) { Send("MESSAGE_ON", inTarget, inToChildren); }

    [FriendlyName("Off")]
    public void SendMessageOffEvent(GameObject[] inTarget, bool inToChildren) { Send("MESSAGE_OFF", inTarget, inToChildren); }

    [FriendlyName("Toggle")]
    public void SendMessageToggleEvent(GameObject[] inTarget, bool inToChildren) { Send("MESSAGE_TOGGLE", inTarget, inToChildren); }

    [FriendlyName("OneShot")]
    public void SendMessageOneShotEvent(GameObject[] inTarget, bool inToChildren) { Send("MESSAGE_ONESHOT", inTarget, inToChildren); }

    [FriendlyName("Trigger Enter")]
    public void SendMessageTriggerEnterEvent(GameObject[] inTarget, bool inToChildren) { Send("MESSAGE_TRIGGER_ENTER", inTarget, inToChildren); }

    [FriendlyName("Trigger Leave")]
    public void SendMessageTriggerLeaveEvent(GameObject[] inTarget, bool inToChildren) { Send("MESSAGE_TRIGGER_LEAVE", inTarget, inToChildren); }

    [FriendlyName("Enable")]
    public void SendMessageEnableEvent(GameObject[] inTarget, bool inToChildren) { Send("MESSAGE_ENABLE", inTarget, inToChildren); }

    [FriendlyName("Disable")]
    public void SendMessageDisableEvent(GameObject[] inTarget, bool inToChildren) { Send("MESSAGE_DISABLE", inTarget, inToChildren); }

    void Send(string inEventName, GameObject[] inTarget, bool inToChildren)
    {
        // One data object is built per call and shared by all targets.
        uScriptCustomEvent.CustomEventData data = new uScriptCustomEvent.CustomEventData(inEventName, null, m_Parent);
        foreach (GameObject target in inTarget)
        {
            if (target == null)
            {
                continue;
            }
            // With inToChildren, BroadcastMessage calls CustomEvent on the target and all of its
            // children; otherwise SendMessage reaches only the target's own components.
            // DontRequireReceiver stops Unity from logging an error when nothing handles
            // CustomEvent.
            if (inToChildren)
            {
                target.BroadcastMessage("CustomEvent", data, SendMessageOptions.DontRequireReceiver);
            }
            else
            {
                target.SendMessage("CustomEvent", data, SendMessageOptions.DontRequireReceiver);
            }
        }
    }

    public override void SetParent(GameObject parent)
    {
        m_Parent = parent;
    }
}
