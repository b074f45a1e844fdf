/*
 * Builds and removes a scrolling list of five daily mission items and keeps the Continue and Info
 * buttons in step with the selected mission. PrepareMenu starts a coroutine that adds the prefab
 * items, attaches DailyMissionsMenuBtnScript with each mission ID, and lays out the grid after the
 * frame ends while recording the panel's clip position. The button script writes MissionID and
 * PickedMissionObj back here as the player clicks. ShowSelectedMissionInfo fills the shared popup,
 * and DestroyMissionsList clears the selection and list and restores the scroll.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/*	===============================================================================
 *	=                                CLASS DESCRIPTION                            =
 *	-------------------------------------------------------------------------------
 *	@class:			DailyMissionsMenuScript.cs
 *	@sub-system:	-n/a- 
 *	@story:			-n/a-
 *	@description:	The dailyMissions menu screen script.
 *	@dependencies:	n/a
 *	@published:		28-Jun-12
 *		version:	1.0.0
 *	@effects:		-n/a-
 * ============================================================================= */
public class DailyMissionsMenuScript : MenuScript_BASE
{
	private Transform _titleObject, _titleObjectLeftLock;
		
	private UIButton _continueBtn;
	private UILabel _continueBtnLbl;
	private UISprite _continueBtnBkg;

	private UIButton _infoBtn;
	private UILabel _infoBtnLbl;

	private LevelLoaderData.Levels	_missionID;
	public int activeBtn;
	private Transform _pickedMissionObj;
	public GameObject missionsList;
	public GameObject missionItemPrefab;
	public UIAtlas mapsDailyAtlas;
	/// <summary>
	/// Horizontal clip centre of the list's panel, recorded after layout and used by
	/// DestroyMissionsList to put the scroll back.
	/// </summary>
	private float m_ListClipPosX;
	
	private PopupWindowScript m_PopupWindow;

	
	/// <summary>
	/// Every assignment also restyles the buttons, so the references found in Awake must exist
	/// before the first set. Non-zero makes the Continue background opaque and enables both buttons
	/// with red labels. Zero makes it transparent and disables both buttons with gray labels.
	/// </summary>
	public LevelLoaderData.Levels MissionID {
		get { return _missionID; }
		set
		{
			_missionID = value;
			Color c = _continueBtnBkg.color;
			if (_missionID != 0)
			{
				c.a = 1.0f;
				_continueBtn.isEnabled = true;
				_continueBtnLbl.color = MenuConfig.m_RedMenuColor;
				_infoBtn.isEnabled = true;
				_infoBtnLbl.color = MenuConfig.m_RedMenuColor;
			}
			else
			{
				c.a = 0.0f;
				_continueBtn.isEnabled = false;
				_continueBtnLbl.color = _menuTextColorGray;
				_infoBtn.isEnabled = false;
				_infoBtnLbl.color = _menuTextColorGray;
			}
			_continueBtnBkg.color = c;
		}
	}
	
	public Transform PickedMissionObj {
		get { return _pickedMissionObj; }
		set { _pickedMissionObj = value; }
	}
	
	
	/// <summary>
	/// Children are looked up by fixed names before base.Awake, and a PopupWindow object must
	/// already exist in the scene at this point.
	/// </summary>
	protected override void Awake()
    {
		_titleObject = transform.FindChild("TitleObject");
		_titleObjectLeftLock = _titleObject.transform.FindChild("LeftComponentLock");
		_continueBtn = transform.FindChild("ContinueBtn").GetComponent<UIButton>();
		_continueBtnLbl = _continueBtn.transform.FindChild("Label").GetComponent<UILabel>();
		_continueBtnBkg = _continueBtn.transform.FindChild("Background").GetComponent<UISprite>();
		_infoBtn = transform.FindChild("InfoBtn").GetComponent<UIButton>();
		_infoBtnLbl = _infoBtn.transform.FindChild("Label").GetComponent<UILabel>();
		_pickedMissionObj = null;
		m_PopupWindow = GameObject.Find("PopupWindow").GetComponent<PopupWindowScript>();
		base.Awake();
    }
	
	private void Start()
	{
		// Subscribed here and removed in OnDestroy, so the popup does not call into a destroyed
		// menu.
		m_PopupWindow.OnPopupAnswered += OnPopupAnswered;
	}

	private void OnDestroy()
	{
		m_PopupWindow.OnPopupAnswered -= OnPopupAnswered;
	}

    public void CreateNormalMissionsList()
    {
        StartCoroutine(CreateNormalMissionsListAction());
    }

    private IEnumerator CreateNormalMissionsListAction()
    {
        // The loop count and the switch cases below cover the same five indices.
        for (int i = 0; i < 5; i++)
        {
        	GameObject item = NGUITools.AddChild(missionsList, missionItemPrefab);
            item.AddComponent("DailyMissionsMenuBtnScript");
            // DailyMissionsMenuBtnScript treats a click as a mission pick only because this name
            // contains MissionItem.
            item.transform.localScale = new Vector3(_menuScaleRatio, _menuScaleRatio, 1.0f);
            item.name = "MissionItem" + i;
			
			UILabel itemTitleLbl = item.transform.FindChild("ItemTitleLbl").GetComponent<UILabel>();
            UISprite bkgSprite = item.transform.FindChild("BkgSprite").GetComponent<UISprite>();
            UISprite itemSprite = item.transform.FindChild("MainSprite").GetComponent<UISprite>();
			UITexture lockedTexture = item.transform.FindChild("LockedTexture").GetComponent<UITexture>();
			UILabel itemSubtitleLbl = item.transform.FindChild("ItemInfoLbl").GetComponent<UILabel>();
			UILabel itemScoreLbl = item.transform.FindChild("ItemScoreLbl").GetComponent<UILabel>();

			itemTitleLbl.text = "Mission " + (i+1);
			// The index chooses the sprite, subtitle and level ID. Subtitles do not follow the
			// enum names (index 1 shows Zero Passage for DailyCentralCrossroad).
			// ShowSelectedMissionInfo uses the same pairing, so both places must change together.
			switch (i)
			{
				case 0:
					itemSprite.atlas = mapsDailyAtlas;
					itemSprite.spriteName = "Daily_00";
					itemSubtitleLbl.text = "Boarding Bay";
					item.GetComponent<DailyMissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.DailyBoardingBay;
					break;
				case 1:
					itemSprite.atlas = mapsDailyAtlas;
					itemSprite.spriteName = "Daily_01";
					itemSubtitleLbl.text = "Zero Passage";
					item.GetComponent<DailyMissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.DailyCentralCrossroad;
					break;
				case 2:
					itemSprite.atlas = mapsDailyAtlas;
					itemSprite.spriteName = "Daily_02";
					itemSubtitleLbl.text = "Central Crossroad";
					item.GetComponent<DailyMissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.DailyElectricPlant;
					break;
				case 3:
					itemSprite.atlas = mapsDailyAtlas;
					itemSprite.spriteName = "Daily_03";
					itemSubtitleLbl.text = "Cargo Hub";
					item.GetComponent<DailyMissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.DailyZeroPoint;
					break;
				case 4:
					itemSprite.atlas = mapsDailyAtlas;
					itemSprite.spriteName = "Daily_04";
					itemSubtitleLbl.text = "Delta Sector";
					item.GetComponent<DailyMissionsMenuBtnScript>().MissionID = LevelLoaderData.Levels.DailyEpicenter;
					break;
			}
			
			itemScoreLbl.text = String.Empty;

			// Items look locked (alpha 0.55 and 0.5, lock texture on) until first_mission is
			// finished, the same condition the button script uses to refuse a pick.
			if (DataManager.MissionInfoList.Find(r => r.m_MissionID == LevelLoaderData.Levels.first_mission).m_FinishedStatus)
			{
				bkgSprite.alpha = 1.0f;
	            itemSprite.alpha = 1.0f;
				lockedTexture.enabled = false;
			}
			else
			{
				bkgSprite.alpha = 0.55f;
	            itemSprite.alpha = 0.5f;
				lockedTexture.enabled = true;
			}
			itemSprite.MarkAsChanged();
        }

        // Grid layout, drag bounds and the clip capture wait until the end of the frame in which
        // the items were added.
        yield return new WaitForEndOfFrame();

        missionsList.GetComponent<UIGrid>().Reposition();
        missionsList.transform.parent.GetComponent<UIDraggablePanel>().RestrictWithinBounds(true);
        m_ListClipPosX = missionsList.transform.parent.GetComponent<UIPanel>().clipRange.x;
    }
	
	public void OnPopupAnswered(PopupAnswerType answer, int answerID)
	{
	}
	
	public void ShowSelectedMissionInfo()
	{
		m_PopupWindow.AnswerType = PopupAnswerType.POPUP_OK;
		m_PopupWindow.Type = PopupType.POPUP_MISSION_INFO;

        // Popup titles per ID match the list subtitles. An ID with no case, such as 0, keeps the
        // popup's previous title and content but still shows it.
        switch (_missionID)
        {
            case LevelLoaderData.Levels.DailyBoardingBay:
        		m_PopupWindow.TitleText = "Boarding Bay";
                m_PopupWindow.SetPopupMissionContent("Explore a new area and clear out the zombies. Don't forget, there's danger waiting at every turn.", "Duration: 10 Minutes", "Bonus reward: " + Rewards.GetGoldBarReward(LevelLoaderData.Levels.DailyBoardingBay) + " Gold Bars");
				break;

            case LevelLoaderData.Levels.DailyCentralCrossroad:
        		m_PopupWindow.TitleText = "Zero Passage";
                m_PopupWindow.SetPopupMissionContent("Explore a new area and clear out the zombies. Don't forget, there's danger waiting at every turn.", "Duration: 7 Minutes", "Bonus reward: " + Rewards.GetGoldBarReward(LevelLoaderData.Levels.DailyCentralCrossroad) + " Gold Bars");
				break;

            case LevelLoaderData.Levels.DailyElectricPlant:
        		m_PopupWindow.TitleText = "Central Crossroad";
                m_PopupWindow.SetPopupMissionContent("Explore a new area and clear out the zombies. Don't forget, there's danger waiting at every turn.", "Duration: 15 Minutes", "Bonus reward: " + Rewards.GetGoldBarReward(LevelLoaderData.Levels.DailyElectricPlant) + " Gold Bars");
				break;

            case LevelLoaderData.Levels.DailyZeroPoint:
        		m_PopupWindow.TitleText = "Cargo Hub";
                m_PopupWindow.SetPopupMissionContent("Explore a new area and clear out the zombies. Don't forget, there's danger waiting at every turn.", "Duration: 3 Minutes", "Bonus reward: " + Rewards.GetGoldBarReward(LevelLoaderData.Levels.DailyZeroPoint) + " Gold Bars");
				break;

            case LevelLoaderData.Levels.DailyEpicenter:
        		m_PopupWindow.TitleText = "Delta Sector";
                m_PopupWindow.SetPopupMissionContent("Explore a new area and clear out the zombies. Don't forget, there's danger waiting at every turn.", "Duration: 5 Minutes", "Bonus reward: " + Rewards.GetGoldBarReward(LevelLoaderData.Levels.DailyEpicenter) + " Gold Bars");
				break;
            default:
                break;
        }

		m_PopupWindow.ShowPopup(true);
	}

    public void DestroyMissionsList()
    {
        // Setting 0 through the property also disables Continue and Info.
        MissionID = 0;
		if (PickedMissionObj != null)
		{
			// Uses the item's current x scale for both axes. Example: at 1.2 with menuSelectScale
			// 1.2, the tween targets 1.0.
			TweenScale.Begin(PickedMissionObj.gameObject, 0.2f, new Vector3(PickedMissionObj.transform.localScale.x / menuSelectScale, PickedMissionObj.transform.localScale.x / menuSelectScale, 1.0f));
			TweenColor.Begin (PickedMissionObj.gameObject, 0.2f, Color.white);
			PickedMissionObj = null;
		}

        int i = 0;
        // Destroy takes effect at the end of the frame, so the children are still in the hierarchy
        // right after this loop.
        foreach (Transform child in missionsList.transform)
        {
            i++;
            GameObject.Destroy(child.gameObject);
        }

        // With no items, the panel position and clip range are left as they are.
        if (i == 0)
            return;

        // The panel offset and clip centre are set to opposite values of the recorded x. Example:
        // with m_ListClipPosX 30, the panel moves to x = -30 and the clip centre to x = 30.
        missionsList.transform.parent.localPosition = new Vector3(-m_ListClipPosX, missionsList.transform.parent.localPosition.y, missionsList.transform.parent.localPosition.z);
        UIPanel p = missionsList.transform.parent.GetComponent<UIPanel>();
        p.clipRange = new Vector4(m_ListClipPosX, p.clipRange.y, p.clipRange.z, p.clipRange.w);
    }
	
	public override void PrepareMenu()
	{
		// The list is built only while the menu's local x is above 1, but MissionID is reset
		// either way.
		if (transform.localPosition.x > 1)
		{
			CreateNormalMissionsList();
		}
		MissionID = 0;
	}
	
	protected override void StartBkgActions()
	{
		// Plays the title lock clip forward from its start.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
		
	protected override void ReverseBkgActions()
	{
		// Plays the same clip backward by starting at its length with speed -1.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
		
	protected override void StopBkgActions()
	{
		// Stops every animation playing on the title lock object.
		_titleObjectLeftLock.animation.Stop();
	}
}
