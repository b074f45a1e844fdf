using UnityEngine;
using Pathfinding;

/** Delegate which returns a list of targets to be filled given a path and the current position */
public delegate Vector3[] GetNextTargetDelegate (Path p, Vector3 currentPosition);
