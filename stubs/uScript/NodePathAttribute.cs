// Stand-in for uScript's NodePathAttribute: the node's place in the editor palette, read only by the uScript editor.
using System;

public class NodePathAttribute : Attribute
{
	public NodePathAttribute(string inPath) { }
}
