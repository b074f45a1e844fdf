// Stand-in for UFPS's vp_MuzzleFlash: Shoot shows the flash renderer for a moment, then hides it; nothing is drawn.
using UnityEngine;

public class vp_MuzzleFlash : MonoBehaviour
{
	public float Duration = 0.05f;

	float m_HideTime;

	void Awake()
	{
		if(renderer != null)
			renderer.enabled = false;
	}

	public void Shoot()
	{
		m_HideTime = Time.time + Duration;
		if(renderer != null)
			renderer.enabled = true;
	}

	void Update()
	{
		if(renderer != null && renderer.enabled && Time.time >= m_HideTime)
			renderer.enabled = false;
	}
}
