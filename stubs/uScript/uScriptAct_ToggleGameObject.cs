// Stand-in for uScript's Toggle GameObject node: activates, deactivates or flips each target (with its whole hierarchy when
// asked) and raises the matching OnOut/OffOut/ToggleOut event.
using UnityEngine;

/// <summary>
/// Null targets are skipped and each event fires even for an empty Target; with DeactivateChildren,
/// Toggle gives every descendant the flipped state of its target.
/// </summary>
public class uScriptAct_ToggleGameObject : uScriptLogic
{
	public event System.EventHandler OnOut;
	public event System.EventHandler OffOut;
	public event System.EventHandler ToggleOut;

	public bool Out { get { return true; } }

	public void TurnOn(GameObject[] Target, bool DeactivateChildren)
	{
		foreach (GameObject go in Target)
		{
			SetActive(go, true, DeactivateChildren);
		}
		if (OnOut != null)
		{
			OnOut(this, System.EventArgs.Empty);
		}
	}

	public void TurnOff(GameObject[] Target, bool DeactivateChildren)
	{
		foreach (GameObject go in Target)
		{
			SetActive(go, false, DeactivateChildren);
		}
		if (OffOut != null)
		{
			OffOut(this, System.EventArgs.Empty);
		}
	}

	public void Toggle(GameObject[] Target, bool DeactivateChildren)
	{
		foreach (GameObject go in Target)
		{
			if (go != null)
			{
				SetActive(go, !go.activeSelf, DeactivateChildren);
			}
		}
		if (ToggleOut != null)
		{
			ToggleOut(this, System.EventArgs.Empty);
		}
	}

	void SetActive(GameObject inTarget, bool inActive, bool inWithChildren)
	{
		if (inTarget == null)
		{
			return;
		}
		if (inWithChildren)
		{
			foreach (Transform t in inTarget.GetComponentsInChildren<Transform>(true))
			{
				t.gameObject.SetActive(inActive);
			}
		}
		else
		{
			inTarget.SetActive(inActive);
		}
	}
}
