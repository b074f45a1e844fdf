/*
 * Drives a weapon upgrade panel with four rows of five buttons (accuracy, reload, damage, and a
 * fourth row that is magazine or piercing depending on the weapon), reading and changing the
 * weapon selected in the parent menu. Awake caches the child widgets and the twenty buttons.
 * OnSelectedWeaponChanged then repaints every row from the weapon's current levels and the
 * player's money through SolveBtnsForUpgrade. OnUpgradeBtnClicked stores a selection in
 * m_SelectedUpgrade and m_SelectedUpgradeIndex, highlights it and shows a price popup; a SecondBtn
 * click then routes to BuySelectedUpgrade, which raises the level, charges the price and logs an
 * UPGRADE_BUY event. Rows are told apart only by the tag on each button's parent, so the scene's
 * tags must match the four strings used here.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Upgrade panel of the extras menu. m_parentMenuScript supplies the selected weapon, money and
/// popups, and m_SecondBtn is the shared action button whose label switches among UPGRADE, WEAPONS
/// and APPLY.
/// </summary>
public class UpgradesMenuPanelScript : ExtrasMenuPanelScript
{	
	private UILabel		m_WeaponNameLbl;
	
	private GameObject	m_AccuracyPnl;
	private GameObject	m_ReloadPnl;
	private GameObject	m_DamagePnl;
	private GameObject	m_MagazinePnl;
	
	/// <summary>
	/// After Awake, each list holds exactly five buttons, with index 0 being ValueBtn1; every loop
	/// over 0..4 in this class depends on that count.
	/// </summary>
	private List<UIButton>	m_AccuraciesList;
	private List<UIButton>	m_ReloadsList;
	private List<UIButton>	m_MagazinesList;
	private List<UIButton>	m_DamagesList;
	private UISlicedSprite m_WeaponSprite;
	
	/// <summary>
	/// Button currently highlighted orange, or null when nothing is selected; OnClickedBtn and
	/// BuySelectedUpgrade read it to decide what to buy.
	/// </summary>
	private GameObject			m_SelectedUpgrade;
	/// <summary>
	/// Upgrade level the selected button stands for, 0 when none. The code counts it as bought once
	/// the row level is at least this value, and buys it only when it equals level + 1, matching
	/// SolveBtnsForUpgrade's rule that list position it is bought when level - 1 &gt;= it.
	/// </summary>
	private int					m_SelectedUpgradeIndex;
	
	private GameObject 			m_UpgradeInfoPnl;
	private UILabel				m_UpgradePriceLbl;
	private UILabel				m_UpgradeInfoLbl;
	private GameObject 			m_UpgradeCountPnl;
	private UILabel				m_UpgradeCountLbl;
	/// <summary>
	/// Title over the fourth row, switched between Magazine and Piercing by the same
	/// Magazines.Length == 1 test used throughout.
	/// </summary>
	private UILabel             m_MagazineTitleLbl;
	
	#region MONOBEHAVIOUR METHODS
	protected override void Awake()
	{
		
		// Base setup runs first so inherited members are ready. Each FindChild below returns null
		// for a missing child, and the chained GetComponent or gameObject then throws, so the
		// prefab must contain every named child.
		base.Awake();
		m_WeaponNameLbl = transform.FindChild("WeaponNameLbl").GetComponent<UILabel>();
        m_ReloadPnl = transform.FindChild("ReloadValueBtns").gameObject;
        m_AccuracyPnl = transform.FindChild("AccuracyValueBtns").gameObject;
        m_MagazinePnl = transform.FindChild("MagazineValueBtns").gameObject;
        m_DamagePnl = transform.FindChild("DamageValueBtns").gameObject;
		m_WeaponSprite = transform.FindChild("WeaponSprite").GetComponent<UISlicedSprite>();
		
		m_UpgradeInfoPnl 	= transform.FindChild("UpgradeInfoPnl").gameObject;
		m_UpgradePriceLbl 	= m_UpgradeInfoPnl.transform.FindChild("UpgradePriceLbl").GetComponent<UILabel>();
		m_UpgradeInfoLbl 	= m_UpgradeInfoPnl.transform.FindChild("UpgradeInfoLbl").GetComponent<UILabel>();
		 m_UpgradeCountPnl = transform.FindChild("UpgradeCountPnl").gameObject;
        m_UpgradeCountLbl = m_UpgradeCountPnl.transform.FindChild("UpgradeCountLbl").GetComponent<UILabel>();
		m_MagazineTitleLbl = transform.FindChild("MagazineTitleLbl").GetComponent<UILabel>();
		
		// Builds the four row lists; this must happen before OnSelectedWeaponChanged or any click
		// handler, since they index these lists directly.
		FillTheListWithBtns(ref m_AccuracyPnl, ref m_AccuraciesList);
		FillTheListWithBtns(ref m_ReloadPnl, ref m_ReloadsList);
		FillTheListWithBtns(ref m_DamagePnl, ref m_DamagesList);
		FillTheListWithBtns(ref m_MagazinePnl, ref m_MagazinesList);
	}
    protected void Start()
    {
        // Activates the panel first, which also asks the parent to list purchased weapons, then
        // paints the rows for whatever weapon is already selected.
        SetPanelActive(true);
        OnSelectedWeaponChanged(true);
    }

	/// <summary>
	/// Replaces theList with a new list of thePanel's children ValueBtn1 to ValueBtn5, in that
	/// order; the list is passed by ref so the new instance reaches the field.
	/// </summary>
	private void FillTheListWithBtns(ref GameObject thePanel, ref List<UIButton> theList)
	{
		theList = new List<UIButton>();
		for (int j = 1; j <= 5; j++)
		{
			theList.Add(thePanel.transform.FindChild("ValueBtn" + j).GetComponent<UIButton>());
		}
	}

    /// <summary>
    /// Rebuilds the whole panel for the parent's selected weapon; resetMenu is not read here.
    /// </summary>
    public override void OnSelectedWeaponChanged(bool resetMenu)
    {
        // Greys out all twenty buttons first, so a null weapon or an early return leaves nothing
        // from the previous weapon on screen.
        for (int j = 0; j < 5; j++)
        {
            SolveBtnsForUpgrade(-1, j, ref m_AccuraciesList, false);
            SolveBtnsForUpgrade(-1, j, ref m_DamagesList, false);
            SolveBtnsForUpgrade(-1, j, ref m_ReloadsList, false);
			SolveBtnsForUpgrade(-1, j, ref m_MagazinesList, false);
        }

        if (m_parentMenuScript.SelectedWeapon == null)
            return;
			
		// The sprite name doubles as the key for looking up the atlas that holds it.
		m_WeaponSprite.atlas = m_parentMenuScript.GetWeaponAtlasByName(m_parentMenuScript.SelectedWeapon.Sprite);
		m_WeaponSprite.spriteName = m_parentMenuScript.SelectedWeapon.Sprite;
				
        m_WeaponNameLbl.text = m_parentMenuScript.SelectedWeapon.Name;
        SetIconsDueToWeapon();
		
		// Upgrade rows are only live for an owned weapon; an unowned one gets greyed rows and a
		// WEAPONS button from DisableAllUpgrades, then still falls through to the count below.
		if (m_parentMenuScript.SelectedWeapon.PurchaseState == true)
        {
			// These four weapon IDs get no upgrades: the rows stay greyed, SecondBtn is disabled,
			// and the count is fixed at 0/20 without reading the levels.
			if (m_parentMenuScript.SelectedWeapon.WeaponID == WeaponDefs.WeaponID.FragGrenade ||
				m_parentMenuScript.SelectedWeapon.WeaponID == WeaponDefs.WeaponID.ShockGrenade ||
				m_parentMenuScript.SelectedWeapon.WeaponID == WeaponDefs.WeaponID.TripMine ||
				m_parentMenuScript.SelectedWeapon.WeaponID == WeaponDefs.WeaponID.ChainSaw)
            
			{	
	            DisableAllUpgrades();
				m_SecondBtn.isEnabled = false;
				m_SecondBtn.transform.FindChild("Label").GetComponent<UILabel>().text = "UPGRADE"; 
				m_SelectedUpgrade = null;
				m_SelectedUpgradeIndex = 0;
				m_UpgradeCountLbl.text = "0/20";
	            return;
			}
        
            for (int j = 0; j < 5; j++)
            {
				bool conditionToEnableBtn;
				int dummyShopLevel;
                
				//check for accuracy
				dummyShopLevel = Mathf.Min(m_parentMenuScript.SelectedWeapon.AccuracyLevel + 1, 5);
                // The price check uses the next level's entry, with the index capped at 5.
                // Example: AccuracyLevel 2 reads Accuracies[3]. At level 5 it reads Accuracies[5],
                // but no button position equals 5, so the flag goes unused and all five buttons
                // show as bought.
                conditionToEnableBtn = m_parentMenuScript.SelectedWeapon.Accuracies[dummyShopLevel].PriceBuy <= m_parentMenuScript.MoneyAmount;
                SolveBtnsForUpgrade(m_parentMenuScript.SelectedWeapon.AccuracyLevel, j, ref m_AccuraciesList, conditionToEnableBtn);
				
				//check for bullets damage
				dummyShopLevel = Mathf.Min(m_parentMenuScript.SelectedWeapon.DamageLevel + 1, 5);
                conditionToEnableBtn = m_parentMenuScript.SelectedWeapon.Damages[dummyShopLevel].PriceBuy <= m_parentMenuScript.MoneyAmount;
                SolveBtnsForUpgrade(m_parentMenuScript.SelectedWeapon.DamageLevel, j, ref m_DamagesList, conditionToEnableBtn);
                
				//check for reload
				dummyShopLevel = Mathf.Min(m_parentMenuScript.SelectedWeapon.ReloadLevel + 1, 5);
                conditionToEnableBtn = m_parentMenuScript.SelectedWeapon.Reloads[dummyShopLevel].PriceBuy <= m_parentMenuScript.MoneyAmount;
                SolveBtnsForUpgrade(m_parentMenuScript.SelectedWeapon.ReloadLevel, j, ref m_ReloadsList, conditionToEnableBtn);
                
				//check for magazines
				if (m_parentMenuScript.SelectedWeapon.Magazines.Length == 1)
				{
					// A single-entry Magazines array marks a weapon whose fourth row is piercing;
					// its level and prices then come from PiercingLevel and Piercinges instead.
					conditionToEnableBtn = m_parentMenuScript.SelectedWeapon.Piercinges[Mathf.Min(j + 1, 5)].PriceBuy <= m_parentMenuScript.MoneyAmount;
                	SolveBtnsForUpgrade(m_parentMenuScript.SelectedWeapon.PiercingLevel, j, ref m_MagazinesList, conditionToEnableBtn);
					m_MagazineTitleLbl.text = "Piercing";
				}
				else
				{
					conditionToEnableBtn = m_parentMenuScript.SelectedWeapon.Magazines[Mathf.Min(j + 1, 5)].PriceBuy <= m_parentMenuScript.MoneyAmount;
                	SolveBtnsForUpgrade(m_parentMenuScript.SelectedWeapon.MagazineLevel, j, ref m_MagazinesList, conditionToEnableBtn);
					m_MagazineTitleLbl.text = "Magazine";
				}
            }
			// For an owned, upgradeable weapon, SecondBtn reads UPGRADE and stays clickable even
			// with nothing selected; in that case OnClickedBtn shows the no-upgrade popup.
			m_SecondBtn.isEnabled = true;
			m_SecondBtn.transform.FindChild("Label").GetComponent<UILabel>().text = "UPGRADE";
        }
        else
        {
            DisableAllUpgrades();
        }

        // The selection is cleared on every weapon change, so an index picked for one weapon is
        // never applied to another; no colour is restored because the rows were just repainted.
        m_SelectedUpgrade = null;
        m_SelectedUpgradeIndex = 0;
		
		// Sum of the four row levels, out of 4 rows times 5 buttons. Example: accuracy 2, magazine
		// 1, reload 0, damage 3 gives 6/20. The fourth term picks the piercing or magazine level
		// by the same Magazines.Length test.
		string upgrades = (	m_parentMenuScript.SelectedWeapon.AccuracyLevel + 
							(m_parentMenuScript.SelectedWeapon.Magazines.Length == 1 ? m_parentMenuScript.SelectedWeapon.PiercingLevel : m_parentMenuScript.SelectedWeapon.MagazineLevel) + 
							m_parentMenuScript.SelectedWeapon.ReloadLevel + 
							m_parentMenuScript.SelectedWeapon.DamageLevel).ToString();
		
		m_UpgradeCountLbl.text = upgrades + "/20";
    }
	
	/// <summary>
	/// Greys every button and sets the fourth row's title, leaving SecondBtn enabled with the label
	/// WEAPONS. It needs a non-null SelectedWeapon because it reads Magazines.
	/// </summary>
	public void DisableAllUpgrades()
	{
		for (int j = 0; j < 5; j++)
        {
            SolveBtnsForUpgrade(-1, j, ref m_AccuraciesList, false);
            SolveBtnsForUpgrade(-1, j, ref m_DamagesList, false);
            SolveBtnsForUpgrade(-1, j, ref m_ReloadsList, false);
			SolveBtnsForUpgrade(-1, j, ref m_MagazinesList, false);
		}
		if (m_parentMenuScript.SelectedWeapon.Magazines.Length == 1)
		{
			m_MagazineTitleLbl.text = "Piercing";
		}
		else
		{
			m_MagazineTitleLbl.text = "Magazine";
		}
		
		m_SecondBtn.isEnabled = true;
		m_SecondBtn.transform.FindChild("Label").GetComponent<UILabel>().text = "WEAPONS";
	}
    /// <summary>
    /// Swaps the fourth row's icons to Piercing01..Piercing05 or Magazine01..Magazine05, taking the
    /// digit from list position plus one. It reads SelectedWeapon unchecked, which holds here
    /// because OnSelectedWeaponChanged calls it only after its null check.
    /// </summary>
    public void SetIconsDueToWeapon()
    {
		if (m_parentMenuScript.SelectedWeapon.Magazines.Length == 1)
		{
			for (int i=0; i < 5; ++i)		
        		m_MagazinesList[i].transform.FindChild("Background").GetComponent<UISlicedSprite>().spriteName = "Piercing0" + (i + 1);
		}
		else
		{
			for (int i=0; i < 5; ++i)		
        		m_MagazinesList[i].transform.FindChild("Background").GetComponent<UISlicedSprite>().spriteName = "Magazine0" + (i + 1);	
		}
    }

    /// <summary>
    /// Paints button it of a row into one of four states for a row level (upgrades owned, 0 to 5).
    /// Only the button at position level can be enabled, so each row offers at most one purchase.
    /// Example with level 2: positions 0 and 1 are bought, position 2 is light blue and clickable
    /// if canBuyNext, and positions 3 and 4 are faint. A negative level selects the all-greyed
    /// state.
    /// </summary>
    private void SolveBtnsForUpgrade(int level, int it, ref List<UIButton> theList, bool canBuyNext)
    {
        // Full icon size. Bought and unavailable buttons shrink to 90 percent of it (32.4), so the
        // greyed state and the buyable button keep full size.
        float spriteRealScale = 36f;
        UIButton btn = theList[it];
        UISlicedSprite background = theList[it].transform.FindChild("Background").GetComponent<UISlicedSprite>();
        UISlicedSprite foreground = theList[it].transform.FindChild("Foreground").GetComponent<UISlicedSprite>();
        if (level< 0)
        {
            //this is for the case when a weapon is buyed or not on purchase because we can not see any upgrades for the weapons
            btn.isEnabled = false;
            foreground.enabled = false;
            background.color = new Color(1, 1, 1, 0.3f);
            background.transform.localScale = spriteRealScale * Vector3.one;

            return;
        }

        //if it is already bought
        if (level - 1 >= it)
        {
            // Owned: level - 1 >= it means the level covers this position; for example, level 3
            // covers positions 0, 1 and 2.
            btn.isEnabled = false;
            foreground.enabled = false;
            background.color = MenuConfig.m_AlreadyBoughtColor;
            background.transform.localScale = 0.9f * spriteRealScale * Vector3.one;
        }
            //if it can be bought
        else if (level == it && canBuyNext)
        {
            // The affordable next level is the only enabled state, and the only one that shows the
            // foreground overlay.
            btn.isEnabled = true;
            foreground.enabled = true;
            theList[it].transform.FindChild("Background").GetComponent<UISlicedSprite>().color = MenuConfig.m_LightBlueColor;
            background.transform.localScale = spriteRealScale * Vector3.one;
        }
            //if it is not bought yet nor buyable
        else
        {
            // Covers both a later level and the next level when money is short; the two look the
            // same.
            btn.isEnabled = false;
            foreground.enabled = false;
            theList[it].transform.FindChild("Background").GetComponent<UISlicedSprite>().color = new Color(1,1,1,0.12f);
            background.transform.localScale = 0.9f * spriteRealScale * Vector3.one;
        }
    }
	
	public override void OnClickedBtn(String btnName)
	{
        // Only SecondBtn is handled; any other name is ignored.
        if (btnName == "SecondBtn")
        {
			if (m_SelectedUpgrade == null)
				m_parentMenuScript.ShowNoUpgradePickedPopup();
			else
            	BuySelectedUpgrade();
        }
	}
    /// <summary>
    /// Buys the selected upgrade in the row given by its parent's tag. Each branch gives up
    /// silently unless the selected index is exactly the next level and money covers that entry's
    /// price, so no level is skipped or bought twice. On success it increments the level, passes
    /// the negated price to PurchaseItem and logs the weapon, type and new level. m_SelectedUpgrade
    /// must be non-null, which OnClickedBtn checks.
    /// </summary>
    public void BuySelectedUpgrade()
    {
        Dictionary<string, string> eventParams;

		if(m_SelectedUpgrade.transform.parent.tag == "MagazineBtns")
		{
			if (m_parentMenuScript.SelectedWeapon.Magazines.Length == 1)
			{
                if (m_parentMenuScript.SelectedWeapon.PiercingLevel + 1 != m_SelectedUpgradeIndex || m_parentMenuScript.SelectedWeapon.Piercinges[m_SelectedUpgradeIndex].PriceBuy > m_parentMenuScript.MoneyAmount)
                    return;
                // Incrementing before charging doesn't change the price, because the entry is read
                // by m_SelectedUpgradeIndex rather than by the new level.
                m_parentMenuScript.SelectedWeapon.PiercingLevel++;
				m_parentMenuScript.PurchaseItem(-m_parentMenuScript.SelectedWeapon.Piercinges[m_SelectedUpgradeIndex].PriceBuy);
				eventParams = new Dictionary<string, string>();
				eventParams.Add("Weapon", m_parentMenuScript.SelectedWeapon.WeaponID.ToString());
				eventParams.Add("Type", "Piercing");
				// The logged level is read after the increment, so it is the level just bought.
				eventParams.Add("Level", m_parentMenuScript.SelectedWeapon.PiercingLevel.ToString());
				FlurryAgent.Instance.LogEvent_Button("UPGRADE_BUY", eventParams);
			}
			else
			{
				if (m_parentMenuScript.SelectedWeapon.MagazineLevel + 1 != m_SelectedUpgradeIndex || m_parentMenuScript.SelectedWeapon.Magazines[m_SelectedUpgradeIndex].PriceBuy > m_parentMenuScript.MoneyAmount)
					return;
				m_parentMenuScript.SelectedWeapon.MagazineLevel++;
				m_parentMenuScript.PurchaseItem(-m_parentMenuScript.SelectedWeapon.Magazines[m_SelectedUpgradeIndex].PriceBuy);
				eventParams = new Dictionary<string, string>();
				eventParams.Add("Weapon", m_parentMenuScript.SelectedWeapon.WeaponID.ToString());
				eventParams.Add("Type", "Magazines");
				eventParams.Add("Level", m_parentMenuScript.SelectedWeapon.MagazineLevel.ToString());
				FlurryAgent.Instance.LogEvent_Button("UPGRADE_BUY", eventParams);
			}
		}
		else if(m_SelectedUpgrade.transform.parent.tag == "AccuracyBtns")
		{
            if (m_parentMenuScript.SelectedWeapon.AccuracyLevel + 1 != m_SelectedUpgradeIndex || m_parentMenuScript.SelectedWeapon.Accuracies[m_SelectedUpgradeIndex].PriceBuy > m_parentMenuScript.MoneyAmount)
                return;
            m_parentMenuScript.SelectedWeapon.AccuracyLevel++;
			m_parentMenuScript.PurchaseItem(-m_parentMenuScript.SelectedWeapon.Accuracies[m_SelectedUpgradeIndex].PriceBuy);
			eventParams = new Dictionary<string, string>();
			eventParams.Add("Weapon", m_parentMenuScript.SelectedWeapon.WeaponID.ToString());
			eventParams.Add("Type", "Accuracy");
			eventParams.Add("Level", m_parentMenuScript.SelectedWeapon.AccuracyLevel.ToString());
			FlurryAgent.Instance.LogEvent_Button("UPGRADE_BUY", eventParams);
		}
        else if (m_SelectedUpgrade.transform.parent.tag == "ReloadBtns")
        {
            if (m_parentMenuScript.SelectedWeapon.ReloadLevel + 1 != m_SelectedUpgradeIndex || m_parentMenuScript.SelectedWeapon.Reloads[m_SelectedUpgradeIndex].PriceBuy > m_parentMenuScript.MoneyAmount)
                return;
            m_parentMenuScript.SelectedWeapon.ReloadLevel++;
            m_parentMenuScript.PurchaseItem(-m_parentMenuScript.SelectedWeapon.Reloads[m_SelectedUpgradeIndex].PriceBuy);
			eventParams = new Dictionary<string, string>();
			eventParams.Add("Weapon", m_parentMenuScript.SelectedWeapon.WeaponID.ToString());
			eventParams.Add("Type", "Reload");
			eventParams.Add("Level", m_parentMenuScript.SelectedWeapon.ReloadLevel.ToString());
			FlurryAgent.Instance.LogEvent_Button("UPGRADE_BUY", eventParams);
        }
		else if(m_SelectedUpgrade.transform.parent.tag == "DamageBtns")
		{
			if (m_parentMenuScript.SelectedWeapon.DamageLevel + 1 != m_SelectedUpgradeIndex || m_parentMenuScript.SelectedWeapon.Damages[m_SelectedUpgradeIndex].PriceBuy > m_parentMenuScript.MoneyAmount)
				return;
			m_parentMenuScript.SelectedWeapon.DamageLevel++;
			m_parentMenuScript.PurchaseItem(-m_parentMenuScript.SelectedWeapon.Damages[m_SelectedUpgradeIndex].PriceBuy);
			eventParams = new Dictionary<string, string>();
			eventParams.Add("Weapon", m_parentMenuScript.SelectedWeapon.WeaponID.ToString());
			eventParams.Add("Type", "Damage");
			eventParams.Add("Level", m_parentMenuScript.SelectedWeapon.DamageLevel.ToString());
			FlurryAgent.Instance.LogEvent_Button("UPGRADE_BUY", eventParams);
		}
        // The buy sound plays after a successful purchase, or when the tag matches no row; the
        // failing price and level checks return before reaching it.
        GameObject.Find("BuySound").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Drops the current selection and restores its colour: the already-bought colour if the row
    /// level has reached its index, light blue otherwise. Example: DamageLevel 2 with index 2
    /// restores the bought colour, and index 3 restores light blue. With nothing selected it does
    /// nothing.
    /// </summary>
    public void SetUpgradesBtnToDefault()
    {
        if (m_SelectedUpgrade == null)
            return;
        Color color;
        // Stays 0 when the parent tag matches no row, so any index above 0 then gets light blue.
        int bla = 0;
        if (m_SelectedUpgrade.transform.parent.tag == "DamageBtns")
        {
            bla = m_parentMenuScript.SelectedWeapon.DamageLevel;
        }
        else if (m_SelectedUpgrade.transform.parent.tag == "AccuracyBtns")
        {
            bla = m_parentMenuScript.SelectedWeapon.AccuracyLevel;
        }
        else if (m_SelectedUpgrade.transform.parent.tag == "ReloadBtns")
        {
            bla = m_parentMenuScript.SelectedWeapon.ReloadLevel;
        }
		else if (m_SelectedUpgrade.transform.parent.tag == "MagazineBtns")
        {
			if (m_parentMenuScript.SelectedWeapon.Magazines.Length == 1)
            	bla = m_parentMenuScript.SelectedWeapon.PiercingLevel;
			else
				bla = m_parentMenuScript.SelectedWeapon.MagazineLevel;
        }
        
        
        if(bla >= m_SelectedUpgradeIndex)
            color = MenuConfig.m_AlreadyBoughtColor;
        else
            color = MenuConfig.m_LightBlueColor;

        m_SelectedUpgrade.transform.FindChild("Background").GetComponent<UISlicedSprite>().color = color;
        m_SelectedUpgrade = null;
        m_SelectedUpgradeIndex = 0;
    }
    /// <summary>
    /// Toggles or moves the selection. Clicking the selected button again restores its colour,
    /// clears the selection and hides the popup. Clicking another button first restores the
    /// previous one, then highlights the new one orange and shows its price and info. An
    /// already-owned level gets the success popup and a disabled SecondBtn.
    /// </summary>
    public void OnUpgradeBtnClicked(ref GameObject upBtn, int upgradeIndex)
    {
        // Compared by reference; upBtn is passed by ref but never reassigned here.
        if (m_SelectedUpgrade == upBtn)
        {
            // SecondBtn goes back to UPGRADE or WEAPONS before the selection is dropped.
            SetMenuToDefault();
            Color color;
            int bla = 0;
            if (upBtn.transform.parent.tag == "DamageBtns")
            {
                bla = m_parentMenuScript.SelectedWeapon.DamageLevel;
            }
            else if (upBtn.transform.parent.tag == "AccuracyBtns")
            {
                bla = m_parentMenuScript.SelectedWeapon.AccuracyLevel;
            }
            else if (upBtn.transform.parent.tag == "ReloadBtns")
            {
                bla = m_parentMenuScript.SelectedWeapon.ReloadLevel;
            }
			else if (upBtn.transform.parent.tag == "MagazineBtns")
            {
				if (m_parentMenuScript.SelectedWeapon.Magazines.Length == 1)
            		bla = m_parentMenuScript.SelectedWeapon.PiercingLevel;
				else
					bla = m_parentMenuScript.SelectedWeapon.MagazineLevel;
            }
			if(bla >= upgradeIndex)
                color = MenuConfig.m_AlreadyBoughtColor;
            else
                color = MenuConfig.m_LightBlueColor;

            m_SelectedUpgrade.transform.FindChild("Background").GetComponent<UISlicedSprite>().color = color;
            m_SelectedUpgrade = null;
            m_SelectedUpgradeIndex = 0;
            m_parentMenuScript.HidePopup();
            return;
        }

        if (m_SelectedUpgrade != null)
        {
            int boughtLevel = 0;
            if (m_SelectedUpgrade.transform.parent.tag == "DamageBtns")
            {
                boughtLevel = m_parentMenuScript.SelectedWeapon.DamageLevel;
            }
            else if (m_SelectedUpgrade.transform.parent.tag == "AccuracyBtns")
            {
                boughtLevel = m_parentMenuScript.SelectedWeapon.AccuracyLevel;
            }
            else if (m_SelectedUpgrade.transform.parent.tag == "ReloadBtns")
            {
                boughtLevel = m_parentMenuScript.SelectedWeapon.ReloadLevel;
            }
			else if (m_SelectedUpgrade.transform.parent.tag == "MagazineBtns")
            {
				if (m_parentMenuScript.SelectedWeapon.Magazines.Length == 1)
            		boughtLevel = m_parentMenuScript.SelectedWeapon.PiercingLevel;
				else
					boughtLevel = m_parentMenuScript.SelectedWeapon.MagazineLevel;
            }
			
            // The previous button's level comes from its own tag, parsed as an integer; every
            // upgrade button's tag must therefore be a number string, or Int32.Parse throws
            // FormatException.
            if (Int32.Parse(m_SelectedUpgrade.transform.tag) <= boughtLevel)
            {
                m_SelectedUpgrade.transform.FindChild("Background").GetComponent<UISlicedSprite>().color = MenuConfig.m_AlreadyBoughtColor;
            }
            else
            {
                m_SelectedUpgrade.transform.FindChild("Background").GetComponent<UISlicedSprite>().color = MenuConfig.m_LightBlueColor;
            }
        }
        // The new selection is stored here, so a later SecondBtn press makes BuySelectedUpgrade
        // act on this button and index.
        m_SelectedUpgradeIndex = upgradeIndex;
        m_SelectedUpgrade = upBtn;
        m_SelectedUpgrade.transform.FindChild("Background").GetComponent<UISlicedSprite>().color = MenuConfig.m_OrangeColor;
        // True when the clicked level is already owned, meaning the row level is at least
        // upgradeIndex.
        bool shouldDisableBtn = false;

        if (upBtn.transform.parent.tag == "MagazineBtns")
        {
			if (m_parentMenuScript.SelectedWeapon.Magazines.Length == 1)
			{
				m_UpgradePriceLbl.text = m_parentMenuScript.SelectedWeapon.Piercinges[upgradeIndex].PriceBuy.ToString();
            	m_UpgradeInfoLbl.text = m_parentMenuScript.SelectedWeapon.Piercinges[upgradeIndex].Info;
            	// This may turn SecondBtn into APPLY; for an owned level, the shouldDisableBtn
            	// check below then disables it.
            	ShowBuyPossibilityIfAvailable(m_parentMenuScript.SelectedWeapon.PiercingLevel, upgradeIndex, ref m_parentMenuScript.SelectedWeapon.Piercinges[upgradeIndex]);
            	shouldDisableBtn = (m_parentMenuScript.SelectedWeapon.PiercingLevel >= upgradeIndex);
			}
			else
			{
				m_UpgradePriceLbl.text = m_parentMenuScript.SelectedWeapon.Magazines[upgradeIndex].PriceBuy.ToString();
            	m_UpgradeInfoLbl.text = m_parentMenuScript.SelectedWeapon.Magazines[upgradeIndex].Info;
            	ShowBuyPossibilityIfAvailable(m_parentMenuScript.SelectedWeapon.MagazineLevel, upgradeIndex, ref m_parentMenuScript.SelectedWeapon.Magazines[upgradeIndex]);
            	shouldDisableBtn = (m_parentMenuScript.SelectedWeapon.MagazineLevel >= upgradeIndex);
			}
		}
        else if (upBtn.transform.parent.tag == "AccuracyBtns")
        {
            m_UpgradePriceLbl.text = m_parentMenuScript.SelectedWeapon.Accuracies[upgradeIndex].PriceBuy.ToString();
            m_UpgradeInfoLbl.text = m_parentMenuScript.SelectedWeapon.Accuracies[upgradeIndex].Info;
            ShowBuyPossibilityIfAvailable(m_parentMenuScript.SelectedWeapon.AccuracyLevel, upgradeIndex, ref m_parentMenuScript.SelectedWeapon.Accuracies[upgradeIndex]);
            shouldDisableBtn = (m_parentMenuScript.SelectedWeapon.AccuracyLevel >= upgradeIndex);
        }
        else if (upBtn.transform.parent.tag == "ReloadBtns")
        {
            m_UpgradePriceLbl.text = m_parentMenuScript.SelectedWeapon.Reloads[upgradeIndex].PriceBuy.ToString();
            m_UpgradeInfoLbl.text = m_parentMenuScript.SelectedWeapon.Reloads[upgradeIndex].Info;
            ShowBuyPossibilityIfAvailable(m_parentMenuScript.SelectedWeapon.ReloadLevel, upgradeIndex, ref m_parentMenuScript.SelectedWeapon.Reloads[upgradeIndex]);
            shouldDisableBtn = (m_parentMenuScript.SelectedWeapon.ReloadLevel >= upgradeIndex);
        }
        else if (upBtn.transform.parent.tag == "DamageBtns")
        {
            m_UpgradePriceLbl.text = m_parentMenuScript.SelectedWeapon.Damages[upgradeIndex].PriceBuy.ToString();
            m_UpgradeInfoLbl.text = m_parentMenuScript.SelectedWeapon.Damages[upgradeIndex].Info;
            ShowBuyPossibilityIfAvailable(m_parentMenuScript.SelectedWeapon.DamageLevel, upgradeIndex, ref m_parentMenuScript.SelectedWeapon.Damages[upgradeIndex]);
			shouldDisableBtn = (m_parentMenuScript.SelectedWeapon.DamageLevel >= upgradeIndex);
        }
		// An owned level gets the success popup and a disabled SecondBtn, so it can't be re-bought
		// from here; any other level gets the normal info popup with its price.
		if(shouldDisableBtn)
		{
			m_parentMenuScript.ShowSuccUpgradeInfoPopup(m_UpgradePriceLbl.text, m_UpgradeInfoLbl.text);
            m_SecondBtn.isEnabled = false;
		}
        else
            m_parentMenuScript.ShowUpgradeInfoPopup(m_UpgradePriceLbl.text, m_UpgradeInfoLbl.text);
    }

    /// <summary>
    /// Resets only SecondBtn, which is left enabled either way: UPGRADE for an owned weapon,
    /// WEAPONS otherwise. The selection and button colours are untouched.
    /// </summary>
    public void SetMenuToDefault()
    {
        if (m_parentMenuScript.SelectedWeapon.PurchaseState == true)
        {
            m_SecondBtn.isEnabled = true;
            m_SecondBtn.transform.FindChild("Label").GetComponent<UILabel>().text = "UPGRADE";
        }
        else
        {
            m_SecondBtn.isEnabled = true;
            m_SecondBtn.transform.FindChild("Label").GetComponent<UILabel>().text = "WEAPONS";
        }
    }

    /// <summary>
    /// Offers APPLY when the clicked level is above the current one and money covers prop.PriceBuy;
    /// for example, level 1, clicked 2, price 500 and money 600. Only ownership and money are
    /// checked here; the exactly-next-level rule is applied later in BuySelectedUpgrade. prop is
    /// passed by ref but only read.
    /// </summary>
    public void ShowBuyPossibilityIfAvailable(int actualUpgradeLevel, int upgradeClickedLevel, ref WeaponPrefsSerialization.WeaponProperty prop)
    {
        if (actualUpgradeLevel < upgradeClickedLevel && m_parentMenuScript.MoneyAmount >= prop.PriceBuy)
        {
            m_SecondBtn.isEnabled = true;
            m_SecondBtn.transform.FindChild("Label").GetComponent<UILabel>().text = "APPLY";
        }
        else
        {
            // Otherwise falls back to the default SecondBtn label and rewrites the price and info
            // labels from prop.
            SetMenuToDefault();
            m_UpgradePriceLbl.text = prop.PriceBuy.ToString();
            m_UpgradeInfoLbl.text = prop.Info;
        }
    }
	/// <summary>
	/// Whenever the panel is activated, the parent is told to list purchased weapons; deactivation
	/// only runs the base behaviour.
	/// </summary>
	public override void SetPanelActive(bool activeState)
    {
        base.SetPanelActive(activeState);
        if (activeState == true)
        {
            m_parentMenuScript.ShowWeaponListWithStatePurchased(true);
        }
    }
    private void Update()
    {
	}
	#endregion
}
