/*
 * Drives two fill sprites that track the bullet-time ability's reuse time: the first fills as the
 * time passes and the second shows the remaining part. Enabling hides everything, applies the
 * current ability and starts HandleReuseTimer, and ability events restart the timer. Each timer
 * coroutine carries an ID from m_CoroutinrID, and incrementing that field stops older loops, so
 * only the newest one updates the fills.
 */
using UnityEngine;
using System.Collections;

public class SpecialAbilityButton : Button
{
	public UIFilledSprite m_BulletSprite1 = null;
	public UIFilledSprite m_BulletSprite2 = null;
	
	private int m_CoroutinrID            = 0;

	private void OnEnable()
	{
		base.OnEnable();

		m_UISprite.enabled       = false;
		m_BulletSprite1.enabled  = false;
		m_BulletSprite2.enabled  = false;

		if(m_IsInitialized && PlayerStatus.Inventory != null)
		{
			ShowCorrectButton(PlayerStatus.Inventory.CurrentAbility.m_AbilityID);
		}
		
		StartCoroutine(HandleReuseTimer(++m_CoroutinrID));
		
		// register for ability status changes
		BulletTime.OnAbilityEnabled += OnBulletTimeEnabled;
		BulletTime.OnAbilityUsed    += OnBulletTimeUsed;
	}
	
	private void OnDisable()
	{
		// remove from ability status changes
		BulletTime.OnAbilityEnabled -= OnBulletTimeEnabled;
		BulletTime.OnAbilityUsed    -= OnBulletTimeUsed;
		
		// stop coroutine
		m_CoroutinrID++;
		
		// hide sprites
		if(m_BulletSprite1 != null)
		m_BulletSprite1.enabled = false;
		
		if(m_BulletSprite2 != null)
		m_BulletSprite2.enabled = false;

		base.OnDisable();
	}

	protected override void OnInitialize()
	{
		base.OnInitialize();

		if(enabled)
		{
			ShowCorrectButton(PlayerStatus.Inventory.CurrentAbility.m_AbilityID);
		}

		m_BulletSprite1.fillAmount = 1.0f;
		m_BulletSprite2.fillAmount = 0.0f;
	}

	private void ShowCorrectButton(AbilityDefs.AbilityID inAbilityID)
	{
		switch(inAbilityID)
		{
			case AbilityDefs.AbilityID.BulletTime:

				bool is_enabled = BulletTime.IsEnabled;
			
				m_UISprite.enabled      = false;
				m_BulletSprite1.enabled = is_enabled;
				// The second sprite shows only while the reuse time is not yet complete.
				m_BulletSprite2.enabled = is_enabled && GetReuseTimeNormalized(inAbilityID) < 1.0f;

				break;

			default:

				m_UISprite.enabled      = false;
				m_BulletSprite1.enabled = false;
				m_BulletSprite2.enabled = false;
				break;
		}
	}
	
	private IEnumerator HandleReuseTimer(int inCoroutinrID)
	{
		// wait until PlayerStatus.Inventory is valid
		yield return null;

		// check if we are still valid
		if(m_CoroutinrID != inCoroutinrID)
		{
			yield break;
		}
	
		// cache the current ability
		AbilityDefs.AbilityID aID = PlayerStatus.Inventory.CurrentAbility.m_AbilityID;

		// wait one cycle to overwrite ShowCorrectButton()
		yield return null;
		
		// Forced on after the extra frame so it overrides what ShowCorrectButton set. The loop
		// below turns it off again once the fill completes or the ability is disabled.
		m_BulletSprite2.enabled = true;

		while(m_CoroutinrID == inCoroutinrID)
		{
			float fill_amount = GetReuseTimeNormalized(aID);

			m_BulletSprite1.fillAmount = fill_amount;
			// The two fills always sum to 1; at 0.25 the first shows 0.25 and the second 0.75.
			m_BulletSprite2.fillAmount = 1.0f - fill_amount;
			
			if(fill_amount >= 1.0f)
			{
				m_BulletSprite2.enabled = false;
				break;
			}
			
			if(!BulletTime.IsEnabled)
			{
				m_BulletSprite1.enabled = false;
				m_BulletSprite2.enabled = false;
				break;
			}
			
			yield return null;
		}
	}
	
	private float GetReuseTimeNormalized(AbilityDefs.AbilityID inAbilityID)
	{
		switch(inAbilityID)
		{
			case AbilityDefs.AbilityID.BulletTime:
				
				return BulletTime.AvailableIn.Normalized01;
		}
		
		// Any other ability reports 0, so a timer loop for it never exits through the fill check.
		return 0.0f;
	}

	private void OnBulletTimeEnabled(bool inUsed)
	{
		ShowCorrectButton(AbilityDefs.AbilityID.BulletTime);
		
		StartCoroutine(HandleReuseTimer(++m_CoroutinrID));
	}

	private void OnBulletTimeUsed()
	{
		StartCoroutine(HandleReuseTimer(++m_CoroutinrID));
	}
}
