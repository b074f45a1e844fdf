/*
 * Graph node that looks up a speech text by ID and queues it on MessageManager as an animated
 * message that moves from one offset to another, both measured from a HUD widget's screen
 * location.
 */
using UnityEngine;

[FriendlyName("Display Message", "Displays a text of the speech table beside a HUD widget.")]
[NodePath("!Project-Z/Actions/Speech")]
public class uScriptAct_DisplayMessage : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(
        [FriendlyName("Speech ID")] string inSpeechID,
        [FriendlyName("Target Widget")] MessageManager.Widget TargetWidget,
        [FriendlyName("Relative Screen Offset Start")] Vector3 RelativeScreenOffsetStart,
        [FriendlyName("Relative Screen Offset Stop")] Vector3 RelativeScreenOffsetStop,
        [FriendlyName("Duration")] float Duration)
    {
        Vector3 widget = MessageManager.GetWidgetLocation(TargetWidget);
        // The final argument is Duration minus 0.9, never below 0.1: a Duration of 2 gives 1.1,
        // and a Duration of 0.5 gives 0.1.
        MessageManager.AddMessageAnimated(SpeechTable.GetSpeech(inSpeechID), Duration,
            widget + RelativeScreenOffsetStart, 1.0f, widget + RelativeScreenOffsetStop, 1.0f,
            0.3f, Mathf.Max(Duration - 0.9f, 0.1f));
    }
}
