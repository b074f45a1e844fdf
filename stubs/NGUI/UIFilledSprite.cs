// Stand-in for NGUI's UIFilledSprite: keeps the fill amount (0..1); nothing is drawn.
using UnityEngine;

public class UIFilledSprite : UISprite
{
	private float m_FillAmount = 1f;

	public float fillAmount
	{
		get { return m_FillAmount; }
		set { m_FillAmount = Mathf.Clamp01(value); }
	}
}
