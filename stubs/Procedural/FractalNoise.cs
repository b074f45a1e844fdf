// Stand-in for FractalNoise from Unity's Procedural Examples: octaves of Perlin noise summed as a hybrid multifractal.
using System;

public class FractalNoise
{
	Perlin m_Noise = new Perlin();
	float m_Lacunarity;
	float m_Octaves;
	float[] m_Exponent;

	public FractalNoise(float inH, float inLacunarity, float inOctaves)
	{
		m_Lacunarity = inLacunarity;
		m_Octaves = inOctaves;
		m_Exponent = new float[(int)inOctaves + 1];
		for(int i = 0; i < m_Exponent.Length; i++)
			m_Exponent[i] = (float)Math.Pow(inLacunarity, -i * inH);
	}

	public float HybridMultifractal(float x, float y, float offset)
	{
		float result = (m_Noise.Noise(x, y) + offset) * m_Exponent[0];
		float weight = result;
		x *= m_Lacunarity;
		y *= m_Lacunarity;
		int i = 1;
		for(; weight > 0.001f && i < (int)m_Octaves; i++)
		{
			if(weight > 1.0f)
				weight = 1.0f;
			float signal = (m_Noise.Noise(x, y) + offset) * m_Exponent[i];
			result += weight * signal;
			weight *= signal;
			x *= m_Lacunarity;
			y *= m_Lacunarity;
		}
		float remainder = m_Octaves - (int)m_Octaves;
		if(remainder != 0.0f)
			result += remainder * m_Noise.Noise(x, y) * m_Exponent[i];
		return result;
	}
}
