// Stand-in for uScript's Random Switch node: picks one of the first MaxOutputUsed outputs at random.
using UnityEngine;

public class uScriptCon_RandomSwitch : uScriptLogic
{
	int m_Output = 0;

	public bool Output1 { get { return m_Output == 1; } }
	public bool Output2 { get { return m_Output == 2; } }
	public bool Output3 { get { return m_Output == 3; } }
	public bool Output4 { get { return m_Output == 4; } }
	public bool Output5 { get { return m_Output == 5; } }
	public bool Output6 { get { return m_Output == 6; } }

	public void In(int MaxOutputUsed, out int CurrentOutput)
	{
		m_Output = Random.Range(1, Mathf.Clamp(MaxOutputUsed, 1, 6) + 1);
		CurrentOutput = m_Output;
	}
}
