using System.Collections.Generic;
using UnityEngine;

// A box-shaped part of the level (m_Size around the transform) and the renderers that stay in it for a while.
public class Sector : MonoBehaviour
{
	public Vector3 m_Size = new Vector3(10.0f, 10.0f, 10.0f);

	private List<SkinnedMeshRenderer> m_TemporaryRenderers = new List<SkinnedMeshRenderer>();

	private void OnEnable()
	{
		SectorGraph.Register(this);
	}

	private void OnDisable()
	{
		SectorGraph.Unregister(this);
	}

	public bool Contains(Vector3 inPosition)
	{
		Vector3 local = transform.InverseTransformPoint(inPosition);
		return Mathf.Abs(local.x) <= m_Size.x * 0.5f && Mathf.Abs(local.y) <= m_Size.y * 0.5f && Mathf.Abs(local.z) <= m_Size.z * 0.5f;
	}

	public void RegisterTemporaryRenderer(SkinnedMeshRenderer inRenderer)
	{
		if (inRenderer != null && !m_TemporaryRenderers.Contains(inRenderer))
		{
			m_TemporaryRenderers.Add(inRenderer);
		}
	}

	public void UnregisterTemporaryRenderer(SkinnedMeshRenderer inRenderer)
	{
		m_TemporaryRenderers.Remove(inRenderer);
	}
}
