// Stand-in for uScript's Int Counter node: counts up by one from A on each In (Reset goes back to A) and compares the
// count with B.
public class uScriptCon_IntCounter : uScriptLogic
{
	int m_Count;
	int m_B;
	bool m_Started = false;

	public bool GreaterThan { get { return m_Count > m_B; } }

	public void In(int A, int B, out int currentValue)
	{
		if (!m_Started)
		{
			m_Count = A;
			m_Started = true;
		}
		m_Count++;
		m_B = B;
		currentValue = m_Count;
	}

	public void Reset(int A, int B, out int currentValue)
	{
		m_Count = A;
		m_Started = true;
		m_B = B;
		currentValue = m_Count;
	}
}
