// Stand-in for Unity's Collision: the other side of a collision (none are produced: there are no rigid-body dynamics).
namespace UnityEngine
{
	public class Collision
	{
		public Collider collider { get; }
		public GameObject gameObject => collider?.gameObject;
	}
}
