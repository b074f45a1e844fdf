/*
 * Drives a character's animations and movement locks from a per-state table of clips. SetStateTo
 * plays the state's enter clip and blocks the AIController. EnableMovement unblocks it after the
 * clip, unless death, paralysis or a lying state has come up in the meantime. LateUpdate measures
 * speed from the change in position and loops the idle or move clip while no one-shot clip, jump
 * or death is running. Damage events from the Destruction components under the character trigger
 * paralysis, knockdown or death.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Human : MonoBehaviour
{
	#region fields

	public HumanDefs.HumanState m_StartState = HumanDefs.HumanState.Stand;
	public HumanDefs.StateInfo[] m_States = new HumanDefs.StateInfo[0];
	public HumanDefs.JumpStateInfo[] m_JumpStates = new HumanDefs.JumpStateInfo[0];
	/// <summary>
	/// Seconds that movement stays blocked after electric damage.
	/// </summary>
	public float m_ParalyzeDuration = 3f;

	public event Action<List<HumanDefs.AttackClipInfo.AttackInfo>> OnAttackStart;
	public event Action OnDeath;
	public event Action<HumanDefs.JumpStateInfo> OnJump;
	/// <summary>
	/// Receives the speed in units per second that LateUpdate measured.
	/// </summary>
	public event Action<float> OnWalking;

	protected AIController m_AIController;
	protected Animation m_Animation;
	protected Transform m_Transform;
	protected Destruction m_RootDestruction;
	protected HumanDefs.HumanState m_CurrentState;
	protected HumanDefs.SubState m_CurrentSubState = new HumanDefs.SubState();
	protected bool m_IsDeath;

	/// <summary>
	/// The clip looping right now. Setting it to null makes the next PlayLoop crossfade again, even
	/// into the same clip.
	/// </summary>
	private string m_LoopClip;
	/// <summary>
	/// Time.time at which the last one-shot clip ends; until then LateUpdate leaves the animation
	/// alone.
	/// </summary>
	private float m_BusyUntil;
	private Vector3 m_LastPosition;
	private float m_DamageMultiplier = 1f;

	#endregion

	#region properties

	public bool BlockJump { get; set; }

	public bool IsJumping { get; set; }

	public float DamageMultiplier
	{
		get { return m_DamageMultiplier; }
		set { m_DamageMultiplier = value; }
	}

	public bool IsDead
	{
		get { return m_IsDeath; }
	}

	public HumanDefs.HumanState CurrentState
	{
		get { return m_CurrentState; }
	}

	#endregion

	#region MonoBehaviour

	protected virtual void Awake()
	{
		m_Transform = transform;
		m_LastPosition = m_Transform.position;
		m_AIController = GetComponent<AIController>();
		m_Animation = GetComponentInChildren<Animation>();
		m_RootDestruction = GetComponentInChildren<Destruction>();
		m_CurrentState = m_StartState;

		if (m_RootDestruction != null)
		{
			// Root destruction kills the character. Every Destruction under the root, including
			// the root itself, reports damage. Non-root parts whose name contains "head", in any
			// letter case, also report their own destruction.
			m_RootDestruction.OnDestructionEvent += OnRootDestruction;
			foreach (Destruction destruction in m_RootDestruction.GetComponentsInChildren<Destruction>())
			{
				destruction.OnDamageReceivedEvent += OnDamage;
				if (destruction != m_RootDestruction && destruction.name.ToLower().Contains("head"))
				{
					destruction.OnDestructionEvent += OnHeadDestruction;
				}
			}
		}

		foreach (HumanDefs.JumpStateInfo jump_state in m_JumpStates)
		{
			// Caches the AnimationState for each jump clip; it is null when there is no Animation
			// component or no clip name.
			jump_state.m_JumpState = (m_Animation != null && jump_state.m_JumpClip != null) ? m_Animation[jump_state.m_JumpClip] : null;
		}
	}

	protected virtual void Start()
	{
		// Applied immediately, so no enter clip plays. Because the delay is 0, EnableMovement runs
		// without waiting and unlocks movement at once, unless the start state is a lying one.
		SetStateTo(m_CurrentState, true);
	}

	protected virtual void LateUpdate()
	{
		Vector3 position = m_Transform.position;
		// Distance moved since last frame divided by frame time; for example, 0.05 units in 0.02 s
		// gives 2.5 units/s. A zero deltaTime gives 0 instead of dividing by zero.
		float speed = Time.deltaTime > 0f ? (position - m_LastPosition).magnitude / Time.deltaTime : 0f;
		// The position is stored before the early returns below, so the next measurement never
		// spans several frames.
		m_LastPosition = position;

		if (m_IsDeath || IsJumping || Time.time < m_BusyUntil)
		{
			return;
		}

		HumanDefs.StateInfo info = GetStateInfo(m_CurrentState);
		if (info == null)
		{
			return;
		}

		// Below 0.1 units/s the character counts as standing still.
		bool moving = speed > 0.1f;
		PlayLoop(moving ? info.m_MoveClip : info.m_IdleClip);
		if (moving && OnWalking != null)
		{
			OnWalking(speed);
		}
	}

	#endregion

	#region states

	public bool CanTransitTo(HumanDefs.HumanState inState)
	{
		// A transition needs a living character that is not jumping, a state different from the
		// current one and a table entry for that state.
		return !m_IsDeath && !IsJumping && inState != m_CurrentState && GetStateInfo(inState) != null;
	}

	public bool CanProne()
	{
		return GetStateInfo(HumanDefs.HumanState.Prone) != null;
	}

	public bool CanStand()
	{
		return GetStateInfo(HumanDefs.HumanState.Stand) != null;
	}

	public void SetStateTo(HumanDefs.HumanState inState)
	{
		SetStateTo(inState, false);
	}

	// Returns how long the transition animation plays (0 when it is skipped or missing).
	public float SetStateTo(HumanDefs.HumanState inState, bool inImmediately)
	{
		// Despawn is checked before death, so a dead character can still be removed.
		if (inState == HumanDefs.HumanState.Despawn)
		{
			gameObject.SetActive(false);
			return 0f;
		}
		if (m_IsDeath)
		{
			return 0f;
		}
		if (inState == HumanDefs.HumanState.Dead)
		{
			Die();
			return 0f;
		}

		m_CurrentState = inState;
		HumanDefs.StateInfo info = GetStateInfo(inState);
		// Clearing the loop clip lets LateUpdate start the new state's idle or move loop once the
		// enter clip is done.
		m_LoopClip = null;
		float duration = (inImmediately || info == null) ? 0f : PlayOnce(info.m_EnterClip);

		if (m_AIController != null)
		{
			// Movement is blocked on every transition. Lying states (Fall, EatDead, EatingDead)
			// start no unlock and stay blocked until a later state change.
			m_AIController.CanMove = false;
			m_AIController.IsMoveBlocked = true;
			if (!IsLying(inState))
			{
				StartCoroutine(EnableMovement(duration));
			}
		}
		return duration;
	}

	public void SetMovementStyle(AIController.EMovementStyle inStyle)
	{
		m_AIController.MovementStyle = inStyle;
	}

	public void ForceMovementStyleToSlow()
	{
		m_AIController.ForceSlow();
	}

	protected IEnumerator EnableMovement(float inDelay)
	{
		if (inDelay > 0f)
		{
			yield return new WaitForSeconds(inDelay);
		}
		// Checked after the wait, because death, paralysis or a lying state may have begun during
		// the delay.
		if (m_IsDeath || m_CurrentSubState.GetParalyzer() || IsLying(m_CurrentState))
		{
			yield break;
		}
		m_AIController.IsMoveBlocked = false;
		m_AIController.AgentEnabled = true;
		m_AIController.CanMove = true;
		m_AIController.CanSearch = true;
	}

	private static bool IsLying(HumanDefs.HumanState inState)
	{
		return inState == HumanDefs.HumanState.Fall || inState == HumanDefs.HumanState.EatDead || inState == HumanDefs.HumanState.EatingDead;
	}

	private HumanDefs.StateInfo GetStateInfo(HumanDefs.HumanState inState)
	{
		return Array.Find(m_States, (HumanDefs.StateInfo s) => s.m_State == inState);
	}

	#endregion

	#region actions

	public float Attack()
	{
		HumanDefs.StateInfo info = GetStateInfo(m_CurrentState);
		if (m_IsDeath || info == null || info.m_Attacks.Length == 0)
		{
			return 0f;
		}
		// Random.Range with integer bounds excludes the upper bound, so each attack index is
		// equally likely.
		HumanDefs.AttackClipInfo attack = info.m_Attacks[UnityEngine.Random.Range(0, info.m_Attacks.Length)];
		float duration = PlayOnce(attack.m_Clip);
		if (OnAttackStart != null)
		{
			OnAttackStart(attack.m_AttackInfos);
		}
		return duration;
	}

	public void Jump(HumanDefs.JumpStateInfo inJumpState, Vector3 inDirection)
	{
		IsJumping = true;
		// The 0.5 s floor keeps the division in DoJump away from zero. For example, a distance of
		// 4 with a 1.2 s clip gives about 3.33 units/s, and with no clip, 4 / 0.5 gives 8 units/s.
		float duration = Mathf.Max(PlayOnce(inJumpState.m_JumpClip), 0.5f);
		if (OnJump != null)
		{
			OnJump(inJumpState);
		}
		StartCoroutine(DoJump(inJumpState, inDirection, duration));
	}

	private IEnumerator DoJump(HumanDefs.JumpStateInfo inJumpState, Vector3 inDirection, float inDuration)
	{
		m_AIController.CanMove = false;
		m_AIController.IsMoveBlocked = true;
		// Only the horizontal direction is used, so the jump slides along the ground and does not
		// lift.
		inDirection.y = 0f;
		Vector3 velocity = inDirection.normalized * (inJumpState.m_JumpDistance / inDuration);
		float end_time = Time.time + inDuration;
		// The glide stops early if the character dies.
		while (Time.time < end_time && !m_IsDeath)
		{
			m_Transform.position += velocity * Time.deltaTime;
			yield return null;
		}
		IsJumping = false;
		// Movement returns under the same checks as after a state transition.
		yield return StartCoroutine(EnableMovement(0f));
	}

	public float PlayOnce(string inClip)
	{
		AnimationState state = (m_Animation != null && !string.IsNullOrEmpty(inClip)) ? m_Animation[inClip] : null;
		if (state == null)
		{
			return 0f;
		}
		// A clip played after death holds its last frame; otherwise the clip's default wrap mode
		// applies.
		state.wrapMode = m_IsDeath ? WrapMode.ClampForever : WrapMode.Default;
		m_Animation.CrossFade(inClip, 0.2f);
		m_LoopClip = null;
		// Makes LateUpdate wait for the full clip before choosing a loop.
		m_BusyUntil = Time.time + state.length;
		return state.length;
	}

	private void PlayLoop(string inClip)
	{
		// Repeating the current loop is skipped, so the crossfade is not restarted every frame.
		if (inClip == m_LoopClip || string.IsNullOrEmpty(inClip) || m_Animation == null || m_Animation[inClip] == null)
		{
			return;
		}
		m_Animation[inClip].wrapMode = WrapMode.Loop;
		m_Animation.CrossFade(inClip, 0.3f);
		m_LoopClip = inClip;
	}

	#endregion

	#region damage

	protected virtual bool CanApplyImpulse()
	{
		return true;
	}

	protected virtual bool OnHeadDestruction(Destruction inDestruction, float inDamage, Destruction.DamageType inDamageType)
	{
		return true;
	}

	private bool OnRootDestruction(Destruction inSender, float inDamage, Destruction.DamageType inDamageType)
	{
		Die();
		return true;
	}

	private bool OnDamage(Destruction inSender, float inDamage, Destruction.DamageType inDamageType, float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
	{
		// Resent damage and damage to a dead character cause no reaction.
		if (m_IsDeath || inResend)
		{
			return true;
		}
		switch (inDamageType)
		{
			case Destruction.DamageType.Electric:
			case Destruction.DamageType.ElectroCute:
				StartCoroutine(Paralyze());
				break;
			case Destruction.DamageType.Explosion:
			case Destruction.DamageType.EXPLOSION:
			case Destruction.DamageType.Explosive:
			case Destruction.DamageType.Blast:
				// An explosion knocks the character down only if the Fall state exists and
				// CanTransitTo allows it, so a character already lying in Fall is not knocked down
				// again.
				if (CanApplyImpulse() && CanTransitTo(HumanDefs.HumanState.Fall))
				{
					SetStateTo(HumanDefs.HumanState.Fall);
				}
				break;
		}
		return true;
	}

	private IEnumerator Paralyze()
	{
		// A second electric hit during paralysis neither stacks nor extends it.
		if (m_CurrentSubState.GetParalyzer())
		{
			yield break;
		}
		m_CurrentSubState.m_Paralyzer = true;
		m_AIController.CanMove = false;
		m_AIController.IsMoveBlocked = true;
		yield return new WaitForSeconds(m_ParalyzeDuration);
		m_CurrentSubState.m_Paralyzer = false;
		yield return StartCoroutine(EnableMovement(0f));
	}

	private void Die()
	{
		if (m_IsDeath)
		{
			return;
		}
		// The flag is set before the death clip plays, so PlayOnce clamps that clip on its last
		// frame.
		m_IsDeath = true;
		m_CurrentState = HumanDefs.HumanState.Dead;
		if (m_AIController != null)
		{
			m_AIController.Attack = false;
			m_AIController.CanSearch = false;
			m_AIController.CanMove = false;
			m_AIController.UrgentStop();
		}
		HumanDefs.StateInfo info = GetStateInfo(HumanDefs.HumanState.Dead);
		if (info != null)
		{
			PlayOnce(info.m_EnterClip);
		}
		if (OnDeath != null)
		{
			OnDeath();
		}
	}

	#endregion
}
