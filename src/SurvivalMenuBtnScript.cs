/*
 * Handles clicks on the survival menu's widgets. Each mission item carries a level id, and
 * clicking it toggles that id as the selection held by the SurvivalMenuScript found in Start,
 * enlarging and reddening the new pick while restoring the previous one. Items can't be picked
 * while the first_mission entry in DataManager.MissionInfoList is unfinished, unless NewGamePlus
 * reports a new game plus. Continue and Info act only once a mission is selected. Back slides the
 * play menu and this panel and clears the list.
 */
using UnityEngine;


public class SurvivalMenuBtnScript : MenuBtnScript_BASE
{
	private SurvivalMenuScript _parentMenu = null;
	
	private LevelLoaderData.Levels _futureMissionID = LevelLoaderData.Levels.UNKNOWN;
	private LevelLoaderData.Levels _missionID = LevelLoaderData.Levels.UNKNOWN;
	/// <summary>
	/// Defaults to UNKNOWN until SurvivalMenuScript assigns the level while building each mission
	/// item.
	/// </summary>
	public LevelLoaderData.Levels MissionID
	{
		get{ return _missionID; }
		set{ _missionID = value; }
	}
	
	// Use this for initialization
	protected override void Start ()
	{
		base.Start();
		
		// Looked up by scene name once, so a SurvivalMenu object must exist; every branch below
		// reads or writes the shared selection through it.
		_parentMenu = GameObject.Find("SurvivalMenu").GetComponent<SurvivalMenuScript>();
	}
	
	// When btn onClick() is triggered - btn is selected in UI !
	private void OnClick()
	{
		// Dispatch goes by the name of the object NGUI reports as selected, not by this
		// component's own object, so the same script serves items and buttons alike.
		if(UICamera.selectedObject.name.Contains("MissionItem"))
		{
			// Check for played status
			bool newGamePlus = NewGamePlus.IsNewGamePlus();
			// Outside new game plus, an unfinished first mission locks every item and the click is
			// dropped before any selection change.
			if(newGamePlus == false)
			{
				MissionInfoItem level1Info = DataManager.MissionInfoList.Find(r => r.m_MissionID == LevelLoaderData.Levels.first_mission);
				if(level1Info.m_FinishedStatus == false)
				{
					return;
				}
			}
				
			_futureMissionID = _missionID;
			
			// Select / Unselect mission id
			if(_futureMissionID == _parentMenu.MissionID)
			{
				// Clicking the already selected mission clears it: assigning UNKNOWN through the
				// property also disables Continue and Info, and the item shrinks back by dividing
				// by menuSelectScale and turns white again.
				_parentMenu.MissionID = LevelLoaderData.Levels.UNKNOWN;
				
				if(_parentMenu.PickedMissionObj != null)
				{
					TweenScale.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, new Vector3(
							SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale,
							SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale,
							1.0f
							)
						);
					TweenColor.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.white);
					_parentMenu.PickedMissionObj = null;
				}
				
			}
			else
			{
				// Unselect previous one b4 select new one - if any
				if(_parentMenu.PickedMissionObj != null)
				{
					// Only one item is highlighted at a time, so the old pick is restored and
					// released before the new one is stored.
					TweenScale.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, new Vector3(
							SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale,
							SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale,
							1.0f
							)
						);
					TweenColor.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.white);
					_parentMenu.PickedMissionObj = null;
				}
				
				// Setting the id enables Continue and Info; the clicked object becomes the pick
				// and grows by menuSelectScale, e.g. a factor of 1.2 takes scale 1 to 1.2 and the
				// later divide brings it back to 1.
				_parentMenu.MissionID = _futureMissionID;
				_parentMenu.PickedMissionObj = UICamera.selectedObject.transform;
				TweenScale.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, new Vector3(
						SettledScaleX(_parentMenu.PickedMissionObj.transform) * _parentMenu.menuSelectScale,
						SettledScaleX(_parentMenu.PickedMissionObj.transform) * _parentMenu.menuSelectScale,
						1.0f
						)
					);
				TweenColor.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.red);
			}
			
		}// ### MissionItem is selected
		
		// Back navigation
		else if(UICamera.selectedObject.name.Equals("BackBtn"))
		{
            GameObject playMenuObj = GameObject.Find("PlayMenu");
			
			// Both moves take 0.4 s, one for the play menu and one for this button's parent, which
			// carries the SurvivalMenuScript whose list is then destroyed and whose selection is
			// reset.
			MoveGOOnScreen(playMenuObj, 0, 0.4f);
			MoveGOOnScreen(transform.parent.gameObject, 1, 0.4f);
			transform.parent.GetComponent<SurvivalMenuScript>().DestroyMissionsList();
		}
		
		// Continue needs a selected mission; ActionMenuID is set to MAIN_MENU before
		// WarpThruShopMenu receives the chosen level.
		if(UICamera.selectedObject.name.Contains("ContinueBtn") && _parentMenu.MissionID != LevelLoaderData.Levels.UNKNOWN)
		{
			DataManager.ActionMenuID = MenuID.MAIN_MENU;
			
			LevelLoader.WarpThruShopMenu(_parentMenu.MissionID);
		}
		
		// Info likewise needs a selection, since the popup text is picked from the parent's
		// current MissionID.
		if(UICamera.selectedObject.name.Contains("InfoBtn") && _parentMenu.MissionID != LevelLoaderData.Levels.UNKNOWN)
		{
			_parentMenu.ShowSelectedMissionInfo();
		}
		
	}// OnClick
	
	// Update is called once per frame
	private void Update()
	{
	}
}
