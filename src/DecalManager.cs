/*
 * DecalManager keeps one template per DecalType, registered by DecalItem components. CreateDecal
 * clones the template, or makes an empty object, at a raycast hit and tracks every decal in a FIFO
 * queue. When the queue holds more than MAX_DECALS, the oldest decals are destroyed. ComputeSHx
 * separately packs spherical harmonics light coefficients into the seven shader vectors.
 */
using System.Collections.Generic;
using UnityEngine;

public class DecalManager
{
	public enum DecalType
	{
		BULLET_IMPACT,
		BulletHole1,
		Mucus,
	}

	public static int MAX_DECALS = 32;

	private static Dictionary<DecalType, DecalItem> m_Templates = new Dictionary<DecalType, DecalItem>();
	private static Queue<GameObject> m_Decals = new Queue<GameObject>();

	/// <summary>
	/// The first template for a type wins. It is replaced only once the earlier one has been
	/// destroyed, since a destroyed Unity object compares equal to null.
	/// </summary>
	internal static void RegisterTemplate(DecalItem inItem)
	{
		DecalItem current;
		if(!m_Templates.TryGetValue(inItem.m_Type, out current) || current == null)
			m_Templates[inItem.m_Type] = inItem;
	}

	public static void CreateDecal(DecalType inType, ref RaycastHit inHit, Vector3 inDirection, float inSize, Renderer inRenderer)
	{
		DecalItem template;
		GameObject decal;
		if(m_Templates.TryGetValue(inType, out template) && template != null)
			decal = Object.Instantiate(template.gameObject) as GameObject;
		else
			decal = new GameObject("Decal_" + inType);

		// Lifts the decal 0.01 units off the surface along the hit normal.
		decal.transform.position = inHit.point + inHit.normal * 0.01f;
		// A zero direction falls back to facing into the surface.
		decal.transform.rotation = Quaternion.LookRotation(inDirection != Vector3.zero ? inDirection : -inHit.normal);
		decal.transform.localScale = Vector3.one * inSize;
		if(inRenderer != null)
			decal.transform.parent = inRenderer.transform;

		m_Decals.Enqueue(decal);
		// A while loop rather than an if, so the queue also shrinks when MAX_DECALS is lowered at
		// runtime. Decals already destroyed still count until they are dequeued.
		while(m_Decals.Count > MAX_DECALS)
		{
			GameObject oldest = m_Decals.Dequeue();
			if(oldest != null)
				Object.Destroy(oldest);
		}
	}

	// inCoefficients holds 9 RGB triplets (27 floats) of the light projected on the basis
	// Y0, -y, z, -x, xy, -yz, (z*z - 1/3), -xz, (x*x - y*y) (with their constants). The result
	// is what the shader evaluates as dot(SHA, (n, 1)) + dot(SHB, n.xyzz * n.yzzx) + SHC * (x*x - y*y),
	// with each band scaled for irradiance (1, 2/3, 1/4).
	public static void ComputeSHx(float[] inCoefficients, ref Vector4 outSHAr, ref Vector4 outSHAg, ref Vector4 outSHAb, ref Vector4 outSHBr, ref Vector4 outSHBg, ref Vector4 outSHBb, ref Vector4 outSHC)
	{
		const float Y0 = 0.2820948f, Y1 = 0.48860252f, Yx = 1.0925485f, Yz = 0.9461747f, Yzz = 0.54627424f;
		const float A1 = 2.0f / 3.0f, A2 = 0.25f;

		Vector4[] sha = new Vector4[3];
		Vector4[] shb = new Vector4[3];
		float[] c8 = new float[3];
		for(int c = 0; c < 3; ++c)
		{
			// k(i) reads coefficient i of channel c from the interleaved RGB array.
			System.Func<int, float> k = i => inCoefficients[3 * i + c];
			// The w term folds the constant -1/3 part of the z*z band into the constant band,
			// which is why k(6) appears here as well as in shb.
			sha[c] = new Vector4(-k(3) * Y1 * A1, -k(1) * Y1 * A1, k(2) * Y1 * A1, k(0) * Y0 - k(6) * Yz * A2 / 3.0f);
			shb[c] = new Vector4(k(4) * Yx * A2, -k(5) * Yx * A2, k(6) * Yz * A2, -k(7) * Yx * A2);
			c8[c] = k(8) * Yzz * A2;
		}

		outSHAr = sha[0]; outSHAg = sha[1]; outSHAb = sha[2];
		outSHBr = shb[0]; outSHBg = shb[1]; outSHBb = shb[2];
		// The w of SHC is fixed at 1 and carries no coefficient.
		outSHC = new Vector4(c8[0], c8[1], c8[2], 1.0f);
	}
}
