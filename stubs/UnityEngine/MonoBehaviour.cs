// Stand-in for Unity's MonoBehaviour: script base class; coroutines run in EngineLoop.Step.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken, m_Started, m_OnEnableCalled;

		public bool useGUILayout { get; set; } = true;

		public static void print(object message) => Debug.Log(message);

		public Coroutine StartCoroutine(IEnumerator routine) => EngineLoop.StartCoroutine(this, routine);

		/// <summary>
		/// A missing method throws here; Unity logs an error and returns null instead.
		/// </summary>
		public Coroutine StartCoroutine(string methodName)
		{
			Coroutine c = StartCoroutine((IEnumerator)GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null));
			if (c != null) c.m_MethodName = methodName;
			return c;
		}

		public void StopCoroutine(string methodName) => EngineLoop.StopCoroutines(this, methodName);

		public void StopAllCoroutines() => EngineLoop.StopCoroutines(this);
	}
}
