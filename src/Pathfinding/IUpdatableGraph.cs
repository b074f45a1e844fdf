/*
 * A graph implementing this can apply a GraphUpdateObject to an area.
 */
namespace Pathfinding {
	/** Interface for graphs that can be updated during runtime.
	  * \see graph-updates */
	public interface IUpdatableGraph {
		void UpdateArea (GraphUpdateObject o);
	}
}
