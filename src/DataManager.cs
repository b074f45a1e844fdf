using UnityEngine;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Collections.Generic;

public static class DataManager
{
    private static bool m_UpgradesWelcomePresented = false;
    private static MenuID m_ActionMenuID = MenuID.NONE;
    private static List<MissionInfoItem> m_MissionInfoList;
    private static AugmentationXMLSerialization.AugmentationXMLList m_AugmentationList;
    private static WeaponXMLSerialization.WeaponXMLList m_WeaponListXML;
    private static WeaponPrefsSerialization.WeaponList m_WeaponPrefsList;
    private static WeaponPrefsSerialization.WeaponList m_WeaponList;
    private static float m_MoneyAmount;
    private static PlayerStatus.PlayerCharacter m_CurrentCharacter = PlayerStatus.PlayerCharacter.Unknown;
    private static bool m_Initialized = false;
    private static LevelLoaderData.Levels m_NextLevel;
    private static readonly float k_InitialMoneyAmount = 0;

    public static bool UpgradesWelcomePresented
    {
        get { return m_UpgradesWelcomePresented; }
        set { m_UpgradesWelcomePresented = value; }
    }

    public static MenuID ActionMenuID
    {
        get { return m_ActionMenuID; }
        set { m_ActionMenuID = value; }
    }

    public static List<MissionInfoItem> MissionInfoList
    {
        get { return m_MissionInfoList; }
        set { m_MissionInfoList = value; }
    }

    public static AugmentationXMLSerialization.AugmentationXMLList AugmentationList
    {
        get { return m_AugmentationList; }
        set { m_AugmentationList = value; }
    }

    public static WeaponPrefsSerialization.WeaponList WeaponList
    {
        get { return m_WeaponList; }
        set { m_WeaponList = value; }
    }

    public static float MoneyAmount
    {
        get { return m_MoneyAmount; }
        set
        {
            m_MoneyAmount = value;
        }
    }

    public static PlayerStatus.PlayerCharacter CurrentCharacter
    {
        get { return m_CurrentCharacter; }
        set { m_CurrentCharacter = value; }
    }

    public static bool Initialized 
    {
        get { return m_Initialized; }
    }

    public static LevelLoaderData.Levels NextLevel
    {
        get { return m_NextLevel; }
        set { m_NextLevel = value; }
    }

    public static void Initialize()
    {
        if (m_Initialized)
        {
            return;
        }
        m_Initialized = true;
        m_ActionMenuID = MenuID.NONE;

        GameData.Initialize();
        GameCenterManager.Initialize();
        ReloadData();
    }

    public static void ReloadData()
    {
        LoadCharacter();
        LoadMoney();
        LoadMissionInfo();
        LoadUserPrefsAugmentaion();
        LoadUserPrefsWeapons();
        GameData.ReloadData();
    }

    public static void ResetData(PlayerStatus.PlayerCharacter newCharacter = PlayerStatus.PlayerCharacter.Unknown)
    {
        SlotManager.DeleteKeyFromCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER);
        SlotManager.DeleteKeyFromCloud(PlayerPrefsDefs.KEY_MONEY);
        SlotManager.DeleteKeyFromCloud(PlayerPrefsDefs.KEY_WEAPONS_COMPLEX);
        SlotManager.DeleteKeyFromCloud(PlayerPrefsDefs.KEY_MISSION_INFO);
        // Reset augmentation station upgrades presented status
        InteractiveAugmentationStation.ResetAllStations();
        // Reset new game plus when new game was started
        GlobalGameStatistic.ResetData();
        NewGamePlus.ResetNewGamePlus();

        m_MoneyAmount = k_InitialMoneyAmount;

        m_NextLevel = LevelLoaderData.Levels.prologue;
        if(m_WeaponList != null)
        {
            m_WeaponList.ClearWeapons();
        }
        m_WeaponList = null;
        if (m_MissionInfoList != null)
        {
            m_MissionInfoList.Clear();
        }
        m_MissionInfoList = null;

        GameData.ResetData();

        ResetAugmentations();

        LoadCharacter();
        m_CurrentCharacter = newCharacter;
        SaveCharacter();

        LoadUpgradesPresentedStatus();
        LoadUserPrefsAugmentaion();
        LoadUserPrefsWeapons();
        LoadMoney();
        LoadMissionInfo();
    }

    public static void ResetAugmentations()
    {
        SlotManager.DeleteKeyFromCloud(PlayerPrefsDefs.KEY_AUGMENTATION_ARM);
        SlotManager.DeleteKeyFromCloud(PlayerPrefsDefs.KEY_AUGMENTATION_HEAD);
        SlotManager.DeleteKeyFromCloud(PlayerPrefsDefs.KEY_AUGMENTATION_LEG);
        SlotManager.DeleteKeyFromCloud(PlayerPrefsDefs.KEY_AUGMENTATION_TORSO);
        if (m_AugmentationList != null)
        {
            m_AugmentationList.ClearAugmentations();
        }
        m_AugmentationList = null;       
    }

    public static void LoadUpgradesPresentedStatus()
    {
        if (!PlayerPrefs.HasKey(PlayerPrefsDefs.KEY_UPGRADES_WELCOME))
        {
            PlayerPrefs.SetInt(PlayerPrefsDefs.KEY_UPGRADES_WELCOME, 0);
        }

        m_UpgradesWelcomePresented = PlayerPrefs.GetInt(PlayerPrefsDefs.KEY_UPGRADES_WELCOME) == 0 ? false : true;
    }

    public static void SaveUpgradesPresentedStatus()
    {
        PlayerPrefs.SetInt(PlayerPrefsDefs.KEY_UPGRADES_WELCOME, m_UpgradesWelcomePresented ? 1 : 0);
    }

    /// <summary>
    /// Loads saved liste with last mission info for each extended level  
    /// </summary>
    public static void LoadMissionInfo()
    {
        string keyMenuText = SlotManager.GetStringFromCloud(PlayerPrefsDefs.KEY_MISSION_INFO, string.Empty);
        if (keyMenuText == null
                || keyMenuText.Length == 0)
        {
            CreateMissionInfo();
        }
        else
        {
            m_MissionInfoList = SlotManager.LoadFromCloud<List<MissionInfoItem>>(PlayerPrefsDefs.KEY_MISSION_INFO);
            if (m_MissionInfoList == null)
            {
                CreateMissionInfo();
            }
        }
    }

    public static void SaveMissionInfo()
    {
        SlotManager.SaveToCloud(PlayerPrefsDefs.KEY_MISSION_INFO, m_MissionInfoList);
    }

    /// <summary>
    /// Creates a new mission info if level list for extended levels was not created yet
    /// </summary>
    public static void CreateMissionInfo()
    {
        m_MissionInfoList = new List<MissionInfoItem>();
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_mission));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_02));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_03));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_04));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_05));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_11));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_12));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_13));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_14));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_21));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_22));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_23));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_31));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.first_miss_58));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.second_mission));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_05));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_mission));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_03));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_04));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_06));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_07));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_08));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_09));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_14));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_15));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_16));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_17));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.sec_miss_18));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.third_miss));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.third_miss_01));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.third_miss_06));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.third_miss_07));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.third_miss_10));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.third_miss_09));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.third_miss_02));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.third_miss_03));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.third_miss_04));
        m_MissionInfoList.Add(new MissionInfoItem(LevelLoaderData.Levels.third_miss_05));
    }

    /// <summary>
    /// Gets a first locked mission level.
    /// </summary>
    /// <returns>The first locked mission level.</returns>
    public static LevelLoaderData.Levels GetFirstLockedMission()
    {
        int i = 0;
        for (i = 0; i < 13; i++)
        {
            if (!m_MissionInfoList[i].m_FinishedStatus)
            {
                break;
            }
        }

        return m_MissionInfoList[i].m_MissionID;
    }

    /// <summary>
    /// Loads saved playing character from cloud
    /// </summary>
    public static void LoadCharacter()
    {
        if (!SlotManager.HasKeyInCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER))
        {
            m_CurrentCharacter = PlayerStatus.PlayerCharacter.Unknown;
        }
        else
        {
            m_CurrentCharacter = (PlayerStatus.PlayerCharacter)SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER, 0);
        }
    }

    /// <summary>
    /// Saves current character to cloud
    /// </summary>
    public static void SaveCharacter()
    {
        SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER, (int)m_CurrentCharacter);
    }

    /// <summary>
    /// Loads the money.
    /// </summary>
    public static void LoadMoney()
    {
        if (!SlotManager.HasKeyInCloud(PlayerPrefsDefs.KEY_MONEY))
        {
            m_MoneyAmount = k_InitialMoneyAmount;
        }
        else
        {
            m_MoneyAmount = SlotManager.GetFloatFromCloud(PlayerPrefsDefs.KEY_MONEY, 0);
        }
    }

    /// <summary>
    /// Saves the money to cloud
    /// </summary>
    public static void SaveMoney()
    {
        SlotManager.SetFloatToCloud(PlayerPrefsDefs.KEY_MONEY, m_MoneyAmount);
    }

    #region Augmentation data

    /// <summary>
    /// Loads the XML data which holds all augmentation data
    /// </summary>
    public static void LoadXMLAugmentationData()
    {
        XmlSerializer serializer = new XmlSerializer(typeof(AugmentationXMLSerialization.AugmentationXMLList));

        TextAsset text = (TextAsset)Resources.Load("Data/augmentation", typeof(TextAsset));
        StringReader reader = new StringReader(text.text);

        m_AugmentationList = (AugmentationXMLSerialization.AugmentationXMLList)serializer.Deserialize(reader);
    }

    /// <summary>
    /// Loads the user preference data for augmentation level of each body part on character.
    /// </summary>
    public static void LoadUserPrefsAugmentaion()
    {
        LoadXMLAugmentationData();

        foreach (AugmentationXMLSerialization.Augmentation augmentation in m_AugmentationList.Augmentations)
        {
            if (augmentation.AugmentationID == AugmentationDefs.Location.Arm)
            {
                augmentation.AugmentationLevel = SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_AUGMENTATION_ARM, 0);
            }
            else if (augmentation.AugmentationID == AugmentationDefs.Location.Head)
            {
                augmentation.AugmentationLevel = SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_AUGMENTATION_HEAD, 0);
            }
            else if (augmentation.AugmentationID == AugmentationDefs.Location.Leg)
            {
                augmentation.AugmentationLevel = SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_AUGMENTATION_LEG, 0);
            }
            else if (augmentation.AugmentationID == AugmentationDefs.Location.Torso)
            {
                augmentation.AugmentationLevel = SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_AUGMENTATION_TORSO, 0);
            }
        }
    }

    public static AugmentationXMLSerialization.Augmentation GetAugmentationByID(AugmentationDefs.Location augID)
    {
        foreach (AugmentationXMLSerialization.Augmentation augItem in m_AugmentationList.Augmentations)
        {
            if (augItem.AugmentationID == augID)
            {
                return augItem;
            }
        }

        return null;
    }

    public static AugmentationXMLSerialization.Ability GetAugmentation(AugmentationDefs.Location augID, int abilityID)
    {
        AugmentationXMLSerialization.Augmentation aug = GetAugmentationByID(augID);
        AugmentationXMLSerialization.Ability ability = null;
        if (aug != null)
        {
            ability = aug.Properties[aug.AugmentationLevel].Abilities[abilityID];
        }
        else
        {
            ability = null;
        }
        return ability;
    }

    public static void SaveAugmentations()
    {
        foreach (AugmentationXMLSerialization.Augmentation augmentation in m_AugmentationList.Augmentations)
        {
            if (augmentation.AugmentationID == AugmentationDefs.Location.Arm)
            {
                SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_AUGMENTATION_ARM, augmentation.AugmentationLevel);
            }
            else if (augmentation.AugmentationID == AugmentationDefs.Location.Head)
            {
                SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_AUGMENTATION_HEAD, augmentation.AugmentationLevel);
            }
            else if (augmentation.AugmentationID == AugmentationDefs.Location.Leg)
            {
                SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_AUGMENTATION_LEG, augmentation.AugmentationLevel);
            }
            else if (augmentation.AugmentationID == AugmentationDefs.Location.Torso)
            {
                SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_AUGMENTATION_TORSO, augmentation.AugmentationLevel);
            }
        }
    }

    #endregion //Augmentation data

    #region Weapon data

    public static void LoadXMLWeaponData()
    {
        XmlSerializer serializer = new XmlSerializer(typeof(WeaponXMLSerialization.WeaponXMLList));

        string weaponFileName = "Data/weapons_free2play";

        TextAsset text = (TextAsset)Resources.Load(weaponFileName, typeof(TextAsset));
        StringReader reader = new StringReader(text.text);

        m_WeaponListXML = (WeaponXMLSerialization.WeaponXMLList)serializer.Deserialize(reader);
    }

    public static void LoadUserPrefsWeapons()
    {
        LoadXMLWeaponData();
        CreateWeaponPrefsBasedOnXML();

        string weaponListText = SlotManager.GetStringFromCloud(PlayerPrefsDefs.KEY_WEAPONS_COMPLEX, string.Empty);
        if (weaponListText == null
                || weaponListText.Length == 0)
        {
            return;
        }

        m_WeaponPrefsList = SlotManager.LoadFromCloud<WeaponPrefsSerialization.WeaponList>(PlayerPrefsDefs.KEY_WEAPONS_COMPLEX);
        if (m_WeaponPrefsList == null)
        {
            return;
        }

        TransferDataFromXMLToPrefs();
    }

    private static WeaponPrefsSerialization.Weapon FindWeaponWithID(WeaponDefs.WeaponID weaponID)
    {
        for (int i = 0; i < m_WeaponPrefsList.Weapons.Length; i++)
        {
            WeaponPrefsSerialization.Weapon weap = m_WeaponPrefsList.Weapons[i];
            if (weap.WeaponID == weaponID)
            {
                return weap;
            }
        }

        return null;
    }

    public static void TransferDataFromXMLToPrefs()
    {
        for (int i = 0; i < m_WeaponList.Weapons.Length; i++)
        {
            WeaponPrefsSerialization.Weapon weaponXML = m_WeaponList.Weapons[i];
            WeaponPrefsSerialization.Weapon weapon = FindWeaponWithID(weaponXML.WeaponID);
            if (weapon == null)
            {
                continue;
            }

            weaponXML.DamageLevel = weapon.DamageLevel;
            weaponXML.MagazineLevel = weapon.MagazineLevel;
            weaponXML.PiercingLevel = weapon.PiercingLevel;
            weaponXML.ReloadLevel = weapon.ReloadLevel;
            weaponXML.AccuracyLevel = weapon.AccuracyLevel;
            weaponXML.PurchaseState = weapon.PurchaseState;
            weaponXML.BulletCount = weapon.BulletCount;
            weaponXML.WeaponSlot = weapon.WeaponSlot;
        }
    }

    private static void CreateWeaponPrefsBasedOnXML()
    {
        m_WeaponList = new WeaponPrefsSerialization.WeaponList(m_WeaponListXML.Weapons.Length);

        for (int i = 0; i < m_WeaponListXML.Weapons.Length; i++)
        {
            WeaponXMLSerialization.Weapon xmlWeapon = m_WeaponListXML.Weapons[i];
            WeaponPrefsSerialization.Weapon prefWeapon = m_WeaponList.Weapons[i];

            TransferPropertyList(prefWeapon, xmlWeapon);
            prefWeapon.AmmoMaxCount = xmlWeapon.AmmoMaxCount;
            prefWeapon.CartridgeBuyAmount = xmlWeapon.CartridgeBuyAmount;
            prefWeapon.CartridgeName = xmlWeapon.CartridgeName;
            prefWeapon.CartridgePrice = xmlWeapon.CartridgePrice;
            prefWeapon.CartridgePriceInfo = xmlWeapon.CartridgePriceInfo;
            prefWeapon.CartridgeSprite = xmlWeapon.CartridgeSprite;
            prefWeapon.Info = xmlWeapon.Info;
            prefWeapon.Name = xmlWeapon.Name;
            prefWeapon.Price = xmlWeapon.Price;
            prefWeapon.PriceGold = xmlWeapon.PriceGold;
            prefWeapon.Sprite = xmlWeapon.Sprite;
            prefWeapon.WeaponID = xmlWeapon.WeaponID;
            prefWeapon.WeaponSlotPossible = xmlWeapon.WeaponSlotPossible;

            prefWeapon.DamageLevel = xmlWeapon.DamageLevel;
            prefWeapon.MagazineLevel = xmlWeapon.MagazineLevel;
            prefWeapon.PiercingLevel = xmlWeapon.PiercingLevel;
            prefWeapon.ReloadLevel = xmlWeapon.ReloadLevel;
            prefWeapon.AccuracyLevel = xmlWeapon.AccuracyLevel;
            prefWeapon.PurchaseState = xmlWeapon.PurchaseState;
            prefWeapon.BulletCount = xmlWeapon.BulletCount;
            prefWeapon.WeaponSlot = xmlWeapon.WeaponSlot;
        }

    }

    private static void TransferPropertyList(WeaponPrefsSerialization.Weapon wP, WeaponXMLSerialization.Weapon wX)
    {
        if (wX.Accuracies != null)
        {
            wP.Accuracies = new WeaponPrefsSerialization.WeaponProperty[wX.Accuracies.Length];
            for (int a = 0; a < wX.Accuracies.Length; a++)
            {
                wP.Accuracies[a] = new WeaponPrefsSerialization.WeaponProperty();
                wP.Accuracies[a].Info = wX.Accuracies[a].Info;
                wP.Accuracies[a].Level = wX.Accuracies[a].Level;
                wP.Accuracies[a].PriceBuy = wX.Accuracies[a].PriceBuy;
                wP.Accuracies[a].ShortInfo = wX.Accuracies[a].ShortInfo;
                wP.Accuracies[a].Value = wX.Accuracies[a].Value;
            }
        }

        if (wX.Damages != null)
        {
            wP.Damages = new WeaponPrefsSerialization.WeaponProperty[wX.Damages.Length];
            for (int a = 0; a < wX.Damages.Length; a++)
            {
                wP.Damages[a] = new WeaponPrefsSerialization.WeaponProperty();
                wP.Damages[a].Info = wX.Damages[a].Info;
                wP.Damages[a].Level = wX.Damages[a].Level;
                wP.Damages[a].PriceBuy = wX.Damages[a].PriceBuy;
                wP.Damages[a].ShortInfo = wX.Damages[a].ShortInfo;
                wP.Damages[a].Value = wX.Damages[a].Value;
            }
        }

        if (wX.Magazines != null)
        {
            wP.Magazines = new WeaponPrefsSerialization.WeaponProperty[wX.Magazines.Length];
            for (int a = 0; a < wX.Magazines.Length; a++)
            {
                wP.Magazines[a] = new WeaponPrefsSerialization.WeaponProperty();
                wP.Magazines[a].Info = wX.Magazines[a].Info;
                wP.Magazines[a].Level = wX.Magazines[a].Level;
                wP.Magazines[a].PriceBuy = wX.Magazines[a].PriceBuy;
                wP.Magazines[a].ShortInfo = wX.Magazines[a].ShortInfo;
                wP.Magazines[a].Value = wX.Magazines[a].Value;
            }
        }

        if (wX.Reloads != null)
        {
            wP.Reloads = new WeaponPrefsSerialization.WeaponProperty[wX.Reloads.Length];
            for (int a = 0; a < wX.Reloads.Length; a++)
            {
                wP.Reloads[a] = new WeaponPrefsSerialization.WeaponProperty();
                wP.Reloads[a].Info = wX.Reloads[a].Info;
                wP.Reloads[a].Level = wX.Reloads[a].Level;
                wP.Reloads[a].PriceBuy = wX.Reloads[a].PriceBuy;
                wP.Reloads[a].ShortInfo = wX.Reloads[a].ShortInfo;
                wP.Reloads[a].Value = wX.Reloads[a].Value;
            }
        }

        if (wX.Piercinges != null)
        {
            wP.Piercinges = new WeaponPrefsSerialization.WeaponProperty[wX.Piercinges.Length];
            for (int a = 0; a < wX.Piercinges.Length; a++)
            {
                wP.Piercinges[a] = new WeaponPrefsSerialization.WeaponProperty();
                wP.Piercinges[a].Info = wX.Piercinges[a].Info;
                wP.Piercinges[a].Level = wX.Piercinges[a].Level;
                wP.Piercinges[a].PriceBuy = wX.Piercinges[a].PriceBuy;
                wP.Piercinges[a].ShortInfo = wX.Piercinges[a].ShortInfo;
                wP.Piercinges[a].Value = wX.Piercinges[a].Value;
            }
        }

    }

    private static void PrepareWeaponsForCharacter()
    {
        for (int i = 0; i < m_WeaponList.Weapons.Length; i++)
        {
            WeaponPrefsSerialization.Weapon weapon = m_WeaponList.Weapons[i];
            if (weapon.WeaponID == WeaponDefs.WeaponID.SmashWeston
                    && m_CurrentCharacter == PlayerStatus.PlayerCharacter.JaneFray)
            {
                weapon.DamageLevel = weapon.DamageLevel < 2 ? 2 : weapon.DamageLevel;
                weapon.PiercingLevel = weapon.PiercingLevel < 1 ? 1 : weapon.PiercingLevel;
                weapon.ReloadLevel = weapon.ReloadLevel < 2 ? 2 : weapon.ReloadLevel;
                weapon.AccuracyLevel = weapon.AccuracyLevel < 2 ? 2 : weapon.AccuracyLevel;
            }
            else if (weapon.WeaponID == WeaponDefs.WeaponID.M1912Future
                        && m_CurrentCharacter == PlayerStatus.PlayerCharacter.GunnarDavis)
            {
                weapon.DamageLevel = weapon.DamageLevel < 2 ? 2 : weapon.DamageLevel;
                weapon.MagazineLevel = weapon.MagazineLevel < 2 ? 2 : weapon.MagazineLevel;
                weapon.ReloadLevel = weapon.ReloadLevel < 1 ? 1 : weapon.ReloadLevel;
                weapon.AccuracyLevel = weapon.AccuracyLevel < 2 ? 2 : weapon.AccuracyLevel;
            }
        }
    }

    public static void SaveXMLToUserPrefsWeapons()
    {
        SlotManager.SaveToCloud(PlayerPrefsDefs.KEY_WEAPONS_COMPLEX, m_WeaponList);
    }

    public static WeaponPrefsSerialization.Weapon GetWeaponByID(WeaponDefs.WeaponID weapID)
    {
        foreach (WeaponPrefsSerialization.Weapon weapon in m_WeaponList.Weapons)
        {
            if (weapon.WeaponID == weapID)
            {
                return weapon;
            }
        }

        return null;
    }
    #endregion
}
