/*
 * Graph node whose one input calls DeactivateAllWeapons on the inventory held by PlayerStatus.
 */
using UnityEngine;

[FriendlyName("Deactivate All Weapons", "Takes every weapon away from the player.")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
public class uScriptAct_DeactivateAllWeapon : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Deactivate")]
    public void Deactivate()
    {
        PlayerStatus.Inventory.DeactivateAllWeapons();
    }
}
