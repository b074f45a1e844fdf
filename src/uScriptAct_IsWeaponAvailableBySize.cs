/*
 * Graph node that outputs true when the player's inventory returns an active weapon of the given
 * size, and false when it returns null.
 */
using UnityEngine;

[FriendlyName("Is Weapon Available By Size", "Tells whether the player has a weapon of that size.")]
[NodePath("!Project-Z/Conditions/PlayerStatus")]
public class uScriptAct_IsWeaponAvailableBySize : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In([FriendlyName("Size")] WeaponDefs.WeaponSize Size, [FriendlyName("Available")] out bool Available)
    {
        Available = PlayerStatus.Inventory.GetActiveWeaponBySize(Size) != null;
    }
}
