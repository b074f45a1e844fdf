// Stand-in for uScript's NodeHelpAttribute: the node's help link, read only by the uScript editor.
using System;

public class NodeHelpAttribute : Attribute
{
	public NodeHelpAttribute(string inUrl) { }
}
