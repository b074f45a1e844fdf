// Stand-in for UFPS's vp_SmoothRandom: a smoothly wandering vector around zero, sampled from Perlin noise along game time.
using UnityEngine;

public class vp_SmoothRandom
{
	static Perlin m_Noise;

	public static Vector3 GetVector3Centered(float speed)
	{
		if(m_Noise == null)
			m_Noise = new Perlin();
		float t = Time.time * speed;
		return new Vector3(m_Noise.Noise(t, 15.73f, 0.2f), m_Noise.Noise(t, 63.94f, 0.7f), m_Noise.Noise(t, 0.2f, 41.3f));
	}
}
