// Stand-in for uScript's Invert Bool node: outputs the opposite of its input.
public class uScriptAct_InvertBool : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(bool Target, out bool Value)
	{
		Value = !Target;
	}
}
