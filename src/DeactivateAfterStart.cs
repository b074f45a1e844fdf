/*
 * Deactivates its GameObject and disables itself during its first Start.
 */
using UnityEngine;

public class DeactivateAfterStart : MonoBehaviour 
{	
	void Start () 
	{
		gameObject.SetActive(false);
		enabled	= false;
	}
}
