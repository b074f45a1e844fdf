/*
 * Builds a scrolling shop list of up to six items (auto healing, explosives slot and four weapon
 * packs), skipping any the player already owns, and lets the player buy the selected one with
 * gold. Start launches a coroutine that creates the items from a prefab, waits briefly, lays out
 * the grid and selects the first child. Selection goes through SetActiveItem, which highlights the
 * item, fills the labels and m_ProductID through ShowPurchaseItemTextInfo, and enables the buy
 * button unless the item is already owned. OnClickedBtn then uses m_ProductID to choose the price
 * and the reward. Each item is identified by its GameObject name "PurchaseItem N", and N must
 * match the index branches used across the methods.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PurchaseBonusMenuPanelScript : ExtrasMenuPanelScript 
{
	/// <summary>
	/// Number of catalogue entries; the loop index, the "PurchaseItem N" names and every index
	/// branch assume entries 0 to 5.
	/// </summary>
	private int kFullNumberOfPurchaseItems = 6;
	
	#region mainInnerGUI
	/// <summary>
	/// Found by child name in Awake and filled by ShowPurchaseItemTextInfo.
	/// </summary>
	private UILabel m_PurchaseDescLbl;
	private UILabel m_PurchaseCreditsInfoLbl;
	/// <summary>
	/// Currently highlighted item; null until SetActiveItem first runs.
	/// </summary>
	private PurchaseItemScript m_ActiveItem;
	
	/// <summary>
	/// Taken from the purchases list in Start; its onFinished callback drives OnSelection.
	/// </summary>
	protected UICenterOnChild m_UICenterOnChild;
	#endregion
	
	public GameObject purchasesList;
	public GameObject purchaseItemPrefab;
	
	private UIDraggablePanel m_PurchasesDraggablePanel;
	/// <summary>
	/// Set by ShowPurchaseItemTextInfo. While it is empty it matches no branch in OnClickedBtn, so
	/// a button press does nothing.
	/// </summary>
	private string m_ProductID;
	/// <summary>
	/// While true, presses of the buy button are ignored; Start and OnPurchased clear it.
	/// </summary>
	private bool m_IsBlocked;
	
	#region private set get
	/// <summary>
	/// Copied from the grid's cellWidth in Start.
	/// </summary>
	private float _gridCellWidth;
    public float GridCellWidth
    {
        get{ return _gridCellWidth; }
        set{ _gridCellWidth = value; }
    }
	
	/// <summary>
	/// Parent menu used for the gold label, the not-enough-money prompt, sprite atlases and
	/// granting rewards.
	/// </summary>
	private ExtrasMenuScript m_parentExtrasMenu;
	#endregion
	
	private bool autoHealPurchased;
	
	/// <summary>
	/// Removes the handler from the static event so it no longer calls into this destroyed panel.
	/// </summary>
	protected void OnDestroy()
	{
		InAppWrapper.OnPurchaseSuccess -= OnPurchased;
	}
	
	/// <summary>
	/// Every child looked up here must exist, because GetComponent is called directly on the
	/// FindChild result and a missing child throws.
	/// </summary>
	protected override void Awake()
	{
		InAppWrapper.OnPurchaseSuccess += OnPurchased;
		base.Awake();
		
		m_PurchaseDescLbl = transform.FindChild("PurchaseDescLbl").GetComponent<UILabel>();
		m_PurchaseCreditsInfoLbl = transform.FindChild("PurchaseCreditsInfoLbl").GetComponent<UILabel>();
		m_ActiveItem = null;
		
		m_parentExtrasMenu = transform.parent.GetComponent<ExtrasMenuScript>();
		
	}
	
	/// <summary>
	/// Springs the draggable panel back to x = 0, keeping its y and z, with strength 35, then
	/// selects the first child so the description matches the item shown.
	/// </summary>
	private void SetInitialPurchasesListPosition()
	{
		SpringPanel.Begin(m_PurchasesDraggablePanel.gameObject, new Vector3(0f, m_PurchasesDraggablePanel.transform.localPosition.y, 
													m_PurchasesDraggablePanel.transform.localPosition.z), 35);
		// we need, to set the first item as focused one
		if(purchasesList.transform.childCount > 0)
		{
			SetActiveItem(purchasesList.transform.GetChild(0).GetComponent<PurchaseItemScript>());
		}
	}
	
	private void OnDragEnded()
	{

	}
	
	/// <summary>
	/// Runs when the center-on-child spring finishes. The centred object becomes the active item,
	/// and nothing changes if no object is centred.
	/// </summary>
	private void OnSelection()
	{
		GameObject activeObject = m_UICenterOnChild.centeredObject;
		
		if(activeObject == null)
			return;
		
		SetActiveItem(activeObject.GetComponent<PurchaseItemScript>());
	}

	/// <summary>
	/// The buy button stays disabled until an item is selected, which happens only after the list
	/// coroutine's 0.1 s wait.
	/// </summary>
	protected void Start()
	{
		m_SecondBtn.isEnabled = false;
		CreatePurchasesList();
		
		// Cleared after CreatePurchasesList starts; this is still before any selection, because
		// the coroutine selects only after its yield.
		m_ProductID = string.Empty;
		
		m_IsBlocked = false;
		
		#region childs init
		
		UIGrid grid = purchasesList.GetComponent<UIGrid>();
		
		_gridCellWidth = grid.cellWidth;
		
		m_UICenterOnChild = purchasesList.GetComponent<UICenterOnChild>();
		// Each finished centering spring re-selects the item now in the middle.
		m_UICenterOnChild.onFinished += new SpringPanel.OnFinished(OnSelection);
		
		#endregion
		
		
		#region childs init
		
		// Must be assigned before SetPanelActive below, because SetPanelActive calls
		// SetInitialPurchasesListPosition, which uses this panel.
		m_PurchasesDraggablePanel = purchasesList.transform.parent.GetComponent<UIDraggablePanel>();
		
		SetPanelActive(false);
		
		#endregion
		
		
	}
	
	/// <summary>
	/// Removing a handler that was never added has no effect on a C# event.
	/// </summary>
	public void OnDisable()
	{
		purchasesList.transform.parent.GetComponent<UIDraggablePanel>().onDragFinished -= OnDragEnded;
	}

	/// <summary>
	/// Only "SecondBtn" is handled. Each product checks the balance first, and the reward is
	/// applied only when TakeGold also returns true. For example, with 300 gold Pack0 (350) shows
	/// the not-enough-money prompt; with 400 gold it takes 350, greys the pistols item and grants
	/// the pack.
	/// </summary>
	public override void OnClickedBtn(string btnName)
	{
		if(btnName == "SecondBtn")
		{
		  if(m_IsBlocked ==true) return;
		
		  	// Gold purchases are refused too while the in-app wrapper is not initialized.
		  	if(!InAppWrapper.IsUnibillerInitialized)
		  	{
				Debug.Log("unibil error");
				return;
		    }
		    
		    // Logged before the price check, so attempts without enough gold are recorded as well.
		    PurchaseBonusMenuPanelScript.LogEventPurchasing(m_ProductID,"ShopMenu");
		
			// Auto healing is matched by the wrapper's constant; the other ids are the literal
			// strings set in ShowPurchaseItemTextInfo.
			if(m_ProductID == InAppWrapper.ID_AUTO_HEALING)
			{
				#region pseudo_purchase
				if(GoldWrapper.GetGoldAmount()<250)
				{
					m_parentExtrasMenu.ShowNotEnoughMoney();
				}
				else
				if(GoldWrapper.TakeGold(250))
				{
				  // The bought item stays in the list at half alpha with the buy button disabled;
				  // it is removed only by DestroyFirstItem.
				  DisableAutoHeal();
				  AutoRegeneration.IsEnabled = true;
				  m_parentExtrasMenu.UpdateGoldsLabel();
				}
				
				#endregion
			}
			else if(m_ProductID == "Explosive")
			{
				#region pseudo_purchase
					if(GoldWrapper.GetGoldAmount()<250)
				{
					m_parentExtrasMenu.ShowNotEnoughMoney();
				}
				else
				if(GoldWrapper.TakeGold(250))
				{
					DisableExplosive();
					
					ExplosiveSlot.IsEnabled = true;
					m_parentExtrasMenu.UpdateGoldsLabel();
					// Besides unlocking the slot, a grenade is equipped right away.
					m_parentExtrasMenu.EquipGrenade();
				}
				#endregion
			}
			else if(m_ProductID == "Pack0")
			{
				#region pseudo_purchase
				if(GoldWrapper.GetGoldAmount()<350)
				{
					m_parentExtrasMenu.ShowNotEnoughMoney();
				}
				else
				if(GoldWrapper.TakeGold(350))
				{
					// Pack index 0 maps to the item named "PurchaseItem 2".
					DisablePackItem(0);
					m_parentExtrasMenu.UpdateGoldsLabel();
					m_parentExtrasMenu.PurchaseWeaponPack(0);
				}
				#endregion
			}
			else if(m_ProductID == "Pack1")
			{
				#region pseudo_purchase
					if(GoldWrapper.GetGoldAmount()<450)
				{
					m_parentExtrasMenu.ShowNotEnoughMoney();
				}
				else
				if(GoldWrapper.TakeGold(450))
				{
					DisablePackItem(1);
					m_parentExtrasMenu.UpdateGoldsLabel();
					m_parentExtrasMenu.PurchaseWeaponPack(1);
				}
				#endregion
			}
			else if(m_ProductID == "Pack2")
			{
				#region pseudo_purchase
					if(GoldWrapper.GetGoldAmount()<550)
				{
					m_parentExtrasMenu.ShowNotEnoughMoney();
				}
				else
				if(GoldWrapper.TakeGold(550))
				{
					DisablePackItem(2);
					m_parentExtrasMenu.UpdateGoldsLabel();
					m_parentExtrasMenu.PurchaseWeaponPack(2);
				}
				#endregion
			}
			else if(m_ProductID == "Pack3")
			{
				#region pseudo_purchase
				
				if(GoldWrapper.GetGoldAmount()<650)
				{
					m_parentExtrasMenu.ShowNotEnoughMoney();
				}
				else
				if(GoldWrapper.TakeGold(650))
				{
					DisablePackItem(3);
					m_parentExtrasMenu.UpdateGoldsLabel();
					m_parentExtrasMenu.PurchaseWeaponPack(3);
				}
				#endregion
			}
		}
	}
	/// <summary>
	/// Handles both outcomes of an in-app purchase. The button is unblocked before the null check,
	/// so even a callback without an item restores it. The log uses the panel's current m_ProductID
	/// rather than inItem.
	/// </summary>
	protected void OnPurchased(PurchasableItem inItem, bool inSuccess)
	{
	  m_IsBlocked = false;
	  m_SecondBtn.isEnabled = true;
	  
	  if(inItem==null) return;
	  
	  PurchaseBonusMenuPanelScript.LogPurchase(m_ProductID, inSuccess,"ShopMenu");
	  
	  if (inSuccess == false) return;
	  
	  // Gets the same parent component as m_parentExtrasMenu, looked up again here.
	  transform.parent.GetComponent<ExtrasMenuScript>().UpdateMoney();
	  m_parentExtrasMenu.UpdateGoldsLabel();
	}
	
	/// <summary>
	/// Sends a "PURCHASING" analytics event with the product id and the calling screen.
	/// </summary>
	public static void LogEventPurchasing(string inProductID, string inOriginator)
	{
		var eventParams = new Dictionary<string, string>
	    {
	        { "ID", inProductID},
	        { "From", inOriginator},
	    };
	    FlurryAgent.Instance.LogEvent_Button("PURCHASING", eventParams);
	}
	
	public static void LogPurchase(string inProductID, bool inSuccess, string inOriginator)
	{
		// For example, a success sends the event "PURCHASED_SUCCESS".
		string result =  inSuccess ? "_SUCCESS":"_FAILED";
		
		var eventParams = new Dictionary<string, string>
	    {
	        { "ID", inProductID},
	        { "From", inOriginator},
	    };
	    FlurryAgent.Instance.LogEvent_Button("PURCHASED" + result, eventParams);
	}

	public void SetMenuToDefault()
	{
		
	}	
	
	/// <summary>
	/// Every toggle, in either direction, resets the scroll position and the selection before the
	/// base class changes visibility.
	/// </summary>
	public override void SetPanelActive(bool activeState)
	{
	  SetInitialPurchasesListPosition();
	  base.SetPanelActive(activeState);

	  if(activeState)
	  {
		m_parentMenuScript.HideWeaponLists();
	  }
	}
	
	/// <summary>
	/// newItem must not be null, because its name is read first. The name selects the text, the
	/// product id and the owned check.
	/// </summary>
	public void SetActiveItem(PurchaseItemScript newItem)
	{
		string newItemName = newItem.name;
		
		//if we already have selected item, we need to replace it with a new one
		if(m_ActiveItem != null && m_ActiveItem != newItem)
		{
			m_ActiveItem.SetActive(false);
			m_ActiveItem = newItem;
		}
		
		if(newItem != null)
			newItem.SetActive(true);
		
		m_ActiveItem = newItem;
		
		ShowPurchaseItemTextInfo(newItemName);
		m_SecondBtn.isEnabled = true;
		//if this item is purchased  disablle it
		
		
		if(newItem.name == "PurchaseItem 0" && AutoRegeneration.IsEnabled == true)
		{
			m_SecondBtn.isEnabled = false;
		}
		if(newItem.name == "PurchaseItem 1" && ExplosiveSlot.IsEnabled == true)
		{
			m_SecondBtn.isEnabled = false;
		}
		if(newItem.name == "PurchaseItem 2" && IsWeaponPackPurchased(0))
		{
			m_SecondBtn.isEnabled = false;
		}
		if(newItem.name == "PurchaseItem 3" && IsWeaponPackPurchased(1))
		{
			m_SecondBtn.isEnabled = false;
		}
		if(newItem.name == "PurchaseItem 4" && IsWeaponPackPurchased(2))
		{
			m_SecondBtn.isEnabled = false;
		}
		if(newItem.name == "PurchaseItem 5" && IsWeaponPackPurchased(3))
		{
			m_SecondBtn.isEnabled = false;
		}
	}
	
	public void CreatePurchasesList()
	{
		StartCoroutine(CreatePurchasesListAction());
	}
	
	/// <summary>
	/// Owned entries are skipped, but the others keep their original index in their name. For
	/// example, with auto healing and pack 1 owned, items 1, 2, 4 and 5 are created, so lookups by
	/// name still work despite the gaps.
	/// </summary>
	private IEnumerator CreatePurchasesListAction()
	{
		for(int j = 0; j < kFullNumberOfPurchaseItems;j++)
		{
			if(j==0 && AutoRegeneration.IsEnabled == true) continue;
			if(j==1 && ExplosiveSlot.IsEnabled == true) continue;
			if(j==2 && IsWeaponPackPurchased(0)) continue;
			if(j==3 && IsWeaponPackPurchased(1)) continue;
			if(j==4 && IsWeaponPackPurchased(2)) continue;
			if(j==5 && IsWeaponPackPurchased(3)) continue;
			
			// The item is created as a child of the grid object, so Reposition lays it out.
			GameObject item = NGUITools.AddChild(purchasesList, purchaseItemPrefab);
			
			//we need to providenew item name to identifie the data
			item.name = "PurchaseItem " + j;
			
			//label - first from the top
			UILabel itemName = item.transform.FindChild("TopComponent").FindChild("ItemNameLbl").GetComponent<UILabel>();
			
			//main sprite
			UISprite itemSprite = 
					item.transform.FindChild("MainSprite").GetComponent<UISprite>();			
			
			//main sprite with weapon
			UISprite itemWeaponSprite = 
					item.transform.FindChild("MainWeaponSprite").GetComponent<UISprite>();
			
			//item level text - second from the top
			UILabel itemInfo = item.transform.FindChild("ItemInfoLbl").GetComponent<UILabel>();
			
			//item level status - third from the top
			UILabel itemStatus = item.transform.FindChild("ItemStatusLbl").GetComponent<UILabel>();
						
			//init item labels based on type and level
			switch(j)
			{
				// Entries 0 and 1 draw on MainSprite; the packs use MainWeaponSprite plus a status
				// label.
				case 0 :
				{
					itemName.text = "AUTO HEALING";
					
					if(m_parentExtrasMenu==null)
					{
						Debug.Log("neeeeee");
					}
					
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Autoheal");
					itemSprite.spriteName = "Autoheal";
					
					itemInfo.text = "250 GOLD";
					// The same gold colour and half-alpha outline that SetLabelGoldColor applies.
					itemInfo.color = new Color32(255,215,0,255);
					itemInfo.effectColor = new Color32(255,215,0,128);
				}
				break;
				case 1 :
				{
					itemName.text = "EXPLOSIVES SLOT";
					
					if(m_parentExtrasMenu==null)
					{
						Debug.Log("neeeeee");
					}
					
					itemSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Explosive");
					itemSprite.spriteName = "Explosive";
					
					itemInfo.text = "250 GOLD";
					itemInfo.color = new Color32(255,215,0,255);
					itemInfo.effectColor = new Color32(255,215,0,128);
				}
				break;
				case 2 :
				{
					itemName.text = "PACK OF PISTOLS";
					if(m_parentExtrasMenu==null)
					{
						Debug.Log("neeeeee");
					}
					
					itemWeaponSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Pack0");
					itemWeaponSprite.spriteName = "Pack0";
					
					itemInfo.text = "350 GOLD";
					itemInfo.color = new Color32(255,215,0,255);
					itemInfo.effectColor = new Color32(255,215,0,128);
					itemStatus.text = "(FULL UPGRADES)";
					itemStatus.color = new Color32(255,215,0,255);
					itemStatus.effectColor = new Color32(255,215,0,128);
				}
				break;
				case 3 :
				{
					itemName.text = "PACK OF SHOTGUNS";
					if(m_parentExtrasMenu==null)
					{
						Debug.Log("neeeeee");
					}
					itemWeaponSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Pack1");
					itemWeaponSprite.spriteName = "Pack1";
					
					itemInfo.text = "450 GOLD";
					itemInfo.color = new Color32(255,215,0,255);
					itemInfo.effectColor = new Color32(255,215,0,128);
					itemStatus.text = "(FULL UPGRADES)";
					itemStatus.color = new Color32(255,215,0,255);
					itemStatus.effectColor = new Color32(255,215,0,128);
				}
				break;
				case 4 :
				{
					itemName.text = "PACK OF RIFLES";
					if(m_parentExtrasMenu==null)
					{
						Debug.Log("neeeeee");
					}
					itemWeaponSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Pack2");
					itemWeaponSprite.spriteName = "Pack2";
					
					itemInfo.text = "550 GOLD";
					itemInfo.color = new Color32(255,215,0,255);
					itemInfo.effectColor = new Color32(255,215,0,128);
					itemStatus.text = "(FULL UPGRADES)";
					itemStatus.color = new Color32(255,215,0,255);
					itemStatus.effectColor = new Color32(255,215,0,128);
				}
				break;
				case 5 :
				{
					itemName.text = "PACK OF ARCHERY";
					if(m_parentExtrasMenu==null)
					{
						Debug.Log("neeeeee");
					}
					itemWeaponSprite.atlas = m_parentExtrasMenu.GetWeaponAtlasByName("Pack3");
					itemWeaponSprite.spriteName = "Pack3";
					
					itemInfo.text = "650 GOLD";
					itemInfo.color = new Color32(255,215,0,255);
					itemInfo.effectColor = new Color32(255,215,0,128);
					itemStatus.text = "(FULL UPGRADES)";
					itemStatus.color = new Color32(255,215,0,255);
					itemStatus.effectColor = new Color32(255,215,0,128);
				}
				break;
			}
		}

		//we need to delay the reposition a bit to provide proper lists setup
		yield return new WaitForSeconds(0.1f);
		
		//reposition items of the list
		purchasesList.GetComponent<UIGrid>().Reposition( );
			
		// After the wait the grid positions are final, so the panel is clamped into bounds and
		// then forced back to x = 0.
		purchasesList.transform.parent.GetComponent<UIDraggablePanel>().RestrictWithinBounds( true );
			
		//we need to again reposition the levelsList - this is the workaround to NGUI 
		purchasesList.transform.parent.localPosition = new Vector3(
			0.0f, purchasesList.transform.parent.localPosition.y, purchasesList.transform.parent.localPosition.z);
		
		// fix the clip range to move the first item to the center of panel
		UIPanel parentPanel = purchasesList.transform.parent.GetComponent<UIPanel>();
		// Zeroing the clip x keeps the clip region aligned with the panel reset to x = 0 above.
		parentPanel.clipRange = new Vector4(
			0.0f, parentPanel.clipRange.y, parentPanel.clipRange.z, parentPanel.clipRange.w);
		
		//after that all levels should be on the good position - so we can select the newest, default one
		if(purchasesList.transform.childCount > 0)
		{
			// If every item is owned, no child exists, nothing is selected and the buy button
			// stays disabled.
			SetActiveItem(purchasesList.transform.GetChild(0).GetComponent<PurchaseItemScript>());
		}
	}
	
	private void SetLabelGoldColor(UILabel label)
	{
		label.color = new Color32(255,215,0,255);
		label.effectColor = new Color32(255,215,0,128);
	}
	
	/// <summary>
	/// Removes the child named "PurchaseItem 0" specifically, which is not necessarily the first
	/// child.
	/// </summary>
	public void DestroyFirstItem()
	{
		StartCoroutine(DestroyItemAction());
	}
	
	/// <summary>
	/// A pack counts as owned only when every weapon in it is fully upgraded: three weapons for
	/// packs 0 to 2 and two for pack 3. Any other id returns false.
	/// </summary>
	private bool IsWeaponPackPurchased(int packID)
	{
		bool isPurchased = false;
		
		switch(packID)
		{
			//revolvers , shoutguns , rifles , archery
			case 0:
			{
				isPurchased =	DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Gaussian)&&
								DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.SmashWeston)&&
								DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.M1912Future);
			}
			break;
			
			case 1:
			{
				isPurchased =	DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.RemShotGun)&&
								DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Spassitel)&&
								DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Hammershot);
			}
			break;
			
			case 2:
			{
				isPurchased =	DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.AK48)&&
								DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Commando)&&
								DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Karabina);
			}
			break;
			
			case 3:
			{
				isPurchased =	DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Bow)&&
								DatabaseWrapper.IsWeaponFullyUpgraded(WeaponDefs.WeaponID.Crossbow);
			}
			break;
			
			default:
			{
				isPurchased = false;
			}
			break;
		}
	
		return isPurchased;
	}	
	
	/// <summary>
	/// "PurchaseItem 0" must exist, because its gameObject is read without a check. Destroy takes
	/// effect at the end of the frame, so the wait keeps Reposition from laying out the dying item.
	/// </summary>
	private IEnumerator DestroyItemAction()
	{
		Transform autohealItem = purchasesList.transform.FindChild("PurchaseItem 0");
		Destroy(autohealItem.gameObject);
		
		//we need to delay the reposition a bit to provide proper lists setup
		yield return new WaitForEndOfFrame();
		
		//reposition items of the list
		purchasesList.GetComponent<UIGrid>().Reposition( );
			
		purchasesList.transform.parent.GetComponent<UIDraggablePanel>().RestrictWithinBounds( true );
			
		//we need to again reposition the levelsList - this is the workaround to NGUI 
		purchasesList.transform.parent.localPosition = new Vector3(
			0.0f, purchasesList.transform.parent.localPosition.y, purchasesList.transform.parent.localPosition.z);
		
		// fix the clip range to move the first item to the center of panel
		UIPanel parentPanel = purchasesList.transform.parent.GetComponent<UIPanel>();
		// Afterwards child 0 is selected without a check, so at least one item must remain.
		parentPanel.clipRange = new Vector4(
			0.0f, parentPanel.clipRange.y, parentPanel.clipRange.z, parentPanel.clipRange.w);
		
		
		//after that all levels should be on the good position - so we can select the newest, default one
		SetActiveItem(purchasesList.transform.GetChild(0).GetComponent<PurchaseItemScript>());
	}
	
	/// <summary>
	/// Greys the item through its own UIPanel alpha, and disables the button only if that item is
	/// the selected one. m_ActiveItem must be set.
	/// </summary>
	private void DisableAutoHeal()
	{
			Transform secondItem = purchasesList.transform.FindChild("PurchaseItem 0");
			if(secondItem!=null)
			{
			  secondItem.GetComponent<UIPanel>().alpha = 0.5f;
			  
			  if(m_ActiveItem.name == "PurchaseItem 0")
			  {
				   m_SecondBtn.isEnabled = false;
			  }
			}
	}
	
	/// <summary>
	/// The pack index is offset by the two non-pack entries; for example, itemID 1 gives
	/// "PurchaseItem 3", the shotguns.
	/// </summary>
	private void DisablePackItem(int itemID)
	{
		string itemName = "PurchaseItem " + (itemID+2);
			Transform purchaseItem = purchasesList.transform.FindChild(itemName);
			if(purchaseItem!=null)
			{
			  purchaseItem.GetComponent<UIPanel>().alpha = 0.5f;
			  
			  if(m_ActiveItem.name == itemName)
			  {
				   m_SecondBtn.isEnabled = false;
			  }
			}
	}
	
	private void DisableExplosive()
	{
			Transform secondItem = purchasesList.transform.FindChild("PurchaseItem 1");
			if(secondItem!=null)
			{
			  secondItem.GetComponent<UIPanel>().alpha = 0.5f;
			  
			  if(m_ActiveItem.name == "PurchaseItem 1")
			  {
				   m_SecondBtn.isEnabled = false;
			  }
			}
	}
	
	
	/// <summary>
	/// Sets the title, the description and m_ProductID together. An unknown name changes none of
	/// them, so the previous product id stays in effect.
	/// </summary>
	public void ShowPurchaseItemTextInfo(string itemID)
	{

		if(itemID == "PurchaseItem 0")
		{
		  m_PurchaseCreditsInfoLbl.text = "AUTO HEALING";
		  m_PurchaseDescLbl.text = "You don't like dying?\nDo you want to feel like an immortal god? " +
								   "This upgrade of your suit automatically heals you after being injured by the zombies " +
								   "and remember, it continuously regenerates health during every mission and fight in arena."; 
		  
		  m_ProductID = InAppWrapper.ID_AUTO_HEALING;
		}
		else if(itemID == "PurchaseItem 1")
		{
		  m_PurchaseCreditsInfoLbl.text = "EXPLOSIVES SLOT";
		  m_PurchaseDescLbl.text = "Do you like to do things with a bang and have fun too? " +
		  							"Would you like to see what a grenade, an electric grenade or a trip mine can do with " +
		  							"an aggressive zombie out to eat your brains?\n" +
		  							"Don't wait for anything! Enter combat supported by explosives of all kinds " +
								   	"and show them what you're made of!"; 
		  
		  m_ProductID = "Explosive";
		}
		else if(itemID == "PurchaseItem 2")
		{
		  m_PurchaseCreditsInfoLbl.text = "PACK OF PISTOLS";
		  m_PurchaseDescLbl.text = "Pack of pistols STIG P320, W&W E81, PROTEUS-X6 is promptly " +
								   "ready for use for good measure with a maximum bonus of each " +
								   "weapon enhancements. If you like things from the beginning to the maximum " +
								   "so this is for you the right choice for."; 
		  	
		  	m_ProductID = "Pack0";
		}
		else if(itemID == "PurchaseItem 3")
		{
		  m_PurchaseCreditsInfoLbl.text = "PACK OF SHOTGUNS";
		  m_PurchaseDescLbl.text = "Pack of shotguns VELVET-23R, HYDRA-2CL, JUGGERNAUT-T3000 is promptly " +
		  						   "ready for use for good measure with a maximum bonus of each " +
								   "weapon enhancements. If you like things from the beginning to the maximum " +
								   "so this is for you the right choice for."; 
		  
		  m_ProductID = "Pack1";
		}
		else if(itemID == "PurchaseItem 4")
		{
		  m_PurchaseCreditsInfoLbl.text = "PACK OF RIFLES";
		  m_PurchaseDescLbl.text = "Pack of rifles TAR-XR12, THESIS-TDR17, TURN-37S is promptly " +
		  						   "ready for use for good measure with a maximum bonus of each " +
								   "weapon enhancements. If you like things from the beginning to the maximum " +
								   "so this is for you the right choice for. ";  
		  
		  m_ProductID = "Pack2";
		}
		else if(itemID == "PurchaseItem 5")
		{
		  m_PurchaseCreditsInfoLbl.text = "PACK OF ARCHERY";
		  m_PurchaseDescLbl.text = "Pack of bow EPIRUS-V7 and crossbow EQUINOX-TAC380 is promptly " +
		  						   "ready for use for good measure with a maximum bonus of each " +
								   "weapon enhancements. If you like things from the beginning to the maximum " +
								   "so this is for you the right choice for.";  
		  
		  m_ProductID = "Pack3";
		}
	}
}
