/*
 * Deactivates every direct child object once, when the component starts.
 */
using UnityEngine;

public class PathBlockerManager : MonoBehaviour {

	void Start () {
	    foreach(Transform t in transform)
	    {
	        t.gameObject.SetActive( false);
	    }
	}	
}
