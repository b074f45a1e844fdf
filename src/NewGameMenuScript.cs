/*
 * Drives the new-game menu panel. It caches its title lock and continue button and, on Start, sets
 * the continue and new-game-plus buttons from saved state. For the base menu's background hooks,
 * it plays the title lock animation forward, backward or not at all. Confirming a new game or a
 * new game plus goes through a popup found by name, and each question carries its own ID so the
 * single OnPopupAnswered handler can tell them apart. The subscription made in Start is removed in
 * OnDestroy.
 */
using UnityEngine;

public class NewGameMenuScript : MenuScript_BASE
{
    /// <summary>
    /// Question IDs are sent with the popup and echoed back in its answer. They must differ from
    /// each other, and the handler ignores any other ID.
    /// </summary>
    const int NEW_GAME_QUESTION_ID = 4;
    const int NEW_GAME_PLUS_QUESTION_ID = 5;

    Transform _titleObject;
    Transform _titleObjectLeftLock;
	UIButton m_ContinueBtn = null;
	UILabel m_ContinueBtnLbl = null;
	UISprite m_ContinueBtnBkg = null;
	public UIButton	m_NewGamelusButton = null;
    PopupWindowScript m_PopupWindow = null;
    protected override void Awake()
    {
        // Children are looked up before base.Awake runs; a missing TitleObject, LeftComponentLock,
        // ContinueGameBtn or Label child throws here.
        _titleObject = transform.FindChild("TitleObject");
        _titleObjectLeftLock = _titleObject.FindChild("LeftComponentLock");
		m_ContinueBtn = transform.FindChild("ContinueGameBtn").GetComponent<UIButton>();
		m_ContinueBtnLbl = m_ContinueBtn.transform.FindChild("Label").GetComponent<UILabel>();
        base.Awake();

        m_PopupWindow = GameObject.Find("PopupWindow").GetComponent<PopupWindowScript>();
    }

    protected void Start()
    {
        // Subscribed in Start, after every Awake has run and the popup is cached, and removed in
        // OnDestroy so the popup does not keep calling a destroyed menu.
        m_PopupWindow.OnPopupAnswered += OnPopupAnswered;         
		// Continue is greyed out when no character is chosen or when new game plus is offered. For
		// example, with a known character and no new game plus, it is enabled and drawn in the red
		// menu color.
		if (DataManager.CurrentCharacter == PlayerStatus.PlayerCharacter.Unknown || NewGamePlus.IsAvailable)
		{
			m_ContinueBtn.isEnabled = false;
			m_ContinueBtnLbl.color = _menuTextColorGray;
		}
		else
		{
			m_ContinueBtn.isEnabled = true;
			m_ContinueBtnLbl.color = MenuConfig.m_RedMenuColor;
		}
        // m_NewGamelusButton is a public field used without a null check, so it must be assigned
        // in the scene.
        m_NewGamelusButton.gameObject.SetActive(NewGamePlus.IsAvailable);
    }   

    private void OnDestroy()
    {        
        m_PopupWindow.OnPopupAnswered -= OnPopupAnswered;
    }

    protected override void StartBkgActions()
    {
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1;
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
    }

    protected override void ReverseBkgActions()
    {
        // Starting at the clip's end with speed -1 makes the lock animation play backwards to its
        // first frame.
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1;
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
    }

    protected override void StopBkgActions()
    {
        _titleObjectLeftLock.animation.Stop();    
    }

    public void ShowNewGameQuestion()
    {
        m_PopupWindow.TitleText = "Are you sure you want to start a new game?";
        m_PopupWindow.InfoText = "You will lose all of your previous game progress, as well as any upgrades and money you may have.  Special bonuses, such as Autohealing, the Explosives slot and all of your gold bars will stay with you, so don?t worry you won?t lose them.";
        m_PopupWindow.Type = PopupType.POPUP_BLANK_TITLE;
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_YESNO;
        m_PopupWindow.QuestionID = NEW_GAME_QUESTION_ID;
        
        m_PopupWindow.ShowPopup(true);
    }


    public void ShowNewGamePlusQuestion()
    {
        m_PopupWindow.TitleText = "Are you sure you want to start a new game plus?";
        m_PopupWindow.InfoText = "It's much more difficult than previous one, but you won't loose any of your progress. But remember, zombies are hitting harder and survive missions are extremely hard.";
        m_PopupWindow.Type = PopupType.POPUP_BLANK_TITLE;
        m_PopupWindow.AnswerType = PopupAnswerType.POPUP_YESNO;
        m_PopupWindow.QuestionID = NEW_GAME_PLUS_QUESTION_ID;

        m_PopupWindow.ShowPopup(true);        
    }

    public void OnPopupAnswered(PopupAnswerType answer, int answerID)
    {
        if(answerID == NEW_GAME_QUESTION_ID)
        {
            if(answer == PopupAnswerType.POPUP_YES)
            {
                // Opens the character menu through the NewGameBtnMenuScript on the continue
                // button, so that component must exist on ContinueGameBtn. A no answer leaves the
                // menu unchanged.
                m_ContinueBtn.GetComponent<NewGameBtnMenuScript>().ShowCharacterMenu();
            }                        
        }
        else if (answerID == NEW_GAME_PLUS_QUESTION_ID)
        {
            if(answer == PopupAnswerType.POPUP_YES)
            {                
				// New game plus state is created before the warp to Level1.
				NewGamePlus.CreateNewGamePlus();
				LevelLoader.Warp(LevelLoaderData.Levels.Level1);
            }            
        }
    }
}
