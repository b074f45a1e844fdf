// Stand-in for uScript's NodeAuthorAttribute: the node's author and link, read only by the uScript editor.
using System;

public class NodeAuthorAttribute : Attribute
{
	public NodeAuthorAttribute(string inAuthor, string inUrl) { }
}
