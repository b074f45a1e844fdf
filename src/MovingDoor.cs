/*
 * Drives a door animation from a requested open or closed state. OpendDoor, CloseDoor and uScript
 * custom events only record the request, and a per-frame coroutine compares it with the actual
 * state, plays the door clip forward or backward, and waits out its length. The opening, opened,
 * closing and closed callbacks set the actual state and fire sounds, particles, icons and the
 * optional portal. An enabled flag blocks opening and recolors the door. A timed auto-close can
 * turn the request back to closed after a trigger-leave event.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MovingDoor : MonoBehaviour
{

	/// <summary>
	/// Either or both particle sources may be set; a zero duration means emit until the opening
	/// animation ends.
	/// </summary>
	[System.Serializable]
	public class ParticleHolder
	{
		public ParticleEmitter m_ParticleEmitter;
		public ParticleSystem m_ParticleSystem;
		public float m_DelayAfterStart;
		public float m_Duration;
	}

	public GameObject m_TargetDoor;
	public AnimationClip m_DoorAnimation;

	public bool m_DoorEnabled = true;
	public Color m_EnabledColor = Color.green;
	public Color m_DisabledColor = Color.red;

	public bool m_AutoClose;
	public float m_AutoCloseAfter;

	public AudioClip m_OpeningSound;
	public AudioClip m_OpenedSound;
	public AudioClip m_ClosingSound;
	public AudioClip m_ClosedSound;

	public ParticleHolder[] m_Particles;
  public Portal m_Portal;
	
	public List<Renderer> m_ColoredDoorRenderers;
	public List<Renderer> m_EnabledDoorIcons;
	public List<Renderer> m_DisabledDoorIcons;


	/// <summary>
	/// Cached state for the door clip; speed and normalizedTime are set on it to run the clip
	/// forward or in reverse.
	/// </summary>
	AnimationState m_AnimationState;
	AudioSource m_AudioSource;
	
  /// <summary>
  /// Generation counter: each OnEnable and OnDisable bumps it, so a HandleDoorMovement loop started
  /// with an older value exits on its next check.
  /// </summary>
  int m_CoroutineID = 0;
	/// <summary>
	/// Zero means no auto-close is pending; otherwise it holds the Time.time at which the request
	/// flips to closed.
	/// </summary>
	float m_StartAutoCloseTime = 0;
  
  /// <summary>
  /// Requested is what callers want, while the actual state also has transitional values during the
  /// clip; only the Opened and Closed actual states start a move.
  /// </summary>
  enum RequestedStates
	{
		Opened,
		Closed,
	}

	enum ActualState
	{
		Opened,
		Openning,
		Closed,
		Closing
	}

	RequestedStates m_RequestedState = RequestedStates.Closed;
	ActualState m_ActualState = ActualState.Closed;
	
	public void OpendDoor()
	{
		m_RequestedState = RequestedStates.Opened;
	}

	public void CloseDoor()
	{
		m_RequestedState = RequestedStates.Closed;
	}

	void Awake()
	{
		// The clip state, cleaned renderer lists and audio source set up here are needed by
		// EnableMoving, DisableMoving and OnEnable, which runs after Awake.
		Checking.NullCheck(m_TargetDoor, "m_TargetDoor", this);

		m_AnimationState = m_TargetDoor.animation[m_DoorAnimation.name];
		Checking.NullCheck(m_AnimationState, "m_AnimationState", this);

		//Remove renderers on deleted objects
		m_ColoredDoorRenderers.RemoveAll(r => r == null);
		m_EnabledDoorIcons.RemoveAll(r => r == null);
		m_DisabledDoorIcons.RemoveAll(r => r == null);

		// Playback is started only by the movement coroutine.
		m_TargetDoor.animation.playAutomatically = false;

    // The door's own AudioSource plays every door sound, and one is created here if absent.
    if (m_TargetDoor.audio == null)
    {
      m_TargetDoor.AddComponent<AudioSource>();
    }
    m_AudioSource = m_TargetDoor.audio;

		if (m_DoorEnabled) EnableMoving();
		else DisableMoving();
	}

	void OnEnable()
	{
    TimeManager.RegisterWorldObject(m_AudioSource);
    // If the component was disabled mid-move, the pending callback never ran; finishing it here
    // snaps to Opened or Closed so the loop, which ignores transitional states, can act again.
    if (m_ActualState == ActualState.Openning) OnDoorOpened();
    else if (m_ActualState == ActualState.Closing) OnDoorClosed();
    StartCoroutine(HandleDoorMovement(++m_CoroutineID));
	}

	void OnDisable()
	{
    TimeManager.UnregisterWorldObject(m_AudioSource);
		// Invalidates the running loop through the counter rather than by stopping it.
		m_CoroutineID++;
	}

    
	IEnumerator HandleDoorMovement(int inCoroutineID)
	{
    while (m_CoroutineID == inCoroutineID)
		{
			// Idle while closed and not requested open; any pending auto-close is cleared here.
			if (m_RequestedState == RequestedStates.Closed && m_ActualState == ActualState.Closed)
			{
				if (m_StartAutoCloseTime != 0) //rewing autoclose time
				{
					m_StartAutoCloseTime = 0;
				}
				yield return null;
				continue;
			}

			//auto close cab be canceled
			if (m_StartAutoCloseTime != 0 && Time.time > m_StartAutoCloseTime)
			{
        m_StartAutoCloseTime = 0;
				m_RequestedState = RequestedStates.Closed;
			}

			// Opening requires the door to be enabled; closing below does not, so a disabled door
			// can still shut.
			if (m_RequestedState == RequestedStates.Opened && m_ActualState == ActualState.Closed && m_DoorEnabled) //OPEN
			{
				m_AnimationState.speed = 1.0f;
				m_AnimationState.normalizedTime = 0.0f;
				m_TargetDoor.animation.Play(m_DoorAnimation.name, PlayMode.StopAll);
				OnDoorOpening(m_AnimationState.length);
				
				// Requests made during the move are not acted on until it finishes; the next pass
				// then reverses the door if needed.
				yield return new WaitForSeconds(m_AnimationState.length);
				OnDoorOpened();
			}
			else if (m_RequestedState == RequestedStates.Closed && m_ActualState == ActualState.Opened) //CLOSE
			{
				// Negative speed starting from normalizedTime 1 plays the same clip backward to
				// its start.
				m_AnimationState.speed = -1.0f;
				m_AnimationState.normalizedTime = 1.0f;
				m_TargetDoor.animation.Play(m_DoorAnimation.name, PlayMode.StopAll);
				OnDoorClosing(m_AnimationState.length);
				
				yield return new WaitForSeconds(m_AnimationState.length);
				OnDoorClosed();
			}

			yield return null;
		}
	}

	void OnDoorClosing(float inMoveDuration)
	{
		m_ActualState = ActualState.Closing;
		PlaySound(m_ClosingSound);
	}

	void OnDoorOpening(float inMoveDuration)
	{
		m_ActualState = ActualState.Openning;
    OpenPortal();
		
		PlaySound(m_OpeningSound);
		
		StartParticles(inMoveDuration);

		foreach (Renderer r in m_EnabledDoorIcons)
		{
			r.gameObject.SetActive(false);
		}
	}

	void OnDoorClosed()
	{
		m_ActualState = ActualState.Closed;
		
		PlaySound(m_ClosedSound);
		
		// Enabled icons reappear only while the door is enabled, undoing their hiding in
		// OnDoorOpening.
		if (m_DoorEnabled)
		{
			foreach (Renderer r in m_EnabledDoorIcons)
			{
				r.gameObject.SetActive(true);
			}
		}
    
    ClosePortal();
	}

	void OnDoorOpened()
	{
		m_ActualState = ActualState.Opened;
		
		PlaySound(m_OpenedSound);
	}

  void ClosePortal()
  {
    if (m_Portal != null)
    {
      m_Portal.Close();
    }
  }

  void OpenPortal()
  {
    if (m_Portal != null)
    {
      m_Portal.Open();
    }
  }

	float PlaySound(AudioClip inSound)
	{
		// Returns the clip length in seconds, or 0 with nothing played for a null clip; any sound
		// already playing is cut off.
		if (inSound == null) return 0;

		if (m_AudioSource.isPlaying)
		{
			m_AudioSource.Stop();
		}

		m_AudioSource.clip = inSound;
		m_AudioSource.Play();

		return inSound.length;
	}
	
	void StartAutoClose()
	{
		// Does nothing unless auto-close is configured.
		if (!m_AutoClose) return;
    m_StartAutoCloseTime = Time.time + m_AutoCloseAfter;
	}

	void StopAutoClose()
	{
		if (!m_AutoClose) return;
    m_StartAutoCloseTime = 0.0f;
	}
		
	void DisableMoving()
	{
		foreach (Renderer r in m_EnabledDoorIcons) r.gameObject.SetActive(false);
		foreach (Renderer r in m_DisabledDoorIcons) r.gameObject.SetActive(true);
		foreach (Renderer r in m_ColoredDoorRenderers) r.material.color = m_DisabledColor;
		
		m_DoorEnabled = false;
	}

	void EnableMoving()
	{
		foreach (Renderer r in m_EnabledDoorIcons) r.gameObject.SetActive(true);
		foreach (Renderer r in m_DisabledDoorIcons) r.gameObject.SetActive(false);
		foreach (Renderer r in m_ColoredDoorRenderers) r.material.color = m_EnabledColor;

		m_DoorEnabled = true;
	}
	
	void StartParticles(float inMoveDuration)
	{
		// Each holder runs in its own coroutine, so the delays overlap rather than add up.
		foreach (ParticleHolder ph in m_Particles)
		{
			StartCoroutine(StartPartile(ph, inMoveDuration));
		}
	}

	IEnumerator StartPartile(ParticleHolder inPH, float inMoveDuration)
	{
		yield return new WaitForSeconds(inPH.m_DelayAfterStart);
		
		if (inPH.m_ParticleEmitter != null)	inPH.m_ParticleEmitter.emit = true;
		if (inPH.m_ParticleSystem != null) inPH.m_ParticleSystem.Play();
		
		float duration = inPH.m_Duration;
		// Example: a 2 s move with a 0.5 s delay and zero duration gives 1.5 s of emission, ending
		// with the opening animation.
		if (duration == 0.0f)
		{
			//particle system needs explicit duration, so we calculate it from the door animation
			duration = inMoveDuration - inPH.m_DelayAfterStart;
		}
		
		// A delay longer than the move gives a negative result, which is logged and clamped to
		// zero.
		if (duration < 0.0f)
		{
			Debug.LogError("[" + gameObject.transform.GetPath() + "] Invalid duration!");
			duration = 0.0f;
		}
		
		yield return new WaitForSeconds(duration);
		
		if (inPH.m_ParticleEmitter != null)	inPH.m_ParticleEmitter.emit = false;
		if (inPH.m_ParticleSystem != null) inPH.m_ParticleSystem.Stop();
	}

	void CustomEvent(uScriptCustomEvent.CustomEventData cEventData)
	{
		switch (cEventData.EventName)
		{
		case "MESSAGE_ON": OpendDoor();
			break;

		case "MESSAGE_OFF": CloseDoor();
			break;

		// Toggles on the requested state, not the actual one, so a toggle during a move flips the
		// pending request.
		case "MESSAGE_TOGGLE":
			if (m_RequestedState == RequestedStates.Closed) OpendDoor();
			else CloseDoor();
			break;

		case "MESSAGE_ONESHOT":
			break;
			
		// Entering the trigger cancels auto-close; leaving it starts the countdown.
		case "MESSAGE_TRIGGER_ENTER":
			StopAutoClose();
			break;

		case "MESSAGE_TRIGGER_LEAVE":
			StartAutoClose();
			break;

		case "MESSAGE_ENABLE":
			EnableMoving();
			break;
						
		// Disabling also requests close, which proceeds because closing ignores the enabled flag.
		case "MESSAGE_DISABLE":
			DisableMoving();
			CloseDoor();
			break;
			
		default:
			break;
		}
	}
}
