/*
 * Touch events arrive through ControllerManager.TouchStateChanged only while the button is
 * enabled. A press begins only when a touch starts inside the sprite's rectangle. While pressed,
 * the next Ended or Canceled phase releases it.
 */
using System.Collections;
using UnityEngine;

// An on-screen HUD button. While enabled its sprite is shown and touches inside the sprite press the button's
// ControllerManager button; ControllerManager.GetButton(m_ButtonType).m_Button points back to it.
// Subclasses are initialized once the player's inventory exists.
public class Button : MonoBehaviour
{
	public ControllerManager.ButtonType m_ButtonType;
	public UISprite m_UISprite = null;

	protected bool m_IsInitialized = false;
	protected Rect m_TouchZone;

	private bool m_IsPressed = false;

	#region MonoBehaviour
	private IEnumerator Start()
	{
		while (PlayerStatus.Inventory == null)
		{
			yield return null;
		}

		OnInitialize();
		// Set only after OnInitialize returns, so subclasses can test it to know their setup is
		// done.
		m_IsInitialized = true;
	}

	protected virtual void OnEnable()
	{
		ControllerManager.GetButton(m_ButtonType).m_Button = this;
		ControllerManager.TouchStateChanged += OnTouchStateChanged;

		if (m_UISprite != null)
		{
			m_UISprite.enabled = true;
		}
	}

	protected virtual void OnDisable()
	{
		ControllerManager.TouchStateChanged -= OnTouchStateChanged;

		if (m_UISprite != null)
		{
			m_UISprite.enabled = false;
		}

		// Disabling mid-press sends Canceled, so the ControllerManager button is not left held.
		if (m_IsPressed)
		{
			m_IsPressed = false;
			ControllerManager.SetButtonState(m_ButtonType, TouchPhase.Canceled);
		}
	}
	#endregion

	#region Overridables
	protected virtual void OnInitialize()
	{
	}

	protected virtual void OnTouchStateChanged(ControllerManager.TouchStateInfo inTSI)
	{
		if (inTSI.m_Phase == TouchPhase.Began)
		{
			// Recomputed at each touch start, so the rectangle follows the sprite if it moves or
			// scales.
			UpdateTouchZone();

			if (m_TouchZone.Contains(inTSI.m_ActualPosition))
			{
				m_IsPressed = true;
				ControllerManager.SetButtonState(m_ButtonType, TouchPhase.Began);
			}
		}
		else if (m_IsPressed && (inTSI.m_Phase == TouchPhase.Ended || inTSI.m_Phase == TouchPhase.Canceled))
		{
			m_IsPressed = false;
			ControllerManager.SetButtonState(m_ButtonType, inTSI.m_Phase);
		}
	}
	#endregion

	#region Private
	private void UpdateTouchZone()
	{
		if (m_UISprite == null)
		{
			return;
		}

		GUIConversions.SpriteInfo info = GUIConversions.GetRectFrom(m_UISprite, null);
		// GetRectFrom gives a center and size, while Rect needs its corner. For example, center
		// (100,50) and size (40,20) give x 80 and y 40.
		m_TouchZone = new Rect(info.position.x - info.size.x * 0.5f, info.position.y - info.size.y * 0.5f, info.size.x, info.size.y);
	}
	#endregion
}
