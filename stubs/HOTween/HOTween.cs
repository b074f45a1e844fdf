// Stand-in for HOTween's HOTween: starts tweens and runs them each frame from a hidden MonoBehaviour made on first use.
using System.Collections.Generic;
using UnityEngine;

namespace Holoville.HOTween
{
	public static class HOTween
	{
		private static readonly List<Tweener> m_Tweens = new List<Tweener>();
		private static HOTweenDriver m_Driver;

		public static Tweener To(object inTarget, float inDuration, TweenParms inParms)
		{
			Tweener tween = new Tweener(inTarget, inDuration, inParms);
			Add(tween);
			return tween;
		}

		internal static void Add(Tweener inTween)
		{
			if (m_Driver == null)
			{
				m_Tweens.Clear();
				GameObject go = new GameObject("HOTween");
				Object.DontDestroyOnLoad(go);
				m_Driver = go.AddComponent<HOTweenDriver>();
			}
			if (!m_Tweens.Contains(inTween)) m_Tweens.Add(inTween);
		}

		public static void Kill()
		{
			foreach (Tweener t in m_Tweens.ToArray()) t.Kill();
		}

		internal static void Remove(Tweener inTween)
		{
			m_Tweens.Remove(inTween);
		}

		internal static void Update(float inDeltaTime)
		{
			foreach (Tweener t in m_Tweens.ToArray()) t.Update(inDeltaTime);
		}
	}

	public class HOTweenDriver : MonoBehaviour
	{
		void Update()
		{
			HOTween.Update(Time.deltaTime);
		}
	}
}
