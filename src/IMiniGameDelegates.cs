/// <summary>
/// Delegate signatures for mini-game closed, success-with-reward and failed events.
/// </summary>
public class IMiniGameDelegates
{
	public delegate void OnClosedDelegate();
	public delegate void OnSuccessDelegate(int outMoneyReward);
	public delegate void OnFailedDelegate();
}
