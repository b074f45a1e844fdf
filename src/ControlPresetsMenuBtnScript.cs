using System;
using UnityEngine;

/*	===============================================================================
 *	=                                CLASS DESCRIPTION                            =
 *	-------------------------------------------------------------------------------
 *	@class:			ControlPresetsMenuBtnScript.cs
 *	@sub-system:	-n/a- 
 *	@story:			-n/a-
 *	@description:	The control presets menu button script.
 *	@dependencies:	n/a
 *	@published:		15-Jun-12
 *		version:	1.0.0
 *	@effects:		-n/a-
 * ============================================================================= */
public class ControlPresetsMenuBtnScript : MenuBtnScript_BASE
{
	private ControlPresetsMenuScript m_ParentScript;	/*  Per project standards, object names should reflect that they are a class    */


    protected override void Start()
    {
        base.Start();
    }

	void Awake()
	{
		m_ParentScript = transform.parent.GetComponent<ControlPresetsMenuScript>();
	}
	
	private void OnClick()
	{
		if (UICamera.selectedObject.name.Equals("BackTopBtn", StringComparison.OrdinalIgnoreCase))
		{	
			MoveGOOnScreen(transform.parent.gameObject, 1, 0.4f);
			GameObject go = GameObject.Find("OptionsMenu");
			MoveGOOnScreen(go, 0, 0.4f);
            m_ParentScript.HideControls();
		}
        else if (UICamera.selectedObject.name.Equals("ResetTopBtn", StringComparison.OrdinalIgnoreCase))
        {
            GameSettings.RestoreGUIDefaults();
        }
        else if (UICamera.selectedObject.name.Equals("ResetPauseTopBtn", StringComparison.OrdinalIgnoreCase))
        {
            GameSettings.RestoreGUIDefaults();
            GameSettings.ForceReadSettingsFor("/!GameHUD/UI Root (2D)/UICamera/Anchor/ControlPresetsMenu", false);
        }
	}

	void Update() {}
}
