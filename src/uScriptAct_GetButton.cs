/*
 * Graph node that converts a button name to a ControllerManager.ButtonType and outputs whether
 * that button is currently pressed.
 */
using System;
using UnityEngine;

[FriendlyName("Get Button", "Tells whether the named on-screen button is held.")]
[NodePath("!Project-Z/Conditions/Input")]
public class uScriptAct_GetButton : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In([FriendlyName("Button Name")] string buttonName, [FriendlyName("Result")] out bool result)
    {
        // Enum.Parse is case-sensitive here and throws on a name that is not a ButtonType member.
        ControllerManager.ButtonType type = (ControllerManager.ButtonType)Enum.Parse(typeof(ControllerManager.ButtonType), buttonName);
        result = ControllerManager.GetButton(type).m_IsPressed;
    }
}
