// Stand-in for NGUI's UIAnchor: keeps the offset relative to the screen; nothing is laid out.
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
	public Vector2 relativeOffset = Vector2.zero;
}
