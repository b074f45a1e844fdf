// Stand-in for Unity's Coroutine: a running IEnumerator (with nested IEnumerators) owned by a MonoBehaviour, resumed by EngineLoop.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal string m_MethodName;
		internal Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		internal object m_Wait;
		internal double m_WakeTime;
		internal int m_Stamp, m_Frame;
		internal bool m_Done;

		internal Coroutine() { }
	}
}
