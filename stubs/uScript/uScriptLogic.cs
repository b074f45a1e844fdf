// Stand-in for uScript's uScriptLogic: base of generated graphs and logic nodes; keeps the GameObject that owns the graph.
using UnityEngine;

public class uScriptLogic
{
	protected GameObject m_ParentGameObject;

	public virtual void SetParent(GameObject g)
	{
		m_ParentGameObject = g;
	}
}
