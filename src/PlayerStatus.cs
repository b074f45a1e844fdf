/*
 * Holds shared player state in statics filled by this component's Awake: the vp_FPSPlayer, the
 * Inventory, new MissionStatistic and AugmentationData objects, and a death counter, alongside the
 * externally set character and level. HP, death, revive and weapon imprecision are relayed through
 * static events. UpdateHP raises OnDeath once per life, and Revive rearms it.
 * ComputeAndSetPlayerDamageMultipliers writes DamageManager multipliers from the New Game Plus
 * count and the difficulty. OnDestroy nulls the references and removes every event subscriber,
 * because statics outlive the player object across scene loads.
 */
using System;
using Random = UnityEngine.Random;
using UnityEngine;

public class PlayerStatus : MonoBehaviour
{
    public enum PlayerCharacter
    {
        Unknown,
        GunnarDavis,
        JaneFray

    }

    public delegate void OnDeathDelegate();

    public delegate void OnHPChangedDelegate(float inActHP, float inMaxHP);
    public delegate void OnWeaponImprecisionChangedDelegate(float inImprecision);
    public static event OnHPChangedDelegate OnHPChanged;
    public static event OnDeathDelegate OnDeath;
    public static event OnDeathDelegate OnRevive;
    public static event OnWeaponImprecisionChangedDelegate OnWeaponImprecisionChanged;

    public static LevelLoaderData.Levels CurrentLevel { get; set; }

    private static vp_FPSPlayer m_Player;
    public static vp_FPSPlayer Player
    {
        get { return m_Player; }
    }

    private static Inventory m_Inventory;
    public static Inventory Inventory
    {
        get { return m_Inventory; }
    }

    private static AugmentationData m_Augmentations;
    public static AugmentationData Augmentations
    {
        get { return m_Augmentations; }
    }

    private static MissionStatistic m_MissionStatistic;
    public static MissionStatistic MissionStatistic
    {
        get { return m_MissionStatistic; }
    }

    private static PlayerCharacter m_CurrentCharacter = PlayerCharacter.Unknown;
    public static PlayerCharacter CurrentCharacter
    {
        get { return m_CurrentCharacter; }
        set { m_CurrentCharacter = value; }
    }

    private static int m_DeathCounter = 0;
    public static int DeathCounter { get { return m_DeathCounter; } }

    public static void ComputeAndSetPlayerDamageMultipliers(int inDeaths, Int32 inForceNewGamePlus = -1)
    {
        /* Variables */
        const Single DEATH_MULT_PER_DEATH = 0.75f;
        const Single NEW_GAME_TAKE_DAMAGE_SCALE = 3.92f;
        const Single NEW_GAME_TAKE_DAMAGE_OFFSET = 1.8f;
        const Single NEW_GAME_MULT_PER_PLAYTHROUGH = 0.8f;
        const Single NEW_GAME_MULT_BASE = 2f / 3f;
        const Single NEW_GAME_MULT_MIN = 0.2f;

        m_DeathCounter = inDeaths;
        inDeaths = 0;

        // -1 means the count is read from NewGamePlus.Count, and any exception there is treated as
        // 0.
        if (inForceNewGamePlus == -1)
        {
            try { inForceNewGamePlus = NewGamePlus.Count; }
            catch (Exception) { inForceNewGamePlus = 0; }
        }

        /* set multipliers */
        Single deathClocksMult = Mathf.Pow(DEATH_MULT_PER_DEATH, inDeaths);
        // Damage taken grows with the playthrough count: about 1.0 at 0, 1.75 at 1 and 2.27 at 2.
        Single newGameTakeMult = NEW_GAME_TAKE_DAMAGE_SCALE * Mathf.Log10(inForceNewGamePlus + NEW_GAME_TAKE_DAMAGE_OFFSET);
        // Damage dealt shrinks with the playthrough count: 1.0 at 0, about 0.73 at 1 and 0.56 at
        // 2, approaching 0.2.
        Single newGameMult = NEW_GAME_MULT_PER_PLAYTHROUGH * Mathf.Pow(NEW_GAME_MULT_BASE, inForceNewGamePlus) + NEW_GAME_MULT_MIN;

        /* determine player damage multipliers */
        DamageManager.PlayerTakeDamageFromDeadMultiplier = deathClocksMult * newGameTakeMult;
        // Also scaled by the level's difficulty value and divided by the enemy HP multiplier, so
        // enemies with doubled HP halve this value.
        DamageManager.PlayerDoDamageMultiplier = newGameMult * DifficultySettings.GetPlayerDoDamageForLevel(CurrentLevel) / DifficultyDefs.CurrentEnemiesHPMul;
    }

    void Awake()
    {
        m_Player = GetComponent<vp_FPSPlayer>();
        Checking.NullCheck(m_Player, "Player", this);

        m_Inventory = GetComponent<Inventory>();
        Checking.NullCheck(m_Inventory, "Inventory", this);

        m_MissionStatistic = new MissionStatistic();
        m_Augmentations = new AugmentationData();

        // Loading runs after the new AugmentationData is assigned, so anything reading
        // Augmentations during loading gets this instance rather than null.
        ReadSavedData();

        // A new player object starts alive, so the death latch is cleared.
        m_IsDeath = false;
    }

    void OnDestroy()
    {
        m_Player = null;
        m_Inventory = null;
        m_MissionStatistic = null;
        m_Augmentations = null;

        ClearEventListOnDeath();
        ClearEventListOnRevive();
        ClearEventListOnHPChanged();
    }

    void OnEnable()
    {

    }

    void OnDisable()
    {

    }

    private static void ReadSavedData()
    {
        DatabaseWrapper.ReadCharacter();
        DatabaseWrapper.ReadStoredAugmentations();
        DatabaseWrapper.ReadActualAugmentations();
    }

    private static bool m_IsDeath = false;
    public static void UpdateHP(float inActHP, float inMaxHP)
    {
		if (OnHPChanged != null) OnHPChanged(inActHP, inMaxHP);

        // OnHPChanged fires on every call. OnDeath fires only when HP is 0 or less, at least one
        // listener exists and the latch is clear. With no listeners the latch stays clear, so a
        // death reported later can still fire.
        if (inActHP <= 0f && OnDeath != null && !m_IsDeath)
        {
            m_IsDeath = true;
            OnDeath();
        }
    }

    public static void Revive()
    {
        m_IsDeath = false;
        if (OnRevive != null) OnRevive();
    }

    public static void UpdateWeaponImprecision(float inImprecision)
    {
        if (OnWeaponImprecisionChanged != null) OnWeaponImprecisionChanged(inImprecision);
    }

    void ClearEventListOnDeath()
    {
        if (OnDeath == null) return;
        // Each subscriber in a snapshot of the invocation list is removed, so handlers on
        // destroyed objects are no longer called.
        Delegate[] clientList = OnDeath.GetInvocationList();
        for (int i = 0; i < clientList.Length; i++)
            OnDeath -= (OnDeathDelegate)clientList[i];
    }

    void ClearEventListOnRevive()
    {
        if (OnRevive == null) return;
        Delegate[] clientList = OnRevive.GetInvocationList();
        for (int i = 0; i < clientList.Length; i++)
            OnRevive -= (OnDeathDelegate)clientList[i];
    }

    void ClearEventListOnHPChanged()
    {
        if (OnHPChanged == null) return;
        Delegate[] clientList = OnHPChanged.GetInvocationList();
        for (int i = 0; i < clientList.Length; i++)
            OnHPChanged -= (OnHPChangedDelegate)clientList[i];
    }
}
