/*
 * Drives the bullet-time ability. A special-ability button press or ForceStart launches
 * HandleBulletTime, which pushes shift factors, durations, sounds and material into
 * BulletTimeProfile and waits for its transition-in event. It then holds for the duration,
 * deactivates, starts the cooldown and waits for the transition-out event. Static members reach
 * the enabled instance through m_THIS, which is set in OnEnable and cleared in OnDisable, and they
 * return defaults when it is absent. m_CoroutineID lets ForceStop end the hold phase early.
 */
using System.Collections;
using UnityEngine;

public class BulletTime : MonoBehaviour
{
	public static OnAbilityUsedDelegate OnAbilityUsed = null;
	public delegate void OnAbilityEnabledDelegate(bool inEnabled);
	public delegate void OnAbilityFinishedDelegate();
	public delegate void OnAbilityUsedDelegate();
	
	public static OnAbilityFinishedDelegate OnAbilityFinished;
	public static OnAbilityEnabledDelegate OnAbilityEnabled;
	
	public bool m_UseSoundLengthForTimeShiftDuration = false;
	public AudioClip m_BulletTimeStart = null;
	public AudioClip m_BulletTimeEnd = null;
	
	public RenderToTextureBulletTime m_RenderToTexture = null;
	public BulletTimeProfile m_BulletTimeProfile = null;
	public float m_WorldTimeShift = 0.4f;
	public float m_PlayerTimeShift = 0.8f;
	public float m_StartDuration = 1f;
	public float m_StopDuration = 2f;
	private Material m_PostPorcessMaterial = null;
	
	private bool m_IsEnabled = true;
	
	private bool m_IsBulletTimeRunning = false;
	
	public static bool IsEnabled
	{
		get { return m_THIS ? m_THIS.m_IsEnabled : false ; }
		set
		{
			// With no instance the value is dropped and no event fires.
			if( m_THIS )
			{
				m_THIS.m_IsEnabled = value;
				if ( OnAbilityEnabled != null )
				{
					OnAbilityEnabled( m_THIS.m_IsEnabled );
				}
			}
		}
	}
	/// <summary>
	/// Cooldown gate compared with Time.time; it is infinite while bullet time runs, so presses are
	/// ignored until the effect ends.
	/// </summary>
	private TimedObject m_AvailableIn = new TimedObjectPlayer();
	public static TimedObject AvailableIn
	{
		get { return m_THIS ? m_THIS.m_AvailableIn : new TimedObjectPlayer(); }
	}
	
	private static BulletTime m_THIS = null;
	
	/// <summary>
	/// Shared by the transition-in and transition-out waits; OnTransitionFinished sets it and each
	/// wait resets it first.
	/// </summary>
	private bool m_TransitionFinished = false;
	
	private int m_CoroutineID = 0;
	
	public static float GetStartDuration()
	{
		// -1 signals that no instance exists.
		if (m_THIS == null) return -1;
		return m_THIS.m_StartDuration;
	}
	
	public static bool IsRunning()
	{
		if (m_THIS == null) return false;
		return m_THIS.m_IsBulletTimeRunning;
	}
	
	public static void ForceStart(float inDuration, float inWorldTimeShift = -1, float inPlayerTimeShift = -1)
	{
		if (m_THIS == null) return;
		if (m_THIS.m_IsBulletTimeRunning) return;
		AbilityDefs.SpecialAbility abil = PlayerStatus.Inventory.CurrentAbility;
		if (abil.m_AbilityID != AbilityDefs.AbilityID.BulletTime) return;
		// Non-positive shifts fall back to the inspector values and a non-positive duration to the
		// ability's own, which here is not scaled by the augmentation multiplier; the enabled flag
		// and the cooldown are not checked.
		if (inWorldTimeShift <= 0) inWorldTimeShift = m_THIS.m_WorldTimeShift;
		if (inPlayerTimeShift <= 0) inPlayerTimeShift = m_THIS.m_PlayerTimeShift;
		m_THIS.StartCoroutine(m_THIS.HandleBulletTime(inWorldTimeShift, inPlayerTimeShift, ++m_THIS.m_CoroutineID, inDuration > 0 ? inDuration : abil.m_Duration, abil.m_Recast, abil.m_Modifier));
	}
	
	public static void ForceStop()
	{
		if (m_THIS == null) return;
		// Only shortens the hold phase; the running coroutine still deactivates the profile,
		// starts the cooldown and plays the transition out.
		++m_THIS.m_CoroutineID;
	}
	
	void Start()
	{
		m_AvailableIn = new TimedObjectPlayer();
		if ( m_UseSoundLengthForTimeShiftDuration )
		{
			// Each clip's length replaces its duration only when that clip is assigned.
			m_StartDuration = ( m_BulletTimeStart != null ) ? m_BulletTimeStart.length : m_StartDuration ;
			m_StopDuration = ( m_BulletTimeEnd != null ) ? m_BulletTimeEnd.length : m_StopDuration ;
		}
		m_PostPorcessMaterial = m_RenderToTexture.m_PostPorcessMaterial;
	}
	
	void OnEnable()
	{
		m_THIS = this;
		ControllerManager.GetButton(ControllerManager.ButtonType.SpecialAbility).OnButtonStateChanged += OnSpecialAbilityPressed;
	}
	
	void OnDisable()
	{
		ControllerManager.ButtonHolder btn = ControllerManager.GetButton(ControllerManager.ButtonType.SpecialAbility);
		if (btn != null) btn.OnButtonStateChanged -= OnSpecialAbilityPressed;
		m_THIS = null;
	}
	
	void OnSpecialAbilityPressed(ControllerManager.ButtonStateInfo inInfo)
	{
		if (!m_IsEnabled) return;
		AbilityDefs.SpecialAbility abil = PlayerStatus.Inventory.CurrentAbility;
		if (abil.m_AbilityID != AbilityDefs.AbilityID.BulletTime) return;
		if (Time.time < m_AvailableIn) return;
		// Only the Began phase of a press starts bullet time, and the duration is scaled by the
		// augmentation duration multiplier.
		if (inInfo.m_Phase == TouchPhase.Began && !m_IsBulletTimeRunning)
		{
			StartCoroutine(HandleBulletTime(m_WorldTimeShift, m_PlayerTimeShift, ++m_CoroutineID, abil.m_Duration * PlayerStatus.Augmentations.SpecialAbilityDurationMul, abil.m_Recast, abil.m_Modifier));
		}
	}
	
	void OnTransitionFinished()
	{
		m_TransitionFinished = true;
	}
	
	IEnumerator HandleBulletTime( float inWorldTimeShift, float inPlayerTimeShift, int inCoroutineID, float inDuration, float inRecast, float inModifier )
	{
		m_IsBulletTimeRunning = true;
		
		if ( OnAbilityUsed != null )
		{
			OnAbilityUsed();
		}
		
		m_AvailableIn = new TimedObjectInfinite();
		// The modifier strengthens both shifts: a modifier of 2 turns 0.4 and 0.8 into 0.2 for the
		// world and 1.6 for the player.
		m_BulletTimeProfile.WorldTimeShift = inWorldTimeShift / inModifier;
		m_BulletTimeProfile.PlayerTimeShift = inPlayerTimeShift * inModifier;
		m_BulletTimeProfile.TransitionInDuration = m_StartDuration;
		m_BulletTimeProfile.TransitionOutDuration = m_StopDuration;
		m_BulletTimeProfile.BulletTimeAudioStart = m_BulletTimeStart;
		m_BulletTimeProfile.BulletTimeAudioEnd = m_BulletTimeEnd;
		m_BulletTimeProfile.PostPorcessMaterial = m_PostPorcessMaterial;
		m_BulletTimeProfile.ActivateProfile();
		m_RenderToTexture.enabled = true;
		m_TransitionFinished = false;
		// Subscribed after the flag reset and removed once the transition reports in.
		m_BulletTimeProfile.OnTransitionInFinished += OnTransitionFinished;
		while( !m_TransitionFinished )
			yield return null;
		m_BulletTimeProfile.OnTransitionInFinished -= OnTransitionFinished;
		// Holds until the world-time duration expires or m_CoroutineID changes through ForceStop.
		TimedObjectWorld bullettime_timeout = new TimedObjectWorld(inDuration);
		while ( Time.time < (TimedObject)bullettime_timeout && m_CoroutineID == inCoroutineID ) yield return null;
		m_BulletTimeProfile.DeactivateProfile();
		if ( OnAbilityFinished != null )
		{
			OnAbilityFinished();
		}
		// The cooldown begins when the effect is switched off, before the transition out finishes.
		m_AvailableIn = new TimedObjectPlayer(inRecast * PlayerStatus.Augmentations.SpecialAbilityReuseMul);
		m_TransitionFinished = false;
		m_BulletTimeProfile.OnTransitionOutFinished += OnTransitionFinished;
		while( !m_TransitionFinished )
			yield return null;
		m_BulletTimeProfile.OnTransitionOutFinished -= OnTransitionFinished;
		m_RenderToTexture.enabled = false;
		
		// Cleared only after the transition out, so new starts stay blocked until then.
		m_IsBulletTimeRunning = false;
	}
}
