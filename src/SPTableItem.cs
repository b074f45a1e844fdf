using UnityEngine;

/// <summary>
/// One entry of the SoundParticleTable: the sounds and particle of a projectile kind hitting a material.
/// </summary>
public class SPTableItem : MonoBehaviour
{
	public SoundParticleTable.SoundID m_Projectile;
	public SoundParticleTable.SoundID m_Material;
	public AudioClip[] m_Sounds;
	public GameObject m_Particle;

	protected void Awake()
	{
		SoundParticleTable.Register(this);
	}

	protected void OnDestroy()
	{
		SoundParticleTable.Unregister(this);
	}
}
