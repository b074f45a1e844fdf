// Stand-in for uScript's Set Bool node: True/False write the value; SetTrue/SetFalse tell which input ran.
public class uScriptAct_SetBool : uScriptLogic
{
	bool m_SetTrue = false;
	bool m_SetFalse = false;

	public bool Out { get { return true; } }
	public bool SetTrue { get { return m_SetTrue; } }
	public bool SetFalse { get { return m_SetFalse; } }

	public void True(out bool Target)
	{
		Target = true;
		m_SetTrue = true;
		m_SetFalse = false;
	}

	public void False(out bool Target)
	{
		Target = false;
		m_SetTrue = false;
		m_SetFalse = true;
	}
}
