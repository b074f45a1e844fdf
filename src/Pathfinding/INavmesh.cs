/*
 * Gives navmesh graphs a shared vertex array and BBTree, both readable and writable.
 */
namespace Pathfinding {
	/** Interface for all navmesh graphs in the project.
	 */
	public interface INavmesh {
		
		Int3[] vertices {
			get;
			set;
		}
		BBTree bbTree {
			get;
			set;
		}
	}
	
}
