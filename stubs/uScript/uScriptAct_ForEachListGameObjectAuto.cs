// Stand-in for uScript's For Each (GameObject list, auto) node: In gives the first item, then the graph drives Driven
// each frame for the next one until the list is used up.
using UnityEngine;

public class uScriptAct_ForEachListGameObjectAuto : uScriptLogic
{
	GameObject[] m_List = null;
	int m_Index = 0;
	bool m_Iteration = false;

	public bool Iteration { get { return m_Iteration; } }

	public void In(GameObject[] GameObjectList, out GameObject go, out int currentIndex)
	{
		m_List = GameObjectList;
		m_Index = 0;
		Next(out go, out currentIndex);
	}

	public bool Driven(out GameObject go, out int currentIndex)
	{
		Next(out go, out currentIndex);
		return m_Iteration;
	}

	void Next(out GameObject go, out int currentIndex)
	{
		currentIndex = m_Index;
		m_Iteration = m_List != null && m_Index < m_List.Length;
		go = m_Iteration ? m_List[m_Index++] : null;
	}
}
