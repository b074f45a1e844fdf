/*
 * Drives the gameplay options panel: the difficulty slider with its description label, the
 * auto-heal and auto-shoot checkboxes, the Continue button shown before a new game, and the title
 * lock animation. Awake caches child objects and subscribes to the slider. Start waits one frame,
 * marks the panel initialized and pushes the current difficulty into the slider. Every enable
 * refreshes the checkboxes from the saved settings and the auto-regeneration state. The overridden
 * background actions play the lock animation forward or backward, or stop it.
 */
using System.Collections;
using UnityEngine;

public class GameplayOptionsMenuScript : MenuScript_BASE
{
    private Transform _titleObject;
    private Transform _titleObjectLeftLock;
    

    public OptionsSlider m_DifficultySlider;
    public PopupWindowScript m_PopupWindow;
    private Transform m_ContinueBtn;
    private UILabel m_AutohealTitleLbl;
    private Color m_OrigTextColor;
    private Color m_OrigEffectColor;
    private UILabel m_SliderDescriptionLbl;
    /// <summary>
    /// Set via SetPanelBeforeNewGame and read by the button script to pick the Back target.
    /// </summary>
    public bool m_PanelBeforeNewGame = false;
    
    #region INITIALIZE
    private bool m_IsInitialized = false;
    protected override void Awake()
    {
        _titleObject = transform.FindChild("TitleObject");
        _titleObjectLeftLock = _titleObject.transform.FindChild("LeftComponentLock");
        
        base.Awake();
       
        m_DifficultySlider.OnValueChanged += OnDifficultyChanged;
        
        m_ContinueBtn = transform.FindChild("ContinueBtn");
        if (m_PopupWindow == null)
        {
            GameObject popupWindow = GameObject.Find("PopupWindow");
            if (popupWindow != null)
            {
                m_PopupWindow = popupWindow.GetComponent<PopupWindowScript>();
            }
        }
        m_AutohealTitleLbl = transform.FindChild("AutoHealLbl").GetComponent<UILabel>();
        m_OrigTextColor = m_AutohealTitleLbl.color;
        m_OrigEffectColor = m_AutohealTitleLbl.effectColor;
        
        Transform sliderDescriptionLblT = transform.FindChild("SliderDescLbl");
        if (sliderDescriptionLblT != null)
        {
            m_SliderDescriptionLbl = sliderDescriptionLblT.GetComponent<UILabel>();
            // The wrap width is scaled by the base class's menu scale ratio; for example, 300 at
            // ratio 0.5 becomes 150.
            m_SliderDescriptionLbl.lineWidth = (int)(m_SliderDescriptionLbl.lineWidth * _menuScaleRatio);
        }
    }

    IEnumerator Start()
    {
        if (m_PopupWindow != null)
        {
            m_PopupWindow.OnPopupAnswered += OnPopupAnswered;
        }
        // OnDifficultyChanged ignores events until m_IsInitialized is true, so slider changes
        // during the first frame of setup do not alter the difficulty.
        yield return null;
     
        m_IsInitialized = true;

        // The slider is only synced here, so an inactive one keeps whatever value it had.
        if (m_DifficultySlider != null && m_DifficultySlider.gameObject.activeInHierarchy == true)
        {
            SetupDifficultySlider();
        }
    }
    public void SetPanelBeforeNewGame(bool newGame)
    {
        m_PanelBeforeNewGame = newGame;
        // Continue is only visible when the panel opens before a new game.
        m_ContinueBtn.gameObject.SetActive(newGame);
    }
    protected void OnDestroy()
    {
        m_DifficultySlider.OnValueChanged -= OnDifficultyChanged;
        if (m_PopupWindow != null)
        {
            m_PopupWindow.OnPopupAnswered -= OnPopupAnswered;
        }
    }
    void OnEnable()
    {
        SetupOptions();
    }
    #endregion
    #region DIFFICULTY
    private void SetupDifficultySlider()
    {
        // The difficulty enum's name serves as the slider value, the same string the change
        // handler converts back.
        m_DifficultySlider.SetValue(DifficultyManager.DifficultySettings.ToString(), true);
    }
    private void OnDifficultyChanged(string inValue)
    {
        if (m_IsInitialized == false)
        {
            return;
        }
        // The difficulty is stored even when no description label exists; only the text update is
        // skipped.
        DifficultyManager.DifficultySettings = DifficultyManager.ConvertDifficulty(inValue);
        if (m_SliderDescriptionLbl == null)
        {
            return;
        }

        // Any difficulty outside the four cases leaves the label empty.
        string text = string.Empty;
        switch (DifficultyManager.DifficultySettings)
        {
            case DifficultyDefs.Difficulty.EASY:
                text = "Easier difficulty, suitable for players that have little to no experience with shooters. Enemies have slower reactions and their attacks do not cause much damage.";
                break;
            case DifficultyDefs.Difficulty.NORMAL:
                text = "An exciting experience for skilled players who enjoy playing action games. Enemies behave normally and their attacks cause standard damage.";
                break;
            case DifficultyDefs.Difficulty.HARD:
                text = "A challenge only for the bravest players, which requires mastery of all the hero's abilities. The enemies are very aggressive and their attacks cause enormous damage.";
                break;
            case DifficultyDefs.Difficulty.NIGHTMARE:
                text = "Worse than hell on earth, it will really give you nightmares. This mod equals suicide. Enemies and their behavior is completely unpredictable and every attack is deadly.";
                break;
        }
        m_SliderDescriptionLbl.text = text;
    }
    #endregion
    public void ShowAutohealPopupBuy()
    {
        // An OK-only info popup shown at once; OnPopupAnswered does nothing with the answer.
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_OK;
        m_PopupWindow.TitleText = "AUTOHEAL";
        m_PopupWindow.InfoText = "This item is currently unavailable. In order to unlock it, you will need to buy it in the Armory later in the game.";
        m_PopupWindow.Type = PopupType.POPUP_INFO;
        m_PopupWindow.ShowPopupImmediately(true);
    }
    public void HidePopup()
    {
        m_PopupWindow.ShowPopup(false);
    }
    public void SetupOptions()
    {
        Transform autoHealChB = transform.FindChild("AutoHealChB");
        if (autoHealChB != null)
        {
            UIButton autoHealChB_Btn = autoHealChB.GetComponent<UIButton>();
            UICheckbox autoHealChB_ChB = autoHealChB.GetComponent<UICheckbox>();
            autoHealChB_ChB.enabled = AutoRegeneration.IsEnabled;
            // A disabled checkbox is shown unchecked regardless of the saved auto-heal setting.
            autoHealChB_ChB.isChecked = (autoHealChB_ChB.enabled) ? (GameSettings.Defaults.m_AutoHealing):false;
            UISlicedSprite autoHealChB_checkSprite = autoHealChB_ChB.GetComponentInChildren<UISlicedSprite>();
            Color c = autoHealChB_checkSprite.color;
            // The check mark is dimmed to 0.3 alpha while locked.
            c.a = (autoHealChB_ChB.enabled)?1f:0.3f;
            autoHealChB_checkSprite.color = c;
             if (AutoRegeneration.IsEnabled)
             {
                m_AutohealTitleLbl.color = m_OrigTextColor;
                m_AutohealTitleLbl.effectColor = m_OrigEffectColor;
                autoHealChB_Btn.defaultColor = Color.white;
                autoHealChB_Btn.hover = Color.white;
                autoHealChB_Btn.pressed = Color.white;
            }
            else
            {
                // The locked state greys the label at about half alpha and makes every button tint
                // the disabled color, so hover and press give no feedback.
                m_AutohealTitleLbl.color = new Color32(128, 128, 128, 128);
                m_AutohealTitleLbl.effectColor = new Color32(128, 128, 128, 128);
                autoHealChB_Btn.defaultColor = autoHealChB_Btn.disabledColor;
                autoHealChB_Btn.hover = autoHealChB_Btn.disabledColor;
                autoHealChB_Btn.pressed = autoHealChB_Btn.disabledColor;
            }
           
        }
        Transform autoShootChB = transform.FindChild("AutoShootChB");
        if (autoShootChB != null)
        {
            UICheckbox autoShootChB_ChB = autoShootChB.GetComponent<UICheckbox>();
            autoShootChB_ChB.isChecked = GameSettings.Defaults.m_AutoShoot;
        }
    }
    #region POPUP
    /// <summary>
    /// Subscribed in Start and removed in OnDestroy; ignores every answer.
    /// </summary>
    public void OnPopupAnswered(PopupAnswerType answer, int answerID)
    {
        
    }
    #endregion
    #region ANIMATION
    void Update()
    {    
        if (_titleObjectLeftLock.animation.isPlaying)
        {
            // Animation speed follows the world time compensation so the title lock keeps pace
            // with scaled time; a value of zero or below keeps the last speed.
            if (TimeManager.WorldTimeCompensation > 0)
            {
                _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = TimeManager.WorldTimeCompensation;
            }
        }       
    }
    protected override void StartBkgActions()
    {
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0.0f;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1.0f;
        // Forward play always rewinds to time 0 at normal speed.
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
    }
    protected override void ReverseBkgActions()
    {
        // Reverse play starts at the clip's end with speed -1, so it runs back to the start.
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1.0f;
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
    }
    protected override void StopBkgActions()
    {
        _titleObjectLeftLock.animation.Stop();
    }

    #endregion
}
