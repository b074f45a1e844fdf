// Stand-in for uScript's Delay node: Immediate fires on In; the graph drives DrivenDelay each frame until AfterDelay fires
// once the duration has passed.
using UnityEngine;

public class uScriptAct_Delay : uScriptLogic
{
	float m_EndTime;
	bool m_Running = false;
	bool m_Immediate = false;
	bool m_AfterDelay = false;

	public bool Immediate { get { return m_Immediate; } }
	public bool AfterDelay { get { return m_AfterDelay; } }

	public void In(float Duration)
	{
		m_EndTime = Time.time + Duration;
		m_Running = true;
		m_Immediate = true;
		m_AfterDelay = false;
	}

	public bool DrivenDelay()
	{
		m_Immediate = false;
		m_AfterDelay = false;
		if (!m_Running)
		{
			return false;
		}
		if (Time.time >= m_EndTime)
		{
			m_Running = false;
			m_AfterDelay = true;
		}
		return true;
	}
}
