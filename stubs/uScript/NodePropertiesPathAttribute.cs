// Stand-in for uScript's NodePropertiesPathAttribute: the node's properties panel path, read only by the uScript editor.
using System;

public class NodePropertiesPathAttribute : Attribute
{
	public NodePropertiesPathAttribute(string inPath) { }
}
