/*
 * Maps a click on one of the buttons named ValueBtn1 to ValueBtn5 to index 1 to 5 and passes the
 * selected object and index to the UpgradesMenuPanelScript on this object's grandparent; any other
 * name yields 0 and is ignored.
 */
using UnityEngine;

public class UpgradesBtnScript : MonoBehaviour {
	private UpgradesMenuPanelScript m_parentMenuScript = null;
	
	// Use this for initialization
	void Start ()
	{
		m_parentMenuScript = transform.parent.parent.GetComponent<UpgradesMenuPanelScript>();
	}
	void OnClick()
	{
		int valueIndex = 0;
		if(UICamera.selectedObject.name == "ValueBtn1")
		{
			valueIndex = 1;
		}
		else if(UICamera.selectedObject.name == "ValueBtn2")
		{
			valueIndex = 2;
		}
		else if(UICamera.selectedObject.name == "ValueBtn3")
		{
			valueIndex = 3;
		}
		else if(UICamera.selectedObject.name == "ValueBtn4")
		{
			valueIndex = 4;
		}
		else if(UICamera.selectedObject.name == "ValueBtn5")
		{
			valueIndex = 5;
		}
		
		if(valueIndex > 0)
		{
			GameObject selectedObj = UICamera.selectedObject;
			m_parentMenuScript.OnUpgradeBtnClicked(ref selectedObj, valueIndex);
		}
	}
}
