/*
 * Routes clicks from the new-game menu's buttons. One script serves several buttons, and OnClick
 * branches on the name of the object UICamera reports as selected. Starting a new game either
 * opens the character menu straight away or asks for confirmation through the parent
 * NewGameMenuScript. That script calls back into ShowCharacterMenu when the answer is yes. New
 * game plus always goes through the confirmation.
 */
using UnityEngine;
using System;

public class NewGameBtnMenuScript : MenuBtnScript_BASE
{

    // Use this for initialization
    protected override void Start ()
    {
        base.Start();
    }

    void OnClick()
    {
        if(UICamera.selectedObject.name.Equals("NewGameBtn", StringComparison.InvariantCulture))
        {
			// With the character still Unknown, the confirmation popup is skipped and the
			// character menu opens directly.
			if(DataManager.CurrentCharacter == PlayerStatus.PlayerCharacter.Unknown)
			{
                ShowCharacterMenu();
			}
            else
            {   
                // Requires a NewGameMenuScript on this button's parent, whose popup answer decides
                // whether the character menu opens.
                transform.parent.GetComponent<NewGameMenuScript>().ShowNewGameQuestion();
			}
        
            FlurryAgent.Instance.LogEvent_Button("NewGame_NewGame");
        }
        else if(UICamera.selectedObject.name.Equals("NewGamePlusBtn", StringComparison.InvariantCulture))
        {               
            transform.parent.GetComponent<NewGameMenuScript>().ShowNewGamePlusQuestion();

            FlurryAgent.Instance.LogEvent_Button("NewGame_NewGamePlus");
        }
        else if(UICamera.selectedObject.name.Equals("ContinueGameBtn", StringComparison.InvariantCulture))
        {                        
            FlurryAgent.Instance.LogEvent_Button("NewGame_ContinueGame");
			
			LevelLoaderData.Levels firstLockedMission = DataManager.GetFirstLockedMission();
			// Level1 is warped to directly. Any later first locked mission is entered through the
			// shop menu, with MAIN_MENU stored in ActionMenuID first.
			if (firstLockedMission == LevelLoaderData.Levels.Level1)
			{
				LevelLoader.Warp(firstLockedMission);
			}
			else
			{
				DataManager.ActionMenuID = MenuID.MAIN_MENU;
				LevelLoader.WarpThruShopMenu(firstLockedMission);
            }
        }
        else if(UICamera.selectedObject.name.Equals("BackBtn", StringComparison.InvariantCulture))
        {            
            GameObject playMenu = GameObject.Find("PlayMenu");
            // GameObject.Find only returns active objects, so PlayMenu must be active. PlayMenu
            // gets position argument 0 while this menu gets 1, whereas forward moves such as
            // ShowCharacterMenu use -1 for this menu.
            MoveGOOnScreen(playMenu, 0);
            MoveGOOnScreen(transform.parent.gameObject, 1);
        }        
    }

    /// <summary>
    /// Also called by NewGameMenuScript after a yes to the new-game question, so it must stay
    /// public.
    /// </summary>
    public void ShowCharacterMenu()
    {
        GameObject playMenu = GameObject.Find("CharacterMenu");
        MoveGOOnScreen(playMenu, 0);
        MoveGOOnScreen(transform.parent.gameObject, -1);
    }

    // Update is called once per frame
    void Update ()
    {
	
	}
}
