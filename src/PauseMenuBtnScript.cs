/*
 * Handles the pause menu's buttons: continue or revive, restart, exit or give up, options, and
 * buying auto-healing. Game reactions are published through static events, with a null check
 * before each raise since nothing may be subscribed. Revive and auto-healing cost gold. When the
 * player has too little, BuyMinimalGold starts an in-app gold purchase, blocks the continue and
 * auto-heal buttons, and keeps the follow-up action in m_LastCallback. OnPurchaseSuccess then runs
 * it on success, clears it and unblocks the buttons.
 */
using System;
using System.Collections;
using UnityEngine;


public class PauseMenuBtnScript : MenuBtnScript_BASE
{
    /// <summary>
    /// PauseMenuScript defines its own REVIVE_GOLD_NEEDED for the revive label, so the two values
    /// must be changed together. SMALL_GOLD_OFFER is the largest shortfall covered by the 100-gold
    /// product.
    /// </summary>
    const int REVIVE_GOLD_NEEDED = 5;
    const int AUTOHEAL_GOLD_COST = 250;
    const int SMALL_GOLD_OFFER = 100;
    const int AUTO_HEALING_QUESTION_ID = 0;

    public delegate void OnContinueGameDelegate();
    public static event OnContinueGameDelegate OnContinueGame;

    public delegate void OnRestartGameDelegate();
    public static event OnRestartGameDelegate OnRestartGame;

    public delegate void OnExitGameDelegate();
    public static event OnExitGameDelegate OnExitGame;
    /// <summary>
    /// OnGiveUpGame reuses the exit delegate type and is raised only when a dead player gives up in
    /// survive or biohazard mode.
    /// </summary>
    public static event OnExitGameDelegate OnGiveUpGame;

    Transform _clickedObject;
    public UIButton m_BuyAutoHealButton;
    public UIButton m_ContinueButton;
    public PopupWindowScript m_PopUp;
    public GameplayOptionsMenuScript m_Options;
    Action m_LastCallback;

    protected override void Start()
    {
        base.Start();
    }

    private void OnDestroy()
    {
        // Removes the purchase handler in case the object is destroyed while a purchase is
        // pending.
        InAppWrapper.OnPurchaseSuccess -= OnPurchaseSuccess;
    }


    void OnClick()
    {        
        if(UICamera.selectedObject.name.Equals("ContinueGameBtn", StringComparison.InvariantCulture))
        {
            // A player counts as dead when one exists with HP at or below zero; this button then
            // revives instead of continuing.
            bool isPlayerDead = PlayerStatus.Player != null && PlayerStatus.Player.GetHP() <= 0.0f;
            if (isPlayerDead)
            {
                TryToRevive();
            }
            else if (OnContinueGame != null)
            {
                OnContinueGame();
            }                        
        }
        else if(UICamera.selectedObject.name.Equals("RestartGameBtn", StringComparison.InvariantCulture))
        {
            if (OnRestartGame != null)
            {
                OnRestartGame();
            }
            // Subscribers to OnRestartGame run before the current level is reloaded.
            Application.LoadLevel(Application.loadedLevel);
        }
        else if(UICamera.selectedObject.name.Equals("ExitGameBtn", StringComparison.InvariantCulture))
        {            
            bool isPlayerDead = PlayerStatus.Player != null && PlayerStatus.Player.GetHP() <= 0.0f;
            // PauseMenuScript labels this button GIVE UP under the same conditions. Giving up only
            // raises OnGiveUpGame and loads no level here.
            if (isPlayerDead && (SurviveManager.IsSurviveRunning || BioHazardManager.IsBioHazardRunning))            
            {                
                HandleGiveUp();
            }
            else
            {
                HandleLevelExit();
            }
        }
        else if(UICamera.selectedObject.name.Equals("OptionsBtn", StringComparison.InvariantCulture))
        {
            MoveGOOnScreen(transform.parent.gameObject, -1);
            GameObject pauseMenu = GameObject.Find("OptionsMenu");
            MoveGOOnScreen(pauseMenu, 0);                        
        }
        else if (UICamera.selectedObject.name.Equals("BuyAutohealBtn", StringComparison.InvariantCulture) && !AutoRegeneration.IsEnabled)
        {
            TryToBuyAutoHeal();
        }
    }

    private void HandleLevelExit()
    {        
        if (OnExitGame != null)
        {
            OnExitGame();
        }        
        LevelLoader.WarpInstant(LevelLoaderData.Levels.ShopMenu, true);
    }

    private void HandleGiveUp()
    {        
        if (OnGiveUpGame != null)
        {
            OnGiveUpGame();
        }
    }

    /// <summary>
    /// Does nothing when the purchasing layer is not initialized, even if the player has enough
    /// gold. With enough gold it revives at once; otherwise revive runs only after a successful
    /// gold purchase. The result says whether revive started now.
    /// </summary>
    private bool TryToRevive()
    {
        if (!InAppWrapper.IsUnibillerInitialized)
        {
            return false;
        }
    
        if (GoldWrapper.GetGoldAmount() < REVIVE_GOLD_NEEDED)
        {
            BuyMinimalGold(REVIVE_GOLD_NEEDED, Revive);
            return false;
        }
        else
        {            
            Revive();
        }
        return true;
    }

    private void Revive()
    {
        StartCoroutine(ReviveDelayed());
    }

    IEnumerator ReviveDelayed()
    {
        // Waits ten frames before taking the gold and reviving.
        for(int i=0; i<10; ++i)
        {
            yield return null;
        }
        // The player is revived only when TakeGold succeeds.
        if (GoldWrapper.TakeGold(REVIVE_GOLD_NEEDED))
        {
            PlayerStatus.Player.GetComponent<PlayerIncomingDamage>().Revive();
        }
        if (OnContinueGame != null)
        {
            OnContinueGame();
        }
    }

    private void TryToBuyAutoHeal()
    {
        if (!InAppWrapper.IsUnibillerInitialized)
        {
            return;
        }

        // Buying gold first leads straight to BuyAutoHeal on success, without the confirmation
        // popup shown when gold already suffices.
        if (GoldWrapper.GetGoldAmount() < AUTOHEAL_GOLD_COST)
        {
            BuyMinimalGold(AUTOHEAL_GOLD_COST, BuyAutoHeal);

            return;
        }
        else
        {
            DisplayAutoHealPopUp();
        }
    }

    private void BuyAutoHeal()
    {
        // Every effect below depends on the 250 gold being taken. The setting is saved so
        // auto-healing stays on, and the buy button is hidden and the options panel refreshed only
        // when those references are set.
        if (GoldWrapper.TakeGold(AUTOHEAL_GOLD_COST))
        {       
            AutoRegeneration.IsEnabled = true;
            GameSettings.Defaults.m_AutoHealing = true;
            GameSettings.SaveSettings();
            PurchaseMenuPanelScript.LogEventPurchasing(InAppWrapper.ID_AUTO_HEALING, "Game");
            

            if (m_BuyAutoHealButton != null)
            {
                m_BuyAutoHealButton.gameObject.SetActive(false);
            }
            if (m_Options != null)
            {
                m_Options.SetupOptions();
            }
        }
    }
                
    /// <summary>
    /// Example: reviving with 2 gold owned needs 3 more, which is at most 100, so the 100-gold
    /// product is bought. Auto-healing with 100 owned needs 150, so the 330-gold product is bought.
    /// If nothing is missing, the callback runs at once with no purchase.
    /// </summary>
    private void BuyMinimalGold(int inMinimalGold, Action inCallback) 
    {
        int goldOwned = GoldWrapper.GetGoldAmount();
        int goldToBuy = inMinimalGold - goldOwned;
        if (goldToBuy <= 0)
        {
            inCallback();
        }
        else
        {
            BlockButtons();
            m_LastCallback = inCallback;
            // Only one purchase can be pending, since m_LastCallback holds a single action and the
            // blocked buttons keep a second purchase from starting.
            InAppWrapper.OnPurchaseSuccess += OnPurchaseSuccess; 
            if (goldToBuy <= SMALL_GOLD_OFFER)
            { 
                InAppWrapper.PurchaseProduct(InAppWrapper.ID_100_GOLD);           
            }
            else
            { 
                InAppWrapper.PurchaseProduct(InAppWrapper.ID_330_GOLD);           
            }

        }
    }

    private void OnPurchaseSuccess(PurchasableItem inItem, bool inSuccess)
    {
        // The handler removes itself first, so it runs once per purchase. On failure the callback
        // is dropped, and the buttons are unblocked either way.
        InAppWrapper.OnPurchaseSuccess -= OnPurchaseSuccess;
        
        if (inSuccess && m_LastCallback != null)
        {
             m_LastCallback();            
        }
        m_LastCallback = null;
        UnblockButtons();
    }

    private void BlockButtons()
    {        
        // Both button fields are used without null checks, so they must be assigned whenever a
        // purchase can start.
        m_BuyAutoHealButton.isEnabled = false;
        m_ContinueButton.isEnabled = false;
    }

    private void UnblockButtons()
    {
        m_BuyAutoHealButton.isEnabled = true;
        m_ContinueButton.isEnabled = true;
    }

    private void DisplayAutoHealPopUp()
    {
        string goldString = AUTOHEAL_GOLD_COST.ToString();
        string infoText = "Would you like to buy the Auto-Healing upgrade?. It will cost you " + goldString + " gold bars.";

        // Subscribes for this question; the handler removes itself on the first answer, whatever
        // it is.
        m_PopUp.OnPopupAnswered += OnPopupAnswered;
        m_PopUp.InfoText = infoText;
        m_PopUp.Type = PopupType.POPUP_INFO;
        m_PopUp.AnswerType = PopupAnswerType.POPUP_YESNO;
        m_PopUp.QuestionID = AUTO_HEALING_QUESTION_ID;

        m_PopUp.ShowPopupImmediately();
    }

    private void OnPopupAnswered(PopupAnswerType answer, int answerID)
    {
        m_PopUp.OnPopupAnswered -= OnPopupAnswered;
        // Answers with another question ID do nothing beyond the unsubscription above.
        if (answerID == AUTO_HEALING_QUESTION_ID)
        {
            if (answer == PopupAnswerType.POPUP_YES)
            {
                BuyAutoHeal();
            }
        }
    }
}
