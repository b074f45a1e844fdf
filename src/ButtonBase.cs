/*
 * Forwards the OnClick message to each subclass's ButtonAction.
 */
using UnityEngine;

public abstract class ButtonBase : MonoBehaviour 
{
	private void OnClick () 
	{
		ButtonAction();
	}
	
	public abstract void ButtonAction();
}
