/*
 * Opens, closes or flips each Portal in an input array, then raises the matching Opened, Closed or
 * Toggled event. Null array entries are skipped with an error that names the parent object stored
 * by SetParent. The event still fires after the loop, however many entries were skipped.
 */
using UnityEngine;
using System;

[FriendlyName("Toggle Portal", "Toggles Portal.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Toggles the active state of a Portal.")]
[NodeAuthor("VELNEZA", "")]
[NodePath("!Project-Z/Actions/Toggle")]
public class uScriptAct_TogglePortal : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Opened")]
    public event EventHandler PortalOpened;
    [FriendlyName("Closed")]
    public event EventHandler PortalClosed;
    [FriendlyName("Toggled")]
    public event EventHandler Toggled;
    /// <summary>
    /// Read only to build error messages, so SetParent must have run before a null Portal is met.
    /// </summary>
    private GameObject m_Parent;

    [FriendlyName("Open")]
    public void Open(Portal[] Target)
    {
        for (int i = 0; i < Target.Length; ++i)
        {
            if (Target[i] != null)
            {
                Target[i].Open();
            }
            else
            {
                Debug.LogError(m_Parent.name + " has some invalid Portals!");
            }
        }
        if (PortalOpened != null)
        {
            PortalOpened(this, new EventArgs());
        }
    }
    [FriendlyName("Close")]
    public void Close(Portal[] Target)
    {
        for (int i = 0; i < Target.Length; ++i)
        {
            if (Target[i] != null)
            {
                Target[i].Close();
            }
            else
            {
                Debug.LogError(m_Parent.name + " has some invalid Portals!");
            }
        }
        if (PortalClosed != null)
        {
            PortalClosed(this, new EventArgs());
        }
    }
	[FriendlyName("Toggle")]
    public void Toggle(
        /// The Target Portal(s) to toggle state on.
		[FriendlyName("Target", "The Target Portal(s) to toggle state on.")] Portal[] Target)
	{
		for (int i = 0; i < Target.Length; ++i)
		{
			if (Target[i] == null)
			{
				Debug.LogError(m_Parent.name + " has some invalid HOTweens!");
			}
			else
			{
				// Each portal flips from its own current state, so a mix of open and closed
				// portals stays mixed, with each one inverted.
				if (Target[i].InOpened())
				{
					Target[i].Close();
		        }
		        else
				{
		        	Target[i].Open();
				}
			}
		}
        // Raised once per call, not once per portal, and also when the array is empty.
        if (Toggled != null)
        {
            Toggled(this, new EventArgs());
        }
	}
    public override void SetParent(GameObject parent)
    {
        m_Parent = parent;
    }
}
