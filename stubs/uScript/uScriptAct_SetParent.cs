// Stand-in for uScript's Set Parent node: puts each target under the parent (or at the top level when it is null).
using UnityEngine;

public class uScriptAct_SetParent : uScriptLogic
{
	public void In(GameObject[] Target, GameObject Parent)
	{
		foreach (GameObject go in Target)
		{
			if (go != null)
			{
				go.transform.parent = Parent != null ? Parent.transform : null;
			}
		}
	}
}
