// Stand-in for uScript's FriendlyNameAttribute: node/socket display name and description, read only by the uScript editor.
using System;

public class FriendlyNameAttribute : Attribute
{
	public FriendlyNameAttribute(string inName) { }

	public FriendlyNameAttribute(string inName, string inDescription) { }
}
