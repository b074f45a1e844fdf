// Stand-in for NGUI's TweenRotation: turns the local rotation to its end value over the duration.
using UnityEngine;

public class TweenRotation : UITweener
{
	public Quaternion from;
	public Quaternion to;

	protected override void OnUpdate(float inFactor)
	{
		transform.localRotation = Quaternion.Slerp(from, to, inFactor);
	}

	public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
	{
		TweenRotation comp = Prepare<TweenRotation>(go);
		comp.from = go.transform.localRotation;
		comp.to = rot;
		comp.Play(duration);
		return comp;
	}
}
