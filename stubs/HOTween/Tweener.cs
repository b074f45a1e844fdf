// Stand-in for HOTween's Tweener: moves the target's named properties/fields (by reflection) to their end values over time, with easing, delay and yoyo loops; can be played again forward or backwards.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Holoville.HOTween
{
	public class Tweener
	{
		private class PropTween
		{
			public PropertyInfo m_Property;
			public FieldInfo m_Field;
			public object m_Start;
			public object m_End;
		}

		private const BindingFlags FLAGS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

		private readonly object m_Target;
		private readonly float m_Duration;
		private readonly TweenParms m_Parms;
		private List<PropTween> m_Props;
		private float m_Time;

		public string id = string.Empty;
		public bool isComplete { get; private set; }
		public bool destroyed { get; private set; }
		public bool isReversed { get; private set; }

		internal Tweener(object inTarget, float inDuration, TweenParms inParms)
		{
			m_Target = inTarget;
			m_Duration = inDuration;
			m_Parms = inParms;
			m_Time = -inParms.m_Delay;
		}

		public void Kill()
		{
			destroyed = true;
			HOTween.Remove(this);
		}

		public void PlayForward() { Play(false); }

		public void PlayBackwards() { Play(true); }

		public void Restart()
		{
			m_Time = -m_Parms.m_Delay;
			Play(false);
		}

		private void Play(bool inReversed)
		{
			isReversed = inReversed;
			isComplete = false;
			destroyed = false;
			HOTween.Add(this);
		}

		internal void Update(float inDeltaTime)
		{
			UnityEngine.Object uo = m_Target as UnityEngine.Object;
			if (m_Target == null || (uo is UnityEngine.Object && uo == null)) { Kill(); return; }
			m_Time += isReversed ? -inDeltaTime : inDeltaTime;
			if (!isReversed && m_Time < 0f) return;
			if (m_Props == null) Startup();

			float total = m_Duration * m_Parms.m_Loops;
			bool done = isReversed ? m_Time <= 0f : m_Parms.m_Loops >= 0 && m_Time >= total;
			float t = m_Time = isReversed ? Mathf.Max(m_Time, 0f) : done ? total : m_Time;
			int loop = m_Duration > 0f ? (int)(t / m_Duration) : 0;
			float local = m_Duration > 0f ? (t - loop * m_Duration) / m_Duration : 1f;
			if (done && loop > 0 && local == 0f) { loop--; local = 1f; }
			float factor = Ease(m_Parms.m_Ease, local);
			if (loop % 2 == 1)
				factor = m_Parms.m_LoopType == LoopType.YoyoInverse ? 1f - factor : Ease(m_Parms.m_Ease, 1f - local);

			foreach (PropTween p in m_Props) Set(p, Interpolate(p.m_Start, p.m_End, factor));

			if (!done) return;
			isComplete = true;
			Kill();
		}

		private void Startup()
		{
			m_Props = new List<PropTween>();
			Type type = m_Target.GetType();
			foreach (TweenParms.PropParm parm in m_Parms.m_Props)
			{
				PropTween p = new PropTween { m_Property = type.GetProperty(parm.m_Name, FLAGS) };
				if (p.m_Property == null) p.m_Field = type.GetField(parm.m_Name, FLAGS);
				if (p.m_Property == null && p.m_Field == null) continue;
				p.m_Start = p.m_Property != null ? p.m_Property.GetValue(m_Target, null) : p.m_Field.GetValue(m_Target);
				object end = parm.m_Value;
				if (p.m_Start is Quaternion && end is Vector3) end = Quaternion.Euler((Vector3)end);
				p.m_End = parm.m_IsRelative ? Add(p.m_Start, end) : end;
				m_Props.Add(p);
			}
		}

		private void Set(PropTween p, object inValue)
		{
			if (p.m_Property != null) p.m_Property.SetValue(m_Target, inValue, null);
			else p.m_Field.SetValue(m_Target, inValue);
		}

		private static object Add(object a, object b)
		{
			if (a is float) return (float)a + Convert.ToSingle(b);
			if (a is Vector3) return (Vector3)a + (Vector3)b;
			if (a is Vector2) return (Vector2)a + (Vector2)b;
			if (a is Color) return (Color)a + (Color)b;
			if (a is Quaternion) return (Quaternion)a * (Quaternion)b;
			return b;
		}

		private static object Interpolate(object a, object b, float t)
		{
			if (a is float) { float fa = (float)a; return fa + (Convert.ToSingle(b) - fa) * t; }
			if (a is Vector3) return (Vector3)a + ((Vector3)b - (Vector3)a) * t;
			if (a is Vector2) return (Vector2)a + ((Vector2)b - (Vector2)a) * t;
			if (a is Color) return (Color)a + ((Color)b - (Color)a) * t;
			if (a is Quaternion) return Quaternion.Slerp((Quaternion)a, (Quaternion)b, t);
			// Other value types stay at the start value until the factor reaches 1 in this stub;
			// HOTween tweens more types, such as int and Rect, through plugins.
			return t < 1f ? a : b;
		}

		private static float Ease(EaseType inEase, float t)
		{
			switch (inEase)
			{
				case EaseType.EaseInQuad: return t * t;
				case EaseType.EaseOutQuad: return -t * (t - 2f);
				case EaseType.EaseInOutQuad: return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
				case EaseType.EaseOutCubic: { float u = t - 1f; return u * u * u + 1f; }
				case EaseType.EaseInOutCubic: { if (t < 0.5f) return 4f * t * t * t; float u = 2f * t - 2f; return 0.5f * u * u * u + 1f; }
				case EaseType.EaseInOutSine: return -0.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
				case EaseType.EaseOutCirc: { float u = t - 1f; return Mathf.Sqrt(1f - u * u); }
				case EaseType.EaseOutBack: { const float s = 1.70158f; float u = t - 1f; return u * u * ((s + 1f) * u + s) + 1f; }
				case EaseType.EaseInOutBounce: return t < 0.5f ? 0.5f * (1f - BounceOut(1f - 2f * t)) : 0.5f * (1f + BounceOut(2f * t - 1f));
			}
			// Ease types without a case here fall back to linear, while HOTween computes an easing
			// curve for each of its ease types.
			return t;
		}

		private static float BounceOut(float t)
		{
			if (t < 1f / 2.75f) return 7.5625f * t * t;
			if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f;
			return 7.5625f * t * t + 0.984375f;
		}
	}
}
