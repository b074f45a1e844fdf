// Stand-in for uScript's Compare String node: branches to Same or Different.
public class uScriptCon_CompareString : uScriptLogic
{
	bool m_Same = false;

	public bool Same { get { return m_Same; } }
	public bool Different { get { return !m_Same; } }

	public void In(string A, string B)
	{
		m_Same = A == B;
	}
}
