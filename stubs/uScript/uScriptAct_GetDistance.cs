// Stand-in for uScript's Get Distance node: distance between two GameObjects' positions.
using UnityEngine;

public class uScriptAct_GetDistance : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(GameObject A, GameObject B, out float Distance)
	{
		Distance = Vector3.Distance(A.transform.position, B.transform.position);
	}
}
