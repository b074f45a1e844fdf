/*
 * A chainsaw bullet. On each hit it places one of two particle systems at the hit point, emits
 * three particles from it, and sets ChainSawShooter.LastHitType so the shooter loops the matching
 * hit sound. Both systems are created once in Awake as children of the bullet and are stopped
 * until they are used.
 */
using UnityEngine;

public class ChainSawBullet : vp_Bullet
{
	public GameObject m_BloodParticle;
	public GameObject m_WallParticle;

	private ParticleSystem m_BloodSplashParticleSystem;
	private ParticleSystem m_WallParticleSystem;

	protected override void Awake()
	{
		base.Awake();

		m_BloodSplashParticleSystem = CreateParticleSystem (m_BloodParticle);
		m_WallParticleSystem = CreateParticleSystem (m_WallParticle);
		m_BloodSplashParticleSystem.Stop ();
		m_WallParticleSystem.Stop ();
	}

	protected override void HandleHit(ref Ray ray, ref RaycastHit hit)
	{
		base.HandleHit(ref ray, ref hit);
		Collider collider = hit.collider;
		if(collider == null)
		{
    		return;
		}

		GameObject go = collider.gameObject;
		if(go == null)
		{
    		return;
		}

		EmitParticleAndSound(ref hit, ref ray, go.layer);
	}

	private void EmitParticleAndSound(ref RaycastHit hit, ref Ray ray, int inLayer)
	{
		// Objects on layer 15 get blood particles and the Blood hit sound. Every other layer gets
		// the wall effect.
		if (inLayer == 15) {
			EmitParticleAt (m_BloodSplashParticleSystem, ref hit, ref ray, 3);
			ChainSawShooter.LastHitType = ChainSawShooter.SoundHitType.Blood;
		} else {
			EmitParticleAt (m_WallParticleSystem, ref hit, ref ray, 3);
			ChainSawShooter.LastHitType = ChainSawShooter.SoundHitType.Wall;
		}
	}

	private void EmitParticleAt(ParticleSystem inParticleSystem, ref RaycastHit hit, ref Ray ray, int inCount)
	{
		Transform particleSystemTransform = inParticleSystem.transform;

		particleSystemTransform.position = hit.point;
		// Points the particles between the reversed ray and the surface normal. Example: a head-on
		// hit with direction (0,0,1) and normal (0,0,-1) gives (0,0,-1), straight back toward the
		// shooter.
		particleSystemTransform.forward = (-ray.direction + hit.normal).normalized;
		inParticleSystem.Emit (inCount);
	}

	private ParticleSystem CreateParticleSystem(GameObject inPrefab)
	{
		GameObject particleSystem = Instantiate (inPrefab) as GameObject;
		particleSystem.transform.parent = transform;
		particleSystem.transform.localPosition = Vector3.zero;

		return particleSystem.GetComponent<ParticleSystem> ();
	}
}
