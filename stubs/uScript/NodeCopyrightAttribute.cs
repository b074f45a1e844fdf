// Stand-in for uScript's NodeCopyrightAttribute: the node's copyright note, read only by the uScript editor.
using System;

public class NodeCopyrightAttribute : Attribute
{
	public NodeCopyrightAttribute(string inCopyright) { }
}
