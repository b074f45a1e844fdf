// Stand-in for uScript's Normalize Vector3 node: the unit vector of the input.
using UnityEngine;

public class uScriptAct_NormalizeVector3 : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(Vector3 Target, out Vector3 NormalizedVector)
	{
		NormalizedVector = Target.normalized;
	}
}
