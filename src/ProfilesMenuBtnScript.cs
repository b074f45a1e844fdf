/*
 * Sends the profiles menu away and brings MainMenu back when its BackBtn is clicked; other buttons
 * do nothing.
 */
using UnityEngine;

public class ProfilesMenuBtnScript : MenuBtnScript_BASE {


	protected override void Start () 
	{
		base.Start();
	}

	void OnClick()
	{
		if(UICamera.selectedObject.name.Equals("BackBtn"))
		{
			MoveGOOnScreen(this.transform.parent.gameObject, 1, 0.4f);
			GameObject nextMenu = GameObject.Find("MainMenu");	
			MoveGOOnScreen(nextMenu, 0, 0.4f);
		}
	}

	private void Update() {
	}
}
