/*
 * Handles clicks for the options menu buttons. One script is shared by several buttons, and
 * OnClick compares the selected object's name against each button name. Back buttons return to the
 * main menu or the pause menu. Submenu buttons slide this options panel away and bring the chosen
 * panel in. The privacy and terms buttons open a document outside the game. Most branches also log
 * an analytics button event.
 */
using UnityEngine;
using System;

public class OptionsBtnScript : MenuBtnScript_BASE
{
    // Use this for initialization
    protected override void Start ()
    {
        base.Start();
    }
	
    void Awake()
    {
    }

    public void UpdateDisplay(float x)
    {
    }

    void OnClick()
    {
        // A name that matches no branch is ignored. The invariant-culture comparison is
        // case-sensitive, so names must match the scene objects exactly.
        if(UICamera.selectedObject.name.Equals("BackBtn", StringComparison.InvariantCulture))
        {
            // Going back moves this panel with 1 and the target with 0, while entering a submenu
            // uses -1 for this panel. GameObject.Find only finds active objects, so each target
            // menu must be active when clicked.
            MoveGOOnScreen(transform.parent.gameObject, 1);
            GameObject mainMenu = GameObject.Find("MainMenu");
            MoveGOOnScreen(mainMenu, 0);
        }
        else if(UICamera.selectedObject.name.Equals("BackPauseBtn", StringComparison.InvariantCulture))
        {
            // The same return path as above, used when options were opened from the pause menu.
            MoveGOOnScreen(transform.parent.gameObject, 1);
            GameObject mainMenu = GameObject.Find("PauseMenu");
            MoveGOOnScreen(mainMenu, 0);
        }
        else if (UICamera.selectedObject.name.Equals("BasicOptionsBtn", StringComparison.InvariantCulture))
        {
            MoveGOOnScreen(transform.parent.gameObject, -1);
            GameObject basicOptionsMenu = GameObject.Find("BasicOptionsMenu");
            MoveGOOnScreen(basicOptionsMenu, 0);

            FlurryAgent.Instance.LogEvent_Button("BasicOptions");
        }
        else if (UICamera.selectedObject.name.Equals("ControlPresetsBtn", StringComparison.InvariantCulture))
        {
            MoveGOOnScreen(transform.parent.gameObject, -1);
            GameObject controlPresetsMenu = GameObject.Find("ControlPresetsMenu");
            MoveGOOnScreen(controlPresetsMenu, 0);

            FlurryAgent.Instance.LogEvent_Button("ControlPresets");
        }
        else if (UICamera.selectedObject.name.Equals("AdvancedOptionsBtn", StringComparison.InvariantCulture))
        {
            MoveGOOnScreen(transform.parent.gameObject, -1);
            GameObject controlPresetsMenu = GameObject.Find("AdvancedOptionsMenu");
            MoveGOOnScreen(controlPresetsMenu, 0);

            FlurryAgent.Instance.LogEvent_Button("AdvancedOptions");
        }
        else if (UICamera.selectedObject.name.Equals("GamePadBtn", StringComparison.InvariantCulture))
        {
            MoveGOOnScreen(transform.parent.gameObject, -1);
            // The gamepad mapping branch logs no analytics event.
            GameObject joystickMapping = GameObject.Find("JoystickMapping");
            MoveGOOnScreen(joystickMapping, 0);
        }
		else if (UICamera.selectedObject.name.Equals("GameplayOptionsBtn", StringComparison.InvariantCulture))
		{
			MoveGOOnScreen(transform.parent.gameObject, -1);
			GameObject gameplayOptionsMenu = GameObject.Find("GameplayOptionsMenu");
			GameplayOptionsMenuScript gameplayOptionsMenuScript = gameplayOptionsMenu.GetComponent<GameplayOptionsMenuScript>();
			// The gameplay options panel gets false for SetPanelBeforeNewGame before it moves on
			// screen, so the flag is already set when it appears.
			gameplayOptionsMenuScript.SetPanelBeforeNewGame(false);
			MoveGOOnScreen(gameplayOptionsMenu, 0);

            FlurryAgent.Instance.LogEvent_Button("GameplayOptionsBtn");
		}
        else if (UICamera.selectedObject.name.Equals("PrivacyBtn", StringComparison.InvariantCulture))
        {
            // Application.OpenURL hands the document to the system browser; no menu moves.
            Application.OpenURL("http://static.publisher.example/legal/Privacy_Policy.pdf");

            FlurryAgent.Instance.LogEvent_Button("Privacy");
        }
        else if (UICamera.selectedObject.name.Equals("TermsOfUseBtn", StringComparison.InvariantCulture))
        {
            Application.OpenURL("http://static.publisher.example/legal/Terms_of_Use.pdf");

            FlurryAgent.Instance.LogEvent_Button("TermsOfUse");
        }
    }


    public void OnValueChange(float val)
    {
    }

	// Update is called once per frame
	void Update ()
    {
	
	}
}
