/*
 * Drives the armory screen. Awake scales the layout to the screen, loads the weapon list from
 * DataManager and records the equipped weapon for each slot; Start then fills two NGUI grids, one
 * for owned weapons and one for unowned ones. Selecting, buying, granting packs and equipping all
 * change the shared Weapon objects held in m_weaponList, then hand that list back to DataManager
 * and save it. Every popup is shown through one PopupWindowScript, and every answer comes back to
 * OnPopupAnswered, which chooses the follow-up by the QuestionID set when the popup was shown. The
 * credit and gold labels are redrawn after each change and whenever the gold balance changes.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class ExtrasMenuScript : MonoBehaviour
{
    /// <summary>
    /// Raised with true after a selection or equip change and with false after PurchaseItem; the
    /// flag is passed unchanged to subscribers.
    /// </summary>
    public delegate void OnSelectedWeaponChangedDelegate(bool resetMenu);
    public event OnSelectedWeaponChangedDelegate OnSelectedWeaponChanged;

    /// <summary>
    /// Reference layout size. Only the height is read later, when Awake derives _menuScaleRatio.
    /// </summary>
    protected float _initialWidth = 640.0f;
    protected float _initialHeight = 480.0f;
    /// <summary>
    /// Screen height divided by 480. It scales child positions and sizes, grid cells and new weapon
    /// items, so the layout follows the device height.
    /// </summary>
    protected float _menuScaleRatio = 1.0f;
    /// <summary>
    /// Margins for the bottom buttons, as fractions of the screen width and height.
    /// </summary>
    protected float _backBtnOffsetW = 0.05f;
    protected float _backBtnOffsetH = 0.01f;
    protected Size _screenSize;

    private UISlicedSprite m_CharacterSprite;

    private UILabel m_CreditsTitleLbl;
    private UILabel m_GoldsTitleLbl;
    private UIButton m_ContinueBtn;

    private GameObject m_WeaponsAtlas;
	/// <summary>
	/// Parents of the weapon item objects. Each child is named "WeaponItem n", where n is its index
	/// in the matching m_ActualChosen list; SetSelectedWeapon and the equip coroutines depend on
	/// this naming to find items.
	/// </summary>
	public Transform m_WeaponPurchasedGrid;
    public Transform m_WeaponNonPurchasedGrid;
	
    /// <summary>
    /// Item highlighted most recently by SetSelectedWeapon, kept so its highlight can be switched
    /// off when another item is picked.
    /// </summary>
    private WeaponItemScript m_CurrentWeaponItem;

    /// <summary>
    /// Cell width of the last list grid handled in Awake, after scaling; it stays 1 if no grid
    /// panel is found.
    /// </summary>
    private float _gridCellWidth;
    public float GridCellWidth
    {
        get { return _gridCellWidth; }
        set { _gridCellWidth = value; }
    }
    public float menuSelectScale;
    public GameObject weaponItemPrefab;

    /// <summary>
    /// Weapon data taken from DataManager. The slot fields and the two filtered lists all point at
    /// entries of this list, so a change made through any of them lands here and is kept when the
    /// list is written back and saved.
    /// </summary>
    private WeaponPrefsSerialization.WeaponList m_weaponList;
    public WeaponPrefsSerialization.WeaponList WeaponList
    {
        get { return m_weaponList; }
    }
    /// <summary>
    /// Weapon currently picked in the visible grid. Buying, equipping and the info popup all act on
    /// it.
    /// </summary>
    private WeaponPrefsSerialization.Weapon m_SelectedWeapon;
    public WeaponPrefsSerialization.Weapon SelectedWeapon
    {
        get { return m_SelectedWeapon; }
        set { m_SelectedWeapon = value; }
    }
    
    /// <summary>
    /// Weapons in slots 1, 2 and 3. They are read from WeaponSlot in GetPrimaryNSecondaryWeapon and
    /// kept current by the equip coroutines.
    /// </summary>
    private WeaponPrefsSerialization.Weapon m_PrimaryWeapon;
    public WeaponPrefsSerialization.Weapon PrimaryWeapon
    {
        get { return m_PrimaryWeapon; }
        set { m_PrimaryWeapon = value; }
    }

    private WeaponPrefsSerialization.Weapon m_SecondaryWeapon;
    public WeaponPrefsSerialization.Weapon SecondaryWeapon
    {
        get { return m_SecondaryWeapon; }
        set { m_SecondaryWeapon = value; }
    }

    private WeaponPrefsSerialization.Weapon m_ExplosiveWeapon;
    public WeaponPrefsSerialization.Weapon ExplosiveWeapon
    {
        get { return m_ExplosiveWeapon; }
        set { m_ExplosiveWeapon = value; }
    }

    /// <summary>
    /// Credits shown and spent on this screen. The value is copied from DataManager in Awake and
    /// written back after each purchase.
    /// </summary>
    private float m_MoneyAmount;
    public float MoneyAmount
    {
        get { return m_MoneyAmount; }
        set { m_MoneyAmount = value; }
    }

    /// <summary>
    /// Selected positions in the owned and unowned lists, kept apart so switching between the grids
    /// restores each selection.
    /// </summary>
    private int m_SelectedPurchasedWeaponIndex;
    private int m_SelectedNonPurchasedWeaponIndex;
	
	/// <summary>
	/// Owned and unowned weapons, rebuilt from m_weaponList on every list refresh, in list order
	/// and without the Paralyzer.
	/// </summary>
	private List<WeaponPrefsSerialization.Weapon> m_ActualChosenWeaponsPurchased;

    private List<WeaponPrefsSerialization.Weapon> m_ActualChosenWeaponsNonPurchased;

    public List<WeaponPrefsSerialization.Weapon> 
        ActualChosenWeaponsPurchased
    {
        get
        {
            return m_ActualChosenWeaponsPurchased;
        }
    }
    public List<WeaponPrefsSerialization.Weapon> 
        ActualChosenWeaponsNonPurchased
    {
        get
        {
            return m_ActualChosenWeaponsNonPurchased;
        }
    }

    private PopupWindowScript m_PopupWindow;

    /// <summary>
    /// Runs before Start. It sizes the layout, loads the data and sets the continue buttons, so
    /// Start can build the grids from m_weaponList.
    /// </summary>
    void Awake()
    {
        _initialWidth = 640.0f;
        _initialHeight = 480.0f;
        _menuScaleRatio = 1.0f;
        _backBtnOffsetW = 0.05f;
        _backBtnOffsetH = 0.01f;
        _gridCellWidth = 1;

        _screenSize.width = Screen.width;
        _screenSize.height = Screen.height;

        // The plane scales with width against 1024, while the other children scale with height
        // against 480. On a 1280 by 720 screen, for example, the plane is scaled by 1.25 and
        // everything else by 1.5.
        Transform plane = transform.FindChild("Plane");
        plane.localScale = plane.localScale * (_screenSize.width / 1024.0f);
        _menuScaleRatio = _screenSize.height / _initialHeight;
        menuSelectScale = 1.1f;

        m_ActualChosenWeaponsPurchased = new List<WeaponPrefsSerialization.Weapon>();
        m_ActualChosenWeaponsNonPurchased = new List<WeaponPrefsSerialization.Weapon>();

        m_WeaponsAtlas = GameObject.Find("WeaponsHolder");
        m_CreditsTitleLbl = GameObject.Find("CreditsValueLbl").GetComponent<UILabel>();
        m_GoldsTitleLbl = GameObject.Find("GoldsValueLbl").GetComponent<UILabel>();
        m_CharacterSprite = transform.FindChild("CharacterSprite").GetComponent<UISlicedSprite>();
		
		m_PopupWindow = transform.FindChild("PopupWindow").GetComponent<PopupWindowScript>();
		
        // When the in-app layer is ready, gold changes are followed right away. Otherwise only its
        // initialization event is subscribed, and that handler only unsubscribes itself.
        if(InAppWrapper.IsUnibillerInitialized)
        {
            GoldWrapper.OnGoldChanged += OnGoldChanged;
        }
        else
        {
            InAppWrapper.OnInitialized += HandleInAppWrapperOnInitialized;
        }
        // DataManager must be initialized before its money and weapon list are read.
        DataManager.Initialize();
        m_MoneyAmount = DataManager.MoneyAmount;
        CreateWeaponsDataList();

        // The two list panels get a clip area as wide as the screen, with their height and grid
        // cells scaled; every other child is scaled in size and position instead. For example, a
        // clip height of 200 at ratio 1.5 becomes 300.
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform trans = transform.GetChild(i);
            if (trans.name.Equals("WeaponsPurchasedListPanel",StringComparison.OrdinalIgnoreCase))            
            {
                UIPanel panel = trans.GetComponent<UIPanel>();
                Vector4 clipRange = panel.clipRange;
                panel.clipRange = new Vector4(0, 0, _screenSize.width, clipRange.w * _menuScaleRatio);
                UIGrid grid = panel.transform.FindChild("WeaponsPurchasedListGrid").GetComponent<UIGrid>();
                grid.cellWidth *= _menuScaleRatio;
                grid.cellHeight *= _menuScaleRatio;
                _gridCellWidth = grid.cellWidth;
                panel.transform.localPosition = panel.transform.localPosition * _menuScaleRatio;
            }
            else if (trans.name.Equals("WeaponsNonPurchasedListPanel",StringComparison.OrdinalIgnoreCase))
            {
                UIPanel panel = trans.GetComponent<UIPanel>();
                Vector4 clipRange = panel.clipRange;
                panel.clipRange = new Vector4(0, 0, _screenSize.width, clipRange.w * _menuScaleRatio);
                UIGrid grid = panel.transform.FindChild("WeaponsNonPurchasedListGrid").GetComponent<UIGrid>();
                grid.cellWidth *= _menuScaleRatio;
                grid.cellHeight *= _menuScaleRatio;
                _gridCellWidth = grid.cellWidth;
                panel.transform.localPosition = panel.transform.localPosition * _menuScaleRatio;
            }
            else
            {
                trans.localScale = trans.localScale * _menuScaleRatio;
                trans.localPosition = trans.localPosition * _menuScaleRatio;
            }
        }

        Transform equipBtnTrans = transform.FindChild("EquipBtn");
        if (equipBtnTrans != null)
        {
            // Puts the equip button in the bottom-left corner. It starts at the left edge, moves
            // in by 5% of the width, then by half the button's width so the button's edge sits on
            // the margin. For example, with width 1280 and extents 60 the result is -640 + 64 + 60
            // = -516.
            float BtnPosX = -(_screenSize.width / 2.0f) + (_screenSize.width * _backBtnOffsetW) + NGUIMath.CalculateRelativeWidgetBounds(transform, equipBtnTrans.transform).extents.x;
            float BtnPosY = -(_screenSize.height / 2.0f) + (_screenSize.height * _backBtnOffsetH) + NGUIMath.CalculateRelativeWidgetBounds(transform, equipBtnTrans.transform).extents.y;
            equipBtnTrans.transform.localPosition = new Vector3(BtnPosX, BtnPosY, 1);
        }

        Transform applyBtnTrans = transform.FindChild("ApplyBtn");
        if (applyBtnTrans != null)
        {            
            // Centered horizontally, at the same height as the equip button.
            float BtnPosY = -(_screenSize.height / 2.0f) + (_screenSize.height * _backBtnOffsetH) + NGUIMath.CalculateRelativeWidgetBounds(transform, equipBtnTrans.transform).extents.y;
            applyBtnTrans.transform.localPosition = new Vector3(0f, BtnPosY, 1);
        }

        Transform continueBtnTrans = transform.FindChild("ContinueBtn");
		if (continueBtnTrans != null)
        {            
            // Mirror of the equip button position, in the bottom-right corner: start at the right
            // edge, move in by the margin, then by half the button's width.
            float BtnPosX = (_screenSize.width / 2.0f) - (_screenSize.width * _backBtnOffsetW) - NGUIMath.CalculateRelativeWidgetBounds(transform, equipBtnTrans.transform).extents.x;
            float BtnPosY = -(_screenSize.height / 2.0f) + (_screenSize.height * _backBtnOffsetH) + NGUIMath.CalculateRelativeWidgetBounds(transform, equipBtnTrans.transform).extents.y;
            continueBtnTrans.transform.localPosition = new Vector3(BtnPosX, BtnPosY, 1);
        }

        // Chooses the portrait by the current character. Any other character value gets the sprite
        // name NONE.
        if (DataManager.CurrentCharacter == PlayerStatus.PlayerCharacter.GunnarDavis)
        {
            m_CharacterSprite.spriteName = "GunnarDavis";
        }
        else if (DataManager.CurrentCharacter == PlayerStatus.PlayerCharacter.JaneFray)
        {
            m_CharacterSprite.spriteName = "JaneFray";
        }
        else
        {
            m_CharacterSprite.spriteName = "NONE";
        }
        UpdateCreditsAndGold();

        // The continue buttons on all five menus are enabled only when a next level is queued.
        if (DataManager.NextLevel != LevelLoaderData.Levels.NONE)
        {
            GameObject.Find("EquipmentsMenu")
                .transform.FindChild("ContinueGameBtn").GetComponent<UIButton>().isEnabled = true;
            GameObject.Find("WeaponsMenu").transform.FindChild(
              "ContinueGameBtn").GetComponent<UIButton>().isEnabled = true;
            GameObject.Find("UpgradesMenu").transform.FindChild(
              "ContinueGameBtn").GetComponent<UIButton>().isEnabled = true;
            GameObject.Find("PurchaseMenu").transform.FindChild(
              "ContinueGameBtn").GetComponent<UIButton>().isEnabled = true;
            GameObject.Find("PurchaseBonusMenu").transform.FindChild(
              "ContinueGameBtn").GetComponent<UIButton>().isEnabled = true;
        }
        else
        {
            GameObject.Find("EquipmentsMenu")
                .transform.FindChild("ContinueGameBtn").GetComponent<UIButton>().isEnabled = false;
            GameObject.Find("WeaponsMenu").transform.FindChild(
              "ContinueGameBtn").GetComponent<UIButton>().isEnabled = false;
            GameObject.Find("UpgradesMenu").transform.FindChild(
              "ContinueGameBtn").GetComponent<UIButton>().isEnabled = false;
            GameObject.Find("PurchaseMenu").transform.FindChild(
              "ContinueGameBtn").GetComponent<UIButton>().isEnabled = false;
            GameObject.Find("PurchaseBonusMenu").transform.FindChild(
              "ContinueGameBtn").GetComponent<UIButton>().isEnabled = false;
        }
    }

    /// <summary>
    /// Credits are truncated to int before formatting. Both values are formatted with custom
    /// patterns that group the digits with spaces.
    /// </summary>
    private void UpdateCreditsAndGold()
    {
        m_CreditsTitleLbl.text = ((int)m_MoneyAmount).ToString("### ### ### ###");
        m_GoldsTitleLbl.text = GoldWrapper.GetGoldAmount().ToString("### ### ###");
    }

    /// <summary>
    /// Public entry point for other menus to redraw both balance labels.
    /// </summary>
    public void UpdateGoldsLabel()
    {        
        UpdateCreditsAndGold();
    }

    /// <summary>
    /// Only removes its own subscription; the bool argument is not read.
    /// </summary>
    void HandleInAppWrapperOnInitialized (bool obj)
    {
        InAppWrapper.OnInitialized -= HandleInAppWrapperOnInitialized;
    }


	/// <summary>
	/// Value of the leg augmentation from DataManager, used by SetSelectedWeapon to cap ammo.
	/// </summary>
	private float GetCapacityMultiplier()
	{
		return DataManager.GetAugmentation(AugmentationDefs.Location.Leg, 1).Value;
	}

    /// <summary>
    /// Runs after every Awake, so the popup script and the weapon data are ready here.
    /// </summary>
    protected void Start()
    {
        m_PopupWindow.OnPopupAnswered += OnPopupAnswered;

        // The welcome popup shows only once. The flag is saved at once so it stays hidden
        // afterwards. Its QuestionID 2 takes the empty branch in OnPopupAnswered.
        if(!DataManager.UpgradesWelcomePresented)
        {
            m_PopupWindow.Type = PopupType.POPUP_UPGRADE_WELCOME;
			m_PopupWindow.InfoText = 
				"On the left side you can use one of the tabs Equipment - Upgrades - Weapons to organize and improve the weapons you've already purchased, as well as buy new weapons. You can get credits, gold and special items in the Bonus and Store tabs. \nUpgrade the weapons you like as fast as possible and the game will be much easier!";
			m_PopupWindow.AnswerType = PopupAnswerType.POPUP_OK;	
			m_PopupWindow.QuestionID = 2;
			m_PopupWindow.ShowPopup(true);		
			DataManager.UpgradesWelcomePresented = true;
			DataManager.SaveUpgradesPresentedStatus();
        }
        // Both selections restart at the first item before the grids are built.
        m_SelectedPurchasedWeaponIndex = 0;
        m_SelectedNonPurchasedWeaponIndex = 0;
		
		CreateWeaponsList();

        // When the explosive slot is owned but empty, the frag grenade is equipped into it
        // automatically.
        if (ExplosiveSlot.IsEnabled && m_ExplosiveWeapon == null)
        {
            EquipGrenade();
        }		
	}
	
	/// <summary>
	/// Detaches the handlers added in Start and Awake so the popup and gold events stop calling
	/// into this destroyed object.
	/// </summary>
	void OnDestroy()
	{
		m_PopupWindow.OnPopupAnswered -= OnPopupAnswered;
        GoldWrapper.OnGoldChanged -= OnGoldChanged;
	}
	
    private void OnGoldChanged(int amount)
    {        
        UpdateCreditsAndGold();
    }

    /// <summary>
    /// QuestionID 0 sends a yes answer to the upgrade purchase and any other answer to resetting
    /// the upgrades panel.
    /// </summary>
    public void ShowUpgradeInfoPopup(string price, string upgradeInfo)
    {
        m_PopupWindow.UpgradeInfoText = upgradeInfo;
        m_PopupWindow.UpgradePriceText = price;
		m_PopupWindow.Type = PopupType.POPUP_UPGRADE_INFO;
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_YESNO;	
        m_PopupWindow.QuestionID = 0;
        m_PopupWindow.ShowPopup(true);
    }
    public void ShowNotEnoughMoney()
    {
        m_PopupWindow.InfoText = 
			"You don't have enough gold to buy this item.";
		m_PopupWindow.Type = PopupType.POPUP_INFO;
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_OK;
        m_PopupWindow.ShowPopup(true);
    }
    /// <summary>
    /// Also uses QuestionID 0, so in OnPopupAnswered its answer takes the reset branch unless it
    /// comes back as POPUP_YES.
    /// </summary>
    public void ShowSuccUpgradeInfoPopup(string price, string upgradeInfo)
    {
        m_PopupWindow.UpgradeInfoText = upgradeInfo;
        m_PopupWindow.UpgradePriceText = price;
		m_PopupWindow.Type = PopupType.POPUP_UPGRADE_INFO_SUCC;
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_OK;        
        m_PopupWindow.QuestionID = 0;
        m_PopupWindow.ShowPopup(true);
    }

	/// <summary>
	/// QuestionID 3 makes a yes answer buy m_SelectedWeapon and then play the buy sound.
	/// </summary>
	public void ShowBuyWeaponInfoPopup()
    {
        m_PopupWindow.InfoText = 
			"Do you really want to buy the selected weapon?";
		m_PopupWindow.Type = PopupType.POPUP_INFO;
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_YESNO; 
        m_PopupWindow.QuestionID = 3;
        m_PopupWindow.ShowPopup(true);
    }
 
    public void ShowInfoPopup(string infoText)
    {
        m_PopupWindow.InfoText = infoText;
		m_PopupWindow.Type = PopupType.POPUP_INFO;
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_OK;
        m_PopupWindow.ShowPopup(true);
    }

    public void ShowNoUpgradePickedPopup()
    {
        m_PopupWindow.InfoText = 
			"You must first select one of the available upgrades!";
		m_PopupWindow.Type = PopupType.POPUP_INFO;
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_OK;
        m_PopupWindow.ShowPopup(true);
    }
	
    /// <summary>
    /// QuestionID 1 makes a yes answer warp to DataManager.NextLevel and then clear it.
    /// </summary>
    public void ShowNextMissionQuestion()
    {
        m_PopupWindow.TitleText = 
			"News concerning loot";		
			
        m_PopupWindow.LongInfoText = 
			"From now on there is a chance for a unique item to drop after every zombie kill. There are various kinds of rewards available - game credits, gold bars or weapon patents which will directly unlock the given weapon in the armory without the player having to buy it. Remember that the harder the enemy is to kill, the better the chance that something will drop.\nAre you ready for the hunt?";
		m_PopupWindow.Type = PopupType.POPUP_LONG_INFO;
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_YESNO; 
        m_PopupWindow.QuestionID = 1;
		
        m_PopupWindow.ShowPopup(true);
    }
	
    /// <summary>
    /// Sends each popup answer on by the QuestionID given when the popup was shown: 0 is the
    /// upgrade offer, 1 the next mission, 2 the welcome (nothing to do) and 3 the weapon purchase.
    /// </summary>
    public void OnPopupAnswered(PopupAnswerType answer, int answerID)
    {
        if (answerID == 0)
        {
            if (answer == PopupAnswerType.POPUP_YES)
            {
                PurchaseUprage();
            }
            else
            {
                GetComponentInChildren<UpgradesMenuPanelScript>().SetMenuToDefault();
                GetComponentInChildren<UpgradesMenuPanelScript>().SetUpgradesBtnToDefault();
            }
        }
        else if (answerID == 2)
        {
        }
        else if (answerID == 1)
        {
            if (answer == PopupAnswerType.POPUP_YES)
            {
                // Warp receives the queued level before it is cleared, so these two lines must
                // stay in this order.
                LevelLoader.Warp(DataManager.NextLevel);
                DataManager.NextLevel = LevelLoaderData.Levels.NONE;
            }
        }
        else if (answerID == 3)
        {
            if (answer == PopupAnswerType.POPUP_YES)
            {
                PurchaseWeapon();
				// The buy sound comes from the weapons menu panel script.
				GameObject.Find("WeaponsMenu")
					.GetComponent<WeaponsMenuPanelScript>().PlayBuySound();
            }
        }
    }
	
    public void HidePopup()
    {
        m_PopupWindow.ShowPopup(false);
    }

    /// <summary>
    /// Searches each child atlas of WeaponsHolder for a sprite with this name. It returns the first
    /// atlas that has one, or null if none does.
    /// </summary>
    public UIAtlas GetWeaponAtlasByName(string weaponName)
    {
        if (m_WeaponsAtlas == null)
        {
            Debug.Log("neee1");
        }

        foreach(Transform trans in m_WeaponsAtlas.transform)
        {
            UIAtlas atlas = trans.GetComponent<UIAtlas>();

            UIAtlas.Sprite spr = atlas.GetSprite(weaponName);

            if (spr != null)
            {
                return atlas;
            }
        }
        return null;
    }
    /// <summary>
    /// Same search as GetWeaponAtlasByName, but it returns the sprite itself, or null.
    /// </summary>
    public UIAtlas.Sprite GetWeaponSpriteByName(string weaponName)
    {
        foreach (Transform trans in m_WeaponsAtlas.transform)
        {
            UIAtlas atlas = trans.GetComponent<UIAtlas>();

            UIAtlas.Sprite spr = atlas.GetSprite(weaponName);

            if (spr != null)
            {
                return spr;
            }
        }
        return null;
    }

    /// <summary>
    /// Destroys every item in the owned grid. If the grid was already empty, the layout and scroll
    /// position are left as they are; otherwise the grid is repositioned and the drag panel reset.
    /// Unity's Destroy completes at the end of the frame, so the children still exist during these
    /// calls.
    /// </summary>
    public void DestroyWeaponsPurchasedList()
    {
        int numOfDestroyed = 0;
        foreach (Transform i in m_WeaponPurchasedGrid.transform)
        {
            numOfDestroyed++;
            Destroy(i.gameObject);
        }
        if (numOfDestroyed == 0)
            return;
        
        m_WeaponPurchasedGrid.GetComponent<UIGrid>().Reposition();
        m_WeaponPurchasedGrid.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
    }
    /// <summary>
    /// Same as DestroyWeaponsPurchasedList, for the unowned grid.
    /// </summary>
    public void DestroyWeaponsNonPurchasedList()
    {
        int numOfDestroyed = 0;
        foreach (Transform i in m_WeaponNonPurchasedGrid.transform)
        {
            numOfDestroyed++;
            Destroy(i.gameObject);
        }
        if (numOfDestroyed == 0)
            return;
        m_WeaponNonPurchasedGrid.GetComponent<UIGrid>().Reposition();
        m_WeaponNonPurchasedGrid.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
    }

    /// <summary>
    /// Shows one grid and hides the other, then selects again the remembered index for the grid now
    /// shown.
    /// </summary>
    public void ShowWeaponListWithStatePurchased(bool purchased)
    {
        if (purchased)
        {
            m_WeaponPurchasedGrid.gameObject.SetActive(true);
            m_WeaponNonPurchasedGrid.gameObject.SetActive(false);
        }
        else
        {
            m_WeaponPurchasedGrid.gameObject.SetActive(false);
            m_WeaponNonPurchasedGrid.gameObject.SetActive(true);
        }
        SetActualActiveWeaponSelected();
    }
    /// <summary>
    /// Hides both grids. The stored indexes are kept, so a later ShowWeaponListWithStatePurchased
    /// restores the selection.
    /// </summary>
    public void HideWeaponLists()
    {
        m_WeaponPurchasedGrid.gameObject.SetActive(false);
        m_WeaponNonPurchasedGrid.gameObject.SetActive(false);
    }

    /// <summary>
    /// Rebuilds both grids in a coroutine that spans two frames, so callers return before the new
    /// items exist.
    /// </summary>
    public void CreateWeaponsList()
    {
        StartCoroutine(CreateWeaponsListAction());
    }

    /// <summary>
    /// Old items are destroyed first, and the coroutine waits for the end of the frame so those
    /// Destroy calls have finished before new children named WeaponItem 0, 1, and so on are added.
    /// Without the wait, lookups by name could find the old items.
    /// </summary>
    private IEnumerator CreateWeaponsListAction()
    {
        DestroyWeaponsPurchasedList();
        DestroyWeaponsNonPurchasedList();

        m_ActualChosenWeaponsPurchased.Clear();
        m_ActualChosenWeaponsNonPurchased.Clear();

        yield return new WaitForEndOfFrame();

        // Splits m_weaponList by PurchaseState and skips the Paralyzer, so each list index matches
        // the item name in its grid.
        for (int i = 0; i < m_weaponList.Weapons.Length; i++)
        {
            if (m_weaponList.Weapons[i].WeaponID == WeaponDefs.WeaponID.Paralyzer)
                continue;
                
            if(m_weaponList.Weapons[i].PurchaseState)
            {
                m_ActualChosenWeaponsPurchased.Add( m_weaponList.Weapons[i] );
            }
            else
            {
                m_ActualChosenWeaponsNonPurchased.Add(m_weaponList.Weapons[i]);
            }
        }

        CreateWeaponsWithList(m_ActualChosenWeaponsPurchased);
        CreateWeaponsWithList(m_ActualChosenWeaponsNonPurchased);
        // Finds the equipped weapon's index, used below for scrolling and selection.
        SetSelectedIndexForEquipWeapon();

        m_SelectedNonPurchasedWeaponIndex = 0;
        // A second wait lets the new items exist before the grids are laid out, kept in bounds and
        // scrolled.
        yield return new WaitForEndOfFrame();
		m_WeaponPurchasedGrid.GetComponent<UIGrid>().Reposition();
        m_WeaponPurchasedGrid.transform.parent.GetComponent<UIDraggablePanel>().RestrictWithinBounds(true);
		
        m_WeaponNonPurchasedGrid.GetComponent<UIGrid>().Reposition();
        m_WeaponNonPurchasedGrid.transform.parent.GetComponent<UIDraggablePanel>().RestrictWithinBounds(true);
		
		// The owned list scrolls to the equipped weapon and the unowned list to its start.
		DragPanelScript dps = m_WeaponPurchasedGrid.transform.parent.GetComponent<DragPanelScript>();
		dps.SetWeaponListInitialPosition(m_SelectedPurchasedWeaponIndex);
		DragPanelScript dps1 = m_WeaponNonPurchasedGrid.transform.parent.GetComponent<DragPanelScript>();
		dps1.SetWeaponListInitialPosition(0);

		// The selection applies to whichever grid is active.
		if(m_WeaponPurchasedGrid.gameObject.activeSelf)
		{
			SetSelectedWeapon(m_SelectedPurchasedWeaponIndex);
		}
		else
		{
			SetSelectedWeapon(m_SelectedNonPurchasedWeaponIndex);
		}
    }
    
	/// <summary>
	/// Picks the weapon in slot 2 first, then the one in slot 1, and otherwise index 0. For
	/// example, for owned weapons [A slot 0, B slot 1, C slot 2] it picks 2; with C unequipped it
	/// picks 1.
	/// </summary>
	private void SetSelectedIndexForEquipWeapon()
	{
		int indWeapon = m_ActualChosenWeaponsPurchased.FindIndex((WeaponPrefsSerialization.Weapon r) => { return r.WeaponSlot == 2; });
        if (indWeapon < 0)
        {
            indWeapon = m_ActualChosenWeaponsPurchased.FindIndex((WeaponPrefsSerialization.Weapon r) => { return r.WeaponSlot == 1; });
            m_SelectedPurchasedWeaponIndex = indWeapon >= 0 ? indWeapon : 0;
        }
        else
        {
            m_SelectedPurchasedWeaponIndex = indWeapon;
        }
	}
	
	public void ScrollToEquipWeapon()
	{
		StartCoroutine(ScrollToEquipWeaponAction());
	}
	
    /// <summary>
    /// Waits for the end of the frame before reading WeaponSlot, so it sees slot changes already
    /// applied by then. It then scrolls and selects like the end of CreateWeaponsListAction,
    /// without rebuilding.
    /// </summary>
    private IEnumerator ScrollToEquipWeaponAction()
	{
		yield return new WaitForEndOfFrame();
		SetSelectedIndexForEquipWeapon();
        m_SelectedNonPurchasedWeaponIndex = 0;

		DragPanelScript dps = m_WeaponPurchasedGrid.transform.parent.GetComponent<DragPanelScript>();
		dps.SetWeaponListInitialPosition(m_SelectedPurchasedWeaponIndex);
		DragPanelScript dps1 = m_WeaponNonPurchasedGrid.transform.parent.GetComponent<DragPanelScript>();
		dps1.SetWeaponListInitialPosition(0);

		if(m_WeaponPurchasedGrid.gameObject.activeSelf)
		{
			SetSelectedWeapon(m_SelectedPurchasedWeaponIndex);
		}
		else
		{
			SetSelectedWeapon(m_SelectedNonPurchasedWeaponIndex);
		}
	}
	
    /// <summary>
    /// Adds one prefab item per weapon under the grid that matches the list passed in, chosen by
    /// comparing references with m_ActualChosenWeaponsPurchased. Each item is scaled by
    /// _menuScaleRatio and named by counter i, which also advances for a skipped Paralyzer.
    /// </summary>
    private void CreateWeaponsWithList(List<WeaponPrefsSerialization.Weapon> weaponList)
    {
        int i = 0;
        foreach (WeaponPrefsSerialization.Weapon wpn in weaponList)
        {
            if (wpn.WeaponID == WeaponDefs.WeaponID.Paralyzer)
            {
                i++;
                continue;
            }
            GameObject wpnItem = null;
            Transform weaponsItems = (weaponList == m_ActualChosenWeaponsPurchased) ? 
				m_WeaponPurchasedGrid : m_WeaponNonPurchasedGrid;
            wpnItem = NGUITools.AddChild(weaponsItems.gameObject, weaponItemPrefab);
            wpnItem.transform.localScale = new Vector3(_menuScaleRatio, _menuScaleRatio, 1);
            wpnItem.name = "WeaponItem " + i;
            WeaponItemScript wpnItemScript = wpnItem.GetComponent<WeaponItemScript>();
            wpnItemScript.SetName(wpn.Name);
            // Unowned items show a single price: credits when Price is above PriceGold, gold
            // otherwise. For example, Price 500 and PriceGold 0 show 500 credits; Price 0 and
            // PriceGold 20 show 20 gold; equal prices show gold.
            if (weaponList == m_ActualChosenWeaponsNonPurchased)
            {
                if(wpn.Price > wpn.PriceGold)
                {
                    wpnItemScript.SetPrice(wpn.Price);
                }
                else
                {
                    wpnItemScript.SetPriceGold(wpn.PriceGold);
                }
            }
            // An item is marked equipped when its weapon has any slot above 0.
            wpnItemScript.SetEquipState(wpn.WeaponSlot > 0, wpn.PurchaseState);
            
            wpnItemScript.SetWeaponSprite(GetWeaponAtlasByName(wpn.Sprite), wpn.Sprite);
            i++;
        }
    }

    /// <summary>
    /// Takes DataManager's weapon list and reads the equipped slots from it.
    /// </summary>
    public void CreateWeaponsDataList()
    {
		m_weaponList = null;
        m_weaponList = DataManager.WeaponList;
        GetPrimaryNSecondaryWeapon();
    }

    /// <summary>
    /// A weapon with slot 1, 2 or 3 fills the matching field. If two weapons share a slot the later
    /// one wins, and a slot that no weapon holds keeps its earlier value.
    /// </summary>
    private void GetPrimaryNSecondaryWeapon()
    {
        foreach (WeaponPrefsSerialization.Weapon wpn in m_weaponList.Weapons)
        {
            if (wpn.WeaponSlot == 1)
            {
                m_PrimaryWeapon = wpn;
            }
            else if(wpn.WeaponSlot == 2)
            {
                m_SecondaryWeapon = wpn;
            }
            else if(wpn.WeaponSlot == 3)
            {
                m_ExplosiveWeapon = wpn;
            }
 
        }
    }

    /// <summary>
    /// Marks the weapon with this ID as owned, sets its upgrade levels to 5 and sets its ammo to a
    /// fixed amount for that ID. If several entries share the ID the last one is used; if none has
    /// it, bazooka stays null and the assignment below throws.
    /// </summary>
    private void PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID weaponID)
    {
        WeaponPrefsSerialization.Weapon bazooka = null;
        foreach (WeaponPrefsSerialization.Weapon wpn in m_weaponList.Weapons)
        {
            if (wpn.WeaponID == weaponID)
            {
                bazooka = wpn;
            }
        }

        bazooka.PurchaseState = true;
        bazooka.DamageLevel = 5;
        bazooka.AccuracyLevel = 5;
        bazooka.ReloadLevel = 5;
        // A weapon with a single magazine entry gets piercing raised to 5, and the others get
        // magazine raised to 5. ShowSelectedWeaponInfo chooses its stat line with the same length
        // test.
        if (bazooka.Magazines.Length == 1)
        {
            bazooka.PiercingLevel = 5;
        }
        else
        {
            bazooka.MagazineLevel = 5;
        }
		
		// Starting ammo for each weapon ID; IDs not listed keep their BulletCount. PurchaseWeapon
		// repeats the same table, so the two must change together.
		if (bazooka.WeaponID == WeaponDefs.WeaponID.AK48)
        {
            bazooka.BulletCount = 50;
        }
		else if (bazooka.WeaponID == WeaponDefs.WeaponID.Commando)
		{
		    bazooka.BulletCount = 50;
		}
		else if (bazooka.WeaponID == WeaponDefs.WeaponID.Hammershot)
        {
            bazooka.BulletCount = 10;
        }
        else if (bazooka.WeaponID == WeaponDefs.WeaponID.M1912Future)
        {
            bazooka.BulletCount = 24;
        }
        else if (bazooka.WeaponID == WeaponDefs.WeaponID.RemShotGun)
		{
            bazooka.BulletCount = 10;
        }
        else if (bazooka.WeaponID == WeaponDefs.WeaponID.SmashWeston)
        {
            bazooka.BulletCount = 12;
        }
        else if (bazooka.WeaponID == WeaponDefs.WeaponID.Gaussian)
        {
            bazooka.BulletCount = 10;
        }
        else if (bazooka.WeaponID == WeaponDefs.WeaponID.Karabina)
        {
            bazooka.BulletCount = 30;
        }
        else if (bazooka.WeaponID == WeaponDefs.WeaponID.Spassitel)
        {
            bazooka.BulletCount = 16;
        }
        else if (bazooka.WeaponID == WeaponDefs.WeaponID.Bow)
        {
            bazooka.BulletCount = 20;
        }
        else if (bazooka.WeaponID == WeaponDefs.WeaponID.ChainSaw)
        {
            bazooka.BulletCount = 20;
        }
        else if (bazooka.WeaponID == WeaponDefs.WeaponID.MiniGun)
		{
		    bazooka.BulletCount = 250;
		}
        else if (bazooka.WeaponID == WeaponDefs.WeaponID.Crossbow)
        {
            bazooka.BulletCount = 10;
        }
    }

    /// <summary>
    /// Grants a fixed set of weapons for each pack ID. An unknown ID grants nothing but still saves
    /// the list and rebuilds the grids.
    /// </summary>
    public void PurchaseWeaponPack(int packID)
    {
        switch (packID)
        {
            case 0:
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.Gaussian);
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.SmashWeston);
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.M1912Future);
                break;
            case 1:
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.RemShotGun);
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.Spassitel);
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.Hammershot);
                break;
            case 2:
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.AK48);
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.Commando);
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.Karabina);
                break;
            case 3:
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.Bow);
                PurchaseAndMaxUpgradeWeaponWithID(WeaponDefs.WeaponID.Crossbow);
                break;
            default:
                break;
        }

		// Writes the changed list back and saves it, then rebuilds the grids so the granted
		// weapons move to the owned list.
		DataManager.WeaponList = m_weaponList;
		DataManager.SaveXMLToUserPrefsWeapons();
		CreateWeaponsList();
    }

    /// <summary>
    /// Selects again the stored index of whichever grid is active.
    /// </summary>
    public void SetActualActiveWeaponSelected()
    {
        if(m_WeaponPurchasedGrid.gameObject.activeSelf)
        {
            SetSelectedWeapon(m_SelectedPurchasedWeaponIndex);
        }
        else
        {
            SetSelectedWeapon(m_SelectedNonPurchasedWeaponIndex);
        }
    }

    /// <summary>
    /// Stores the index for the active grid even when it is out of range, then returns without
    /// changing the selection if the list is empty or the index is too large.
    /// </summary>
    public void SetSelectedWeapon(int weaponIndex)
    {
        List<WeaponPrefsSerialization.Weapon> weps;
        Transform wpnParent;
        if (m_WeaponPurchasedGrid.gameObject.activeSelf)
        {
            weps = m_ActualChosenWeaponsPurchased;
            wpnParent = m_WeaponPurchasedGrid;
            m_SelectedPurchasedWeaponIndex = weaponIndex;
        }
        else
        {
            weps = m_ActualChosenWeaponsNonPurchased;
            wpnParent = m_WeaponNonPurchasedGrid;
            m_SelectedNonPurchasedWeaponIndex = weaponIndex;
        }

        if (weps.Count <= 0)
            return;

        if (weaponIndex >= weps.Count)
            return;

        m_SelectedWeapon = weps[weaponIndex];
        
        // Caps ammo at AmmoMaxCount times the leg multiplier, truncated to int. For example, max
        // 100 with multiplier 1.5 gives 150, so 180 bullets drop to 150 and a negative count rises
        // to 0.
        int maxCapacity = (int)(m_SelectedWeapon.AmmoMaxCount * GetCapacityMultiplier());
        m_SelectedWeapon.BulletCount = Mathf.Clamp(m_SelectedWeapon.BulletCount, 0, maxCapacity );

        // Raised before the highlight moves; subscribers can already read the new SelectedWeapon.
        if (OnSelectedWeaponChanged != null)
        {
            OnSelectedWeaponChanged(true);
        }

        // Finds the grid item by its name, which carries the list index.
        WeaponItemScript wpnItemScript = wpnParent.FindChild("WeaponItem " + weaponIndex).GetComponent<WeaponItemScript>();
        if (wpnItemScript != null)
        {
            // The previous highlight is switched off with SetActive when it sits in the same grid
            // and with SetFastActive when it sits in the other grid.
            if (m_CurrentWeaponItem != null && wpnItemScript != m_CurrentWeaponItem)
            {
                if (m_CurrentWeaponItem.transform.parent == wpnParent)
                {
                    m_CurrentWeaponItem.SetActive(false);
                }
                else
                {
                    m_CurrentWeaponItem.SetFastActive(false);
                }
            }
            m_CurrentWeaponItem = wpnItemScript;
            m_CurrentWeaponItem.SetActive(true);
        }
    }

    private void PurchaseUprage()
    {      
        GetComponentInChildren<UpgradesMenuPanelScript>().BuySelectedUpgrade();
    }

    /// <summary>
    /// Pays with credits when Price is above PriceGold and with gold otherwise, then marks the
    /// weapon owned; the same rule used for the price shown on the item. For example, buying for 300
    /// credits out of 1000 leaves 700, which is saved at once.
    /// </summary>
    public void PurchaseWeapon()
    {
        if (m_SelectedWeapon.Price > m_SelectedWeapon.PriceGold)
        {
            m_MoneyAmount -= m_SelectedWeapon.Price;
			DataManager.MoneyAmount = m_MoneyAmount;
			DataManager.SaveMoney();
        }
        else
        {
            // When TakeGold returns false, the rest of this method is skipped: no label refresh,
            // starting ammo, rebuild, logging or equip.
            if (!GoldWrapper.TakeGold((int)m_SelectedWeapon.PriceGold))
                return;
        }
        m_SelectedWeapon.PurchaseState = true;
        UpdateCreditsAndGold();      

        // Starting ammo for the bought weapon; this is the same table as in
        // PurchaseAndMaxUpgradeWeaponWithID.
        if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.AK48)
        {
            m_SelectedWeapon.BulletCount = 50;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.Commando)
        {
            m_SelectedWeapon.BulletCount = 50;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.Hammershot)
        {
            m_SelectedWeapon.BulletCount = 10;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.M1912Future)
        {
            m_SelectedWeapon.BulletCount = 24;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.RemShotGun)
        {
            m_SelectedWeapon.BulletCount = 10;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.SmashWeston)
        {
            m_SelectedWeapon.BulletCount = 12;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.Gaussian)
        {
            m_SelectedWeapon.BulletCount = 10;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.Karabina)
        {
            m_SelectedWeapon.BulletCount = 30;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.Spassitel)
        {
            m_SelectedWeapon.BulletCount = 16;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.Bow)
        {
            m_SelectedWeapon.BulletCount = 20;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.ChainSaw)
        {
            m_SelectedWeapon.BulletCount = 20;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.MiniGun)
        {
            m_SelectedWeapon.BulletCount = 250;
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.Crossbow)
        {
            m_SelectedWeapon.BulletCount = 10;
        }

        // Rebuilds the grids so the weapon moves to the owned list, logs the purchase with its ID,
        // equips it into its possible slot and scrolls the owned list to the equipped weapon.
        CreateWeaponsList();
        FlurryAgent.Instance.LogEvent_Button("WEAPON_BUY", new Dictionary<string, string>() 
            { { "ID", m_SelectedWeapon.WeaponID.ToString() } });
		EquipItem();
		ScrollToEquipWeapon();
		
    }

    /// <summary>
    /// Grenades and the trip mine show only their Info text, in a popup with a blank title; every
    /// other weapon shows a stat summary.
    /// </summary>
    public void ShowSelectedWeaponInfo()
    {
        m_PopupWindow.Type = PopupType.POPUP_WEAPON_INFO;
        m_PopupWindow.TitleText = m_SelectedWeapon.Name;
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_OK;
		
        if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.FragGrenade
            || m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.ShockGrenade
            || m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.TripMine)
        {
            m_PopupWindow.InfoText = m_SelectedWeapon.Info;
			m_PopupWindow.Type = PopupType.POPUP_BLANK_TITLE;
            m_PopupWindow.ShowPopup(true);
            return;
        }

        // Condition is the sum of the five upgrade levels over 20, shown as a percentage. For
        // example, levels 2, 3, 1, 2 and 2 add up to 10, which gives 50 %.
        int wholeLevel = (m_SelectedWeapon.AccuracyLevel + m_SelectedWeapon.DamageLevel + m_SelectedWeapon.PiercingLevel + m_SelectedWeapon.ReloadLevel + m_SelectedWeapon.MagazineLevel);
        string condition = ((wholeLevel / 20.0f) * 100).ToString() + " %";

        // Each stat line is the level 0 entry followed by the current level's ShortInfo in
        // parentheses when that is not null. For example, base value 40 with short info x2 gives
        // "40 (x2)". Each level is used as an index into its array.
        string name = m_SelectedWeapon.Damages[m_SelectedWeapon.DamageLevel].ShortInfo;
        string damageText = m_SelectedWeapon.Damages[0].Value + ((name == null) ? "" : " (" + name + ")");

        string piercingText = null;
        string magazineText = null;
        // When Magazines is null or holds a single entry, the second branch runs. Only one of
        // piercingText and magazineText is set; the other stays null when passed to the popup.
        if (m_SelectedWeapon.Magazines != null && m_SelectedWeapon.Magazines.Length != 1)
        {            
            name = m_SelectedWeapon.Magazines[m_SelectedWeapon.MagazineLevel].ShortInfo;
            piercingText = m_SelectedWeapon.Magazines[0].Value + ((name == null) ? "" : " (" + name + ")");
        }
        else
        {
            name = m_SelectedWeapon.Piercinges[m_SelectedWeapon.PiercingLevel].ShortInfo;
            magazineText = m_SelectedWeapon.Piercinges[0].Value + ((name == null) ? "" : " (" + name + ")");
        }
        
        name = m_SelectedWeapon.Reloads[m_SelectedWeapon.ReloadLevel].ShortInfo;
        string reloadText = m_SelectedWeapon.Reloads[0].ShortInfo + ((name == null) ? "" : " (" + name + ")");
        
        name = m_SelectedWeapon.Accuracies[m_SelectedWeapon.AccuracyLevel].ShortInfo;
        string accuracyText = m_SelectedWeapon.Accuracies[0].Value + ((name == null) ? "" : " (" + name + ")");

        m_PopupWindow.SetPopupWeaponContent(condition, damageText, piercingText, magazineText, reloadText, accuracyText);
        m_PopupWindow.ShowPopup(true);
    }

    public void UpdateMoney()
    {
        UpdateCreditsAndGold();
        m_MoneyAmount = DataManager.MoneyAmount;
    }

    /// <summary>
    /// Adds price to the credits, so a negative price lowers them. It then saves the weapon list
    /// and the money and raises OnSelectedWeaponChanged with false.
    /// </summary>
    public void PurchaseItem(float price)
    {
        m_MoneyAmount += price;
        UpdateCreditsAndGold();
        DataManager.WeaponList = m_weaponList;
        DataManager.SaveXMLToUserPrefsWeapons();
        DataManager.MoneyAmount = m_MoneyAmount;
		DataManager.SaveMoney();
        if (OnSelectedWeaponChanged != null)
        {
            OnSelectedWeaponChanged(false);
        }
    }

    /// <summary>
    /// The grenade is equipped by a coroutine at the end of the frame.
    /// </summary>
    public void EquipGrenade()
    {
        StartCoroutine(EquipGrenadeAction());
    }

    /// <summary>
    /// Grenades and the trip mine need the explosive slot. Without it an info popup is shown and
    /// nothing is equipped; other weapons go straight to the equip coroutine.
    /// </summary>
    public void EquipItem()
    {
        if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.FragGrenade)
        {
            if (ExplosiveSlot.IsEnabled == false)
            {
                ShowInfoPopup("To use Explosive arsenal, you must first purchase EXPLOSIVE SLOT");
                return;
            }
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.ShockGrenade)
        {
            if (ExplosiveSlot.IsEnabled == false)
            {
                ShowInfoPopup("To use Explosive arsenal, you must first purchase EXPLOSIVE SLOT");
                return;
            }
        }
        else if (m_SelectedWeapon.WeaponID == WeaponDefs.WeaponID.TripMine)
        {
            if (ExplosiveSlot.IsEnabled == false)
            {
                ShowInfoPopup("To use Explosive arsenal, you must first purchase EXPLOSIVE SLOT");
                return;
            }
        }
        StartCoroutine(EquipItemAction());
    }

    /// <summary>
    /// Puts the selected weapon into its WeaponSlotPossible, updates the matching slot field,
    /// clears that slot on the other weapons, refreshes the equip marks of the owned items and
    /// saves.
    /// </summary>
    private IEnumerator EquipItemAction()
    {
        yield return new WaitForEndOfFrame();
        m_SelectedWeapon.WeaponSlot = m_SelectedWeapon.WeaponSlotPossible;
        if (m_SelectedWeapon.WeaponSlot == 1)
        {
            m_PrimaryWeapon = m_SelectedWeapon;
        }
        else if (m_SelectedWeapon.WeaponSlot == 2)
        {
            m_SecondaryWeapon = m_SelectedWeapon;
        }
        else if (m_SelectedWeapon.WeaponSlot == 3)
        {
            m_ExplosiveWeapon = m_SelectedWeapon;
        }

		// Clears the slot on any other weapon that holds it. Weapons are matched by ID, so the
		// selected one keeps its slot.
		for (int i = 0; i < WeaponList.Weapons.Length - 1; i++)
		{
			WeaponPrefsSerialization.Weapon w = WeaponList.Weapons[i];
			
			if(w.WeaponSlot ==  SelectedWeapon.WeaponSlotPossible)
			{
				if (w.WeaponID == m_SelectedWeapon.WeaponID)
				{
					continue;
				}
				w.WeaponSlot = 0;
			}
		}

		// A second pass over the owned list also clears the slot and updates each item's equip
		// mark. The item name "WeaponItem j" follows the list order.
		int j = 0;
		foreach (WeaponPrefsSerialization.Weapon w  in m_ActualChosenWeaponsPurchased)
        {
			WeaponItemScript itm = m_WeaponPurchasedGrid.transform.FindChild("WeaponItem " + j).GetComponent<WeaponItemScript>();
            if (w.WeaponSlot == m_SelectedWeapon.WeaponSlotPossible
				&& w.WeaponID != m_SelectedWeapon.WeaponID)
            {
                w.WeaponSlot = 0;
            }
            itm.SetEquipState(w.WeaponSlot > 0, w.PurchaseState);
			j++;
        }

        // Saved before the event fires, so subscribers read the stored slots.
        DataManager.WeaponList = m_weaponList;
        DataManager.SaveXMLToUserPrefsWeapons();

        if (OnSelectedWeaponChanged != null)
        {
            OnSelectedWeaponChanged(true);
        }
    }

    /// <summary>
    /// Equips the owned frag grenade into its possible slot at the end of the frame. Find returns
    /// null when the grenade is not in the owned list, and the next line would then throw.
    /// </summary>
    private IEnumerator EquipGrenadeAction()
    {
        yield return new WaitForEndOfFrame();
        
		var tempWeapon = m_ActualChosenWeaponsPurchased.Find((WeaponPrefsSerialization.Weapon r) => { return r.WeaponID == WeaponDefs.WeaponID.FragGrenade;  });

        tempWeapon.WeaponSlot = tempWeapon.WeaponSlotPossible;
        m_ExplosiveWeapon = tempWeapon;

        // Clears that slot on every other owned weapon and updates each item's equip mark, like
        // the second pass in EquipItemAction.
        int j = 0;
        foreach (WeaponPrefsSerialization.Weapon w in m_ActualChosenWeaponsPurchased)
        {
            WeaponItemScript itm = m_WeaponPurchasedGrid.transform.FindChild("WeaponItem " + j).GetComponent<WeaponItemScript>();
            if (w.WeaponSlot == tempWeapon.WeaponSlotPossible
                && w.WeaponID != tempWeapon.WeaponID)
            {
                w.WeaponSlot = 0;
            }
            itm.SetEquipState(w.WeaponSlot > 0, w.PurchaseState);
            j++;
        }

        // Saves the slot change. Unlike EquipItemAction, no OnSelectedWeaponChanged event is
        // raised.
        DataManager.WeaponList = m_weaponList;
        DataManager.SaveXMLToUserPrefsWeapons();
    }
}
