/*
 * Click handler for the gameplay options buttons, which branches on the name of the selected UI
 * object. The back buttons slide this panel away and bring back either the character menu or the
 * options menu. Continue starts a new game. The checkbox callbacks write auto-heal and auto-shoot
 * into the saved settings.
 */
using UnityEngine;

public class GameplayOptionsMenuBtnScript : MenuBtnScript_BASE
{
    void OnClick()
    {
        if (UICamera.selectedObject.name.Equals("BackBtn", System.StringComparison.Ordinal))
        {
            MoveGOOnScreen(transform.parent.gameObject, 1, 0.4f);
            GameplayOptionsMenuScript gameplayOptionsMenu = transform.parent.GetComponent<GameplayOptionsMenuScript>();
            GameObject menu;
            // m_PanelBeforeNewGame, set through SetPanelBeforeNewGame, decides which menu the Back
            // button returns to.
            if (gameplayOptionsMenu.m_PanelBeforeNewGame)
            {
                menu = GameObject.Find("CharacterMenu");
            }
            else
            {
                menu = GameObject.Find("OptionsMenu");
            }
            MoveGOOnScreen(menu, 0, 0.4f);
        }
        else if (UICamera.selectedObject.name.Equals("BackPauseBtn", System.StringComparison.Ordinal))
        {
            MoveGOOnScreen(transform.parent.gameObject, 1, 0.4f);
            GameObject menu = GameObject.Find("OptionsMenu");
            MoveGOOnScreen(menu, 0, 0.4f);
        }
        else if (UICamera.selectedObject.name.Equals("ContinueBtn", System.StringComparison.Ordinal))
        {
            FlurryAgent.Instance.LogEvent_Button("NewGame_NewGame_NewGame", null);            
            FlurryAgent.Instance.LogEvent_Button(PlayerStatus.CurrentCharacter.ToString(), null);
            // The current character's data is reset and force-saved before warping, so the
            // prologue starts from cleared data.
            DataManager.ResetData(PlayerStatus.CurrentCharacter);
            SlotManager.ForceSave();
            LevelLoader.Warp(LevelLoaderData.Levels.PROLOGUE);
        }
        else if (UICamera.selectedObject.name.Equals("AutoHealChB", System.StringComparison.Ordinal))
        {
            // Clicking while auto-regeneration is locked shows the purchase info popup instead of
            // toggling.
            if (AutoRegeneration.IsEnabled == false)
            {
                GameplayOptionsMenuScript gameplayOptionsMenu = transform.parent.GetComponent<GameplayOptionsMenuScript>();
                gameplayOptionsMenu.ShowAutohealPopupBuy();
            }
        }              
    }
    public void OnAutoHealCheckChanged(bool state)
    {
        GameSettings.Defaults.m_AutoHealing = state;  
        GameSettings.SaveSettings();
        // From the pause menu, the configuration is also reloaded after saving.
        if (IsPauseMenuControl)
        {
            GameSettings.ReloadConfiguration();
        }
    }
    public void OnAutoShootCheckChanged(bool state)
    {
        GameSettings.Defaults.m_AutoShoot = state;
        GameSettings.SaveSettings();
        if (IsPauseMenuControl)
        {
            GameSettings.ReloadConfiguration();
        }
        
        // AutoShooting is re-initialized after every toggle, whether or not this is the pause
        // menu.
        AutoShooting.Initialize();
    }
    #region INITIALIZATION
    public bool IsPauseMenuControl = false;
    protected override void Start()
    {
        base.Start();
    }
    void Awake()
    {
    }
    #endregion
    #region UI CONTROL
    public AudioSource sliderAudio;
    public void UpdateDisplay(float x)
    {
    }
    #endregion
    #region EVENTS
    void OnPress(bool isDown)
    {        
    }
    #endregion
    #region ANIMATION
    void Update()
    {    
    
    }
    #endregion
}
