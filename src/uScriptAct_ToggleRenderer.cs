/*
 * Shows, hides or flips each Renderer in an input array, either by enabling the component alone or
 * by activating its whole GameObject. It then raises the matching Turned On, Turned Off or Toggled
 * event once.
 */
using UnityEngine;
using System;

[FriendlyName("Toggle Renderer", "Toggles Renderer.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Toggles the active state of a HOTweenComponent.")]
[NodeAuthor("VELNEZA", "")]
[NodePath("!Project-Z/Actions/Toggle")]
public class uScriptAct_ToggleRenderer : uScriptLogic
{
	public bool Out { get { return true; } }

    [FriendlyName("Turned On")]
    public event EventHandler OnOut;
    [FriendlyName("Turned Off")]
    public event EventHandler OffOut;
    [FriendlyName("Toggled")]
    public event EventHandler ToggleOut;

    [FriendlyName("Turn On")]
    public void TurnOn(Renderer[] Target, bool WholeGameObject)
    {
        // With WholeGameObject set, the object with all its components and children changes state;
        // otherwise only this renderer's drawing changes.
        if (WholeGameObject)
        {
            foreach (Renderer target in Target)
            {
                target.gameObject.SetActive(true);
            }
        }
        else
        {
            foreach (Renderer target in Target)
            {
                target.enabled = true;
            }
        }

        if (OnOut != null)
        {
            OnOut(this, new EventArgs());
        }
    }
    [FriendlyName("Turn Off")]
    public void TurnOff(Renderer[] Target, bool WholeGameObject)
    {
        if (WholeGameObject)
        {
            foreach (Renderer target in Target)
            {
                target.gameObject.SetActive(false);
            }
        }
        else
        {
            foreach (Renderer target in Target)
            {
                target.enabled = false;
            }
        }

        if (OffOut != null)
        {
            OffOut(this, new EventArgs());
        }
    }
	[FriendlyName("Toggle")]
    public void Toggle(
        /// The Target HOTweenComponent(s) to toggle state on.
		[FriendlyName("Target", "The Target HOTweenComponent(s) to toggle state on.")] Renderer[] Target,
        [FriendlyName("Whole GameObject", "Whole GameObject")] bool WholeGameObject)
	{
        if (WholeGameObject)
        {
            foreach (Renderer target in Target)
            {
                // activeSelf is the object's own flag, the one SetActive writes, so flipping it
                // works even when a parent is inactive; reading activeInHierarchy instead would
                // report false under an inactive parent and never switch the object off.
                target.gameObject.SetActive(!target.gameObject.activeSelf);
            }
        }
        else
        {
            foreach (Renderer target in Target)
            {
                // Each renderer flips from its own state, so mixed inputs stay mixed, with each
                // one inverted.
                target.enabled = !target.enabled;
            }
        }

        // Fires once per call after all targets are handled, including for an empty array.
        if (ToggleOut != null)
        {
            ToggleOut(this, new EventArgs());
        }
	}
}
