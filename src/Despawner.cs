/*
 * A trigger that puts any Human entering it into the Despawn state; other colliders are ignored.
 */
using UnityEngine;

public class Despawner : MonoBehaviour
{
	private void OnTriggerEnter(Collider inOther)
	{
		// The search covers the collider's object and its parents, so a child collider of a human
		// still counts.
		Human human = inOther.GetComponentInParent<Human>();
		if (human != null)
		{
			human.SetStateTo(HumanDefs.HumanState.Despawn);
		}
	}
}
