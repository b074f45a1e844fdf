// Stand-in for uScript's Set GameObject node: copies the value to the target variable.
using UnityEngine;

public class uScriptAct_SetGameObject : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(GameObject Value, out GameObject Target)
	{
		Target = Value;
	}
}
