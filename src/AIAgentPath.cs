/*
 * Walks an agent along a path from the A* Seeker. SearchPath asks for a route from the feet
 * position to m_TargetVector. The result arrives later in OnPathComplete, which stores it and
 * resets waypoint progress. CalculateVelocity then steers along m_Path, advancing
 * m_CurrentWaypointIndex and raising OnTargetReached once near the end. m_IsSearching blocks that
 * event while a new search is pending. FixedUpdate skips the base update entirely until a path
 * exists.
 */
using UnityEngine;
using System.Collections.Generic;

public class AIAgentPath : AIAgent
{
	protected Pathfinding.ABPath m_Path;

	protected Seeker m_Seeker;

	private bool m_IsSearching;

	public AIAgentPath()
	{
	}

	protected override void Awake()
	{
		base.Awake();
		this.m_Seeker = base.GetComponent<Seeker>();
		// Every path this Seeker completes lands here, including searches started by other
		// callers.
		this.m_Seeker.pathCallback += new OnPathDelegate(this.OnPathComplete);
	}

	public override void InvalidatePath()
	{
		this.m_Path = null;
	}

	public override void SearchPath()
	{
		this.m_IsSearching = true;
		this.m_Seeker.StartPath(this.GetFeetPosition(), this.m_TargetVector);
	}

	public void OnPathComplete(Pathfinding.Path _p)
	{
		Pathfinding.ABPath path = _p as Pathfinding.ABPath;
		if (path == null)
		{
			throw new System.Exception("This function only handles ABPaths, do not use special path types");
		}
		this.m_Path = path;
		this.m_CurrentWaypointIndex = 0;
		this.m_TargetReached = false;
		this.m_IsSearching = false;
		// Replays CalculateVelocity at unit steps from the path start toward the feet. This skips
		// waypoints the agent has already passed. For example, distance 6 and pick distance 2 give
		// three samples at 0, 1 and 2 units.
		if (this.m_ClosestOnPathCheck)
		{
			Vector3 samplePos = path.startPoint;
			Vector3 feetPosition = this.GetFeetPosition();
			float distance = Vector3.Distance(samplePos, feetPosition);
			Vector3 step = feetPosition - samplePos;
			step /= distance;
			int sampleCount = (int)(distance / this.m_PickNextWaypointDistance);
			for (int i = 0; i < sampleCount; i++)
			{
				this.CalculateVelocity(samplePos);
				samplePos += step;
			}
		}
	}

	protected override Vector3 CalculateVelocity(Vector3 currentPosition)
	{
		if (this.m_Path == null || this.m_Path.vectorPath == null || this.m_Path.vectorPath.Count == 0)
		{
			return Vector3.zero;
		}
		List<Vector3> waypoints = this.m_Path.vectorPath;
		if (waypoints.Count == 1)
		{
			// This modifies the path's own list so that a one-point path still has a segment from
			// the current position.
			waypoints.Insert(0, currentPosition);
		}
		if (this.m_CurrentWaypointIndex >= waypoints.Count)
		{
			this.m_CurrentWaypointIndex = waypoints.Count - 1;
		}
		// The index is kept at 1 or more so that index - 1 is a valid segment start.
		if (this.m_CurrentWaypointIndex <= 1)
		{
			this.m_CurrentWaypointIndex = 1;
		}
		// Advances past waypoints closer than the pick distance in the XZ plane, comparing squared
		// values, but never beyond the last point.
		while (true)
		{
			if (this.m_CurrentWaypointIndex >= waypoints.Count - 1)
			{
				break;
			}
			float waypointDistSqr = base.XZSqrMagnitude(waypoints[this.m_CurrentWaypointIndex], currentPosition);
			if (waypointDistSqr >= this.m_PickNextWaypointDistance * this.m_PickNextWaypointDistance)
			{
				break;
			}
			this.m_CurrentWaypointIndex++;
		}
		Vector3 targetPoint = base.CalculateTargetPoint(currentPosition, waypoints[this.m_CurrentWaypointIndex - 1], waypoints[this.m_CurrentWaypointIndex]);
		Vector3 toTarget = targetPoint - currentPosition;
		toTarget.y = 0f;
		float distanceToTarget = toTarget.magnitude;
		// The slowdown factor falls linearly near the target. A distance of 1 with a slowdown
		// distance of 4 gives 0.25.
		float slowdown = Mathf.Clamp01(distanceToTarget / this.m_SlowdownDistance);
		this.m_TargetDirection = toTarget;
		this.m_TargetPoint = targetPoint;
		if (this.m_CurrentWaypointIndex == waypoints.Count - 1 && distanceToTarget <= this.m_EndReachedDistance)
		{
			// Fires once per path, because OnPathComplete clears m_TargetReached.
			if (!this.m_TargetReached && !this.m_IsSearching)
			{
				this.m_TargetReached = true;
				this.OnTargetReached();
			}
			return Vector3.zero;
		}
		Vector3 forward = this.m_Transform.forward;
		float alignment = Vector3.Dot(toTarget.normalized, forward);
		// Motion is along the facing, scaled by how well it aligns with the target direction,
		// never below m_MinMoveScale.
		float maxSpeed = base.MaxSpeed * Mathf.Max(alignment, this.m_MinMoveScale) * slowdown;
		if (Time.fixedDeltaTime > 0f)
		{
			// Caps speed so the remaining distance takes at least two fixed steps. For example,
			// 0.5 units at 0.02s allows at most 12.5.
			maxSpeed = Mathf.Clamp(maxSpeed, 0f, distanceToTarget / (Time.fixedDeltaTime * 2f));
		}
		return forward * maxSpeed;
	}

	public override void FixedUpdate()
	{
		if (this.m_Path == null)
		{
			return;
		}
		base.FixedUpdate();
	}
}
