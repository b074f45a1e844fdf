/*
 * Drives the mission selection menu: it builds a scrollable grid of ten mission items, tracks
 * which mission is picked and keeps the Continue button in step with it. BioHazardMenuBtnScript
 * instances write the pick and the highlighted item through MissionID and PickedMissionObj.
 * PrepareMenu builds the list when the menu sits off to the right. DestroyMissionsList clears it
 * and restores the scroll recorded at build time. Hide/ShowMissionsList toggle the list's clipped
 * panel, and the base-class hooks play the title animation forward, backward or stop it.
 */
using UnityEngine;
using System.Collections;

public class BioHazardMenuScript : MenuScript_BASE 
{
	// UI tween objects --------------------------------
	private Transform					_titleObject				= null;
	private Transform					_titleObjectLeftLock		= null;

	private UIButton					_continueBtn				= null;
	private UILabel						_continueBtnLbl				= null;
	private UISprite					_continueBtnBkg				= null;

	/// <summary>
	/// Backing value for MissionID; Unknown means nothing is picked.
	/// </summary>
	private LevelLoaderData.Levels		_missionID					= LevelLoaderData.Levels.Unknown;

	// --------------------------------
	public int 							activeBtn					= -1;

	public GameObject 					missionsList 				= null;
	public GameObject					missionItemPrefab			= null;

	public UIAtlas 						mapsOtherAtlas				= null;

	/// <summary>
	/// Item currently scaled up and tinted red; null when nothing is picked.
	/// </summary>
	private 	Transform				_pickedMissionObj			= null;
	public		GameObject 				m_BioHazardMenu2 			= null;

	/// <summary>
	/// The panel's clip centre on x, recorded after the list is laid out and used by
	/// DestroyMissionsList to undo any dragging.
	/// </summary>
	private 	float 					m_ListClipPosX				= 0.0f;

	private PopupWindowScript			m_PopupWindow				= null;

// ----------------------------------------------------
	public LevelLoaderData.Levels MissionID 
	{ 
		get { return _missionID; } 
		// Every assignment also restyles Continue. A known mission shows its background (alpha 1),
		// enables it and colours the label red. Unknown hides the background, disables it and
		// greys the label. This relies on Awake having cached the three Continue parts.
		set
		{	
			_missionID = value;
			Color newColor = _continueBtnBkg.color;

			if(_missionID != LevelLoaderData.Levels.Unknown)
			{
				newColor.a = 1.0f;
				
				_continueBtn.isEnabled = true;
				
				_continueBtnLbl.color = MenuConfig.m_RedMenuColor;
			}
			else
			{
				newColor.a = 0.0f;
				
				_continueBtn.isEnabled = false;
				
				_continueBtnLbl.color = _menuTextColorGray;
			}

			_continueBtnBkg.color = newColor;
		} 
	}
	
	public Transform PickedMissionObj
	{ 
		get { return _pickedMissionObj; } 
		set {_pickedMissionObj = value;} 
	}

// ----------------------------------------------------
	protected override void Awake () 
	{
		// Children are looked up by exact name; a missing child yields null and the chained calls
		// throw.
		_titleObject 			= transform.FindChild("TitleObject");
		_titleObjectLeftLock	= _titleObject.transform.FindChild("LeftComponentLock");

		_continueBtn			= transform.FindChild("ContinueBtn").GetComponent<UIButton>();
		_continueBtnLbl			= _continueBtn.transform.FindChild("Label").GetComponent<UILabel>();
		_continueBtnBkg			= _continueBtn.transform.FindChild("Background").GetComponent<UISprite>();
	
		m_PopupWindow 			= GameObject.Find("PopupWindow").GetComponent<PopupWindowScript>();

		_pickedMissionObj 		= null;

		base.Awake();
	}

// ----------------------------------------------------
	private void Start()
	{
		// Subscribed here and removed in OnDestroy; removal works with a new delegate because
		// delegates to the same method on the same instance compare equal.
		m_PopupWindow.OnPopupAnswered += new PopupWindowScript.OnPopupAnsweredDelegate(OnPopupAnswered);
	}

// ----------------------------------------------------
	private void OnDestroy()
	{
		m_PopupWindow.OnPopupAnswered -= new PopupWindowScript.OnPopupAnsweredDelegate(OnPopupAnswered);
	}

// ----------------------------------------------------
	public void CreateNormalMissionsList()
	{
		// Run as a coroutine so the layout step can wait for the end of the frame.
		StartCoroutine(CreateNormalMissionsListAction());
	}

// ----------------------------------------------------
	IEnumerator CreateNormalMissionsListAction()
	{
		// Builds exactly ten items. Each is named MissionItem plus its index, which is what the
		// click handler tests for. Each also gets its own BioHazardMenuBtnScript carrying the
		// mission ID.
		for(int i = 0; i < 10; i++)
		{	
			GameObject item = NGUITools.AddChild(missionsList, missionItemPrefab);
			item.AddComponent("BioHazardMenuBtnScript");
			item.transform.localScale = new Vector3(_menuScaleRatio, _menuScaleRatio, 1.0f);
			
			item.name = "MissionItem" + i;
			
			// Titles are numbered from 1, so index 0 becomes "Mission 1".
			item.transform.FindChild("ItemTitleLbl").GetComponent<UILabel>().text = "Mission " + (i + 1);
			UISprite bkgSprite = item.transform.FindChild("BkgSprite").GetComponent<UISprite>();
			UISprite itemSprite = item.transform.FindChild("MainSprite").GetComponent<UISprite>();
			UITexture lockedTexture = item.transform.FindChild("LockedTexture").GetComponent<UITexture>();
			UILabel itemSubtitleLbl = item.transform.FindChild("ItemInfoLbl").GetComponent<UILabel>();
			UILabel itemScoreLbl = item.transform.FindChild("ItemScoreLbl").GetComponent<UILabel>();

			// Maps each index 0 to 9 to its sprite, subtitle and level.
			switch(i)
			{
				case 0:
				itemSprite.atlas = mapsOtherAtlas;
				itemSprite.spriteName = "S_AlphaComplex";
				itemSubtitleLbl.text = "Alpha Complex";
				item.GetComponent<BioHazardMenuBtnScript>().MissionID = LevelLoaderData.Levels.M13_AlphaComplex;
				break;
				case 1:
				itemSprite.atlas = mapsOtherAtlas;
				itemSprite.spriteName = "S_Nexus";
				itemSubtitleLbl.text = "Nexus";
				item.GetComponent<BioHazardMenuBtnScript>().MissionID = LevelLoaderData.Levels.M14_Nexus;
				break;
				case 2:
				itemSprite.atlas = mapsOtherAtlas;
				itemSprite.spriteName = "S_Isolation";
				itemSubtitleLbl.text = "Isolation";
				item.GetComponent<BioHazardMenuBtnScript>().MissionID = LevelLoaderData.Levels.M15_Isolation;
				break;
				case 3:
				itemSprite.atlas = mapsOtherAtlas;
				itemSprite.spriteName = "S_Nucleus";
				itemSubtitleLbl.text = "Nucleus";
				item.GetComponent<BioHazardMenuBtnScript>().MissionID = LevelLoaderData.Levels.M16_Nucleus;
				break;
				case 4:
				itemSprite.atlas = mapsOtherAtlas;
				itemSprite.spriteName = "S_CargoHub";
				itemSubtitleLbl.text = "Cargo Hub";
				item.GetComponent<BioHazardMenuBtnScript>().MissionID = LevelLoaderData.Levels.M17_CargoHub;
				break;
				case 5:
				itemSprite.atlas = mapsOtherAtlas;
				itemSprite.spriteName = "S_DeltaSector";
				itemSubtitleLbl.text = "Delta Sector";
				item.GetComponent<BioHazardMenuBtnScript>().MissionID = LevelLoaderData.Levels.M18_DeltaSector;
				break;
				case 6:
				itemSprite.atlas = mapsOtherAtlas;
				itemSprite.spriteName = "S_Prophet";
				itemSubtitleLbl.text = "Prophet";
				item.GetComponent<BioHazardMenuBtnScript>().MissionID = LevelLoaderData.Levels.M13_Prophet;
				break;
				case 7:
				itemSprite.atlas = mapsOtherAtlas;
				itemSprite.spriteName = "S_Crossroad";
				itemSubtitleLbl.text = "Crossroad";
				item.GetComponent<BioHazardMenuBtnScript>().MissionID = LevelLoaderData.Levels.M13_Crossroad;
				break;
				case 8:
				itemSprite.atlas = mapsOtherAtlas;
				itemSprite.spriteName = "S_Hangar13";
				itemSubtitleLbl.text = "Hangar 13";
				item.GetComponent<BioHazardMenuBtnScript>().MissionID = LevelLoaderData.Levels.M13_Hangar13;
				break;
				case 9:
				itemSprite.atlas = mapsOtherAtlas;
				itemSprite.spriteName = "S_Core";
				itemSubtitleLbl.text = "Core";
				item.GetComponent<BioHazardMenuBtnScript>().MissionID = LevelLoaderData.Levels.M13_Core;
				break;
			}
			
			itemScoreLbl.text = string.Empty;

			// The lock state is the same for every item. All are unlocked once first_mission is
			// finished; otherwise all are dimmed and show the lock texture.
			if(DataManager.MissionInfoList.Find(delegate(MissionInfoItem r) { return r.m_MissionID == LevelLoaderData.Levels.first_mission; }).m_FinishedStatus)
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

		// Waiting for the end of the frame lets the grid lay out all the children added above
		// before it repositions them and clamps the drag panel.
		yield return new WaitForEndOfFrame();

		missionsList.GetComponent<UIGrid>().Reposition();
		missionsList.transform.parent.GetComponent<UIDraggablePanel>().RestrictWithinBounds(true);

		// Recorded after RestrictWithinBounds, so it reflects the clamped starting scroll.
		m_ListClipPosX = missionsList.transform.parent.GetComponent<UIPanel>().clipRange.x;
	}

// ----------------------------------------------------
	public void DestroyMissionsList()
	{
		// Goes through the setter so the Continue button is disabled as well.
		MissionID = LevelLoaderData.Levels.Unknown;
		int numElements = 0;

		if(_pickedMissionObj != null)
		{
			TweenScale.Begin(_pickedMissionObj.gameObject, 0.2f, new Vector3(_pickedMissionObj.transform.localScale.x / menuSelectScale, _pickedMissionObj.transform.localScale.x / menuSelectScale, 1.0f));
			TweenColor.Begin(_pickedMissionObj.gameObject, 0.2f, Color.white);
			_pickedMissionObj = null;
		}

		// Destroy is deferred to the end of the frame, so iterating the children while destroying
		// them skips none; the count tells whether a list existed at all.
		foreach (Transform child in missionsList.transform)
		{
			numElements++;
			Destroy(child.gameObject);
		}

		// With no items there is nothing to scroll back, so the panel is left as it is.
		if(numElements == 0)
		{
			return;
		}

		// Dragging a clipped panel moves its position and its clip centre in opposite directions.
		// Setting position x to -m_ListClipPosX and clip x to m_ListClipPosX restores the initial
		// scroll; for example, both become 0 when the recorded clip x was 0.
		missionsList.transform.parent.localPosition = new Vector3(-m_ListClipPosX, missionsList.transform.parent.localPosition.y, missionsList.transform.parent.localPosition.z);
		UIPanel parentPanel = missionsList.transform.parent.GetComponent<UIPanel>();
		parentPanel.clipRange = new Vector4(m_ListClipPosX, parentPanel.clipRange.y, parentPanel.clipRange.z, parentPanel.clipRange.w);
	}

	public void HideMissionsList()
	{
		UIPanel parentPanel = missionsList.transform.parent.GetComponent<UIPanel>();
		parentPanel.gameObject.SetActive(false);
	}

	/// <summary>
	/// Must be started with StartCoroutine; calling it directly only creates the iterator and shows
	/// nothing.
	/// </summary>
	public IEnumerator ShowMissionsList(float inDelay)
	{
		yield return new WaitForSeconds(inDelay);
		UIPanel parentPanel = missionsList.transform.parent.GetComponent<UIPanel>();
		parentPanel.gameObject.SetActive(true);
	}

// ----------------------------------------------------
// Receiving Event from PopupMsgBox.
	public void OnPopupAnswered(PopupAnswerType answer, int answerID)
	{
	}
	
	public override void PrepareMenu()
	{
		// Builds the list only when the menu's x is above 1, such as the right-hand off-screen
		// slot at Screen.width that MenuEffects uses.
		if(transform.localPosition.x > 1.0f)
		{
			CreateNormalMissionsList();
		}

		MissionID = LevelLoaderData.Levels.Unknown; // Needed in special case when New Game button is pressed
	}
	
	protected override void StartBkgActions()
	{
		// Rewinds the title animation to time 0 and plays it forward.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0.0f;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
	
	protected override void ReverseBkgActions()
	{
		// Starts at the clip's end with speed -1, so it plays backward to the start.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
	
	protected override void StopBkgActions()
	{
		_titleObjectLeftLock.animation.Stop();
	}
}
