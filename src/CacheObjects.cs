/*
 * Runs a chain of warm-up steps from Awake. It forces method preparation through Precompiler,
 * briefly spawns the listed prefabs, a decal, a paralyzer bullet and every loaded weapon far away
 * or shrunk, and plays audio clips almost silently for a tenth of a second each. Last, it starts a
 * delayed garbage collection and unload of unused assets. Every temporary object removes itself
 * through a timed Destroy call or at the end of its coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CacheObjects : MonoBehaviour 
{
	public GameObject[] m_PrefabsToCache;
	public GameObject m_ParalyzerBullet;
	public AudioClip[] m_AudioClips;
    
	//-----------------------------------
	private static readonly Vector3		SPAWN_POINT				= new Vector3(10000, 10000, 10000);
	private static readonly Vector3		DECAL_POINT				= new Vector3(10000, -10000, 10000);
	private static readonly Vector3		PARALYZER_POINT			= new Vector3(1000, 1000, -1000);
	
	//-----------------------------------
	private void Awake()
	{
		Precompiler.PrecompileProject();
		
		PrecachePrefabs();
		PrecacheDecals();
		PrecacheParalyzer();
		PrecacheAudioClips();
		PrecacheAudioController();
		PrecacheWeapons();
		FreeUnusedAssets();
	}
	
	//-----------------------------------
	private void OnDestroy()
	{
		Holoville.HOTween.HOTween.Kill();
	}
	
	//-----------------------------------
	private void PrecachePrefabs()
	{
		foreach (GameObject obj in m_PrefabsToCache)
		{
			GameObject newObj = Instantiate(obj, SPAWN_POINT, Quaternion.identity) as GameObject;
			if (newObj)
			{
				// Each copy lives 1.1 seconds (0.1 + 1) before it is destroyed.
				Destroy(newObj, 0.1f + 1);
			}
		}
	}
	
	//-----------------------------------
	private void PrecacheDecals()
	{
		GameObject decalMesh = GameObject.CreatePrimitive(PrimitiveType.Cube);
		decalMesh.transform.position = DECAL_POINT;
		decalMesh.name = "_CacheCube";
		
		RaycastHit matcherHit;
		// The cube is centred at z 10000 and spans 9999.5 to 10000.5; the ray starts at z 9998 and
		// points along +z, so it hits the near face at 9999.5. No distance limit is passed, so the
		// factor 4 only sets direction.
		bool bHit		= Physics.Raycast(DECAL_POINT - 2 * Vector3.forward, Vector3.forward * 4, out matcherHit);
		if (bHit)
		{
			DecalManager.CreateDecal(DecalManager.DecalType.BULLET_IMPACT, ref matcherHit, Vector3.forward, 1.0f, decalMesh.renderer);
		}
		else
		{
			Debug.LogError("Decal pre-cache FAILED!");
		}
		
		// The cube is removed 0.1 seconds later whether or not the decal was created.
		Destroy(decalMesh, 0.1f);
	}
	
	//-----------------------------------
	private void PrecacheParalyzer()
	{
		GameObject dummyCubeEnemy	= GameObject.CreatePrimitive(PrimitiveType.Cube);
		dummyCubeEnemy.layer		= 15;
		// The enemy cube sits one unit ahead of the bullet's spawn point and the ground cube one
		// unit behind it.
		dummyCubeEnemy.transform.position = PARALYZER_POINT + Vector3.forward;
		dummyCubeEnemy.name			= "_CacheCubeEnemy";
		
		GameObject dummyCubeGround	= GameObject.CreatePrimitive(PrimitiveType.Cube);
		dummyCubeGround.layer		= 0;
		dummyCubeGround.transform.position = PARALYZER_POINT - Vector3.forward;
		dummyCubeGround.name		= "_CacheCubeGround";
		
		GameObject paralyzerBullet	= Instantiate(m_ParalyzerBullet, PARALYZER_POINT, Quaternion.identity) as GameObject;
		paralyzerBullet.SetActive(true);
		paralyzerBullet.GetComponent<ParalyzerBullet>().enabled = true;
		
		Destroy(dummyCubeEnemy, 1);
		Destroy(dummyCubeGround, 1);
		// The bullet goes at 0.8 seconds, before both cubes go at 1 second.
		Destroy(paralyzerBullet, 0.8f);
	}
	
	//-----------------------------------
	private void PrecacheAudioClips()
	{
		Vector3 listenerPos	= GetActiveListenerPosition();
		StartCoroutine(PlayAudioClip(m_AudioClips, listenerPos));
	}
	
	//-----------------------------------
	private Vector3 GetActiveListenerPosition()
	{
		// Returns the position of the first enabled AudioListener found, or the origin when none
		// is enabled.
		AudioListener[] listeners	= Object.FindObjectsOfType(typeof(AudioListener)) as AudioListener[];
		if (listeners == null)
		{
			return Vector3.zero;
		}
		
		List<AudioListener> listenerList	= new List<AudioListener>(listeners);
		AudioListener activeListener	= listenerList.Find((AudioListener l) => l.enabled);
		if (activeListener == null)
		{
			return Vector3.zero;
		}
		
		return activeListener.transform.position;
	}
	
	//-----------------------------------
	private IEnumerator PlayAudioClip(AudioClip[] inAudioClips, Vector3 inListenerPosition)
	{
		GameObject GO				= new GameObject("_AudioCache");
		GO.transform.position		= inListenerPosition;
		AudioSource audio_source	= GO.AddComponent<AudioSource>();
		
		// Clips play one after another, each waiting for PlaySound to finish, so n clips take at
		// least n times 0.1 seconds plus two frames each.
		foreach (AudioClip ac in inAudioClips)
		{
			yield return StartCoroutine(PlaySound(audio_source, ac));
		}
		
		Destroy(GO);
	}
	
	//-----------------------------------
	private void PrecacheAudioController()
	{
	}
	
	//-----------------------------------
	private void PrecacheWeapons()
	{
		List<AudioClip> audioToCache = new List<AudioClip>(10);
		
		// One unit in front of and one unit above the player.
		Vector3 playerPos	= PlayerStatus.Player.transform.position + PlayerStatus.Player.transform.forward + Vector3.up;
		GameObject camera	= GameObject.FindGameObjectWithTag("MainCamera");
		
		// WeaponLoaderBase type weapons
		WeaponLoaderBase[] weaponLoadersBase	= camera.GetComponentsInChildren<WeaponLoaderBase>(true);
		foreach (var loader in weaponLoadersBase)
		{
			// Only loaders reporting Loaded are placed and scanned for sounds.
			if (loader.WeaponLoadResult != WeaponLoaderBase.LoadResult.Loaded)
			{
				continue;
			}
			
			PlaceWeapon(loader.WeaponGameObject, playerPos);
			
			vp_FPSShooter shooter	= loader.GetComponent<vp_FPSShooter>();
			if (shooter != null)
			{
				GatherAudioClips(shooter, audioToCache);
			}
		}
		
		// WeaponLoaderSimple type weapons
		WeaponLoaderSimple[] weaponLoadersSimple	= camera.GetComponentsInChildren<WeaponLoaderSimple>(true);
		foreach (var loader in weaponLoadersSimple)
		{
			// Simple loaders are checked against the same WeaponLoaderBase.LoadResult.Loaded
			// value.
			if (loader.WeaponLoadResult != WeaponLoaderBase.LoadResult.Loaded)
			{
				continue;
			}
			
			PlaceWeapon(loader.WeaponGameObject, playerPos);
			
			vp_FPSShooter shooter	= loader.GetComponent<vp_FPSShooter>();
			if (shooter != null)
			{
				GatherAudioClips(shooter, audioToCache);
			}
		}
		
		// now precache the audio clips
		if (audioToCache.Count > 0)
		{
			StartCoroutine(CacheSounds(audioToCache, playerPos));
		}
	}
	
	//-----------------------------------
	private void PlaceWeapon(GameObject inGO, Vector3 inPlayerPos)
	{
		GameObject weaponGO	= Instantiate(inGO, inPlayerPos, Quaternion.identity) as GameObject;
		// The copy is scaled to a thousandth of its size and removed after one second.
		weaponGO.transform.localScale = 0.001f * Vector3.one;
		Destroy(weaponGO, 1);
	}
	
	//-----------------------------------
	private void GatherAudioClips(vp_FPSShooter inShooter, List<AudioClip> outAudiToCache)
	{
		// Up to five clips per shooter; null ones are skipped and the same clip may be added more
		// than once across shooters.
		AddClip(inShooter.SoundFire, outAudiToCache);
		AddClip(inShooter.SoundFireLoop, outAudiToCache);
		AddClip(inShooter.SoundReload, outAudiToCache);
		AddClip(inShooter.SoundReloadIn, outAudiToCache);
		AddClip(inShooter.SoundReloadOut, outAudiToCache);
	}
	
	//-----------------------------------
	private void AddClip(AudioClip inClip, List<AudioClip> outAudiToCache)
	{
		if (inClip != null)
		{
			outAudiToCache.Add(inClip);
		}
	}
	
	//-----------------------------------
	private IEnumerator CacheSounds(List<AudioClip> inAudiToCache, Vector3 inPosition)
	{
		AudioSource audio_source	= CreateAudioSource(inPosition);
		if (audio_source == null)
		{
			yield break;
		}
		
		foreach (AudioClip ac in inAudiToCache)
		{
			yield return StartCoroutine(PlaySound(audio_source, ac));
		}
		
		// The holder object is removed one second after the last clip stops.
		Destroy(audio_source.gameObject, 1);
	}
	
	//-----------------------------------
	private IEnumerator PlaySound(AudioSource inAudioSource, AudioClip inAudioClip)
	{
		inAudioSource.clip		= inAudioClip;
		// At this volume the clip plays while staying practically inaudible.
		inAudioSource.volume	= 0.001f;
		inAudioSource.Play();
		
		yield return new WaitForSeconds(0.1f);
		
		inAudioSource.Stop();
		
		// One extra frame after Stop before the caller moves to the next clip.
		yield return null;
	}
	
	//-----------------------------------
	private AudioSource CreateAudioSource(Vector3 inPlayerPos)
	{
		AudioSource audio_source	=
			new GameObject("_AudioCache"){transform = { position = inPlayerPos }}.AddComponent<AudioSource>();
		return audio_source;
	}
	
	//-----------------------------------
	private void FreeUnusedAssets()
	{
		StartCoroutine(FreeUnusedAssetsCoroutine());
	}
	
	//-----------------------------------
	private IEnumerator FreeUnusedAssetsCoroutine()
	{
		// Waits half a second and one frame, running alongside the audio coroutines rather than
		// after them.
		yield return new WaitForSeconds(0.5f);
		yield return null;
		
		System.GC.Collect();
		Resources.UnloadUnusedAssets();
	}
}
