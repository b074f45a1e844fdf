// Stand-in for NGUI's UIPanel: keeps alpha and clip range; nothing is drawn.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public float alpha = 1f;
	public Vector4 clipRange = Vector4.zero;
}
