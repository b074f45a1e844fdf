/*
 * Moves player progress between the stored records held by DataManager and the live PlayerStatus
 * objects. The Read methods copy character, weapons, augmentations and money from storage into
 * PlayerStatus. SaveData and its helpers write the live inventory back. The purchase and upgrade
 * helpers edit DataManager's weapon records directly and save them at once. Most entry points call
 * DataManager.Initialize before touching data, so each can be called on its own. ReadWeapons
 * scales ammo capacity by the current carry multiplier, so ReadActualAugmentations must run first
 * for that multiplier to count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

public static class DatabaseWrapper
{
    /// <summary>
    /// Names the weapon property to raise. None means no upgrade: UpgradeWeapon ignores it, and
    /// GetLowestUpgradeForWeapon returns it when nothing can be raised.
    /// </summary>
    public enum UpgradeType
    {
        None,
        Damage,
        Reload,
        Accuracy,
        Magazine,
        Piercing,
    };

    public static void ReadCharacter()
    {
        // Passes 1 as the fallback for the stored character value. The int is cast straight to the
        // enum, so a stored number with no matching member passes through unchanged.
        PlayerStatus.CurrentCharacter = (PlayerStatus.PlayerCharacter)SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER,1);
    }

    /// <summary>
    /// Builds the live inventory from the stored weapon records. For each record it registers a
    /// holder if needed and fills in stats from the level tables and ammo from the saved bullet
    /// total. Then it picks the current weapon and refreshes the per-size current weapons.
    /// </summary>
    public static void ReadWeapons()
    {
        DataManager.Initialize();
        Inventory Inv = PlayerStatus.Inventory;

        // With no stored records, only the Error weapon is activated. The method returns before
        // the current weapon is chosen and before UpdateWeaponToPlayerPrefs runs.
        if (DataManager.WeaponList.Weapons.Length <= 0)
        {
            Inv.ActivateWeapon(WeaponDefs.WeaponID.Error, false);
            return;
        }

        // Error is the "none found" marker for both slots until a record claims one.
        WeaponDefs.WeaponID primaryWeapon = WeaponDefs.WeaponID.Error;
        WeaponDefs.WeaponID secondaryWeapon = WeaponDefs.WeaponID.Error;

        foreach (WeaponPrefsSerialization.Weapon preW in DataManager.WeaponList.Weapons)
        {
            WeaponDefs.WeaponHolder inWeapon = new WeaponDefs.WeaponHolder();
            inWeapon.m_WeaponID = preW.WeaponID;

            // Unknown IDs are registered with -1 for the other arguments, so every record has a
            // holder before its stats are written.
            if (!Inv.IsWeaponRegistered(inWeapon.m_WeaponID))
            {
                PlayerStatus.Inventory.RegisterWeapon(-1, inWeapon.m_WeaponID, -1, -1);
            }
            WeaponDefs.WeaponHolder storedWeapon = Inv.GetWeapon(inWeapon.m_WeaponID);
            // If registration still left no holder, the record is logged and skipped, and the
            // other weapons still load.
            if (storedWeapon == null)
            {
                Debug.LogError("Fatal error - failed to register weapon!");
                continue;
            }
            // Bullet damage is base damage times the piercing factor, truncated to int. For
            // example, 30 × 1.5 = 45, and 30 × 1.25 = 37.5 becomes 37.
            float damageBase = GetValueBasedOn<float, WeaponPrefsSerialization.WeaponProperty>(preW.Damages, preW.DamageLevel, 30.0f, "Damages");
            float PiercingBase = GetValueBasedOn<float, WeaponPrefsSerialization.WeaponProperty>(preW.Piercinges, preW.PiercingLevel, 1.0f, "Piercinges");

            storedWeapon.m_BulletDamage = (int)(damageBase * PiercingBase);
            // The clip size comes from the magazine table as a float and is truncated. 10 is used
            // only when the table is null or empty.
            storedWeapon.m_ClipSize = (int)GetValueBasedOn<float, WeaponPrefsSerialization.WeaponProperty>(preW.Magazines, preW.MagazineLevel, 10, "Magazines");
            storedWeapon.m_ReloadSpeedMultiplier = GetValueBasedOn<float, WeaponPrefsSerialization.WeaponProperty>(preW.Reloads, preW.ReloadLevel, 1.0f, "Reloads");

            storedWeapon.m_AccuracyMultiplier = GetValueBasedOn<float, WeaponPrefsSerialization.WeaponProperty>(preW.Accuracies, preW.AccuracyLevel, 1.0f, "Accuracies");

            // The saved total is split into clip and reserve. With a clip of 10, a total of 25
            // gives 10 in the clip and 15 in reserve. A total of 6 gives 6 in the clip and 0 in
            // reserve.
            storedWeapon.m_AmmoInClip = (preW.BulletCount > storedWeapon.m_ClipSize) ? storedWeapon.m_ClipSize : preW.BulletCount;
            storedWeapon.m_AmmoCount = preW.BulletCount - storedWeapon.m_AmmoInClip;
            storedWeapon.m_AmmoMaxOriginal = preW.AmmoMaxCount;
            // The unscaled maximum is kept beside the scaled one. With 100 stored and CarryMul
            // 1.25, m_AmmoMax is 125.
            storedWeapon.m_AmmoMax = (int)(storedWeapon.m_AmmoMaxOriginal * PlayerStatus.Augmentations.CarryMul);
           
            // Any record with a slot above 0 is enabled. The Paralyzer is also enabled when
            // purchased, even if its slot is 0.
            storedWeapon.m_Enabled = preW.WeaponSlot > 0 ? true : false;

            if (preW.WeaponID == WeaponDefs.WeaponID.Paralyzer)
            {
                if (preW.PurchaseState)
                {
                    storedWeapon.m_Enabled = true;
                }
            }

            // Slot 2 marks the primary weapon and slot 1 the secondary. If several records share a
            // slot, the last one in the list wins.
            if (preW.WeaponSlot == 2)
            {
                primaryWeapon = preW.WeaponID;
            }
            if (preW.WeaponSlot == 1)
            {
                secondaryWeapon = preW.WeaponID;
            }
        }

        // The current weapon is chosen in this order: primary, then secondary, then an enabled
        // Paralyzer, then Error.
        if (primaryWeapon != WeaponDefs.WeaponID.Error)
        {
            Inv.CurrentWeapon = primaryWeapon;
        }
        else if (secondaryWeapon != WeaponDefs.WeaponID.Error)
        {
            Inv.CurrentWeapon = secondaryWeapon;
        }
        else
        {
            WeaponDefs.WeaponHolder paralyzerWeapon = Inv.GetWeapon(WeaponDefs.WeaponID.Paralyzer);
            if (paralyzerWeapon != null && paralyzerWeapon.m_Enabled)
            {
                Inv.CurrentWeapon = WeaponDefs.WeaponID.Paralyzer;
            }
            else
            {
                Inv.CurrentWeapon = WeaponDefs.WeaponID.Error;
            }
        }

        UpdateWeaponToPlayerPrefs();
    }

    /// <summary>
    /// Sets the big, small and explosive current weapons to the first ID in each size list. When a
    /// list is empty, the previous value is left as it was.
    /// </summary>
    private static void UpdateWeaponToPlayerPrefs()
    {
        List<WeaponDefs.WeaponID> tmpWeaponList = WeaponDefs.GetPlayersWeaponFromWeaponSize(WeaponDefs.WeaponSize.Big);
        List<WeaponDefs.WeaponID> tmpWeaponList2 = WeaponDefs.GetPlayersWeaponFromWeaponSize(WeaponDefs.WeaponSize.Small);
        List<WeaponDefs.WeaponID> tmpWeaponList3 = WeaponDefs.GetPlayersWeaponFromWeaponSize(WeaponDefs.WeaponSize.Explosive);

        if (tmpWeaponList.Count > 0)
        {
            PlayerStatus.Inventory.CurrentWeaponBig = tmpWeaponList[0];
        }
        if (tmpWeaponList2.Count > 0)
        {
            PlayerStatus.Inventory.CurrentWeaponSmall = tmpWeaponList2[0];
        }
        if (tmpWeaponList3.Count > 0)
        {
            PlayerStatus.Inventory.CurrentWeaponExplosive = tmpWeaponList3[0];
        }
    }

    /// <summary>
    /// Each body location stores two augmentations, at index 0 and index 1. All eight multipliers
    /// are assigned before Aug.Update runs, so Update sees a complete set.
    /// </summary>
    public static void ReadActualAugmentations()
    {
		DataManager.Initialize();
        AugmentationData Aug = PlayerStatus.Augmentations;

        Aug.SpecialAbilityDurationMul = DataManager.GetAugmentation(AugmentationDefs.Location.Head, 0).Value;
        Aug.SpecialAbilityReuseMul = DataManager.GetAugmentation(AugmentationDefs.Location.Head, 1).Value;
        
        Aug.MovementSpeedMul = DataManager.GetAugmentation(AugmentationDefs.Location.Leg, 0).Value;
        Aug.CarryMul = DataManager.GetAugmentation(AugmentationDefs.Location.Leg, 1).Value;

        Aug.HealChamberSpeedMul = DataManager.GetAugmentation(AugmentationDefs.Location.Torso, 0).Value;
        Aug.MaximumHPMul = DataManager.GetAugmentation(AugmentationDefs.Location.Torso, 1).Value;

        Aug.ParalyzerMultiHit = DataManager.GetAugmentation(AugmentationDefs.Location.Arm, 0).Value;
        Aug.ParalyzerReuseMul = DataManager.GetAugmentation(AugmentationDefs.Location.Arm, 1).Value;

        Aug.Update();
    }

    /// <summary>
    /// Saves the augmentation data first. Then it calls StoreUsed on every
    /// InteractiveAugmentationStation found among loaded objects.
    /// </summary>
    public static void SaveAugmentations()
    {
		DataManager.Initialize();

		DataManager.SaveAugmentations();

		InteractiveAugmentationStation[] Stations = UnityEngine.Object.FindObjectsOfType(typeof(InteractiveAugmentationStation)) as InteractiveAugmentationStation[];

        foreach (InteractiveAugmentationStation Station in Stations)
        {
            Station.StoreUsed();
        }
    }

    public static void ReadStoredAugmentations()
    {
        DataManager.Initialize();

		DataManager.LoadUserPrefsAugmentaion();
    }

    /// <summary>
    /// Reloads right after the reset, so the in-memory augmentation values match the reset state.
    /// </summary>
    public static void ResetAugmentations()
    {
        DataManager.Initialize();
        
		DataManager.ResetAugmentations();
		DataManager.LoadUserPrefsAugmentaion();
	}

    public static void ReadMoney()
    {
		DataManager.Initialize();

        // The stored amount is cast to int, which drops any fraction.
        PlayerStatus.Inventory.SetMoney((int)DataManager.MoneyAmount );

    }

    /// <summary>
    /// Writes weapons, then money, then augmentations. Each step calls Initialize itself.
    /// </summary>
    public static void SaveData()
    {
        SaveWeapons(PlayerStatus.Inventory.m_Weapons);
        SaveMoney(PlayerStatus.Inventory.m_Money);
        SaveAugmentations();
    }

    /// <summary>
    /// Only enabled holders are written, so a disabled weapon's record keeps its old values. Each
    /// written record stores clip plus reserve as one total, the inverse of the split in
    /// ReadWeapons. It is also marked purchased and put back into its possible slot.
    /// </summary>
    static private void SaveWeapons(List<WeaponDefs.WeaponHolder> inWeapons)
    {
		DataManager.Initialize();
		foreach (WeaponDefs.WeaponHolder storedWeapon in inWeapons)
        {
            if (!storedWeapon.m_Enabled)
            {
                continue;
            }
            WeaponPrefsSerialization.Weapon outWeapon = DataManager.GetWeaponByID(storedWeapon.m_WeaponID);
            if (outWeapon != null)
            {
                outWeapon.BulletCount = storedWeapon.m_AmmoInClip + storedWeapon.m_AmmoCount;
                outWeapon.PurchaseState = true;
                outWeapon.WeaponSlot = outWeapon.WeaponSlotPossible;
            }
        }

        DataManager.SaveXMLToUserPrefsWeapons();
    }

    /// <summary>
    /// Marks a weapon as bought and saves. With inFullUpgrade, every level is set to the last index
    /// of its table. The method returns false only when no record exists for the ID.
    /// </summary>
    public static bool ForceActivateWeapon(WeaponDefs.WeaponID inWeaponID, bool inFullUpgrade)
    {
        DataManager.Initialize();
        WeaponPrefsSerialization.Weapon outWeapon = DataManager.GetWeaponByID(inWeaponID);
        if (outWeapon == null)
        {
            return false;
        }
        outWeapon.PurchaseState = true;

        if (inFullUpgrade)
        {
            outWeapon.DamageLevel = outWeapon.Damages.Length - 1;
            outWeapon.ReloadLevel = outWeapon.Reloads.Length - 1;
            outWeapon.MagazineLevel = outWeapon.Magazines.Length - 1;
            outWeapon.AccuracyLevel = outWeapon.Accuracies.Length - 1;
            outWeapon.PiercingLevel = outWeapon.Piercinges.Length - 1;
        }

        DataManager.SaveXMLToUserPrefsWeapons();

        return true;
    }

    public static bool IsWeaponPurchased(WeaponDefs.WeaponID inWeaponID)
    {
        DataManager.Initialize();
        WeaponPrefsSerialization.Weapon outWeapon = DataManager.GetWeaponByID(inWeaponID);
        if (outWeapon == null)
        {
            return false;
        }
        return outWeapon.PurchaseState;
    }

    public static bool IsWeaponFullyUpgraded(WeaponDefs.WeaponID inWeaponID)
    {
        DataManager.Initialize();
        WeaponPrefsSerialization.Weapon outWeapon = DataManager.GetWeaponByID(inWeaponID);
        if (outWeapon == null)
        {
            return false;
        }
        return InWeaponFullyUpgraded(outWeapon);
    }

    /// <summary>
    /// An unpurchased weapon never counts as fully upgraded. Otherwise all five levels must be at
    /// or above the last index of their tables.
    /// </summary>
    static private bool InWeaponFullyUpgraded(WeaponPrefsSerialization.Weapon inWeapon)
    {
        if (!inWeapon.PurchaseState)
        {
            return false;
        }

        bool damageUpgraded = inWeapon.DamageLevel >= (inWeapon.Damages.Length - 1);
        bool reloadUpgraded = inWeapon.ReloadLevel >= (inWeapon.Reloads.Length - 1);
        bool magazineUpgraded = inWeapon.MagazineLevel >= (inWeapon.Magazines.Length - 1);
        bool accuracyUpgraded = inWeapon.AccuracyLevel >= (inWeapon.Accuracies.Length - 1);
        bool piercingUpgraded = inWeapon.PiercingLevel >= (inWeapon.Piercinges.Length - 1);

        return damageUpgraded && reloadUpgraded && accuracyUpgraded && piercingUpgraded && magazineUpgraded;
    }

    static public List<WeaponDefs.WeaponID> GetAllUpgradableWeapons()
    {
        // 15 is only the starting capacity; the list grows as needed. It collects purchased
        // weapons that still have at least one level to gain.
        List<WeaponDefs.WeaponID> outList = new List<WeaponDefs.WeaponID>(15);
        DataManager.Initialize();
        foreach (WeaponPrefsSerialization.Weapon outWeapon in DataManager.WeaponList.Weapons)
        {
            if (!outWeapon.PurchaseState || InWeaponFullyUpgraded(outWeapon))
            {
                continue;
            }
            outList.Add(outWeapon.WeaponID);
        }
        return outList;
    }
    /// <summary>
    /// Returns the property with the lowest level that can still be raised. It returns None for an
    /// unknown ID, an unpurchased weapon, or a weapon with every property at maximum.
    /// </summary>
    static public UpgradeType GetLowestUpgradeForWeapon(WeaponDefs.WeaponID inWeaponID)
    {
        DataManager.Initialize();
        WeaponPrefsSerialization.Weapon outWeapon = DataManager.GetWeaponByID(inWeaponID);
        if (outWeapon == null)
        {
            return UpgradeType.None;
        }

        if(!outWeapon.PurchaseState)
        {
            return UpgradeType.None;
        }

        UpgradeType outUpgrade = UpgradeType.None;
        int outLowestLevel = int.MaxValue;
        // A property already at its last index becomes int.MaxValue. It then never passes the
        // strict "less than" tests below.
        int testingDamageLevel = (outWeapon.DamageLevel < (outWeapon.Damages.Length - 1)) ? outWeapon.DamageLevel : int.MaxValue;
        int testingReloadLevel = (outWeapon.ReloadLevel < (outWeapon.Reloads.Length - 1)) ? outWeapon.ReloadLevel : int.MaxValue;
        int testingAccuracyLevel = (outWeapon.AccuracyLevel < (outWeapon.Accuracies.Length - 1)) ? outWeapon.AccuracyLevel : int.MaxValue;
        int testingMagazineLevel = (outWeapon.MagazineLevel < (outWeapon.Magazines.Length - 1)) ? outWeapon.MagazineLevel : int.MaxValue;
        int testingPiercingLevel = (outWeapon.PiercingLevel < (outWeapon.Piercinges.Length - 1)) ? outWeapon.PiercingLevel : int.MaxValue;

        // The strict comparison breaks ties in order: Damage, Reload, Accuracy, Magazine,
        // Piercing. For example, with levels Damage 2, Reload 1 and Accuracy 1, Reload wins.
        if (testingDamageLevel < outLowestLevel)
        {
            outLowestLevel = testingDamageLevel;
            outUpgrade = UpgradeType.Damage;
        }
        if (testingReloadLevel < outLowestLevel)
        {
            outLowestLevel = testingReloadLevel;
            outUpgrade = UpgradeType.Reload;
        }
        if (testingAccuracyLevel < outLowestLevel)
        {
            outLowestLevel = testingAccuracyLevel;
            outUpgrade = UpgradeType.Accuracy;
        }
        if (testingMagazineLevel < outLowestLevel)
        {
            outLowestLevel = testingMagazineLevel;
            outUpgrade = UpgradeType.Magazine;
        }
        if (testingPiercingLevel < outLowestLevel)
        {
            testingPiercingLevel = testingMagazineLevel;
            outUpgrade = UpgradeType.Piercing;
        }
        return outUpgrade;
    }
    /// <summary>
    /// Raises one property by a single level and saves. It does nothing for None, an unknown ID or
    /// an unpurchased weapon.
    /// </summary>
    static public void UpgradeWeapon(WeaponDefs.WeaponID inWeaponID, UpgradeType inUpgrade)
    {
        if (inUpgrade == UpgradeType.None)
        {
            return;
        }
        DataManager.Initialize();
        WeaponPrefsSerialization.Weapon outWeapon = DataManager.GetWeaponByID(inWeaponID);
        if (outWeapon == null)
        {
            return;
        }

        if (!outWeapon.PurchaseState)
        {
            return;
        }

        switch (inUpgrade)
        {
            case UpgradeType.Damage:
				// Mathf.Min keeps the level within the table. With 4 entries, level 3 stays at 3,
				// while level 1 becomes 2.
				outWeapon.DamageLevel = Mathf.Min(outWeapon.DamageLevel + 1, outWeapon.Damages.Length - 1);
                break;
            case UpgradeType.Reload:
				outWeapon.ReloadLevel = Mathf.Min(outWeapon.ReloadLevel + 1, outWeapon.Reloads.Length - 1);
                break;
            case UpgradeType.Accuracy:
				outWeapon.AccuracyLevel = Mathf.Min(outWeapon.AccuracyLevel + 1, outWeapon.Accuracies.Length - 1);
                break;
            case UpgradeType.Magazine:
				outWeapon.MagazineLevel = Mathf.Min(outWeapon.MagazineLevel + 1, outWeapon.Magazines.Length - 1);
                break;
            case UpgradeType.Piercing:
				outWeapon.PiercingLevel = Mathf.Min(outWeapon.PiercingLevel + 1, outWeapon.Piercinges.Length - 1);
                break;
        }

        DataManager.SaveXMLToUserPrefsWeapons();
    }
    static private void SaveMoney(int inMoney)
    {
        DataManager.Initialize();
		// The amount is set on DataManager before SaveMoney, which persists it.
		DataManager.MoneyAmount = inMoney;
        DataManager.SaveMoney();
    }

    static public void ClearFinishedStatusForAllLevels()
    {
        DataManager.Initialize();
        // Every mission is cleared in memory first, so there is only one save at the end.
        foreach (MissionInfoItem mission in DataManager.MissionInfoList)
        {
            mission.m_FinishedStatus = false;
        }
        DataManager.SaveMissionInfo();
    }

    static public void SetMissionFinished(LevelLoaderData.Levels levelID, bool finishStatus)
    {
        DataManager.Initialize();
        // Find returns the first mission with this level ID. If none matches, nothing changes and
        // nothing is saved.
        MissionInfoItem missionInfo = DataManager.MissionInfoList.Find((MissionInfoItem r) => { return r.m_MissionID == levelID;});
        if (missionInfo != null)
        {
            missionInfo.m_FinishedStatus = finishStatus;
            DataManager.SaveMissionInfo();
        }
    }

    /// <summary>
    /// Reads the "Value" property of a table entry chosen by level. A null table logs an error and
    /// returns inDefault, and an empty table returns inDefault without logging.
    /// </summary>
    static private Y GetValueBasedOn<Y, T>(T[] inArray, int inLevel, Y inDefault, string inDebugName)
    {
        Y outValue = inDefault;
        if (inArray == null)
        {
            Debug.LogError("Error while reading [" + inDebugName + "] table! - Array is NULL!");
            return outValue;
        }

        // A table with one entry gives that entry for every level.
        if (inArray.Length == 1 )
        {
            // A failed read leaves outValue at default(T), not inDefault, because GetValue resets
            // its out parameter first. For float that means 0.
            if (!GetValue<Y>(inArray[0], "Value", out outValue))
            {
                Debug.LogError("Can't read value!");
            }
        }
        else if (inArray.Length > 1)
        {
            // The level is used directly as the array index.
            if (!GetValue<Y>(inArray[inLevel], "Value", out outValue))
            {
                Debug.LogError("Can't read value!");
            }
        }
        return outValue;
    }

    /// <summary>
    /// Finds a public property by name through reflection and unboxes its value to T. It returns
    /// false when the property is missing or the cast fails.
    /// </summary>
    static private bool GetValue<T>(object inObject, string inValueName, out T outValue)
    {
        outValue = default(T);
        System.Reflection.PropertyInfo propInfo = inObject.GetType().GetProperty(inValueName);
        if (propInfo == null)
        {
            return false;
        }
        object value = propInfo.GetValue(inObject, null);
        try
        {
            // Unboxing needs the exact type. A boxed float read as float works, but a boxed int
            // read as float throws InvalidCastException. That exception is caught and logged, and
            // the method returns false.
            outValue = (T)value;
        }
        catch(System.Exception e)
        {
            Debug.LogError(inObject.ToString() + " -> " + e.Message);
            return false;
        }
        return true;
    }
}
