/*
 * Heals the player over time when two things are on: an unlock flag stored as an int under
 * KEY_AUTOREGENERATION, and the auto healing game setting. The flag is kept in a static field. The
 * instance registered in Awake has its enabled state set to match the flag after every read or
 * write. Death disables the component, and revive re-reads the flag.
 */
using UnityEngine;

public class AutoRegeneration : MonoBehaviour
{
    public static readonly string KEY_AUTOREGENERATION = "KEY_AUTOREGENERATION";

    public float m_HPS = 50.0f;
    private static bool m_IsEnabled = false;
    private static AutoRegeneration m_THIS = null;

    public static bool IsEnabled
    {
        get
        {
            ReadData();
            return m_IsEnabled;
        }

        set
        {
            SaveValueToPlayerPrefs(value);
        }
    }

    void Awake()
    {
        m_THIS = this;

        ReadData();

        PlayerStatus.OnDeath += OnDeath;
        PlayerStatus.OnRevive += OnRevive;
    }

    void OnDestroy()
    {
        PlayerStatus.OnDeath -= OnDeath;
        PlayerStatus.OnRevive -= OnRevive;
        m_THIS = null;
    }

    void OnDeath()
    {
        this.enabled = false;
    }

    void OnRevive()
    {
        ReadData();
    }


    void Update()
    {
        if (PlayerStatus.Player == null) return;
        if (!GameSettings.Defaults.m_AutoHealing) return;

        float curHP = PlayerStatus.Player.GetHP();
        // Healing stops at full HP and at zero or below, so a dead player is not healed. At 50 HP
        // per second and 0.02 s frames, each step adds 1 HP.
        if ((curHP >= PlayerStatus.Player.GetMaxHP()) || (curHP <= 0)) return;

        curHP += m_HPS * Time.deltaTime;
        PlayerStatus.Player.SetHP(curHP);
    }

    private static void SaveValueToPlayerPrefs(bool inIsEnabled)
    {
        m_IsEnabled = inIsEnabled;
        if (m_THIS != null)
            m_THIS.enabled = m_IsEnabled;

        try
        {
            SlotManager.SetIntToCloud(KEY_AUTOREGENERATION, m_IsEnabled ? 1 : 0);
            SlotManager.ForceSave();

            // Update also checks the auto healing setting, so turning the flag on switches that
            // setting on too. Turning the flag off leaves the setting unchanged.
            if (m_IsEnabled && GameSettings.IsValid)
            {
                GameSettings.Defaults.m_AutoHealing = true;
                GameSettings.SaveSettings();
            }
        }
        catch (System.Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    private static void ReadData()
    {
        int val = SlotManager.GetIntFromCloud(KEY_AUTOREGENERATION, 0);
        m_IsEnabled = (val > 0);
        if (m_THIS != null)
          m_THIS.enabled = m_IsEnabled;
    }
}
