/*
 * Shrinks the object linearly from its Start scale to zero over m_Duration seconds, then disables
 * itself; with 0.2 s, it is half size at 0.1 s.
 */
using UnityEngine;

public class ScaleToZero : MonoBehaviour
{
	public float m_Duration = 0.2f;

	private Vector3 m_StartScale;
	private float m_Elapsed;

	private void Start()
	{
		m_StartScale = transform.localScale;
	}

	private void Update()
	{
		m_Elapsed += Time.deltaTime;
		float t = m_Duration > 0.0f ? Mathf.Clamp01(m_Elapsed / m_Duration) : 1.0f;
		transform.localScale = Vector3.Lerp(m_StartScale, Vector3.zero, t);
		if(t >= 1.0f)
			enabled = false;
	}
}
