/*
 * Cut-scene camera profile. Activation disables every other enabled game camera and enables
 * m_Camera. Deactivation re-enables only those recorded cameras that still exist.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CameraCutScene
{
	public Camera m_Camera;

	private List<Camera> m_Disabled = new List<Camera>();

	public void ActivateProfile()
	{
		if(m_Camera == null)
			return;
		m_Disabled = CameraProfileManager.GetGameCameras().FindAll(c => c != m_Camera && c.enabled);
		m_Disabled.ForEach(c => c.enabled = false);
		m_Camera.enabled = true;
	}

	public void DeactivateProfile()
	{
		if(m_Camera == null)
			return;
		m_Camera.enabled = false;
		m_Disabled.ForEach(c => { if(c != null) c.enabled = true; });
		m_Disabled.Clear();
	}
}
