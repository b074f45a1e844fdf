// Stand-in for Unity's Input: the touch screen. The host or a run puts a finger's touch in with SetTouch; the touch
// stays on the screen, Stationary after the frame that saw it begin or move, until a frame has seen it end.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		static List<Touch> s_Touches = new List<Touch>();

		public static int touchCount => s_Touches.Count;

		public static Touch GetTouch(int index) => s_Touches[index];

		public static void SetTouch(int inFingerId, Vector2 inPosition, TouchPhase inPhase)
		{
			s_Touches.RemoveAll(t => t.fingerId == inFingerId);
			s_Touches.Add(new Touch { fingerId = inFingerId, position = inPosition, phase = inPhase });
		}

		internal static void EndFrame()
		{
			s_Touches.RemoveAll(t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled);
			for (int i = 0; i < s_Touches.Count; i++)
			{
				Touch touch = s_Touches[i];
				touch.phase = TouchPhase.Stationary;
				s_Touches[i] = touch;
			}
		}

		internal static void ResetTouches() => s_Touches.Clear();
	}
}
