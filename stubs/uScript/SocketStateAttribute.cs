// Stand-in for uScript's SocketStateAttribute: whether a socket is shown and locked, read only by the uScript editor.
using System;

public class SocketStateAttribute : Attribute
{
	public SocketStateAttribute(bool inVisible, bool inLocked) { }
}
