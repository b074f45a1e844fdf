/*
 * Drives the augmentation upgrade screen. Awake scales the menu to the screen height, caches
 * buttons, labels and panels by child name, starts the title animation and fills the level
 * counters. ActivatePanelWithID receives a location and the button transform that was pressed. It
 * toggles that button's selection, shows the matching panel, and enables Apply only when a higher
 * level exists and nothing has been applied yet. ActivateAugmentation then raises that
 * augmentation's level on the object DataManager returns, refreshes the texts and locks all four
 * upgrade buttons. m_SelectedAugmentation holds the highlighted button, and
 * m_SelectedAugmentationID holds the location Apply will upgrade, or None.
 */
using UnityEngine;

using AugmentationXMLSerialization;

public class AugmentationMenuScript : MonoBehaviour {
	
	// background panel
	protected float _initialWidth = 640.0f;
	/// <summary>
	/// Reference screen height the layout was built for; the scale ratio is measured against it.
	/// </summary>
	protected float _initialHeight = 480.0f;
	/// <summary>
	/// Multiplier applied to each direct child's scale and position in Awake; 1 means the screen is
	/// exactly 480 pixels tall.
	/// </summary>
	protected float _menuScaleRatio = 1.0f;
	private Transform _titleObject;
	private Transform _titleObjectLeftLock;
	protected Size _screenSize;

	// buttons
	private UIButton m_ArmorAugUpgradeBtn;
	private UIButton m_HandAugUpgradeBtn;
	private UIButton m_HeadAugUpgradeBtn;
	private UIButton m_LegAugUpgradeBtn;
	private UIButton m_ApplyBtn;
	private UISprite m_ApplyBtnBack;
	private UILabel m_ArmorAugUpgradeCountLbl;
	private UILabel m_HandAugUpgradeCountLbl;
	private UILabel m_HeadAugUpgradeCountLbl;
	private UILabel m_LegAugUpgradeCountLbl;

	// panels
	private Transform m_DescriptionPnl;
	private Transform m_ArmorAugUpgradePnl;
	private Transform m_HandAugUpgradePnl;
	private Transform m_HeadAugUpgradePnl;
	private Transform m_LegAugUpgradePnl;
	private UILabel m_AllAugPercentageLbl;
	private UILabel m_ArmorAugUpgradePanelCountLbl;
	private UILabel m_HandAugUpgradePanelCountLbl;
	private UILabel m_HeadAugUpgradePanelCountLbl;
	private UILabel m_LegAugUpgradePanelCountLbl;
	private UILabel m_ArmorAugUpgradePanelValue1Lbl;
	private UILabel m_HandAugUpgradePanelValue1Lbl;
	private UILabel m_HeadAugUpgradePanelValue1Lbl;
	private UILabel m_LegAugUpgradePanelValue1Lbl;
	private UILabel m_ArmorAugUpgradePanelValue2Lbl;
	private UILabel m_HandAugUpgradePanelValue2Lbl;
	private UILabel m_HeadAugUpgradePanelValue2Lbl;
	private UILabel m_LegAugUpgradePanelValue2Lbl;

	/// <summary>
	/// Button transform currently highlighted green, or null when nothing is selected.
	/// ActivatePanelWithID compares it by reference to detect a second press on the same button.
	/// </summary>
	private Transform m_SelectedAugmentation = null;
	/// <summary>
	/// Cleared by ActivateAugmentation, so after one upgrade no later selection can enable Apply
	/// again in this instance; Awake sets it back to true.
	/// </summary>
	private bool      m_IsApplyEnabled;

	/// <summary>
	/// Location Apply will upgrade; it is set to None whenever Apply is disabled.
	/// ActivateAugmentation checks its integer value against zero rather than comparing with None.
	/// </summary>
	private AugmentationDefs.Location m_SelectedAugmentationID;

	public Transform SelectedAugmentation {
		get {return m_SelectedAugmentation;}
		set {m_SelectedAugmentation = value;}
	}

	public bool IsApplyEnabled {
		get {return m_IsApplyEnabled;}
		set {m_IsApplyEnabled = value;}
	}


	void Awake() {
		// scaling
		_initialHeight = 480.0f;
		_menuScaleRatio = 1.0f;
		
		_screenSize.width = Screen.width;
		_screenSize.height = Screen.height;
		
		// Only the height is used, so for example a 720-pixel-tall screen gives 720 / 480 = 1.5
		// whatever its width. Each direct child's scale and local position are multiplied by 1.5,
		// and deeper children follow through their parents.
		_menuScaleRatio = (float)_screenSize.height / _initialHeight;
		// Must run before InitializeMenuBtns below, which reads augmentation data from
		// DataManager.
		DataManager.Initialize();
		for( int i = 0; i < transform.childCount; i++ ){
			Transform child = transform.GetChild(i);
			child.localScale = child.localScale * _menuScaleRatio;
			child.localPosition = child.localPosition * _menuScaleRatio;
		}
		
		// Every lookup from here on depends on these exact child names; a missing child makes the
		// chained GetComponent call throw.
		_titleObject = transform.FindChild("TitleObject"); 
		_titleObjectLeftLock = _titleObject.FindChild("LeftComponentLock"); 
		m_ApplyBtn      = transform.FindChild("ApplyBtn")          .GetComponent<UIButton>();
		// Takes the first UISprite on the Apply button or below it; EnableApplyButton changes only
		// its alpha to show the enabled state.
		m_ApplyBtnBack  = m_ApplyBtn                                .GetComponentInChildren<UISprite>();
		m_ArmorAugUpgradeBtn = transform.FindChild("ArmorAugUpgradeBtn").GetComponent<UIButton>();
		m_HandAugUpgradeBtn  = transform.FindChild("HandAugUpgradeBtn") .GetComponent<UIButton>();
		m_HeadAugUpgradeBtn  = transform.FindChild("HeadAugUpgradeBtn") .GetComponent<UIButton>();
		m_LegAugUpgradeBtn   = transform.FindChild("LegAugUpgradeBtn")  .GetComponent<UIButton>();
		m_ArmorAugUpgradeCountLbl = m_ArmorAugUpgradeBtn.transform.FindChild("CountLbl").GetComponent<UILabel>();
		m_HandAugUpgradeCountLbl  = m_HandAugUpgradeBtn .transform.FindChild("CountLbl").GetComponent<UILabel>();
		m_HeadAugUpgradeCountLbl  = m_HeadAugUpgradeBtn .transform.FindChild("CountLbl").GetComponent<UILabel>();
		m_LegAugUpgradeCountLbl   = m_LegAugUpgradeBtn  .transform.FindChild("CountLbl").GetComponent<UILabel>();

		m_DescriptionPnl = transform.FindChild("DescriptionPnl");
		m_ArmorAugUpgradePnl = transform.FindChild("ArmorDescPnl");
		m_HandAugUpgradePnl  = transform.FindChild("HandDescPnl");
		m_HeadAugUpgradePnl  = transform.FindChild("HeadTimeDescPnl");
		m_LegAugUpgradePnl   = transform.FindChild("LegDescPnl");
		m_AllAugPercentageLbl = m_DescriptionPnl.FindChild("AugmentationValueLbl").GetComponent<UILabel>();
		m_ArmorAugUpgradePanelValue1Lbl = m_ArmorAugUpgradePnl.transform.FindChild("Value1Lbl").GetComponent<UILabel>();
		m_HandAugUpgradePanelValue1Lbl  = m_HandAugUpgradePnl .transform.FindChild("Value1Lbl").GetComponent<UILabel>();
		m_HeadAugUpgradePanelValue1Lbl  = m_HeadAugUpgradePnl .transform.FindChild("Value1Lbl").GetComponent<UILabel>();
		m_LegAugUpgradePanelValue1Lbl   = m_LegAugUpgradePnl  .transform.FindChild("Value1Lbl").GetComponent<UILabel>();
		m_ArmorAugUpgradePanelValue2Lbl = m_ArmorAugUpgradePnl.transform.FindChild("Value2Lbl").GetComponent<UILabel>();
		m_HandAugUpgradePanelValue2Lbl  = m_HandAugUpgradePnl .transform.FindChild("Value2Lbl").GetComponent<UILabel>();
		m_HeadAugUpgradePanelValue2Lbl  = m_HeadAugUpgradePnl .transform.FindChild("Value2Lbl").GetComponent<UILabel>();
		m_LegAugUpgradePanelValue2Lbl   = m_LegAugUpgradePnl  .transform.FindChild("Value2Lbl").GetComponent<UILabel>();

	
		// The menu starts with no selection and Apply allowed, so the first valid pick can enable
		// it.
		m_SelectedAugmentation = null;
		m_IsApplyEnabled = true;
		m_SelectedAugmentationID = AugmentationDefs.Location.None;

		// prepare buttons for action
		// start background action
		StartBkgActions();
		// Runs after the fields above are set, since it writes the counter labels and disables
		// Apply.
		InitializeMenuBtns();
	}

	private void InitializeMenuBtns(){
		// Re-enables all four buttons because ActivateAugmentation disables them right after
		// calling this method.
		m_ArmorAugUpgradeBtn.isEnabled = true;
		m_HandAugUpgradeBtn .isEnabled = true;
		m_HeadAugUpgradeBtn .isEnabled = true;
		m_LegAugUpgradeBtn  .isEnabled = true;

		int totalAugs = 0;
		int actualAugs = 0;

		Augmentation aug;

		aug = DataManager.GetAugmentationByID(AugmentationDefs.Location.Torso);
		// Shows "level/max", where max is Properties.Length - 1 because the level indexes
		// Properties. With 4 properties and level 1, the label reads "1/3".
		m_ArmorAugUpgradeCountLbl.text = aug.AugmentationLevel + "/" + (aug.Properties.Length-1);
		totalAugs += (aug.Properties.Length-1);
		actualAugs += aug.AugmentationLevel;

		aug = DataManager.GetAugmentationByID(AugmentationDefs.Location.Arm);
		m_HandAugUpgradeCountLbl .text = aug.AugmentationLevel + "/" + (aug.Properties.Length-1);
		totalAugs += (aug.Properties.Length-1);
		actualAugs += aug.AugmentationLevel;

		aug = DataManager.GetAugmentationByID(AugmentationDefs.Location.Head);
		m_HeadAugUpgradeCountLbl .text = aug.AugmentationLevel + "/" + (aug.Properties.Length-1);
		totalAugs += (aug.Properties.Length-1);
		actualAugs += aug.AugmentationLevel;

		aug = DataManager.GetAugmentationByID(AugmentationDefs.Location.Leg);
		m_LegAugUpgradeCountLbl  .text = aug.AugmentationLevel + "/" + (aug.Properties.Length-1);
		totalAugs += (aug.Properties.Length-1);
		actualAugs += aug.AugmentationLevel;

		// Overall progress is the summed levels over the summed maxima. For example, levels 1, 0,
		// 2, 3 against maxima 3, 3, 3, 3 give 6 / 12, which displays "50 %".
		m_AllAugPercentageLbl.text = Mathf.RoundToInt(((float)actualAugs / (float)totalAugs) * 100) + " %";

		// Apply always starts disabled here, including after an upgrade, until a new valid
		// selection enables it.
		EnableApplyButton(false);
	}

	private void EnableApplyButton(bool inEnable){
		m_ApplyBtn.isEnabled = inEnable;
		// Keeps the sprite's RGB and sets alpha to 1 when enabled or 0.2 when disabled, so a
		// disabled Apply looks faded.
		m_ApplyBtnBack.color = new Color(m_ApplyBtnBack.color.r, m_ApplyBtnBack.color.g, m_ApplyBtnBack.color.b, inEnable ? 1.0f : 0.2f);
	}

	public void ActivatePanelWithID(AugmentationDefs.Location augID, Transform objectBtn){
		// disable all panels first
		m_DescriptionPnl.gameObject.SetActive(false);
		// All five panels are hidden first, so at most one panel is visible when the branch below
		// finishes.
		m_ArmorAugUpgradePnl.gameObject.SetActive(false);
		m_HandAugUpgradePnl.gameObject.SetActive(false);
		m_HeadAugUpgradePnl.gameObject.SetActive(false);
		m_LegAugUpgradePnl.gameObject.SetActive(false);

		// some button is active, we have to disable it first
		if(objectBtn == m_SelectedAugmentation){
			// Pressing the selected button again deselects it. The general description panel
			// returns and Apply is turned off.
			SetButtonActive(objectBtn, false);
			m_SelectedAugmentation = null;
			m_DescriptionPnl.gameObject.SetActive(true);
			EnableApplyButton(false);
			m_SelectedAugmentationID = AugmentationDefs.Location.None;
		} else {
			// set common button and reset apply button
			if(m_SelectedAugmentation != null){
				// Only one button stays green: the previous one is reset to white before the new
				// one is tinted.
				SetButtonActive(m_SelectedAugmentation, false);
			}
			m_SelectedAugmentation      = objectBtn;
			SetButtonActive(m_SelectedAugmentation, true);
			
			// select panel and update data on it
			SetPanelActiveWithID(augID);
			UpdateDataOnPanelWithID(augID);
			
			// show apply button
			if(m_IsApplyEnabled && IsAugmentationAvailableToApply(augID)){
				// Apply is enabled only when no upgrade has been applied yet and the location has
				// a level above its current one. Only then is the location stored for
				// ActivateAugmentation.
				EnableApplyButton(true);
				m_SelectedAugmentationID = augID;
			} else {
				EnableApplyButton(false);
				m_SelectedAugmentationID = AugmentationDefs.Location.None;
			}
		}
	}

	private bool IsAugmentationAvailableToApply(AugmentationDefs.Location augID){
		Augmentation aug = DataManager.GetAugmentationByID(augID);
		// level is not out of array bounds
		if(aug.AugmentationLevel+1 <= (aug.Properties.Length-1)){
			return true;
		}
		return false;
	}

	private void SetPanelActiveWithID(AugmentationDefs.Location augID){
		// Arm maps to the hand panel and Torso to the armor panel. None or any other value leaves
		// every panel hidden.
		if(augID == AugmentationDefs.Location.Arm){
			m_HandAugUpgradePnl .gameObject.SetActive(true);
		} else if(augID == AugmentationDefs.Location.Head){
			m_HeadAugUpgradePnl .gameObject.SetActive(true);
		} else if(augID == AugmentationDefs.Location.Leg){
			m_LegAugUpgradePnl  .gameObject.SetActive(true);
		} else if(augID == AugmentationDefs.Location.Torso){
			m_ArmorAugUpgradePnl.gameObject.SetActive(true);
		}
	}

	private void SetButtonActive(Transform btn, bool activeState){
		if (activeState){
			// The button needs a child named "Background"; its sprite is tinted green when
			// selected and reset to white otherwise.
			btn.FindChild("Background").GetComponent<UISprite>().color = new Color(0f, 1f, 0f, 1f);
		} else{
			btn.FindChild("Background").GetComponent<UISprite>().color = new Color(1f, 1f, 1f, 1f);
		}
	}

	private void UpdateDataOnPanelWithID(AugmentationDefs.Location augID){
		// Each branch writes the Info text of the entries DataManager.GetAugmentation returns for
		// indices 0 and 1 of that location into the panel's two value labels. A location with no
		// branch changes nothing.
		if(augID == AugmentationDefs.Location.Arm){
			var actualAug = DataManager.GetAugmentation(AugmentationDefs.Location.Arm, 0);
			m_HandAugUpgradePanelValue1Lbl.text = actualAug.Info;

			var nextAug = DataManager.GetAugmentation(AugmentationDefs.Location.Arm, 1);
			m_HandAugUpgradePanelValue2Lbl.text = nextAug.Info;
		} else if(augID == AugmentationDefs.Location.Head){
			var actualAug = DataManager.GetAugmentation(AugmentationDefs.Location.Head, 0);
			m_HeadAugUpgradePanelValue1Lbl.text = actualAug.Info;
			
			var nextAug = DataManager.GetAugmentation(AugmentationDefs.Location.Head, 1);
			m_HeadAugUpgradePanelValue2Lbl.text = nextAug.Info;
		} else if(augID == AugmentationDefs.Location.Leg){
			var actualAug = DataManager.GetAugmentation(AugmentationDefs.Location.Leg, 0);
			m_LegAugUpgradePanelValue1Lbl.text = actualAug.Info;
			
			var nextAug = DataManager.GetAugmentation(AugmentationDefs.Location.Leg, 1);
			m_LegAugUpgradePanelValue2Lbl.text = nextAug.Info;
		} else if(augID == AugmentationDefs.Location.Torso){
			var actualAug = DataManager.GetAugmentation(AugmentationDefs.Location.Torso, 0);
			m_ArmorAugUpgradePanelValue1Lbl.text = actualAug.Info;
			
			var nextAug = DataManager.GetAugmentation(AugmentationDefs.Location.Torso, 1);
			m_ArmorAugUpgradePanelValue2Lbl.text = nextAug.Info;
		}
	}

	public void ActivateAugmentation(){
		// Proceeds only when a location was stored by ActivatePanelWithID, meaning Apply was
		// enabled for it.
		if((int)m_SelectedAugmentationID >= 0){
			// disable apply button
			m_IsApplyEnabled = false;
			
			// increase level of augmentation
			Augmentation aug = DataManager.GetAugmentationByID(m_SelectedAugmentationID);
			// The level is raised on the object DataManager returned, so the counters and panels
			// read the new value in the refresh that follows.
			if(aug != null){
				aug.AugmentationLevel++;
			}
			
			// update texts in upgrade panel
			UpdateDataOnPanelWithID(m_SelectedAugmentationID);

			// update texts in left comboboxes
			InitializeMenuBtns();

			// disable all buttons because this will recreate this menu (and back on main menu)
			m_ArmorAugUpgradeBtn.isEnabled = false;
			// These lines must stay after InitializeMenuBtns, which re-enables all four buttons;
			// moving them earlier would leave the buttons usable after an upgrade.
			m_HandAugUpgradeBtn .isEnabled = false;
			m_HeadAugUpgradeBtn .isEnabled = false;
			m_LegAugUpgradeBtn  .isEnabled = false;
		}
	}

	private void StartBkgActions() {
		
		// Rewinds the clip to its start at normal speed before playing; this needs an Animation
		// component with a clip named "MenuTitleLeftLock".
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0.0f;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
}
