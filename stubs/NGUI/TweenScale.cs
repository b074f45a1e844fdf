// Stand-in for NGUI's TweenScale: scales the transform to its end value over the duration.
using UnityEngine;

public class TweenScale : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate(float inFactor)
	{
		transform.localScale = from + (to - from) * inFactor;
	}

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
	{
		TweenScale comp = Prepare<TweenScale>(go);
		comp.from = go.transform.localScale;
		comp.to = scale;
		comp.Play(duration);
		return comp;
	}
}
