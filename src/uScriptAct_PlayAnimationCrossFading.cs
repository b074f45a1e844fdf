/*
 * Graph node that cross-fades the named animation on each target and times two events from the
 * longest resulting play length. In sets the countdowns for Play Next and Finished. Update lowers
 * both by the frame time and raises each event once, when its countdown first drops below zero.
 */
using UnityEngine;

[FriendlyName("Play Animation Cross Fading", "Cross-fades to an animation on the targets.")]
[NodePath("!Project-Z/Actions/Animation")]
public class uScriptAct_PlayAnimationCrossFading : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);

    [FriendlyName("Play Next", "Raised Play Next Time before the animation ends.")]
    public event uScriptEventHandler PlayNext;

    [FriendlyName("Finished")]
    public event uScriptEventHandler Finished;

    /// <summary>
    /// A negative countdown means idle; both start at -1, so Update raises nothing before In runs.
    /// </summary>
    private float m_TimeToPlayNext = -1;
    private float m_TimeToFinish = -1;

    public bool Out { get { return true; } }

    public void In(
        [FriendlyName("Target")] GameObject[] Target,
        [FriendlyName("Animation")] string Animation,
        [FriendlyName("Speed Factor")] float SpeedFactor,
        [FriendlyName("Fade Length")] float FadeLength,
        [FriendlyName("Play Next Time")] float PlayNextTime,
        [FriendlyName("Wrap Mode")] WrapMode AnimWrapMode,
        [FriendlyName("Stop Other Animations")] bool StopOtherAnimations,
        [FriendlyName("Layer")] int Layer)
    {
        float length = 0;
        foreach (GameObject target in Target)
        {
            Animation animation = target != null ? target.GetComponent<Animation>() : null;
            // Targets without an Animation component, or without a state of that name, are skipped
            // and do not affect the timing.
            AnimationState state = animation != null ? animation[Animation] : null;
            if (state == null)
            {
                continue;
            }
            state.speed = SpeedFactor;
            state.wrapMode = AnimWrapMode;
            state.layer = Layer;
            if (StopOtherAnimations)
            {
                animation.Stop();
            }
            animation.CrossFade(Animation, FadeLength);
            // The play length is the clip length over the absolute speed, so a 2 s clip at speed
            // -0.5 lasts 4 s.
            length = Mathf.Max(length, state.length / Mathf.Abs(SpeedFactor));
        }
        m_TimeToFinish = length;
        // Play Next fires PlayNextTime before the end, never below zero: a length of 4 and a
        // PlayNextTime of 1 give 3.
        m_TimeToPlayNext = Mathf.Max(length - PlayNextTime, 0);
    }

    public void Update()
    {
        if (m_TimeToPlayNext >= 0)
        {
            m_TimeToPlayNext -= Time.deltaTime;
            if (m_TimeToPlayNext < 0 && PlayNext != null)
            {
                PlayNext(this, new System.EventArgs());
            }
        }
        if (m_TimeToFinish >= 0)
        {
            m_TimeToFinish -= Time.deltaTime;
            if (m_TimeToFinish < 0 && Finished != null)
            {
                Finished(this, new System.EventArgs());
            }
        }
    }
}
