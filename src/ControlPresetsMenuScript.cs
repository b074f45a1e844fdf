/*
 * Screen that holds the draggable control items under its MAIN-HUD child and switches them on and
 * off. StartBkgActions activates every ControlItemScript there, rereads settings for the
 * pause-menu copy, and then recomputes each item's drag bounds. HideControls deactivates them, and
 * ControlsDidMove relabels the back button as SAVE.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/*	===============================================================================
 *	=                                CLASS DESCRIPTION                            =
 *	-------------------------------------------------------------------------------
 *	@class:			ControlPresetsMenuScript.cs
 *	@sub-system:	-n/a- 
 *	@story:			-n/a-
 *	@description:	The control presets menu screen script.
 *	@dependencies:	n/a
 *	@published:		15-Jun-12
 *		version:	1.0.0
 *	@effects:		-n/a-
 * ============================================================================= */
public class ControlPresetsMenuScript : MenuScript_BASE
{
	private UILabel	m_BackBtnLbl;
	
	private GameObject m_ControlsHUD;
    public bool IsPauseMenuControl;

    protected override void Awake()
    {
        m_ControlsHUD = transform.Find("MAIN-HUD").gameObject;
		m_BackBtnLbl = transform.Find("BackTopBtn").Find("Label").GetComponent<UILabel>();
        base.Awake();
    }

	void Update() { }

	private void ActivateControlHUDChildren(bool activeState)
	{
		ControlItemScript[] items = m_ControlsHUD.GetComponentsInChildren<ControlItemScript>();
		foreach (ControlItemScript item in items)
		{
			item.Activate(activeState);
		}


        // The pause-menu copy rereads its settings after the items are activated and before the
        // bounds pass, so bounds are computed after that reread.
        if (IsPauseMenuControl)
            GameSettings.ForceReadSettingsFor("/!GameHUD/UI Root (2D)/UICamera/Anchor/ControlPresetsMenu", false);

	    foreach (ControlItemScript item in items)
	    {
            item.ComputeBounds();
	    }
	}

	public void HideControls()
	{
		ActivateControlHUDChildren(false);
	}
	
	public void ControlsDidMove()
	{
		m_BackBtnLbl.text = "SAVE";
	}

	public void ResetControlAnchorsToDefault()
	{
		UIAnchor[] Anchors = m_ControlsHUD.GetComponentsInChildren<UIAnchor>();
		foreach (UIAnchor a in Anchors)
		{
			// Only the anchors' scale is reset to 1; their relativeOffset positions are left
			// unchanged.
			a.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}
	}
	
	public void ReloadControlPositions()
	{
		UIAnchor[] Anchors = m_ControlsHUD.GetComponentsInChildren<UIAnchor>();
		foreach (UIAnchor a in Anchors)
		{
			a.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}
	}
	
	private void StartBkgActionsMessage()
	{
		StartCoroutine(StartBkgActionsDelayed());
	}
	
	private IEnumerator StartBkgActionsDelayed()
	{
		// WaitForSeconds counts scaled time. Example: at timeScale 0.5 this waits 0.25 s of scaled
		// time, which is 0.5 s of real time. The coroutine stops if this GameObject is deactivated
		// first.
		yield return new WaitForSeconds(0.5f * Time.timeScale);
		StartBkgActions();
	}
	
	protected override void StartBkgActions()
	{
		ActivateControlHUDChildren(true);
	}
	
	protected override void ReverseBkgActions() 
	{
	}
	
	protected override void StopBkgActions() 
	{
	}
}
