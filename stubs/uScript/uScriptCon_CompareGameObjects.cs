// Stand-in for uScript's Compare GameObjects node: branches to Same or Different by identity, tag or name; when either
// is null it reports only if asked to.
using UnityEngine;

public class uScriptCon_CompareGameObjects : uScriptLogic
{
	bool m_Same = false;
	bool m_Different = false;

	public bool Same { get { return m_Same; } }
	public bool Different { get { return m_Different; } }

	public void In(GameObject A, GameObject B, bool CompareByTag, bool CompareByName, bool ReportNull)
	{
		bool same;
		if (A == null || B == null)
		{
			same = A == B;
			if (!ReportNull)
			{
				m_Same = m_Different = false;
				return;
			}
		}
		else if (CompareByTag)
		{
			same = A.tag == B.tag;
		}
		else if (CompareByName)
		{
			same = A.name == B.name;
		}
		else
		{
			same = A == B;
		}
		m_Same = same;
		m_Different = !same;
	}
}
