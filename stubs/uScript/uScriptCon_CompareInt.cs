// Stand-in for uScript's Compare Int node: compares A with B.
public class uScriptCon_CompareInt : uScriptLogic
{
	int m_A;
	int m_B;

	public bool GreaterThan { get { return m_A > m_B; } }
	public bool GreaterThanOrEqualTo { get { return m_A >= m_B; } }
	public bool EqualTo { get { return m_A == m_B; } }
	public bool NotEqualTo { get { return m_A != m_B; } }
	public bool LessThanOrEqualTo { get { return m_A <= m_B; } }
	public bool LessThan { get { return m_A < m_B; } }

	public void In(int A, int B)
	{
		m_A = A;
		m_B = B;
	}
}
