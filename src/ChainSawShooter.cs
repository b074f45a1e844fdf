/*
 * Drives a chainsaw weapon that is always idling while it is wielded. Fire and StopFireing only
 * set m_WantToShoot. The HandleStateChange coroutine reads it every frame, moves between Idle and
 * FullSpeed, and calls base.Fire whenever the eased chain speed is above 0.9. The engine, start,
 * stop and hit loops each play through an AudioStateObject. Bullets report what they hit through
 * the static LastHitType, which HandleObjectHitSound uses to turn the blood or wall loop on and
 * off. UpdateChainSpeed eases the chain speed toward its target and writes it into the chain
 * material's scroll speed.
 */
using UnityEngine;
using System;
using System.Collections;

public class ChainSawShooter : vp_FPSShooter
{
	public string m_FireIn = "FireIn";
	public string m_FireOut = "FireOut";
	public enum SoundHitType
	{
		None,
		Wall,
		Blood
	};

	private enum ChainSawStates
	{
		Off,
		Idle,
		FullSpeed,
	};

	const string MATERIAL_CHAIN_SPEED_PROP = "_ScrollSpeed";

	/// <summary>
	/// These are static, so every chainsaw instance shares the reported hit type and the sound
	/// timer.
	/// </summary>
	private static SoundHitType m_TargetLastHitType = SoundHitType.None;
	private static SoundHitType m_ActualLastHitType = SoundHitType.None;
	private static float m_NextAllowedSoundTime = 0;

	protected bool m_WantToShoot = false;
	private AudioSource m_StartingSound;
	private AudioSource m_StoppingSound;
	private AudioSource m_IdleSoundLoop;
	private AudioSource m_FullSpeedSoundLoop;
	private AudioSource m_BloodHitLoop;
	private AudioSource m_WallHitLoop;
	private StateObjects.AudioStateObject m_StartingSoundObject;
	private StateObjects.AudioStateObject m_StoppingSoundObject;
	private StateObjects.AudioStateObject m_IdleSoundObject;
	private StateObjects.AudioStateObject m_FullSpeedSoundObject;
	private StateObjects.AudioStateObject m_BloodHitSoundObject;
	private StateObjects.AudioStateObject m_WallHitSoundObject;
	private AnimationState m_FireInState;
	private AnimationState m_FireOutState;
	private Material m_ChainMaterial;
	private bool m_IsInitialized = false;
	private ChainSawStates m_ChainSawActualState = ChainSawStates.Off;
	private int m_StateCoroutine;
	private float m_ActualSpeed;
	private float m_TargetSpeed;

	/// <summary>
	/// Each hit moves the next sound check 0.3 s later, so the hit loop keeps playing while hits
	/// continue.
	/// </summary>
	public static SoundHitType LastHitType 
	{
		set
		{
			m_TargetLastHitType = value;
			m_NextAllowedSoundTime = Time.time + 0.3f;
		}
	}

	protected void Awake()
	{
		base.Awake();
		AmmoCount = AmmoMaxCount;
	}
	
	protected void Start()
	{
		base.Start();
		// Replaces the ammo values set in Awake, giving 100 rounds.
		AmmoMaxCount = 100;
		AmmoCount = AmmoMaxCount;
		m_ChainMaterial = FindChainMaterial ();

		m_StartingSound = FindAudioSource("AS_ChainSawStart");
		m_StoppingSound = FindAudioSource("AS_ChainSawStop");
		m_IdleSoundLoop = FindAudioSource("AS_ChainSawIdleLoop");
		m_FullSpeedSoundLoop = FindAudioSource("AS_ChainSawFullSpeedLoop");
		m_BloodHitLoop = FindAudioSource("AS_BloodHitLoop");
		m_WallHitLoop = FindAudioSource("AS_WallHitLoop");
		SetupAnimations ();

		CreateObjects ();
		// OnEnable and OnDisable do nothing until this flag is set.
		m_IsInitialized = true;

		StartChainSaw ();
	}

	private void SetupAnimations()
	{
		m_FireInState = m_AnimationObject[m_FireIn];
		m_FireInState.wrapMode = WrapMode.PingPong;
		
		m_FireOutState = m_AnimationObject[m_FireOut];
		m_FireOutState.wrapMode = WrapMode.PingPong;
	}
	
	private AudioSource FindAudioSource(string inName)
	{
		return Common.FindGameObjectIn(gameObject, inName, false, true).audio;
	}

	private Material FindChainMaterial()
	{
		var renderers = GetComponentsInChildren<MeshRenderer>();
		foreach(var renderer in renderers)
		{
			foreach(var material in renderer.sharedMaterials)
			{
				if(material == null)
				{
					continue;
				}
				// Takes the first non-null shared material whose shader name contains "4.BRDF".
				// Because it is shared, the scroll speed changes every renderer that uses it.
				if(material.shader.name.Contains("4.BRDF"))
				{
					return material;
				}
			}
		}
		return null;
	}

	protected void OnEnable()
	{
		base.OnEnable();

		if (!m_IsInitialized) {
			return;
		}

		StartChainSaw ();
		// Runs only after Start has initialized the weapon; enables before that are skipped.
		m_AnimationObject.Play (m_FireOut);
	}

	protected void OnDisable()
	{
		base.OnDisable();

		if (!m_IsInitialized) {
			return;
		}

		// Stops the state coroutine, then turns off every sound object at once instead of fading
		// it.
		++m_StateCoroutine;
		TimeManager.UnregisterPlayerObject(m_StartingSound);
		TimeManager.UnregisterPlayerObject(m_StoppingSound);
		TimeManager.UnregisterPlayerObject(m_IdleSoundLoop);
		TimeManager.UnregisterPlayerObject(m_FullSpeedSoundLoop);
		TimeManager.UnregisterPlayerObject(m_BloodHitLoop);
		TimeManager.UnregisterPlayerObject(m_WallHitLoop);
		m_StoppingSoundObject.GoToStateImmedeitally(StateObjects.State.Off);
		m_StartingSoundObject.GoToStateImmedeitally(StateObjects.State.Off);
		m_IdleSoundObject.GoToStateImmedeitally(StateObjects.State.Off);
		m_FullSpeedSoundObject.GoToStateImmedeitally(StateObjects.State.Off);
		m_BloodHitSoundObject.GoToStateImmedeitally(StateObjects.State.Off);
		m_WallHitSoundObject.GoToStateImmedeitally(StateObjects.State.Off);
	}

	private void StartChainSaw()
	{
		m_TargetSpeed = 0f;
		// The chain starts at 0.8 and slows toward 0. That is below the 0.9 firing threshold, so
		// enabling the weapon fires no shot.
		m_ActualSpeed = 0.8f;
		GoToState (ChainSawStates.Idle);
		RegisterToTimeManager ();
		StartCoroutine (HandleStateChange (++m_StateCoroutine));
	}

	private void RegisterToTimeManager()
	{
		TimeManager.RegisterPlayerObject(m_StartingSound, true);
		TimeManager.RegisterPlayerObject(m_StoppingSound, true);
		TimeManager.RegisterPlayerObject(m_IdleSoundLoop, true);
		TimeManager.RegisterPlayerObject(m_FullSpeedSoundLoop, true);
		TimeManager.RegisterPlayerObject(m_BloodHitLoop, true);
		TimeManager.RegisterPlayerObject(m_WallHitLoop, true);
	}

	private void CreateObjects()
	{
		m_StartingSoundObject = new StateObjects.AudioStateObject(this, m_StartingSound, 0.3f, false, 1f, 1f);
		m_StoppingSoundObject = new StateObjects.AudioStateObject(this, m_StoppingSound, 0.3f, false, 1f, 1f);
		m_IdleSoundObject = new StateObjects.AudioStateObject(this, m_IdleSoundLoop, 0.3f, true, 1f, 1f);
		m_FullSpeedSoundObject = new StateObjects.AudioStateObject(this, m_FullSpeedSoundLoop, 0.5f, true, 0.5f, 1f);
		m_BloodHitSoundObject = new StateObjects.AudioStateObject(this, m_BloodHitLoop, 0.1f, false, 1f, 1f);
		m_WallHitSoundObject = new StateObjects.AudioStateObject(this, m_WallHitLoop, 0.1f, false, 1f, 1f);
	}

	public override bool Fire(vp_FPSPlayer inOwner, out bool outNeedReload)
	{
		m_WantToShoot = false;
		outNeedReload = false;

		if (m_IsReloading) 
		{
			return false;
		}

		// Below 10 rounds, ammo is set back to 50, so the chainsaw never runs empty.
		if (AmmoCount < 10) 
		{
			AmmoCount = 50;
		}

		m_WantToShoot = true;

		return false;
	}
	
	/// <summary>
	/// The hit sound changes at once when a new hit type arrives. If the type stays the same and no
	/// hit arrives for 0.3 s, the target is set to None. Trace: a wall hit turns the wall loop on.
	/// When hits stop, 0.3 s later the target becomes None, and the next frame turns the loop off.
	/// </summary>
	private void HandleObjectHitSound()
	{
		const float WAIT_TIME = 0.3f;
		bool soundChanged = m_TargetLastHitType != m_ActualLastHitType;
		float time = Time.time;
		if(time < m_NextAllowedSoundTime && !soundChanged)
		{
			return;
		}
		ChangeHitSoundState(m_TargetLastHitType);
		m_NextAllowedSoundTime = time + WAIT_TIME;
		if (!soundChanged) {
			m_TargetLastHitType = SoundHitType.None;
		}
	}
	
	private void ChangeHitSoundState(SoundHitType inSoundType)
	{
		// The callers always pass m_TargetLastHitType, so this returns when the target matches
		// what is already playing.
		if (m_TargetLastHitType == m_ActualLastHitType) {
			return;
		}

		switch (inSoundType)
		{
		case SoundHitType.None:
			m_BloodHitSoundObject.GoToState(StateObjects.State.Off, 0f);
			m_WallHitSoundObject.GoToState(StateObjects.State.Off, 0f);
			break;
		case SoundHitType.Wall:
			m_BloodHitSoundObject.GoToState(StateObjects.State.Off, 0f);
			m_WallHitSoundObject.GoToState(StateObjects.State.On, 0f);
			break;
		case SoundHitType.Blood:
			m_BloodHitSoundObject.GoToState(StateObjects.State.On, 0f);
			m_WallHitSoundObject.GoToState(StateObjects.State.Off, 0f);
			break;
		}

		m_ActualLastHitType = inSoundType;
	}

	/// <summary>
	/// Always returns 0, so the chainsaw never reloads.
	/// </summary>
	public override int Reload(int ammoCount)
	{
		return 0;
	}

	public override void StopFireing()
	{
		m_WantToShoot = false;

		base.StopFireing();
	}

	private IEnumerator HandleStateChange(int inStateCoroutine)
	{
		float exitCuttingTime = 0f;
		for (;inStateCoroutine == m_StateCoroutine;)
		{
			if (m_ChainSawActualState == ChainSawStates.Idle &&
			    m_WantToShoot)
			{
				m_AnimationObject.Play (m_FireIn);
				TimeManager.RegisterPlayerObject (m_FireInState, false);
				GoToState(ChainSawStates.FullSpeed);
				// Once FullSpeed is entered it stays for at least 0.8 s, even if the button is
				// released straight away.
				exitCuttingTime = Time.time + 0.8f;
			}
			else if (m_ChainSawActualState == ChainSawStates.FullSpeed &&
			    !m_WantToShoot &&
			    Time.time > exitCuttingTime)
			{
				m_AnimationObject.Play(m_FireOut);
				TimeManager.RegisterPlayerObject(m_FireOutState, false);
				GoToState(ChainSawStates.Idle);
			}

			// Firing depends on the eased speed, not on the state. Shots continue for a short time
			// after returning to Idle, until the speed drops below 0.9.
			if (m_ActualSpeed > 0.9f)
			{
				bool needReload;
				base.Fire(m_Owner, out needReload);
			}

			HandleObjectHitSound();
			UpdateChainSpeed();

			yield return null;
		}
	}

	private void GoToState(ChainSawStates inChainSawStates)
	{
		switch (inChainSawStates)
		{
		case ChainSawStates.Off:
				m_StoppingSoundObject.GoToState(StateObjects.State.On, 0f);
				m_StartingSoundObject.GoToState(StateObjects.State.Off, 0f);
				m_IdleSoundObject.GoToState(StateObjects.State.Off, 0f);
				m_FullSpeedSoundObject.GoToState(StateObjects.State.Off, 0f);
				SetChainSpeed(0f);
				break;
		case ChainSawStates.Idle:
				var idleFromOff = m_ChainSawActualState == ChainSawStates.Off;
				m_StartingSoundObject.GoToState(idleFromOff ? StateObjects.State.On : StateObjects.State.Off, 0f);
				// The idle loop gets a 0.5 argument only when starting from Off, where the
				// starting sound is also played.
				m_IdleSoundObject.GoToState(StateObjects.State.On, idleFromOff ? 0.5f : 0f);
				m_StoppingSoundObject.GoToState(StateObjects.State.Off, 0f);
				m_FullSpeedSoundObject.GoToState(StateObjects.State.Off, 0f);
				SetChainSpeed(0f);
				break;
		case ChainSawStates.FullSpeed:
				m_FullSpeedSoundObject.GoToState(StateObjects.State.On, 0f);
				m_StartingSoundObject.GoToState(StateObjects.State.Off, 0f);
				m_StoppingSoundObject.GoToState(StateObjects.State.Off, 0f);
				m_IdleSoundObject.GoToState(StateObjects.State.Off, 0f);
				SetChainSpeed(1f);
				break;
		}

		m_ChainSawActualState = inChainSawStates;
	}

	private void SetChainSpeed(float inSpeed)
	{
		m_TargetSpeed = inSpeed;
	}
	
	private void UpdateChainSpeed()
	{
		// Eases the speed by 5 × difference × scaled frame time, and snaps it to the target within
		// 0.05. Example: going from 0 to 1 at dt 0.02 with multiplier 1 adds 0.1. The material is
		// written while there is still a difference, using at least 0.01.
		float deltaSpeed = m_TargetSpeed - m_ActualSpeed;
		if (Mathf.Abs (deltaSpeed) < 0.05f) {
		  m_ActualSpeed = m_TargetSpeed;
		} else {
		  m_ActualSpeed += 5 * deltaSpeed * Time.deltaTime * TimeManager.PlayerDeltaTimeMultiplier;
		}
		if (deltaSpeed != 0f) {
			m_ChainMaterial.SetFloat(MATERIAL_CHAIN_SPEED_PROP, Mathf.Max(0.01f, 2f * m_ActualSpeed));
		}
	}

	private void StopChainInstantly()
	{
		m_ChainMaterial.SetFloat (MATERIAL_CHAIN_SPEED_PROP, 0f);
	}


	public override void OnUnwieldStarted()
	{
		m_WantToShoot = false;
		// The coroutine is cancelled even before initialization, so no firing loop keeps running
		// while the weapon is being put away.
		++m_StateCoroutine;
		if (!m_IsInitialized) {
			return;
		}

		GoToState(ChainSawStates.Off);
	}

	public override void StopAnimations()
	{	
		base.StopAnimations ();
		m_AnimationObject.Stop(m_FireIn);
		m_AnimationObject.Stop(m_FireOut);
	}
}
