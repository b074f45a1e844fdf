// Stand-in for uScript's Set Position node: moves each target to the position, or by it as an offset.
using UnityEngine;

public class uScriptAct_SetGameObjectPosition : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(GameObject[] Target, Vector3 Position, bool AsOffset)
	{
		foreach (GameObject go in Target)
		{
			if (go != null)
			{
				go.transform.position = AsOffset ? go.transform.position + Position : Position;
			}
		}
	}
}
