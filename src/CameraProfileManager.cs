/*
 * Static registry of special cameras by CameraType, plus lookups for the rest. GetGameCameras
 * returns every camera that is active, is not on layer 27, has no UICamera and is not registered;
 * the profile classes redirect or disable these.
 */
using System.Collections.Generic;
using UnityEngine;

public class CameraProfileManager
{
	public enum CameraType
	{
		BulletTime,
		Menu,
	}

	private static Dictionary<CameraType, Camera> m_Cameras = new Dictionary<CameraType, Camera>();
	private static Camera m_HUDCamera = null;

	public static Camera HUDCameraReady
	{
		get
		{
			if(m_HUDCamera == null)
			{
				UICamera ui_camera = Object.FindObjectOfType(typeof(UICamera)) as UICamera;
				// Cached after the first successful search; a miss is searched again on the next
				// access.
				m_HUDCamera = ui_camera != null ? ui_camera.GetComponent<Camera>() : null;
			}
			return m_HUDCamera;
		}
	}

	public static void RegisterCameraType(Camera inCamera, CameraType inType)
	{
		m_Cameras[inType] = inCamera;
	}

	public static Camera GetCamera(CameraType inType)
	{
		Camera camera;
		// A destroyed camera compares equal to null in Unity, so a stale entry yields null.
		return m_Cameras.TryGetValue(inType, out camera) && camera != null ? camera : null;
	}

	public static List<Camera> GetGameCameras()
	{
		List<Camera> cameras = new List<Camera>(Object.FindObjectsOfType(typeof(Camera)) as Camera[]);
		cameras.RemoveAll(c => !c.gameObject.activeInHierarchy || c.gameObject.layer == 27
			|| c.GetComponent<UICamera>() != null || m_Cameras.ContainsValue(c));
		return cameras;
	}
}
