/*
 * Shared sequence for hack behaviors. It moves to the move position farthest from the player,
 * plays the hacking animation, then runs the subclass's OnHackSuccessful. A failed move or an AI
 * deactivated during the animation ends the behavior as unsuccessful.
 */
using System.Collections;
using UnityEngine;

public abstract class BehaviorHackConsoleBase : BehaviorMoveBase
{
    public string m_HackingAnimation = "sp_Hacking";
    private bool m_HackAborted;

    protected override void Awake()
    {
        base.Awake();
        m_HackingAnimation.NullCheck("HackingAnimation", this);
    }

    public override void Run()
    {
        base.Run();
        StartCoroutine(StartHack());
    }

    private IEnumerator StartHack()
    {
        var target = GetFarthestTargetFromPlayer();
        PlaySpeech("SYS02_017.W", 1f);
        yield return StartCoroutine(StartMove(target));
        // A failed move skips the hack entirely.
        if (!WasMoveSuccessful())
        {
            OnFinished(false);
            yield break;
        }
        PlaySpeech("SYS02_015.W", 0.5f);
        // Reset each run, so an abort from an earlier run does not carry over.
        m_HackAborted = false;
        yield return StartCoroutine(Hack());
        OnFinished(!m_HackAborted);
    }

    private IEnumerator Hack()
    {
        var wait = m_BehaviorScript.PlayAnim(m_HackingAnimation, 0.3f, 100, WrapMode.Default);
        // Waits 1.2 times the animation length; a 2 s animation gives 2.4 s.
        yield return new WaitForSeconds(wait * 1.2f);
        if (!m_AIController.IsActive)
        {
            m_HackAborted = true;
            yield break;
        }
        yield return StartCoroutine(OnHackSuccessful());
    }

    protected abstract IEnumerator OnHackSuccessful();

    protected void PlaySpeech(string inSpeechID, float inProbability)
    {
        if (Random.Range(0f, 1f) < inProbability) SpeechTable.PlaySpeech(inSpeechID, gameObject);
    }
}
