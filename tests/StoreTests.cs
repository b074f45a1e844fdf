/*
 * Builds the shop and level menu scenes out of named GameObjects: Node and Path create children by
 * name, Build adds components from "path:Type,Type" specs, and Store, PauseMenu and the
 * augmentation tests assemble whole hierarchies inactive and activate them once wired. Tests act
 * as a player would, pressing buttons with Press and confirming popups with YesBtn, then check
 * credits in DataManager, gold through GoldWrapper and weapon or augmentation state. Tests call
 * Money before Store, and BillingReady is called only where gold or in-app purchases are meant to
 * go through.
 */
using System;
using UnityEngine;
using Xunit;

public class StoreTests : Scene
{
	internal static GameObject Node(GameObject inParent, string inName)
	{
		GameObject obj = new GameObject(inName);
		// A null parent leaves the object at the scene root.
		if (inParent != null) obj.transform.parent = inParent.transform;
		return obj;
	}

	internal static T Node<T>(GameObject inParent, string inName) where T : Component
	{
		return Node(inParent, inName).AddComponent<T>();
	}

	internal static void Press(GameObject inButton)
	{
		// The object is selected first and then receives OnClick through SendMessage, which runs
		// at once, so an assert right after Press already sees the click's effects without running
		// the engine.
		UICamera.selectedObject = inButton;
		inButton.SendMessage("OnClick");
	}


	static GameObject Path(GameObject inRoot, string inPath)
	{
		// Walks the slash-separated names from inRoot, reusing an existing child of each name and
		// creating those not there yet, so "A/B" built twice yields one B.
		GameObject obj = inRoot;
		foreach (string name in inPath.Split('/'))
		{
			Transform child = obj.transform.Find(name);
			obj = child != null ? child.gameObject : Node(obj, name);
		}
		return obj;
	}

	// Each spec is "path:Component,Component" under inRoot.
	static void Build(GameObject inRoot, params string[] inSpecs)
	{
		// A spec without a colon only creates the path, and an empty path means inRoot itself, as
		// in ":UIPanel". Each type is looked up in UnityEngine and then in Program, so engine
		// types are written with their namespace, as UnityEngine.Light.
		foreach (string spec in inSpecs)
		{
			string[] parts = spec.Split(':');
			GameObject obj = parts[0] == "" ? inRoot : Path(inRoot, parts[0]);
			if (parts.Length < 2) continue;
			foreach (string type in parts[1].Split(','))
			{
				obj.AddComponent(Type.GetType(type + ", UnityEngine") ?? Type.GetType(type + ", Program"));
			}
		}
	}

	static PopupWindowScript Popup(GameObject inParent)
	{
		// Children are listed first and the root's Animation and PopupWindowScript last, and the
		// 0.3 s PopupWindow clip then goes onto that Animation; both callers build the popup under
		// an inactive parent.
		Build(inParent, "PopupWindow/View/Title:UILabel", "PopupWindow/View/InfoPanel/InfoLbl:UILabel",
			"PopupWindow/View/UpgradeInfoPanel/PriceLbl:UILabel", "PopupWindow/View/UpgradeInfoPanel/InfoLbl:UILabel", "PopupWindow/View/LongInfoPanel/InfoLbl:UILabel",
			"PopupWindow/View/WeaponInfoPanel/StatusValueLbl:UILabel", "PopupWindow/View/WeaponInfoPanel/DamageValueLbl:UILabel", "PopupWindow/View/WeaponInfoPanel/MagazineValueLbl:UILabel",
			"PopupWindow/View/WeaponInfoPanel/MagazineLbl:UILabel", "PopupWindow/View/WeaponInfoPanel/ReloadValueLbl:UILabel", "PopupWindow/View/WeaponInfoPanel/AccuracyValueLbl:UILabel",
			"PopupWindow/View/MissionInfoPanel/InfoLbl:UILabel", "PopupWindow/View/MissionInfoPanel/DurationValueLbl:UILabel", "PopupWindow/View/MissionInfoPanel/RewardValueLbl:UILabel",
			"PopupWindow/View/CloseBtnPanel", "PopupWindow/View/OKBtnPanel", "PopupWindow/View/YesNoBtnPanel/YesBtn:PopupWindowBtnScript",
			"PopupWindow:UnityEngine.Animation,PopupWindowScript");
		Path(inParent, "PopupWindow").GetComponent<Animation>().AddClip(new AnimationClip { length = 0.3f }, "PopupWindow");
		return Path(inParent, "PopupWindow").GetComponent<PopupWindowScript>();
	}

	/// <summary>
	/// Each name is both a folder-title button under the scene and a panel under ExtrasMenu holding
	/// ContinueGameBtn, FirstBtn and SecondBtn.
	/// </summary>
	static readonly string[] Panels = { "EquipmentsMenu", "WeaponsMenu", "UpgradesMenu", "PurchaseMenu", "PurchaseBonusMenu" };

	// The store scene: the ExtrasMenu with its weapon grids, popup, balance labels and the weapons and store panels.
	internal static ExtrasMenuScript Store()
	{
		GameObject scene = Node(null, "Scene");
		// The whole scene stays inactive until every component and reference below is set.
		scene.SetActive(false);
		Build(scene, "WeaponsHolder/Atlas:UIAtlas", "CreditsValueLbl:UILabel", "GoldsValueLbl:UILabel", "BuySound:UnityEngine.AudioSource", "ClickSound:UnityEngine.AudioSource");
		GameObject item = Node(scene, "WeaponItem");
		Build(item, "TLComponentSprite:UISprite", "TRComponentSprite:UISprite", "DLComponentSprite:UISprite", "DRComponentSprite:UISprite", "Light:UnityEngine.Light", "MainSprite:UISprite",
			"TopComponent/ItemNameLbl:UILabel", "TopComponent/Background:UISprite", "MiddleComponentSprite:UISprite", "ItemStatusLbl:UILabel", "ItemPriceLbl:UILabel");
		// The offer is cloned from the weapon item before that item gets its BoxCollider and
		// WeaponItemScript, so the offer carries only the shared sprites and labels and then gets
		// its own collider, UIPanel and PurchaseItemScript.
		GameObject offer = UnityEngine.Object.Instantiate(item);
		offer.name = "PurchaseItem";
		offer.transform.parent = scene.transform;
		Build(offer, "ItemInfoLbl:UILabel", "MainWeaponSprite:UISprite", ":UnityEngine.BoxCollider,UIPanel,PurchaseItemScript");
		item.AddComponent<BoxCollider>();
		item.AddComponent<WeaponItemScript>();
		GameObject menu = Node(scene, "ExtrasMenu");
		Popup(menu);
		Build(menu, "Plane", "CharacterSprite:UISlicedSprite",
			"WeaponsPurchasedListPanel/WeaponsPurchasedListGrid:UIGrid", "WeaponsPurchasedListPanel:UIPanel,UIDraggablePanel,DragPanelScript",
			"WeaponsNonPurchasedListPanel/WeaponsNonPurchasedListGrid:UIGrid", "WeaponsNonPurchasedListPanel:UIPanel,UIDraggablePanel,DragPanelScript");
		foreach (string panel in Panels)
		{
			// Title buttons go under the scene, while the three panel buttons go under the menu.
			Build(scene, panel + "FolderTitleBtn/TopComponent:UISprite", panel + "FolderTitleBtn/Light:UnityEngine.Light", panel + "FolderTitleBtn/ParticleSide:UnityEngine.ParticleSystem");
			foreach (string btn in new[] { "ContinueGameBtn", "FirstBtn", "SecondBtn" })
			{
				Build(menu, panel + "/" + btn + ":UIButton,ExtrasMenuBtnScript", panel + "/" + btn + "/Label:UILabel");
			}
		}
		Build(Path(menu, "WeaponsMenu"), "AccuracyValueLbl:UILabel", "AccuracySecValueLbl:UILabel", "DamageValueLbl:UILabel", "DamageSecValueLbl:UILabel",
			"MagazineTitleLbl:UILabel", "MagazineValueLbl:UILabel", "MagazineSecValueLbl:UILabel", "ReloadValueLbl:UILabel", "ReloadSecValueLbl:UILabel",
			"WeaponNameLbl:UILabel", "WeaponInfoLbl:UILabel", "WeaponPricePnl/PriceValueLbl:UILabel", "WeaponUpgradePnl/UpgradesValueLbl:UILabel", "WeaponSprite:UISlicedSprite");
		foreach (string shop in new[] { "PurchaseMenu", "PurchaseBonusMenu" })
		{
			Build(Path(menu, shop), "PurchaseDescLbl:UILabel", "PurchaseCreditsInfoLbl:UILabel", "PurchasesPanel:UIPanel,UIDraggablePanel", "PurchasesPanel/PurchasesList:UIGrid,UICenterOnChild");
		}
		// Three weapon rows in EquipmentsMenu, each with magazine buy and sell buttons named after
		// its index, for example Weapon1MagazineBuyBtn.
		for (int i = 1; i <= 3; i++)
		{
			string pnl = "Weapon" + i + "MagazineUpgradePnl/";
			Build(Path(menu, "EquipmentsMenu"), "Weapon" + i + "NameLbl:UILabel", "Weapon" + i + "Sprite:UISlicedSprite", pnl + "CountLbl:UILabel", pnl + "PriceLbl:UILabel", pnl + "AmountLbl:UILabel",
				pnl + "Weapon" + i + "MagazineBuyBtn:UIButton,ExtrasMenuBtnScript", pnl + "Weapon" + i + "MagazineSellBtn:UIButton,ExtrasMenuBtnScript");
		}
		GameObject upgrades = Path(menu, "UpgradesMenu");
		Build(upgrades, "WeaponNameLbl:UILabel", "WeaponSprite:UISlicedSprite", "UpgradeInfoPnl/UpgradePriceLbl:UILabel", "UpgradeInfoPnl/UpgradeInfoLbl:UILabel",
			"UpgradeCountPnl/UpgradeCountLbl:UILabel", "MagazineTitleLbl:UILabel");
		// Twenty upgrade buttons: five per kind, tagged "1" to "5", with their container tagged by
		// kind, for example "DamageBtns".
		foreach (string kind in new[] { "Reload", "Accuracy", "Magazine", "Damage" })
		{
			for (int i = 1; i <= 5; i++)
			{
				Build(upgrades, kind + "ValueBtns/ValueBtn" + i + ":UIButton,UpgradesBtnScript", kind + "ValueBtns/ValueBtn" + i + "/Background:UISlicedSprite", kind + "ValueBtns/ValueBtn" + i + "/Foreground:UISlicedSprite");
				Path(upgrades, kind + "ValueBtns/ValueBtn" + i).tag = i.ToString();
			}
			Path(upgrades, kind + "ValueBtns").tag = kind + "Btns";
		}
		ExtrasMenuScript store = menu.AddComponent<ExtrasMenuScript>();
		store.m_WeaponPurchasedGrid = Path(menu, "WeaponsPurchasedListPanel/WeaponsPurchasedListGrid").transform;
		store.m_WeaponNonPurchasedGrid = Path(menu, "WeaponsNonPurchasedListPanel/WeaponsNonPurchasedListGrid").transform;
		store.weaponItemPrefab = item;
		ExtrasMenuPanelScript weapons = Path(menu, "WeaponsMenu").AddComponent<WeaponsMenuPanelScript>();
		// Only the WeaponsMenu, PurchaseMenu and PurchaseBonusMenu buttons get m_ParentMenu here,
		// inactive ones included; the UpgradesMenu buttons are left unset, which is why the apply
		// test assigns its own.
		foreach (ExtrasMenuBtnScript btn in Path(menu, "WeaponsMenu").GetComponentsInChildren<ExtrasMenuBtnScript>(true)) btn.m_ParentMenu = weapons;
		Path(menu, "EquipmentsMenu").AddComponent<EquipmentsMenuPanelScript>();
		upgrades.AddComponent<UpgradesMenuPanelScript>();
		PurchaseMenuPanelScript purchases = Path(menu, "PurchaseMenu").AddComponent<PurchaseMenuPanelScript>();
		purchases.purchasesList = Path(menu, "PurchaseMenu/PurchasesPanel/PurchasesList");
		purchases.purchaseItemPrefab = offer;
		foreach (ExtrasMenuBtnScript btn in Path(menu, "PurchaseMenu").GetComponentsInChildren<ExtrasMenuBtnScript>(true)) btn.m_ParentMenu = purchases;
		PurchaseBonusMenuPanelScript bonus = Path(menu, "PurchaseBonusMenu").AddComponent<PurchaseBonusMenuPanelScript>();
		bonus.purchasesList = Path(menu, "PurchaseBonusMenu/PurchasesPanel/PurchasesList");
		bonus.purchaseItemPrefab = offer;
		foreach (ExtrasMenuBtnScript btn in Path(menu, "PurchaseBonusMenu").GetComponentsInChildren<ExtrasMenuBtnScript>(true)) btn.m_ParentMenu = bonus;
		scene.SetActive(true);
		return store;
	}

	internal static GameObject Player()
	{
		// A lighter player than PlayerRig: no controller, floor or weapons, only HP, status,
		// inventory, death handling and an FPSCamera child, and it is active on return.
		Node<GameSettings>(null, "GameSettings");
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.SetActive(false);
		player.AddComponent<Destruction>();
		player.AddComponent<vp_FPSPlayer>();
		player.AddComponent<PlayerStatus>();
		player.AddComponent<Inventory>();
		player.AddComponent<PlayerIncomingDamage>().m_DeathSounds = new string[0];
		Node<vp_FPSCamera>(player, "FPSCamera");
		player.SetActive(true);
		return player;
	}

	// The level's in-game menu holding the pause menu with its five buttons.
	static GameObject PauseMenu(InGameMenu[] outMenu)
	{
		// All five buttons share one popup and the references to the continue and auto-heal
		// buttons. The InGameMenu comes back through outMenu[0], so callers pass a one-element
		// array; the pause menu object is returned.
		GameObject root = Node(null, "InGameMenu");
		root.SetActive(false);
		GameObject pause = Node(root, "PauseMenu");
		UIButton continueBtn = null, autohealBtn = null;
		foreach (string name in new[] { "ContinueGameBtn", "OptionsBtn", "RestartGameBtn", "ExitGameBtn", "BuyAutohealBtn" })
		{
			GameObject btn = Node(pause, name);
			UIButton button = btn.AddComponent<UIButton>();
			btn.AddComponent<PauseMenuBtnScript>();
			Node<Animation>(btn, "LeftRotatingWire").AddClip(new AnimationClip { length = 1f }, "MainBtnLeftActivity");
			Node<Animation>(btn, "LoadComponents").AddClip(new AnimationClip { length = 1f }, "MainBtnLoadAnim");
			Node<UILabel>(btn, "Label");
			if (name == "ContinueGameBtn") continueBtn = button;
			if (name == "BuyAutohealBtn") autohealBtn = button;
		}
		PopupWindowScript popup = Popup(root);
		foreach (PauseMenuBtnScript script in pause.GetComponentsInChildren<PauseMenuBtnScript>(true))
		{
			script.m_PopUp = popup;
			script.m_ContinueButton = continueBtn;
			script.m_BuyAutoHealButton = autohealBtn;
		}
		pause.AddComponent<PauseMenuScript>();
		InGameMenu menu = root.AddComponent<InGameMenu>();
		menu.m_PauseMenu = pause;
		menu.m_AugmentationMenu = Node(root, "AugmentationMenu");
		menu.m_SummarizationMenu = Node(root, "SummarizationMenu");
		root.SetActive(true);
		outMenu[0] = menu;
		return pause;
	}

	static void BillingReady()
	{
		// Tests that leave this out check that purchases are refused.
		Node<InAppWrapper>(null, "InAppWrapper");
		InAppWrapper.InitializeUniBill();
	}

	[Fact]
	public void PauseMenuContinueClosesIt()
	{
		Player();
		InGameMenu[] menu = new InGameMenu[1];
		GameObject pause = PauseMenu(menu);
		Run(0.2f);
		// After ShowPauseMenu and a second of game time the continue button reads CONTINUE, and
		// one Press closes the menu at once.
		menu[0].ShowPauseMenu();
		Run(1f);
		Assert.True(pause.activeSelf);
		Assert.Equal("CONTINUE", pause.transform.Find("ContinueGameBtn").GetComponentInChildren<UILabel>().text);

		Press(pause.transform.Find("ContinueGameBtn").gameObject);
		Assert.False(pause.activeSelf);
	}

	[Fact]
	public void DeadPlayerRevivesForFiveGold()
	{
		BillingReady();
		GoldWrapper.DepositGold(7);
		GameObject player = Player();
		InGameMenu[] menu = new InGameMenu[1];
		GameObject pause = PauseMenu(menu);
		Run(0.2f);
		// HP at 0 opens the pause menu by itself; its continue button then offers REVIVE, which
		// takes 5 of the 7 gold and restores MaxHP.
		PlayerStatus.Player.SetHP(0f);
		RunUntil(() => pause.activeSelf);
		Assert.StartsWith("REVIVE", pause.transform.Find("ContinueGameBtn").GetComponentInChildren<UILabel>().text);

		Press(pause.transform.Find("ContinueGameBtn").gameObject);
		RunUntil(() => !pause.activeSelf);
		Assert.Equal(2, GoldWrapper.GetGoldAmount());
		Assert.Equal(player.GetComponent<Destruction>().MaxHP, PlayerStatus.Player.GetHP());
	}

	[Fact]
	public void ReviveWithoutGoldBuysGoldUnpaidAndStaysDead()
	{
		BillingReady();
		Player();
		InGameMenu[] menu = new InGameMenu[1];
		GameObject pause = PauseMenu(menu);
		Run(0.2f);
		PlayerStatus.Player.SetHP(0f);
		RunUntil(() => pause.activeSelf);

		// With no gold the revive leads to a gold purchase that comes back unpaid: the player
		// stays at 0 HP, the menu stays open and the button is enabled again.
		Press(pause.transform.Find("ContinueGameBtn").gameObject);
		Run(1f);
		Assert.True(pause.activeSelf);
		Assert.Equal(0, GoldWrapper.GetGoldAmount());
		Assert.Equal(0f, PlayerStatus.Player.GetHP());
		Assert.True(pause.transform.Find("ContinueGameBtn").GetComponent<UIButton>().isEnabled);
	}

	static void Money(float inAmount)
	{
		// Slot 1 is chosen before DataManager.Initialize, and the balance is then set and saved to
		// it.
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID1);
		DataManager.Initialize();
		DataManager.MoneyAmount = inAmount;
		DataManager.SaveMoney();
	}

	// Opens the weapons tab and swipes to the first weapon for sale that matches.
	static WeaponPrefsSerialization.Weapon SelectForSale(ExtrasMenuScript inStore, Predicate<WeaponPrefsSerialization.Weapon> inMatch)
	{
		// If nothing matches, Find returns null and IndexOf gives -1, which is passed to
		// SetSelectedWeapon as it is.
		GameObject.Find("WeaponsMenu").GetComponent<WeaponsMenuPanelScript>().SetPanelActive(true);
		WeaponPrefsSerialization.Weapon weapon = inStore.ActualChosenWeaponsNonPurchased.Find(inMatch);
		inStore.SetSelectedWeapon(inStore.ActualChosenWeaponsNonPurchased.IndexOf(weapon));
		return weapon;
	}

	static UIButton BuyButton()
	{
		// SecondBtn of WeaponsMenu is the buy button.
		return GameObject.Find("ExtrasMenu").transform.Find("WeaponsMenu/SecondBtn").GetComponent<UIButton>();
	}

	[Fact]
	public void BuyingAWeaponForCreditsDeductsThePriceAndOwnsIt()
	{
		Money(100000f);
		ExtrasMenuScript store = Store();
		Run(0.5f);
		// Price above PriceGold picks a weapon sold for credits, and YesBtn confirms in the popup;
		// credits then drop from 100000 by its Price and the weapon takes its possible slot.
		WeaponPrefsSerialization.Weapon weapon = SelectForSale(store, w => w.Price > w.PriceGold);
		Press(BuyButton().gameObject);
		Press(GameObject.Find("YesBtn"));
		Run(0.5f);

		Assert.True(weapon.PurchaseState);
		Assert.Equal(100000f - weapon.Price, DataManager.MoneyAmount);
		Assert.Contains(store.ActualChosenWeaponsPurchased, w => w.WeaponID == weapon.WeaponID);
		Assert.Equal(weapon.WeaponSlotPossible, weapon.WeaponSlot);
	}

	[Fact]
	public void WeaponBuyIsRefusedWithoutEnoughCreditsOrWithoutBilling()
	{
		// 10 credits and 100000 gold: the credits weapon can't be bought, while the gold weapon's
		// button is enabled but, with no billing set up, the buy fails and the gold stays.
		Money(10f);
		SlotManager.SetIntToCloudGlobal(PlayerPrefsDefs.KEY_GOLD, 100000);
		ExtrasMenuScript store = Store();
		Run(0.5f);
		SelectForSale(store, w => w.Price > w.PriceGold);
		Assert.False(BuyButton().isEnabled);

		WeaponPrefsSerialization.Weapon goldWeapon = SelectForSale(store, w => w.Price <= w.PriceGold);
		Assert.True(BuyButton().isEnabled);
		Press(BuyButton().gameObject);
		Press(GameObject.Find("YesBtn"));
		Run(0.5f);
		Assert.False(goldWeapon.PurchaseState);
		Assert.Equal(100000, GoldWrapper.GetGoldAmount());
	}

	[Fact]
	public void BuyingCreditsInTheStoreComesBackUnpaidAndGrantsNothing()
	{
		Money(500f);
		ExtrasMenuScript store = Store();
		Run(0.5f);
		// PurchaseMenu's SecondBtn buys credits; before billing is set up the press leaves the
		// button enabled.
		GameObject buy = GameObject.Find("PurchaseMenu").transform.Find("SecondBtn").gameObject;
		Press(buy);
		Assert.True(buy.GetComponent<UIButton>().isEnabled);

		BillingReady();
		bool? paid = null;
		// The handler stores whether the purchase reported success; here it is false and the 500
		// credits stay in both DataManager and the store.
		InAppWrapper.OnPurchaseSuccess += (item, success) => paid = success;
		Press(buy);
		Run(0.5f);
		Assert.False(paid);
		Assert.True(buy.GetComponent<UIButton>().isEnabled);
		Assert.Equal(500f, DataManager.MoneyAmount);
		Assert.Equal(500f, store.MoneyAmount);
	}

	[Fact]
	public void BuyingAnUpgradeLevelAndAmmoChargesCredits()
	{
		Money(100000f);
		ExtrasMenuScript store = Store();
		Run(0.5f);
		WeaponPrefsSerialization.Weapon weapon = store.SelectedWeapon;
		int level = weapon.DamageLevel;
		// The damage button one above the current level buys that level once YesBtn confirms, at
		// Damages[level + 1].PriceBuy, for example level 0 pays Damages[1].
		Press(GameObject.Find("UpgradesMenu").transform.Find("DamageValueBtns/ValueBtn" + (level + 1)).gameObject);
		Press(GameObject.Find("YesBtn"));
		Assert.Equal(level + 1, weapon.DamageLevel);
		float afterUpgrade = 100000f - weapon.Damages[level + 1].PriceBuy;
		Assert.Equal(afterUpgrade, DataManager.MoneyAmount);

		WeaponPrefsSerialization.Weapon primary = store.PrimaryWeapon;
		int bullets = primary.BulletCount;
		// Buying a magazine for the first weapon adds CartridgeBuyAmount bullets for
		// CartridgePrice, and selling it takes back exactly both.
		Press(GameObject.Find("Weapon1MagazineBuyBtn"));
		Assert.Equal(bullets + primary.CartridgeBuyAmount, primary.BulletCount);
		Assert.Equal(afterUpgrade - primary.CartridgePrice, DataManager.MoneyAmount);
		Press(GameObject.Find("Weapon1MagazineSellBtn"));
		Assert.Equal(bullets, primary.BulletCount);
		Assert.Equal(afterUpgrade, DataManager.MoneyAmount);
	}

	[Fact]
	public void APiercingUpgradeCountsInTheWeaponsUpgradeTotal()
	{
		Money(100000f);
		ExtrasMenuScript store = Store();
		Run(0.5f);
		// A credits weapon with a single magazine entry is bought and then selected among the
		// purchased ones in the equipment view; MagazineValueBtn1 buys piercing level 1, and the
		// weapons panel's upgrade total must read 1/20.
		WeaponPrefsSerialization.Weapon weapon = SelectForSale(store, w => w.Magazines.Length == 1 && w.Price > w.PriceGold);
		Press(BuyButton().gameObject);
		Press(GameObject.Find("YesBtn"));
		Run(0.5f);
		GameObject.Find("EquipmentsMenu").GetComponent<EquipmentsMenuPanelScript>().SetPanelActive(true);
		store.SetSelectedWeapon(store.ActualChosenWeaponsPurchased.FindIndex(w => w.WeaponID == weapon.WeaponID));
		weapon = store.SelectedWeapon;
		Press(GameObject.Find("UpgradesMenu").transform.Find("MagazineValueBtns/ValueBtn1").gameObject);
		Press(GameObject.Find("YesBtn"));
		Assert.Equal(1, weapon.PiercingLevel);
		Assert.Equal("1/20", GameObject.Find("WeaponsMenu").transform.Find("WeaponUpgradePnl/UpgradesValueLbl").GetComponent<UILabel>().text);
	}

	[Fact]
	public void TheApplyButtonIsEnabledForTheNextAffordableUpgradeAndBuysIt()
	{
		Money(100000f);
		ExtrasMenuScript store = Store();
		Run(0.5f);
		WeaponPrefsSerialization.Weapon weapon = store.SelectedWeapon;
		int level = weapon.DamageLevel;
		Transform upgrades = GameObject.Find("UpgradesMenu").transform;
		Press(upgrades.Find("DamageValueBtns/ValueBtn" + (level + 1)).gameObject);
		GameObject apply = upgrades.Find("SecondBtn").gameObject;
		Assert.True(apply.GetComponent<UIButton>().isEnabled);
		// Store wires no parent menu for the UpgradesMenu buttons, so the apply button gets
		// UpgradesMenuPanelScript before it is pressed.
		apply.GetComponent<ExtrasMenuBtnScript>().m_ParentMenu = upgrades.GetComponent<UpgradesMenuPanelScript>();
		Press(apply);
		Assert.Equal(level + 1, weapon.DamageLevel);
		Assert.Equal(100000f - weapon.Damages[level + 1].PriceBuy, DataManager.MoneyAmount);
	}

	[Fact]
	public void BonusItemsCostGoldAndGrenadesNeedTheExplosiveSlot()
	{
		BillingReady();
		GoldWrapper.DepositGold(300);
		Money(100000f);
		ExtrasMenuScript store = Store();
		Run(0.5f);
		// With 300 gold the grenade is bought but stays in slot 0, and the popup points to the
		// explosive slot.
		WeaponPrefsSerialization.Weapon grenade = SelectForSale(store, w => w.WeaponID == WeaponDefs.WeaponID.FragGrenade);
		Press(BuyButton().gameObject);
		Press(GameObject.Find("YesBtn"));
		Run(0.5f);
		Assert.True(grenade.PurchaseState);
		Assert.Equal(0, grenade.WeaponSlot);
		Assert.Contains("EXPLOSIVE SLOT", GameObject.Find("PopupWindow").transform.Find("View/InfoPanel/InfoLbl").GetComponent<UILabel>().text);

		PurchaseBonusMenuPanelScript bonus = GameObject.Find("PurchaseBonusMenu").GetComponent<PurchaseBonusMenuPanelScript>();
		Transform list = bonus.purchasesList.transform;
		GameObject buy = bonus.transform.Find("SecondBtn").gameObject;
		// PurchaseItem 1 buys the explosive slot: gold ends at 50 after both buys and the grenade
		// moves to its possible slot. Choosing that item again leaves the buy button disabled.
		bonus.SetActiveItem(list.Find("PurchaseItem 1").GetComponent<PurchaseItemScript>());
		Press(buy);
		Run(0.5f);
		Assert.True(ExplosiveSlot.IsEnabled);
		Assert.Equal(50, GoldWrapper.GetGoldAmount());
		Assert.Equal(grenade.WeaponSlotPossible, grenade.WeaponSlot);
		bonus.SetActiveItem(list.Find("PurchaseItem 1").GetComponent<PurchaseItemScript>());
		Assert.False(buy.GetComponent<UIButton>().isEnabled);

		// PurchaseItem 0 neither turns on auto-regeneration nor changes the 50 gold.
		bonus.SetActiveItem(list.Find("PurchaseItem 0").GetComponent<PurchaseItemScript>());
		Press(buy);
		Assert.False(AutoRegeneration.IsEnabled);
		Assert.Equal(50, GoldWrapper.GetGoldAmount());
	}

	[Fact]
	public void EachAugmentationStationOpensAFreshMenuWhichAppliesOneLevel()
	{
		Money(0f);
		GameObject root = Node(null, "InGameMenu");
		root.SetActive(false);
		GameObject menu = Node(root, "AugmentationMenu");
		// Head's description panels are named HeadTime; the other parts use their own names.
		Build(menu, "TitleObject/LeftComponentLock:UnityEngine.Animation", "ApplyBtn:UIButton,AugmentationMenuBtnScript", "ApplyBtn/Background:UISprite",
			"ContinueAugBtn:UIButton,AugmentationMenuBtnScript", "DescriptionPnl/AugmentationValueLbl:UILabel");
		Path(menu, "TitleObject/LeftComponentLock").GetComponent<Animation>().AddClip(new AnimationClip { length = 1f }, "MenuTitleLeftLock");
		foreach (string part in new[] { "Armor", "Hand", "Head", "Leg" })
		{
			Build(menu, part + "AugUpgradeBtn:UIButton,AugmentationMenuBtnScript", part + "AugUpgradeBtn/CountLbl:UILabel", part + "AugUpgradeBtn/Background:UISprite",
				(part == "Head" ? "HeadTime" : part) + "DescPnl/Value1Lbl:UILabel", (part == "Head" ? "HeadTime" : part) + "DescPnl/Value2Lbl:UILabel");
		}
		menu.AddComponent<AugmentationMenuScript>();
		InGameMenu inGame = root.AddComponent<InGameMenu>();
		inGame.m_PauseMenu = Node(root, "PauseMenu");
		inGame.m_AugmentationMenu = menu;
		inGame.m_SummarizationMenu = Node(root, "SummarizationMenu");
		root.SetActive(true);

		// Two trigger stations 20 m apart on x; the player, on layer 30 with a box collider,
		// starts at (0, 0, 10), 10 m from the first and about 22.4 m from the second, so no menu
		// opens.
		InteractiveAugmentationStation[] chambers = new InteractiveAugmentationStation[2];
		for (int i = 0; i < 2; i++)
		{
			GameObject station = Node(null, "Station" + i);
			station.SetActive(false);
			station.transform.position = new Vector3(20f * i, 0f, 0f);
			station.AddComponent<BoxCollider>().isTrigger = true;
			chambers[i] = station.AddComponent<InteractiveAugmentationStation>();
			chambers[i].m_ID = InteractiveAugmentationStation.AugmentationChamberID.Chamber01 + i;
			chambers[i].m_FXRenderer = Node<MeshRenderer>(station, "FX");
			chambers[i].m_FXRenderer.sharedMaterial = new Material(Shader.Find("Diffuse"));
			chambers[i].m_Particles = Node<ParticleSystem>(station, "Particles");
			station.SetActive(true);
		}
		GameObject player = Node(null, "Player");
		player.layer = 30;
		player.transform.position = new Vector3(0f, 0f, 10f);
		player.AddComponent<BoxCollider>();
		Run(0.2f);
		Assert.False(menu.activeSelf);

		int level = DataManager.GetAugmentationByID(AugmentationDefs.Location.Arm).AugmentationLevel;
		for (int i = 0; i < 2; i++)
		{
			// Moving onto station i opens the menu, which GameObject.Find sees only while it is
			// active. Hand raises the Arm augmentation one level per station, for example 2 then 3
			// then 4, and after ContinueAugBtn the menu is gone and that station and its trigger
			// are disabled.
			player.transform.position = chambers[i].transform.position;
			RunUntil(() => GameObject.Find("AugmentationMenu") != null);
			Transform open = GameObject.Find("AugmentationMenu").transform;
			Run(0.1f);
			Press(open.Find("HandAugUpgradeBtn").gameObject);
			Press(open.Find("ApplyBtn").gameObject);
			Assert.StartsWith((level + i + 1) + "/", open.Find("HandAugUpgradeBtn/CountLbl").GetComponent<UILabel>().text);
			Press(open.Find("ContinueAugBtn").gameObject);
			Run(1f);

			Assert.Null(GameObject.Find("AugmentationMenu"));
			Assert.Equal(level + i + 1, DataManager.GetAugmentationByID(AugmentationDefs.Location.Arm).AugmentationLevel);
			Assert.False(chambers[i].enabled);
			Assert.False(chambers[i].GetComponent<BoxCollider>().enabled);
		}
	}

	[Fact]
	public void ApplyAfterPickingAMaxedAugmentationUpgradesNothing()
	{
		GameObject menu = Node(null, "AugmentationMenu");
		menu.SetActive(false);
		Build(menu, "TitleObject/LeftComponentLock:UnityEngine.Animation", "ApplyBtn:UIButton,AugmentationMenuBtnScript", "ApplyBtn/Background:UISprite",
			"DescriptionPnl/AugmentationValueLbl:UILabel");
		Path(menu, "TitleObject/LeftComponentLock").GetComponent<Animation>().AddClip(new AnimationClip { length = 1f }, "MenuTitleLeftLock");
		foreach (string part in new[] { "Armor", "Hand", "Head", "Leg" })
		{
			Build(menu, part + "AugUpgradeBtn:UIButton,AugmentationMenuBtnScript", part + "AugUpgradeBtn/CountLbl:UILabel", part + "AugUpgradeBtn/Background:UISprite",
				(part == "Head" ? "HeadTime" : part) + "DescPnl/Value1Lbl:UILabel", (part == "Head" ? "HeadTime" : part) + "DescPnl/Value2Lbl:UILabel");
		}
		menu.AddComponent<AugmentationMenuScript>();
		menu.SetActive(true);
		Run(0.1f);
		AugmentationXMLSerialization.Augmentation leg = DataManager.GetAugmentationByID(AugmentationDefs.Location.Leg);
		// Leg is put at its last level; picking Hand and then Leg leaves Leg chosen, so apply is
		// disabled and pressing it changes neither level.
		leg.AugmentationLevel = leg.Properties.Length - 1;
		int arm = DataManager.GetAugmentationByID(AugmentationDefs.Location.Arm).AugmentationLevel;

		Press(Path(menu, "HandAugUpgradeBtn"));
		Press(Path(menu, "LegAugUpgradeBtn"));
		Assert.False(Path(menu, "ApplyBtn").GetComponent<UIButton>().isEnabled);
		Press(Path(menu, "ApplyBtn"));
		Assert.Equal(arm, DataManager.GetAugmentationByID(AugmentationDefs.Location.Arm).AugmentationLevel);
		Assert.Equal(leg.Properties.Length - 1, leg.AugmentationLevel);
	}

	[Fact]
	public void PauseMenuBuysAutoHealForGoldAndExitWarpsToTheShop()
	{
		BillingReady();
		GoldWrapper.DepositGold(300);
		Node<GameSettings>(null, "GameSettings");
		InGameMenu[] menu = new InGameMenu[1];
		GameObject pause = PauseMenu(menu);
		Run(0.2f);
		menu[0].ShowPauseMenu();
		Run(0.5f);
		// With 300 gold, auto-heal bought through YesBtn leaves 50, is stored in
		// GameSettings.Defaults, and hides its button.
		Press(pause.transform.Find("BuyAutohealBtn").gameObject);
		Press(GameObject.Find("YesBtn"));
		Assert.True(AutoRegeneration.IsEnabled);
		Assert.True(GameSettings.Defaults.m_AutoHealing);
		Assert.Equal(50, GoldWrapper.GetGoldAmount());
		Assert.False(pause.transform.Find("BuyAutohealBtn").gameObject.activeSelf);

		// Exit closes the pause menu at once and then warps to ShopMenu.
		Press(pause.transform.Find("ExitGameBtn").gameObject);
		Assert.False(pause.activeSelf);
		RunUntil(() => !LevelLoader.IsWarping());
		Assert.Equal(LevelLoaderData.Levels.ShopMenu, PlayerStatus.CurrentLevel);
	}

	[Fact]
	public void PaidCreditsGoToTheCurrentSlotOrWithoutASlotToEverySlot()
	{
		BillingReady();
		Money(500f);
		// onPurchaseComplete is invoked directly. With slot 1 current, 100000 credits are added to
		// its 500, giving 100500; with no slot set, both slots get the next purchase, so slot 1
		// has 200500 and slot 2 has 100000.
		Unibiller.onPurchaseComplete(new PurchasableItem(InAppWrapper.ID_100K_CREDITS));
		Assert.Equal(100500f, SlotManager.GetFloatFromCloud(PlayerPrefsDefs.KEY_MONEY, 0));

		SlotManager.SetSlot(SlotManager.SlotID.NONE);
		Unibiller.onPurchaseComplete(new PurchasableItem(InAppWrapper.ID_100K_CREDITS));
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID1);
		Assert.Equal(200500f, SlotManager.GetFloatFromCloud(PlayerPrefsDefs.KEY_MONEY, 0));
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID2);
		Assert.Equal(100000f, SlotManager.GetFloatFromCloud(PlayerPrefsDefs.KEY_MONEY, 0));
	}
}
