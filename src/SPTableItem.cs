/*
 * A sound and particle entry for one projectile and material pair, registered with
 * SoundParticleTable from Awake until OnDestroy.
 */
using UnityEngine;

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
