// Stand-in for uScript's Compare Bool Equality node: tells whether A and B differ.
public class uScriptCon_CompareBoolEquality : uScriptLogic
{
	bool m_NotEqualTo = false;

	public bool NotEqualTo { get { return m_NotEqualTo; } }

	public void In(bool A, bool B)
	{
		m_NotEqualTo = A != B;
	}
}
