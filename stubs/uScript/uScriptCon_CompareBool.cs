// Stand-in for uScript's Compare Bool node: branches to True or False by the value.
public class uScriptCon_CompareBool : uScriptLogic
{
	bool m_True = false;

	public bool True { get { return m_True; } }
	public bool False { get { return !m_True; } }

	public void In(bool Bool)
	{
		m_True = Bool;
	}
}
