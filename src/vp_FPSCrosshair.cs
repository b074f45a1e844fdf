/*
 * Logs an error on every GUI event instead of drawing the assigned texture.
 */
using UnityEngine;

public class vp_FPSCrosshair : MonoBehaviour
{

	// public variables
	public Texture m_ImageCrosshair;

	#region Methods
	
	/// <summary>
	/// Unity may call OnGUI several times per frame, so the error repeats often.
	/// </summary>
	void OnGUI()
	{
		Debug.LogError("DO NOT USE THIS!");
	}

	#endregion
}
