// Stand-in for uScript's Destroy node: destroys each target after the delay; the graph drives WaitOneTick for one more tick.
using UnityEngine;

public class uScriptAct_Destroy : uScriptLogic
{
	bool m_Waiting = false;

	public void In(GameObject[] Target, float DelayTime)
	{
		foreach (GameObject go in Target)
		{
			if (go != null)
			{
				Object.Destroy(go, DelayTime);
			}
		}
		m_Waiting = true;
	}

	public bool WaitOneTick()
	{
		bool waiting = m_Waiting;
		m_Waiting = false;
		return waiting;
	}
}
