/*
 * Keeps the player's weapon list, money and ability, mirrors weapon state to PlayerStatus.Player,
 * and raises events for listeners. Every lookup is a linear search of m_Weapons by WeaponID. Each
 * weapon's ammo is split between the clip (m_AmmoInClip) and a reserve (m_AmmoCount). Awake asks
 * DatabaseWrapper to read weapons and money. OnEnable then waits three frames before
 * UpdateDataAfterLoad pushes weapons, abilities and money out and fires OnInventoryLoaded, after
 * which IsInitialized is true. Ammo changes raise an inventory-wide event, plus a current-weapon
 * event only when the weapon matches CurrentWeapon.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;

public class Inventory : MonoBehaviour {

	/// <summary>
	/// Handlers receive the weapon, the rounds in the clip, the clip size and the rounds in reserve
	/// only (m_AmmoCount), not clip plus reserve.
	/// </summary>
	public delegate void OnAmmoChangedDelegate(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll);
	public delegate void OnInventoryAmmoChangedDelegate(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll);
	public event OnAmmoChangedDelegate OnCurrentAmmoChanged;
	public event OnInventoryAmmoChangedDelegate OnCurrentInventoryAmmoChanged;
	public event OnInventoryAmmoChangedDelegate OnInventoryAmmoChanged;

	public delegate void OnCanHitChangedDelegate(WeaponDefs.WeaponID inWID, bool inCanHit);
	public delegate void OnWeaponZoomChangedDelegate(WeaponDefs.WeaponID inWID, bool inIsZoomed);

	public delegate void OnWeaponChangedDelegate(WeaponDefs.WeaponID inWID);
	public event OnWeaponChangedDelegate OnCurrentWeaponChanged;
	public event OnWeaponChangedDelegate OnWeaponAvailable;
	public event OnWeaponChangedDelegate OnWeaponUnavailable;


	public delegate void OnAbilityChangedDelegate();


	public event OnCanHitChangedDelegate OnCurrentWeaponCanHit;
	public event OnWeaponZoomChangedDelegate OnCurrentWeaponZoomChanged;

	public delegate void OnInventoryLoadedDelegate();
	public event OnInventoryLoadedDelegate OnInventoryLoaded;

	public delegate void OnMoneyChangedDelegate(int inCount);
	public event OnMoneyChangedDelegate OnMoneyChanged;


	public int m_Money;


	public List<WeaponDefs.WeaponHolder> m_Weapons = new List<WeaponDefs.WeaponHolder>();

	public AbilityDefs.SpecialAbility m_Ability = new AbilityDefs.SpecialAbility();
	

	private WeaponDefs.WeaponID m_CurrentWeapon;
	// public so it can be saved when desisted in debug menu
	public WeaponDefs.WeaponID CurrentWeapon { 
		get { return m_CurrentWeapon; } 
		set { 

			m_CurrentWeapon = value; 
			// trigger event even if save is loaded incorrectly, so trigger always
			if (OnCurrentWeaponChanged != null)
				OnCurrentWeaponChanged(value);
			}
	}

	/// <summary>
	/// Unlike CurrentWeapon, setting CurrentWeaponBig, CurrentWeaponSmall or CurrentWeaponExplosive
	/// only stores the value and raises no event.
	/// </summary>
	private WeaponDefs.WeaponID m_CurrentWeaponBig;
	public WeaponDefs.WeaponID CurrentWeaponBig { 
		get { return m_CurrentWeaponBig; } 
		set { 
			m_CurrentWeaponBig = value; 
		}
	}

	private WeaponDefs.WeaponID m_CurrentWeaponSmall;
	public WeaponDefs.WeaponID CurrentWeaponSmall { 
		get { return m_CurrentWeaponSmall; } 
		set { 
			m_CurrentWeaponSmall = value; 
		}
	}

	private WeaponDefs.WeaponID m_CurrentWeaponGrenade;
	public WeaponDefs.WeaponID CurrentWeaponExplosive { 
		get { return m_CurrentWeaponGrenade; } 
		set { 
			m_CurrentWeaponGrenade = value; 
		}
	}

	// Derived property, not exepcted to be loaded correctly or saved
	public bool CurrentWeaponCanHit { get; private set; }

	// Derived property, not exepcted to be loaded correctly or saved
	public bool CurrentWeaponZoomed { get; private set; }

	public AbilityDefs.SpecialAbility CurrentAbility { 
		get { return m_Ability; } 
	}

	/// <summary>
	/// Adds a holder with an empty reserve for a WeaponID not yet listed. It returns false and
	/// changes nothing when the ID is already present. The new holder starts with m_Enabled false
	/// until ActivateWeapon.
	/// </summary>
	public bool RegisterWeapon(int inID, WeaponDefs.WeaponID inWID, int inClipSize, int inMaxAmmo)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWID);
		if(wid != null)
			return false;

		m_Weapons.Add(	new WeaponDefs.WeaponHolder(inWID, 0, inClipSize, inMaxAmmo, inID));

		return true;
	}

	public bool IsWeaponRegistered(WeaponDefs.WeaponID inWeaponID)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWeaponID);
		return (wid != null);
	}

	/// <summary>
	/// Unlike IsWeaponRegistered, a listed weapon counts here only while m_Enabled is set.
	/// </summary>
	public bool HasWeapon(WeaponDefs.WeaponID inWeaponID)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWeaponID && w.m_Enabled == true);
		return (wid != null);
	}

	public WeaponDefs.WeaponHolder GetWeapon(WeaponDefs.WeaponID inWeaponID)
	{
		return m_Weapons.Find(w => w.m_WeaponID == inWeaponID);
	}

	/// <summary>
	/// Returns the first enabled weapon of that size, or null. When several of one size are
	/// enabled, list order decides.
	/// </summary>
	public WeaponDefs.WeaponHolder GetActiveWeaponBySize(WeaponDefs.WeaponSize inWeaponSize)
	{
		return m_Weapons.Find(w => w.m_WeaponSize == inWeaponSize && w.m_Enabled == true);
	}

	/// <summary>
	/// A UC ID that matches no weapon gives WeaponSize.None, the same result as for Hands.
	/// </summary>
	public WeaponDefs.WeaponSize GetWeaponSizeByUCID(int inUCID)
	{
		var weaponHolder = m_Weapons.Find(w => w.m_UC_ID == inUCID);

		return weaponHolder != null ? weaponHolder.m_WeaponSize : WeaponDefs.WeaponSize.None;
	}

	public bool UpdateUC_ID(WeaponDefs.WeaponID inWeaponID, int inID)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWeaponID);

		if(wid == null)
			return false;
		
		wid.m_UC_ID = inID;

		return true;
	}

	/// <summary>
	/// Enables the weapon and has PlayerStatus.Player make it available and select it by UC ID,
	/// passing inForce through; OnWeaponAvailable is raised last. Unknown IDs are ignored with no
	/// event, and CurrentWeapon is not written here.
	/// </summary>
	public void ActivateWeapon(WeaponDefs.WeaponID inWeaponID, bool inForce = false)
	{

		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWeaponID);


		if(wid == null)
			return;

		wid.m_Enabled = true;

		PlayerStatus.Player.SetWeaponAvailable(wid);
		PlayerStatus.Player.SetWeapon(wid.m_UC_ID, inForce);

		if(OnWeaponAvailable != null)
			OnWeaponAvailable(wid.m_WeaponID);

	}

	public void DeactivateWeapon(WeaponDefs.WeaponID inWeaponID)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWeaponID);

		if (wid == null)
		{
			return;
		}

		wid.m_Enabled = false;

		PlayerStatus.Player.SetWeaponAvailable(wid.m_UC_ID, false);

		// The player switches only when the removed weapon is the current one, to the result of
		// FindBestWeaponUCID. When that is -1 because no enabled weapon has ammo, no switch is
		// made.
		if (CurrentWeapon == wid.m_WeaponID)
		{
			int weaponUCID = FindBestWeaponUCID();
			if (weaponUCID != -1)
				PlayerStatus.Player.SetWeapon(weaponUCID, false);
		}
		
		if (OnWeaponUnavailable != null)
			OnWeaponUnavailable(wid.m_WeaponID);
	}

	public void DeactivateAllWeapons()
	{
		// Weapons whose UC ID is -1 are skipped entirely, so they keep their m_Enabled state and
		// raise no OnWeaponUnavailable.
		m_Weapons.ForEach(w => 
			{
				if(w.m_UC_ID == -1)
					return;

				w.m_Enabled = false;

				PlayerStatus.Player.SetWeaponAvailable(w.m_UC_ID, false);

				if(OnWeaponUnavailable != null)
					OnWeaponUnavailable(w.m_WeaponID);
			}
		);

		PlayerStatus.Player.SetWeapon(0, false);
	}

	/// <summary>
	/// Removes up to inRequested rounds from the reserve and returns how many could be taken. With
	/// inSimulate set it only reports that count, changing nothing and raising no events. Example:
	/// reserve 5, request 8 returns 5 and leaves the reserve at 0. Unknown weapons give 0.
	/// </summary>
	public int TakeAmmo(WeaponDefs.WeaponID inWID, int inRequested, bool inSimulate)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWID);
		
		if(wid == null)
			return 0;
		
		if(wid.m_AmmoCount < inRequested)
		{
			inRequested = wid.m_AmmoCount;
		}

		if(!inSimulate)
			wid.m_AmmoCount -= inRequested;

		if (!inSimulate) 
		{
			if(OnInventoryAmmoChanged != null)
				OnInventoryAmmoChanged(wid.m_WeaponID, wid.m_AmmoInClip, wid.m_ClipSize, wid.m_AmmoCount);

			if(inWID == CurrentWeapon && OnCurrentInventoryAmmoChanged != null)
				OnCurrentInventoryAmmoChanged(wid.m_WeaponID, wid.m_AmmoInClip, wid.m_ClipSize, wid.m_AmmoCount);
		}

		return inRequested;
	}

	public void GiveAmmo(WeaponDefs.WeaponID inWID, int inAmmount)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWID);
		
		if(wid == null)
			return;

		// The added amount is capped by the room left under m_AmmoMax, counting clip plus reserve.
		// Example: max 90, reserve 50, clip 30, give 20 adds min(10, 20) = 10.
		wid.m_AmmoCount += Mathf.Min(wid.m_AmmoMax - wid.m_AmmoCount - wid.m_AmmoInClip, inAmmount);

		if(OnInventoryAmmoChanged != null)
			OnInventoryAmmoChanged(wid.m_WeaponID, wid.m_AmmoInClip, wid.m_ClipSize, wid.m_AmmoCount);

		if(inWID == CurrentWeapon && OnCurrentInventoryAmmoChanged != null)
			OnCurrentInventoryAmmoChanged(wid.m_WeaponID, wid.m_AmmoInClip, wid.m_ClipSize, wid.m_AmmoCount);
	}

	/// <summary>
	/// Takes from the reserve no more than the empty room in the clip, then sends the new clip
	/// total to PlayerStatus.Player. m_AmmoInClip itself is not written here. Example: clip size
	/// 30, 12 in clip, request 30, reserve 10: min(30, 18) = 18 is asked, TakeAmmo yields 10, and
	/// the clip total sent is 22.
	/// </summary>
	public int MoveAmmoToClip(WeaponDefs.WeaponID inWID, int inRequested)
	{
		WeaponDefs.WeaponHolder wid = GetWeapon(inWID);
		
		if(wid == null)
			return 0;
		
		int takeCount = TakeAmmo(inWID, Mathf.Min(inRequested, wid.m_ClipSize - wid.m_AmmoInClip), false);
		
		if(takeCount > 0)
			PlayerStatus.Player.ForceSetAmmo(wid.m_UC_ID, wid.m_AmmoInClip + takeCount);
		
		return takeCount;
	}

	public int GetTotalAmmo(WeaponDefs.WeaponID inWID)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWID);
		
		if(wid == null) return 0;

		return wid.m_AmmoCount + wid.m_AmmoInClip;
	}

	public int GetClipSize(WeaponDefs.WeaponID inWID)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWID);
		
		if(wid == null) return 0;
		
		return wid.m_ClipSize;
	}

	public bool IsAmmoFull(WeaponDefs.WeaponID inWID)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWID);
		
		// An unknown weapon reports full.
		if(wid == null) return true;
		
		return (wid.m_AmmoCount + wid.m_AmmoInClip >= wid.m_AmmoMax);
	}

	/// <summary>
	/// Picks the UC ID of the enabled weapon with ammo in clip or reserve whose size ranks highest
	/// in GetWeaponPriority: Big, then Small, then Special, with None and Explosive last. It
	/// returns -1 when no weapon qualifies. Example: an enabled Small and an enabled Big, both with
	/// ammo, gives the Big one.
	/// </summary>
	public int FindBestWeaponUCID()
	{
		List<WeaponDefs.WeaponHolder> available = m_Weapons.FindAll(w => w.m_Enabled && (w.m_AmmoCount + w.m_AmmoInClip) > 0);
		
		if(available.Count == 0)
			return -1;
		
		// Negating the comparison sorts by descending priority. List.Sort is not stable, so which
		// of two equal-priority weapons comes first is not fixed.
		available.Sort((w1, w2) => (-GetWeaponPriority(w1).CompareTo(GetWeaponPriority(w2))));
		
		return available[0].m_UC_ID;
	}

	private int GetWeaponPriority(WeaponDefs.WeaponHolder inWeapon)
	{
		switch (inWeapon.m_WeaponSize)
		{
		case WeaponDefs.WeaponSize.None:	return 0;
		case WeaponDefs.WeaponSize.Special: return 1;
		case WeaponDefs.WeaponSize.Small:	return 2;
		case WeaponDefs.WeaponSize.Big:		return 3;
		case WeaponDefs.WeaponSize.Explosive:	return 0;
		}

		// Any size outside the switch ranks below all listed ones.
		return -1;
	}

	/// <summary>
	/// Always stores the clip count, but OnCurrentAmmoChanged fires only for CurrentWeapon.
	/// </summary>
	public void UpdateCurrentAmmoInClip(WeaponDefs.WeaponID inWID, int inAmmo)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWID);
		
		if(wid == null)
			return;
		
		wid.m_AmmoInClip = inAmmo;

		if(inWID != CurrentWeapon)
			return;

		if(OnCurrentAmmoChanged != null)
			OnCurrentAmmoChanged(wid.m_WeaponID, inAmmo, wid.m_ClipSize, wid.m_AmmoCount);
	}

	/// <summary>
	/// Re-raises OnCurrentInventoryAmmoChanged with the holder's stored clip and reserve, and only
	/// when inWID is CurrentWeapon.
	/// </summary>
	public void UpdateCurrentAmmoTotal(WeaponDefs.WeaponID inWID, int inAmmo)
	{
		WeaponDefs.WeaponHolder wid = m_Weapons.Find(w => w.m_WeaponID == inWID);
		
		if(wid == null)
			return;
		
		if(inWID != CurrentWeapon)
			return;
		
		if(OnCurrentInventoryAmmoChanged != null)
			OnCurrentInventoryAmmoChanged(wid.m_WeaponID, wid.m_AmmoInClip, wid.m_ClipSize, wid.m_AmmoCount);
	}

	/// <summary>
	/// Listeners get the new total, not the amount added.
	/// </summary>
	public void AddMoney(int inMonney)
	{
		m_Money += inMonney;
		
		if(OnMoneyChanged != null)
			OnMoneyChanged(m_Money);
	}

	public void SetMoney(int inMonney)
	{
		m_Money = inMonney;
		
		if(OnMoneyChanged != null)
			OnMoneyChanged(m_Money);
	}

	public int GetMoney()
	{
		return m_Money;
	}

	/// <summary>
	/// CurrentWeaponCanHit and CurrentWeaponZoomed live only in memory. Both update methods pair
	/// the stored flag with the CurrentWeapon ID in their events.
	/// </summary>
	public void UpdateCanHitCurrentWeapon(bool inCanHit)
	{
		CurrentWeaponCanHit = inCanHit;
		
		if(OnCurrentWeaponCanHit != null)
			OnCurrentWeaponCanHit(CurrentWeapon, inCanHit);
	}
	
	public void UpdateZoomCurrentWeapon(bool inIsZoomed)
	{
		CurrentWeaponZoomed = inIsZoomed;

		if(OnCurrentWeaponZoomChanged != null)
			OnCurrentWeaponZoomChanged(CurrentWeapon, inIsZoomed);
	}

	public bool IsInitialized {get; set;}

	/// <summary>
	/// Awake runs before OnEnable, so the delayed update started there works on values read here.
	/// IsInitialized stays false until that update finishes.
	/// </summary>
	void Awake()
	{
		ReadSavedData();
		IsInitialized = false;
	}

	void OnEnable()
	{
		StartCoroutine(UpdateDataDelayed());
	}

	void OnDisable()
	{
	}

	/// <summary>
	/// Waits three frames, then applies the loaded data and only afterwards sets IsInitialized.
	/// </summary>
	private System.Collections.IEnumerator UpdateDataDelayed()
	{
		yield return null;
		yield return null;
		yield return null;

		UpdateDataAfterLoad();
		IsInitialized = true;
	}

	private void ReadSavedData()
	{
		DatabaseWrapper.ReadWeapons();
		DatabaseWrapper.ReadMoney();
	}

	/// <summary>
	/// Weapons, abilities and money are all applied before OnInventoryLoaded fires, so its
	/// listeners see all three.
	/// </summary>
	private void UpdateDataAfterLoad()
	{
		UpdateWeaponsAfterLoad();
		UpdateAbilitiesAfterLoad();
		UpdateMoneyAfterLoad();

		if(OnInventoryLoaded != null)
			OnInventoryLoaded();
	}

	private void UpdateWeaponsAfterLoad()
	{
		// Every weapon is first marked unavailable, and only weapons with a UC ID are made
		// available again. A CurrentWeapon of Error, which is also its unset default, falls back
		// to Hands, which is activated too.
		PlayerStatus.Player.SetAllWeaponUnavailable(false);
		if (CurrentWeapon == WeaponDefs.WeaponID.Error)
		{
			CurrentWeapon = WeaponDefs.WeaponID.Hands;
			ActivateWeapon(WeaponDefs.WeaponID.Hands);
		}

		int currentWeaponUCID = -1;
		// The same loop finds the UC ID of CurrentWeapon, accepted only when that weapon is
		// enabled. A disabled or missing current weapon leaves -1, logs an error and selects
		// nothing.
		foreach (var weapon in m_Weapons)
		{
			if (weapon.m_UC_ID != -1)
				PlayerStatus.Player.SetWeaponAvailable(weapon);
			
			if(weapon.m_WeaponID == CurrentWeapon)
			{
				if (weapon.m_Enabled)
					currentWeaponUCID = weapon.m_UC_ID;
				else
					Debug.LogError("Fatal error while enabling CurrentWeapon[" + weapon.m_WeaponID + "] - weapon is not enabled - BUG in WeeaponDatabase?");
			}
		}

		if (currentWeaponUCID != -1)
		{
			PlayerStatus.Player.SetWeapon(currentWeaponUCID, true);
		}
		else
		{
			Debug.LogError("Fatal Error - can't setup weapons!");
		}
	}

	private void UpdateMoneyAfterLoad()
	{
		if(OnMoneyChanged != null)
			OnMoneyChanged(m_Money);
	}

	private void UpdateAbilitiesAfterLoad()
	{
	}


}
