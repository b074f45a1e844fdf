// Stand-in for uScript's Add Float node: sums every A and B value.
public class uScriptAct_AddFloat : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(float[] A, float[] B, out float FloatResult, out int IntResult)
	{
		float sum = 0;
		foreach (float a in A) sum += a;
		foreach (float b in B) sum += b;
		FloatResult = sum;
		IntResult = (int)sum;
	}
}
