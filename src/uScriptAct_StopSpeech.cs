/*
 * Stops whatever speech SpeechTable is currently playing when In is triggered; it takes no inputs,
 * and its Out socket is always true.
 */
using UnityEngine;

[FriendlyName("Stop Actual Speech", "Stop Actual Speech.")]
[NodePath("!Project-Z/Actions/Speech")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_StopSpeech : uScriptLogic
{
	[FriendlyName("Out")]
	public bool Out { get { return true; } }

	[FriendlyName("In")]
	public void In()
	{
		SpeechTable.StopActualSpeech();
	}
}
