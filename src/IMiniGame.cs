/// <summary>
/// A mini-game that is started, stopped and given a string parameter; it reports close, success or
/// failure and a money reward.
/// </summary>
public interface IMiniGame
{
	event IMiniGameDelegates.OnClosedDelegate  OnClosed;
	event IMiniGameDelegates.OnSuccessDelegate OnSuccess;
	event IMiniGameDelegates.OnFailedDelegate  OnFailed;
	
	void 	StartMiniGame();
	void	StopMiniGame();
	
	void 	SetParameter(string inParameter);
	int		GetMoneyReward();
}
