/*
 * Runs the shop panel of the extras menu. It fills a scrolling NGUI grid with purchase entries,
 * keeps the entry centred in the list selected, shows that entry's title and description, and buys
 * it when the second button is clicked. The selected entry's GameObject name, "PurchaseItem n", is
 * the key: SetActiveItem passes it to ShowPurchaseItemTextInfo, which stores the matching product
 * ID in m_ProductID for OnClickedBtn. Store purchases go through InAppWrapper and come back
 * through OnPurchased, while the gold-priced entries are paid from GoldWrapper on the spot. The
 * click handler, the purchase callback and the selection code all share m_IsBlocked and the
 * button's isEnabled state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PurchaseMenuPanelScript : ExtrasMenuPanelScript
{
	private UILabel m_PurchaseDescLbl = null;
	private UILabel m_PurchaseCreditsInfoLbl = null;
	
	public GameObject purchasesList;
	public GameObject purchaseItemPrefab;
	
	/// <summary>
	/// The entry currently shown as selected; SetActiveItem deactivates it before switching, so
	/// only one entry shows the selected look at a time.
	/// </summary>
	private PurchaseItemScript m_ActiveItem = null;

	private UIDraggablePanel m_PurchasesDraggablePanel = null;
	protected UICenterOnChild m_UICenterOnChild = null;

	/// <summary>
	/// Filled from the grid's cellWidth in Start and zero until then.
	/// </summary>
	private float _gridCellWidth = default(float);
	public float GridCellWidth
	{
		get
		{
			return _gridCellWidth;
		}
		set
		{
			_gridCellWidth = value;
		}
	}

	/// <summary>
	/// Product ID of the selected entry, set by ShowPurchaseItemTextInfo and read by the click
	/// handler and OnPurchased.
	/// </summary>
	private string m_ProductID;
	/// <summary>
	/// True from a store purchase click until OnPurchased runs; while it is set, further clicks are
	/// ignored.
	/// </summary>
	private bool m_IsBlocked;
	/// <summary>
	/// Exclusive upper bound of the item numbers the list builder creates.
	/// </summary>
	private int kFullNumberOfPurchaseItems = 14;
	private ExtrasMenuScript m_parentExtrasMenu = null;

	private bool autoHealPurchased = false;

	/// <summary>
	/// Removes the handler added in Awake, so the static purchase event no longer calls into a
	/// destroyed panel.
	/// </summary>
	protected void OnDestroy()
	{
		InAppWrapper.OnPurchaseSuccess -= OnPurchased;
	}

	protected override void Awake()
	{
		// Paired with the removal in OnDestroy, so the panel hears purchase results for its whole
		// lifetime.
		InAppWrapper.OnPurchaseSuccess += OnPurchased;
		base.Awake();
		
		m_PurchaseDescLbl = transform.FindChild("PurchaseDescLbl").GetComponent<UILabel>();
		m_PurchaseCreditsInfoLbl = transform.FindChild("PurchaseCreditsInfoLbl").GetComponent<UILabel>();
		
		m_ActiveItem = null;
		// The parent ExtrasMenuScript supplies the atlases and refreshes the money labels; it must
		// sit on the direct parent transform.
		m_parentExtrasMenu = transform.parent.GetComponent<ExtrasMenuScript>();
	}

	/// <summary>
	/// Springs the draggable panel back to x 0 at strength 35, keeping y and z, and reselects the
	/// list's first child. It needs m_PurchasesDraggablePanel and at least one list child, and
	/// SetPanelActive runs it on every show and hide.
	/// </summary>
	private void SetInitialPurchasesListPosition()
	{
		// Reset purchase list position
		SpringPanel.Begin(m_PurchasesDraggablePanel.gameObject, new Vector3(0.0f, m_PurchasesDraggablePanel.transform.localPosition.y, m_PurchasesDraggablePanel.transform.localPosition.z), 35.0f);
		// update all labels info about item on first position in purchases list
		SetActiveItem(purchasesList.transform.GetChild(0).GetComponent<PurchaseItemScript>());
	}

	private void OnDragEnded()
	{
	}
	
	/// <summary>
	/// Called when UICenterOnChild finishes centring; it selects whatever entry ended up in the
	/// middle and does nothing if none did.
	/// </summary>
	private void OnSelection()
	{
		GameObject objectInCenter = m_UICenterOnChild.centeredObject;
		if(objectInCenter == null)
			return;
		
		SetActiveItem(objectInCenter.GetComponent<PurchaseItemScript>());
	}

	protected void Start()
	{
		// The buy button stays disabled until an entry is selected.
		m_SecondBtn.isEnabled = false;
		
		// StartCoroutine runs the builder's loop immediately, up to its first yield, so the
		// entries already exist when SetPanelActive below reads the first child.
		CreatePurchasesList();

		m_ProductID = string.Empty;
		m_IsBlocked = false;
		
		UIGrid tmpGrid = purchasesList.GetComponent<UIGrid>();
		_gridCellWidth = tmpGrid.cellWidth;
		
		m_UICenterOnChild = purchasesList.GetComponent<UICenterOnChild>();
		// Every centring that finishes updates the selection.
		m_UICenterOnChild.onFinished += OnSelection;
		
		// Must be assigned before SetPanelActive, whose list reset springs this panel.
		m_PurchasesDraggablePanel = purchasesList.transform.parent.GetComponent<UIDraggablePanel>();

		SetPanelActive(false);
	}

	public void OnDisable()
	{
		purchasesList.transform.parent.GetComponent<UIDraggablePanel>().onDragFinished -= OnDragEnded;
	}
    
	public override void OnClickedBtn(string btnName)
	{
		// Only the button named SecondBtn buys, and only while no purchase is pending.
		if(btnName == "SecondBtn" && (m_IsBlocked == false))
		{
			// Returning here leaves the panel unblocked, so the click can be repeated once the
			// store is ready.
			if (!InAppWrapper.IsUnibillerInitialized) return;
			
			m_IsBlocked = true; // prevents repeated clicks before the purchase notification arrives
			m_SecondBtn.isEnabled = false;
			LogEventPurchasing(m_ProductID, "ShopMenu");
			// The two gold-priced entries cost 250 gold from GoldWrapper, and nothing else happens
			// if TakeGold returns false. When the payment succeeds, the entry is dimmed, the
			// feature flag is set and the gold label is refreshed.
			if (m_ProductID == InAppWrapper.ID_AUTO_HEALING)
			{
				if (GoldWrapper.TakeGold(250))
				{
					DisableAutoHeal();
					AutoRegeneration.IsEnabled = true;
					m_parentExtrasMenu.UpdateGoldsLabel();
				}
			}
			else if (m_ProductID == "Explosive")
			{
				if(GoldWrapper.TakeGold(250))
				{
					DisableExplosive();
					ExplosiveSlot.IsEnabled = true;
					m_parentExtrasMenu.UpdateGoldsLabel();
				}
			}
			else
			{
				// Any other ID goes to the store, and the answer arrives later through
				// OnPurchased.
				InAppWrapper.PurchaseProduct(m_ProductID);
			}
		}
	}
	
	protected void OnPurchased(PurchasableItem inItem, bool inSuccess)
	{
		// Unblocking comes first, so the button is usable again even when the item is null or the
		// purchase failed.
		m_IsBlocked = false;
		m_SecondBtn.isEnabled = true;
		
		if (inItem == null) return;
		
		// Logs success or failure for whatever product is selected when the callback runs.
		LogPurchase(m_ProductID, inSuccess, "ShopMenu");
		
		if (!inSuccess) return;
		
		// A successful purchase refreshes both the money label and the gold label of the parent
		// menu.
		transform.parent.GetComponent<ExtrasMenuScript>().UpdateMoney();
		m_parentExtrasMenu.UpdateGoldsLabel();
		
		// A successful auto-healing purchase dims its entry and locks the buy button if that entry
		// is selected.
		if (m_ProductID == InAppWrapper.ID_AUTO_HEALING)
		{
			DisableAutoHeal();
		}
	}
	
	/// <summary>
	/// Sends a "PURCHASING" button event to Flurry with the product ID and the screen the purchase
	/// came from.
	/// </summary>
	public static void LogEventPurchasing(string inProductID, string inOriginator)
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add("ID", inProductID);
		dictionary.Add("From", inOriginator);

		FlurryAgent.Instance.LogEvent_Button("PURCHASING", dictionary);
	}
	
	public static void LogPurchase(string inProductID, bool inSuccess, string inOriginator)
	{
		// The event name gets a suffix, so a failed purchase is logged as "PURCHASED_FAILED".
		string result = inSuccess ? "_SUCCESS" : "_FAILED";
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add("ID", inProductID);
		dictionary.Add("From", inOriginator);
		
		FlurryAgent.Instance.LogEvent_Button("PURCHASED" + result, dictionary);
	}

	public void SetMenuToDefault()
	{
	}
	
	// change state of current menu (panel)
	public override void SetPanelActive(bool activeState)
	{
		// reset pos of purchase list
		SetInitialPurchasesListPosition();
		

		// change state of button menu
		base.SetPanelActive(activeState);
		
		// there is no weapon list so close that one
		if(activeState == true)
		{
			m_parentMenuScript.HideWeaponLists();
		}
	}
	
	// selected items on pos in middle of purchase list
	public void SetActiveItem(PurchaseItemScript newItem)
	{
		// The GameObject name doubles as the item key, for example "PurchaseItem 5" for the 330
		// gold entry.
		string itemID = newItem.name;
		

		if(m_ActiveItem != null)
		{
			// Picking the entry that is already selected keeps its look and texts; only the button
			// state below is recomputed.
			if(m_ActiveItem != newItem)
			{
				// deactivate old item
				m_ActiveItem.SetActive(false);
				
				// activate new
				newItem.SetActive(true);
				m_ActiveItem = newItem;
				
				ShowPurchaseItemTextInfo(itemID);
			}
			
			// check availability of buy btn
			if((newItem.name == "PurchaseItem 0") && (AutoRegeneration.IsEnabled == true))
			{
				// The auto-healing entry cannot be bought again once AutoRegeneration is enabled.
				m_SecondBtn.isEnabled = false;
			}
			else
			{
				m_SecondBtn.isEnabled = true;
			}
		}
		else
		{
			// First selection, so there is no old entry to deactivate.
			if(newItem != null)
				newItem.SetActive(true);
			
			m_ActiveItem = newItem;
			ShowPurchaseItemTextInfo(itemID);
			
			// A pending store purchase keeps the button disabled until OnPurchased runs.
			if(!m_IsBlocked)
			{
				m_SecondBtn.isEnabled = true;
			}
			
			if((newItem.name == "PurchaseItem 0") && (AutoRegeneration.IsEnabled == true))
			{
				m_SecondBtn.isEnabled = false;
			}
		}
	}
	
	public void CreatePurchasesList()
	{
		StartCoroutine(CreatePurchasesListAction());
	}
	
	/// <summary>
	/// Builds the entries, then lays them out, scrolls to the start and selects the first child.
	/// </summary>
	private IEnumerator CreatePurchasesListAction()
	{
		
		// Items are numbered from 2 up to kFullNumberOfPurchaseItems - 1, which is 2 through 13
		// with the value 14.
		for(int i = 2; i < kFullNumberOfPurchaseItems; i++)
		{
			if ((i == 0) && (AutoRegeneration.IsEnabled == true))
				continue;

			if ((i == 1) && (ExplosiveSlot.IsEnabled == true))
				continue;
			
			// AddChild parents a copy of the prefab under the grid object, and the name set below
			// is what every later lookup uses.
			GameObject item = NGUITools.AddChild(purchasesList, purchaseItemPrefab);
			// change purchase item name
			item.name = "PurchaseItem " + i;
			
			UILabel itemName = item.transform.FindChild("TopComponent").FindChild("ItemNameLbl").GetComponent<UILabel>();
			UISprite itemSprite = item.transform.FindChild("MainSprite").GetComponent<UISprite>();
			UILabel itemInfo = item.transform.FindChild("ItemInfoLbl").GetComponent<UILabel>();
			
			// From 2 on, even numbers are credit packs and odd numbers are gold packs; for
			// example, 4 is 330 000 credits and 5 is 330 gold. Gold packs get gold-coloured
			// labels, and each atlas is looked up in the parent menu under the same name as the
			// sprite.
			switch(i)
			{
				case 0:
					itemName.text = "AUTO HEALING";
					if (m_parentExtrasMenu == null)
					{
						Debug.Log("neeeeee");
					}
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Autoheal");
					itemSprite.spriteName = "Autoheal";
					itemInfo.text = "200 GOLD";
					itemInfo.color = new Color32(255, 215, 0, 255);
					itemInfo.effectColor = new Color32(255, 215, 0, 128);
					break;
				case 1:
					itemName.text = "EXPLOSIVES SLOT";
					if (m_parentExtrasMenu == null)
					{
						Debug.Log("neeeeee");
					}
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Explosive");
					itemSprite.spriteName = "Explosive";
					itemInfo.text = "500 GOLD";
					itemInfo.color = new Color32(255, 215, 0, 255);
					itemInfo.effectColor = new Color32(255, 215, 0, 128);
					break;
				case 3:
					itemName.text = "100 GOLD";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Golds1");
					itemSprite.spriteName = "Golds1";
					SetLabelGoldColor(itemName);
					SetLabelGoldColor(itemInfo);
					break;
				case 2:
					itemName.text = "100 000 CREDITS";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Credits1");
					itemSprite.spriteName = "Credits1";
					break;
				case 5:
					itemName.text = "330 GOLD";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Golds2");
					itemSprite.spriteName = "Golds2";
					itemInfo.text = "10% Bonus";
					SetLabelGoldColor(itemName);
					SetLabelGoldColor(itemInfo);
					break;
				case 4:
					itemName.text = "330 000 CREDITS";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Credits2");
					itemSprite.spriteName = "Credits2";
					itemInfo.text = "10% Bonus";
					break;
				case 7:
					itemName.text = "600 GOLD";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Golds3");
					itemSprite.spriteName = "Golds3";
					itemInfo.text = "20% Bonus";
					SetLabelGoldColor(itemName);
					SetLabelGoldColor(itemInfo);
					break;
				case 6:
					itemName.text = "600 000 CREDITS";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Credits3");
					itemSprite.spriteName = "Credits3";
					itemInfo.text = "20% Bonus";
					break;
				case 9:
					itemName.text = "1300 GOLD";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Golds4");
					itemSprite.spriteName = "Golds4";
					itemInfo.text = "30% Bonus";
					SetLabelGoldColor(itemName);
					SetLabelGoldColor(itemInfo);
					break;
				case 8:
					itemName.text = "1 300 000 CREDITS";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Credits4");
					itemSprite.spriteName = "Credits4";
					itemInfo.text = "30% Bonus";
					break;
				case 11:
					itemName.text = "3000 GOLD";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Golds5");
					itemSprite.spriteName = "Golds5";
					itemInfo.text = "50% Bonus";
					SetLabelGoldColor(itemName);
					SetLabelGoldColor(itemInfo);
					break;
				case 10:
					itemName.text = "3 000 000 CREDITS";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Credits5");
					itemSprite.spriteName = "Credits5";
					itemInfo.text = "50% Bonus";
					break;
				case 13:
					itemName.text = "10000 GOLD";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Golds6");
					itemSprite.spriteName = "Golds6";
					itemInfo.text = "100% Bonus";
					SetLabelGoldColor(itemName);
					SetLabelGoldColor(itemInfo);
					break;
				case 12:
					itemName.text = "10 000 000 CREDITS";
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Credits6");
					itemSprite.spriteName = "Credits6";
					itemInfo.text = "100% Bonus";
					break;
				default:
					break;
			}
		}

		// Layout waits 0.1 seconds after all entries are added, and Reposition then arranges every
		// child in the grid.
		yield return new WaitForSeconds(0.1f);
		
		purchasesList.GetComponent<UIGrid>().Reposition();
		
		// After the layout, the panel is pulled back inside the content bounds at once. Its x
		// offset and the clip range's x are then both set to 0, so the list starts at its left
		// end.
		purchasesList.transform.parent.GetComponent<UIDraggablePanel>().RestrictWithinBounds(true);
		
		purchasesList.transform.parent.localPosition = new Vector3(0.0f, purchasesList.transform.parent.localPosition.y, purchasesList.transform.parent.localPosition.z);
		
		// change initial position of panel to make all children visible
		UIPanel parentPanel = purchasesList.transform.parent.GetComponent<UIPanel>();
		parentPanel.clipRange = new Vector4(0, parentPanel.clipRange.y, parentPanel.clipRange.z, parentPanel.clipRange.w);
		
		// set active first item in list
		SetActiveItem(purchasesList.transform.GetChild(0).GetComponent<PurchaseItemScript>());
	}

	/// <summary>
	/// Gold (255, 215, 0) text with a half-transparent glow of the same colour.
	/// </summary>
	private void SetLabelGoldColor(UILabel label)
	{
		label.color = new Color32(255, 215, 0, 255);
		label.effectColor = new Color32(255, 215, 0, 128);
	}
	
	public void DestroyFirstItem()
	{
		StartCoroutine(DestroyItemAction());
	}

	/// <summary>
	/// Removes the "PurchaseItem 0" entry, then redoes the same layout, scroll and first-item
	/// selection as the list builder.
	/// </summary>
	private IEnumerator DestroyItemAction()
	{
		Transform autohealItem = purchasesList.transform.FindChild("PurchaseItem 0");
		Destroy(autohealItem.gameObject);
		
		// Destroy takes effect later in the frame, so waiting for the end of the frame lets
		// Reposition see only the remaining entries.
		yield return new WaitForEndOfFrame();
		
		purchasesList.GetComponent<UIGrid>().Reposition();

		purchasesList.transform.parent.GetComponent<UIDraggablePanel>().RestrictWithinBounds(true);

		purchasesList.transform.parent.localPosition = new Vector3(0.0f, purchasesList.transform.parent.localPosition.y, purchasesList.transform.parent.localPosition.z);

		// change initial position of panel to make all children visible
		UIPanel parentPanel = purchasesList.transform.parent.GetComponent<UIPanel>();
		parentPanel.clipRange = new Vector4(0, parentPanel.clipRange.y, parentPanel.clipRange.z, parentPanel.clipRange.w);
		
		// set active first item in list
		SetActiveItem(purchasesList.transform.GetChild(0).GetComponent<PurchaseItemScript>());
	}

	/// <summary>
	/// Dims the auto-healing entry to half alpha through its own UIPanel and disables the buy
	/// button if that entry is selected; without the entry it does nothing.
	/// </summary>
	private void DisableAutoHeal()
	{
		Transform autohealItem = purchasesList.transform.FindChild("PurchaseItem 0");
		if (autohealItem != null)
		{
			autohealItem.GetComponent<UIPanel>().alpha = 0.5f;
			if (m_ActiveItem.name == "PurchaseItem 0")
			{
				m_SecondBtn.isEnabled = false;
			}
		}
	}

	/// <summary>
	/// Works like DisableAutoHeal, but for the "PurchaseItem 1" entry.
	/// </summary>
	private void DisableExplosive()
	{
		Transform explosiveItem = purchasesList.transform.FindChild("PurchaseItem 1");
		if (explosiveItem != null)
		{
			explosiveItem.GetComponent<UIPanel>().alpha = 0.5f;
			if (m_ActiveItem.name == "PurchaseItem 1")
			{
				m_SecondBtn.isEnabled = false;
			}
		}
	}

	/// <summary>
	/// Maps an item name to the header text, the description and the product ID; a name not listed
	/// here leaves all three unchanged.
	/// </summary>
	public void ShowPurchaseItemTextInfo(string itemID)
	{
		if(itemID == "PurchaseItem 0")
		{
			m_PurchaseCreditsInfoLbl.text = "AUTO HEALING";
			m_PurchaseDescLbl.text = "You don't like dying?\nDo you want to feel like an immortal god? This upgrade of your suit automatically heals you after being injured by the zombies and remember, it continuously regenerates health during every mission and fight in arena.";
			m_ProductID = InAppWrapper.ID_AUTO_HEALING;
		}
		else if(itemID == "PurchaseItem 1")
		{
			m_PurchaseCreditsInfoLbl.text = "EXPLOSIVE";
			m_PurchaseDescLbl.text = "Do you like to do things with a bang and have fun too? Would you like to see what a grenade, an electric grenade or a trip mine can do with an aggressive zombie out to eat your brains?\nDon't wait for anything! Enter combat supported by explosives of all kinds and show them what you're made of!";
			m_ProductID = "Explosive";
		}
		else
		{
			// Even item numbers share the credits text and odd ones share the gold text.
			string creditsDescription = "You can use them to buy and upgrade weapons.\nSo don't be a fool and search for them - play missions and survive arenas to get as many as possible!\nDo you want more? No worries, you can buy it here.";
			string goldsDescription = "Used to buy unique items and weapons. They can be found in the single player campaign and other game mods.\nStill don't have enough? Well, you can buy some more here!";
			
			if(itemID == "PurchaseItem 2")
			{
				m_PurchaseDescLbl.text = creditsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 100 000 CREDITS";
				m_ProductID = InAppWrapper.ID_100K_CREDITS;
				SetInfoTextToCreditsColor();
			}
			else if(itemID == "PurchaseItem 4")
			{
				m_PurchaseDescLbl.text = creditsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 330 000 CREDITS";
				m_ProductID = InAppWrapper.ID_330K_CREDITS;
				SetInfoTextToCreditsColor();
			}
			else if(itemID == "PurchaseItem 6")
			{
				m_PurchaseDescLbl.text = creditsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 600 000 CREDITS";
				m_ProductID = InAppWrapper.ID_600K_CREDITS;
				SetInfoTextToCreditsColor();
			}
			else if(itemID == "PurchaseItem 8")
			{
				m_PurchaseDescLbl.text = creditsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 1 300 000 CREDITS";
				m_ProductID = InAppWrapper.ID_1300K_CREDITS;
				SetInfoTextToCreditsColor();
			}
			else if(itemID == "PurchaseItem 10")
			{
				m_PurchaseDescLbl.text = creditsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 3 000 000 CREDITS";
				m_ProductID = InAppWrapper.ID_3000K_CREDITS;
				SetInfoTextToCreditsColor();
			}
			else if(itemID == "PurchaseItem 12")
			{
				m_PurchaseDescLbl.text = creditsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 10 000 000 CREDITS";
				m_ProductID = InAppWrapper.ID_10000K_CREDITS;
				SetInfoTextToCreditsColor();
			}
			else if(itemID == "PurchaseItem 3")
			{
				m_PurchaseDescLbl.text = goldsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 100 GOLD";
				m_ProductID = InAppWrapper.ID_100_GOLD;
				SetInfoTextToGoldColor();
			}
			else if(itemID == "PurchaseItem 5")
			{
				m_PurchaseDescLbl.text = goldsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 330 GOLD";
				m_ProductID = InAppWrapper.ID_330_GOLD;
				SetInfoTextToGoldColor();
			}
			else if(itemID == "PurchaseItem 7")
			{
				m_PurchaseDescLbl.text = goldsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 600 GOLD";
				m_ProductID = InAppWrapper.ID_600_GOLD;
				SetInfoTextToGoldColor();
			}
			else if(itemID == "PurchaseItem 9")
			{
				m_PurchaseDescLbl.text = goldsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 1300 GOLD";
				m_ProductID = InAppWrapper.ID_1300_GOLD;
				SetInfoTextToGoldColor();
			}
			else if(itemID == "PurchaseItem 11")
			{
				m_PurchaseDescLbl.text = goldsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 3000 GOLD";
				m_ProductID = InAppWrapper.ID_3000_GOLD;
				SetInfoTextToGoldColor();
			}
			else if(itemID == "PurchaseItem 13")
			{
				m_PurchaseDescLbl.text = goldsDescription;
				m_PurchaseCreditsInfoLbl.text = "+ 10000 GOLD";
				m_ProductID = InAppWrapper.ID_10000_GOLD;
				SetInfoTextToGoldColor();
			}
		}
	}

	private void SetInfoTextToGoldColor()
	{
		m_PurchaseCreditsInfoLbl.color = new Color32(255, 215, 0, 255);
		m_PurchaseCreditsInfoLbl.effectColor = new Color32(255, 215, 0, 128);
	}
	
	/// <summary>
	/// Credits use a pale cyan with a solid blue glow, unlike the half-transparent gold glow.
	/// </summary>
	private void SetInfoTextToCreditsColor()
	{
		m_PurchaseCreditsInfoLbl.color = new Color32(219, 254, 254, 255);
		m_PurchaseCreditsInfoLbl.effectColor = new Color32(50, 200, 255, 255);
	}
}
