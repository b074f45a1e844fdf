// Stand-in for NGUI's UICamera: holds the selected object and current touch that button handlers read.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public class MouseOrTouch
	{
		public GameObject pressed;
	}

	public static GameObject selectedObject;
	public static MouseOrTouch currentTouch = new MouseOrTouch();

	public static Camera mainCamera
	{
		get
		{
			UICamera cam = (UICamera)FindObjectOfType(typeof(UICamera));
			return cam != null ? cam.camera : null;
		}
	}
}
