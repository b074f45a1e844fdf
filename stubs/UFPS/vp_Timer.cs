// Stand-in for UFPS's vp_Timer: calls back after a delay (and repeats if asked) from a hidden "Timers" object, by game time.
using UnityEngine;

public class vp_Timer : MonoBehaviour
{
	public delegate void Callback();

	static GameObject m_Host;

	Callback m_Callback;
	float m_DueTime;
	int m_Iterations;
	float m_Interval;

	public static vp_Timer In(float delay, Callback callback, int iterations = 1, float interval = -1.0f)
	{
		if(m_Host == null)
			m_Host = new GameObject("Timers");
		vp_Timer timer = m_Host.AddComponent<vp_Timer>();
		timer.m_Callback = callback;
		timer.m_DueTime = Time.time + delay;
		timer.m_Iterations = iterations;
		timer.m_Interval = interval < 0.0f ? delay : interval;
		return timer;
	}

	void Update()
	{
		if(Time.time < m_DueTime)
			return;
		if(m_Iterations > 0 && --m_Iterations == 0)
			Cancel();
		else
			m_DueTime = Time.time + m_Interval;
		m_Callback();
	}

	public void Cancel()
	{
		enabled = false;
		Destroy(this);
	}
}
