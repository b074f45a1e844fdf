// Stand-in for uScript's Passthrough node: In passes straight on to Out.
public class uScriptAct_Passthrough : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In()
	{
	}
}
