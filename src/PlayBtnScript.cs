/*
 * Handles clicks for the buttons of the play menu, branching on the name of the object NGUI
 * reports as selected. Each recognised button slides this button's parent menu away with
 * MoveGOOnScreen and brings a named menu in with the same 0.4 duration. GameObject.Find only finds
 * active objects, so each target menu must be active in the scene. NewGame, Missions and Survival
 * also log a button event.
 */
using UnityEngine;

public class PlayBtnScript : MenuBtnScript_BASE 
{
	// Use this for initialization
	protected override void Start () 
	{
		base.Start();
	}
	

	void Update () {
	
	}
	
	void OnClick()
	{
		// The same script can sit on several buttons; the clicked one is told apart by the
		// selected object's name, not by which component received OnClick.
		if(UICamera.selectedObject.name.Equals("PlayBtn"))
		{
			// The current menu gets -1 and the incoming one 0; only BackBtn below passes 1 for the
			// outgoing menu.
			MoveGOOnScreen(this.transform.parent.gameObject, -1, 0.4f);
			GameObject nextMenu = GameObject.Find("NewGameMenu");	
			MoveGOOnScreen(nextMenu, 0, 0.4f);
			FlurryAgent.Instance.LogEvent_Button("NewGame", null);
		}
		else if(UICamera.selectedObject.name.Equals("MissionsBtn"))
		{
			MoveGOOnScreen(this.transform.parent.gameObject, -1, 0.4f);
			GameObject nextMenu = GameObject.Find("MissionsMenu");	
			MoveGOOnScreen(nextMenu, 0, 0.4f);
			FlurryAgent.Instance.LogEvent_Button("Missions", null);
		}
		else if(UICamera.selectedObject.name.Equals("SurvivalBtn"))
		{
			MoveGOOnScreen(this.transform.parent.gameObject, -1, 0.4f);
			GameObject nextMenu = GameObject.Find("SurvivalMenu");	
			MoveGOOnScreen(nextMenu, 0, 0.4f);
			FlurryAgent.Instance.LogEvent_Button("Survival", null);
		}
		else if(UICamera.selectedObject.name.Equals("BiohazardBtn"))
		{
			MoveGOOnScreen(this.transform.parent.gameObject, -1, 0.4f);
			GameObject nextMenu = GameObject.Find("BiohazardMenu");	
			MoveGOOnScreen(nextMenu, 0, 0.4f);
		}
		else if(UICamera.selectedObject.name.Equals("DailyMissionsBtn"))
		{
			MoveGOOnScreen(this.transform.parent.gameObject, -1, 0.4f);
			GameObject nextMenu = GameObject.Find("DailyMissionsMenu");	
			MoveGOOnScreen(nextMenu, 0, 0.4f);
		}
		else if(UICamera.selectedObject.name.Equals("BackBtn"))
		{
			// BackBtn returns to MainMenu, passing 1 instead of -1 for the menu being left.
			MoveGOOnScreen(this.transform.parent.gameObject, 1, 0.4f);
			GameObject nextMenu = GameObject.Find("MainMenu");	
			MoveGOOnScreen(nextMenu, 0, 0.4f);
		}
	}
}
