/*
 * Declares shared pathfinding settings enums and callback delegate types. These cover collider and
 * ray checks, heuristics, graph debug colouring, neighbour counts, and the states of a path and
 * its logging. Some sit in the Pathfinding namespace and some in the global namespace.
 */
using Pathfinding;

namespace Pathfinding {
	/** Different types of colliders. */
	public enum ColliderType {
		Sphere,		/**< Uses a sphere collider to check for obstacles */
		Capsule,	/**< Uses a capsule collider to check for obstacles */
		Ray			/**< Uses a ray to check for obstacles */
	}
}

/** Determines heuristic to use. */
public enum Heuristic {
	/// <summary>
	/// The explicit values 0 to 3 keep each choice's number fixed even if members are reordered.
	/// </summary>
	Manhattan = 0,			/**< Uses the Manhattan distance */
	DiagonalManhattan = 1,	/**< Manhattan distance but also accounts for diagonals */
	Euclidean = 2,			/**< Uses the Euclidean distance */
	None = 3				/**< Ignores the heuristic (sets it to zero) */
}

/** Determines what colors are used to visualize the graphs in the sceneview.
 */
public enum GraphDebugMode {
	/// <summary>
	/// G, H and F share one line but are separate members, with values 1, 2 and 3 after Areas at 0.
	/// </summary>
	Areas,
	G,H,F,
	Penalty,
	Connections,
	Tags
}

public enum ConnectionType {
	Connection = 0,
	ModifyNode = 1
}

namespace Pathfinding {
	/** Number of neighbours for a single node */
	public enum NumNeighbours {
		/// <summary>
		/// Four is 0 and Eight is 1, so the stored value is not the neighbour count itself.
		/// </summary>
		Four = 0,
		Eight = 1
	}
	
}

namespace Pathfinding {
	
	/** Used by the ray physics mode to specify a ray direction in local space */
	public enum RayDirection {
		Up = 0,				/**< Will cast rays up */
		Down = 1,			/**< Will cast rays down */
		Both = 2			/**< Will cast rays both ways */
	}
}

/** Generic Path Callback delegate */
public delegate void OnPathDelegate (Path p);

/// <summary>
/// These callback signatures take a graph, the AstarPath script, a node, or nothing.
/// </summary>
public delegate void OnGraphDelegate (NavGraph graph);

public delegate void OnScanDelegate (AstarPath script);

public delegate void NodeDelegate (Node node);

public delegate void OnVoidDelegate ();

/** State of a path */
public enum PathCompleteState {
	/// <summary>
	/// NotCalculated is value 0, so an unset field of this type reads as not calculated.
	/// </summary>
	NotCalculated,	/**< The path has not yet been calculated */
	Error,			/**< There was an error calculating the path */
	Complete,		/**< The path was successfully calculated */
	Partial			/**< The path was only partially calculated, for example it may only reach close to the target point, but not the exact target point */
}

/** Precision for logging 
 * Beware that logging does impact performance
 */
public enum PathLog {
	None,		/**< No logging */
	Normal,		/**< Normal logging. Will show basic information about each path */
	Heavy,		/**< Heavy logging. Will show much information for each path */
	InGame,		/**< Heavy logging and displays log in-game using a HelpBox if any warnings or errors exist*/
	OnlyErrors	/**< Only show errors */
}

/** State of a path */
public enum PathState {
	/// <summary>
	/// Created is value 0 and is what an unset field holds; the members then follow a path through
	/// its queues to Returned.
	/// </summary>
	Created,			/**< The path is in the initial state */
	PathQueue,			/**< The path is in the queue of paths about to be calculated */
	Processing,			/**< The path is being calculated/searched */
	ReturnQueue,		/**< The path is in the return queue */
	Returned			/**< The path has been returned */
}
