// Stand-in for uScript's Set Color node: copies the value to the target variable.
using UnityEngine;

public class uScriptAct_SetColor : uScriptLogic
{
	public void In(Color Value, out Color TargetColor)
	{
		TargetColor = Value;
	}
}
