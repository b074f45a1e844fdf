/*
 * Maps a click on one of the popup's answer buttons to an answer type and passes it to the
 * PopupWindowScript three levels up the hierarchy. That script hides the view and raises its
 * answer event.
 */
using UnityEngine;

//========================================================================================
// 								Popup Btn Buttons
//========================================================================================
public class PopupWindowBtnScript : MonoBehaviour {

	void OnClick()
	{
		//Close
		if(UICamera.selectedObject.name.Equals("CloseBtn"))
		{
			// The window script must sit exactly three parents above the button; a changed
			// hierarchy depth leaves GetComponent returning null here.
			transform.parent.parent.parent.GetComponent<PopupWindowScript>().HidePopupWithAnswer(PopupAnswerType.POPUP_CLOSE);
		}
		//OK
		else if(UICamera.selectedObject.name.Equals("OKBtn"))
		{
			transform.parent.parent.parent.GetComponent<PopupWindowScript>().HidePopupWithAnswer(PopupAnswerType.POPUP_OK);
		}
		//Yes Button, Yes Pressed
		else if(UICamera.selectedObject.name.Equals("YesBtn"))
		{
			transform.parent.parent.parent.GetComponent<PopupWindowScript>().HidePopupWithAnswer(PopupAnswerType.POPUP_YES);
		}
		//No Button, No Pressed
		else if(UICamera.selectedObject.name.Equals("NoBtn"))
		{
			transform.parent.parent.parent.GetComponent<PopupWindowScript>().HidePopupWithAnswer(PopupAnswerType.POPUP_NO);
		}
	}
}
