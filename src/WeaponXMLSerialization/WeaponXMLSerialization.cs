/*
 * Describes the full definition of each weapon as read from XML: name, info text, cash and gold
 * prices, sprite, cartridge details, ammo limit and state. Each upgradeable property (damage,
 * reload, magazine, accuracy, piercing) is a wrapped list of WeaponProperty levels. The element
 * names of the state fields match those used by the saved-state classes. The classes have no logic
 * beyond default values.
 */
using UnityEngine;
using System.Xml;
using System.Xml.Serialization;

namespace WeaponXMLSerialization
{
	/// <summary>
	/// Shares the "weapons" root name with the saved-state list, so each serializer accepts the
	/// other's root element. XmlSerializer skips unmapped elements by default.
	/// </summary>
	[XmlRoot(ElementName="weapons")]
	public class WeaponXMLList
	{
		/// <summary>
		/// Array items sit directly under the root with no wrapper element, unlike the property
		/// tables below.
		/// </summary>
		[XmlElement(ElementName="weapon")]
		public Weapon[] Weapons
		{ get; set; }
		
		/// <summary>
		/// Unlike the saved-state list there is no capacity constructor, so Weapons is null until
		/// it is deserialized.
		/// </summary>
		public WeaponXMLList(){}
		
		public void ClearWeapons()
		{ Weapons = null; }
	}

	public class Weapon
	{
		[XmlElement(ElementName="name")]			public string Name { get; set; }
		
		/// <summary>
		/// Parsed by enum member name; text that matches no member makes Deserialize throw
		/// InvalidOperationException.
		/// </summary>
		[XmlElement(ElementName="weaponID")] 		public WeaponDefs.WeaponID WeaponID { get; set; }
		
		[XmlElement(ElementName="info")] 			public string Info { get; set; }
		
		[XmlElement(ElementName="price")] 			public float Price { get; set; }
		
		[XmlElement(ElementName="priceGold")] 		public float PriceGold { get; set; }

		[XmlElement(ElementName="sprite")] 			public string Sprite { get; set; }
		
		[XmlElement(ElementName="cartridgeName")] 	public string CartridgeName { get; set; }
		
		[XmlElement(ElementName="cartridgePrice")] 	public float CartridgePrice { get; set; }
	
		[XmlElement(ElementName="cartridgeBuyAmount")] 	public int CartridgeBuyAmount { get; set; }
		
		[XmlElement(ElementName="cartridgePriceInfo")] 	public string CartridgePriceInfo { get; set; }
		
		[XmlElement(ElementName="cartridgeSprite")] 	public string CartridgeSprite { get; set; }
		
		[XmlElement(ElementName="ammoMaxCount")] 	public int AmmoMaxCount { get; set; }
		
		[XmlElement(ElementName="purchaseState")] 	public bool PurchaseState { get; set; }

		[XmlElement(ElementName="bulletCount")] 	public int BulletCount { get; set; }
		
		
		[XmlElement(ElementName="damageLevel")] 	public int DamageLevel { get; set; }
		
		[XmlElement(ElementName="weaponSlot")] 		public int WeaponSlot { get; set; }

		[XmlElement(ElementName="weaponSlotPossible")] 		public int WeaponSlotPossible { get; set; }
		
		/// <summary>
		/// Read as &lt;damages&gt;&lt;damage&gt;...&lt;/damage&gt;&lt;/damages&gt;. The weapons
		/// panel indexes these tables by upgrade level, so entry 0 is the base value and the
		/// highest usable level is the entry count minus one.
		/// </summary>
		[XmlArray("damages"), XmlArrayItem("damage")] 			public WeaponProperty[] Damages { get; set; }
		
		
		[XmlElement(ElementName="reloadLevel")] 	public int ReloadLevel { get; set; }
		
		[XmlArray("reloads"), XmlArrayItem("reload")] 			public WeaponProperty[] Reloads { get; set; }
		
		
		[XmlElement(ElementName="magazineLevel")] 	public int MagazineLevel { get; set; }
		
		[XmlElement(ElementName="piercingLevel")] 	public int PiercingLevel { get; set; }
		
		[XmlArray("magazines"), XmlArrayItem("magazine")] 		public WeaponProperty[] Magazines { get; set; }
		
		
		[XmlElement(ElementName="accuracyLevel")] 	public int AccuracyLevel { get; set; }
		
		[XmlArray("accuracies"), XmlArrayItem("accuracy")] 		public WeaponProperty[] Accuracies { get; set; }
		
		/// <summary>
		/// The element names must match the data exactly as spelled here, or the table stays null.
		/// </summary>
		[XmlArray("piercinges"), XmlArrayItem("piercing")] 		public WeaponProperty[] Piercinges { get; set; }

		
		
		/// <summary>
		/// Any scalar element absent from the XML keeps these defaults, and absent tables stay
		/// null.
		/// </summary>
		public Weapon()
		{
			Price							= 0;
			PriceGold						= 0;
			
			DamageLevel						= 0;
			MagazineLevel					= 0;
			PiercingLevel					= 0;
			ReloadLevel						= 0;
			AccuracyLevel					= 0;
			
			PurchaseState					= false;
			
			BulletCount						= 0;
			WeaponSlot						= 0;
		}
	}
	
	/// <summary>
	/// One level of an upgradeable property: its value, level number, upgrade cost and display
	/// texts.
	/// </summary>
	public class WeaponProperty
	{
		[XmlElement(ElementName="value")] 		public float Value { get; set; }
		
		[XmlElement(ElementName="level")] 		public int Level { get; set; }
		
		[XmlElement(ElementName="priceBuy")] 		public float PriceBuy { get; set; }
		
		[XmlElement(ElementName="shortInfo")] 		public string ShortInfo { get; set; }

		[XmlElement(ElementName="info")] 		public string Info { get; set; }
		
		public WeaponProperty(){}
	}
}
