/*
 * Ammo pickup that, on waking, resolves which of its configured weapons the player carries in the
 * given size slot. It keeps only that weapon's model and text IDs and destroys the other models.
 * Start then sizes the pickup from the player's ammo box for that weapon. Using it either grants
 * the ammo and shows a count message, or refuses and shows a throttled notice when that weapon's
 * ammo is already full.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class InteractiveAmmo : InteractiveObject
{
    /// <summary>
    /// One variant per weapon, holding the model to keep and the text IDs used for messages when
    /// that weapon is the one chosen.
    /// </summary>
    [Serializable]
    public class CharacterSpecific
    {
        public WeaponDefs.WeaponID m_Weapon;
        public GameObject m_GameObject;
        public string m_WeaponTextID = string.Empty;
        public string m_AmmoTextID = string.Empty;
    }

    public WeaponDefs.WeaponSize m_WeaponSize;
    public List<CharacterSpecific> m_CharacterSpecificObjects = new List<CharacterSpecific>();
    protected WeaponDefs.WeaponID m_Weapon = WeaponDefs.WeaponID.Error;
    protected string m_WeaponTextID;
    protected string m_AmmoTextID;
    public float m_AmmoRelativeToClipSize = 1;
    protected int m_AmmoCount = 10;
    protected TimedObject m_NextAmmoFullMessage = new TimedObjectPlayer();

    protected override void Awake()
    {
        base.Awake();
        List<WeaponDefs.WeaponID> weaponIDs = new List<WeaponDefs.WeaponID>();
        foreach (CharacterSpecific m_CharacterSpecificObject in m_CharacterSpecificObjects)
        {
            weaponIDs.Add(m_CharacterSpecificObject.m_Weapon);
        }
        m_Weapon = WeaponDefs.GetPlayersWeaponFromWeaponSize(m_WeaponSize, weaponIDs);

        // When no weapon matches, the whole object is deactivated. The error log is skipped only
        // when the slot is Small, an inventory exists and its current small weapon is ChainSaw.
        if (m_Weapon == WeaponDefs.WeaponID.Error)
        {
            if (m_WeaponSize != WeaponDefs.WeaponSize.Small ||
                PlayerStatus.Inventory == null ||
                PlayerStatus.Inventory.CurrentWeaponSmall != WeaponDefs.WeaponID.ChainSaw)
            {
                Debug.LogError(name + ": Can't find weapon [" + m_Weapon + "] - Disabling!");
            }
            gameObject.SetActive(false);
            return;
        }

        RemoveUnusedMeshFilters();
    }

    protected virtual void Start()
    {
        // Relies on Awake having resolved m_Weapon, and never runs when Awake deactivated the
        // object. Mathf.RoundToInt rounds halves to even: 1.5 times a box of 20 gives 30, while
        // 0.5 times 5 gives 2.
        WeaponDefs.WeaponHolder weaponHolder = PlayerStatus.Inventory.GetWeapon(m_Weapon);
        int ammoBoxSize = PlayerStatus.Player.GetAmmoBoxSizeForWeapon(weaponHolder.m_UC_ID);
        m_AmmoCount = Mathf.RoundToInt(m_AmmoRelativeToClipSize * ammoBoxSize);
    }

    protected override bool OnUse()
    {
        // When the weapon is full, this returns false without calling base.OnUse, so the base use
        // handling is skipped.
        if (PlayerStatus.Inventory.IsAmmoFull(m_Weapon))
        {
            HandleAmmoFull();
            return false;
        }
        else
        {
            PlayerStatus.Inventory.GiveAmmo(m_Weapon, m_AmmoCount);

            if (m_AmmoTextID != string.Empty)
            {
                // The speech text is used as a format string, with the granted count filling {0}.
                MessageManager.AddMessage(string.Format(SpeechTable.GetSpeech(m_AmmoTextID), m_AmmoCount), 2);
            }
        }
        return base.OnUse();
    }

    protected void HandleAmmoFull()
    {
        // Shows the notice only after the stored timer has passed, then rebuilds the timer with 5,
        // so repeated uses while full do not repeat the message each time.
        if (Time.time > m_NextAmmoFullMessage)
        {
            m_NextAmmoFullMessage = new TimedObjectPlayer(5);
            MessageManager.AddMessage(SpeechTable.GetSpeech("WEP00_006.A"), 2);
        }
    }

    private void RemoveUnusedMeshFilters()
    {
        if (m_CharacterSpecificObjects.Count == 0)
            return;

        CharacterSpecific chosenCharacter = m_CharacterSpecificObjects.Find(chs => chs.m_Weapon == m_Weapon);
        // Without a match, only this component is disabled; the object and all models stay.
        if (chosenCharacter == null)
        {
            Debug.LogError("[" + name + "]Can't find valid object! (" + transform.GetPath() + ") WS:" + m_Weapon + " -> W:" + m_Weapon);
            enabled = false;
            return;
        }

        m_AmmoTextID = chosenCharacter.m_AmmoTextID;
        m_WeaponTextID = chosenCharacter.m_WeaponTextID;

        // Entries that share the chosen entry's GameObject are kept, so one model can serve
        // several weapons.
        foreach (CharacterSpecific chs in m_CharacterSpecificObjects)
        {
            if (chs == chosenCharacter || chs.m_GameObject == chosenCharacter.m_GameObject)
                continue;

            Destroy(chs.m_GameObject);
        }
    }
}
