using UnityEngine;

// A dropped loot: using it (or the level's end) gives its item and shows what it gave.
public class InteractiveLoot : InteractiveObject
{
	public Item Item { get; set; }

	public void ForceUse()
	{
		OnUse();
	}

	protected override bool OnUse()
	{
		if (Item == null)
		{
			return false;
		}

		Item.Consume();
		foreach (string message in Item.GetMessages())
		{
			LootRewardGUI.ShowReward(message);
		}
		Item = null;

		return base.OnUse();
	}
}
