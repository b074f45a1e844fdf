// Stand-in for uScript's NodeToolTipAttribute: the node's tool tip, read only by the uScript editor.
using System;

public class NodeToolTipAttribute : Attribute
{
	public string ToolTip;

	public NodeToolTipAttribute(string inToolTip) { ToolTip = inToolTip; }
}
