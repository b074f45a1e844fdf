// Stand-in for NGUI's TweenColor: blends the widget's colour to its end value over the duration.
using UnityEngine;

public class TweenColor : UITweener
{
	public Color from;
	public Color to;

	private UIWidget m_Widget;

	protected override void OnUpdate(float inFactor)
	{
		if (m_Widget != null) m_Widget.color = from + (to - from) * inFactor;
	}

	public static TweenColor Begin(GameObject go, float duration, Color color)
	{
		TweenColor comp = Prepare<TweenColor>(go);
		comp.m_Widget = go.GetComponent<UIWidget>();
		comp.from = comp.m_Widget != null ? comp.m_Widget.color : color;
		comp.to = color;
		comp.Play(duration);
		return comp;
	}
}
