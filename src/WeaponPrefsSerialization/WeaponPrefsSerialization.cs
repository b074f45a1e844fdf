/*
 * Holds the player's saved state for each weapon as XML under a "weapons" root with one "weapon"
 * element per entry. Only WeaponID, the purchase state, bullet count, weapon slot and the five
 * upgrade levels are written or read. Names, prices, cartridge data and the per-level
 * WeaponProperty tables are XmlIgnore, so they exist only in memory and must be filled in from
 * elsewhere after loading.
 */
using UnityEngine;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

// These classes are to associate Weapon properties from external PREFS folder
namespace WeaponPrefsSerialization
{
	[XmlRoot(ElementName="weapons")]
	public class WeaponList
	{
		[XmlElement(ElementName="weapon")]
		public Weapon[] Weapons
		{ get; set; }
		
		/// <summary>
		/// Fills every slot with a default Weapon so that no entry is null. A capacity of 0 gives
		/// an empty array, and a negative capacity throws when the array is allocated.
		/// </summary>
		public WeaponList(int capacity)
		{
			Weapons = new Weapon[capacity];
			
			for (int i = 0; i < capacity; ++i)
			{
				Weapons[i] = new Weapon();
			}
			
		}
		
		/// <summary>
		/// XmlSerializer needs this parameterless constructor. Weapons stays null until it is
		/// deserialized or assigned.
		/// </summary>
		public WeaponList(){}
		
		public void ClearWeapons()
		{
			// After clearing, serializing the list writes no weapon elements, and any reader of
			// Weapons must handle null.
			Weapons = null;
		}
	}

	public class Weapon
	{
		// NOT related to external settings file
		[XmlIgnore] public string Name
		{ get; set; }
		
		/// <summary>
		/// This property has no attribute, so it is stored under the default element name
		/// "WeaponID", with the enum written as its member name.
		/// </summary>
		public WeaponDefs.WeaponID WeaponID
		{ get; set; }
		
		[XmlIgnore] public string Info
		{ get; set; }
		
		[XmlIgnore] public float Price
		{ get; set; }
		
		[XmlIgnore] public float PriceGold
		{ get; set; }

		[XmlIgnore] public string Sprite
		{ get; set; }
		
		[XmlIgnore] public string CartridgeName
		{ get; set; }
		
		[XmlIgnore] public float CartridgePrice
		{ get; set; }
	
		[XmlIgnore] public int CartridgeBuyAmount
		{ get; set; }
		
		[XmlIgnore] public string CartridgePriceInfo
		{ get; set; }
		
		[XmlIgnore] public string CartridgeSprite
		{ get; set; }
		
		[XmlIgnore] public int AmmoMaxCount
		{ get; set; }
		
		// These properties related to Prefs
		
		[XmlElement(ElementName="purchaseState")] public bool PurchaseState
		{ get; set; }

		[XmlElement(ElementName="bulletCount")] public int BulletCount
		{ get; set; }
		
		
		[XmlElement(ElementName="damageLevel")] public int DamageLevel
		{ get; set; }
		
		[XmlElement(ElementName="weaponSlot")] public int WeaponSlot
		{ get; set; }

		[XmlIgnore] public int WeaponSlotPossible
		{ get; set; }
		
		[XmlIgnore] public WeaponProperty[] Damages
		{ get; set; }
		
		[XmlElement(ElementName="reloadLevel")] public int ReloadLevel
		{ get; set; }
		
		[XmlIgnore] public WeaponProperty[] Reloads
		{ get; set; }
		
		[XmlElement(ElementName="magazineLevel")] public int MagazineLevel
		{ get; set; }
		
		[XmlElement(ElementName="piercingLevel")] public int PiercingLevel
		{ get; set; }
		
		[XmlIgnore] public WeaponProperty[] Magazines
		{ get; set; }
		
		[XmlElement(ElementName="accuracyLevel")] public int AccuracyLevel
		{ get; set; }
		
		[XmlIgnore] public WeaponProperty[] Accuracies
		{ get; set; }
		
		[XmlIgnore] public WeaponProperty[] Piercinges
		{ get; set; }

		/// <summary>
		/// Loading starts from these zero and false values, so any element missing from the saved
		/// XML keeps them. String and array members stay null.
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
	/// Every member is ignored by XmlSerializer, so a serialized instance would be an empty
	/// element.
	/// </summary>
	public class WeaponProperty
	{
		[XmlIgnore] public float Value
		{ get; set; }
		
		[XmlIgnore] public int Level
		{ get; set; }
		
		[XmlIgnore] public float PriceBuy
		{ get; set; }
		
		[XmlIgnore] public string ShortInfo
		{ get; set; }

		[XmlIgnore] public string Info
		{ get; set; }
		
		public WeaponProperty(){}
	}
}
