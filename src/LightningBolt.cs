/*
 * Draws a lightning bolt from this object to a target transform or fixed point by sampling points
 * evenly along the straight line each frame and displacing them with time-shifted noise. A
 * triangle envelope weights the displacement: zero at the source, peaking halfway, falling toward
 * the target.
 */
using UnityEngine;

public class LightningBolt : MonoBehaviour 
{
	public Transform target;
	public Vector3 target_pos = Vector3.zero;
	public Light startLight;
	public Light endLight;
	public Material m_Material;
	public int zigs = 100;
	public float speed = 1f;
	public float scale = 1f;
	public float noiseMul = 1;
	Perlin noise;
	float oneOverZigs;

	private LineRenderer m_LineRenderer;

	void Start()
	{
		// Sample i sits at fraction i / zigs, so the last sample stops one step short of the
		// target.
		oneOverZigs = 1f / zigs;

		GameObject go = new GameObject("LightningBolt");
		go.transform.parent = transform;
		m_LineRenderer = go.AddComponent<LineRenderer>();
		m_LineRenderer.SetVertexCount(zigs);
		m_LineRenderer.useWorldSpace = true;
		m_LineRenderer.SetWidth(0.2f, 0.2f);
		m_LineRenderer.sharedMaterial = m_Material;
		m_LineRenderer.castShadows = false;
		m_LineRenderer.receiveShadows = false;
	}

	void Update()
	{
		// The noise generator is created on the first Update.
		if (noise == null)
		{
			noise = new Perlin();
		}

		// Three different rates give each axis its own noise channel moving over time.
		float offsetX = Time.time * speed * 0.1365143f;
		float offsetY = Time.time * speed * 1.21688f;
		float offsetZ = Time.time * speed * 2.5564f;

		Vector3 targetPos = target ? target.position : target_pos;

		for (int i = 0; i < zigs; i++)
		{
			Vector3 realPos = Vector3.Lerp(transform.position, targetPos, oneOverZigs * i);

			Vector3 offset = new Vector3(
				noise.Noise(offsetX + realPos.x * noiseMul, offsetX + realPos.y * noiseMul, offsetX + realPos.z * noiseMul),
				noise.Noise(offsetY + realPos.x * noiseMul, offsetY + realPos.y * noiseMul, offsetY + realPos.z * noiseMul),
				noise.Noise(offsetZ + realPos.x * noiseMul, offsetZ + realPos.y * noiseMul, offsetZ + realPos.z * noiseMul));

			float tmpMul;

			// With zigs 100, i = 25 weights 0.5, i = 50 weights 1 and i = 99 weights 0.02.
			if (i < zigs / 2)
			{
				tmpMul = 2f * (i * oneOverZigs);
			}
			else
			{
				tmpMul = -2f * (i * oneOverZigs - 1f);
			}

			realPos += offset * scale * tmpMul;

			m_LineRenderer.SetPosition(i, realPos);
		}
	}
}
