// Stand-in for Unibill's UnibillState: the biller's readiness.
public enum UnibillState
{
	SUCCESS,
	CRITICAL_ERROR
}
