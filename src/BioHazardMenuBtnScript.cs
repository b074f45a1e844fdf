/*
 * Handles clicks in the mission selection menu. Mission items toggle a single highlighted
 * selection, which is stored on the parent BioHazardMenuScript. The back button brings back
 * PlayMenu and clears the list. The continue button slides to the second BioHazard menu once a
 * mission is picked. Each instance keeps its own mission ID, while the picked mission and its
 * highlighted transform live on the parent, so all items share one selection.
 */
using UnityEngine;

public class BioHazardMenuBtnScript : MenuBtnScript_BASE 
{
	//
	private BioHazardMenuScript 		_parentMenu 		= null;
	/// <summary>
	/// Copy of _missionID taken at click time and compared with the parent's pick; Start resets it
	/// to Unknown.
	/// </summary>
	private LevelLoaderData.Levels 		_futureMissionID	= LevelLoaderData.Levels.Unknown;
	private LevelLoaderData.Levels 		_missionID			= LevelLoaderData.Levels.Unknown;

	public LevelLoaderData.Levels MissionID 
	{ 
		get { return _missionID; } 
		set{ _missionID = value;} 
	}

// ----------------------------------------------------
	protected override void Start () 
	{
		base.Start();

		// GameObject.Find returns only active objects, so the object named "BiohazardMenu" must be
		// active when this Start runs.
		_parentMenu = GameObject.Find("BiohazardMenu").GetComponent<BioHazardMenuScript>();
		_futureMissionID = LevelLoaderData.Levels.Unknown;
	}

// ----------------------------------------------------
/// Processes OnClick event on the Play button.
	void OnClick()
	{
		if(UICamera.selectedObject.name.Contains("MissionItem"))
		{
			// Items stay unselectable until the first_mission entry reports finished; the list
			// builder uses the same test to dim items.
			if(!DataManager.MissionInfoList.Find(delegate(MissionInfoItem r) { return r.m_MissionID == LevelLoaderData.Levels.first_mission; }).m_FinishedStatus)
			{
				return;
			}
			
			_futureMissionID = _missionID;

			// Clicking the mission that is already picked deselects it; the parent's MissionID
			// setter also disables the Continue button.
			if(_futureMissionID == _parentMenu.MissionID)
			{
				_parentMenu.MissionID = LevelLoaderData.Levels.Unknown;
				if(_parentMenu.PickedMissionObj != null)
				{
					// The tween target on x and y is SettledScaleX divided by menuSelectScale,
					// which undoes the enlargement; for example, 1.2 / 1.2 tweens back to 1.0.
					TweenScale.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, new Vector3(SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, 
					                                                                               	 SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, 
					                                                                               	 1.0f));
					TweenColor.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.white);
					                 
					_parentMenu.PickedMissionObj = null;
				}
			} 
			else
			{
				if(_parentMenu.PickedMissionObj != null)
				{
					TweenScale.Begin(
						_parentMenu.PickedMissionObj.gameObject, 0.2f,
						new Vector3(SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, 
						            SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, 1.0f));

					TweenColor.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.white);

					_parentMenu.PickedMissionObj = null;
				}
				
				_parentMenu.MissionID = _futureMissionID;
				_parentMenu.PickedMissionObj = UICamera.selectedObject.transform;
				// Enlarges the new pick by menuSelectScale (for example, 1.0 * 1.2 = 1.2) and
				// tints it red.
				TweenScale.Begin(
					_parentMenu.PickedMissionObj.gameObject,
					0.2f,
					new Vector3(SettledScaleX(_parentMenu.PickedMissionObj.transform) * _parentMenu.menuSelectScale, 
					            SettledScaleX(_parentMenu.PickedMissionObj.transform) * _parentMenu.menuSelectScale, 
					            1.0f));

				TweenColor.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.red);

			}
		}
		else if(UICamera.selectedObject.name.Equals("BackBtn", System.StringComparison.Ordinal))
		{
			MoveGOOnScreen(transform.parent.gameObject, 1, 0.4f);
			GameObject playMenu = GameObject.Find("PlayMenu");
			MoveGOOnScreen(playMenu, 0, 0.4f);
			_parentMenu.DestroyMissionsList();

		}
		
		// Checked separately from the chain above; it proceeds only when the parent holds a picked
		// mission.
		if(UICamera.selectedObject.name.Contains("ContinueBtn") && _parentMenu.MissionID != LevelLoaderData.Levels.Unknown)
		{
			MenuEffects.MoveMenuOnScreen(transform.parent.gameObject, MenuPlace.MENU_LEFT);
			MenuEffects.MoveMenuOnScreen(_parentMenu.m_BioHazardMenu2, MenuPlace.MENU_CENTER);
			_parentMenu.HideMissionsList();
		}
	}
}
