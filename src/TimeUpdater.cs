/*
 * Static facade over a single HUD instance that shows timer, score, combo and infected-counter
 * labels. Awake stores the instance and hides every element. Game code then calls the static Show
 * and Set methods, which do nothing when no instance exists, and the Ping and Flash methods, which
 * use HOTween to pulse a label group's scale or blink the combo label's alpha. The combo flash
 * tweener is kept so a new flash or a stop can kill the previous one.
 */
using UnityEngine;

public class TimeUpdater : MonoBehaviour
{
  public enum ViewMode
  {
    Survive,
    BioHazard
  }

  public UILabel[] m_TimerLabels;
  public UILabel m_Score;
  public UILabel m_Combo;
  public UILabel m_ZombieCounter;

  /// <summary>
  /// Set in Awake and cleared in OnDestroy; the Ping and Flash methods, StopFlashCombo and
  /// isComboFlashing read it without a null check, so they need a live instance.
  /// </summary>
  static TimeUpdater m_THIS;
  protected Transform m_TimeTransform;
  protected Transform m_ScoreTransform;
  protected Transform m_ComboTransform;
  protected Holoville.HOTween.Tweener m_ComboFlashTweener;

  void Awake()
  {
    m_THIS = this;
    ShowTime(false);
    ShowScore(string.Empty);
    ShowCombo(string.Empty);
    ShowZombieCounter(false);

    // These cached parents are what SetViewMode moves and the Ping methods scale; the timer group
    // uses the first timer label's parent.
    m_TimeTransform = m_TimerLabels[0].transform.parent;
    m_ScoreTransform = m_Score.transform.parent;
    m_ComboTransform = m_Combo.transform.parent;
  }

  void OnDestroy()
  {
    m_THIS = null;
  }

  public static void SetViewMode(ViewMode inViewMode)
  {
    if (m_THIS == null) { return; }

    switch (inViewMode)
    {
    case ViewMode.Survive:
      {
        m_THIS.m_TimeTransform.localPosition = Vector3.zero;
        m_THIS.m_ScoreTransform.localPosition = Vector3.zero;
        break;
      }
    case ViewMode.BioHazard:
      {
        // BioHazard spreads timer and score 120 units left and right of their parents' origins;
        // Survive puts both back at zero.
        m_THIS.m_TimeTransform.localPosition = -120.0f * Vector3.right;
        m_THIS.m_ScoreTransform.localPosition = 120.0f * Vector3.right;
        break;
      }
    }
  }

  public static void ShowZombieCounter(bool inEnabled)
  {
    if (m_THIS == null) { return; }

    m_THIS.m_ZombieCounter.enabled = inEnabled;
  }

  public static void SetZombieCounter(int inAct, int inMax)
  {
    if (m_THIS == null) { return; }

    // Example: 3 and 10 give "Infected 3/10".
    string counter = "Infected " + inAct + "/" + inMax;
    m_THIS.m_ZombieCounter.text = counter;
  }

  public static void ShowTime(bool inEnabled)
  {
    if (m_THIS == null) { return; }

    foreach (UILabel label in m_THIS.m_TimerLabels)
    {
      label.enabled = inEnabled;
    }
  }

  public static void SetTime(float inTime, string inPrefix)
  {
    if (m_THIS == null) { return; }

    // Each label gets the prefix plus one character of the converted string by position, so three
    // labels and "123" give "1", "2" and "3"; the string needs at least as many characters as
    // there are labels.
    string time = Common.ConvertTime(inTime);

    int index = 0;
    foreach (UILabel label in m_THIS.m_TimerLabels)
    {
      label.text = inPrefix + time[index];
      index++;
    }
  }

  public static void ShowCombo(string inCombo)
  {
    if (m_THIS == null) { return; }

    // An empty string hides the label; anything else shows it with that text.
    if (inCombo == string.Empty)
    {
      m_THIS.m_Combo.enabled = false;
    }
    else
    {
      m_THIS.m_Combo.enabled = true;
      m_THIS.m_Combo.text = inCombo;
    }
  }

    public static void ShowScore(string inScore)
  {
    if (m_THIS == null) { return; }

    if (inScore == string.Empty)
    {
      m_THIS.m_Score.enabled = false;
    }
    else
    {
      m_THIS.m_Score.enabled = true;
      m_THIS.m_Score.text = inScore;
    }
  }

  public static void PingTime(float inDuration)
  {
    PingTransform(m_THIS.m_TimeTransform, inDuration);
  }

  public static void PingCombo(float inDuration)
  {
    PingTransform(m_THIS.m_ComboTransform, inDuration);
  }

  public static void PingScore(float inDuration)
  {
    PingTransform(m_THIS.m_ScoreTransform, inDuration);
  }

  public static void FlashCombo(float inOneFlashDuration)
  {
    // Only one combo flash runs at a time, because the previous tweener is killed first.
    if (m_THIS.m_ComboFlashTweener != null)
    {
      m_THIS.m_ComboFlashTweener.Kill();
    }

    m_THIS.m_ComboFlashTweener = FlashSprite(m_THIS.m_Combo, inOneFlashDuration);
  }

  public static void StopFlashCombo()
  {
    if (m_THIS.m_ComboFlashTweener != null)
    {
      m_THIS.m_ComboFlashTweener.Kill();
    }

    m_THIS.m_ComboFlashTweener = null;
    // Restores the full opacity that the flash tween may have left partway.
    m_THIS.m_Combo.color = Color.white;
  }

  public static bool isComboFlashing()
  {
    return m_THIS.m_ComboFlashTweener != null && !(m_THIS.m_ComboFlashTweener.isComplete);
  }

  static void PingTransform(Transform inTransform, float inDuration)
  {
    // Resetting the scale first keeps repeated pings from compounding.
    inTransform.localScale = Vector3.one;

    Holoville.HOTween.TweenParms parms = new Holoville.HOTween.TweenParms();
    parms.Prop("localScale", 1.1f * Vector3.one, false);
    parms.Ease(Holoville.HOTween.EaseType.EaseInOutQuad);
    // Two yoyo loops grow to 1.1x and back, each taking half the duration, so a 0.4 s ping spends
    // 0.2 s growing and 0.2 s shrinking.
    parms.Loops(2, Holoville.HOTween.LoopType.YoyoInverse);
    Holoville.HOTween.HOTween.To(inTransform, inDuration * 0.5f, parms);
  }

  static Holoville.HOTween.Tweener FlashSprite(UILabel inSprite, float inOneFlashDuration)
  {
    inSprite.color = Color.white;
    Holoville.HOTween.TweenParms parms = new Holoville.HOTween.TweenParms();
    parms.Prop("color", new Color(1.0f, 1.0f, 1.0f, 0.5f), false);
    parms.Ease(Holoville.HOTween.EaseType.EaseInOutQuad);
    // Loops of -1 repeat until killed; each leg fades between full and half alpha in a quarter of
    // inOneFlashDuration.
    parms.Loops(-1, Holoville.HOTween.LoopType.YoyoInverse);
    return Holoville.HOTween.HOTween.To(inSprite, inOneFlashDuration * 0.25f, parms);
  }

}
