/*
 * Relays the player inventory's weapon events as graph events that carry the weapon ID: current
 * weapon changed, weapon available and weapon unavailable. OnEnable attaches one handler per
 * inventory event, and OnDisable detaches them if the inventory still exists. Each handler wraps
 * the ID in a WeaponEventArgs and raises its event only when something is listening.
 */
using System;
using UnityEngine;

[FriendlyName("Weapon Changed Events","")]
[NodePath("!Project-Z/Events/Inventory")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
public class uScript_OnWeaponChanged : uScriptEvent
{
    public delegate void uScriptEventHandler(object sender, WeaponEventArgs args);

    [FriendlyName("On Current Weapon Changed")]
    public event uScriptEventHandler CurrentWeaponChanged;
    [FriendlyName("On Weapon Available")]
    public event uScriptEventHandler WeaponAvailable;
    [FriendlyName("On Weapon Unavailable")]
    public event uScriptEventHandler WeaponUnavailable;

    /// <summary>
    /// Immutable carrier for a single weapon ID, exposed to the graph through the WeaponID
    /// property.
    /// </summary>
    public class WeaponEventArgs : EventArgs
    {
        WeaponDefs.WeaponID m_WeaponID;
        public WeaponEventArgs(WeaponDefs.WeaponID inWeaponID)
        {
            m_WeaponID = inWeaponID;
        }
        [FriendlyName("Weapon ID", "Weapon ID")] 
        public WeaponDefs.WeaponID WeaponID { get { return m_WeaponID; } }
    }

    void OnEnable()
    {
        // Requires PlayerStatus.Inventory to exist when this component is enabled; pairing these
        // with the removals in OnDisable keeps repeated enabling from adding duplicate handlers.
        PlayerStatus.Inventory.OnCurrentWeaponChanged += OnCurrentWeaponChanged;
        PlayerStatus.Inventory.OnWeaponAvailable += OnWeaponAvailable;
        PlayerStatus.Inventory.OnWeaponUnavailable += OnWeaponUnavailable;
    }

    void OnDisable()
    {
        // Skipping the removal when the inventory is gone avoids a null access during disable.
        if (PlayerStatus.Inventory != null)
        {
            PlayerStatus.Inventory.OnCurrentWeaponChanged -= OnCurrentWeaponChanged;
            PlayerStatus.Inventory.OnWeaponAvailable -= OnWeaponAvailable;
            PlayerStatus.Inventory.OnWeaponUnavailable -= OnWeaponUnavailable;
        }
    }

    void OnCurrentWeaponChanged(WeaponDefs.WeaponID inWID)
    {
        if (CurrentWeaponChanged != null)
        {
            CurrentWeaponChanged(this, new WeaponEventArgs(inWID));
        }
    }

    void OnWeaponAvailable(WeaponDefs.WeaponID inWID)
    {
        if (WeaponAvailable != null)
        {
            WeaponAvailable(this, new WeaponEventArgs(inWID));
        }
    }

    void OnWeaponUnavailable(WeaponDefs.WeaponID inWID)
    {
        if (WeaponUnavailable != null)
        {
            WeaponUnavailable(this, new WeaponEventArgs(inWID));
        }
    }
}
