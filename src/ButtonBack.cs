/*
 * On click, this optionally saves or reloads settings, then slides the current menu aside and
 * m_GoTo to the centre. Last, it optionally sends a message to m_GoTo.
 */
using UnityEngine;

public class ButtonBack : ButtonBase
{
	public GameObject m_GoTo = null;
	public string m_SendMessageToGoTo;
	
	public bool m_SavePlayerPrefs = false;
	public bool m_ReloadPlayerPrefs = false;
	
	// Show UI props
	public GameObject m_MoveWith = null;
	public MenuPlace m_SlideSide = MenuPlace.MENU_RIGHT;
	
	// ----------------------------------------------------
	protected void Awake()
	{
		Checking.NullCheck(m_GoTo, "GOTO object", this);
	}
	
	// ----------------------------------------------------
	public override void ButtonAction()
	{
		if(m_SavePlayerPrefs)
		{
			GameSettings.SaveSettings();
		}
		
		if(m_ReloadPlayerPrefs)
		{
			GameSettings.ReloadConfiguration();
		}
		
		// The menu slid away is m_MoveWith when set, otherwise this button's parent.
		MenuEffects.MoveMenuOnScreen(m_MoveWith == null ? transform.parent.gameObject : m_MoveWith, m_SlideSide);
		MenuEffects.MoveMenuOnScreen(m_GoTo, MenuPlace.MENU_CENTER);
		
		// A null or empty method name skips SendMessage.
		if(m_SendMessageToGoTo != null && m_SendMessageToGoTo.Length > 0)
		{
			m_GoTo.SendMessage(m_SendMessageToGoTo);
		}
	}
}
