/*
 * Keeps a button sprite pulsing in an endless loop while enabled, and plays a stronger short pulse
 * when a touch begins inside its zone. OnEnable shows the child widgets under m_GameAnchor and
 * starts the loop. OnDisable kills both tweens, restores the scale and hides the widgets.
 * CreatePulse replaces the loop with a quick pulse and schedules the loop to restart, and
 * m_PulseRequest decides whether that restart still applies.
 */
using UnityEngine;
using System.Collections;
using Holoville.HOTween;

public class PulseButton : Button
{
	public UIAnchor 	  m_GameAnchor 		 	  = null;
	public UIFilledSprite m_ProgressBar 		  = null;

	protected Tweener     m_PulsingTweener        = null;
	protected Tweener     m_PressTweener          = null;
	protected UIWidget[]  m_Wdgets	              = null;

	protected Vector3     m_OldScale              = Vector3.zero;

	private int           m_PulseRequest          = 0;


	protected void Awake()
	{
		m_Wdgets = m_GameAnchor.GetComponentsInChildren<UIWidget>();

		EnableWidgets(false);
	}

	private void EnableWidgets(bool inEnable)
	{
		foreach(UIWidget wdgt in m_Wdgets)
		{
			wdgt.enabled = inEnable;
		}
	}

	public void SetProgress(float inProgress)
	{
		if(m_ProgressBar == null)
		{
			return;
		}

		m_ProgressBar.fillAmount = Mathf.Clamp01(inProgress);
	}

	public float GetProgress()
	{
		if(m_ProgressBar == null)
		{
			return -1.0f;
		}

		return m_ProgressBar.fillAmount;
	}

	protected override void OnEnable()
	{
		// Captured only on the first enable. Every tween target and every reset is relative to it,
		// so a scale caught mid-tween never becomes the base.
		if(m_OldScale == Vector3.zero)
		{
			m_OldScale = m_UISprite.transform.localScale;
		}

		EnableWidgets(true);

		base.OnEnable();

		StartPulsing();
	}

	protected override void OnDisable()
	{
		m_PulseRequest++;

		StopPulsing();

		base.OnDisable();

		EnableWidgets(false);
	}

	protected void StartPulsing()
	{
		StopPulsing();

		TweenParms parms = new TweenParms();
		
		parms.Prop("localScale", 1.1f * m_OldScale);
		parms.Ease(EaseType.EaseOutCubic);
		parms.Loops(-1, LoopType.YoyoInverse);
		
		m_PulsingTweener = HOTween.To(m_UISprite.transform, 0.5f, parms);
	}
	
	protected void StopPulsing()
	{
		if(m_PulsingTweener != null)
		{
			m_PulsingTweener.Kill();
			m_PulsingTweener = null;
		}

		if(m_PressTweener != null)
		{
			m_PressTweener.Kill();
			m_PressTweener = null;
		}

		if(m_UISprite != null)
		{
			m_UISprite.transform.localScale = m_OldScale;
		}
	}
	
	protected void CreatePulse()
	{
		StopPulsing();
		
		TweenParms parms = new TweenParms();
		
		parms.Prop("localScale", 1.3f * m_OldScale);
		parms.Ease(EaseType.EaseOutCubic);
		parms.Loops(2, LoopType.Yoyo);
		
		m_PressTweener = HOTween.To(m_UISprite.transform, 0.1f, parms);
		
		// Bumping the counter makes any earlier restart coroutine give up, so after rapid taps
		// only the last one restarts the loop. The press tween runs 0.1 s out and 0.1 s back,
		// finishing before the 0.4 s restart.
		m_PulseRequest++;
		StartCoroutine(UnpausePulsingTweener(0.4f));
	}

	private IEnumerator UnpausePulsingTweener(float inDelay)
	{
		int request = m_PulseRequest;

		yield return new WaitForSeconds(inDelay);
		
		if(request != m_PulseRequest)
		{
			yield break;
		}

		StartPulsing();
	}
	
	protected override void OnTouchStateChanged(ControllerManager.TouchStateInfo inTSI)
	{
		base.OnTouchStateChanged(inTSI);
		
		if(inTSI.m_Phase == TouchPhase.Began)
		{
			if(!m_TouchZone.Contains(inTSI.m_ActualPosition))
			{
				return;
			}
			
			CreatePulse();
		}
	}
}
