// Stand-in for uScript's FriendlyNameAttribute: node/socket display name and description, read only by the uScript editor.
using System;

public class FriendlyNameAttribute : Attribute
{
	public string Name;
	public string Description;

	public FriendlyNameAttribute(string inName) : this(inName, string.Empty) { }

	public FriendlyNameAttribute(string inName, string inDescription)
	{
		Name = inName;
		Description = inDescription;
	}
}
