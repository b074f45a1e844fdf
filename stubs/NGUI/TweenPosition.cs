// Stand-in for NGUI's TweenPosition: moves the local position to its end value over the duration.
using UnityEngine;

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate(float inFactor)
	{
		transform.localPosition = from + (to - from) * inFactor;
	}

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition comp = Prepare<TweenPosition>(go);
		comp.from = go.transform.localPosition;
		comp.to = pos;
		comp.Play(duration);
		return comp;
	}
}
