/*
 * Routes clicks from the augmentation menu's buttons by the name of UICamera's selected object.
 * Apply activates the augmentation on the parent menu, the four upgrade buttons open the panel for
 * torso, arm, head or leg, and Continue raises one of two static events. The parent
 * AugmentationMenuScript is looked up by object name in Start.
 */
using UnityEngine;

public class AugmentationMenuBtnScript : MonoBehaviour 
{
	private AugmentationMenuScript	m_parentMenu;

	public delegate void OnAugmentationAppliedDelegate();
	public static event OnAugmentationAppliedDelegate OnAugmentationApplied;

	public delegate void OnAugmentationCanceledDelegate();
	public static event OnAugmentationCanceledDelegate OnAugmentationCanceled;

	// Use this for initialization
	void Start () 
	{	
		m_parentMenu = GameObject.Find("AugmentationMenu").GetComponent<AugmentationMenuScript>();
	}
	
	// Called when a button is pressed
	void OnClick()
	{
		if(UICamera.selectedObject.name == "ApplyBtn")
		{
			m_parentMenu.ActivateAugmentation();
		}
		else if(UICamera.selectedObject.name == "ContinueAugBtn")
		{
			// While Apply is still enabled, Continue raises the cancel event; once Apply is
			// disabled, it raises the applied event. The events are static, so subscribers hear
			// clicks from every instance.
			if(m_parentMenu.IsApplyEnabled)
			{
				if(OnAugmentationCanceled != null)
				{
					OnAugmentationCanceled();
				} 
			}
			else
			{
				if(OnAugmentationApplied != null)
				{
					OnAugmentationApplied();
				}
			}
		}
		else if(UICamera.selectedObject.name == "ArmorAugUpgradeBtn")
		{
			m_parentMenu.ActivatePanelWithID(AugmentationDefs.Location.Torso, UICamera.selectedObject.transform);
		}
		else if(UICamera.selectedObject.name == "HandAugUpgradeBtn")
		{
			m_parentMenu.ActivatePanelWithID(AugmentationDefs.Location.Arm, UICamera.selectedObject.transform);
		}
		else if(UICamera.selectedObject.name == "HeadAugUpgradeBtn")
		{
			m_parentMenu.ActivatePanelWithID(AugmentationDefs.Location.Head, UICamera.selectedObject.transform);
		}
		else if(UICamera.selectedObject.name == "LegAugUpgradeBtn")
		{
			m_parentMenu.ActivatePanelWithID(AugmentationDefs.Location.Leg, UICamera.selectedObject.transform);
		}
	}
	
	void Update () 
	{	
	}
}
