using UnityEngine;
using Pathfinding;

namespace Pathfinding {
	/** Interface for graphs which supports raycasting.
	 * Any graph implementing this interface can be set
	 * to block paths by casting rays between the nodes in the path using the Linecast method.
	 */
	public interface IRaycastableGraph {
		/** Returns true if there is an obstacle between \a start and \a end */
		bool Linecast(Vector3 start, Vector3 end);
		
		/** Returns true if there is an obstacle between \a start and \a end */
		bool Linecast(Vector3 start, Vector3 end, Node hint);
		
		/** Returns true if there is an obstacle between \a start and \a end. Additionally outputs some extra information about where it hit */
		bool Linecast(Vector3 start, Vector3 end, Node hint, out GraphHitInfo hit);
	}
}
