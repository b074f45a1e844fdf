/*
 * Lets a graph feed the funnel algorithm by filling left and right point lists for the node path
 * between two indices.
 */
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;

/** Interface for graphs that supports the funnel algorithm */
public interface IFunnelGraph {
	/** Fill left and right with nodes border wich one resides and the position of each node */
	void BuildFunnelCorridor (List<Node> path, int sIndex, int eIndex, List<Vector3> left, List<Vector3> right);
	
	void AddPortal (Node n1, Node n2, List<Vector3> left, List<Vector3> right);
}
