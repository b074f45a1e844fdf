/* WeaponDefs.cs: Definitions of weapons that can be in inventory.
 */

using UnityEngine;
using System.Collections.Generic;

public static class WeaponDefs
{
	/// <summary>
	/// Inventory.GetWeaponPriority ranks these sizes; their order here is not that ranking.
	/// </summary>
	public enum WeaponSize
	{
		None,
		Small,
		Big,
		Special,
		Explosive
	}

	/// <summary>
	/// Values are not grouped by size; the comments group them, and m_WeaponSizeMap holds the sizes
	/// the code actually uses. Error (0) is the default of any unset field of this type.
	/// </summary>
	public enum WeaponID
	{
		Error = 0,

		Hands = 1,

		// Special
		Paralyzer = 2,

		// Small
		M1912Future = 3,
		SmashWeston = 4,
		Gaussian = 9,
		ChainSaw = 17,

		// Big
		AK48 = 5,
		RemShotGun = 6,
		Commando = 7,
		Hammershot = 8,
		Spassitel = 10,
		Karabina = 11,
		Bow = 12,
		Crossbow = 13,
		MiniGun = 18,
		Felina = 19,

		// Explosive
		FragGrenade = 14,
		ShockGrenade = 15,
		TripMine = 16,
	}
	
	[System.Serializable]
	public class WeaponHolder
	{
		public WeaponDefs.WeaponID 	m_WeaponID;
		public WeaponDefs.WeaponSize m_WeaponSize;
		public int					m_AmmoInClip;
		public int					m_AmmoCount;
		public int					m_AmmoMax;
		public int					m_AmmoMaxOriginal;
		public int					m_ClipSize = -1;
		public int					m_BulletDamage;
		public int					m_UC_ID;
		public bool					m_Enabled;
		public float				m_AccuracyMultiplier = 1.0f;
		public float				m_ReloadSpeedMultiplier = 1.0f;

		/// <summary>
		/// The parameterless constructor leaves m_UC_ID and m_ClipSize at -1. The full constructor
		/// sets both from its arguments and derives m_WeaponSize from the ID.
		/// </summary>
		public WeaponHolder()
		{
			m_UC_ID = -1;
		}

		public WeaponHolder(WeaponDefs.WeaponID inID, int inAmmoActual, int inClipSize, int inAmmoMax, int inUCID)
		{
			m_WeaponID = inID;
			m_AmmoCount = inAmmoActual;
			m_ClipSize = inClipSize;
			
			// Both maximums start equal.
			m_AmmoMaxOriginal = m_AmmoMax = inAmmoMax;
			m_UC_ID = inUCID;

			m_WeaponSize = WeaponDefs.GetSizeOfWeapon(m_WeaponID);
		}
	}

	/// <summary>
	/// Error has no entry, so it reports None, the same as Hands.
	/// </summary>
	private static readonly Dictionary<WeaponID, WeaponSize> m_WeaponSizeMap = new Dictionary<WeaponID, WeaponSize> {
		{ WeaponID.Hands, WeaponSize.None },

		{ WeaponID.Paralyzer, WeaponSize.Special },

		{ WeaponID.M1912Future, WeaponSize.Small},
		{ WeaponID.SmashWeston, WeaponSize.Small},
        { WeaponID.Gaussian, WeaponSize.Small },
		{ WeaponID.ChainSaw, WeaponSize.Small },

		{ WeaponID.AK48, WeaponSize.Big},
		{ WeaponID.RemShotGun, WeaponSize.Big},
		{ WeaponID.Commando, WeaponSize.Big},
		{ WeaponID.Hammershot, WeaponSize.Big},
		{ WeaponID.Spassitel, WeaponSize.Big},
		{ WeaponID.Karabina, WeaponSize.Big},
		{ WeaponID.Bow, WeaponSize.Big},
		{ WeaponID.Crossbow, WeaponSize.Big},
		{ WeaponID.MiniGun, WeaponSize.Big},
		{ WeaponID.Felina, WeaponSize.Big},

		{ WeaponID.FragGrenade, WeaponSize.Explosive},
		{ WeaponID.ShockGrenade, WeaponSize.Explosive},
		{ WeaponID.TripMine, WeaponSize.Explosive}
    };

	/// <summary>
	/// Only weapons listed here can come from the character fallback in
	/// GetPlayersWeaponFromWeaponSize.
	/// </summary>
	private static readonly Dictionary<WeaponID, PlayerStatus.PlayerCharacter> m_CharacterWeaponsMap = new Dictionary<WeaponID, PlayerStatus.PlayerCharacter> {
		{WeaponID.M1912Future, PlayerStatus.PlayerCharacter.GunnarDavis},
		{WeaponID.AK48, PlayerStatus.PlayerCharacter.GunnarDavis},
		{WeaponID.Commando, PlayerStatus.PlayerCharacter.GunnarDavis},
		{WeaponID.Karabina, PlayerStatus.PlayerCharacter.GunnarDavis},
		{WeaponID.SmashWeston, PlayerStatus.PlayerCharacter.JaneFray},
		{WeaponID.RemShotGun, PlayerStatus.PlayerCharacter.JaneFray},
		{WeaponID.Hammershot, PlayerStatus.PlayerCharacter.JaneFray},
		{WeaponID.Spassitel, PlayerStatus.PlayerCharacter.JaneFray}
	};

	public static List<WeaponID> GetAllWeaponsBySize(WeaponSize inWeaponSize)
	{
		List<WeaponID> result = new List<WeaponID>();

		foreach (var pair in m_WeaponSizeMap)
		{
			if (pair.Value == inWeaponSize)
				result.Add(pair.Key);
		}

		return result;
	}

	public static WeaponSize GetSizeOfWeapon(WeaponID inWeapon)
	{
		WeaponSize found = WeaponSize.None;
		// On a miss TryGetValue sets found to the default, None, so unmapped IDs report None.
		m_WeaponSizeMap.TryGetValue(inWeapon, out found);
		return found;
	}

	/// <summary>
	/// Returns the IDs of enabled inventory weapons of this size. More than one is logged as an
	/// error, but all are still returned. With none enabled it falls back to the current
	/// character's mapped weapons of that size, which can be empty, for example for Explosive.
	/// </summary>
	public static List<WeaponID> GetPlayersWeaponFromWeaponSize(WeaponSize inWeaponSize)
	{
		List<WeaponID> res = new List<WeaponID>();
		List<WeaponHolder> available = PlayerStatus.Inventory.m_Weapons.FindAll(wh => wh.m_Enabled && wh.m_WeaponSize == inWeaponSize);
		if (available.Count > 1)
		{
			Debug.LogError("Invalid number of same size weapons(" + inWeaponSize + "): " + available.Count + "[" + DebugOutputWeapons(available) + "]");
		}
		if (available.Count >= 1)
		{
			available.ForEach(wh => res.Add(wh.m_WeaponID));
		}
		else
		{
			var curCharacter = PlayerStatus.CurrentCharacter;
			foreach (var pair in m_CharacterWeaponsMap)
			{
				if (pair.Value == curCharacter && GetSizeOfWeapon(pair.Key) == inWeaponSize)
					res.Add(pair.Key);
			}
		}

		return res;
	}

	/// <summary>
	/// Returns the first weapon, in the order the other overload gives, that is also in
	/// inAvailableWeapons, otherwise Error.
	/// </summary>
	public static WeaponID GetPlayersWeaponFromWeaponSize(WeaponSize inWeaponSize, List<WeaponID> inAvailableWeapons)
	{
		//take any available weapon from set of required weapons
		List<WeaponID> available = GetPlayersWeaponFromWeaponSize(inWeaponSize);
		foreach (var weapon in available)
		{
			if (inAvailableWeapons.Contains(weapon))
			{
				return weapon;
			}
		}
		// we don't have any expected weapon, just take error
		return WeaponID.Error;
	}

	/// <summary>
	/// Joins the IDs with | and drops the trailing one. This needs a non-empty list, which holds
	/// because it is only called when more than one weapon is found.
	/// </summary>
	private static string DebugOutputWeapons(List<WeaponHolder> available)
	{
		string res = string.Empty;
		available.ForEach(x => res += x.m_WeaponID + "|");
		res = res.Remove(res.Length - 1);
		return res;
	}
}
