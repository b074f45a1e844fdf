// Stand-in for uScript's NodeAutoAssignMasterInstanceAttribute: marks event nodes that sit on the uScript master object, read only by the uScript editor.
using System;

public class NodeAutoAssignMasterInstanceAttribute : Attribute
{
	public NodeAutoAssignMasterInstanceAttribute(bool inAutoAssign) { }
}
