// Stand-in for NGUI's UILabel: keeps text, effect colour and line width; nothing is drawn.
using UnityEngine;

public class UILabel : UIWidget
{
	public string text = string.Empty;
	public Color32 effectColor = new Color32(0, 0, 0, 255);
	public int lineWidth;
}
