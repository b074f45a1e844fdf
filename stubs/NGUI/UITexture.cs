// Stand-in for NGUI's UITexture: keeps texture and UV rectangle; nothing is drawn.
using UnityEngine;

public class UITexture : UIWidget
{
	public Texture2D mainTexture;
	public Rect uvRect = new Rect(0f, 0f, 1f, 1f);
}
