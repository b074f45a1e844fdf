// Stand-in for uScript's NodeToolTipAttribute: the node's tool tip, read only by the uScript editor.
using System;

public class NodeToolTipAttribute : Attribute
{
	public NodeToolTipAttribute(string inToolTip) { }
}
