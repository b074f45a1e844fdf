/*
 * Base loader that instantiates a weapon model prefab from Resources under this weapon's object
 * and fills its shooter's sounds, projectile and shell prefabs. Awake and every OnEnable call
 * Load. Load skips loads that are finished or unwanted, asks the subclass through IsValidWeapon
 * whether this weapon is currently wanted, and records the outcome in m_LoadResult. The static
 * helpers are shared with WeaponLoaderSimple.
 */
using UnityEngine;

public abstract class WeaponLoaderBase : MonoBehaviour
{
	public enum LoadResult
	{
		NotLoaded,
		Loaded,
		DontWantLoad,
		Error
	}
	
	public static readonly string WEAPON_PATH = "Weapons/";
	public static readonly string WEAPON_PREFIX = "WEAPON";
	public static readonly string WEAPON_SEPARATOR = "_";
	
	public LoadResult WeaponLoadResult { get { return m_LoadResult; } }
	
	public GameObject WeaponGameObject { get { return m_Weapon; } }

	protected WeaponDefs.WeaponID m_WeaponID;
	protected GameObject m_Weapon;
	
	protected LoadResult m_LoadResult = LoadResult.NotLoaded;
	
	/// <summary>
	/// Counts Load attempts that get past the early return; above one, the shooter's pools,
	/// animations and audio sources are rebuilt.
	/// </summary>
	protected int m_LoadTries;
	
	void Awake()
	{
		vp_FPSWeapon vpfpsweapon = GetComponent<vp_FPSWeapon>();
		Checking.NullCheck(vpfpsweapon, "Weapon", this);
		m_WeaponID = vpfpsweapon.m_WeaponID;
		Load();
	}
	
	void OnEnable()
	{
		Load();
	}
	
	void OnDisable()
	{
		// DontWantLoad lasts only until disable, so the next enable asks IsValidWeapon again;
		// Loaded and Error persist.
		if (m_LoadResult == LoadResult.DontWantLoad) m_LoadResult = LoadResult.NotLoaded;
	}
	
	void Load()
	{
		if (m_LoadResult == LoadResult.Loaded || m_LoadResult == LoadResult.DontWantLoad) return;
		++m_LoadTries;
		// Error does not block a retry; it only logs.
		if (m_LoadResult == LoadResult.Error) Debug.LogError(name + ": You trying to load something what previously failed...");
		
		if (!IsValidWeapon())
		{
			m_LoadResult = LoadResult.DontWantLoad;
			return;
		}
		
		string characterName = PlayerStatus.CurrentCharacter.ToString();
		string weaponName = m_WeaponID.ToString();
		// The model's resource name depends on both the weapon and the current character.
		m_Weapon =  LoadWeapon(weaponName, characterName, transform);
		if (m_Weapon == null)
		{
			m_LoadResult = LoadResult.Error;
			return;
		}
		
		vp_FPSShooter shooter = GetComponent<vp_FPSShooter>();
		
		LoadAudioClips(shooter);
		
		LoadProjectile(shooter);
		
		LoadShell(shooter);
		
		if (m_LoadTries > 1)
		{
			Debug.LogWarning(name + ": Refreshing weapon animations and sounds!");
			if (shooter != null)
			{
				shooter.CreatePools();
				shooter.GetAnimations();
				shooter.SetupAudioSources();
			}
		}
		
		m_LoadResult = LoadResult.Loaded;
	}
	
	public static GameObject LoadWeapon(string inWeapon, string inCharacter, Transform inParent)
	{
		// For example, WeaponID MiniGun gives Weapons/WEAPON_MiniGun_ followed by the character's
		// enum name.
		string path = WEAPON_PATH + WEAPON_PREFIX + WEAPON_SEPARATOR + inWeapon + WEAPON_SEPARATOR + inCharacter;
		Object resource = Resources.Load(path, typeof(GameObject));
		if (resource == null)
		{
			Debug.LogError(inParent.name + ": Can't load weapon!");
			return null;
		}
		GameObject obj = Object.Instantiate(resource) as GameObject;
		Checking.NullCheck(obj, inParent.name + ": Fatal Error! Weapon", null);
		Vector3 pos = obj.transform.localPosition;
		Quaternion rot = obj.transform.localRotation;
		// Setting the parent keeps the world pose, so the prefab's own local position and rotation
		// are restored afterwards to place it relative to the parent.
		obj.transform.parent = inParent;
		obj.transform.localPosition = pos;
		obj.transform.localRotation = rot;
		return obj;
	}
	
	public static void LoadAudioClips(vp_FPSShooter inShooter)
	{
		if (inShooter == null) return;
		inShooter.SoundFire = LoadAudioClip(inShooter.SoundFire_Resource);
		inShooter.SoundFireLoop = LoadAudioClip(inShooter.SoundFireLoop_Resource);
		inShooter.SoundDryFire = LoadAudioClip(inShooter.SoundDryFire_Resource);
		inShooter.SoundReloadIn = LoadAudioClip(inShooter.SoundReloadIn_Resource);
		inShooter.SoundReload = LoadAudioClip(inShooter.SoundReload_Resource);
		inShooter.SoundReloadOut = LoadAudioClip(inShooter.SoundReloadOut_Resource);
		BowShooter bow = inShooter as BowShooter;
		if (bow != null)
		{
			bow.m_BowPull = LoadAudioClip(bow.m_BowPull_Resource);
			bow.m_BowLoopHold = LoadAudioClip(bow.m_BowLoopHold_Resource);
		}

	}

	private static AudioClip LoadAudioClip(string inPath)
	{
		AudioClip clip = null;
		// An empty path leaves the clip null without logging; a failed load logs and also yields
		// null.
		if (inPath != string.Empty)
		{
			clip = Resources.Load(WEAPON_PATH + inPath, typeof(AudioClip)) as AudioClip;
			if (clip == null)
			{
				Debug.LogError("Failed to load resource: " + WEAPON_PATH + inPath);
			}
		}
		return clip;
	}
	
	public static void LoadProjectile(vp_FPSShooter inShooter)
	{
		if (inShooter == null) return;
		// An empty resource name leaves ProjectilePrefab untouched; a failed load logs and sets it
		// to null.
		if (inShooter.ProjectileResource == string.Empty) return;
		GameObject obj = Resources.Load(WEAPON_PATH + inShooter.ProjectileResource, typeof(GameObject)) as GameObject;
		if (obj == null)
		{
			Debug.LogError("Failed to load resource: " + WEAPON_PATH + inShooter.ProjectileResource);
		}
		inShooter.ProjectilePrefab = obj;
	}
	
	public static void LoadShell(vp_FPSShooter inShooter)
	{
		if (inShooter == null) return;
		// Same rule as the projectile: empty leaves ShellPrefab as is, and a failed load sets
		// null.
		if (inShooter.ShellResource == string.Empty) return;
		GameObject obj = Resources.Load(WEAPON_PATH + inShooter.ShellResource, typeof(GameObject)) as GameObject;
		if (obj == null)
		{
			Debug.LogError("Failed to load resource: " + WEAPON_PATH + inShooter.ShellResource);
		}
		inShooter.ShellPrefab = obj;
	}

	/// <summary>
	/// Decides whether this weapon should be loaded now; false yields DontWantLoad.
	/// </summary>
	protected abstract bool IsValidWeapon();
}
