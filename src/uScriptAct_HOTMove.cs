/*
 * Graph node that moves a target along a list of points by having HOTween tween its own Progress
 * property from 0 up to the number of segments. The Progress setter places the target between the
 * two points on either side of the value. At the end it either restarts the tween for another pass
 * or clears the tweener and raises Finished. Stop kills a running tween and raises Canceled.
 */
using System;
using Holoville.HOTween;
using UnityEngine;

[FriendlyName("HOT Move", "Moves a GameObject along a path with HOTween.")]
[NodePath("!Project-Z/Actions/Tween")]
public class uScriptAct_HOTMove : uScriptLogic
{
    [FriendlyName("Finished")]
    public event EventHandler FinishedOut;

    [FriendlyName("Canceled")]
    public event EventHandler CanceledOut;

    private Transform m_Target;
    private Vector3[] m_Points;
    private float m_Duration;
    private EaseType m_EaseType;
    private int m_LoopsLeft;
    private float m_Progress;
    private Tweener m_Tweener;

    public bool Out { get { return true; } }

    [FriendlyName("Start")]
    public void StartHOT(
        [FriendlyName("Target")] GameObject inTarget,
        [FriendlyName("Path")] Vector3[] inPath,
        [FriendlyName("Duration")] float inDuration,
        [FriendlyName("Loops", "-1: forever")] int inLoops,
        [FriendlyName("Ease Type")] EaseType inEasyType,
        [FriendlyName("Relative")] bool inRelative)
    {
        if (m_Tweener != null)
        {
            m_Tweener.Kill();
        }
        m_Target = inTarget.transform;
        // The target's current position becomes point 0, so the path starts where the target
        // stands. With Relative, each path entry is an offset from that point.
        m_Points = new Vector3[inPath.Length + 1];
        m_Points[0] = m_Target.position;
        for (int i = 0; i < inPath.Length; ++i)
        {
            m_Points[i + 1] = inRelative ? m_Points[0] + inPath[i] : inPath[i];
        }
        m_Duration = inDuration;
        m_EaseType = inEasyType;
        m_LoopsLeft = inLoops;
        Run();
    }

    [FriendlyName("Stop")]
    public void StopHOT(GameObject inTarget, Vector3[] inPath, float inDuration, int inLoops, EaseType inEasyType, bool inRelative)
    {
        if (m_Tweener == null)
        {
            return;
        }
        m_Tweener.Kill();
        m_Tweener = null;
        if (CanceledOut != null)
        {
            CanceledOut(this, new EventArgs());
        }
    }

    void Run()
    {
        m_Progress = 0;
        // Progress counts whole segments: a path of 3 entries gives 4 points and a tween from 0 to
        // 3.
        m_Tweener = HOTween.To(this, m_Duration, new TweenParms().Prop("Progress", (float)(m_Points.Length - 1)).Ease(m_EaseType));
    }

    public float Progress
    {
        get { return m_Progress; }
        set
        {
            m_Progress = value;
            // Clamping keeps i+1 in range at the end: with 4 points and a value of 3, i is 2 and
            // the lerp factor is 1.
            int i = Mathf.Clamp((int)value, 0, m_Points.Length - 2);
            m_Target.position = Vector3.Lerp(m_Points[i], m_Points[i + 1], value - i);
            if (value < m_Points.Length - 1)
            {
                return;
            }
            // With Loops set to 2, the first end lowers the count to 1 and reruns, and the second
            // end lowers it to 0 and finishes. Loops of 0 or 1 finish after one pass, and a
            // negative count never finishes.
            if (m_LoopsLeft < 0 || --m_LoopsLeft > 0)
            {
                Run();
                return;
            }
            m_Tweener = null;
            if (FinishedOut != null)
            {
                FinishedOut(this, new EventArgs());
            }
        }
    }
}
