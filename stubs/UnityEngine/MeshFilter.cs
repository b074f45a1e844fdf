// Stand-in for Unity's MeshFilter: holds the object's mesh.
namespace UnityEngine
{
	public class MeshFilter : Component
	{
		Mesh m_Mesh;

		public Mesh mesh
		{
			get { if (m_Mesh == null) m_Mesh = new Mesh(); return m_Mesh; }
		}

		public Mesh sharedMesh
		{
			get { return m_Mesh; }
		}
	}
}
