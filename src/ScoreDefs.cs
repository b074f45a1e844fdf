/// <summary>
/// Score identifiers. Error is 0, survive01_v2 to survive10_v2 take 1 to 10, biohazard01 to
/// biohazard10 take 11 to 20, survive01 to survive07 take 21 to 27 and the _n set takes 28 to 34.
/// Inserting a member shifts every value after it.
/// </summary>
public static class ScoreDefs
{
	//####################################################################
	#region SCORE
	
	public enum ID
	{
	    //V2 HighScores
	    Error = 0,
		survive01_v2,
	    survive02_v2,
	    survive03_v2,
	    survive04_v2,
	    survive05_v2,
	    survive06_v2,
	    survive07_v2,
	    survive08_v2,
	    survive09_v2,
		survive10_v2,
	    biohazard01,
		biohazard02,
		biohazard03,
		biohazard04,
		biohazard05,
		biohazard06,
		biohazard07,
		biohazard08,
		biohazard09,
		biohazard10,
		
		survive01,
		survive02,
		survive03,
		survive04,
		survive05,
		survive06,
		survive07,
		
		survive01_n,
		survive02_n,
		survive03_n,
		survive04_n,
		survive05_n,
		survive06_n,
		survive07_n,
	}
	
	#endregion SCORE
	//####################################################################
}
