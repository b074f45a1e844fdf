// Stand-in for Unity's RaycastHit: the collider, point, normal and distance of a ray test.
namespace UnityEngine
{
	public struct RaycastHit
	{
		internal Collider m_Collider;
		internal Vector3 m_Point, m_Normal;
		internal float m_Distance;

		public Collider collider => m_Collider;
		public Transform transform => m_Collider != null ? m_Collider.transform : null;
		public Vector3 point => m_Point;
		public Vector3 normal => m_Normal;
		public float distance => m_Distance;
	}
}
