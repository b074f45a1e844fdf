// Stand-in for uScript's SocketStateAttribute: whether a socket is shown and locked, read only by the uScript editor.
using System;

public class SocketStateAttribute : Attribute
{
	public bool Visible;
	public bool Locked;

	public SocketStateAttribute(bool inVisible, bool inLocked)
	{
		Visible = inVisible;
		Locked = inLocked;
	}
}
