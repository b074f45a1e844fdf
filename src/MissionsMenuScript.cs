/*
 * Runs the missions menu: builds a grid of mission items, tracks the single selected mission and
 * shows its info popup. When PrepareMenu sees the menu still off to the right, it starts a
 * coroutine that creates the items and sets their art and lock state from
 * DataManager.MissionInfoList. A frame later that coroutine repositions the grid and caches the
 * panel's clip x. The MissionID setter enables or greys out the continue and info buttons.
 * DestroyMissionsList clears the selection, removes the items and restores the scroll position
 * from that cache.
 */
using UnityEngine;
using System.Collections;

public class MissionsMenuScript : MenuScript_BASE {
    #region Public Vars
    public int activeBtn;

    /// <summary>
    /// Parent of the created items; it must hold a UIGrid, and its own parent a UIPanel and a
    /// UIDraggablePanel.
    /// </summary>
    public GameObject missionsList;
    public GameObject missionItemPrefab;

    //Missions atlases
    public UIAtlas mapsAwakeningAtlas;
    public UIAtlas mapsOtherAtlas;
    public UIAtlas mapsSystemshockAtlas;
    public UIAtlas mapsZerolabsAtlas;
    #endregion

    #region Private Vars
    private Transform _titleObject;
    /// <summary>
    /// Child of the title whose MenuTitleLeftLock animation is what the background-action overrides
    /// drive.
    /// </summary>
    private Transform _titleObjectLeftLock;

    private UIButton _continueBtn;
    private UILabel _continueBtnLbl;
    private UISprite _continueBtnBkg;

    private UIButton _infoBtn;
    private UILabel _infoBtnLbl;

    /// <summary>
    /// Current selection; LOAD_NONE means nothing is picked.
    /// </summary>
    private LevelLoaderData.Levels _missionID;

    /// <summary>
    /// Transform of the item currently shown enlarged and red, or null; MissionsMenuBtnScript
    /// updates it together with MissionID.
    /// </summary>
    private Transform _pickedMissionObj;

    private PopupWindowScript m_PopupWindow;

    //Cached version of the clip position of the missions' list
    private float m_ListClipPosX;
    #endregion

    #region Props
    /// <summary>
    /// Setting this has side effects, so write through the property when the buttons must follow;
    /// the setter uses the cached button parts, so it can only run after Awake.
    /// </summary>
    public LevelLoaderData.Levels MissionID {
        get { return _missionID; }
        set { 
            _missionID = value;

            //Disable/Enable SelectBtn
            Color btnBkgColor = _continueBtnBkg.color;
            // A real mission makes both buttons clickable with red labels and a fully opaque
            // continue background; LOAD_NONE disables them, greys the labels and hides the
            // background with alpha 0.
            if (_missionID != LevelLoaderData.Levels.LOAD_NONE) {
                btnBkgColor.a = 1.0f;
                _continueBtn.isEnabled = true;
                _continueBtnLbl.color = MenuConfig.m_RedMenuColor;

                _infoBtn.isEnabled = true;
                _infoBtnLbl.color = MenuConfig.m_RedMenuColor;
            }
            else {
                btnBkgColor.a = 0.0f;
                _continueBtn.isEnabled = false;
                _continueBtnLbl.color = _menuTextColorGray;

                _infoBtn.isEnabled = false;
                _infoBtnLbl.color = _menuTextColorGray;
            }
            _continueBtnBkg.color = btnBkgColor;
        }
    }

    public Transform PickedMissionObj {
        get { return _pickedMissionObj; }
        set { _pickedMissionObj = value; }
    }
    #endregion

    #region Awake
    /// <summary>
    /// References are cached before base.Awake because the base ends by calling
    /// OnMenuTweenPositionEnded, which reaches StartBkgActions or StopBkgActions and so needs
    /// _titleObjectLeftLock. Each looked-up child must exist, since GetComponent is called on the
    /// result directly.
    /// </summary>
    protected override void Awake() {
        //Get components for fast referencing
        _titleObject = transform.FindChild("TitleObject");
        _titleObjectLeftLock = _titleObject.transform.FindChild("LeftComponentLock");

        _continueBtn = transform.FindChild("ContinueBtn").GetComponent<UIButton>();
        _continueBtnLbl = _continueBtn.transform.FindChild("Label").GetComponent<UILabel>();
        _continueBtnBkg = _continueBtn.transform.FindChild("Background").GetComponent<UISprite>();

        _infoBtn = transform.FindChild("InfoBtn").GetComponent<UIButton>();
        _infoBtnLbl = _infoBtn.transform.FindChild("Label").GetComponent<UILabel>();

        // GameObject.Find only returns active objects, so PopupWindow must be active when this
        // menu wakes.
        m_PopupWindow = GameObject.Find("PopupWindow").GetComponent<PopupWindowScript>();

        _pickedMissionObj = null;

        //Call base
        base.Awake();
    }   

    /// <summary>
    /// Subscribing here and removing in OnDestroy keeps the popup from holding a handler for a
    /// destroyed menu.
    /// </summary>
    private void Start() {
        //Bind to popup event
        m_PopupWindow.OnPopupAnswered += new PopupWindowScript.OnPopupAnsweredDelegate(OnPopupAnswered);
    }

    /// <summary>
    /// A new delegate built from the same method and target compares equal to the one added in
    /// Start, so the removal matches it.
    /// </summary>
    private void OnDestroy() {
        //Unbind from popup event
        m_PopupWindow.OnPopupAnswered -= new PopupWindowScript.OnPopupAnsweredDelegate(OnPopupAnswered);
    }
    #endregion

    #region Missions Generation
    /// <summary>
    /// Runs creation as a coroutine so the grid can be repositioned at the end of the frame, once
    /// the new items exist.
    /// </summary>
    public void CreateNormalMissionsList() {
        StartCoroutine(CreateNormalMissionsListAction());
    }

    private IEnumerator CreateNormalMissionsListAction() {
        // Creates items 0 to 11; the index picks each item's atlas, sprite, subtitle and mission
        // ID in the switch below.
        for (int i = 0; i < 12; i++) {
            //Create element
            GameObject item = NGUITools.AddChild(missionsList, missionItemPrefab);
            item.AddComponent<MissionsMenuBtnScript>();
            // Items get the menu's scale ratio here because Awake only scaled children that
            // existed then; the grid cells were scaled by the same ratio.
            item.transform.localScale = new Vector3(_menuScaleRatio, _menuScaleRatio, 1.0f);
            // The MissionItem prefix is what MissionsMenuBtnScript.OnClick matches to treat a
            // click as a mission pick; e.g. i = 3 gives MissionItem3 titled Mission 4.
            item.name = "MissionItem" + i;

            //Set mission title
            UILabel itemTitleLabel = item.transform.FindChild("ItemTitleLbl").GetComponent<UILabel>();
            itemTitleLabel.text = "Mission " + (i + 1);

            //Get mission item widgets
            UISprite bkgSprite = item.transform.FindChild("BkgSprite").GetComponent<UISprite>();
            UISprite itemSprite = item.transform.FindChild("MainSprite").GetComponent<UISprite>();
            UITexture lockedTexture = item.transform.FindChild("LockedTexture").GetComponent<UITexture>();
            UILabel itemSubtitleLabel = item.transform.FindChild("ItemInfoLbl").GetComponent<UILabel>();
            UILabel itemScoreLabel = item.transform.FindChild("ItemScoreLbl").GetComponent<UILabel>();

            // Mirrors the ID given to the item's script so the status lookup below uses the same
            // mission; it stays LOAD_NONE only for an index that no case covers.
            LevelLoaderData.Levels _mission = LevelLoaderData.Levels.LOAD_NONE;
            switch (i) {
                // Indices 0 to 4 use the Awakening atlas, 5 to 8 Zerolabs and 9 to 11 SystemShock,
                // with sprite names numbered from 00 within each atlas.
                case 0:
                    itemSprite.atlas = mapsAwakeningAtlas;
                    itemSprite.spriteName = "Awakening_00";
                    itemSubtitleLabel.text = "Sleeping Quarters";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_SLEEPING_QUARTERS;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_SLEEPING_QUARTERS;
                    break;
                case 1:
                    itemSprite.atlas = mapsAwakeningAtlas;
                    itemSprite.spriteName = "Awakening_01";
                    itemSubtitleLabel.text = "Communic. Hub";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_COMMS_HUB;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_COMMS_HUB;
                    break;
                case 2:
                    itemSprite.atlas = mapsAwakeningAtlas;
                    itemSprite.spriteName = "Awakening_02";
                    itemSubtitleLabel.text = "D-Tox Center";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_DTOX_CENTER;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_DTOX_CENTER;
                    break;
                case 3:
                    itemSprite.atlas = mapsAwakeningAtlas;
                    itemSprite.spriteName = "Awakening_03";
                    itemSubtitleLabel.text = "Data Fields";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_DATA_FIELDS;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_DATA_FIELDS;
                    break;
                case 4:
                    itemSprite.atlas = mapsAwakeningAtlas;
                    itemSprite.spriteName = "Awakening_04";
                    itemSubtitleLabel.text = "Cargo Bay";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_CARGO_BAY;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_CARGO_BAY;
                    break;
                
                case 5:
                    itemSprite.atlas = mapsZerolabsAtlas;
                    itemSprite.spriteName = "Zerolabs_00";
                    itemSubtitleLabel.text = "Propulsion Shaft";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_PROPULSION_SHAFT;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_PROPULSION_SHAFT;
                    break;
                case 6:
                    itemSprite.atlas = mapsZerolabsAtlas;
                    itemSprite.spriteName = "Zerolabs_01";
                    itemSubtitleLabel.text = "Propulsion Core";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_PROPULSION_CORE;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_PROPULSION_CORE;
                    break;
                case 7:
                    itemSprite.atlas = mapsZerolabsAtlas;
                    itemSprite.spriteName = "Zerolabs_02";
                    itemSubtitleLabel.text = "Decontamin. Zone";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_DECONTAMINATION_ZONE;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_DECONTAMINATION_ZONE;
                    break;
                case 8:
                    itemSprite.atlas = mapsZerolabsAtlas;
                    itemSprite.spriteName = "Zerolabs_03";
                    itemSubtitleLabel.text = "Zero Laboratory";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_ZERO_LABORATORY;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_ZERO_LABORATORY;
                    break;
                
                case 9:
                    itemSprite.atlas = mapsSystemshockAtlas;
                    itemSprite.spriteName = "SystemShock_00";
                    itemSubtitleLabel.text = "Arterial Passage";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_ARTERIAL_PASSAGE;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_ARTERIAL_PASSAGE;
                    break;
                case 10:
                    itemSprite.atlas = mapsSystemshockAtlas;
                    itemSprite.spriteName = "SystemShock_01";
                    itemSubtitleLabel.text = "Inner Net";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_INNER_NET;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_INNER_NET;
                    break;
                case 11:
                    itemSprite.atlas = mapsSystemshockAtlas;
                    itemSprite.spriteName = "SystemShock_02";
                    itemSubtitleLabel.text = "System Core";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_SYSTEM_CORE;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_SYSTEM_CORE;
                    break;

                case 12:
                    itemSprite.atlas = mapsOtherAtlas;
                    itemSprite.spriteName = "Exodus_00";
                    itemSubtitleLabel.text = "Boarding Bay";
                    item.GetComponent<MissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.LOAD_MISSION_EXODUS;
                    _mission = LevelLoaderData.Levels.LOAD_MISSION_EXODUS;
                    break;
            }

            itemScoreLabel.text = string.Empty;

            //Updating mission status
            MissionInfoItem missionItem = DataManager.MissionInfoList.Find(r => r.m_MissionID == _mission);
            // A finished mission is shown at full alpha without the lock texture; otherwise the
            // item is dimmed and shows the lock, and MissionsMenuBtnScript ignores clicks on it by
            // the same status.
            bool missionCompleted = missionItem.m_FinishedStatus;

            if (missionCompleted) {
                bkgSprite.alpha = 1.0f;
                itemSprite.alpha = 1.0f;
                lockedTexture.enabled = false;
            }
            else {
                bkgSprite.alpha = 0.55f;
                itemSprite.alpha = 0.5f;
                lockedTexture.enabled = true;
            }

            //Force the sprite to refresh (workaround for a bug)
            itemSprite.MarkAsChanged();
        }

        //Wait for end of frame to reposition list
        yield return new WaitForEndOfFrame();

        // Reposition lays the new items out in grid cells, and RestrictWithinBounds(true) pulls
        // the draggable content back inside the clip area.
        missionsList.GetComponent<UIGrid>().Reposition();
        missionsList.transform.parent.GetComponent<UIDraggablePanel>().RestrictWithinBounds(true);

        // The clip x after that restriction is cached as the list's home position for
        // DestroyMissionsList.
        m_ListClipPosX = missionsList.transform.parent.GetComponent<UIPanel>().clipRange.x;
    }

    /// <summary>
    /// Called by the back button handler in MissionsMenuBtnScript.
    /// </summary>
    public void DestroyMissionsList() {
        //Reset mission selection
        MissionID = LevelLoaderData.Levels.LOAD_NONE;
        // The picked item is shrunk back before the items go: its x scale over menuSelectScale,
        // e.g. 2.2 / 1.1 = 2.0, on both axes.
        if (_pickedMissionObj != null) {
            TweenScale.Begin(_pickedMissionObj.gameObject, 0.2f, new Vector3(_pickedMissionObj.transform.localScale.x / menuSelectScale, _pickedMissionObj.transform.localScale.x / menuSelectScale, 1.0f));
            TweenColor.Begin(_pickedMissionObj.gameObject, 0.2f, Color.white);
            _pickedMissionObj = null;
        }

        //Delete ALL mission gameobjects
        int noOfDestroyedMissions = 0;
        // Destroy takes effect at the end of the frame, so destroying children while iterating
        // them does not disturb the loop.
        foreach (Transform child in missionsList.transform) {
            noOfDestroyedMissions++;
            GameObject.Destroy(child.gameObject);
        }

        //If no missions to destroy, exit
        if (noOfDestroyedMissions == 0)
            return;

        //Reset the missions' list position
        missionsList.transform.parent.localPosition = new Vector3(-m_ListClipPosX, missionsList.transform.parent.localPosition.y, missionsList.transform.parent.localPosition.z);

        // Together with the position reset above, the panel sits at minus the cached clip x and
        // its clip x equals the cache; e.g. a cache of 120 gives position x -120 and clip x 120,
        // so the next list starts scrolled as the last one did. An already empty list returns
        // earlier and leaves both untouched.
        UIPanel panel = missionsList.transform.parent.GetComponent<UIPanel>();
        panel.clipRange = new Vector4(m_ListClipPosX, panel.clipRange.y, panel.clipRange.z, panel.clipRange.w);
    }
    #endregion
    
    #region Popup Events
    /// <summary>
    /// Bound to the popup's answer event in Start; ShowSelectedMissionInfo opens the popup with an
    /// OK answer type, and no answer triggers any action here.
    /// </summary>
    public void OnPopupAnswered(PopupAnswerType answer, int answerID) {
    }
    #endregion  

    #region Misc
    /// <summary>
    /// Called by the info button once a mission is selected. The title first falls back to the enum
    /// name, then each listed mission replaces it and sets description, duration and reward; an ID
    /// without a case keeps the enum name and makes no SetPopupMissionContent call.
    /// </summary>
    public void ShowSelectedMissionInfo() {
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_OK;
        m_PopupWindow.TitleText = _missionID.ToString();
        m_PopupWindow.Type = PopupType.POPUP_MISSION_INFO;

        switch (_missionID) {
            case LevelLoaderData.Levels.LOAD_MISSION_SLEEPING_QUARTERS:
                m_PopupWindow.TitleText = "Sleeping Quarters";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Short", "Bonus reward: Credits");
                break;
            case LevelLoaderData.Levels.LOAD_MISSION_COMMS_HUB:
                m_PopupWindow.TitleText = "Communic. Hub";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Medium", "Bonus reward: Credits");
                break;
            case LevelLoaderData.Levels.LOAD_MISSION_DTOX_CENTER:
                m_PopupWindow.TitleText = "D-Tox Center";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Medium", "Bonus reward: Credits");
                break;
            case LevelLoaderData.Levels.LOAD_MISSION_DATA_FIELDS:
                m_PopupWindow.TitleText = "Data Fields";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Long", "Bonus reward: Credits");
                break;
            case LevelLoaderData.Levels.LOAD_MISSION_CARGO_BAY:
                m_PopupWindow.TitleText = "Cargo Bay";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Very-long", "Bonus reward: Credits");
                break;

            case LevelLoaderData.Levels.LOAD_MISSION_PROPULSION_SHAFT:
                m_PopupWindow.TitleText = "Propulsion Shaft";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Medium", "Bonus reward: Credits");
                break;
            case LevelLoaderData.Levels.LOAD_MISSION_PROPULSION_CORE:
                m_PopupWindow.TitleText = "Propulsion Core";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Very-long", "Bonus reward: Credits");
                break;
            case LevelLoaderData.Levels.LOAD_MISSION_DECONTAMINATION_ZONE:
                m_PopupWindow.TitleText = "Decontamin. Zone";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Medium", "Bonus reward: Credits");
                break;
            case LevelLoaderData.Levels.LOAD_MISSION_ZERO_LABORATORY:
                m_PopupWindow.TitleText = "Zero Laboratory";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Long", "Bonus reward: Credits");
                break;

            case LevelLoaderData.Levels.LOAD_MISSION_ARTERIAL_PASSAGE:
                m_PopupWindow.TitleText = "Arterial Passage";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.t", "Duration: Very-long", "Bonus reward: Credits");
                break;
            case LevelLoaderData.Levels.LOAD_MISSION_INNER_NET:
                m_PopupWindow.TitleText = "Inner Net";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Medium", "Bonus reward: Credits");
                break;
            case LevelLoaderData.Levels.LOAD_MISSION_SYSTEM_CORE:
                m_PopupWindow.TitleText = "System Core";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.t", "Duration: Long", "Bonus reward: Credits");
                break;

            case LevelLoaderData.Levels.LOAD_MISSION_EXODUS:
                m_PopupWindow.TitleText = "Alpha Complex";
                m_PopupWindow.SetPopupMissionContent("If you liked the single player campaign and want to repeat some of its missions, this is for you.", "Duration: Short", "Bonus reward: Credits");
                break;
            default:
                break;
        }

        m_PopupWindow.ShowPopup(true);
    }
    #endregion

    #region Overrides
    /// <summary>
    /// Called before the menu is moved on screen. A local x above 1 means the menu still sits to
    /// the right, e.g. x = 1000 on a 1000-pixel screen, so a fresh list is built; at 0 or to the
    /// left it is not. The selection is cleared either way, which also disables the continue and
    /// info buttons.
    /// </summary>
    public override void PrepareMenu() {
        if (transform.localPosition.x > 1.0f)
            CreateNormalMissionsList();

        MissionID = LevelLoaderData.Levels.LOAD_NONE;
    }
    #endregion
    
    #region Action Overrides
    protected override void StartBkgActions() {
        //Start the title object animations
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0.0f;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1.0f;
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
    }

    protected override void ReverseBkgActions() {
        //Reverse the title object animations   
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1.0f;
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
    }

    protected override void StopBkgActions() {
        //Stop the title object animations   
        _titleObjectLeftLock.animation.Stop();
    }
    #endregion
}
