// Stand-in for the A* Pathfinding Project's graph types (NavGraph, Node, Int3, BBTree, GraphHitInfo, GraphUpdateObject, AstarSerializer): named by interfaces only; no graph exists.
namespace Pathfinding
{
	public class NavGraph
	{
	}

	public class Node
	{
	}

	public struct Int3
	{
	}

	public class BBTree
	{
	}

	public class GraphHitInfo
	{
	}

	public class GraphUpdateObject
	{
	}

	public class AstarSerializer
	{
	}
}
