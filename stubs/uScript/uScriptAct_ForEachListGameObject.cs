// Stand-in for uScript's For Each (GameObject list) node: each In gives the next item (Iteration) until the list is used
// up (Done, and the next In starts over); Reset starts over from the first item.
using UnityEngine;

public class uScriptAct_ForEachListGameObject : uScriptLogic
{
	int m_Index = 0;
	bool m_Iteration = false;
	bool m_Done = false;

	public bool Iteration { get { return m_Iteration; } }
	public bool Done { get { return m_Done; } }

	public void In(GameObject[] GameObjectList, out GameObject go, out int currentIndex)
	{
		currentIndex = m_Index;
		if (GameObjectList != null && m_Index < GameObjectList.Length)
		{
			go = GameObjectList[m_Index];
			m_Index++;
			m_Iteration = true;
			m_Done = false;
		}
		else
		{
			go = null;
			m_Index = 0;
			m_Iteration = false;
			m_Done = true;
		}
	}

	public void Reset(GameObject[] GameObjectList, out GameObject go, out int currentIndex)
	{
		m_Index = 0;
		In(GameObjectList, out go, out currentIndex);
	}
}
