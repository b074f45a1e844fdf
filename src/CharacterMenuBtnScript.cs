/*
 * Handles clicks in the character selection menu. Character items toggle one picked character on
 * the parent CharacterMenuScript, sliding its info panel in or swapping its text. Back returns to
 * the new game menu, Continue stores the chosen character and opens gameplay options, and the
 * close button hides the info panel. The picked ID and the highlighted item are shared state kept
 * on the parent.
 */
using UnityEngine;
using System.Collections;

public class CharacterMenuBtnScript : MenuBtnScript_BASE 
{
	// 
	private CharacterMenuScript parentMenu 		= null;
	private int _futureCharacterID 				= -1;
	
// ----------------------------------------------------
	protected override void Start () 
	{
		base.Start();
		parentMenu = GameObject.Find("CharacterMenu").GetComponent<CharacterMenuScript>();
	}

/// Processes OnClick event on the Play button.
	void OnClick()
	{
		if(UICamera.selectedObject.name.Contains("CharacterItem"))
		{
			// The ID comes from the text of the item's CharacterID label; text that is not an
			// integer makes int.Parse throw.
			_futureCharacterID = int.Parse(UICamera.selectedObject.transform.FindChild("CharacterID").GetComponent<UILabel>().text.ToString());
			
			// Re-clicking the picked character, or clicking ID 2, clears the selection and hides
			// the info panel if one was shown.
			if(_futureCharacterID == parentMenu.PickedCharacter || _futureCharacterID == 2)
			{
				if(parentMenu.PickedCharacter > -1)
				{
					MoveGOOnScreen(parentMenu.CharacterInfo.gameObject, 1, 0.1f);
				}

				parentMenu.PickedCharacter = -1;

				if(parentMenu.PickedCharacterObj != null)
				{
					TweenScale.Begin(
						parentMenu.PickedCharacterObj.gameObject, 0.2f,
						new Vector3(SettledScaleX(parentMenu.PickedCharacterObj.transform) / parentMenu.menuSelectScale,
						            SettledScaleX(parentMenu.PickedCharacterObj.transform) / parentMenu.menuSelectScale,
						            1.0f));

					parentMenu.PickedCharacterObj = null;
				}
			} 
			else if(_futureCharacterID != parentMenu.PickedCharacter)
			{
				if(parentMenu.PickedCharacterObj != null)
				{
					TweenScale.Begin(
						parentMenu.PickedCharacterObj.gameObject, 0.2f,
						new Vector3(SettledScaleX(parentMenu.PickedCharacterObj.transform) / parentMenu.menuSelectScale,
						            SettledScaleX(parentMenu.PickedCharacterObj.transform) / parentMenu.menuSelectScale,
						            1.0f));

					parentMenu.PickedCharacterObj = null;
				}
				
				// With nothing picked, the info panel slides straight in; otherwise
				// ChangeCharacterInfo slides it out and back with the new text.
				if(parentMenu.PickedCharacter == -1)
				{
					parentMenu.PickedCharacter = _futureCharacterID;
					// The target x is half the screen width minus the panel's half width from its
					// bounds; for example, 1024/2 − 200 = 312. SetCharacterAndReturnMenu fills the
					// labels before the bounds are measured.
					MoveGOOnScreenPreciously(parentMenu.SetCharacterAndReturnMenu().gameObject, (int)(_screenSize.width/2.0f - NGUIMath.CalculateRelativeWidgetBounds(parentMenu.transform, parentMenu.SetCharacterAndReturnMenu()).extents.x), 0.1f);
				}
				else
				{
					ChangeCharacterInfo();
				}

				parentMenu.PickedCharacterObj = UICamera.selectedObject.transform;
				TweenScale.Begin(
					parentMenu.PickedCharacterObj.gameObject,
					0.2f,
					new Vector3(SettledScaleX(parentMenu.PickedCharacterObj.transform) * parentMenu.menuSelectScale,
					            SettledScaleX(parentMenu.PickedCharacterObj.transform) * parentMenu.menuSelectScale,
					            1.0f));
			}
		}
		else if(UICamera.selectedObject.name.Equals("BackBtn", System.StringComparison.Ordinal))
		{
			GameObject newGameMenu = GameObject.Find("NewGameMenu");
			MoveGOOnScreen(newGameMenu, 0, 0.4f);
			MoveGOOnScreen(transform.parent.gameObject, 1, 0.4f);

		}
		else if(UICamera.selectedObject.name.Equals("ContinueBtn", System.StringComparison.Ordinal))
		{
			if(parentMenu.PickedCharacter > -1)
			{
				// 0 and 1 map to the two playable characters; any other picked value stores
				// Unknown.
				switch(parentMenu.PickedCharacter)
				{
					case 0:
						PlayerStatus.CurrentCharacter = PlayerStatus.PlayerCharacter.GunnarDavis;
						break;
					case 1:
						PlayerStatus.CurrentCharacter = PlayerStatus.PlayerCharacter.JaneFray;
						break;
					default:
						PlayerStatus.CurrentCharacter = PlayerStatus.PlayerCharacter.Unknown;
						break;
				}
				
				MoveGOOnScreen(transform.parent.gameObject, -1, 0.4f);

				GameObject gameplayOptionsMenu = GameObject.Find("GameplayOptionsMenu");
				GameplayOptionsMenuScript gameplayOptionsScript = gameplayOptionsMenu.GetComponent<GameplayOptionsMenuScript>();
				// Prepares the options panel for a new game before sliding it in.
				gameplayOptionsScript.SetPanelBeforeNewGame(true);

				MoveGOOnScreen(gameplayOptionsMenu, 0, 0.4f);
				FlurryAgent.Instance.LogEvent_Button("GameplayOptionsBtn", null);
			}
		}
		else if(UICamera.selectedObject.name.Equals("InfoCloseBtn", System.StringComparison.Ordinal))
		{
			MoveGOOnScreen(parentMenu.CharacterInfo.gameObject, 1, 0.1f);
		}
	}

	IEnumerator ChangeCharacterInfoDelay()
	{	
		MoveGOOnScreen(parentMenu.CharacterInfo.gameObject, 1, 0.1f);
		// PickedCharacter changes only after this 0.1 s wait, so the labels are refilled while the
		// panel is out of view; clicks during the wait still compare against the old pick.
		yield return new WaitForSeconds(0.1f);
		parentMenu.PickedCharacter = _futureCharacterID;
		MoveGOOnScreenPreciously(parentMenu.SetCharacterAndReturnMenu().gameObject, (int)(_screenSize.width/2.0f - NGUIMath.CalculateRelativeWidgetBounds(parentMenu.transform, parentMenu.SetCharacterAndReturnMenu()).extents.x), 0.1f);
	}

	protected void ChangeCharacterInfo()
	{
		StartCoroutine(ChangeCharacterInfoDelay());
	}

// ----------------------------------------------------
	
	private void Update() 
	{
	}
}
