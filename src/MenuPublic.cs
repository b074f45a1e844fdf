/*
 * Shared identifiers for menus and popups: which menu is shown, where it sits, a popup's answers
 * and questions, and its visual type.
 */
using UnityEngine;

public enum MenuID
{
	NONE,
	MAIN_MENU,
	MISSIONS_MENU,
	SURVIVAL_MENU
}

public enum MenuPlace
{
	/// <summary>
	/// Values -1, 0 and 1 give left, centre and right a signed order around the centre.
	/// </summary>
	MENU_LEFT	= -1,
	MENU_CENTER = 0,
	MENU_RIGHT	= 1,
}

public enum PopupAnswerType
{
	POPUP_NONE,
	POPUP_OK,
	POPUP_CLOSE,
	POPUP_YES,
	POPUP_NO,
	POPUP_YESNO,
}

public enum PopupQuestionIDs
{
	UPGRADE_INFO,
	NEXT_GAME,
	WELCOME,
	BUY_WEAPON,
	POPUP_NEW_GAME,
	POPUP_NEW_GAME_PLUS,
	
} 

public enum PopupType
{
	POPUP_WARNING,
	POPUP_ERROR,
	POPUP_INFO,
	POPUP_LONG_INFO,
	POPUP_UPGRADE_INFO,
    POPUP_UPGRADE_INFO_SUCC,
    POPUP_NO_UPGRADE_INFO,
    POPUP_UPGRADE_WELCOME,
	POPUP_BLANK_TITLE,
	POPUP_WEAPON_INFO,
	POPUP_MISSION_INFO,
}
