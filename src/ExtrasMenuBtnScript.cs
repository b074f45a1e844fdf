/*
 * Routes clicks inside the extras menu to the panel scripts by the exact name of the selected
 * object. Start finds the equipments, weapons and upgrades panels, which must exist, and the two
 * purchase panels, which may be absent. Folder-tab buttons show m_ParentMenu and hide the other
 * panels. Magazine buy and sell buttons always go to the equipments panel, while FirstBtn,
 * SecondBtn and InfoBtn go to m_ParentMenu. The bonus tab does nothing once every bonus item is
 * owned.
 */
using UnityEngine;

public class ExtrasMenuBtnScript : MonoBehaviour {
	
	ExtrasMenuPanelScript _equipmentsMenu;
	ExtrasMenuPanelScript _weaponsMenu;
	ExtrasMenuPanelScript _upgradesMenu;
	ExtrasMenuPanelScript _purchaseMenu;
	ExtrasMenuPanelScript _purchaseBonusMenu;
	
	/// <summary>
	/// The panel this button belongs to. Tab branches activate it, and the generic buttons forward
	/// their clicks to it.
	/// </summary>
	public ExtrasMenuPanelScript m_ParentMenu;
	
	// Use this for initialization
	void Start () {
	
		// GameObject.Find skips inactive objects, so these three panels must be active when Start
		// runs or GetComponent throws.
		_equipmentsMenu			= GameObject.Find("EquipmentsMenu").GetComponent<ExtrasMenuPanelScript>();
		_weaponsMenu			= GameObject.Find("WeaponsMenu").GetComponent<ExtrasMenuPanelScript>();
		_upgradesMenu			= GameObject.Find("UpgradesMenu").GetComponent<ExtrasMenuPanelScript>();
		
		// The purchase panels are optional, so later code checks them for null before use.
		GameObject _purchaseMenuObj = GameObject.Find("PurchaseMenu");
		if(_purchaseMenuObj != null)
		{
			_purchaseMenu			= _purchaseMenuObj.GetComponent<ExtrasMenuPanelScript>();
		}
		
		GameObject _purchaseBonusMenuObj = GameObject.Find("PurchaseBonusMenu");
		if(_purchaseBonusMenuObj != null)
		{
			_purchaseBonusMenu		= _purchaseBonusMenuObj.GetComponent<ExtrasMenuPanelScript>();
		}
		
	}
	
	void OnClick()
	{
		if (UICamera.selectedObject.name == "EquipmentsMenuFolderTitleBtn")
		{
			m_ParentMenu.SetPanelActive(true);
			_weaponsMenu.SetPanelActive(false);
			_upgradesMenu.SetPanelActive(false);
			if(_purchaseMenu != null)
			{
				_purchaseMenu.SetPanelActive(false);
			}
			if(_purchaseBonusMenu != null)
			{
				_purchaseBonusMenu.SetPanelActive(false);
			}
		}
		else if (UICamera.selectedObject.name == "WeaponsMenuFolderTitleBtn")
		{
			m_ParentMenu.SetPanelActive(true);
			_equipmentsMenu.SetPanelActive(false);
			_upgradesMenu.SetPanelActive(false);
			if(_purchaseMenu != null)
			{
				_purchaseMenu.SetPanelActive(false);
			}
			if(_purchaseBonusMenu != null)
			{
				_purchaseBonusMenu.SetPanelActive(false);
			}
		}
		else if (UICamera.selectedObject.name == "UpgradesMenuFolderTitleBtn")
		{
			m_ParentMenu.SetPanelActive(true);
			_weaponsMenu.SetPanelActive(false);
			_equipmentsMenu.SetPanelActive(false);
			if(_purchaseMenu != null)
			{
				_purchaseMenu.SetPanelActive(false);
			}
			if(_purchaseBonusMenu != null)
			{
				_purchaseBonusMenu.SetPanelActive(false);
			}
		}
		else if (UICamera.selectedObject.name == "PurchaseBonusMenuFolderTitleBtn")
		{
			// The click is ignored, leaving all panels unchanged, only when auto-regeneration and
			// the explosive slot are enabled and packs 0 to 3 all count as purchased.
			if(AutoRegeneration.IsEnabled && ExplosiveSlot.IsEnabled
				&& IsWeaponPackPurchased(0) && IsWeaponPackPurchased(1) && IsWeaponPackPurchased(2) && IsWeaponPackPurchased(3)
				)
				return;
			
			
			ActivatePurchaseMenu();
			// After ActivatePurchaseMenu shows this panel and hides the three main panels, the
			// ordinary purchase panel is hidden. The next branch mirrors this for the bonus panel.
			_purchaseMenu.SetPanelActive(false);
		}
		else if (UICamera.selectedObject.name == "PurchaseMenuFolderTitleBtn")
		{
			ActivatePurchaseMenu();
			_purchaseBonusMenu.SetPanelActive(false);
		}
		else if (UICamera.selectedObject.name == "Weapon1MagazineSellBtn" || 
			UICamera.selectedObject.name == "Weapon2MagazineSellBtn" ||
			UICamera.selectedObject.name == "Weapon3MagazineSellBtn" ||
			UICamera.selectedObject.name == "Weapon1MagazineBuyBtn" ||
			UICamera.selectedObject.name == "Weapon2MagazineBuyBtn" ||
			UICamera.selectedObject.name == "Weapon3MagazineBuyBtn")
		{	
			// Ammo buttons are handled by the equipments panel whatever m_ParentMenu is.
			_equipmentsMenu.OnClickedBtn(UICamera.selectedObject.name);
		}
		else if (UICamera.selectedObject.name == "FirstBtn")
		{
			m_ParentMenu.OnClickedBtn(UICamera.selectedObject.name);
		}
		else if (UICamera.selectedObject.name == "SecondBtn")
		{
			m_ParentMenu.OnClickedBtn(UICamera.selectedObject.name);
		}	
		else if (UICamera.selectedObject.name == "ContinueGameBtn")
		{
			// The ExtrasMenuScript is looked up on the transform parent of this button's panel.
			m_ParentMenu.transform.parent.GetComponent<ExtrasMenuScript>().ShowNextMissionQuestion();
		}
		else if (UICamera.selectedObject.name == "ExitBtn")
		{
			LevelLoader.WarpInstant(LevelLoaderData.Levels.MainMenu_noSave, true);
		}
		else if (UICamera.selectedObject.name == "InfoBtn")
		{
			m_ParentMenu.ShowSelectedWeaponInfo();
		}
	}
	
	/// <summary>
	/// A pack counts as purchased only when each of its weapons is fully upgraded. Packs 0 to 2
	/// have three weapons, pack 3 has two, and any other id gives false. The &amp;&amp; chain stops
	/// at the first weapon that is not fully upgraded.
	/// </summary>
	bool IsWeaponPackPurchased(int packID)
	{
		bool retVal = false;
		switch(packID)
		{
		case 0:
			retVal = DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Gaussian)
				&& DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.SmashWeston)
				&& DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.M1912Future);
			break;
			
		case 1:
			retVal = DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.RemShotGun)
				&& DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Spassitel)
				&& DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Hammershot);
			break;
			
		case 2:
			retVal = DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.AK48)
				&& DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Commando)
				&& DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Karabina);
			break;
		
		case 3:
			retVal = DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Bow)
				&& DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Crossbow);
			break;
		
		default:
			retVal = false;
			break;
		}
		
		return retVal;
	}
		
	/// <summary>
	/// Shows m_ParentMenu and hides the three main panels. Each caller hides the other purchase
	/// panel itself.
	/// </summary>
	void ActivatePurchaseMenu()
	{	
		m_ParentMenu.SetPanelActive(true);
		_weaponsMenu.SetPanelActive(false);
		_equipmentsMenu.SetPanelActive(false);
		_upgradesMenu.SetPanelActive(false);
	}
}
