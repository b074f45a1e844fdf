/*
 * Shows the weapon in each of three slots (primary, secondary, explosive) with its name, icon and
 * a "bullets/maximum" ammo count, and lets the player buy or sell ammo one cartridge at a time.
 * Awake caches the child widgets by name. Start hides the panel and then calls
 * OnSelectedWeaponChanged, which fills each slot and then runs SetUpMagazineUpgrade on it to set
 * the price labels and enable the buy and sell buttons. OnClickedBtn receives button names
 * forwarded by ExtrasMenuBtnScript. It changes the slot's BulletCount, clamps it to the capacity
 * scaled by the leg augmentation, and passes the cartridge price to PurchaseItem.
 */
using UnityEngine;

public class EquipmentsMenuPanelScript : ExtrasMenuPanelScript{
	
	/// <summary>
	/// Three parallel widget groups follow, one per slot: group 1 shows PrimaryWeapon, group 2
	/// SecondaryWeapon and group 3 ExplosiveWeapon, as OnSelectedWeaponChanged maps them.
	/// </summary>
	private UILabel				m_Weapon1NameLbl;	
	private UISlicedSprite 		m_Weapon1Sprite;
	
	/// <summary>
	/// The count, price and amount labels and the buy and sell buttons are looked up under this
	/// panel, so hiding the panel for an empty slot also hides them.
	/// </summary>
	private GameObject			m_Weapon1MagazineUpgradePnl;
	private UILabel				m_Weapon1CountLbl;
	private UILabel				m_Weapon1PriceLbl;
	private UILabel				m_Weapon1AmountLbl;
	private UIButton			m_Weapon1BuyBtn;
	private UIButton			m_Weapon1SellBtn;
	
	private UILabel				m_Weapon2NameLbl;	
	private UISlicedSprite 		m_Weapon2Sprite;
	
	private GameObject			m_Weapon2MagazineUpgradePnl;
	private UILabel				m_Weapon2CountLbl;
	private UILabel				m_Weapon2PriceLbl;
	private UILabel				m_Weapon2AmountLbl;
	private UIButton			m_Weapon2BuyBtn;
	private UIButton			m_Weapon2SellBtn;
	
	private UILabel				m_Weapon3NameLbl;	
	private UISlicedSprite 		m_Weapon3Sprite;
	
	private GameObject			m_Weapon3MagazineUpgradePnl;
	private UILabel				m_Weapon3CountLbl;
	private UILabel				m_Weapon3PriceLbl;
	private UILabel				m_Weapon3AmountLbl;
	private UIButton			m_Weapon3BuyBtn;
	private UIButton			m_Weapon3SellBtn;
	
	/// <summary>
	/// Holds the magazine panel last handled by SetUpMagazineUpgrade. It is compared by reference
	/// to choose between select and deselect, and it is reset to null by OnSelectedWeaponChanged
	/// and SetAmmoBtnsToDefault.
	/// </summary>
	private GameObject			m_SelectedAmmo;
	
	/// <summary>
	/// base.Awake runs first. Each lookup uses an exact child name, so a renamed or missing child
	/// makes GetComponent throw here. The buy and sell button names must match the strings tested
	/// in OnClickedBtn and ExtrasMenuBtnScript.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		m_Weapon1NameLbl						= transform.FindChild("Weapon1NameLbl").GetComponent<UILabel>();
		m_Weapon1Sprite							= transform.FindChild("Weapon1Sprite").GetComponent<UISlicedSprite>();
		m_Weapon1MagazineUpgradePnl 			= transform.FindChild("Weapon1MagazineUpgradePnl").gameObject;
		m_Weapon1CountLbl						= m_Weapon1MagazineUpgradePnl.transform.FindChild("CountLbl").GetComponent<UILabel>();
		m_Weapon1PriceLbl						= m_Weapon1MagazineUpgradePnl.transform.FindChild("PriceLbl").GetComponent<UILabel>();
		m_Weapon1AmountLbl						= m_Weapon1MagazineUpgradePnl.transform.FindChild("AmountLbl").GetComponent<UILabel>();
		m_Weapon1BuyBtn							= m_Weapon1MagazineUpgradePnl.transform.FindChild("Weapon1MagazineBuyBtn").GetComponent<UIButton>();
		m_Weapon1SellBtn						= m_Weapon1MagazineUpgradePnl.transform.FindChild("Weapon1MagazineSellBtn").GetComponent<UIButton>();
		
		m_Weapon2NameLbl						= transform.FindChild("Weapon2NameLbl").GetComponent<UILabel>();
		m_Weapon2Sprite							= transform.FindChild("Weapon2Sprite").GetComponent<UISlicedSprite>();
		m_Weapon2MagazineUpgradePnl 			= transform.FindChild("Weapon2MagazineUpgradePnl").gameObject;
		m_Weapon2CountLbl						= m_Weapon2MagazineUpgradePnl.transform.FindChild("CountLbl").GetComponent<UILabel>();
		m_Weapon2PriceLbl						= m_Weapon2MagazineUpgradePnl.transform.FindChild("PriceLbl").GetComponent<UILabel>();
		m_Weapon2AmountLbl						= m_Weapon2MagazineUpgradePnl.transform.FindChild("AmountLbl").GetComponent<UILabel>();
		m_Weapon2BuyBtn							= m_Weapon2MagazineUpgradePnl.transform.FindChild("Weapon2MagazineBuyBtn").GetComponent<UIButton>();
		m_Weapon2SellBtn						= m_Weapon2MagazineUpgradePnl.transform.FindChild("Weapon2MagazineSellBtn").GetComponent<UIButton>();
		
		m_Weapon3NameLbl						= transform.FindChild("Weapon3NameLbl").GetComponent<UILabel>();
		m_Weapon3Sprite							= transform.FindChild("Weapon3Sprite").GetComponent<UISlicedSprite>();
		m_Weapon3MagazineUpgradePnl 			= transform.FindChild("Weapon3MagazineUpgradePnl").gameObject;
		m_Weapon3CountLbl						= m_Weapon3MagazineUpgradePnl.transform.FindChild("CountLbl").GetComponent<UILabel>();
		m_Weapon3PriceLbl						= m_Weapon3MagazineUpgradePnl.transform.FindChild("PriceLbl").GetComponent<UILabel>();
		m_Weapon3AmountLbl						= m_Weapon3MagazineUpgradePnl.transform.FindChild("AmountLbl").GetComponent<UILabel>();
		m_Weapon3BuyBtn							= m_Weapon3MagazineUpgradePnl.transform.FindChild("Weapon3MagazineBuyBtn").GetComponent<UIButton>();
		m_Weapon3SellBtn						= m_Weapon3MagazineUpgradePnl.transform.FindChild("Weapon3MagazineSellBtn").GetComponent<UIButton>();
			
		m_SelectedAmmo = null;
	}
	
	// Use this for initialization
	protected void Start () {
	
		// The panel is hidden first and then populated, so the slot contents are ready before a
		// tab click shows it.
		SetPanelActive(false);
		OnSelectedWeaponChanged(true);
	}
	
	public override void OnSelectedWeaponChanged(bool resetMenu)
	{
		// Restores the first button's "EQUIP" label and its enabled state. The same enabled rule
		// is applied again just below.
		SetMenuBtnsToDefault();
		
		m_SelectedAmmo = null;
		
		// Equipping is allowed only when the selected weapon has been purchased and its WeaponSlot
		// is 0 or less. In every other case, including no selection, the first button is disabled.
		if (m_parentMenuScript.SelectedWeapon != null && m_parentMenuScript.SelectedWeapon.PurchaseState)
		{
			if(m_parentMenuScript.SelectedWeapon.WeaponSlot > 0)
				m_FirstBtn.isEnabled = false;
			else
				m_FirstBtn.isEnabled = true;
		}
		else
			m_FirstBtn.isEnabled = false;
		
		if (m_parentMenuScript.PrimaryWeapon != null)
		{
			m_Weapon1MagazineUpgradePnl.SetActive(true);
			m_Weapon1NameLbl.text = m_parentMenuScript.PrimaryWeapon.Name;
			m_Weapon1Sprite.atlas = m_parentMenuScript.GetWeaponAtlasByName(m_parentMenuScript.PrimaryWeapon.Sprite);
			m_Weapon1Sprite.spriteName = m_parentMenuScript.PrimaryWeapon.Sprite;
			
			// For example, BulletCount 90 and AmmoMaxCount 100 with a multiplier of 1.2 gives the
			// label "90/120".
			int bullet_count = 0, ammo_count = 0;
			GetAmmoCount(m_parentMenuScript.PrimaryWeapon, out bullet_count, out ammo_count);
			string ammo_count_text = bullet_count.ToString() + "/" + ammo_count.ToString();
			
			m_Weapon1CountLbl.text = ammo_count_text;
		}
		else
		{
			// For an empty slot the upgrade panel is hidden, the labels are cleared and the sprite
			// name becomes "NONE". The atlas is left as it was.
			m_Weapon1MagazineUpgradePnl.SetActive(false);
			m_Weapon1NameLbl.text = string.Empty;
			m_Weapon1Sprite.spriteName = "NONE";
			m_Weapon1CountLbl.text = string.Empty;
		}
		
		if (m_parentMenuScript.SecondaryWeapon != null)
		{
			m_Weapon2MagazineUpgradePnl.SetActive(true);
			m_Weapon2NameLbl.text = m_parentMenuScript.SecondaryWeapon.Name;
			m_Weapon2Sprite.atlas = m_parentMenuScript.GetWeaponAtlasByName(m_parentMenuScript.SecondaryWeapon.Sprite);
			m_Weapon2Sprite.spriteName = m_parentMenuScript.SecondaryWeapon.Sprite;
			
			int bullet_count = 0, ammo_count = 0;
			GetAmmoCount(m_parentMenuScript.SecondaryWeapon, out bullet_count, out ammo_count);
			string ammo_count_text = bullet_count.ToString() + "/" + ammo_count.ToString();
			
			m_Weapon2CountLbl.text = ammo_count_text;
		}
		else
		{
			m_Weapon2MagazineUpgradePnl.SetActive(false);
			m_Weapon2NameLbl.text = string.Empty;
			m_Weapon2Sprite.spriteName = "NONE";
			m_Weapon2CountLbl.text = string.Empty;
		}
		
		if (m_parentMenuScript.ExplosiveWeapon != null)
		{
			m_Weapon3MagazineUpgradePnl.SetActive(true);
			m_Weapon3NameLbl.text = m_parentMenuScript.ExplosiveWeapon.Name;
			m_Weapon3Sprite.atlas = m_parentMenuScript.GetWeaponAtlasByName(m_parentMenuScript.ExplosiveWeapon.Sprite);
			m_Weapon3Sprite.spriteName = m_parentMenuScript.ExplosiveWeapon.Sprite;
			int bullet_count = 0, ammo_count = 0;
			GetAmmoCount(m_parentMenuScript.ExplosiveWeapon, out bullet_count, out ammo_count);
			string ammo_count_text = bullet_count.ToString() + "/" + ammo_count.ToString();
			
			m_Weapon3CountLbl.text = ammo_count_text;
		}
		else
		{
			m_Weapon3MagazineUpgradePnl.SetActive(false);
			m_Weapon3NameLbl.text = string.Empty;
			m_Weapon3Sprite.spriteName = "NONE";
			m_Weapon3CountLbl.text = string.Empty;
		}
		
		// Runs after all three slots are filled. m_SelectedAmmo was cleared above, so each
		// non-null weapon takes the select branch: each call compares against a different panel,
		// and a null weapon resets m_SelectedAmmo to null.
		SetUpMagazineUpgrade(m_parentMenuScript.PrimaryWeapon, ref m_Weapon1MagazineUpgradePnl);
		SetUpMagazineUpgrade(m_parentMenuScript.SecondaryWeapon, ref m_Weapon2MagazineUpgradePnl);
		SetUpMagazineUpgrade(m_parentMenuScript.ExplosiveWeapon, ref m_Weapon3MagazineUpgradePnl);
	}
	
	
	/// <summary>
	/// The maximum comes from the weapon's AmmoMaxCount times the current multiplier. The cast
	/// truncates toward zero, so 45 * 1.1 = 49.5 gives 49.
	/// </summary>
	void GetAmmoCount(WeaponPrefsSerialization.Weapon inWeapon, out int bullet_count, out int ammo_count)
	{
		float capacityMultiplier = GetCapacityMultiplier();
	
		bullet_count = inWeapon.BulletCount;
		ammo_count   = (int)(inWeapon.AmmoMaxCount * capacityMultiplier);
	}
	
	
	/// <summary>
	/// The value is read fresh on every call, so capacity changes appear the next time any count or
	/// limit is computed.
	/// </summary>
	float GetCapacityMultiplier()
	{
		return DataManager.GetAugmentation(AugmentationDefs.Location.Leg, 1).Value;
	}
	
	/// <summary>
	/// Deselect happens only when the same panel is passed twice in a row without a reset in
	/// between. The ref parameter is only read, never reassigned.
	/// </summary>
	void SetUpMagazineUpgrade(WeaponPrefsSerialization.Weapon weapon, ref GameObject magazineBtn)
	{
		if (weapon != null) 
		{ 
			if (m_SelectedAmmo == magazineBtn) // Deselect
			{ 
				SetAmmoBtnsToDefault();
				SetMenuBtnsToDefault();
			}
			else // Select
          	{ 
				m_SelectedAmmo = magazineBtn;
				
				// The branch is chosen by reference equality with each slot's weapon. If one
				// weapon object sat in two slots, both branches would run.
				if (m_parentMenuScript.PrimaryWeapon == weapon)
				{
					m_Weapon1PriceLbl.text = m_parentMenuScript.PrimaryWeapon.CartridgePrice + " Credits";
					m_Weapon1AmountLbl.text = m_parentMenuScript.PrimaryWeapon.CartridgeBuyAmount + " Ammo";
										
					// Selling is enabled only if at least one whole cartridge is loaded. For
					// example, 90 >= 30 enables it, while 20 >= 30 does not.
					if (weapon.BulletCount >= weapon.CartridgeBuyAmount)
						m_Weapon1SellBtn.isEnabled = true;
					else
						m_Weapon1SellBtn.isEnabled = false;
					
					// Buying needs room for a full cartridge and money strictly greater than the
					// price. With 90 + 30 <= 120 and money 500 against a price of 500, the button
					// stays disabled, because 500 > 500 is false.
					int weaponAmmo_Max   = (int)(weapon.AmmoMaxCount * GetCapacityMultiplier());
					
					if(
						(weapon.BulletCount + weapon.CartridgeBuyAmount <= weaponAmmo_Max) &&
						(m_parentMenuScript.MoneyAmount > weapon.CartridgePrice)
					  )
						m_Weapon1BuyBtn.isEnabled = true;
					else
						m_Weapon1BuyBtn.isEnabled = false;

				}
				
				if (m_parentMenuScript.SecondaryWeapon == weapon)
				{
					m_Weapon2PriceLbl.text = m_parentMenuScript.SecondaryWeapon.CartridgePrice + " Credits";
					m_Weapon2AmountLbl.text = m_parentMenuScript.SecondaryWeapon.CartridgeBuyAmount + " Ammo";
					
					if (weapon.BulletCount >= weapon.CartridgeBuyAmount)
						m_Weapon2SellBtn.isEnabled = true;
					else
						m_Weapon2SellBtn.isEnabled = false;
					
					int weaponAmmoMax = (int)(weapon.AmmoMaxCount * GetCapacityMultiplier());
					
					if(
						(weapon.BulletCount + weapon.CartridgeBuyAmount <= weaponAmmoMax) &&
						(m_parentMenuScript.MoneyAmount > weapon.CartridgePrice)
					  )
						m_Weapon2BuyBtn.isEnabled = true;
					else
						m_Weapon2BuyBtn.isEnabled = false;
					

				}
				
				if (m_parentMenuScript.ExplosiveWeapon == weapon)
				{
					m_Weapon3PriceLbl.text = m_parentMenuScript.ExplosiveWeapon.CartridgePrice + " Credits";
					m_Weapon3AmountLbl.text = m_parentMenuScript.ExplosiveWeapon.CartridgeBuyAmount + " Ammo";
					
					if (weapon.BulletCount >= weapon.CartridgeBuyAmount)
						m_Weapon3SellBtn.isEnabled = true;
					else
						m_Weapon3SellBtn.isEnabled = false;
					
					int weaponAmmoMax = (int)(weapon.AmmoMaxCount * GetCapacityMultiplier());	
					
					if(
						(weapon.BulletCount + weapon.CartridgeBuyAmount <= weaponAmmoMax) &&
						(m_parentMenuScript.MoneyAmount > weapon.CartridgePrice)
					  )
						m_Weapon3BuyBtn.isEnabled = true;
					else
						m_Weapon3BuyBtn.isEnabled = false;
				}
			}			
		}
		else
		{
			SetAmmoBtnsToDefault();
			SetMenuBtnsToDefault();
		}
	}
	
	/// <summary>
	/// Only clears the selection. No button state is touched here.
	/// </summary>
	void SetAmmoBtnsToDefault()
	{
		m_SelectedAmmo = null;
	}
	
	void SetMenuBtnsToDefault()
	{
		// This true is overwritten by the branch below in every case.
		m_FirstBtn.isEnabled = true;
		(m_FirstBtn.transform.FindChild("Label").GetComponent<UILabel>()).text = "EQUIP";
		
		
		if (m_parentMenuScript.SelectedWeapon != null && m_parentMenuScript.SelectedWeapon.PurchaseState)
		{
			if(m_parentMenuScript.SelectedWeapon.WeaponSlot > 0)
				m_FirstBtn.isEnabled = false;
			else
				m_FirstBtn.isEnabled = true;
		}
		else
			m_FirstBtn.isEnabled = false;
		
	}
	
	/// <summary>
	/// Sells or buys exactly one cartridge for the named slot. The slot's weapon must be non-null
	/// for the named button, which holds only while that slot's panel is visible. The display is
	/// not refreshed here.
	/// </summary>
	public override void OnClickedBtn(string btnName)
	{
		if (btnName == "Weapon1MagazineSellBtn")
		{
			// The clamp keeps the count within 0 and the current maximum. For example, 20 - 30 =
			// -10 becomes 0, and a count left above a lowered maximum is cut down to it.
			m_parentMenuScript.PrimaryWeapon.BulletCount -= m_parentMenuScript.PrimaryWeapon.CartridgeBuyAmount;
			int weaponAmmo_Max = (int)(m_parentMenuScript.PrimaryWeapon.AmmoMaxCount * GetCapacityMultiplier());
			
			m_parentMenuScript.PrimaryWeapon.BulletCount = Mathf.Clamp(m_parentMenuScript.PrimaryWeapon.BulletCount, 0, weaponAmmo_Max);
			// A sale passes a positive price to PurchaseItem, while the buy branches below pass
			// the negated price.
			m_parentMenuScript.PurchaseItem(m_parentMenuScript.PrimaryWeapon.CartridgePrice);
			
			FlurryAgent.Instance.LogEvent_Button("WSMagSell", null);	
			
		}
		else if (btnName == "Weapon2MagazineSellBtn")
		{
			m_parentMenuScript.SecondaryWeapon.BulletCount -= m_parentMenuScript.SecondaryWeapon.CartridgeBuyAmount;
			int weaponAmmoMax = (int)(m_parentMenuScript.SecondaryWeapon.AmmoMaxCount * GetCapacityMultiplier());
			
			m_parentMenuScript.SecondaryWeapon.BulletCount = Mathf.Clamp(m_parentMenuScript.SecondaryWeapon.BulletCount, 0, weaponAmmoMax);
			m_parentMenuScript.PurchaseItem(m_parentMenuScript.SecondaryWeapon.CartridgePrice);
			
			// Slots 2 and 3 report the same analytics event names, while slot 1 uses its own.
			FlurryAgent.Instance.LogEvent_Button("WPMagSell", null);
		}
		else if (btnName == "Weapon3MagazineSellBtn")
		{
			m_parentMenuScript.ExplosiveWeapon.BulletCount -= m_parentMenuScript.ExplosiveWeapon.CartridgeBuyAmount;
			int weaponAmmoMax = (int)(m_parentMenuScript.ExplosiveWeapon.AmmoMaxCount * GetCapacityMultiplier());
			
			m_parentMenuScript.ExplosiveWeapon.BulletCount = Mathf.Clamp(m_parentMenuScript.ExplosiveWeapon.BulletCount, 0, weaponAmmoMax);
			m_parentMenuScript.PurchaseItem(m_parentMenuScript.ExplosiveWeapon.CartridgePrice);
			
			FlurryAgent.Instance.LogEvent_Button("WPMagSell", null);
		}
		else if (btnName == "Weapon1MagazineBuyBtn")
		{
			// For a buy, 100 + 30 = 130 with a maximum of 120 is clamped to 120, and the full
			// price is still passed on.
			m_parentMenuScript.PrimaryWeapon.BulletCount += m_parentMenuScript.PrimaryWeapon.CartridgeBuyAmount;
			int weaponAmmo_Max = (int)(m_parentMenuScript.PrimaryWeapon.AmmoMaxCount * GetCapacityMultiplier());
			
			m_parentMenuScript.PrimaryWeapon.BulletCount = Mathf.Clamp(m_parentMenuScript.PrimaryWeapon.BulletCount, 0, weaponAmmo_Max);
			m_parentMenuScript.PurchaseItem(-m_parentMenuScript.PrimaryWeapon.CartridgePrice);
			
			FlurryAgent.Instance.LogEvent_Button("WSMagBuy", null);
		}
		else if (btnName == "Weapon2MagazineBuyBtn")
		{
			m_parentMenuScript.SecondaryWeapon.BulletCount += m_parentMenuScript.SecondaryWeapon.CartridgeBuyAmount;
			int weaponAmmoMax = (int)(m_parentMenuScript.SecondaryWeapon.AmmoMaxCount * GetCapacityMultiplier());
			
			m_parentMenuScript.SecondaryWeapon.BulletCount = Mathf.Clamp(m_parentMenuScript.SecondaryWeapon.BulletCount, 0, weaponAmmoMax);
			m_parentMenuScript.PurchaseItem(-m_parentMenuScript.SecondaryWeapon.CartridgePrice);
			
			FlurryAgent.Instance.LogEvent_Button("WPMagBuy", null);
		}
		else if (btnName == "Weapon3MagazineBuyBtn")
		{
			m_parentMenuScript.ExplosiveWeapon.BulletCount += m_parentMenuScript.ExplosiveWeapon.CartridgeBuyAmount;
			int weaponAmmoMax = (int)(m_parentMenuScript.ExplosiveWeapon.AmmoMaxCount * GetCapacityMultiplier());
			
			m_parentMenuScript.ExplosiveWeapon.BulletCount = Mathf.Clamp(m_parentMenuScript.ExplosiveWeapon.BulletCount, 0, weaponAmmoMax);
			m_parentMenuScript.PurchaseItem(-m_parentMenuScript.ExplosiveWeapon.CartridgePrice);
			
			FlurryAgent.Instance.LogEvent_Button("WPMagBuy", null);
		}
		else if (btnName == "FirstBtn" && m_parentMenuScript.SelectedWeapon.PurchaseState)
		{
			m_FirstBtn.isEnabled = false;
			m_parentMenuScript.EquipItem();
		}
		
		// Every forwarded name is logged, including names that match no branch.
		Debug.Log(btnName);
	}

	public override void SetPanelActive(bool activeState)
	{
		// Activating the panel also asks the parent menu to list only purchased weapons.
		// Deactivating it only calls the base implementation.
		base.SetPanelActive(activeState);
		if(activeState)
			m_parentMenuScript.ShowWeaponListWithStatePurchased(true);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
