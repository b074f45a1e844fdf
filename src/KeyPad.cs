/*
 * Runs a six-digit keypad mini-game. Each digit button appends its value to the dial text. When
 * the dial equals m_TheNumber, a success sound plays, the dial turns green, input is blocked and
 * OnSuccess fires once the sound has finished. The exit button blocks input and fires OnFailed
 * after half a second, and the clear button empties the dial. All presses share the m_Blocking
 * gate, which only ResetDial lifts, and each press plays a short scale-and-colour pulse on the
 * pressed button.
 */
using Holoville.HOTween;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class KeyPad : MiniGameBase
{
    public UISprite m_Exit;
    public UISprite m_Clear;
    public UILabel m_Dial;
    public UILabel m_HackedNumber;

    public KeyPad.NumberHolder[] m_Numbers;

    public AudioClip m_ButtonSound;
    public AudioClip m_SuccesSound;

    /// <summary>
    /// PutNumberToDial stops appending at six characters, so only codes of up to six characters can
    /// be matched.
    /// </summary>
    public string m_TheNumber = "123456";
    /// <summary>
    /// When true, HandleHacked shows the code on m_HackedNumber.
    /// </summary>
    public bool m_Hacked;

    /// <summary>
    /// Exit and clear are not in m_Numbers, so FindButton cannot find them; they get their own
    /// holders, filled in EnableUIStretch.
    /// </summary>
    protected KeyPad.NumberHolder m_ExitHolder = new KeyPad.NumberHolder();
    protected KeyPad.NumberHolder m_ClearHolder = new KeyPad.NumberHolder();
    protected string m_CurrentValue = string.Empty;
    /// <summary>
    /// Set by a successful code or by exit so that later presses are ignored while the delayed
    /// event is pending; ResetDial clears it.
    /// </summary>
    protected bool m_Blocking;

    public override event IMiniGameDelegates.OnClosedDelegate OnClosed;

    public override event IMiniGameDelegates.OnSuccessDelegate OnSuccess;

    public override event IMiniGameDelegates.OnFailedDelegate OnFailed;

    private void OnEnable()
    {
    }

    /// <summary>
    /// Any deactivation, including the one that follows success or failure, reports OnClosed to
    /// subscribers.
    /// </summary>
    private void OnDisable()
    {
        if (this.OnClosed != null)
        {
            this.OnClosed();
        }
    }

    private void Awake()
    {
        this.m_Hacked = false;
        this.FindAllSprites();
        this.EnableUIStretch();
        // ResetDial writes to m_Dial, and HandleHacked applies the m_TheNumber and m_Hacked values
        // present at wake-up.
        this.ResetDial();
        this.HandleHacked();
    }

    public override void StartMiniGame()
    {
        // Re-running these applies any values set since Awake through SetParameter and clears a
        // blocked state left from the previous round.
        this.ResetDial();
        this.HandleHacked();
    }

    public override void StopMiniGame()
    {
    }

    public override int GetMoneyReward()
    {
        return 0;
    }

    public override void SetParameter(string inParameter)
    {
        // Expects "code|flag", for example "4711|true", which gives m_TheNumber "4711" and
        // m_Hacked true. Any other part count logs an error and keeps the previous values.
        string[] parts = inParameter.Split('|');
        if (parts.Length != 2)
        {
            Debug.LogError("Invalid prameter: " + inParameter);
        }
        else
        {
            this.m_TheNumber = parts[0];
            // If the flag text does not parse, bool.TryParse leaves m_Hacked false, so "4711|yes"
            // is treated as not hacked.
            this.m_Hacked = false;
            bool.TryParse(parts[1], out this.m_Hacked);
        }
    }

    private void EnableUIStretch()
    {
        // Enables every UIStretch under the parent object, not only those on this object.
        UIStretch[] stretches = base.transform.parent.GetComponentsInChildren<UIStretch>();
        for (int i = 0; i < stretches.Length; i++)
        {
            stretches[i].enabled = true;
        }
        this.m_ExitHolder.m_Number = this.m_Exit.gameObject;
        this.m_ExitHolder.Sprite = this.m_Exit;
        this.m_ExitHolder.OriginalScale = this.m_Exit.transform.localScale;
        // TweenButton iterates Tweeners, so these lists must exist before the first exit or clear
        // press.
        this.m_ExitHolder.Tweeners = new List<Tweener>();
        this.m_ClearHolder.m_Number = this.m_Clear.gameObject;
        this.m_ClearHolder.Sprite = this.m_Clear;
        this.m_ClearHolder.OriginalScale = this.m_Clear.transform.localScale;
        this.m_ClearHolder.Tweeners = new List<Tweener>();
    }

    private void FindAllSprites()
    {
        // Each inspector entry must already have m_Number set; this caches its first child
        // UISprite, its rest scale and an empty tween list for TweenButton.
        for (int i = 0; i < this.m_Numbers.Length; i++)
        {
            KeyPad.NumberHolder numberHolder = this.m_Numbers[i];
            numberHolder.Sprite = numberHolder.m_Number.GetComponentInChildren<UISprite>();
            numberHolder.Tweeners = new List<Tweener>();
            numberHolder.OriginalScale = numberHolder.m_Number.transform.localScale;
        }
    }

    private void ButtonPressed(GameObject inSender)
    {
        if (this.m_Blocking)
        {
            return;
        }
        // A sender that is not a digit button gets no tween and no digit, but the click sound
        // still plays.
        this.TweenButton(inSender, Color.green);
        this.PutNumberToDial(inSender);
        AudioSource.PlayClipAtPoint(this.m_ButtonSound, Vector3.zero);
    }

    private void PutNumberToDial(GameObject inSender)
    {
        // A full dial ignores further digits until Clear is pressed.
        if (this.m_CurrentValue.Length >= 6)
        {
            return;
        }
        KeyPad.NumberHolder numberHolder = this.FindButton(inSender);
        if (numberHolder == null)
        {
            return;
        }
        // m_Value is an int appended as text, so a value of 12 would add two characters.
        this.m_CurrentValue += numberHolder.m_Value;
        this.m_Dial.text = this.m_CurrentValue;
        // The check runs after every digit, so a shorter code such as "42" matches after two
        // presses.
        if (this.m_CurrentValue == this.m_TheNumber)
        {
            this.SuccessDial();
        }
    }

    private void ButtonClosePressed(GameObject inSender)
    {
        if (this.m_Blocking)
        {
            return;
        }
        this.TweenButton(this.m_ExitHolder, Color.green);
        // ResetDial clears m_Blocking, so blocking has to be set again after it, as the next lines
        // do, before the delayed failure event.
        this.ResetDial();
        AudioSource.PlayClipAtPoint(this.m_ButtonSound, Vector3.zero);
        this.m_Blocking = true;
        base.StartCoroutine(this.SendFailedMessage(0.5f));
    }

    private void ButtonClearPressed(GameObject inSender)
    {
        if (this.m_Blocking)
        {
            return;
        }
        this.TweenButton(this.m_ClearHolder, Color.green);
        this.ResetDial();
        AudioSource.PlayClipAtPoint(this.m_ButtonSound, Vector3.zero);
    }

    private KeyPad.NumberHolder FindButton(GameObject inSender)
    {
        // Linear search by object reference that returns the first matching holder, or null when
        // the sender is not a digit button.
        int index = 0;
        while (index < this.m_Numbers.Length)
        {
            KeyPad.NumberHolder numberHolder = this.m_Numbers[index];
            if (numberHolder.m_Number != inSender)
            {
                index++;
            }
            else
            {
                return numberHolder;
            }
        }
        return null;
    }

    private void TweenButton(GameObject inSender, Color inColor)
    {
        KeyPad.NumberHolder numberHolder = this.FindButton(inSender);
        if (numberHolder == null)
        {
            return;
        }
        this.TweenButton(numberHolder, inColor);
    }

    private void TweenButton(KeyPad.NumberHolder inMH, Color inColor)
    {
        // Killing the previous pulse first lets rapid presses restart the animation cleanly
        // instead of stacking tweens on the same transform.
        inMH.Tweeners.ForEach((Tweener t) => {
            if (t != null)
            {
                t.Kill();
            }
        });
        inMH.Tweeners.Clear();
        TweenParms tweenParm = new TweenParms();
        // Four tweens, each 0.1 s scaled by WorldTimeScale. Scale goes up to 1.2× and back after a
        // 0.1 s delay, and the colour goes to inColor and back to white. With an original scale of
        // (1,1,1), the button peaks at (1.2,1.2,1.2) and settles after 0.2 s.
        tweenParm.Prop("localScale", 1.2f * inMH.OriginalScale, false);
        tweenParm.Ease(EaseType.EaseOutCirc);
        inMH.Tweeners.Add(HOTween.To(inMH.m_Number.transform, 0.1f * TimeManager.WorldTimeScale, tweenParm));
        tweenParm = new TweenParms();
        tweenParm.Prop("localScale", inMH.OriginalScale, false);
        tweenParm.Ease(EaseType.EaseOutCirc);
        tweenParm.Delay(0.1f * TimeManager.WorldTimeScale);
        inMH.Tweeners.Add(HOTween.To(inMH.m_Number.transform, 0.1f * TimeManager.WorldTimeScale, tweenParm));
        tweenParm = new TweenParms();
        tweenParm.Prop("color", inColor, false);
        tweenParm.Ease(EaseType.EaseOutCirc);
        inMH.Tweeners.Add(HOTween.To(inMH.Sprite, 0.1f * TimeManager.WorldTimeScale, tweenParm));
        tweenParm = new TweenParms();
        tweenParm.Prop("color", Color.white, false);
        tweenParm.Ease(EaseType.EaseOutCirc);
        tweenParm.Delay(0.1f * TimeManager.WorldTimeScale);
        inMH.Tweeners.Add(HOTween.To(inMH.Sprite, 0.1f * TimeManager.WorldTimeScale, tweenParm));
    }

    private void ResetDial()
    {
        this.m_CurrentValue = string.Empty;
        this.m_Dial.text = string.Empty;
        this.m_Blocking = false;
    }

    private void SuccessDial()
    {
        AudioSource.PlayClipAtPoint(this.m_SuccesSound, Vector3.zero);
        // NGUI colour markup that tints the entered digits green.
        this.m_Dial.text = string.Concat("[00FF00]", this.m_CurrentValue);
        this.m_Blocking = true;
        // Waiting for the clip's length makes OnSuccess fire after the success sound has finished.
        base.StartCoroutine(this.SendSuccesMessage(this.m_SuccesSound.length));
    }

    private IEnumerator SendSuccesMessage(float inAfter)
    {
        yield return base.StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(inAfter));
        if (this.OnSuccess != null)
        {
            // GetMoneyReward returns 0 here, so subscribers receive a zero reward.
            this.OnSuccess(this.GetMoneyReward());
        }
    }

    private IEnumerator SendFailedMessage(float inAfter)
    {
        yield return base.StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(inAfter));
        if (this.OnFailed != null)
        {
            this.OnFailed();
        }
    }

    private void HandleHacked()
    {
        // The label text is always set, but it is shown only when hacked; the "[FF0000]" markup
        // colours the code red.
        this.m_HackedNumber.enabled = this.m_Hacked;
        this.m_HackedNumber.text = string.Concat("Hacked\nNumber:\n[FF0000]", this.m_TheNumber);
    }

    [Serializable]
    public class NumberHolder
    {
        /// <summary>
        /// m_Number and m_Value are set in the inspector; Sprite, OriginalScale and Tweeners are
        /// filled in at wake-up.
        /// </summary>
        public GameObject m_Number;

        public int m_Value;

        public UISprite Sprite
        {
            get;
            set;
        }

        public Vector3 OriginalScale
        {
            get;
            set;
        }

        public List<Tweener> Tweeners
        {
            get;
            set;
        }

        public NumberHolder()
        {
        }
    }
}
