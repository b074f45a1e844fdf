/*
 * Event node that raises On Enter Trigger and On Exit Trigger for colliders whose layer is in the
 * layer mask, passing the colliding object as Instigator. Enter events can be capped by
 * TimesToTrigger, but exit events are never capped.
 */
using UnityEngine;

[NodePath("!Project-Z/Events")]
[FriendlyName("Trigger Events Custom", "")]
[NodeToolTip("Fires an event signal when a GameObject of the layer mask enters or exits a trigger.")]
public class uScript_TriggersCustom : uScriptEvent
{
	public delegate void uScriptEventHandler(object sender, TriggerEventArgs args);

	public class TriggerEventArgs : System.EventArgs
	{
		private GameObject m_GameObject;

		public TriggerEventArgs(GameObject inGameObject)
		{
			m_GameObject = inGameObject;
		}

		[FriendlyName("Instigator")]
		public GameObject GameObject { get { return m_GameObject; } }
	}

	[FriendlyName("Layer Mask")]
	public LayerMask LayerMask = -1;

	[FriendlyName("Times to Trigger", "0: always")]
	public int TimesToTrigger = 0;

	private int m_Triggered = 0;

	[FriendlyName("On Enter Trigger")]
	public event uScriptEventHandler OnEnterTrigger;

	[FriendlyName("On Exit Trigger")]
	public event uScriptEventHandler OnExitTrigger;

	private void OnTriggerEnter(Collider inOther)
	{
		// An object on layer 8 tests bit 1<<8, which is 256, of the mask. The count rises whenever
		// an enter passes these checks, even if no handler is attached.
		if (((1 << inOther.gameObject.layer) & LayerMask) == 0 || (TimesToTrigger > 0 && m_Triggered >= TimesToTrigger))
		{
			return;
		}
		m_Triggered++;
		if (OnEnterTrigger != null)
		{
			OnEnterTrigger(this, new TriggerEventArgs(inOther.gameObject));
		}
	}

	private void OnTriggerExit(Collider inOther)
	{
		if (((1 << inOther.gameObject.layer) & LayerMask) != 0 && OnExitTrigger != null)
		{
			OnExitTrigger(this, new TriggerEventArgs(inOther.gameObject));
		}
	}
}
