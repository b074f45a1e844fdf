/*
 * Decides what a killed enemy drops. LootDefs holds the tables: probability multipliers per enemy
 * type, a cumulative currency table and the weapon tiers. LootManager, which Force* callers reach
 * through a static field, listens to BattleManager.OnDeath and counts kills. Once a start-up delay
 * has passed, it rolls first for currency and, if nothing spawned, for a weapon, with each chance
 * growing as the cube of the kills since the last drop of that kind. The kill count at each drop
 * is saved per slot through SlotManager, and a spawned item gets the prefab matched to its item
 * type and may be wrapped in a gift.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public static class LootDefs
{
    /// <summary>
    /// Used as one currency option, as the money in CreateCompensation, and as the minimum money in
    /// a random gift that carries no gold.
    /// </summary>
    public const int MONEY_COMPENSATION = 5000;
    public const int GOLD_COMPENSATION = 5;
    /// <summary>
    /// Kills since the last currency drop at which the base chance reaches 1, before enemy and
    /// difficulty scaling; see ComputeProbabilityMultiplier.
    /// </summary>
    public const float CURRENCY_DROP_MAGIC_NUMBER = 50.0f;
    /// <summary>
    /// The same threshold for weapon drops, so weapons need six times as many kills as currency for
    /// the same chance.
    /// </summary>
    public const float WEAPON_DROP_MAGIC_NUMBER = 300.0f;
    
    /// <summary>
    /// Color tags put in front of reward text, as Rewards does with GOLD_COLOR.
    /// </summary>
    public static readonly string MONEY_COLOR = "[FFFFFF]";
    public static readonly string GOLD_COLOR = "[FFCC00]";
    public static readonly string WEAPON_COLOR_NORMAL = "[FA4646]";
    
    /// <summary>
    /// Defers building an item until spawn time; SpawnItem calls it once and treats a null result
    /// as no drop.
    /// </summary>
    public delegate Item ItemCreator();
    
    /// <summary>
    /// Speech IDs handed to WeaponItem with each weapon; WeaponFactory below pairs each one with
    /// its weapon ID.
    /// </summary>
    public static readonly string WEAPON_SPT_M1912Future = "WEP00_001.Z";
    public static readonly string WEAPON_SPT_SmashWeston = "WEP00_002.Z";
    public static readonly string WEAPON_SPT_AK48 = "WEP00_005.Z";
    public static readonly string WEAPON_SPT_RemShotGun = "WEP00_003.Z";
    public static readonly string WEAPON_SPT_Commando = "WEP00_006.Z";
    public static readonly string WEAPON_SPT_Hammershot = "WEP00_004.Z";
    public static readonly string WEAPON_SPT_Gaussian = "WEP00_010.Z";
    public static readonly string WEAPON_SPT_Spassitel = "WEP00_009.Z";
    public static readonly string WEAPON_SPT_Karabina = "WEP00_008.Z";
    public static readonly string WEAPON_SPT_Bow = "WEP00_011.Z";
    public static readonly string WEAPON_SPT_Crossbow = "WEP00_012.Z";
    public static readonly string WEAPON_SPT_ChainSaw = "WEP00_013.Z";
    public static readonly string WEAPON_SPT_MiniGun = "WEP00_014.Z";
    public static readonly string WEAPON_SPT_Felina = "WEP00_015.Z";
    
    /// <summary>
    /// Scales both drop chances by enemy type, and types missing here count as 1. With 10 kills
    /// since the last currency drop the base chance is (10/50)^3 = 0.008, so a Zenlalio gives 8 and
    /// wins the roll.
    /// </summary>
    public static Dictionary<AudioManager.EnemyType, float> ProbabilityMultipliers = new Dictionary<AudioManager.EnemyType, float>()
    {
        {AudioManager.EnemyType.Default, 1.0f},
        {AudioManager.EnemyType.Hazmat, 2.0f},
        {AudioManager.EnemyType.Security, 2.0f},
        {AudioManager.EnemyType.FattyBoy, 3.0f},
        {AudioManager.EnemyType.ChainSawBoy, 6.0f},
        {AudioManager.EnemyType.MinigunBoy, 8.0f},
        {AudioManager.EnemyType.BigBadGuy, 10.0f},
        {AudioManager.EnemyType.Zenlalio, 1000.0f}
    };
    
    /// <summary>
    /// Cumulative thresholds: GetCurrencyToSpawn draws r in [0, 1] and takes the first entry whose
    /// threshold is at least r, so gold gets 10%, the 5000, 3000 and 2000 money entries 20% each,
    /// and 1000 money 30%. The list must stay in ascending order, which LootManager.Awake enforces,
    /// and the last threshold of 1.0 means every draw matches.
    /// </summary>
    public static List<CurrencyCreatorHolder> CurrencyFactory = new List<CurrencyCreatorHolder>()
    {
        new CurrencyCreatorHolder(0.1f, () => {return new GoldItem(1);}),
        new CurrencyCreatorHolder(0.3f, () => {return new MoneyItem(LootDefs.MONEY_COMPENSATION);}),
        new CurrencyCreatorHolder(0.5f, () => {return new MoneyItem(3000);}),
        new CurrencyCreatorHolder(0.7f, () => {return new MoneyItem(2000);}),
        new CurrencyCreatorHolder(1.0f, () => {return new MoneyItem(1000);})
    };
    
    // weapon loot factory
    public enum LootTiers
    {
        Tier1 = 0,
        Tier2,
        Tier3,
        Tier4,
        Tier5
    }
    
    /// <summary>
    /// FindCreatorInfoFor searches these lists and returns the first entry with a matching ID, or
    /// null when the weapon is in no tier.
    /// </summary>
    public static Dictionary<LootTiers, List<WeaponCreatorInfo>> WeaponFactory = new Dictionary<LootTiers, List<WeaponCreatorInfo>>()
    {
        {LootTiers.Tier1, new List<WeaponCreatorInfo>(){new WeaponCreatorInfo(WeaponDefs.WeaponID.AK48, WEAPON_SPT_AK48),
                                                        new WeaponCreatorInfo(WeaponDefs.WeaponID.RemShotGun, WEAPON_SPT_RemShotGun),
                                                        new WeaponCreatorInfo(WeaponDefs.WeaponID.SmashWeston, WEAPON_SPT_SmashWeston),
                                                        new WeaponCreatorInfo(WeaponDefs.WeaponID.M1912Future, WEAPON_SPT_M1912Future)}},
        {LootTiers.Tier2, new List<WeaponCreatorInfo>(){new WeaponCreatorInfo(WeaponDefs.WeaponID.Commando, WEAPON_SPT_Commando),
                                                        new WeaponCreatorInfo(WeaponDefs.WeaponID.Hammershot, WEAPON_SPT_Hammershot)}},
        {LootTiers.Tier3, new List<WeaponCreatorInfo>(){new WeaponCreatorInfo(WeaponDefs.WeaponID.Gaussian, WEAPON_SPT_Gaussian),
                                                        new WeaponCreatorInfo(WeaponDefs.WeaponID.Spassitel, WEAPON_SPT_Spassitel),
                                                        new WeaponCreatorInfo(WeaponDefs.WeaponID.Karabina, WEAPON_SPT_Karabina)}},
        {LootTiers.Tier4, new List<WeaponCreatorInfo>(){new WeaponCreatorInfo(WeaponDefs.WeaponID.Bow, WEAPON_SPT_Bow),
                                                        new WeaponCreatorInfo(WeaponDefs.WeaponID.Crossbow, WEAPON_SPT_Crossbow)}},
        {LootTiers.Tier5, new List<WeaponCreatorInfo>(){new WeaponCreatorInfo(WeaponDefs.WeaponID.MiniGun, WEAPON_SPT_MiniGun),
                                                        new WeaponCreatorInfo(WeaponDefs.WeaponID.Felina, WEAPON_SPT_Felina)}}
    };
    
    /// <summary>
    /// The arguments are captured in a closure, so each call of the returned creator builds a new
    /// WeaponItem.
    /// </summary>
    public static LootDefs.ItemCreator CreateWeaponCreator(WeaponDefs.WeaponID inWeaponID, string inSpeechID, bool inIsUpgrade)
    {
        return () => {return new WeaponItem(inWeaponID, inSpeechID, inIsUpgrade);};
    }

    /// <summary>
    /// Fallback drop once every tier weapon is fully upgraded: a gift of MONEY_COMPENSATION money
    /// and GOLD_COMPENSATION gold with no item.
    /// </summary>
    public static Item CreateCompensation()
    {
        return CreateGiftFrom(null, MONEY_COMPENSATION, GOLD_COMPENSATION);
    }

    /// <summary>
    /// Bundles an optional item with money and gold. A null item and non-positive amounts are left
    /// out, so (null, 0, 0) yields a gift with an empty list.
    /// </summary>
    public static GiftItem CreateGiftFrom(Item inItem, int inMoney, int inGold)
    {
        MoneyItem moneyItem = inMoney > 0 ? new MoneyItem(inMoney) : null;
        GoldItem goldItem = inGold > 0 ? new GoldItem(inGold) : null;
        List<Item> items = new List<Item>()
        {
            inItem,
            moneyItem,
            goldItem
        };
        
        items.RemoveAll(i => i == null);
        
        return new GiftItem(items);
    }
    
    public static WeaponCreatorInfo FindCreatorInfoFor(WeaponDefs.WeaponID inWeaponID)
    {
        foreach (var kvp in WeaponFactory)
        {
            WeaponCreatorInfo info = kvp.Value.Find(w => w.m_WeaponID == inWeaponID);
            if (info != null)
            {
                return info;
            }
        }
        
        return null;
    }
    
    /// <summary>
    /// m_Probability is a cumulative upper bound in [0, 1], not the entry's own chance.
    /// </summary>
    public class CurrencyCreatorHolder
    {
        public float m_Probability;
        public LootDefs.ItemCreator m_ItemCreator;
    
        public CurrencyCreatorHolder(float inProbability, LootDefs.ItemCreator inItemCreator)
        {
            m_Probability = inProbability;
            m_ItemCreator = inItemCreator;
        }
    }
    
    /// <summary>
    /// Pairs a weapon ID with the speech ID that CreateWeaponCreator passes to WeaponItem.
    /// </summary>
    public class WeaponCreatorInfo
    {
        public WeaponDefs.WeaponID m_WeaponID;
        public string m_SpeechID;
    
        public WeaponCreatorInfo(WeaponDefs.WeaponID inWeaponID, string inSpeechID)
        {
            m_WeaponID = inWeaponID;
            m_SpeechID = inSpeechID;
        }
    }
}

/// <summary>
/// Handles transition from zombie dying to its reward
/// </summary>
public class LootManager : MonoBehaviour
{
    /// <summary>
    /// Maps item types to loot prefabs; SpawnItem refuses any item whose type has no entry here.
    /// </summary>
    public List<GamePrefabHolder> m_GamePrefabHolder;
    /// <summary>
    /// When false, an item of type Money is refused, so a currency roll that picks money spawns
    /// nothing, leaves the currency counter unreset and lets the weapon roll go ahead.
    /// </summary>
    public bool m_AllowMoney = false;
    /// <summary>
    /// Seconds after Awake during which kills still count but drop no loot.
    /// </summary>
    public float m_MinimalTimeToSpawn = 30.0f;
    
    float m_AllowedTime;
    
    // persistent holders of "when to spawn"
    public static readonly string KEY_ZOMBIES_KILLED_FROM_LAST_CURRENCY_LOOT = "KEY_ZOMBIES_KILLED_FROM_LAST_CURRENCY_LOOT";
    public static readonly string KEY_ZOMBIES_KILLED_FROM_LAST_WEAPON_LOOT = "KEY_ZOMBIES_KILLED_FROM_LAST_WEAPON_LOOT";
    
    int m_ZombiesKilledFromLastCurrencyLoot;
    int m_ZombiesKilledFromLastWeaponLoot;
    /// <summary>
    /// Running kill total, seeded from the global statistic and raised on each death. The two
    /// counters above hold its value at the last drop of each kind, so the difference is the number
    /// of kills since that drop.
    /// </summary>
    int m_ActualKilledZombies;
    
    void Awake()
    {
        // The Force* methods go through this static handle and return false while it is null, as
        // it is again after OnDestroy.
        m_THIS = this;
        
        // The statistic must be loaded before ZombiesKilled is read, and m_ActualKilledZombies
        // must be set before ReadKilledZombies clamps the saved counters to it.
        GlobalGameStatistic.LoadData();
        m_ActualKilledZombies = GlobalGameStatistic.GlobalStatistic.m_Shooting.ZombiesKilled;
        SortCurrencyProbabilities();
        
        BattleManager.OnDeath += OnZombieDeath;
        m_AllowedTime = Time.time + m_MinimalTimeToSpawn;
        ReadKilledZombies();
    }

    void OnDestroy()
    {
        m_THIS = null;
        // Unsubscribing keeps the static event from calling into a destroyed manager.
        BattleManager.OnDeath -= OnZombieDeath;
    }
    
    // Interface
    
    public static void ForceCollectAllLoot()
    {
        // Finds every InteractiveLoot in the scene and uses it at once.
        InteractiveLoot[] prefabs = FindObjectsOfType(typeof(InteractiveLoot)) as InteractiveLoot[];
        foreach (InteractiveLoot prefab in prefabs)
        {
            if (prefab != null)
                prefab.ForceUse();
        }
    }
    
    /// <summary>
    /// Skips the roll and the start-up delay but still goes through SpawnItem, so m_AllowMoney and
    /// the prefab list apply; a successful spawn resets the currency counter.
    /// </summary>
    public static bool ForceSpawnMoney(int inAmount, Transform inTransform)
    {
        if (m_THIS == null)
        {
            return false;
        }
    
        // spawn money
        return m_THIS.SpawnItemAndUpdateCounter(() => {return new MoneyItem(inAmount);}, inTransform, m_THIS.UpdateZombiesKilledCurrency);
    }
    
    public static bool ForceSpawnGoldBar(int inAmount, Transform inTransform)
    {
        if (m_THIS == null)
        {
            return false;
        }
    
        // spawn gold bars
        return m_THIS.SpawnItemAndUpdateCounter(() => {return new GoldItem(inAmount);}, inTransform, m_THIS.UpdateZombiesKilledCurrency);
    }
    
    /// <summary>
    /// Picks the way a weapon drop does, including the compensation fallback, and resets the weapon
    /// counter on success.
    /// </summary>
    public static bool ForceSpawnWeapon(Transform inTransform)
    {
        if (m_THIS == null)
        {
            return false;
        }
    
        return m_THIS.SpawnItemAndUpdateCounter(m_THIS.GetWeaponToSpawn(), inTransform, m_THIS.UpdateZombiesKilledWeapon);
    }
    
    // ------------------------------------------------------------------------
    
    void OnZombieDeath(int inCombatants, IBrain inBrain)
    {
        // Counted before the null check, so a kill without a root transform still advances the
        // pacing but drops nothing.
        m_ActualKilledZombies++;
        
        Transform transform = inBrain.GetRootTransform();
        if (transform == null)
        {
            return;
        }

        // Only a ZombieHuman carries an enemy type; any other enemy uses the Default multiplier.
        AudioManager.EnemyType enemyType = AudioManager.EnemyType.Default;
        var humanZombie = transform.GetComponent<ZombieHuman>();
        if (humanZombie != null)
        {
            enemyType = humanZombie.m_EnemyType;
        }
        
        CreateLoot(enemyType, transform);
    }
    
    void CreateLoot(AudioManager.EnemyType inEnemyType, Transform inTransform)
    {
        if (Time.time < m_AllowedTime)
        {
            return;
        }
        
        float enemyMultiplier = GetMultiplierByEnemyType(inEnemyType);
        // A larger CurrentLootMul gives a smaller chance for both rolls.
        enemyMultiplier /= DifficultyDefs.CurrentLootMul;
        
        // 1st is currency spawn
        bool shouldBreak = TryToSpawnCurrency(enemyMultiplier, inTransform);
        // 2nd is weapon spawn (if there is any able to be spawned)
        if (shouldBreak)
        {
            return;
        }
        
        // At most one drop per death: this runs only when no currency spawned, including when
        // money was picked but m_AllowMoney refused it.
        TryToSpawnWeapon(enemyMultiplier, inTransform);
    }
    
    bool TryToSpawnCurrency(float inEnemyTypeMultiplier, Transform inTransform)
    {
        // compute probability
        float probability = ComputeProbabilityMultiplier(m_ActualKilledZombies - m_ZombiesKilledFromLastCurrencyLoot, LootDefs.CURRENCY_DROP_MAGIC_NUMBER);
        // 25 kills since the last currency drop on a Default enemy with a loot multiplier of 1
        // gives (25/50)^3 = 0.125.
        probability *= inEnemyTypeMultiplier;
        
        // generate random number
        float random = UnityEngine.Random.Range(0.0f, 1.0f);
        // Random.Range includes 1.0, so even a chance of exactly 1 fails on that rare draw.
        if (random >= probability)
        {
            return false;
        }
        
        // drop it
        LootDefs.ItemCreator selectedCreator = GetCurrencyToSpawn();
        if (selectedCreator == null)
        {
            return false;
        }

        // The counter is reset only if SpawnItem actually places something.
        return SpawnItemAndUpdateCounter(selectedCreator, inTransform, UpdateZombiesKilledCurrency);
    }

    /// <summary>
    /// The update runs only after a successful spawn, so a refused or unmatched item leaves the
    /// chance growing.
    /// </summary>
    bool SpawnItemAndUpdateCounter(LootDefs.ItemCreator inCreator, Transform inTransform, Action<int> inUpdateFunction)
    {
        bool retVal = SpawnItem(inCreator, inTransform);
        if (!retVal)
        {
            return false;
        }

        inUpdateFunction(m_ActualKilledZombies);
        return true;
    }
    
    LootDefs.ItemCreator GetCurrencyToSpawn()
    {
        float random = UnityEngine.Random.Range(0.0f, 1.0f);
        foreach (LootDefs.CurrencyCreatorHolder holder in LootDefs.CurrencyFactory)
        {
            // The first threshold at or above the draw wins, which relies on the ascending sort
            // done in Awake.
            if (random <= holder.m_Probability)
            {
                return holder.m_ItemCreator;
            }
        }
        
        return null;
    }
    
    bool TryToSpawnWeapon(float inEnemyTypeMultiplier, Transform inTransform)
    {
        // compute probability
        float probability = ComputeProbabilityMultiplier(m_ActualKilledZombies - m_ZombiesKilledFromLastWeaponLoot, LootDefs.WEAPON_DROP_MAGIC_NUMBER);
        // Same cubic curve over 300: 150 kills since the last weapon drop gives 0.125 on a Default
        // enemy.
        probability *= inEnemyTypeMultiplier;
        
        // generate random number
        float random = UnityEngine.Random.Range(0.0f, 1.0f);
        if (random >= probability)
        {
            return false;
        }
        
        // drop it
        LootDefs.ItemCreator selectedCreator = GetWeaponToSpawn();
        if (selectedCreator == null)
        {
            return false;
        }
        
        return SpawnItemAndUpdateCounter(selectedCreator, inTransform, UpdateZombiesKilledWeapon);
    }
    
    LootDefs.ItemCreator GetWeaponToSpawn()
    {
        LootDefs.ItemCreator outResult = GetTierWeapon();
        if (outResult != null)
        {
            return outResult;
        }
        
        // The method group converts to ItemCreator, so compensation gifts spawn through the same
        // path as weapons.
        return LootDefs.CreateCompensation;
    }
    
    /// <summary>
    /// Higher tiers drop only once every weapon in the lower tiers is fully upgraded. Returns null
    /// only when all tiers are exhausted.
    /// </summary>
    LootDefs.ItemCreator GetTierWeapon()
    {
        foreach (LootDefs.LootTiers tier in Enum.GetValues(typeof(LootDefs.LootTiers)))
        {
            // FindAll returns a new list, so the additions made next leave WeaponFactory
            // unchanged.
            List<LootDefs.WeaponCreatorInfo> creatorInfos = GetUpgradableWeapons(LootDefs.WeaponFactory[tier]);
            if (creatorInfos.Count > 0)
            {
                CombineWithPurchasedAndUpgradable(creatorInfos);
                return GetWeaponCreatorFor(creatorInfos);
            }
        }
        
        return null;
    }
    
    List<LootDefs.WeaponCreatorInfo> GetUpgradableWeapons(List<LootDefs.WeaponCreatorInfo> inOutWeapons)
    {
        return inOutWeapons.FindAll(w => !DatabaseWrapper.IsWeaponFullyUpgraded(w.m_WeaponID));
    }
    
    /// <summary>
    /// Weights the pick toward weapons that GetAllUpgradableWeapons lists. One already in the tier
    /// list is added a second time, and one from another tier is added once; IDs in no tier are
    /// skipped. For example, {AK48, RemShotGun} with listed {AK48, Bow} becomes {AK48, RemShotGun,
    /// AK48, Bow}, so AK48 is picked 2 times in 4.
    /// </summary>
    static void CombineWithPurchasedAndUpgradable(List<LootDefs.WeaponCreatorInfo> inOutWeapons)
    {
        List<WeaponDefs.WeaponID> purchasedAndUpgradable = DatabaseWrapper.GetAllUpgradableWeapons();
        foreach (WeaponDefs.WeaponID weaponID in purchasedAndUpgradable)
        {
            // check if we already have weapon in inOutCreatorInfo
            LootDefs.WeaponCreatorInfo weaponAlreadyInUpgradableList = inOutWeapons.Find(w => w.m_WeaponID == weaponID);
            if (weaponAlreadyInUpgradableList != null)
            {
                // only add
                inOutWeapons.Add(weaponAlreadyInUpgradableList);
            }
            else
            {
                // add, then find which creator belongs to that id, and add it into list
                LootDefs.WeaponCreatorInfo creatorInfoForWeapon = LootDefs.FindCreatorInfoFor(weaponID);
                if (creatorInfoForWeapon != null)
                {
                    inOutWeapons.Add(creatorInfoForWeapon);
                }
            }
        }
    }
    
    LootDefs.ItemCreator GetWeaponCreatorFor(List<LootDefs.WeaponCreatorInfo> inWeapons)
    {
        // The integer Random.Range excludes its maximum, so the index falls in [0, Count); callers
        // pass only non-empty lists.
        int index = UnityEngine.Random.Range(0, inWeapons.Count);
        var weaponInfo = inWeapons[index];
        // The upgrade flag is whether the weapon is already purchased.
        return LootDefs.CreateWeaponCreator(weaponInfo.m_WeaponID, weaponInfo.m_SpeechID, DatabaseWrapper.IsWeaponPurchased(weaponInfo.m_WeaponID));
    }
    
    bool SpawnItem(LootDefs.ItemCreator inCreator, Transform inTransform)
    {
        Item item = inCreator();
        if (item == null)
        {
            return false;
        }
        
        if (!m_AllowMoney && item.Type == Item.ItemType.Money)
        {
            return false;
        }
        
        // Weapons and upgrades may be wrapped in a gift, and the prefab is then looked up by the
        // wrapped item's type.
        if (item.Type == Item.ItemType.Upgrade || item.Type == Item.ItemType.Weapon)
        {
            item = TryToCreateGift(item);
        }

        var selectedPair = m_GamePrefabHolder.Find(o => o.m_ItemType == item.Type);
        if (selectedPair == null)
        {
            return false;
        }
        
        return SetupLoot(selectedPair, item, inTransform);
    }
    
    /// <summary>
    /// Wraps an item in a gift only when the draw is at most 0.1, so about one weapon or upgrade
    /// drop in ten.
    /// </summary>
    Item TryToCreateGift(Item inItem)
    {
        float random = UnityEngine.Random.Range(0.0f, 1.0f);
        // 10%
        if (random > 0.1f)
        {
            return inItem;
        }

        int goldAmount = UnityEngine.Random.Range(-3, 4);   //for goldAmount == -3, -2, -1, 0 returns 0
        goldAmount = Mathf.Max(0, goldAmount);
        // Money is drawn from -3000 to 3000 in steps of 1000.
        int moneyAmount = UnityEngine.Random.Range(-3, 4) * 1000;
        {
            // With no gold, money is raised to at least 5000, so every gift carries currency. With
            // gold, negative money becomes 0 and is left out. E.g. draws -2 and 2000 give 0 gold
            // and 5000 money; draws 2 and -1000 give 2 gold and no money.
            moneyAmount = Mathf.Max(goldAmount == 0 ? LootDefs.MONEY_COMPENSATION : 0, moneyAmount);
        }
        
        return LootDefs.CreateGiftFrom(inItem, moneyAmount, goldAmount);
    }
    
    bool SetupLoot(GamePrefabHolder inPrefab, Item inItem, Transform inTransform)
    {
        // Placed 0.2 units above the dead enemy with no rotation.
        GameObject go = Instantiate(inPrefab.m_Prefab, inTransform.position + 0.2f * Vector3.up, Quaternion.identity) as GameObject;
        InteractiveLoot item = go.GetComponent<InteractiveLoot>();
        // A prefab without InteractiveLoot is destroyed, logged and counted as no drop, so the
        // counter is not reset.
        if (item == null)
        {
            Destroy(go);
            Debug.LogError("Invalid Loot Object: " + inPrefab.m_Prefab);
            return false;
        }

        item.Item = inItem;
        return true;
    }
    
    float GetMultiplierByEnemyType(AudioManager.EnemyType inEnemyType)
    {
        float value;
        if (!LootDefs.ProbabilityMultipliers.TryGetValue(inEnemyType, out value))
        {
            value = 1.0f;
        }
        
        return value;
    }
    
    /// <summary>
    /// Returns (inActual / inModerator)^3, e.g. 10 kills over 50 gives 0.008. Negative inActual
    /// would give a negative chance that never wins, but ReadKilledZombies keeps it at zero or
    /// more.
    /// </summary>
    float ComputeProbabilityMultiplier(float inActual, float inModerator)
    {
        float zombieKilled = inActual;
        float actualZombiesKilled = inModerator;
        
        return zombieKilled * zombieKilled * zombieKilled / (actualZombiesKilled * actualZombiesKilled * actualZombiesKilled);
    }

    void ReadKilledZombies()
    {
        int lastCurrencyLootZombies = SlotManager.GetIntLocal(KEY_ZOMBIES_KILLED_FROM_LAST_CURRENCY_LOOT, 0);
        int lastWeaponLootZombies = SlotManager.GetIntLocal(KEY_ZOMBIES_KILLED_FROM_LAST_WEAPON_LOOT, 0);

        // Clamping keeps the kills since the last drop from going negative when a saved value
        // exceeds the current global total.
        m_ZombiesKilledFromLastCurrencyLoot = Mathf.Min(lastCurrencyLootZombies, m_ActualKilledZombies);
        m_ZombiesKilledFromLastWeaponLoot = Mathf.Min(lastWeaponLootZombies, m_ActualKilledZombies);
    }
    
    /// <summary>
    /// Records the kill total at this drop in memory and in slot storage, which restarts the curve
    /// from zero.
    /// </summary>
    void UpdateZombiesKilledCurrency(int inActual)
    {
        m_ZombiesKilledFromLastCurrencyLoot = inActual;
        SlotManager.SetIntLocal(KEY_ZOMBIES_KILLED_FROM_LAST_CURRENCY_LOOT, inActual);
    }
    
    void UpdateZombiesKilledWeapon(int inActual)
    {
        m_ZombiesKilledFromLastWeaponLoot = inActual;
        SlotManager.SetIntLocal(KEY_ZOMBIES_KILLED_FROM_LAST_WEAPON_LOOT, inActual);
    }
    
    /// <summary>
    /// Sorts the shared static list in place by ascending threshold, the order GetCurrencyToSpawn's
    /// first-match scan needs.
    /// </summary>
    static void SortCurrencyProbabilities()
    {
        LootDefs.CurrencyFactory.Sort(
        (o1, o2) =>
        {
            if (o1.m_Probability < o2.m_Probability)
            {
                return -1;
            }
            else if (o1.m_Probability > o2.m_Probability)
            {
                return 1;
            }
            
            return 0;
        });
    }
    
    static LootManager m_THIS;
    
    /// <summary>
    /// Serializable so that m_GamePrefabHolder can be filled in the Unity inspector.
    /// </summary>
    [Serializable]
    public class GamePrefabHolder
    {
        public Item.ItemType m_ItemType;
        public GameObject m_Prefab;
    }
}
