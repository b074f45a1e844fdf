/*
 * Defines loot items, each with a type and display name, an effect applied in Consume, and pickup
 * text from GetMessages, which by default is just the name. Weapon items unlock or upgrade a
 * weapon through DatabaseWrapper. Money goes to PlayerStatus.Inventory and gold to GoldWrapper,
 * and both are added to mission statistics. A gift consumes and reports each wrapped item in list
 * order.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class Item
{
	public enum ItemType
	{
		Gold,
		Weapon,
		Upgrade,
		Money,
		Gift,
	}

	public Item(ItemType inItemType, string inName)
	{
		Type = inItemType;
		Name = inName;
	}

	public ItemType Type { get; private set; }

	public string Name { get; protected set; }

	public abstract void Consume();
	public virtual string[] GetMessages() 
	{
		return new string[] { Name };
	}
}

public class WeaponItem : Item
{
	/// <summary>
	/// The upgrade flag only chooses ItemType.Upgrade over Weapon. Consume decides between
	/// unlocking and upgrading from the purchase state.
	/// </summary>
	public WeaponItem(WeaponDefs.WeaponID inWeapon, string inSpeechID, bool inIsUpgrade)
		: base(inIsUpgrade ? ItemType.Upgrade : ItemType.Weapon, SpeechTable.GetSpeech(inSpeechID))
	{
		Weapon = inWeapon;
	}

	public WeaponDefs.WeaponID Weapon { get; private set; }

	public DatabaseWrapper.UpgradeType Upgrade { get; private set; }

	/// <summary>
	/// A weapon not yet purchased is activated and nothing else happens. Otherwise the lowest
	/// upgrade returned is applied, and None applies nothing.
	/// </summary>
	public override void Consume()
	{
		if (!DatabaseWrapper.IsWeaponPurchased(Weapon))
		{
			DatabaseWrapper.ForceActivateWeapon(Weapon, false);
			return;
		}

		Upgrade = DatabaseWrapper.GetLowestUpgradeForWeapon(Weapon);
		if (Upgrade != DatabaseWrapper.UpgradeType.None)
		{
			DatabaseWrapper.UpgradeWeapon(Weapon, Upgrade);
		}
	}

	/// <summary>
	/// Upgrade is set only by Consume, so this text reflects the last Consume call.
	/// </summary>
	public override string[] GetMessages()
	{
		if (Upgrade == DatabaseWrapper.UpgradeType.None)
		{
			return new string[] {
				"New Weapon!\n" + LootDefs.WEAPON_COLOR_NORMAL + Name
			};
		}
		else
		{
			return new string[] {
				"Upgrade\n" + LootDefs.WEAPON_COLOR_NORMAL + Name + "[-]\n[" + Upgrade + "]"
			};
		}
	}
}

public class MoneyItem : Item
{
	public MoneyItem(int inAmount)
		: base(ItemType.Money, LootDefs.MONEY_COLOR + "+ " + inAmount + " Credits")
	{
		Amount = inAmount;
	}

	public int Amount { get; private set; }

	public override void Consume()
	{
		// Money reaches the inventory only when one exists, but the looted total is counted either
		// way.
		if (PlayerStatus.Inventory != null)
			PlayerStatus.Inventory.AddMoney(Amount);

		PlayerStatus.MissionStatistic.m_Other.MoneyLooted += Amount;
	}
}

public class GoldItem : Item
{
	public GoldItem(int inAmount)
		: base(ItemType.Gold, LootDefs.GOLD_COLOR + "+ " + inAmount + " Gold Bar" + (inAmount > 1 ? "s" : string.Empty))
	{
		Amount = inAmount;
	}

	public int Amount { get; private set; }

	public override void Consume()
	{
		GoldWrapper.DepositGold(Amount);
		PlayerStatus.MissionStatistic.m_Other.GoldLooted += Amount;
	}
}

public class GiftItem : Item
{
	public GiftItem(List<Item> inItems)
		: base(ItemType.Gift, "Gift")
	{
		Items = inItems;
	}

	public List<Item> Items { get; private set; }

	public override void Consume()
	{
		Items.ForEach(i => i.Consume());
	}

	public override string[] GetMessages()
	{
		List<string> messages = new List<string>(Items.Count);
		Items.ForEach(i => messages.AddRange(i.GetMessages()));

		return messages.ToArray();
	}
}
