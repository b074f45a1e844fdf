/*
 * Raises the Inventory Loaded graph event whenever the player inventory reports that it has
 * loaded. The handler is attached in OnEnable and detached in OnDisable, which skips detaching if
 * the inventory no longer exists.
 */
using System;
using UnityEngine;

[FriendlyName("Inventory Loaded","")]
[NodePath("!Project-Z/Events/Inventory")]
[NodeAutoAssignMasterInstance(true)]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Fires an event signal when a level is finished loading.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Level_Load")]
public class uScript_OnInventoryLoaded: uScriptEvent
{
	public delegate void uScriptEventHandler(object sender, System.EventArgs args);

	[FriendlyName("On Inventory Loaded")]
	public event uScriptEventHandler InventoryWasLoaded;

	void OnEnable()
	{
        // Requires PlayerStatus.Inventory to exist by the time this component is enabled.
        PlayerStatus.Inventory.OnInventoryLoaded += OnInventoryLoaded;
	}
    void OnDisable()
    {
        if (PlayerStatus.Inventory != null)
        {
            PlayerStatus.Inventory.OnInventoryLoaded -= OnInventoryLoaded;
        }
    }

    void OnInventoryLoaded()
    {
        if (InventoryWasLoaded != null)
        {
            InventoryWasLoaded(this, new System.EventArgs());
        }
    }
}
