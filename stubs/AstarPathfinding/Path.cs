// Stand-in for the A* Pathfinding Project's Path and ABPath: the points of a path from a start point to an end point.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	public class Path
	{
	}

	public class ABPath : Path
	{
		public Vector3 startPoint;
		public List<Vector3> vectorPath;
	}
}
