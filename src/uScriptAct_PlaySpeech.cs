/*
 * Plays a speech entry through SpeechTable and raises Finished when it ends, passing the returned
 * length out as SpeechDuration.
 */
using UnityEngine;

[FriendlyName("Play Speech", "Play Speech.")]
[NodePath("!Project-Z/Actions/Speech")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_PlaySpeech : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);

    [FriendlyName("Finished")]
    public event uScriptEventHandler FinishedPlaying;

    [FriendlyName("Out")]
    public bool Out { get { return true; } }

    [FriendlyName("In")]
    public void In(
        [FriendlyName("Speech ID", "The Speech ID.")] string inSpeechID, 
        [SocketState(false, false)] [FriendlyName("Play From", "Play From (can be null -> will be played in head)")] GameObject inPlayFrom,
        out float SpeechDuration)
    {
        // OnFinished is handed over as the completion callback, so SpeechTable calls it when
        // playback ends.
        SpeechDuration = SpeechTable.PlaySpeech(
            inSpeechID,
            inPlayFrom,
            OnFinished);
        // A negative duration is treated as nothing playing, so the finished signal is raised here
        // directly and the graph is not left waiting.
        if (SpeechDuration < 0)
        {
            OnFinished(inSpeechID);
        }
    }

    void OnFinished(string inSpeechID)
    {
        if (FinishedPlaying != null)
        {
            FinishedPlaying(this, new System.EventArgs());
        }
    }
}
