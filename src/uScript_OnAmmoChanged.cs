/*
 * Relays the player inventory's three ammo events as graph events that carry an
 * InventoryEventArgs. OnEnable subscribes to PlayerStatus.Inventory, and OnDisable unsubscribes
 * unless the inventory is gone. Each handler drops the clip size and copies the weapon ID and
 * total ammo. Only the current-ammo handler passes the clip count; the other two pass -1 in its
 * place.
 */
using System;
using UnityEngine;

[FriendlyName("Ammo Changed Events","")]
[NodePath("!Project-Z/Events/Inventory")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
public class uScript_OnAmmoChanged: uScriptEvent
{
    public delegate void uScriptEventHandler(object sender, InventoryEventArgs args);

    [FriendlyName("On Current Ammo Changed")]
    public event uScriptEventHandler CurrentAmmoChanged;
    [FriendlyName("On Current Total Ammo Changed")]
    public event uScriptEventHandler CurrentInventoryAmmoChanged;
    [FriendlyName("On Inventory Ammo Changed")]
    public event uScriptEventHandler InventoryAmmoChanged;

    /// <summary>
    /// Read-only snapshot of one ammo change; AmmoInClip is -1 when the source event did not supply
    /// a clip count.
    /// </summary>
    public class InventoryEventArgs : EventArgs
    {
        WeaponDefs.WeaponID m_WeaponID;
        int m_AmmoInClip;
        int m_AmmoTotal;

        public InventoryEventArgs(WeaponDefs.WeaponID inWeaponID, int inAmmoClip, int inAmmoAll)
        {
            m_WeaponID = inWeaponID;
            m_AmmoInClip = inAmmoClip;
            m_AmmoTotal = inAmmoAll;
        }

        [FriendlyName("Weapon ID", "Weapon ID")]
        public WeaponDefs.WeaponID WeaponID 
        {
            get { return m_WeaponID; }
        }

        [FriendlyName("Ammo in Clip", "Current Weapon Ammo in Clip")]
        public int AmmoInClip {
            get { return m_AmmoInClip; }
        }

        [FriendlyName("Ammo in Inventory", "Current Weapon Ammo in Inventory")]
        public int AmmoTotal {
            get { return m_AmmoTotal; }
        }
    }


    void OnEnable()
    {
        // Assumes PlayerStatus.Inventory exists when this component is enabled; OnDisable removes
        // the subscriptions added here so they do not pile up across enable cycles.
        PlayerStatus.Inventory.OnCurrentAmmoChanged += OnCurrentAmmoChanged;
        PlayerStatus.Inventory.OnCurrentInventoryAmmoChanged += OnCurrentInventoryAmmoChanged;
        PlayerStatus.Inventory.OnInventoryAmmoChanged += OnInventoryAmmoChanged;
    }

    void OnDisable()
    {
        // The null check lets the component be disabled after the inventory is gone without a null
        // access.
        if (PlayerStatus.Inventory != null)
        {
            PlayerStatus.Inventory.OnCurrentAmmoChanged -= OnCurrentAmmoChanged;
            PlayerStatus.Inventory.OnCurrentInventoryAmmoChanged -= OnCurrentInventoryAmmoChanged;
            PlayerStatus.Inventory.OnInventoryAmmoChanged -= OnInventoryAmmoChanged;
        }
    }

    void OnCurrentAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
    {
        if (CurrentAmmoChanged != null)
        {
            // Raised only when something is subscribed; inClipSize is not forwarded.
            CurrentAmmoChanged(this, new InventoryEventArgs(inWID, inAmmoClip, inAmmoAll));
        }
    }

    void OnCurrentInventoryAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
    {
        if (CurrentInventoryAmmoChanged != null)
        {
            // Passes -1 for clip ammo, so listeners should read only AmmoTotal and WeaponID from
            // these events.
            CurrentInventoryAmmoChanged(this, new InventoryEventArgs(inWID, -1, inAmmoAll));
        }
    }

    void OnInventoryAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
    {
        if (InventoryAmmoChanged != null)
        {
            InventoryAmmoChanged(this, new InventoryEventArgs(inWID, -1, inAmmoAll));
        }
    }
}
