// Stand-in for NGUI's SpringPanel: springs a panel's local position to a target in unscaled time, then calls onFinished.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public Vector3 target;
	public float strength = 10f;
	public OnFinished onFinished;

	private float m_LastTime;

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.m_LastTime = Time.realtimeSinceStartup;
		sp.enabled = true;
		return sp;
	}

	void Update()
	{
		float now = Time.realtimeSinceStartup;
		float t = 1f - Mathf.Exp(-strength * (now - m_LastTime));
		m_LastTime = now;
		Vector3 pos = transform.localPosition;
		pos += (target - pos) * t;
		if ((target - pos).sqrMagnitude < 0.0001f) pos = target;
		// Only the position moves here; NGUI's SpringPanel also shifts the panel's clip range to
		// match.
		transform.localPosition = pos;
		if (pos != target) return;
		enabled = false;
		if (onFinished != null) onFinished();
	}
}
