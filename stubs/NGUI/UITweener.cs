// Stand-in for NGUI's UITweener: runs linearly over its duration in unscaled time, then sends callWhenFinished to eventReceiver.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public float duration = 1f;
	public GameObject eventReceiver;
	public string callWhenFinished;

	private float m_Factor;
	private float m_LastTime;

	protected abstract void OnUpdate(float inFactor);

	protected static T Prepare<T>(GameObject inGO) where T : UITweener
	{
		T comp = inGO.GetComponent<T>();
		return comp != null ? comp : inGO.AddComponent<T>();
	}

	protected void Play(float inDuration)
	{
		duration = inDuration;
		m_Factor = 0f;
		m_LastTime = Time.realtimeSinceStartup;
		enabled = true;
		if (inDuration <= 0f)
		{
			OnUpdate(1f);
			enabled = false;
		}
	}

	void Update()
	{
		float now = Time.realtimeSinceStartup;
		// Linear and played once here; NGUI's UITweener also applies its easing method and loop or
		// ping-pong style.
		m_Factor = Mathf.Clamp01(m_Factor + (now - m_LastTime) / duration);
		m_LastTime = now;
		OnUpdate(m_Factor);
		if (m_Factor < 1f) return;
		enabled = false;
		if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
			eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
	}
}
