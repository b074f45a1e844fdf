/*
 * Graph node that collects, from each HOTweenComponent target, the generated tweeners whose id
 * matches the Tween ID, plays them forward or backward, and raises Finished once all of them
 * complete. Turn On plays forward, Turn Off plays backward, and Toggle reverses each tweener's
 * current direction. The wait runs as a coroutine on the last matching component, and a newer call
 * cancels an older wait through m_CoroutineID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Holoville.HOTween;
using UnityEngine;

[FriendlyName("Toggle HOTween", "Plays the tweens of an ID of HOTweenComponents forward or backwards.")]
[NodePath("!Project-Z/Actions/Toggle")]
public class uScriptAct_ToggleHOTween : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Turned On")]
    public event EventHandler OnOut;
    [FriendlyName("Turned Off")]
    public event EventHandler OffOut;
    [FriendlyName("Toggled")]
    public event EventHandler ToggleOut;
    [FriendlyName("Finished")]
    public event EventHandler Finished;

    /// <summary>
    /// Incremented on every Play call that starts a wait; a wait whose id no longer matches exits
    /// without raising Finished.
    /// </summary>
    private int m_CoroutineID = 0;

    [FriendlyName("Turn On")]
    public void TurnOn(Component[] Target, string TweenID, bool Reset)
    {
        Play(Target, TweenID, Reset, t => false);
        if (OnOut != null)
        {
            OnOut(this, new EventArgs());
        }
    }

    [FriendlyName("Turn Off")]
    public void TurnOff(Component[] Target, string TweenID, bool Reset)
    {
        Play(Target, TweenID, Reset, t => true);
        if (OffOut != null)
        {
            OffOut(this, new EventArgs());
        }
    }

    [FriendlyName("Toggle")]
    public void Toggle(
        [FriendlyName("Target", "The Target HOTweenComponent(s) to toggle state on.")] Component[] Target,
        [FriendlyName("Tween ID")] string TweenID,
        [FriendlyName("Reset", "Start from the beginning.")] bool Reset)
    {
        Play(Target, TweenID, Reset, t => !t.isReversed);
        if (ToggleOut != null)
        {
            ToggleOut(this, new EventArgs());
        }
    }

    void Play(Component[] inTarget, string inTweenID, bool inReset, Func<Tweener, bool> inBackwards)
    {
        List<Tweener> tweeners = new List<Tweener>();
        MonoBehaviour host = null;
        foreach (Component target in inTarget)
        {
            HOTweenComponent component = target as HOTweenComponent;
            // Targets that are not HOTweenComponent are skipped. If none match, no coroutine
            // starts and Finished is never raised.
            if (component == null)
            {
                continue;
            }
            host = component;
            tweeners.AddRange(component.generatedTweeners.FindAll(t => t.id == inTweenID));
        }
        foreach (Tweener tweener in tweeners)
        {
            // Playing backwards takes precedence over Reset; Reset only chooses Restart over
            // PlayForward for tweeners that are played forward.
            if (inBackwards(tweener))
            {
                tweener.PlayBackwards();
            }
            else if (inReset)
            {
                tweener.Restart();
            }
            else
            {
                tweener.PlayForward();
            }
        }
        if (host != null)
        {
            host.StartCoroutine(WaitForFinish(tweeners, ++m_CoroutineID));
        }
    }

    IEnumerator WaitForFinish(List<Tweener> inTweeners, int inCoroutineID)
    {
        // Polls once per frame until every tweener is complete. An empty match list ends the loop
        // at once, so Finished is raised right away.
        while (inCoroutineID == m_CoroutineID && inTweeners.Exists(t => !t.isComplete))
        {
            yield return null;
        }
        if (inCoroutineID == m_CoroutineID && Finished != null)
        {
            Finished(this, new EventArgs());
        }
    }
}
