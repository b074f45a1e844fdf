/*
 * Extends UISlider into a swipe control. On release the thumb snaps to 0 or 1. While the control
 * is enabled, one coroutine starts a rising, fading sprite every 0.15 s, and another feeds
 * joystick input into the slider when the thumb is not held. m_CoroutineID and m_HideCoroutineID
 * act as generation counters: incrementing either one ends older loops at their next check.
 * Disabling the component while its object is still active fades everything out and then
 * deactivates the object.
 */
using Holoville.HOTween;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UISwipedSprite : UISlider
{
    public UISprite[] m_AnimatedSprites;

    public float m_AnimationDuration = 1f;

    protected List<UISwipedSprite.TweenHolder> m_Tweeners;
    protected Tweener m_Rotator;

    /// <summary>
    /// Shared by AnimateSprites and HandleJoystickInput; each loop runs only while this still
    /// equals the ID it was started with.
    /// </summary>
    private int m_CoroutineID;
    /// <summary>
    /// Bumped by OnEnable so that a pending HideSprites from an earlier disable does not deactivate
    /// a re-enabled control.
    /// </summary>
    private int m_HideCoroutineID;
    /// <summary>
    /// Set through SetAngleInfoDeg; only exactly -90 and 90 are treated specially when choosing the
    /// joystick axis.
    /// </summary>
    protected float m_AngleDeg;

    public bool IsPressed
    {
        get;
        private set;
    }

    public UISwipedSprite()
    {
    }

    protected override void OnPressThumb(GameObject go, bool pressed)
    {
        this.IsPressed = pressed;
        if (pressed)
        {
            this.UpdateDrag();
            return;
        }
        // Releases below 0.8 fall back to 0, for example 0.75 → 0, while 0.85 snaps to 1.
        if (this.sliderValue < 0.8f)
        {
            this.sliderValue = 0f;
            return;
        }
        this.sliderValue = 1f;
    }

    private void OnEnable()
    {
        this.IsPressed = false;
        base.OnEnable();
        this.thumb.collider.enabled = true;
        this.PrepareTweeners();
        this.StartScale();
        this.sliderValue = 0f;
        // The pre-increment gives both new loops the same fresh ID and ends loops from any earlier
        // enable.
        base.StartCoroutine(this.AnimateSprites(++this.m_CoroutineID));
        base.StartCoroutine(this.HandleJoystickInput(this.m_CoroutineID));
        this.m_HideCoroutineID++;
    }

    private void OnDisable()
    {
        // Only when the object itself stays active can the hide coroutine run, and it then
        // deactivates the object.
        if (base.gameObject.activeInHierarchy)
        {
            base.StartCoroutine(this.HideSprites(++this.m_HideCoroutineID));
            this.HideThump();
        }
        this.IsPressed = false;
        // Ends both running loops at their next ID check.
        this.m_CoroutineID++;
    }

    protected IEnumerator AnimateSprites(int inCoroutineID)
    {
        while (this.m_CoroutineID == inCoroutineID)
        {
            // When every holder is still moving its sprite, this tick starts nothing.
            UISwipedSprite.TweenHolder freeAnimator = this.GetFreeAnimator();
            if (freeAnimator != null)
            {
                this.Animate(freeAnimator);
            }
            yield return base.StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(0.15f));
        }
    }

    private IEnumerator HandleJoystickInput(int inCoroutineID)
    {
        while (this.m_CoroutineID == inCoroutineID)
        {
            // Touch input takes priority: while the thumb is held or no joystick is connected, the
            // slider is left alone for this frame.
            if (this.IsPressed || !JoystickManager.IsJoystickConnected())
            {
                yield return null;
            }
            else
            {
                float _axis = 0f;
                if (this.m_AngleDeg == -90f)
                {
                    _axis = JoystickManager.GetAxis(JoystickMapping.Axes.MoveLeftRight);
                }
                else if (this.m_AngleDeg == 90f)
                {
                    // At 90° the left/right axis is negated, so the push direction matches the
                    // rotated control.
                    _axis = -JoystickManager.GetAxis(JoystickMapping.Axes.MoveLeftRight);
                }
                else
                {
                    _axis = JoystickManager.GetAxis(JoystickMapping.Axes.MoveForwardBackward);
                }
                // Negative input counts as 0 and anything above 0.9 as full, for example -0.3 → 0
                // and 0.95 → 1.
                _axis = Mathf.Clamp01(_axis);
                if (_axis > 0.9f)
                {
                    _axis = 1f;
                }
                this.sliderValue = _axis;
                yield return null;
            }
        }
    }

    protected UISwipedSprite.TweenHolder GetFreeAnimator()
    {
        // Returns the first holder whose move tween is absent or finished, or null if all are
        // busy, so each sprite runs at most one animation at a time.
        return this.m_Tweeners.Find((UISwipedSprite.TweenHolder t) => {
            if (t.m_Tweener == null)
            {
                return true;
            }
            return t.m_Tweener.isComplete;
        });
    }

    private IEnumerator HideSprites(int inHideCoroutineID)
    {
        int visibleCount = 1;
        // Each frame, sprites faded below 0.01 alpha are disabled and the rest are counted; the
        // loop ends when none remain visible or when a newer enable or hide supersedes it.
        while (visibleCount > 0 && this.m_HideCoroutineID == inHideCoroutineID)
        {
            visibleCount = 0;
            int index = 0;
            while (index < this.m_AnimatedSprites.Length)
            {
                UISprite sprite = this.m_AnimatedSprites[index];
                if (!sprite.enabled)
                {
                    index++;
                }
                else if (sprite.color.a >= 0.01f)
                {
                    visibleCount++;
                    index++;
                }
                else
                {
                    sprite.enabled = false;
                    index++;
                }
            }
            yield return null;
        }
        if (this.m_HideCoroutineID == inHideCoroutineID)
        {
            // StopRotate here kills whatever m_Rotator holds at that point; after HideThump that
            // is the thumb fade.
            this.StopRotate();
            base.gameObject.SetActive(false);
        }
    }

    protected void Animate(UISwipedSprite.TweenHolder inAnim)
    {
        UISprite mAnimatedSprite = this.m_AnimatedSprites[inAnim.m_SpriteIndex];
        mAnimatedSprite.enabled = true;
        // Starts the sprite one local-scale height below its rest position and slides it up to
        // zero.
        mAnimatedSprite.transform.localPosition = new Vector3(0f, -mAnimatedSprite.transform.localScale.y, 0f);
        TweenParms tweenParm = new TweenParms();
        tweenParm.Prop("localPosition", Vector3.zero, false);
        tweenParm.Ease(EaseType.EaseInOutQuad);
        // Only the move tween is stored, so the holder counts as busy exactly as long as the
        // movement lasts.
        inAnim.m_Tweener = HOTween.To(mAnimatedSprite.transform, this.m_AnimationDuration * TimeManager.WorldTimeScale, tweenParm);
        mAnimatedSprite.color = new Color(1f, 1f, 1f, 0f);
        tweenParm = new TweenParms();
        tweenParm.Prop("color", Color.white, false);
        tweenParm.Ease(EaseType.EaseInOutQuad);
        // Two yoyo loops of half the duration fade in and back out within the movement. With
        // m_AnimationDuration 1 that is 0.5 s in and 0.5 s out over a 1 s rise.
        tweenParm.Loops(2, LoopType.Yoyo);
        HOTween.To(mAnimatedSprite, 0.5f * this.m_AnimationDuration * TimeManager.WorldTimeScale, tweenParm);
    }

    private void PrepareTweeners()
    {
        // One holder per sprite, indexed the same as m_AnimatedSprites.
        this.m_Tweeners = new List<UISwipedSprite.TweenHolder>(this.m_AnimatedSprites.Length);
        for (int i = 0; i < this.m_AnimatedSprites.Length; i++)
        {
            this.m_Tweeners.Add(new UISwipedSprite.TweenHolder(i));
        }
    }

    private void StartScale()
    {
        // The pulse scales the sprite's parent from 1 to 1.3 and back forever, 0.5 s per leg at
        // world time scale.
        UISprite componentInChildren = this.thumb.GetComponentInChildren<UISprite>();
        componentInChildren.color = Color.white;
        Transform item = componentInChildren.transform.parent;
        item.transform.localScale = Vector3.one;
        TweenParms tweenParm = new TweenParms();
        tweenParm.Prop("localScale", 1.3f * Vector3.one, false);
        tweenParm.Ease(EaseType.EaseInOutQuad);
        tweenParm.Loops(-1, LoopType.YoyoInverse);
        // Kills a previous pulse or fade before m_Rotator is replaced.
        this.StopRotate();
        this.m_Rotator = HOTween.To(item.transform, 0.5f * TimeManager.WorldTimeScale, tweenParm);
    }

    private void HideThump()
    {
        UISprite componentInChildren = this.thumb.GetComponentInChildren<UISprite>();
        TweenParms tweenParm = new TweenParms();
        // The same scaled duration serves as both the delay and the fade length, so the thumb
        // waits one animation duration before fading to transparent.
        float worldTimeScale = this.m_AnimationDuration * TimeManager.WorldTimeScale;
        tweenParm.Prop("color", new Color(1f, 1f, 1f, 0f), false);
        tweenParm.Ease(EaseType.EaseInQuad);
        tweenParm.Delay(worldTimeScale);
        this.StopRotate();
        this.m_Rotator = HOTween.To(componentInChildren, worldTimeScale, tweenParm);
    }

    private void StopRotate()
    {
        if (this.m_Rotator != null)
        {
            this.m_Rotator.Kill();
        }
    }

    public void SetAngleInfoDeg(float inAngle)
    {
        this.m_AngleDeg = inAngle;
    }

    protected class TweenHolder
    {
        /// <summary>
        /// Latest movement tween for the sprite; null until the sprite first animates.
        /// </summary>
        public Tweener m_Tweener;

        public int m_SpriteIndex;

        public TweenHolder(int inIndex)
        {
            this.m_SpriteIndex = inIndex;
        }
    }
}
