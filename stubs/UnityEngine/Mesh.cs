// Stand-in for Unity's Mesh: keeps its vertex data and triangle lists; nothing is uploaded.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Mesh : Object
	{
		List<int[]> m_SubMeshes = new List<int[]>();

		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public Color[] colors { get; set; } = new Color[0];

		public void Clear()
		{
			vertices = new Vector3[0];
			normals = new Vector3[0];
			uv = new Vector2[0];
			colors = new Color[0];
			m_SubMeshes.Clear();
		}

		/// <summary>
		/// Past-the-end submesh indices grow the list here; Unity rejects them.
		/// </summary>
		public void SetTriangles(int[] triangles, int submesh)
		{
			while (m_SubMeshes.Count <= submesh) m_SubMeshes.Add(new int[0]);
			m_SubMeshes[submesh] = triangles;
		}
	}
}
