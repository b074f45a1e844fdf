/*
 * Weapon action node. Without ActivateOnly, Activate hands the ID to the inventory's
 * ActivateWeapon. With ActivateOnly, it enables the stored holder and marks it available on the
 * player. Deactivate always calls DeactivateWeapon. Out is a constant true.
 */
using UnityEngine;

[FriendlyName("Activate Weapon", "Makes a weapon available (and wields it) or takes it away.")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
public class uScriptAct_ActivateWeapon : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Activate")]
    public void Activate(
        [FriendlyName("Weapon")] WeaponDefs.WeaponID ID,
        [FriendlyName("Activate Only", "Makes the weapon available without wielding it.")] bool ActivateOnly)
    {
        if (!ActivateOnly)
        {
            PlayerStatus.Inventory.ActivateWeapon(ID);
            return;
        }
        WeaponDefs.WeaponHolder weapon = PlayerStatus.Inventory.GetWeapon(ID);
        // An ID with no holder in the inventory does nothing.
        if (weapon != null)
        {
            weapon.m_Enabled = true;
            PlayerStatus.Player.SetWeaponAvailable(weapon);
        }
    }

    [FriendlyName("Deactivate")]
    public void Deactivate([FriendlyName("Weapon")] WeaponDefs.WeaponID ID, bool ActivateOnly)
    {
        PlayerStatus.Inventory.DeactivateWeapon(ID);
    }
}
