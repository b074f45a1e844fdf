// Stand-in for uScript's Set Float node: copies the value to the target variable.
public class uScriptAct_SetFloat : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(float Value, out float Target)
	{
		Target = Value;
	}
}
