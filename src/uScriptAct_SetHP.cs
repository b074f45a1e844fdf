/*
 * Sets the player's hit points to the given amount through PlayerStatus.Player.SetHP; the Out
 * socket is always true, so flow continues straight on.
 */
using UnityEngine;

[FriendlyName("Set players HP", "Set players HP")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_SetHP : uScriptLogic
{
	[FriendlyName("Out")]
	public bool Out { get { return true; } }

	[FriendlyName("Set")]
	public void Set(
		[FriendlyName("Amount")] float inHP)
	{
        PlayerStatus.Player.SetHP(inHP);
	}
}
