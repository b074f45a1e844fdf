// Stand-in for uScript's Log node: writes prefix, targets and postfix as one console line.
using UnityEngine;

public class uScriptAct_Log : uScriptLogic
{
	public void In(object Prefix, object[] Target, object Postfix)
	{
		string text = Prefix != null ? Prefix.ToString() : string.Empty;
		foreach (object o in Target)
		{
			text += o;
		}
		text += Postfix;
		Debug.Log(text);
	}
}
