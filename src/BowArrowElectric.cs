/*
 * Adds an electric effect and lights to the arrow: enabling creates the effect on the arrow and
 * turns the lights on, while disabling or any hit removes that effect and turns them off. Hits
 * outside Default and layer 20 spawn a fresh effect under the struck collider's transform, which
 * this class keeps no reference to, so DestroyElectricEffect never removes it.
 */
using UnityEngine;

public class BowArrowElectric : BowArrow
{
	ElectricEffectArea m_ElectricEffect = null;

	public ElectricArc.RendererInfo m_RenderInfo = new ElectricArc.RendererInfo();
	public ElectricArc.ArcParameters m_AcrParameters = new ElectricArc.ArcParameters();
	public AudioClip[] m_HitSounds;
	public Light[] m_Lights;

	protected override void OnEnable()
	{
		base.OnEnable();

		m_ElectricEffect = ParalyzerBullet.CreateElectricEffect(m_RenderInfo, m_AcrParameters, m_HitSounds, transform);

		// Enable lights
		EnableLights(true);
	}

	protected override void OnDisable()
	{
		base.OnDisable();
		DestroyElectricEffect();

		// Disable lights
		EnableLights(false);
	}

	void EnableLights(bool inEnable)
	{
		for (int i = 0; i < m_Lights.Length; i++)
		{
			Light light = m_Lights[i];
			if (light != null)
			{
				light.enabled = inEnable;
			}
		}
	}

	void DestroyElectricEffect()
	{
		if (m_ElectricEffect != null)
		{
			Destroy(m_ElectricEffect);
			m_ElectricEffect = null;
		}
	}

	protected override void HandleHit(ref Ray ray, ref RaycastHit hit)
	{
		DestroyElectricEffect();
		EnableLights(false);
		base.HandleHit(ref ray, ref hit);

		// Do not touch to terrain or buildings
		var layer = hit.collider.gameObject.layer;
		if ((layer != DefaultLayer.Default) &&
			(layer != 20))
		{
			ParalyzerBullet.CreateElectricEffect(m_RenderInfo, m_AcrParameters, m_HitSounds, hit.collider.transform);
		}
	}
}
