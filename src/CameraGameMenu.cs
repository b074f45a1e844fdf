/*
 * Menu profile, built like the bullet-time one. Game cameras render into CameraRenderTexture,
 * which is also set as the _MainTex of CameraRenderMaterial, and the registered Menu camera is
 * switched on. Deactivation restores the cameras' targets and switches it off.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CameraGameMenu
{
	public RenderTexture CameraRenderTexture;
	public RenderTexture CameraRenderTexture2;
	public Material CameraRenderMaterial;

	private List<Camera> m_Redirected = new List<Camera>();

	public void ActivateProfile()
	{
		m_Redirected = CameraProfileManager.GetGameCameras();
		m_Redirected.ForEach(c => c.targetTexture = CameraRenderTexture);
		if(CameraRenderMaterial != null)
			CameraRenderMaterial.SetTexture("_MainTex", CameraRenderTexture);
		Camera post = CameraProfileManager.GetCamera(CameraProfileManager.CameraType.Menu);
		if(post != null)
			post.enabled = true;
	}

	public void DeactivateProfile()
	{
		m_Redirected.ForEach(c => { if(c != null) c.targetTexture = null; });
		m_Redirected.Clear();
		Camera post = CameraProfileManager.GetCamera(CameraProfileManager.CameraType.Menu);
		if(post != null)
			post.enabled = false;
	}
}
