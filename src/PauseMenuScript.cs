/*
 * Lays out and animates the pause menu. Awake caches the five buttons and two animations for each,
 * then scales every direct child by screen height. Each time the menu is enabled,
 * ShowProperButtons relabels the buttons and shows or hides them for the player's state and game
 * mode. A coroutine then starts the buttons' slide and rotation animations one after another with
 * short pauses. Update ties each playing animation's speed to world time compensation, and tween
 * end or disable stops the coroutine and the animations.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class PauseMenuScript : MonoBehaviour
{
    /// <summary>
    /// Used only on the revive label; PauseMenuBtnScript charges its own constant of the same name,
    /// so both must agree.
    /// </summary>
    const int REVIVE_GOLD_NEEDED = 5;
    /// <summary>
    /// Share of the screen height the menu fills, relative to its layout height of 375.
    /// </summary>
    const float MENU_SCALE_RATIO = 0.9f;

    protected Size _screenSize;

    protected float _initialWidth = 500.0f;
    protected float _initialHeight = 375.0f;
    protected float _menuScaleRatio = 1;
    protected float _backBtnOffset = 0.05f;
    protected Color _menuTextColor = new Color(193f / 255f, 119f / 255f, 76f / 255f);

    UIButton _btnContinue;
    UIButton _btnOptions;
    UIButton _btnRestart;
    UIButton _btnExit;
    UIButton _btnBuyAutoheal;
    Animation _btnContinueRotationAnim;
    Animation _btnContinueSlideAnim;
    Animation _btnOptionsRotationAnim;
    Animation _btnOptionsSlideAnim;
    Animation _btnRestartRotationAnim;
    Animation _btnRestartSlideAnim;
    Animation _btnExitRotationAnim;
    Animation _btnExitSlideAnim;
    Animation _btnBuyAutohealRotationAnim;
    Animation _btnBuyAutohealSlideAnim;

    float _prevWorldTimeCompensation = 0;

    void Awake()
    {
        // Each button needs LeftRotatingWire and LoadComponents children with Animation
        // components; a missing child throws here.
        _btnContinue = transform.FindChild("ContinueGameBtn").GetComponent<UIButton>();
        _btnOptions = transform.Find("OptionsBtn").GetComponent<UIButton>();
        _btnRestart = transform.FindChild("RestartGameBtn").GetComponent<UIButton>();
        _btnExit = transform.FindChild("ExitGameBtn").GetComponent<UIButton>();
        _btnBuyAutoheal = transform.FindChild("BuyAutohealBtn").GetComponent<UIButton>();

        _btnContinueRotationAnim = _btnContinue.transform.FindChild("LeftRotatingWire").animation;
        _btnContinueSlideAnim = _btnContinue.transform.FindChild("LoadComponents").animation;

        _btnOptionsRotationAnim = _btnOptions.transform.FindChild("LeftRotatingWire").animation;
        _btnOptionsSlideAnim = _btnOptions.transform.FindChild("LoadComponents").animation;

        _btnRestartRotationAnim = _btnRestart.transform.FindChild("LeftRotatingWire").animation;
        _btnRestartSlideAnim = _btnRestart.transform.FindChild("LoadComponents").animation;

        _btnExitRotationAnim = _btnExit.transform.FindChild("LeftRotatingWire").animation;
        _btnExitSlideAnim = _btnExit.transform.FindChild("LoadComponents").animation;

        _btnBuyAutohealRotationAnim = _btnBuyAutoheal.transform.FindChild("LeftRotatingWire").animation;
        _btnBuyAutohealSlideAnim = _btnBuyAutoheal.transform.FindChild("LoadComponents").animation;

        _initialWidth = 500.0f;
        _initialHeight = 375.0f;
        _menuScaleRatio = 1;
        _backBtnOffset = 0.05f;

        _screenSize.width = Screen.width;
        _screenSize.height = Screen.height;

        // Example: on a 750-pixel-high screen the ratio is 750 / 375 * 0.9 = 1.8, so each direct
        // child is scaled and moved 1.8 times. The screen size is read only once here.
        _menuScaleRatio = (_screenSize.height / _initialHeight) * MENU_SCALE_RATIO;

        // Only direct children are changed; deeper children follow through the transform
        // hierarchy.
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform child = transform.GetChild(i);
            child.localScale *= _menuScaleRatio;
            child.localPosition *= _menuScaleRatio; 
        }
    }

    IEnumerator Wait(float waitDelay)
    {
        // Waits in world-compensated time through TimeManager rather than plain seconds.
        yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(waitDelay));
    }

    /// <summary>
    /// Buttons start top to bottom after pauses of 0.1, 0.1, 0.1, 0.15 and 0.25 seconds. The
    /// rotation speeds set here are the base factors that Update later multiplies by compensation.
    /// The final 0.35-second wait starts nothing.
    /// </summary>
    IEnumerator StartBkgActionsDelay()
    {
        yield return StartCoroutine(Wait(0.1f));
        _btnContinueSlideAnim.Play("MainBtnLoadAnim");
        _btnContinueRotationAnim.Play("MainBtnLeftActivity");
        yield return StartCoroutine(Wait(0.1f));
        _btnOptionsSlideAnim.Play("MainBtnLoadAnim");
        _btnOptionsRotationAnim["MainBtnLeftActivity"].speed = 0.5f;
        _btnOptionsRotationAnim.Play("MainBtnLeftActivity");
        yield return StartCoroutine(Wait(0.1f));
        _btnRestartSlideAnim.Play("MainBtnLoadAnim");
        _btnRestartRotationAnim["MainBtnLeftActivity"].speed = 0.8f;
        _btnRestartRotationAnim.Play("MainBtnLeftActivity");
        yield return StartCoroutine(Wait(0.15f));
        _btnExitSlideAnim.Play("MainBtnLoadAnim");
        _btnExitRotationAnim["MainBtnLeftActivity"].speed = 0.65f;
        _btnExitRotationAnim.Play("MainBtnLeftActivity");
        yield return StartCoroutine(Wait(0.25f));
        _btnBuyAutohealSlideAnim.Play("MainBtnLoadAnim");
        _btnBuyAutohealRotationAnim["MainBtnLeftActivity"].speed = 0.65f;
        _btnBuyAutohealRotationAnim.Play("MainBtnLeftActivity");
        yield return StartCoroutine(Wait(0.35f));
    }

    /// <summary>
    /// Recomputed on each enable, so the button layout follows the state at the moment the menu
    /// opens.
    /// </summary>
    public void ShowProperButtons()
    {
        bool isPlayerDead = PlayerStatus.Player != null && PlayerStatus.Player.GetHP() <= 0.0f;
        // A normal game means neither survive nor biohazard mode is running.
        bool isNormalGame = !SurviveManager.IsSurviveRunning && !BioHazardManager.IsBioHazardRunning;

        SetContinueButton(isPlayerDead);
        SetOptionsButton(isPlayerDead);
        SetRestartButton(isPlayerDead, isNormalGame);
        SetExitButton(isPlayerDead, isNormalGame);
    }

    void SetContinueButton(bool is_player_dead)
    {
        // The buy auto-heal button is shown only while auto regeneration is off.
        _btnBuyAutoheal.gameObject.SetActive(!AutoRegeneration.IsEnabled);

        UILabel label = _btnContinue.GetComponentInChildren<UILabel>();
        // Example for a dead player: the label becomes REVIVE, the gold color code, then "(5G)".
        label.text = is_player_dead ? "REVIVE " + LootDefs.GOLD_COLOR + "(" + REVIVE_GOLD_NEEDED + "G)" : "CONTINUE";
        // Re-enables the two buttons that PauseMenuBtnScript disables during a purchase.
        _btnContinue.isEnabled = true;
        _btnBuyAutoheal.isEnabled = true;
    }

    void SetOptionsButton(bool is_player_dead)
    {
        _btnOptions.gameObject.SetActive(!is_player_dead);
    }

    void SetRestartButton(bool is_player_dead, bool is_normal_game)
    {
        // Restart is hidden only for a dead player in survive or biohazard mode, the same case in
        // which Exit reads GIVE UP.
        _btnRestart.gameObject.SetActive(is_normal_game || !is_player_dead);
    }

    void SetExitButton(bool is_player_dead, bool is_normal_game)
    {
        UILabel label = _btnExit.GetComponentInChildren<UILabel>();
        label.text = is_normal_game || !is_player_dead ? "EXIT" : "GIVE UP";
    }

    public void OnMenuTweenPositionEnded()
    {
        // At local x 0 the menu sits in place and the animations start; at any other position they
        // stop.
        if (transform.localPosition.x == 0)
        {
            StartBkgActions();
        }
        else
        {
            StopBkgActions();
        }
    }

    public void OnEnable()
    {
        ShowProperButtons();
        // ShowProperButtons runs first, so hidden buttons are already inactive when the animations
        // start.
        StartBkgActions();
    }

    public void OnDisable()
    {
        StopBkgActions();
    }

    // Update is called once per frame
    void Update()
    {

        // Speeds are rewritten every frame while a clip plays, keeping base factors of 1 for
        // continue and all slides, 0.5 for options, 0.8 for restart and 0.65 for exit and buy
        // auto-heal. With compensation 2, restart's wire runs at 1.6.
        if (_btnContinueRotationAnim.isPlaying)
        {
            _btnContinueRotationAnim["MainBtnLeftActivity"].speed = TimeManager.WorldTimeCompensation;
        }

        if (_btnContinueSlideAnim.isPlaying)
        {
            _btnContinueSlideAnim["MainBtnLoadAnim"].speed = TimeManager.WorldTimeCompensation;
        }

        if (_btnOptionsRotationAnim.isPlaying)
        {
            _btnOptionsRotationAnim["MainBtnLeftActivity"].speed = 0.5f * TimeManager.WorldTimeCompensation;
        }

        if (_btnOptionsSlideAnim.isPlaying)
        {
            _btnOptionsSlideAnim["MainBtnLoadAnim"].speed = TimeManager.WorldTimeCompensation;
        }


        if (_btnRestartRotationAnim.isPlaying)
        {
            _btnRestartRotationAnim["MainBtnLeftActivity"].speed = 0.8f * TimeManager.WorldTimeCompensation;
        }

        if (_btnRestartSlideAnim.isPlaying)
        {
            _btnRestartSlideAnim["MainBtnLoadAnim"].speed = TimeManager.WorldTimeCompensation;
        }

        if (_btnExitRotationAnim.isPlaying)
        {
            _btnExitRotationAnim["MainBtnLeftActivity"].speed = 0.65f * TimeManager.WorldTimeCompensation;
        }

        if (_btnExitSlideAnim.isPlaying)
        {
            _btnExitSlideAnim["MainBtnLoadAnim"].speed = TimeManager.WorldTimeCompensation;
        }

        if (_btnBuyAutohealRotationAnim.isPlaying)
        {
            _btnBuyAutohealRotationAnim["MainBtnLeftActivity"].speed = 0.65f * TimeManager.WorldTimeCompensation;
        }

        if (_btnBuyAutohealSlideAnim.isPlaying)
        {
            _btnBuyAutohealSlideAnim["MainBtnLoadAnim"].speed = TimeManager.WorldTimeCompensation;
        }
    }

    void StartBkgActions()
    {
        // Started by name so that StopCoroutine with the same name can cancel it; Unity's string
        // overload only stops coroutines started by string.
        StartCoroutine("StartBkgActionsDelay");
    }

    void StopBkgActions()
    {
        // The coroutine is cancelled first so no further button animation starts after the stops
        // below.
        StopCoroutine("StartBkgActionsDelay");

        if (_btnContinueSlideAnim != null)
        {
            _btnContinueSlideAnim.Stop();
        }

        if (_btnContinueRotationAnim != null)
        {
            _btnContinueRotationAnim.Stop();
        }

        if (_btnRestartSlideAnim != null)
        {
            _btnRestartSlideAnim.Stop();
        }

        if (_btnRestartRotationAnim != null)
        {
            _btnRestartRotationAnim.Stop();
        }

        if (_btnExitSlideAnim != null)
        {
            _btnExitSlideAnim.Stop();
        }

        if (_btnExitRotationAnim != null)
        {
            _btnExitRotationAnim.Stop();
        }

        if (_btnBuyAutohealSlideAnim != null)
        {
            _btnBuyAutohealSlideAnim.Stop();
        }

        if (_btnBuyAutohealRotationAnim != null)
        {
            _btnBuyAutohealRotationAnim.Stop();
        }
    }
}
