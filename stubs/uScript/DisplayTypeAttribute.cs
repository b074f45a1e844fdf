// Stand-in for uScript's DisplayTypeAttribute: the type name a variable shows, read only by the uScript editor.
using System;

public class DisplayTypeAttribute : Attribute
{
	public DisplayTypeAttribute(string inTypeName) { }
}
