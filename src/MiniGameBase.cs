/*
 * Abstract MonoBehaviour contract for mini-games such as KeyPad: closed, success and failed
 * events, start and stop hooks, a string parameter and a money reward.
 */
using UnityEngine;

public abstract class MiniGameBase : MonoBehaviour, IMiniGame
{
    public abstract event IMiniGameDelegates.OnClosedDelegate OnClosed;
    public abstract event IMiniGameDelegates.OnSuccessDelegate OnSuccess;
    public abstract event IMiniGameDelegates.OnFailedDelegate OnFailed;

    protected MiniGameBase()
    {
    }

    public abstract void StartMiniGame();

    public abstract void StopMiniGame();

    public abstract void SetParameter(string inParameter);

    public abstract int GetMoneyReward();

    public enum MiniGameType
    {
        Hacking,
        KeyPad
    }
}
