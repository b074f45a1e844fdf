/*
 * Pauses the editor through Debug.Break as soon as this component starts.
 */
using UnityEngine;

public class UnloadAll : MonoBehaviour
{
	private void Start()
	{
		Debug.Break();
	}
}
