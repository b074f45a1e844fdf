/*
 * Finds the impact material on a collider and plays the matching sound or spawns the matching
 * particle from SoundParticleTable entries. A dynamic material on the collider's object wins over
 * a static one, and missing data returns _none, null or nothing.
 */
using UnityEngine;

public class SPMaterialDynamic : MonoBehaviour
{
	public SoundParticleTable.SoundID m_Material = SoundParticleTable.SoundID.flesh1;

	public static SoundParticleTable.SoundID GetMaterial(Collider inCollider)
	{
		if(inCollider == null)
			return SoundParticleTable.SoundID._none;

		SPMaterialDynamic dynamic_material = inCollider.GetComponent<SPMaterialDynamic>();
		if(dynamic_material != null)
			return dynamic_material.m_Material;

		SPMaterialStatic static_material = inCollider.GetComponent<SPMaterialStatic>();
		return static_material != null ? static_material.m_Material : SoundParticleTable.SoundID._none;
	}

	public static AudioSource PlaySoundImpact(SoundParticleTable.SoundID inProjectile, SoundParticleTable.SoundID inMaterial, Vector3 inPosition, float inVolume, float inPitch)
	{
		SPTableItem item = SoundParticleTable.Find(inProjectile, inMaterial);
		if(item == null || item.m_Sounds == null || item.m_Sounds.Length == 0)
			return null;

		AudioClip clip = item.m_Sounds[Random.Range(0, item.m_Sounds.Length)];
		if(clip == null)
			return null;

		GameObject go = new GameObject("SoundImpact");
		go.transform.position = inPosition;
		AudioSource source = go.AddComponent<AudioSource>();
		source.clip = clip;
		source.volume = inVolume;
		source.pitch = inPitch;
		source.Play();
		// The object outlives playback by 0.1 s. Pitch is floored at 0.01 for the division, so a 2
		// s clip at pitch 0.5 lasts 4.1 s.
		Object.Destroy(go, clip.length / Mathf.Max(0.01f, inPitch) + 0.1f);
		return source;
	}

	public static void CreateParticle(Vector3 inPosition, Vector3 inNormal, SoundParticleTable.SoundID inProjectile, SoundParticleTable.SoundID inMaterial, float inSize, float inDelay, float inLifeTimeMul, float inAlignToNormal)
	{
		SPTableItem item = SoundParticleTable.Find(inProjectile, inMaterial);
		if(item == null || item.m_Particle == null)
			return;

		GameObject prefab = item.m_Particle;
		vp_Timer.Callback spawn = () =>
		{
			// Faces the normal only when alignment is asked for and the normal is non-zero, since
			// LookRotation needs a direction.
			Quaternion rotation = inAlignToNormal > 0.0f && inNormal != Vector3.zero ? Quaternion.LookRotation(inNormal) : Quaternion.identity;
			GameObject go = Object.Instantiate(prefab, inPosition, rotation) as GameObject;
			if(inSize > 0.0f)
				go.transform.localScale *= inSize;
			// Lasts five seconds scaled by inLifeTimeMul, so 0.5 gives 2.5 s.
			Object.Destroy(go, 5.0f * inLifeTimeMul);
		};

		// The closure keeps the arguments, so a delayed spawn uses the values from this call.
		if(inDelay > 0.0f)
			vp_Timer.In(inDelay, spawn);
		else
			spawn();
	}
}
