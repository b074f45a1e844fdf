/*
 * Shop panel for the weapon currently selected in the parent menu script. Awake caches the labels
 * and sub-panels after the base setup, and Start hides the panel, then fills it once.
 * OnSelectedWeaponChanged copies the base and current-level values from the weapon's property
 * tables. An owned weapon gets an upgrade counter and an UPGRADE button; an unowned one gets a
 * price and a BUY button that is enabled only when funds suffice. The same button either switches
 * to the upgrades menu or opens the buy popup, depending on the purchase state.
 */
using UnityEngine;

public class WeaponsMenuPanelScript : ExtrasMenuPanelScript
{
	private UILabel			m_AccuracyLbl;
	private UILabel			m_AccuracySecLbl;
	
	private UILabel			m_DamageLbl;
	private UILabel			m_DamageSecLbl;
	
	private	UILabel			m_MagazineTitleLbl;
	private UILabel			m_MagazineLbl;
	private UILabel			m_MagazineSecLbl;
	
	private UILabel			m_ReloadLbl;
	private UILabel			m_ReloadSecLbl;
	
	private UILabel			m_WeaponNameLbl;
	private UILabel			m_WeaponInfoLbl;
	
	private GameObject		m_WeaponPricePnl;
	private UILabel			m_WeaponPriceLbl;
	
	private GameObject		m_WeaponUpgradePnl;
	private UILabel			m_WeaponUpragesCountLbl;
	
	private UISlicedSprite	m_WeaponSprite;
	
	/// <summary>
	/// base.Awake runs first, then each child is cached by its exact name.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		
		m_AccuracyLbl					= transform.FindChild("AccuracyValueLbl").GetComponent<UILabel>();
		m_AccuracySecLbl				= transform.FindChild("AccuracySecValueLbl").GetComponent<UILabel>();
	
		m_DamageLbl						= transform.FindChild("DamageValueLbl").GetComponent<UILabel>();
		m_DamageSecLbl					= transform.FindChild("DamageSecValueLbl").GetComponent<UILabel>();
	
		m_MagazineTitleLbl				= transform.FindChild("MagazineTitleLbl").GetComponent<UILabel>();
		m_MagazineLbl					= transform.FindChild("MagazineValueLbl").GetComponent<UILabel>();
		m_MagazineSecLbl				= transform.FindChild("MagazineSecValueLbl").GetComponent<UILabel>();
	
		m_ReloadLbl						= transform.FindChild("ReloadValueLbl").GetComponent<UILabel>();
		m_ReloadSecLbl					= transform.FindChild("ReloadSecValueLbl").GetComponent<UILabel>();
		
		m_WeaponNameLbl					= transform.FindChild("WeaponNameLbl").GetComponent<UILabel>();
		m_WeaponInfoLbl					= transform.FindChild("WeaponInfoLbl").GetComponent<UILabel>();
		
		m_WeaponPricePnl				= transform.FindChild("WeaponPricePnl").gameObject;
		m_WeaponPriceLbl				= m_WeaponPricePnl.transform.FindChild("PriceValueLbl").GetComponent<UILabel>();
		
		m_WeaponUpgradePnl				= transform.FindChild("WeaponUpgradePnl").gameObject;
		m_WeaponUpragesCountLbl			= m_WeaponUpgradePnl.transform.FindChild("UpgradesValueLbl").GetComponent<UILabel>();
		
		m_WeaponSprite					= transform.FindChild("WeaponSprite").GetComponent<UISlicedSprite>();
	}
	
	// Use this for initialization
	protected void Start ()
	{
		// Hidden first, then filled, so the panel already shows the selected weapon when it is
		// opened later.
		SetPanelActive(false);
		
		OnSelectedWeaponChanged(true);
	}
	
	public override void OnSelectedWeaponChanged(bool resetMenu)
	{
		// With no selection the labels keep whatever they showed before.
		if (m_parentMenuScript.SelectedWeapon == null) return ;
		
		m_WeaponSprite.atlas			= m_parentMenuScript.GetWeaponAtlasByName(m_parentMenuScript.SelectedWeapon.Sprite);
		m_WeaponSprite.spriteName		= m_parentMenuScript.SelectedWeapon.Sprite;
		
		// Index 0 holds the base entry, so every property table of the selected weapon must be
		// non-null and non-empty.
		m_AccuracyLbl.text				= m_parentMenuScript.SelectedWeapon.Accuracies[0].ShortInfo;
		string value					= GetPropertyValueDueToLevel(m_parentMenuScript.SelectedWeapon.Accuracies, m_parentMenuScript.SelectedWeapon.AccuracyLevel);
		m_AccuracySecLbl.text			= value;
	
		m_ReloadLbl.text				= m_parentMenuScript.SelectedWeapon.Reloads[0].ShortInfo;
		value							= GetPropertyValueDueToLevel(m_parentMenuScript.SelectedWeapon.Reloads, m_parentMenuScript.SelectedWeapon.ReloadLevel);
		m_ReloadSecLbl.text				= value;
		
		// If magazine has only one value of property then it is piercing
		if (m_parentMenuScript.SelectedWeapon.Magazines.Length == 1)
		{
			// A magazine table with a single entry means the row shows piercing instead. The row
			// takes Piercinges[0].Value and PiercingLevel and is retitled "Piercing".
			m_MagazineLbl.text				= m_parentMenuScript.SelectedWeapon.Piercinges[0].Value.ToString();
			value							= GetPropertyValueDueToLevel(m_parentMenuScript.SelectedWeapon.Piercinges, m_parentMenuScript.SelectedWeapon.PiercingLevel);
			m_MagazineSecLbl.text			= value;
			m_MagazineTitleLbl.text			= "Piercing";
		
		}
		else
		{
			m_MagazineLbl.text				= m_parentMenuScript.SelectedWeapon.Magazines[0].Value.ToString();
			value							= GetPropertyValueDueToLevel(m_parentMenuScript.SelectedWeapon.Magazines, m_parentMenuScript.SelectedWeapon.MagazineLevel);
			m_MagazineSecLbl.text			= value;
			m_MagazineTitleLbl.text			= "Magazine";
		}
		
		
		// Damage, like the magazine row, shows the numeric Value, while accuracy and reload show
		// the ShortInfo text.
		m_DamageLbl.text				= m_parentMenuScript.SelectedWeapon.Damages[0].Value.ToString();
		value							= GetPropertyValueDueToLevel(m_parentMenuScript.SelectedWeapon.Damages, m_parentMenuScript.SelectedWeapon.DamageLevel);
		m_DamageSecLbl.text				= value;
		
		m_WeaponNameLbl.text			= m_parentMenuScript.SelectedWeapon.Name;
		m_WeaponInfoLbl.text			= m_parentMenuScript.SelectedWeapon.Info;
		
		if (m_parentMenuScript.SelectedWeapon.PurchaseState)
		{
			m_WeaponUpgradePnl.SetActive(true);
			m_WeaponPricePnl.SetActive(false);
			
			// Sums the four current levels, using piercing in place of magazine under the same
			// single-entry rule. Accuracy 2, magazine 3, reload 1 and damage 4 give "10/20".
			string weaponUpgrades		= (m_parentMenuScript.SelectedWeapon.AccuracyLevel + (m_parentMenuScript.SelectedWeapon.Magazines.Length == 1 ? m_parentMenuScript.SelectedWeapon.PiercingLevel : m_parentMenuScript.SelectedWeapon.MagazineLevel) +
											m_parentMenuScript.SelectedWeapon.ReloadLevel + m_parentMenuScript.SelectedWeapon.DamageLevel).ToString();
			m_WeaponUpragesCountLbl.text	= weaponUpgrades + "/20";
			(m_SecondBtn.transform.FindChild("Label").GetComponent("UILabel") as UILabel).text = "UPGRADE";
			
			// Upgrading is enabled for any owned weapon without a funds check here.
			m_SecondBtn.isEnabled = true;
		}
		else
		{
			m_WeaponUpgradePnl.SetActive(false);
			m_WeaponPricePnl.SetActive(true);
			
			// Shows the cash price in pale blue when it is positive, and otherwise the gold price
			// in gold colours.
			if (m_parentMenuScript.SelectedWeapon.Price > 0)
			{
				m_WeaponPriceLbl.text			= m_parentMenuScript.SelectedWeapon.Price.ToString();
				m_WeaponPriceLbl.color			= new Color32(219,254,254,255);
				m_WeaponPriceLbl.effectColor	= new Color32(0,55,50,255);
			}
			else
			{
				m_WeaponPriceLbl.text			= m_parentMenuScript.SelectedWeapon.PriceGold.ToString();
				m_WeaponPriceLbl.color			= new Color32(255,215,0,255);
				m_WeaponPriceLbl.effectColor	= new Color32(255,215,0,128);
			}
			
			(m_SecondBtn.transform.FindChild("Label").GetComponent("UILabel") as UILabel).text = "BUY";
		
			// To whether apply purchase to a certain currency or not
			if (m_parentMenuScript.SelectedWeapon.Price > m_parentMenuScript.SelectedWeapon.PriceGold)
			{
				// Whichever price is larger picks the currency. Price 500 with PriceGold 0 checks
				// MoneyAmount; Price 0 with PriceGold 20 checks the gold amount. Equal prices fall
				// through to the gold check.
				if ( m_parentMenuScript.MoneyAmount >= m_parentMenuScript.SelectedWeapon.Price)
					m_SecondBtn.isEnabled			= true;
				else
					m_SecondBtn.isEnabled			= false;
			}
			else
			{
				if (GoldWrapper.GetGoldAmount() >= m_parentMenuScript.SelectedWeapon.PriceGold)
					m_SecondBtn.isEnabled			= true;
				else
					m_SecondBtn.isEnabled			= false;
			}
		}
	}

	/// <summary>
	/// Level 0 returns empty so the second label stays blank for a base weapon. Otherwise it
	/// returns the ShortInfo at that index; level 2 returns propertyArr[2].ShortInfo. A level at or
	/// beyond the array length throws IndexOutOfRangeException, and a null ShortInfo returns empty.
	/// </summary>
	private string GetPropertyValueDueToLevel(WeaponPrefsSerialization.WeaponProperty[] propertyArr, int level)
	{
		if (level == 0) return string.Empty;
		if (propertyArr[level].ShortInfo == null) return string.Empty;
		
		return propertyArr[level].ShortInfo;
	}
	
	public override void OnClickedBtn(string btnName)
	{
		// Button names other than "SecondBtn" are ignored.
		if (btnName == "SecondBtn")
		{
			if (m_parentMenuScript.SelectedWeapon.PurchaseState)
			{
				// GameObject.Find searches by name on each click and finds only active objects.
				// The equipment and weapons panels are hidden before the upgrades panel is shown.
				GameObject.Find("EquipmentsMenu").GetComponent<ExtrasMenuPanelScript>().SetPanelActive(false);
				
				GameObject.Find("WeaponsMenu").GetComponent<ExtrasMenuPanelScript>().SetPanelActive(false);
				
				GameObject.Find("UpgradesMenu").GetComponent<ExtrasMenuPanelScript>().SetPanelActive(true);
			
				GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
			}
			else
			{
				GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
				
				// For an unowned weapon the parent menu opens the purchase confirmation.
				m_parentMenuScript.ShowBuyWeaponInfoPopup();
			}
		}
	}
	
	public void PlayBuySound()
	{
		// Looks up the BuySound object by name on each call.
		GameObject.Find("BuySound").GetComponent<AudioSource>().Play();
	}
	
	public override void SetPanelActive (bool activeState) {
		// The base handling runs first. Activation then asks the parent to list weapons whose
		// purchase state is false, while deactivation adds nothing here.
		base.SetPanelActive(activeState);
		
		if (activeState == true)
			m_parentMenuScript.ShowWeaponListWithStatePurchased(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
