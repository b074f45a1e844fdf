/*
 * Graph node that starts or stops a camera animation through CameraBehavior and raises Finished
 * when CameraBehavior reports that the animation is done. Activate subscribes to the static
 * OnAnimationFinished before it starts the clip. The handler unsubscribes itself, so each start
 * reports at most one finish, and Deactivate unsubscribes so a stopped clip reports none.
 */
using UnityEngine;

[FriendlyName("Cutscene", "Plays a camera animation clip as a cut-scene.")]
[NodePath("!Project-Z/Actions/Camera")]
public class uScriptAct_Cutscene : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);

    [FriendlyName("Finished")]
    public event uScriptEventHandler FinishedPlaying;

    public bool Out { get { return true; } }

    [FriendlyName("Activate")]
    public void Activate([FriendlyName("Animation Clip")] AnimationClip AnimationClip)
    {
        // Removing the handler first keeps a repeated Activate from adding it twice, which would
        // raise Finished twice for one clip.
        CameraBehavior.OnAnimationFinished -= OnAnimationFinished;
        CameraBehavior.OnAnimationFinished += OnAnimationFinished;
        CameraBehavior.ForceStart(AnimationClip);
    }

    [FriendlyName("Deactivate")]
    public void Deactivate([FriendlyName("Animation Clip")] AnimationClip AnimationClip)
    {
        CameraBehavior.OnAnimationFinished -= OnAnimationFinished;
        CameraBehavior.ForceStop();
    }

    void OnAnimationFinished()
    {
        CameraBehavior.OnAnimationFinished -= OnAnimationFinished;
        if (FinishedPlaying != null)
        {
            FinishedPlaying(this, new System.EventArgs());
        }
    }
}
