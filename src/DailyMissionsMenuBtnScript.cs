/*
 * Handles clicks in the daily missions menu by branching on the name of UICamera.selectedObject.
 * Mission items toggle the selection kept in DailyMissionsMenuScript: the picked item is tweened
 * up in scale and tinted red, and the previous one is tweened back and turned white. Back returns
 * to PlayMenu and destroys the list. Continue and Info act only when a mission is selected, and
 * picking is refused until first_mission is finished.
 */
using System;
using System.Linq;
using UnityEngine;

/*	===============================================================================
 *	=                                CLASS DESCRIPTION                            =
 *	-------------------------------------------------------------------------------
 *	@class:			DailyMissionsMenuBtnScript.cs
 *	@sub-system:	-n/a- 
 *	@story:			-n/a-
 *	@description:	The dailyMissions menu button implementation class.
 *	@dependencies:	n/a
 *	@published:		28-Jun-12
 *		version:	1.0.0
 *	@effects:		-n/a-
 * ============================================================================= */
public class DailyMissionsMenuBtnScript : MenuBtnScript_BASE
{
	private LevelLoaderData.Levels _futureMissionID;
    private DailyMissionsMenuScript _parentMenu;
    private LevelLoaderData.Levels _missionID;

	public LevelLoaderData.Levels MissionID {
		get { return _missionID; } 
		set { _missionID = value; }
	}
	

	protected override void Start()
	{
		base.Start();
        _parentMenu = GameObject.Find("DailyMissionsMenu").GetComponent<DailyMissionsMenuScript>();
		_futureMissionID = 0;
    }
	
	private void OnClick()
	{
		if (UICamera.selectedObject.name.Contains("MissionItem"))
		{
			// Items cannot be picked until first_mission is recorded as finished, which is the
			// same condition the list uses to draw them locked.
			if (!DataManager.MissionInfoList.Find(r => r.m_MissionID == LevelLoaderData.Levels.first_mission).m_FinishedStatus)
				return;

			_futureMissionID = this.MissionID;
	        // Clicking the selected mission again deselects it: the selection returns to 0 and the
	        // item shrinks back. Example: if SettledScaleX returns 1.2 and menuSelectScale is 1.2,
	        // the tween targets 1.0.
	        if (_futureMissionID == _parentMenu.MissionID)
	        {
				_parentMenu.MissionID = 0;
				if (_parentMenu.PickedMissionObj != null)
				{
					TweenScale.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, new Vector3(SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, 1.0f));
					TweenColor.Begin (_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.white);
					_parentMenu.PickedMissionObj = null;
				}
	        }
	        else
	        {
				if (_parentMenu.PickedMissionObj != null)
				{
					TweenScale.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, new Vector3(SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, 1.0f));
					TweenColor.Begin (_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.white);
					_parentMenu.PickedMissionObj = null;
				}

				// The parent's MissionID setter enables Continue and Info for any non-zero ID.
				_parentMenu.MissionID = _futureMissionID;
				_parentMenu.PickedMissionObj = UICamera.selectedObject.transform;

				TweenScale.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, new Vector3(SettledScaleX(_parentMenu.PickedMissionObj.transform) * _parentMenu.menuSelectScale, SettledScaleX(_parentMenu.PickedMissionObj.transform) * _parentMenu.menuSelectScale, 1.0f));
				TweenColor.Begin (_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.red);
	        }
		}
        else if (UICamera.selectedObject.name.Equals("BackBtn", StringComparison.OrdinalIgnoreCase))
        {
            MoveGOOnScreen(transform.parent.gameObject, 1, 0.4f);
            var go = GameObject.Find("PlayMenu");
            MoveGOOnScreen(go, 0, 0.4f);
            transform.parent.GetComponent<DailyMissionsMenuScript>().DestroyMissionsList();
        }

		// These two checks sit outside the chain above and run on every click. They act only on
		// ContinueBtn or InfoBtn while a mission is chosen. Episode_1_Town warps directly, and
		// every other mission goes through the shop menu.
		if (UICamera.selectedObject.name.Contains("ContinueBtn") && _parentMenu.MissionID != (LevelLoaderData.Levels)0)
		{
			if (_parentMenu.MissionID != LevelLoaderData.Levels.Episode_1_Town)
				LevelLoader.WarpThruShopMenu(_parentMenu.MissionID);
			else
				LevelLoader.Warp(_parentMenu.MissionID);
		}
		if (UICamera.selectedObject.name.Contains("InfoBtn") && _parentMenu.MissionID != (LevelLoaderData.Levels)0)
		{
			_parentMenu.ShowSelectedMissionInfo();
		}
	}
}
