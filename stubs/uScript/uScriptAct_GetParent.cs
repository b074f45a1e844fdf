// Stand-in for uScript's Get Parent node: the GameObject of the target's parent transform, or null.
using UnityEngine;

public class uScriptAct_GetParent : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(GameObject Target, out GameObject Parent)
	{
		Transform parent = Target.transform.parent;
		Parent = parent != null ? parent.gameObject : null;
	}
}
