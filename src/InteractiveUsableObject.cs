/*
 * Replaces touch-to-use with a button press. Entering the trigger starts a loop that sets the use
 * button's look every 0.2 s; a press calls OnUse, ignores its result and never destroys the
 * object. Each enter, exit and disable increases m_CoroutineID, which ends older loops.
 * m_InRangeCoroutineID makes sure only the newest loop leaves range, so an older loop ending
 * cannot remove the button handler.
 */
using System.Collections;
using UnityEngine;

public class InteractiveUsableObject : InteractiveObject
{
	protected int m_CoroutineID = 0;
	private bool m_IsInRange = false;
	private int m_InRangeCoroutineID = 0;

	protected virtual bool GetIsEnabled()
	{
		return true;
	}

	protected virtual bool GetIsVisible()
	{
		return true;
	}

	/// <summary>
	/// Left empty so that standing in the trigger never uses the object.
	/// </summary>
	protected override void OnTriggerStay(Collider inOther)
	{
	}

	protected virtual void OnTriggerEnter(Collider inOther)
	{
		if (inOther.gameObject.layer == 30)
		{
			StartCoroutine(HandlePlayerInside(++m_CoroutineID));
		}
	}

	protected virtual void OnTriggerExit(Collider inOther)
	{
		if (inOther.gameObject.layer == 30)
		{
			++m_CoroutineID;
		}
	}

	protected virtual void OnDisable()
	{
		++m_CoroutineID;
		LeaveRange();
	}

	private IEnumerator HandlePlayerInside(int inCoroutineID)
	{
		m_InRangeCoroutineID = inCoroutineID;
		// The button handler is subscribed once, however many enters overlap.
		if (!m_IsInRange)
		{
			m_IsInRange = true;
			ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged += OnButtonStateChanged;
		}
		while (inCoroutineID == m_CoroutineID && enabled)
		{
			// Hidden shows a disabled button; visible shows green when enabled and red otherwise.
			UseButtonUpdater.Visible = !GetIsVisible()
				? UseButtonUpdater.UseButtonState.Disabled
				: GetIsEnabled() ? UseButtonUpdater.UseButtonState.EnabledGreen : UseButtonUpdater.UseButtonState.EnabledRed;
			yield return new WaitForSeconds(0.2f);
		}
		// An older loop that was replaced by a newer enter does not leave range.
		if (inCoroutineID == m_InRangeCoroutineID)
		{
			LeaveRange();
		}
	}

	private void LeaveRange()
	{
		if (!m_IsInRange)
		{
			return;
		}
		m_IsInRange = false;
		UseButtonUpdater.Visible = UseButtonUpdater.UseButtonState.Disabled;
		ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged -= OnButtonStateChanged;
	}

	private void OnButtonStateChanged(ControllerManager.ButtonStateInfo inButtonState)
	{
		// A press counts only at the start of a touch and while the object is visible;
		// GetIsEnabled is not checked here.
		if (inButtonState.m_Phase == TouchPhase.Began && GetIsVisible())
		{
			OnUse();
		}
	}
}
