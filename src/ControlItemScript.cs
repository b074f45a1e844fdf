/*
 * Lets the player drag one on-screen control and keeps the position where it is dropped. Each
 * instance moves its parent UIAnchor. ComputeBounds turns the anchor's name and the sprite's pixel
 * size into limits, and OnDrag adds screen-normalised drag deltas and clamps them to those limits.
 * On release, OnPress copies the final offset into the matching GameSettings anchor and saves.
 * Activate shows or hides the sprites and decides whether presses are handled at all.
 */
using System.Linq;


using UnityEngine;

/*	===============================================================================
 *	=                                CLASS DESCRIPTION                            =
 *	-------------------------------------------------------------------------------
 *	@class:			ControlItemScript.cs
 *	@sub-system:	-n/a- 
 *	@story:			-n/a-
 *	@description:	UI Element for Control Preset
 *	@dependencies:	n/a
 *	@published:		15-Jun-12
 *		version:	1.0.0
 *	@effects:		-n/a-
 * ============================================================================= */
public class ControlItemScript : MonoBehaviour
{
	private bool isActive;
	private ControlPresetsMenuScript m_ParentMenuObject;	/*  Per project standards, object names should reflect that they are a class    */
	private UIAnchor m_ParentAnchor;
    public UISprite m_SecondarySprite;
    public bool IsPauseMenuControl;
    /// <summary>
    /// Drag limits in screen fractions as OnDrag reads them: x and y are the minimum and maximum
    /// horizontal offset, and z and w are the minimum and maximum vertical offset.
    /// </summary>
    private Vector4 m_Bounds; //left, right, up, down

	void Awake()
	{
		// The control must sit directly under a UIAnchor, because ComputeBounds, OnDrag and
		// OnPress all read or move that anchor.
		m_ParentAnchor = transform.parent.GetComponent<UIAnchor>();
		isActive = false;
		m_ParentMenuObject = GameObject.Find("ControlPresetsMenu").GetComponent<ControlPresetsMenuScript>();
	}

    void OnEnable()
    {
        ComputeBounds();
    }

    /// <summary>
    /// Each branch starts from a fixed range for the anchor's name and pulls its ends inward by
    /// part of the sprite size. Example for JoystickAnchor with a 100x80 px sprite on a 1000x500
    /// screen: l = 0 + 50/1000 = 0.05, r = 0.5 - 0.05 = 0.45, u = 0 + 40/500 = 0.08, d = 0.8 - 0.08
    /// = 0.72.
    /// </summary>
    public void ComputeBounds()
    {
        GUIConversions.SpriteInfo temp = GUIConversions.GetRectFrom(GetComponent<UISprite>(), m_ParentAnchor);

        float l, r, u, d, idealLeft, idealRight, idealTop, idealBottom;
        if (m_ParentAnchor.name == "JoystickAnchor")
        {
            idealLeft = 0.0f;
            idealRight = 0.5f;
            idealTop = 0.8f;
            idealBottom = 0.0f;
            l = idealLeft + temp.size.x/2.0f/Screen.width;
            r = idealRight - temp.size.x/2.0f/Screen.width;
            d = idealTop - temp.size.y/2.0f/Screen.height;
            u = idealBottom + temp.size.y/2.0f/Screen.height;
        }
        else if (m_ParentAnchor.name == "Turn180LeftAnchor")
        {
            idealLeft = 0.0f;
            idealRight = 1.0f;
            idealTop = 0.3f;
            idealBottom = -0.5f;
            l = idealLeft;
            r = idealRight - temp.size.x/Screen.width;
            d = idealTop - temp.size.y/2.0f/Screen.height;
            u = idealBottom + temp.size.y/2.0f/Screen.height;
        }
        else if (m_ParentAnchor.name == "Turn180RightAnchor")
        {
            idealLeft = -1.0f;
            idealRight = 0.0f;
            idealTop = 0.3f;
            idealBottom = -0.5f;
            l = idealLeft + temp.size.x/Screen.width;
            r = idealRight;
            d = idealTop - temp.size.y/2.0f/Screen.height;
            u = idealBottom + temp.size.y/2.0f/Screen.height;
        }
        else if (m_ParentAnchor.name == "UseAnchor")
        {
            idealLeft = -0.5f;
            idealRight = 0.5f;
            idealTop = 0.3f;
            idealBottom = -0.5f;
            l = idealLeft + temp.size.x/2.0f/Screen.width;
            r = idealRight - temp.size.x/2.0f/Screen.width;
            d = idealTop - temp.size.y/2.0f/Screen.height;
            u = idealBottom + temp.size.y/2.0f/Screen.height;
        }
        else if (m_ParentAnchor.name == "PanicAnchor")
        {
            idealLeft = -0.5f;
            idealRight = 0.5f;
            idealTop = 0.8f;
            idealBottom = 0.0f;
            l = idealLeft + temp.size.x/2.0f/Screen.width;
            r = idealRight - temp.size.x/2.0f/Screen.width;
            d = idealTop - temp.size.y/Screen.height;
            u = idealBottom;
        }
        else
        {
            idealLeft = -1.0f;
            idealRight = 0.0f;
            idealTop = 0.8f;
            idealBottom = 0.0f;
            l = idealLeft + temp.size.x/2.0f/Screen.width;
            r = idealRight - temp.size.x/2.0f/Screen.width;
            d = idealTop - temp.size.y/2.0f/Screen.height;
            u = idealBottom + temp.size.y/2.0f/Screen.height;
        }
        m_Bounds = new Vector4(l, r, u, d);
    }

    public void Activate(bool newActiveState)
    {
        isActive = newActiveState;
        GetComponent<UISprite>().enabled = newActiveState;
        if (m_SecondarySprite != null)
            m_SecondarySprite.enabled = newActiveState;
    }

    void Update() { }

    /// <summary>
    /// Deltas arrive in pixels and are divided by the screen size to match relativeOffset. Example:
    /// a 20 px drag on a 1000 px wide screen adds 0.02 to x before x is clamped to [m_Bounds.x,
    /// m_Bounds.y] and y to [m_Bounds.z, m_Bounds.w].
    /// </summary>
    private void OnDrag(Vector2 delta)
    {
        Vector2 v = m_ParentAnchor.relativeOffset;
        v.x += delta.x/Screen.width;
        v.y += delta.y/Screen.height;
        v.x = Mathf.Max(Mathf.Min(v.x, m_Bounds.y), m_Bounds.x);
        v.y = Mathf.Max(Mathf.Min(v.y, m_Bounds.w ), m_Bounds.z );
        m_ParentAnchor.relativeOffset = v;
    }

    private void OnPress(bool isDown)
    {
        if (!isDown && isActive)
        {
            // Settings anchors are matched by the parent anchor's GameObject name. With no match,
            // nothing is copied, but the settings are still saved.
            GameSettings.Settings.GUI.Anchor a = GameSettings.GUI.m_Anchors.Find(
                delegate(GameSettings.Settings.GUI.Anchor item) { return item.m_Anchor.name == m_ParentAnchor.name; });

            if (a != null)
            {
                a.m_RelativePosition = new Vector2(m_ParentAnchor.relativeOffset.x, m_ParentAnchor.relativeOffset.y);
            }

            GameSettings.SaveSettings();

            if (IsPauseMenuControl)
                GameSettings.ReloadConfiguration();
        }
        else if (isDown && isActive)
        {
            // Pressing down on an active control already counts as a move, before any drag
            // happens.
            m_ParentMenuObject.ControlsDidMove();
        }
    }
}
