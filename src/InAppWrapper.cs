/*
 * Links Unibiller store events to in-game rewards. InitializeUniBill subscribes the handlers,
 * starts Unibiller and GoldWrapper, and marks itself done. When Unibiller reports readiness,
 * onBillerReady records the state and fires OnInitialized. If the biller is usable, it also uses
 * the scene instance's coroutine to restore transactions after one compensated second. Completed
 * purchases are dispatched by product id through m_ActionMap to grant credits, reconcile gold or
 * enable auto-healing. Each handler, and the cancel and fail paths, report the outcome through
 * OnPurchaseSuccess.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InAppWrapper : MonoBehaviour
{
    /// <summary>
    /// inSuccess is false only when the purchase was cancelled or failed.
    /// </summary>
    public delegate void OnPurchaseSuccessDelegate(PurchasableItem inItem, bool inSuccess);
    public static event Action<bool> OnInitialized;
    public static event OnPurchaseSuccessDelegate OnPurchaseSuccess;

    public static readonly string ID_AUTO_HEALING = "com.melvifen.deadeffect.auto_healing";
    public static readonly string ID_100K_CREDITS = "com.melvifen.deadeffect.100k_credits";
    public static readonly string ID_330K_CREDITS = "com.melvifen.deadeffect.330k_credits";
    public static readonly string ID_600K_CREDITS = "com.melvifen.deadeffect.600k_credits";
    public static readonly string ID_1300K_CREDITS = "com.melvifen.deadeffect.1300k_credits";
    public static readonly string ID_3000K_CREDITS = "com.melvifen.deadeffect.3000k_credits";
    public static readonly string ID_10000K_CREDITS = "com.melvifen.deadeffect.10000k_credits";
    public static readonly string ID_100_GOLD = "com.melvifen.deadeffect.10_gold";
    public static readonly string ID_330_GOLD = "com.melvifen.deadeffect.33_gold";
    public static readonly string ID_600_GOLD = "com.melvifen.deadeffect.60_gold";
    public static readonly string ID_1300_GOLD = "com.melvifen.deadeffect.130_gold";
    public static readonly string ID_3000_GOLD = "com.melvifen.deadeffect.300_gold";
    public static readonly string ID_10000_GOLD = "com.melvifen.deadeffect.1000_gold";

    private delegate void DoAction(PurchasableItem inItem);

    /// <summary>
    /// Keyed by product id; an id missing here is logged in onPurchased and no callback fires. Gold
    /// entries carry no amount: UpdateGold only reconciles the Unibiller and cloud gold balances,
    /// then reports success.
    /// </summary>
    private static Dictionary<string, DoAction> m_ActionMap = new Dictionary<string, DoAction>()
    {
        {ID_AUTO_HEALING, (PurchasableItem inItem) => {ActivateAutoHealing(inItem);}},
        {ID_100K_CREDITS, (PurchasableItem inItem) => {GiveMoney(inItem, 100000);}},
        {ID_330K_CREDITS, (PurchasableItem inItem) => {GiveMoney(inItem, 330000);}},
        {ID_600K_CREDITS, (PurchasableItem inItem) => {GiveMoney(inItem, 600000);}},
        {ID_1300K_CREDITS, (PurchasableItem inItem) => {GiveMoney(inItem, 1300000);}},
        {ID_3000K_CREDITS, (PurchasableItem inItem) => {GiveMoney(inItem, 3000000);}},
        {ID_10000K_CREDITS, (PurchasableItem inItem) => {GiveMoney(inItem, 10000000);}},
        {ID_100_GOLD, (PurchasableItem inItem) => {UpdateGold(inItem);}},
        {ID_330_GOLD, (PurchasableItem inItem) => {UpdateGold(inItem);}},
        {ID_600_GOLD, (PurchasableItem inItem) => {UpdateGold(inItem);}},
        {ID_1300_GOLD, (PurchasableItem inItem) => {UpdateGold(inItem);}},
        {ID_3000_GOLD, (PurchasableItem inItem) => {UpdateGold(inItem);}},
        {ID_10000_GOLD, (PurchasableItem inItem) => {UpdateGold(inItem);}},
    };

    private static void GiveMoney(PurchasableItem inItem, int inAmount)
    {
        SlotManager.SlotID id = SlotManager.GetCurrentSlot();

        // With no current slot, the amount is added to every slot; otherwise only to the active
        // one. Both paths log their own exceptions, so success is always reported afterward.
        if (id == SlotManager.SlotID.NONE)
            EmergencyGiveMoney(inAmount);
        else
            RegularGiveMoney(inAmount);

        SendCallback(inItem, true);
    }

    private static void UpdateGold(PurchasableItem inItem)
    {
        GoldWrapper.SynchronizeGold();
        SendCallback(inItem, true);
    }

    private static void RegularGiveMoney(int inAmount)
    {
        DataManager.Initialize();
        // MoneyAmount is mirrored into the live inventory as an int when one exists. Save errors
        // are logged and are not reported to the caller.
        DataManager.MoneyAmount += inAmount;

        if (PlayerStatus.Inventory != null)
            PlayerStatus.Inventory.SetMoney((int)DataManager.MoneyAmount);

        try
        {
            DataManager.SaveMoney();
            SlotManager.ForceSave();
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    private static void EmergencyGiveMoney(int inAmount)
    {
        try
        {
            // Each non-NONE slot is made current in turn, so the cloud get and set address that
            // slot's money (default 0). Each slot is raised by inAmount.
            foreach (SlotManager.SlotID id in Enum.GetValues(typeof(SlotManager.SlotID)))
            {
                if (id == SlotManager.SlotID.NONE)
                    continue;

                SlotManager.SetSlot(id);
                SlotManager.SetFloatToCloud(PlayerPrefsDefs.KEY_MONEY, SlotManager.GetFloatFromCloud(PlayerPrefsDefs.KEY_MONEY, 0) + inAmount);
            }

            // Restores the NONE slot that was current when this path was chosen.
            SlotManager.SetSlot(SlotManager.SlotID.NONE);
            SlotManager.ForceSave();
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    private static void ActivateAutoHealing(PurchasableItem inItem)
    {
        AutoRegeneration.IsEnabled = true;
        SendCallback(inItem, true);
    }

    public static bool IsUnibillerInitialized
    {
        get { return m_IsUnibillerInitialized; }
        private set { m_IsUnibillerInitialized = value; }
    }

    private static bool m_IsUnibillerInitialized;
    private static bool m_IsInitialized;
    /// <summary>
    /// Starts as CRITICAL_ERROR so a repeat InitializeUniBill before onBillerReady reports failure.
    /// </summary>
    private static UnibillState m_BillerState = UnibillState.CRITICAL_ERROR;

    /// <summary>
    /// Hosts the restore coroutine; while null, onBillerReady skips restoring transactions.
    /// </summary>
    private static InAppWrapper m_THIS = null;

    private void Awake()
    {
        m_THIS = this;
        // Keeps the coroutine host alive across scene loads.
        DontDestroyOnLoad(this.gameObject);
    }

    private void OnDeastroy()
    {
        m_THIS = null;
    }
	
    public static void InitializeUniBill()
    {
        // Repeat calls do not subscribe again; they only re-fire OnInitialized with the last known
        // biller state.
        if (m_IsInitialized)
        {
            FireInitializationCallback(m_BillerState != UnibillState.CRITICAL_ERROR);
            return;
        }

        // Returns without setting m_IsInitialized or firing OnInitialized, so a later call tries
        // again.
        if (Resources.Load("unibillInventory") == null)
        {
            Debug.LogError("You must define your purchasable inventory within the inventory editor!");
            return;
        }

            // Handlers are attached before Unibiller.Initialise so events raised from then on
            // reach them.
            Unibiller.onBillerReady += onBillerReady;
            Unibiller.onTransactionsRestored += onTransactionsRestored;
            Unibiller.onPurchaseCancelled += onCancelled;
            Unibiller.onPurchaseFailed += onFailed;
            Unibiller.onPurchaseComplete += onPurchased;
			
			Unibiller.Initialise();
			
			GoldWrapper.Initialize();
			
			m_IsInitialized = true;
    }

	public static void PurchaseProduct(string inProduct)
    {
        // The outcome arrives later through onPurchased, onCancelled or onFailed.
        Unibiller.initiatePurchase(inProduct);
    }

    #region Event Listeners

    private static void onBillerReady(UnibillState state)
    {
        m_BillerState = state;
        IsUnibillerInitialized = m_BillerState != UnibillState.CRITICAL_ERROR;

        if (IsUnibillerInitialized && m_THIS != null)
            m_THIS.StartCoroutine(m_THIS.RestoreTranstactions());

        FireInitializationCallback(IsUnibillerInitialized);
    }

    private static void RestoreTransactions()
    {
        Unibiller.restoreTransactions();
    }

    private static void onTransactionsRestored(bool success)
    {
    }

    private static void onPurchased(PurchasableItem item)
    {
        DoAction do_action = null;
        bool success = m_ActionMap.TryGetValue(item.Id, out do_action);

        if (!success || do_action == null)
        {
            Debug.LogError("Fatal error while getting DoAction!");
            return;
        }

        try
        {
            // A handler that throws before SendCallback leaves subscribers without a result; the
            // exception is only logged.
            do_action(item);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    private static void onCancelled(PurchasableItem item)
    {
        SendCallback(item, false);
    }

    private static void onFailed(PurchasableItem item)
    {
        SendCallback(item, false);
    }
    #endregion

    private static void FireInitializationCallback(bool inSuccess)
    {
        if (OnInitialized != null)
        {
            try
            {
                // Subscriber exceptions are logged so they never propagate back into Unibiller's
                // callbacks.
                OnInitialized(inSuccess);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }

    private static void SendCallback(PurchasableItem inItem, bool inSuccess)
    {
        try
        {
            if (OnPurchaseSuccess != null)
                OnPurchaseSuccess(inItem, inSuccess);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    private IEnumerator RestoreTranstactions()
    {
		// Waits one second on TimeManager's compensated clock before asking Unibiller to restore.
		yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(1));
		
		RestoreTransactions();
    }
}
