/*
 * Static input hub that turns Unity touches and other callers' calls into button, axis and touch
 * events. Each ButtonType has one lazily created ButtonHolder in a shared dictionary;
 * SetButtonState filters presses through the enable flags and tracks whether a press is open
 * before raising the holder's event. UpdateTouches runs once a frame and broadcasts every touch
 * through TouchStateChanged, then hands a finger to the move pad or to looking. Each later frame
 * it turns that finger into axis values through SetMoveAxes or SetLookAxes. ResetInput cancels
 * open presses and zeroes both axis pairs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ControllerManager
{
	public enum ButtonType
	{
		Fire,
		Reload,
		Zoom,
		Use,
		Interaction,
		Exit,
		Panic,
		SpecialAbility,
		Turn180Left,
		Turn180Right,
	}

	public class ButtonStateInfo
	{
		public TouchPhase m_Phase;
	}

	public class TouchStateInfo
	{
		public Vector2 m_ActualPosition;
		public TouchPhase m_Phase;
	}

	public class AxisInfo
	{
		public float m_ActualValue;
	}

	public class DoubleAxisInfo
	{
		public AxisInfo m_AxisHorizontal = new AxisInfo();
		public AxisInfo m_AxisVertical = new AxisInfo();
	}

	/// <summary>
	/// m_IsPressed records whether a press was passed on, so only a button that was pressed can
	/// send a release.
	/// </summary>
	public class ButtonHolder
	{
		public Button m_Button;
		public Action<ButtonStateInfo> OnButtonStateChanged;
		internal bool m_IsPressed;
	}

	#region Fields
	/// <summary>
	/// LookingEnabled also gates the Turn180 buttons through the default branch of IsButtonEnabled;
	/// FreePad lets the move pad start anywhere on the left half of the screen.
	/// </summary>
	public static bool MovingEnabled = true;
	public static bool LookingEnabled = true;
	public static bool ShootingEnabled = true;
	public static bool AbilityEnabled = true;
	public static bool UseEnabled = true;
	public static bool InterractionEnabled = true;
	public static bool FreePad = false;

	public static Action<DoubleAxisInfo> MoveUDLR_DoubleAxisChanged;
	public static Action<DoubleAxisInfo> LookUDLR_DoubleAxisChanged;
	public static Action<TouchStateInfo> TouchStateChanged;

	private static Dictionary<ButtonType, ButtonHolder> m_Buttons = new Dictionary<ButtonType, ButtonHolder>();
	private static DoubleAxisInfo m_Move = new DoubleAxisInfo();
	private static DoubleAxisInfo m_Look = new DoubleAxisInfo();

	// Look axes per pixel a finger drags in a frame, as the engine's mouse axes.
	private static readonly float LOOK_PER_PIXEL = 0.1f;
	/// <summary>
	/// A finger id of -1 means no finger drives that control.
	/// </summary>
	private static int m_MoveFinger = -1;
	private static int m_LookFinger = -1;
	private static Vector2 m_MoveCentre;
	private static float m_MoveRadius;
	private static Vector2 m_LookLast;
	#endregion

	#region Buttons
	/// <summary>
	/// Never returns null: a missing holder is created and stored, so handlers can subscribe before
	/// the first press.
	/// </summary>
	public static ButtonHolder GetButton(ButtonType inType)
	{
		ButtonHolder holder;
		if(!m_Buttons.TryGetValue(inType, out holder))
		{
			holder = new ButtonHolder();
			m_Buttons[inType] = holder;
		}
		return holder;
	}

	/// <summary>
	/// Unlike GetButton, this creates no holder; an unknown type does nothing.
	/// </summary>
	public static void SafelyUnregisterButtonStateChanged(ButtonType inType, Action<ButtonStateInfo> inHandler)
	{
		ButtonHolder holder;
		if(m_Buttons.TryGetValue(inType, out holder))
			holder.OnButtonStateChanged -= inHandler;
	}

	public static bool IsButtonEnabled(ButtonType inType)
	{
		switch(inType)
		{
			case ButtonType.Fire:
			case ButtonType.Reload:
			case ButtonType.Zoom:
			case ButtonType.Panic: return ShootingEnabled;
			case ButtonType.Use: return UseEnabled;
			case ButtonType.Interaction:
			case ButtonType.Exit: return InterractionEnabled;
			case ButtonType.SpecialAbility: return AbilityEnabled;
			default: return LookingEnabled;
		}
	}

	/// <summary>
	/// Releases pass even when the button is disabled, so a held button can still be let go after
	/// its flag turns off. A release of a button that is not pressed is dropped, so a duplicate
	/// Ended sends no second event. A Began on a button that is already pressed still raises the
	/// event again.
	/// </summary>
	public static void SetButtonState(ButtonType inType, TouchPhase inPhase)
	{
		ButtonHolder holder = GetButton(inType);
		bool released = inPhase == TouchPhase.Ended || inPhase == TouchPhase.Canceled;
		if(!released && !IsButtonEnabled(inType))
			return;
		if(released && !holder.m_IsPressed)
			return;

		holder.m_IsPressed = !released;
		if(holder.OnButtonStateChanged != null)
			holder.OnButtonStateChanged(new ButtonStateInfo { m_Phase = inPhase });
	}
	#endregion

	#region Axes and touches
	/// <summary>
	/// When disabled, zeros are still sent rather than skipping the call, so listeners stop moving.
	/// </summary>
	public static void SetMoveAxes(float inHorizontal, float inVertical)
	{
		if(!MovingEnabled)
			inHorizontal = inVertical = 0.0f;
		SetAxes(m_Move, inHorizontal, inVertical, MoveUDLR_DoubleAxisChanged);
	}

	public static void SetLookAxes(float inHorizontal, float inVertical)
	{
		if(!LookingEnabled)
			inHorizontal = inVertical = 0.0f;
		SetAxes(m_Look, inHorizontal, inVertical, LookUDLR_DoubleAxisChanged);
	}

	/// <summary>
	/// The same DoubleAxisInfo instance is changed in place and passed on every call.
	/// </summary>
	private static void SetAxes(DoubleAxisInfo inInfo, float inHorizontal, float inVertical, Action<DoubleAxisInfo> inEvent)
	{
		inInfo.m_AxisHorizontal.m_ActualValue = inHorizontal;
		inInfo.m_AxisVertical.m_ActualValue = inVertical;
		if(inEvent != null)
			inEvent(inInfo);
	}

	public static void SetTouchState(Vector2 inPosition, TouchPhase inPhase)
	{
		if(TouchStateChanged != null)
			TouchStateChanged(new TouchStateInfo { m_ActualPosition = inPosition, m_Phase = inPhase });
	}

	// Once a frame: every touch goes to the buttons; a touch that begins on no button drives the move pad
	// (JoystickAnchor's sprite, centred where the touch begins on the screen's left half with FreePad) or looks by its drag.
	public static void UpdateTouches()
	{
		for(int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			bool ended = touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled;
			// The count taken before SetTouchState is compared with the count after it. If a
			// TouchStateChanged handler pressed a button, the touch belongs to that button and
			// starts neither pad nor look.
			int pressed = PressedButtons();
			SetTouchState(touch.position, touch.phase);
			if(touch.phase == TouchPhase.Began && PressedButtons() == pressed)
				StartPadOrLook(touch);

			// A finger is checked as the move finger first, so it never drives both controls.
			if(touch.fingerId == m_MoveFinger)
			{
				// Offset in pad radii. Example: centre (100,100), radius 50, touch at (175,100)
				// gives (1.5,0), which is clamped to (1,0); an ending touch gives zero.
				Vector2 offset = ended ? Vector2.zero : (touch.position - m_MoveCentre) / m_MoveRadius;
				SetMoveAxes(Mathf.Clamp(offset.x, -1.0f, 1.0f), Mathf.Clamp(offset.y, -1.0f, 1.0f));
				m_MoveFinger = ended ? -1 : m_MoveFinger;
			}
			else if(touch.fingerId == m_LookFinger)
			{
				// Look input is this frame's drag only. Example: 20 px right gives 2.0
				// horizontally; the next frame without movement gives 0.
				Vector2 drag = ended ? Vector2.zero : (touch.position - m_LookLast) * LOOK_PER_PIXEL;
				m_LookLast = touch.position;
				SetLookAxes(drag.x, drag.y);
				m_LookFinger = ended ? -1 : m_LookFinger;
			}
		}
	}

	private static void StartPadOrLook(Touch inTouch)
	{
		// The anchor is looked up by name on every new touch; without it or its sprite, the touch
		// always looks.
		GameObject anchor = GameObject.Find("JoystickAnchor");
		UISprite pad = anchor != null ? anchor.GetComponentInChildren<UISprite>() : null;
		if(pad != null)
		{
			GUIConversions.SpriteInfo info = GUIConversions.GetRectFrom(pad, null);
			// The rect is centred on the sprite's screen centre from GetRectFrom.
			Rect zone = new Rect(info.position.x - info.size.x * 0.5f, info.position.y - info.size.y * 0.5f, info.size.x, info.size.y);
			if(FreePad ? inTouch.position.x < Screen.width * 0.5f : zone.Contains(inTouch.position))
			{
				m_MoveFinger = inTouch.fingerId;
				m_MoveCentre = FreePad ? inTouch.position : info.position;
				// The pad radius is half the sprite's width in both modes.
				m_MoveRadius = info.size.x * 0.5f;
				return;
			}
		}
		m_LookFinger = inTouch.fingerId;
		m_LookLast = inTouch.position;
	}

	private static int PressedButtons()
	{
		int count = 0;
		foreach(ButtonHolder holder in m_Buttons.Values)
		{
			if(holder.m_IsPressed)
				count++;
		}
		return count;
	}
	#endregion

	#region Reset
	public static void ResetInput()
	{
		// Iterates over a copy, so handlers called through SetButtonState may add holders via
		// GetButton without breaking the enumeration.
		foreach(KeyValuePair<ButtonType, ButtonHolder> pair in new List<KeyValuePair<ButtonType, ButtonHolder>>(m_Buttons))
		{
			if(pair.Value.m_IsPressed)
				SetButtonState(pair.Key, TouchPhase.Canceled);
		}
		// The axes are zeroed directly, bypassing the enable flags, and the axis events still
		// fire.
		SetAxes(m_Move, 0.0f, 0.0f, MoveUDLR_DoubleAxisChanged);
		SetAxes(m_Look, 0.0f, 0.0f, LookUDLR_DoubleAxisChanged);
	}

	public static void ResetControllers()
	{
		ResetInput();
	}
	#endregion
}
