// Stand-in for the A* Pathfinding Project's Seeker: answers each request at once with a straight path, or one detour point beside an obstacle.
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;

public class Seeker : MonoBehaviour
{
	public OnPathDelegate pathCallback;

	public Path StartPath(Vector3 start, Vector3 end)
	{
		ABPath path = new ABPath();
		path.startPoint = start;
		path.vectorPath = new List<Vector3>();
		path.vectorPath.Add(start);
		if (Blocked(start, end))
		{
			Vector3 side = Vector3.Cross(end - start, Vector3.up).normalized;
			Vector3 middle = (start + end) * 0.5f;
			for (float offset = 2f; offset <= 8f; offset += 2f)
			{
				Vector3 left = middle + side * offset, right = middle - side * offset;
				if (!Blocked(start, left) && !Blocked(left, end)) { path.vectorPath.Add(left); break; }
				if (!Blocked(start, right) && !Blocked(right, end)) { path.vectorPath.Add(right); break; }
			}
		}
		path.vectorPath.Add(end);
		if (pathCallback != null)
		{
			pathCallback(path);
		}
		return path;
	}

	private static bool Blocked(Vector3 from, Vector3 to)
	{
		Vector3 dir = to - from;
		float dist = dir.magnitude;
		return dist > 0f && Physics.Raycast(from + Vector3.up * 0.5f, dir / dist, dist, 1);
	}
}
