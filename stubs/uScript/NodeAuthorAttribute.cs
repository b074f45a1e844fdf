// Stand-in for uScript's NodeAuthorAttribute: the node's author and link, read only by the uScript editor.
using System;

public class NodeAuthorAttribute : Attribute
{
	public string Author;
	public string Url;

	public NodeAuthorAttribute(string inAuthor, string inUrl)
	{
		Author = inAuthor;
		Url = inUrl;
	}
}
