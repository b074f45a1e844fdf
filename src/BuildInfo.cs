/*
 * Shows the operating system name in this object's UILabel, if it has one.
 */
using UnityEngine;

public class BuildInfo : MonoBehaviour 
{
	private void Start()
	{
		UILabel lbl = GetComponent<UILabel>();
		
		if(lbl != null)
		{
			lbl.text = SystemInfo.operatingSystem;
		}
	}
}
