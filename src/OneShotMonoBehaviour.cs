/*
 * Base component that requires each subclass to implement DoOneShot; it adds nothing else.
 */
using UnityEngine;

public abstract class OneShotMonoBehaviour : MonoBehaviour
{
	public abstract void DoOneShot();
}
