/*
 * Keeps the on-screen use button in step with a static visibility state and a controllable flag,
 * and animates it when the controller's use button is pressed. Setting either static property
 * recomputes the button's enabled state and tint and swaps it with the crosshair GUI part. The
 * instance registers itself and its button handler in OnEnable and drops both in OnDisable, so
 * while it is inactive the static properties read as Disabled or false and ignore writes.
 */
using System.Collections;
using UnityEngine;

public class UseButtonUpdater : MonoBehaviour
{
  public enum UseButtonState
  {
    Disabled,
    EnabledRed,
    EnabledGreen
  };

  public Button m_UseButton = null;
  public AudioClip m_UseSound = null;

  UseButtonState m_ButtonState;
  static UseButtonUpdater m_THIS;

  UISprite m_UseSprite = null;
  Vector3 m_OriginalScale;
  bool m_Controllable = true;

  class UISpriteStatus
  {
    public UISprite m_Sprite;
    public bool m_WasEnabled;

    /// <summary>
    /// Captures whether the sprite was enabled at construction.
    /// </summary>
    public UISpriteStatus(UISprite inSprite)
    {
      m_Sprite = inSprite;
      m_WasEnabled = inSprite.enabled;
    }
  };

  public static bool Controllable
  {
    get { return m_THIS ? m_THIS.m_Controllable : false; }

    set
    {
      if (!m_THIS) return;

      m_THIS.m_Controllable = value;
      m_THIS.CanUseChanged();
    }
  }

  public static UseButtonState Visible
  {
    get { return m_THIS ? m_THIS.m_ButtonState : UseButtonState.Disabled; }

    set
    {
      if (!m_THIS) return;

      m_THIS.m_ButtonState = value;
      m_THIS.CanUseChanged();
    }
  }

  void Awake()
  {
    m_UseSprite = m_UseButton.m_UISprite;

    // The flash scales relative to this cached size, so repeated presses don't grow the sprite.
    m_OriginalScale = m_UseSprite.transform.localScale;

    m_Controllable = true;
    m_ButtonState = UseButtonState.Disabled;
  }

  void OnEnable()
  {
    m_THIS = this;

    ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged += OnButtonPressed;
  }

  void OnDisable()
  {
    m_THIS = null;

    ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged -= OnButtonPressed;
  }

  void OnButtonPressed(ControllerManager.ButtonStateInfo inButtonState)
  {
    // Only the start of a touch reacts; later phases of the same press are ignored.
    if (inButtonState.m_Phase == TouchPhase.Began)
    {
      if (m_UseSound != null)
      {
        AudioSource.PlayClipAtPoint(m_UseSound, PlayerStatus.Player.transform.position);
      }

      StartCoroutine(FlashButton());
    }
  }

  IEnumerator FlashButton()
  {
    //flash
    Color flashColor = GetFlashColorForState(m_ButtonState);
    TweenColor.Begin(m_UseSprite.gameObject, 0.1f, flashColor);
    TweenScale.Begin(m_UseSprite.gameObject, 0.1f, 1.2f * m_OriginalScale);
    yield return new WaitForSeconds(0.1f);

    // Skips the restore tween if the component was disabled or the sprite destroyed during the
    // first wait.
    if (enabled && m_UseSprite != null)
    {
      //restore
      Color color = GetColorForState(m_ButtonState);
      TweenColor.Begin(m_UseSprite.gameObject, 0.1f, color);
      TweenScale.Begin(m_UseSprite.gameObject, 0.1f, m_OriginalScale);
    }

    yield return new WaitForSeconds(0.1f);
    // Reapplies the state's color and enablement after the restore tween and again a moment later,
    // so a state change made during the flash takes effect.
    CanUseChanged();
    yield return new WaitForSeconds(0.1f);
    CanUseChanged();
  }

  void CanUseChanged()
  {
    // Shown only when the state is not Disabled and control is allowed; the Cross part is shown
    // exactly when this button is not.
    bool visible = m_ButtonState != UseButtonState.Disabled && m_Controllable;
    m_UseButton.enabled = visible;
    Color color = GetColorForState(m_ButtonState);
    m_UseButton.m_UISprite.color = color;

    GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.Cross, !visible);
  }

  Color GetFlashColorForState(UseButtonState inState)
  {
    Color color = Color.white;
    switch (inState)
    {
      case UseButtonState.EnabledGreen:
        color = Color.green;
        break;
      case UseButtonState.EnabledRed:
        color = Color.red;
        break;
    }

    return color;
  }

  /// <summary>
  /// Resting tint: the green state rests white and the red state stays red, so only the green
  /// state's color differs from its flash color.
  /// </summary>
  static Color GetColorForState(UseButtonState inState)
  {
    Color color = Color.white;
    switch (inState)
    {
      case UseButtonState.EnabledGreen:
        color = Color.white;
        break;
      case UseButtonState.EnabledRed:
        color = Color.red;
        break;
    }

    return color;
  }
}
