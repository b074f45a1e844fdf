/*
 * Spawns one randomly chosen particle prefab, hidden, when the object loads, then shows it at a
 * given transform and destroys it once it has had time to play.
 */
using System;
using UnityEngine;


public class OneShotParticle : MonoBehaviour
{
	public GameObject[] m_Particles;

	private GameObject m_Instance;
	private float m_DestroyAfter = 10f;

	private void Awake()
	{
		int num = m_Particles.Length;
		if(num == 0) {
			return;
		}
		
		m_Instance = Instantiate(m_Particles[UnityEngine.Random.Range(0, num)], transform.position, transform.rotation) as GameObject;
		if(m_Instance == null) {
			return;
		}
		
		m_Instance.SetActive(false);
		var ps = m_Instance.GetComponent<ParticleSystem>();
		if(ps == null) {
			return;
		}
		
		// The lifetime is the system's duration plus 20%, so a duration of 5 s gives 6 s; without
		// a ParticleSystem it stays at 10 s.
		m_DestroyAfter = ps.duration * 1.2f;
	}

	private void OnDestroy()
	{
		if(m_Instance != null) {
			Destroy(m_Instance);
		}
	}
	
	public void Emit(Transform inTransform)
	{
		// Half of all calls do nothing.
		if(UnityEngine.Random.Range(0f, 1f) < 0.5f) {
			return;
		}
		
		m_Instance.transform.position = inTransform.position;
		m_Instance.transform.rotation = inTransform.rotation;
		m_Instance.SetActive(true);
		Destroy(m_Instance, m_DestroyAfter);
	}
}
