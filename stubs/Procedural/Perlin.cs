// Stand-in for Perlin from Unity's Procedural Examples: gradient noise in about [-1, 1] over 1-3 dimensions, zero at lattice points.
public class Perlin
{
	int[] m_Perm = new int[512];

	public Perlin()
	{
		// The shuffle uses a fixed seed, so the noise is the same on each run; the Procedural
		// Examples Perlin draws its tables from UnityEngine.Random.
		System.Random random = new System.Random(0x5EED);
		int[] p = new int[256];
		for(int i = 0; i < 256; i++)
			p[i] = i;
		for(int i = 255; i > 0; i--)
		{
			int j = random.Next(i + 1);
			int t = p[i]; p[i] = p[j]; p[j] = t;
		}
		for(int i = 0; i < 512; i++)
			m_Perm[i] = p[i & 255];
	}

	public float Noise(float x, float y)
	{
		return Noise(x, y, 0.0f);
	}

	public float Noise(float x, float y, float z)
	{
		int xi = Floor(x), yi = Floor(y), zi = Floor(z);
		x -= xi; y -= yi; z -= zi;
		xi &= 255; yi &= 255; zi &= 255;
		float u = Fade(x), v = Fade(y), w = Fade(z);
		int a = m_Perm[xi] + yi, aa = m_Perm[a] + zi, ab = m_Perm[a + 1] + zi;
		int b = m_Perm[xi + 1] + yi, ba = m_Perm[b] + zi, bb = m_Perm[b + 1] + zi;
		return Lerp(w,
			Lerp(v, Lerp(u, Grad(m_Perm[aa], x, y, z), Grad(m_Perm[ba], x - 1, y, z)),
				Lerp(u, Grad(m_Perm[ab], x, y - 1, z), Grad(m_Perm[bb], x - 1, y - 1, z))),
			Lerp(v, Lerp(u, Grad(m_Perm[aa + 1], x, y, z - 1), Grad(m_Perm[ba + 1], x - 1, y, z - 1)),
				Lerp(u, Grad(m_Perm[ab + 1], x, y - 1, z - 1), Grad(m_Perm[bb + 1], x - 1, y - 1, z - 1))));
	}

	static int Floor(float v)
	{
		return v >= 0 ? (int)v : (int)v - 1;
	}

	static float Fade(float t)
	{
		return t * t * t * (t * (t * 6 - 15) + 10);
	}

	static float Lerp(float t, float a, float b)
	{
		return a + t * (b - a);
	}

	static float Grad(int hash, float x, float y, float z)
	{
		int h = hash & 15;
		float u = h < 8 ? x : y;
		float v = h < 4 ? y : (h == 12 || h == 14 ? x : z);
		return ((h & 1) == 0 ? u : -u) + ((h & 2) == 0 ? v : -v);
	}
}
