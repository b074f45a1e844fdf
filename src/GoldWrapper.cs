/*
 * Keeps a gold balance held in Unibiller's currency store in step with an integer kept through
 * SlotManager's global cloud values. Every successful deposit or withdrawal goes through Unibiller
 * first, then writes the new balance to the cloud store, force-saves, and reports it to
 * OnGoldChanged subscribers. Initialize must run before deposits or withdrawals can succeed; until
 * then, reads return the cloud value. SynchronizeGold reconciles the two stores by keeping
 * whichever balance is larger.
 */
using System;
using UnityEngine;

public static class GoldWrapper 
{
	public delegate void OnGoldChangedDelegate(int inAmount);
	
	public const int REVIVE_COST = 5;
	public const int AUTOHEAL_COST = 250;
	public const int EXPLOSION_COST = 250;
	public const int WEAPON_PACK0_COST = 350;
	public const int WEAPON_PACK1_COST = 450;
	public const int WEAPON_PACK2_COST = 550;
	public const int WEAPON_PACK3_COST = 650;
	
	public static readonly string GOLD_ID = "Gold";
	public static OnGoldChangedDelegate OnGoldChanged;
	/// <summary>
	/// False until Initialize runs; while false, DepositGold and TakeGold return false and
	/// GetGoldAmount reads the cloud copy.
	/// </summary>
	private static bool m_IsInitialized = false;
	
    public static bool DepositGold(int inAmount)
    {
        if (!m_IsInitialized)
            return false;

        try
        {
            Unibiller.CreditBalance(GOLD_ID, inAmount);
        }
        catch (Exception)
        {
            // A failed credit returns false with no cloud save and no change notification.
            return false;
        }

        SaveGoldToCloud();

        SendGoldChange();

        return true;
    }
	
	public static bool TakeGold(int inAmount)
    {
        if (!m_IsInitialized)
            return false;

        try
        {
            bool success = Unibiller.DebitBalance(GOLD_ID, inAmount);

            // A refused debit returns before saving or notifying, so the cloud value and
            // subscribers stay untouched.
            if (!success)
                return false;
        }
        catch (Exception)
        {
            return false;
        }

        SaveGoldToCloud();
        SendGoldChange();

        return true;
    }
	
	public static int GetGoldAmount()
    {
        if (!m_IsInitialized)
            return GetGoldFromCloud();

        try
        {
            return (int)Unibiller.GetCurrencyBalance(GOLD_ID);
        }
        catch (Exception)
        {
        }

        // -1 marks a failed Unibiller read after initialization; SaveGoldToCloud checks for it.
        return -1;
    }
	
    public static bool Initialize()
    {
        if (m_IsInitialized)
            return false;

        // Set before SynchronizeGold so its reads and DepositGold go through Unibiller instead of
        // bailing out.
        m_IsInitialized = true;

        SynchronizeGold();

        return true;
    }

    public static void SynchronizeGold()
    {
        int cloud_gold = GetGoldFromCloud();
        int local_gold = GetGoldAmount();

        if (cloud_gold == local_gold)
            return;

        if (cloud_gold < local_gold)
        {
            SaveGoldToCloud();
            SendGoldChange();
            return;
        }

        // Example: cloud 300, local 120 gives a deposit of 180, raising the local balance to 300.
        int difference = cloud_gold - local_gold;

        DepositGold(difference);
        SendGoldChange();
    }

    private static void SendGoldChange()
    {
        if (OnGoldChanged == null)
            return;

        try
        {
            OnGoldChanged(GetGoldAmount());
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }
	
	private static void SaveGoldToCloud()
	{
		int amount = GetGoldAmount();
		
		// A failed read (-1) must not overwrite the stored gold.
		if (amount < 0)
			return;
		
		SaveGoldToCloud (amount);
	}
	
    private static void SaveGoldToCloud(int inAmount)
    {
		SlotManager.SetIntToCloudGlobal(PlayerPrefsDefs.KEY_GOLD, inAmount);
		SlotManager.ForceSave();
    }
	
    private static int GetGoldFromCloud()
    {
		return SlotManager.GetIntFromCloudGlobal(PlayerPrefsDefs.KEY_GOLD, 0);
    }
}
