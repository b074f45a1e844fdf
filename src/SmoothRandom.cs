/*
 * Samples one shared, lazily built FractalNoise at a point that moves with game time multiplied by
 * speed.
 */
using UnityEngine;

public class SmoothRandom
{
	private static FractalNoise s_Noise;
	
	public static Vector3 GetVector3(float speed)
	{
		float x = Time.time * 0.01f * speed;
		return new Vector3(
			Get().HybridMultifractal(x, 15.73f, 0.58f),
			Get().HybridMultifractal(x, 63.94f, 0.58f),
			Get().HybridMultifractal(x, 0.2f, 0.58f)
		);
	}

	public static float Get(float speed)
	{
		float x = Time.time * 0.01f * speed;
		// x is scaled by 0.01 twice here, so Time.time 100 with speed 1 samples at 0.01.
		return Get().HybridMultifractal(x * 0.01f, 15.7f, 0.65f);
	}
	
	private static FractalNoise Get()
	{
		return s_Noise ?? (s_Noise = new FractalNoise(1.27f, 2.04f, 8.36f));
	}
}
