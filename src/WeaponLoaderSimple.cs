/*
 * Loads a weapon model with the shared WeaponLoaderBase helpers but without a validity check,
 * except for Hands. On a first load, hands are marked DontWantLoad when the inventory has a best
 * weapon. Load runs on Awake and on each OnEnable, and DontWantLoad resets on disable so hands are
 * reconsidered. Unlike the base class, later loads do not rebuild shooter pools or animations.
 */
using UnityEngine;

public class WeaponLoaderSimple : MonoBehaviour
{
	public WeaponLoaderBase.LoadResult WeaponLoadResult { get { return m_LoadResult; } }
	
	public GameObject WeaponGameObject { get { return m_Weapon; } }
	
	protected WeaponDefs.WeaponID m_WeaponID;
	
	protected GameObject m_Weapon;
	
	protected WeaponLoaderBase.LoadResult m_LoadResult = WeaponLoaderBase.LoadResult.NotLoaded;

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
		if (m_LoadResult == WeaponLoaderBase.LoadResult.DontWantLoad) m_LoadResult = WeaponLoaderBase.LoadResult.NotLoaded;
	}
	
	void Load()
	{
		if (m_LoadResult == WeaponLoaderBase.LoadResult.Loaded || m_LoadResult == WeaponLoaderBase.LoadResult.DontWantLoad) return;
		if (m_LoadResult == WeaponLoaderBase.LoadResult.Error) Debug.LogError("You trying to load something what previously failed...");
		// The result overwrites m_LoadResult, so a load that ended in Error is retried on every
		// enable.
		if (m_WeaponID == WeaponDefs.WeaponID.Hands) m_LoadResult = LoadHands();
		else m_LoadResult = LoadWeapon(m_WeaponID);
	}

	private WeaponLoaderBase.LoadResult LoadWeapon(WeaponDefs.WeaponID m_WeaponID)
	{
		string characterName = PlayerStatus.CurrentCharacter.ToString();
		m_Weapon = WeaponLoaderBase.LoadWeapon(m_WeaponID.ToString(), characterName, transform);
		
		if (m_Weapon != null)
		{
			// Sounds, projectile and shell are filled only once the model exists.
			vp_FPSShooter shooter = GetComponent<vp_FPSShooter>();
			WeaponLoaderBase.LoadAudioClips(shooter);
			WeaponLoaderBase.LoadProjectile(shooter);
			WeaponLoaderBase.LoadShell(shooter);
		}
		
		return (m_Weapon != null) ? WeaponLoaderBase.LoadResult.Loaded : WeaponLoaderBase.LoadResult.Error;
	}

	private WeaponLoaderBase.LoadResult LoadHands()
	{
		// The best-weapon check applies only from NotLoaded; a retry after Error loads the hands
		// regardless.
		if (m_LoadResult == WeaponLoaderBase.LoadResult.NotLoaded)
		{
			int best = PlayerStatus.Inventory.FindBestWeaponUCID();
			if (best > 0) return WeaponLoaderBase.LoadResult.DontWantLoad;
		}
		string characterName = PlayerStatus.CurrentCharacter.ToString();
		m_Weapon = WeaponLoaderBase.LoadWeapon(m_WeaponID.ToString(), characterName, transform);
		return (m_Weapon != null) ? WeaponLoaderBase.LoadResult.Loaded : WeaponLoaderBase.LoadResult.Error;
	}
}
