/*
 * Drives the player HUD. HP changes enable a matching number of bar segments, and the biohazard
 * and radiation icons flash through looping colour tweens. The static entry points reach the
 * single live instance stored in m_THIS, which is set in Awake and cleared in OnDestroy. When no
 * instance exists, those calls do nothing.
 */
using Holoville.HOTween;
using System.Collections;
using UnityEngine;

public class PlayerStatusUpdater : MonoBehaviour
{
	public UISprite[] m_HPBarFilled;

	public UISprite m_BioHazard;

	public UISprite m_Radiation;

	protected int m_Count;

	/// <summary>
	/// Holds only the most recently started icon flash; hiding checks this tween to decide between
	/// an instant hide and a fade.
	/// </summary>
	protected Tweener m_Tweener;

	/// <summary>
	/// Inspector colours captured in Awake, used later as the full-opacity targets for flashing and
	/// fading.
	/// </summary>
	protected Color m_BioHazardColor;

	protected Color m_RadiationColor;

	private static PlayerStatusUpdater m_THIS;

	public PlayerStatusUpdater()
	{
	}

	private void Awake()
	{
		this.m_Count = this.m_HPBarFilled.Length;
		this.m_BioHazard.enabled = false;
		this.m_Radiation.enabled = false;
		this.m_BioHazardColor = this.m_BioHazard.color;
		this.m_RadiationColor = this.m_Radiation.color;
		PlayerStatusUpdater.m_THIS = this;
	}

	private void HideAllIconsInternal()
	{
		// With no flash running the icons are switched off at once. Otherwise the loop is killed,
		// both icons fade over 0.5 s, and the sprites are disabled only after the fade.
		if (this.m_Tweener == null || this.m_Tweener.isComplete)
		{
			this.m_BioHazard.enabled = false;
			this.m_Radiation.enabled = false;
			return;
		}
		this.m_Tweener.Kill();
		float fadeDuration = 0.5f;
		this.TweenToZero(this.m_BioHazard, this.m_BioHazardColor, fadeDuration);
		this.TweenToZero(this.m_Radiation, this.m_RadiationColor, fadeDuration);
		base.StartCoroutine(this.DisableSpritesDelayed(fadeDuration));
	}

	private IEnumerator DisableSpritesDelayed(float dur)
	{
		yield return new WaitForSeconds(dur);
		this.m_BioHazard.enabled = false;
		this.m_Radiation.enabled = false;
	}

	public static void HideAllIcons()
	{
		if (PlayerStatusUpdater.m_THIS == null)
		{
			return;
		}
		PlayerStatusUpdater.m_THIS.HideAllIconsInternal();
	}

	private Tweener FlashTween(UISprite inSprite, Color inColor, float inFreq)
	{
		// The sprite starts fully transparent and fades to its full colour over inFreq seconds.
		Color transparentColor = inColor;
		transparentColor.a = 0f;
		inSprite.color = transparentColor;
		inSprite.enabled = true;
		TweenParms tweenParm = new TweenParms();
		tweenParm.Prop("color", inColor, false);
		tweenParm.Ease(EaseType.EaseInQuad);
		HOTween.To(inSprite, inFreq, tweenParm);
		// After a 0.5 s delay a second tween pulses toward half alpha with endless yoyo loops,
		// each leg inFreq/2 long. It is returned so that HideAllIconsInternal can kill it.
		transparentColor.a = 0.5f;
		tweenParm.Prop("color", transparentColor, false);
		tweenParm.Loops(-1, LoopType.Yoyo);
		tweenParm.Delay(0.5f);
		return HOTween.To(inSprite, inFreq / 2f, tweenParm);
	}

	private void OnDestroy()
	{
		PlayerStatusUpdater.m_THIS = null;
	}

	private void OnDisable()
	{
		PlayerStatus.OnHPChanged -= new PlayerStatus.OnHPChangedDelegate(this.OnHPChanged);
	}

	private void OnEnable()
	{
		PlayerStatus.OnHPChanged += new PlayerStatus.OnHPChangedDelegate(this.OnHPChanged);
	}

	private void OnHPChanged(float inActHP, float inMaxHP)
	{
		// With 10 segments and 34 of 100 HP, 10 × 0.34 = 3.4 rounds to 3, so segments 0–2 show. At
		// 3 of 100 HP the count rounds to 0, but segment 0 still shows because the fraction is
		// above zero.
		float hpFraction = inActHP / inMaxHP;
		int filledCount = Mathf.RoundToInt((float)this.m_Count * hpFraction);
		int index = 0;
		while (index < this.m_Count)
		{
			bool show = index < filledCount || index == 0 && hpFraction > 0f;
			UISprite barSprite = this.m_HPBarFilled[index];
			// Writes only on change, to avoid touching unchanged widgets every HP update.
			if (barSprite.enabled != show)
			{
				barSprite.enabled = show;
			}
			index++;
		}
	}

	public static void ShowBioHazard()
	{
		if (PlayerStatusUpdater.m_THIS == null)
		{
			return;
		}
		PlayerStatusUpdater.m_THIS.ShowBioHazardInternal();
	}

	private void ShowBioHazardInternal()
	{
		this.m_Tweener = this.FlashTween(this.m_BioHazard, this.m_BioHazardColor, 0.5f);
	}

	public static void ShowRadiation()
	{
		if (PlayerStatusUpdater.m_THIS == null)
		{
			return;
		}
		PlayerStatusUpdater.m_THIS.ShowRadiationInternal();
	}

	private void ShowRadiationInternal()
	{
		this.m_Tweener = this.FlashTween(this.m_Radiation, this.m_RadiationColor, 0.5f);
	}

	private Tweener TweenToZero(UISprite inSprite, Color inColor, float inDuration)
	{
		// Only the alpha is dropped, so the icon keeps its hue while it fades out.
		inColor.a = 0f;
		TweenParms tweenParm = new TweenParms();
		tweenParm.Prop("color", inColor, false);
		tweenParm.Ease(EaseType.EaseInQuad);
		return HOTween.To(inSprite, 0.5f, tweenParm);
	}
}
