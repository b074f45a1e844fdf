/*
 * Raises one of eight node events for a named custom message and passes the message's sender on as
 * the instigator. CustomEvent matches the event name against fixed strings. It raises the matching
 * event only when that event has subscribers. TimesToTrigger sets how many messages are handled,
 * and a count of zero means fire on every message. Both fields start at zero and false, so nothing
 * fires until TimesToTrigger is set.
 */
using UnityEngine;

#pragma warning disable 0414, 109
[NodePath("!Project-Z/Events")]
[FriendlyName("Behavior Events Custom","")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip ("Fires an event signal when a GameObject enters, exits, or stays in a trigger.")]
[NodeAuthor("Detox Studios LLC","http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Trigger_Events")]
[NodePropertiesPath("Properties/Behavior")]
public class uScript_BehaviorCustom : uScriptEvent
{
	private bool m_AlwaysTrigger;
	private int m_TimesToTrigger;

	private void CustomEvent(uScriptCustomEvent.CustomEventData cEventData)
	{
		// Stops once a positive count has run down to zero. With m_AlwaysTrigger set, this check
		// never passes. A negative count never equals zero, so it also keeps firing.
		if (m_TimesToTrigger == 0 && !m_AlwaysTrigger)
		{
			return;
		}
		// The count drops before the name is matched, so a message with an unrecognised name still
		// uses up one firing. Example: with TimesToTrigger = 2, the first two messages fire and
		// the third is dropped.
		m_TimesToTrigger--;
		switch (cEventData.EventName)
		{
		case "MESSAGE_ON":
			if (OnMessageOn != null)
			{
				OnMessageOn(this, new BehaviorEventArgs(cEventData.Sender));
			}
			break;
		case "MESSAGE_OFF":
			if (OnMessageOff != null)
			{
				OnMessageOff(this, new BehaviorEventArgs(cEventData.Sender));
			}
			break;
		case "MESSAGE_TOGGLE":
			if (OnMessageToggle != null)
			{
				OnMessageToggle(this, new BehaviorEventArgs(cEventData.Sender));
			}
			break;
		case "MESSAGE_ONESHOT":
			if (OnMessageOneShot != null)
			{
				OnMessageOneShot(this, new BehaviorEventArgs(cEventData.Sender));
			}
			break;
		case "MESSAGE_TRIGGER_ENTER":
			if (OnTriggerEnter != null)
			{
				OnTriggerEnter(this, new BehaviorEventArgs(cEventData.Sender));
			}
			break;
		case "MESSAGE_TRIGGER_LEAVE":
			if (OnTriggerLeave != null)
			{
				OnTriggerLeave(this, new BehaviorEventArgs(cEventData.Sender));
			}
			break;
		case "MESSAGE_ENABLE":
			if (OnEnable != null)
			{
				OnEnable(this, new BehaviorEventArgs(cEventData.Sender));
			}
			break;
		case "MESSAGE_DISABLE":
			if (OnDisable != null)
			{
				OnDisable(this, new BehaviorEventArgs(cEventData.Sender));
			}
			break;
		}
	}

	[FriendlyName("Times to Trigger", "How many times this trigger should fire before it deactivates.")]
	public int TimesToTrigger
	{
		set
		{
			this.m_TimesToTrigger = value;
			// Zero selects unlimited firing. The flag follows each new value, so a later nonzero
			// value turns it off.
			this.m_AlwaysTrigger = (this.m_TimesToTrigger == 0);
		}
	}

	public event uScriptEventHandler OnMessageOn;

	public event uScriptEventHandler OnMessageOff;

	public event uScriptEventHandler OnMessageToggle;

	public event uScriptEventHandler OnMessageOneShot;

	public event uScriptEventHandler OnTriggerEnter;

	public event uScriptEventHandler OnTriggerLeave;

	public event uScriptEventHandler OnEnable;

	public event uScriptEventHandler OnDisable;

	/// <summary>
	/// Read-only event payload holding the GameObject that sent the message.
	/// </summary>
	public class BehaviorEventArgs : System.EventArgs
	{
		public BehaviorEventArgs(GameObject gameObject)
		{
			m_GameObject = gameObject;
		}

		[SocketState(false, false)]
		[FriendlyName("Instigator", "The GameObject that interacted with this GameObject's (the Instance) collider component. ")]
		public GameObject GameObject
		{
			get
			{
				return m_GameObject;
			}
		}

		private GameObject m_GameObject = null;
	}

	public delegate void uScriptEventHandler(object sender, BehaviorEventArgs args);
}
