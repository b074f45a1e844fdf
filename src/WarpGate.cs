/*
 * On enable, deactivates the object of every active camera except m_UIWarpGateCamera, leaving only
 * that camera running.
 */
using System;
using UnityEngine;

public class WarpGate : MonoBehaviour
{
	public Camera m_UIWarpGateCamera;

	private void OnEnable()
	{
		UnityEngine.Object[] allCameras = UnityEngine.Object.FindObjectsOfType(typeof(Camera));
		
		if(allCameras == null)
		{
			return;
		}
		
		foreach(Camera cam in allCameras)
		{
			if(cam != m_UIWarpGateCamera)
			{
				cam.gameObject.SetActive(false);
			}
		}
	}
};
