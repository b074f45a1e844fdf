// Stand-in for NGUI's UIWidget: keeps colour (and so alpha); nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;

	public float alpha
	{
		get { return color.a; }
		set { Color c = color; c.a = value; color = c; }
	}

	public void MarkAsChanged() { }
}
