/*
 * Drives the survival mission menu: it builds a scrolling grid of ten mission items, each tagged
 * with a level id and showing its stored score, and holds the shared selection that
 * SurvivalMenuBtnScript changes on click. The MissionID setter is where selection reaches the UI,
 * enabling or disabling Continue and Info, so Awake must cache those widgets before any
 * assignment. PrepareMenu builds the list only when the panel sits at local x above 1 and always
 * clears the selection; DestroyMissionsList removes the items and restores the saved scroll
 * offset. Info opens the shared popup with per-mission text, and the background hooks play the
 * title lock animation forward or backward.
 */
using UnityEngine;
using System.Collections;

using System.Collections.Generic;

public class SurvivalMenuScript : MenuScript_BASE
{
	private Transform _titleObject = null;
	private Transform _titleObjectLeftLock = null;
	/// <summary>
	/// Parent of the generated items; it needs a UIGrid, and its own parent needs UIDraggablePanel
	/// and UIPanel.
	/// </summary>
	public GameObject missionsList = null;
	public GameObject missionItemPrefab = null;
	/// <summary>
	/// Assigned to every item's main sprite before the sprite name is chosen.
	/// </summary>
	public UIAtlas mapsOtherAtlas = null;
	
	private UIButton _continueBtn = null;
	private UILabel _continueBtnLbl = null;
	private UISprite _continueBtnBkg = null;
	
	private UIButton _infoBtn = null;
	private UILabel _infoBtnLbl = null;
	
	private LevelLoaderData.Levels _missionID = LevelLoaderData.Levels.UNKNOWN;
	public LevelLoaderData.Levels MissionID
	{
		get{ return _missionID; }
		// A known id shows the Continue background at alpha 1 and enables both buttons with red
		// labels; UNKNOWN sets alpha 0 and disables them with gray labels. It reads widgets cached
		// in Awake, so it can't be used earlier.
		set{ _missionID = value;
			Color colorTemp = _continueBtnBkg.color;
			if(_missionID != LevelLoaderData.Levels.UNKNOWN)
			{
				colorTemp.a = 1.0f;	
				_continueBtn.isEnabled = true;
				_continueBtnLbl.color = MenuConfig.m_RedMenuColor;
				_infoBtn.isEnabled = true;
				_infoBtnLbl.color = MenuConfig.m_RedMenuColor;
			}
			else
			{
				colorTemp.a = 0.0f;
				_continueBtn.isEnabled = false;
				_continueBtnLbl.color = _menuTextColorGray;
				_infoBtn.isEnabled = false;
				_infoBtnLbl.color = _menuTextColorGray;
			}
			_continueBtnBkg.color = colorTemp;
		}
	}
	/// <summary>
	/// Transform of the highlighted item; the button script scales and tints it and sets it back to
	/// null on deselect.
	/// </summary>
	private Transform _pickedMissionObj = null;
	public Transform PickedMissionObj
	{
		get{ return _pickedMissionObj; }
		set{ _pickedMissionObj = value; }
	}
	
	
	/// <summary>
	/// Clip-range x saved after the list is laid out, used by DestroyMissionsList to put the panel
	/// back.
	/// </summary>
	private float m_ListClipPosX = 0;
	
	private PopupWindowScript m_PopupWindow = null;
	
	 /// <summary>
	 /// Child widgets are found by fixed names, ContinueBtn and InfoBtn with Label and Background
	 /// below them, and cached before base.Awake runs.
	 /// </summary>
	 protected override void Awake()
	{
		_titleObject = transform.FindChild("TitleObject");
		_titleObjectLeftLock = _titleObject.FindChild("LeftComponentLock");
		
		_continueBtn = transform.FindChild("ContinueBtn").GetComponent<UIButton>();
		_continueBtnLbl = _continueBtn.transform.FindChild("Label").GetComponent<UILabel>();
		_continueBtnBkg = _continueBtn.transform.FindChild("Background").GetComponent<UISprite>();
		
		_infoBtn = transform.FindChild("InfoBtn").GetComponent<UIButton>();
		_infoBtnLbl = _infoBtn.transform.FindChild("Label").GetComponent<UILabel>();
		
		// Found by scene name, so a PopupWindow object must exist.
		m_PopupWindow = GameObject.Find("PopupWindow").GetComponent<PopupWindowScript>();
		
		_pickedMissionObj = null;
		
		base.Awake();
	}
	
	#region ### MONOBEHAVIOUR ###
	
	// Use this for initialization
	private void Start ()
	{
		// The subscription made here is removed in OnDestroy so the popup's event doesn't keep
		// pointing at a destroyed menu.
		m_PopupWindow.OnPopupAnswered += OnPopupAnswered;
	}
	
	private void OnDestroy()
	{
		m_PopupWindow.OnPopupAnswered -= OnPopupAnswered;
	}
	
	#endregion
	
	public void CreateNormalMissionsList()
	{
		// Runs as a coroutine so the layout step can wait until the end of the frame after the
		// items are added.
		StartCoroutine(CreateNormalMissionsListAction());
	}
	
	private IEnumerator CreateNormalMissionsListAction()
	{
		// Items are named MissionItem0 to MissionItem9, matching the MissionItem prefix the button
		// script tests, and titled Mission 1 to Mission 10.
		for(int i = 0;i < 10;i++)
		{
			GameObject itemObj = NGUITools.AddChild(missionsList, missionItemPrefab);
			// The click script is added at runtime; its level id is assigned in the switch below.
			itemObj.AddComponent<SurvivalMenuBtnScript>();
			itemObj.transform.localScale = new Vector3(_menuScaleRatio, _menuScaleRatio, 1.0f);
			itemObj.name = "MissionItem" + i;
			itemObj.transform.FindChild("ItemTitleLbl").GetComponent<UILabel>().text = "Mission " + (i + 1);
			
			UISprite bkgSprite = itemObj.transform.FindChild("BkgSprite").GetComponent<UISprite>();
			UISprite itemSprite = itemObj.transform.FindChild("MainSprite").GetComponent<UISprite>();
			UITexture lockedTexture = itemObj.transform.FindChild("LockedTexture").GetComponent<UITexture>();
			UILabel itemSubtitleLbl = itemObj.transform.FindChild("ItemInfoLbl").GetComponent<UILabel>();
			UILabel itemScoreLbl = itemObj.transform.FindChild("ItemScoreLbl").GetComponent<UILabel>();
			// Any negative score leaves the score label empty, e.g. 1500 shows as 1500 while -1
			// shows nothing.
			long score = -1;
			// Item order differs from level order: item i gets the sprite, subtitle, level and
			// score id in its case, e.g. item 2 is Isolation on K_5s.
			switch(i)
			{
				case 0:
					itemSprite.atlas = mapsOtherAtlas;
					itemSprite.spriteName = "S_AlphaComplex";
					itemSubtitleLbl.text = "Alpha Complex";
					itemObj.GetComponent<SurvivalMenuBtnScript>().MissionID = LevelLoaderData.Levels.K_0s;
					score = GameData.GetScoreWithID(ScoreDefs.ID.survive05_v2);
					break;
				
				case 1:
					itemSprite.atlas = mapsOtherAtlas;
					itemSprite.spriteName = "S_Nexus";
					itemSubtitleLbl.text = "Nexus";
					itemObj.GetComponent<SurvivalMenuBtnScript>().MissionID = LevelLoaderData.Levels.K_1s;
					score = GameData.GetScoreWithID(ScoreDefs.ID.survive01_v2);
					break;
				
				case 2:
					itemSprite.atlas = mapsOtherAtlas;
					itemSprite.spriteName = "S_Isolation";
					itemSubtitleLbl.text = "Isolation";
					itemObj.GetComponent<SurvivalMenuBtnScript>().MissionID = LevelLoaderData.Levels.K_5s;
					score = GameData.GetScoreWithID(ScoreDefs.ID.survive06_v2);
					break;
				
				case 3:
					itemSprite.atlas = mapsOtherAtlas;
					itemSprite.spriteName = "S_Nucleus";
					itemSubtitleLbl.text = "Nucleus";
					itemObj.GetComponent<SurvivalMenuBtnScript>().MissionID = LevelLoaderData.Levels.K_6s;
					score = GameData.GetScoreWithID(ScoreDefs.ID.survive07_v2);
					break;
				
				case 4:
					itemSprite.atlas = mapsOtherAtlas;
					itemSprite.spriteName = "S_CargoHub";
					itemSubtitleLbl.text = "Cargo Hub";
					itemObj.GetComponent<SurvivalMenuBtnScript>().MissionID = LevelLoaderData.Levels.K_9s;
					score = GameData.GetScoreWithID(ScoreDefs.ID.survive09_v2);
					break;
				
				case 5:
					itemSprite.atlas = mapsOtherAtlas;
					itemSprite.spriteName = "S_DeltaSector";
					itemSubtitleLbl.text = "Delta Sector";
					itemObj.GetComponent<SurvivalMenuBtnScript>().MissionID = LevelLoaderData.Levels.K_8s;
					score = GameData.GetScoreWithID(ScoreDefs.ID.survive08_v2);
					break;
				
				case 6:
					itemSprite.atlas = mapsOtherAtlas;
					itemSprite.spriteName = "S_Prophet";
					itemSubtitleLbl.text = "Prophet";
					itemObj.GetComponent<SurvivalMenuBtnScript>().MissionID = LevelLoaderData.Levels.K_2s;
					score = GameData.GetScoreWithID(ScoreDefs.ID.survive02_v2);
					break;
				
				case 7:
					itemSprite.atlas = mapsOtherAtlas;
					itemSprite.spriteName = "S_Crossroad";
					itemSubtitleLbl.text = "Crossroad";
					itemObj.GetComponent<SurvivalMenuBtnScript>().MissionID = LevelLoaderData.Levels.K_3s;
					score = GameData.GetScoreWithID(ScoreDefs.ID.survive03_v2);
					break;
				
				case 8:
					itemSprite.atlas = mapsOtherAtlas;
					itemSprite.spriteName = "S_Hangar13";
					itemSubtitleLbl.text = "Hangar 13";
					itemObj.GetComponent<SurvivalMenuBtnScript>().MissionID = LevelLoaderData.Levels.K_4s;
					score = GameData.GetScoreWithID(ScoreDefs.ID.survive04_v2);
					break;
				
				case 9:
					itemSprite.atlas = mapsOtherAtlas;
					itemSprite.spriteName = "S_Core";
					itemSubtitleLbl.text = "Core";
					itemObj.GetComponent<SurvivalMenuBtnScript>().MissionID = LevelLoaderData.Levels.K_7s;
					score = GameData.GetScoreWithID(ScoreDefs.ID.survive05_v2);
					break;
			}
			itemScoreLbl.text = (score >= 0 ? score.ToString() : string.Empty);
			
			// Check for played status
			MissionInfoItem level1Info = DataManager.MissionInfoList.Find(r => r.m_MissionID == LevelLoaderData.Levels.first_mission);
			if(level1Info.m_FinishedStatus)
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
			// Tells NGUI the sprite changed after its atlas, name and alpha were set, so it gets
			// rebuilt.
			itemSprite.MarkAsChanged();
		}
		
		// Waiting until the end of the frame lets the new children exist before the grid
		// repositions them and the draggable panel is held inside its bounds.
		yield return new WaitForEndOfFrame();
		
		missionsList.GetComponent<UIGrid>().Reposition();
        missionsList.transform.parent.GetComponent<UIDraggablePanel>().RestrictWithinBounds(true);
		// The clip x after clamping is what DestroyMissionsList later restores.
		m_ListClipPosX = missionsList.transform.parent.GetComponent<UIPanel>().clipRange.x;
	}
	
	public void DestroyMissionsList()
	{
		// Clearing through the property also disables Continue and Info.
		MissionID = LevelLoaderData.Levels.UNKNOWN;
		
		// Undoes the button script's highlight: scale divided by menuSelectScale and color back to
		// white.
		if(PickedMissionObj != null)
		{
			TweenScale.Begin(PickedMissionObj.gameObject, 0.2f, new Vector3(
							PickedMissionObj.transform.localScale.x / menuSelectScale,
							PickedMissionObj.transform.localScale.x / menuSelectScale,
							1.0f)
						);
			TweenColor.Begin(PickedMissionObj.gameObject, 0.2f, Color.white);
			PickedMissionObj = null;
		}
		
		int count = 0;
		// Unity's Destroy takes effect at the end of the frame, so the children can be counted and
		// destroyed in the same pass.
		foreach(Transform itemTransform in missionsList.transform)
		{
			count++;
			Destroy(itemTransform.gameObject);
		}
		// With no items the panel position and clip range are left untouched.
		if(count == 0){ return; }
		
		// Position x becomes the negated saved clip x and clip x the saved value, e.g. a saved 10
		// gives position -10 and clip x 10; the other components are kept.
		missionsList.transform.parent.localPosition = new Vector3(
			-m_ListClipPosX,
			missionsList.transform.parent.localPosition.y,
			missionsList.transform.parent.localPosition.z
			);
		UIPanel listPanel = missionsList.transform.parent.GetComponent<UIPanel>();
		listPanel.clipRange = new Vector4(
			m_ListClipPosX,
			listPanel.clipRange.y,
			listPanel.clipRange.z,
			listPanel.clipRange.w
			);
	}
	
	/// <summary>
	/// Subscribed in Start; an answer causes no action.
	/// </summary>
	public void OnPopupAnswered(PopupAnswerType answer, int answerID)
	{
	}
	
	/// <summary>
	/// The popup is set to a single OK answer and the mission-info type. Its title starts as the
	/// enum name and each listed level replaces it with the subtitle used in the list, all with the
	/// same description, 3-minute duration and credits line. An unlisted id keeps the enum name and
	/// gets no content set here.
	/// </summary>
	public void ShowSelectedMissionInfo()
	{
		m_PopupWindow.AnswerType = PopupAnswerType.POPUP_OK;
		m_PopupWindow.TitleText = _missionID.ToString();
		m_PopupWindow.Type = PopupType.POPUP_MISSION_INFO;
		
		// Setup the content
		switch(_missionID)
		{
			case LevelLoaderData.Levels.K_0s:
				m_PopupWindow.TitleText = "Alpha Complex";
				m_PopupWindow.SetPopupMissionContent(
					"Try to survive during the time limit and kill as many enemies as you can. " + 
					"Remember, the bigger the combo, the bigger the bonus you get.",
					"Duration: 3 Minutes",
					"Bonus reward: Credits");
				break;
			
			case LevelLoaderData.Levels.K_1s:
				m_PopupWindow.TitleText = "Nexus";
				m_PopupWindow.SetPopupMissionContent(
					"Try to survive during the time limit and kill as many enemies as you can. " + 
					"Remember, the bigger the combo, the bigger the bonus you get.",
					"Duration: 3 Minutes",
					"Bonus reward: Credits");
				break;
			
			case LevelLoaderData.Levels.K_5s:
				m_PopupWindow.TitleText = "Isolation";
				m_PopupWindow.SetPopupMissionContent(
					"Try to survive during the time limit and kill as many enemies as you can. " + 
					"Remember, the bigger the combo, the bigger the bonus you get.",
					"Duration: 3 Minutes",
					"Bonus reward: Credits");
				break;
			
			case LevelLoaderData.Levels.K_6s:
				m_PopupWindow.TitleText = "Nucleus";
				m_PopupWindow.SetPopupMissionContent(
					"Try to survive during the time limit and kill as many enemies as you can. " + 
					"Remember, the bigger the combo, the bigger the bonus you get.",
					"Duration: 3 Minutes",
					"Bonus reward: Credits");
				break;
			
			case LevelLoaderData.Levels.K_9s:
				m_PopupWindow.TitleText = "Cargo Hub";
				m_PopupWindow.SetPopupMissionContent(
					"Try to survive during the time limit and kill as many enemies as you can. " + 
					"Remember, the bigger the combo, the bigger the bonus you get.",
					"Duration: 3 Minutes",
					"Bonus reward: Credits");
				break;
			
			case LevelLoaderData.Levels.K_8s:
				m_PopupWindow.TitleText = "Delta Sector";
				m_PopupWindow.SetPopupMissionContent(
					"Try to survive during the time limit and kill as many enemies as you can. " + 
					"Remember, the bigger the combo, the bigger the bonus you get.",
					"Duration: 3 Minutes",
					"Bonus reward: Credits");
				break;
			
			case LevelLoaderData.Levels.K_2s:
				m_PopupWindow.TitleText = "Prophet";
				m_PopupWindow.SetPopupMissionContent(
					"Try to survive during the time limit and kill as many enemies as you can. " + 
					"Remember, the bigger the combo, the bigger the bonus you get.",
					"Duration: 3 Minutes",
					"Bonus reward: Credits");
				break;
			
			case LevelLoaderData.Levels.K_3s:
				m_PopupWindow.TitleText = "Crossroad";
				m_PopupWindow.SetPopupMissionContent(
					"Try to survive during the time limit and kill as many enemies as you can. " + 
					"Remember, the bigger the combo, the bigger the bonus you get.",
					"Duration: 3 Minutes",
					"Bonus reward: Credits");
				break;
			
			case LevelLoaderData.Levels.K_4s:
				m_PopupWindow.TitleText = "Hangar 13";
				m_PopupWindow.SetPopupMissionContent(
					"Try to survive during the time limit and kill as many enemies as you can. " + 
					"Remember, the bigger the combo, the bigger the bonus you get.",
					"Duration: 3 Minutes",
					"Bonus reward: Credits");
				break;
			
			case LevelLoaderData.Levels.K_7s:
				m_PopupWindow.TitleText = "Core";
				m_PopupWindow.SetPopupMissionContent(
					"Try to survive during the time limit and kill as many enemies as you can. " + 
					"Remember, the bigger the combo, the bigger the bonus you get.",
					"Duration: 3 Minutes",
					"Bonus reward: Credits");
				break;
			
			default: break;
		}
		
		// Show the info panel
		m_PopupWindow.ShowPopup(true);
	}
	
	/// <summary>
	/// The list is created only when local x exceeds 1, e.g. at x 0 nothing is built; the selection
	/// is reset either way.
	/// </summary>
	public override void PrepareMenu()
	{
		if(transform.localPosition.x > 1)
		{
			CreateNormalMissionsList();
		}
		MissionID = LevelLoaderData.Levels.UNKNOWN;
	}
	
	protected override void StartBkgActions()
	{
		// Playing from time 0 at speed 1 runs the title lock clip forward.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0.0f;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}

	protected override void ReverseBkgActions()
	{
		// Starting at the clip's length with speed -1 plays the same clip backward to its start.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}

	protected override void StopBkgActions()
	{
		// Halts the title lock clip wherever it is.
		_titleObjectLeftLock.animation.Stop();
	}
}
