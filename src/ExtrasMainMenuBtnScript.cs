/*
 * Handles clicks on the extras main screen by exact, case-sensitive name of the NGUI-selected
 * object. Back slides this button's parent panel off and the MainMenu object on over 0.4 seconds.
 * Achievements and leaderboards open through GameCenterManager, and help and map load new scenes
 * through LevelLoader. An analytics event is logged for every action except Back and the map.
 */
using UnityEngine;

public class ExtrasMainMenuBtnScript : MenuBtnScript_BASE
{	
    protected override void Start()
	{ 
        base.Start();
	}

	void OnClick()
	{
		if (UICamera.selectedObject.name.Equals("BackBtn", System.StringComparison.Ordinal))
        {
			// The panel moved is this button's direct parent, so the button must stay a direct
			// child of the extras panel.
			GameObject Extras = transform.parent.gameObject;
			MoveGOOnScreen(Extras, 1, 0.4f);
			
			// GameObject.Find returns only active objects, so MainMenu must be active when Back is
			// pressed.
			GameObject MainMenu = GameObject.Find("MainMenu");
			MoveGOOnScreen(MainMenu, 0, 0.4f);
		}
		else if (UICamera.selectedObject.name.Equals("AchievementsBtn", System.StringComparison.Ordinal))
		{
			GameCenterManager.ShowAchievements();
			FlurryAgent.Instance.LogEvent_Button("Achievements", null);
		}
		else if (UICamera.selectedObject.name.Equals("GamecenterBtn", System.StringComparison.Ordinal))
		{
			GameCenterManager.ShowLeaderboards();
			FlurryAgent.Instance.LogEvent_Button("Gamecenter", null);
		}
		else if (UICamera.selectedObject.name.Equals("HelpBtn", System.StringComparison.Ordinal))
		{
			LevelLoader.WarpInstant(LevelLoaderData.Levels.HelpScene, false);
			FlurryAgent.Instance.LogEvent_Button("Help", null);			
		}
		else if (UICamera.selectedObject.name.Equals("GameUniverseBtn", System.StringComparison.Ordinal))
		{
			LevelLoader.WarpInstant(LevelLoaderData.Levels.MapScene, false);
			
		}
	}
	
	void Update()
	{
	}
}
