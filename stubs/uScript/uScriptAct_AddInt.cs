// Stand-in for uScript's Add Int node: sums every A and B value.
public class uScriptAct_AddInt : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(int[] A, int[] B, out int IntResult, out float FloatResult)
	{
		int sum = 0;
		foreach (int a in A) sum += a;
		foreach (int b in B) sum += b;
		IntResult = sum;
		FloatResult = sum;
	}
}
