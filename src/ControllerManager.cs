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

	public class ButtonHolder
	{
		public Button m_Button;
		public Action<ButtonStateInfo> OnButtonStateChanged;
		internal bool m_IsPressed;
	}

	#region Fields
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
	#endregion

	#region Buttons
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

	private static void SetAxes(DoubleAxisInfo inInfo, float inHorizontal, float inVertical, Action<DoubleAxisInfo> inEvent)
	{
		inInfo.m_AxisHorizontal.m_ActualValue = inHorizontal;
		inInfo.m_AxisVertical.m_ActualValue = inVertical;
		if(inEvent != null)
			inEvent(inInfo);
	}
	#endregion

	#region Reset
	public static void ResetInput()
	{
		foreach(KeyValuePair<ButtonType, ButtonHolder> pair in new List<KeyValuePair<ButtonType, ButtonHolder>>(m_Buttons))
		{
			if(pair.Value.m_IsPressed)
				SetButtonState(pair.Key, TouchPhase.Canceled);
		}
		SetAxes(m_Move, 0.0f, 0.0f, MoveUDLR_DoubleAxisChanged);
		SetAxes(m_Look, 0.0f, 0.0f, LookUDLR_DoubleAxisChanged);
	}

	public static void ResetControllers()
	{
		ResetInput();
	}
	#endregion
}
