using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Knows the special cameras (registered by type) and finds the HUD camera, and lists the game
/// cameras a camera profile redirects.
/// </summary>
public class CameraProfileManager
{
	public enum CameraType
	{
		BulletTime,
		Menu,
	}

	private static Dictionary<CameraType, Camera> m_Cameras = new Dictionary<CameraType, Camera>();
	private static Camera m_HUDCamera = null;

	/// <summary>
	/// The camera of the NGUI HUD once the HUD exists, otherwise null.
	/// </summary>
	public static Camera HUDCameraReady
	{
		get
		{
			if(m_HUDCamera == null)
			{
				UICamera ui_camera = Object.FindObjectOfType(typeof(UICamera)) as UICamera;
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
		return m_Cameras.TryGetValue(inType, out camera) && camera != null ? camera : null;
	}

	/// <summary>
	/// Active scene cameras other than the HUD (UICamera), the registered special cameras and those on the post-process layer 27.
	/// </summary>
	public static List<Camera> GetGameCameras()
	{
		List<Camera> cameras = new List<Camera>(Object.FindObjectsOfType(typeof(Camera)) as Camera[]);
		cameras.RemoveAll(c => !c.gameObject.activeInHierarchy || c.gameObject.layer == 27
			|| c.GetComponent<UICamera>() != null || m_Cameras.ContainsValue(c));
		return cameras;
	}
}
