/*
 * Abstract bridge between a Human and its AIAgent. UpdateAgent turns the controller's flags
 * (movement style, forced slowness, attacking, screaming, jumping, death) into the agent's
 * m_CanMove and MaxSpeed; the style and CanMove setters, Update and DoAttack call it. Update also
 * keeps the agent's target on a followed transform. While the agent is disabled, Update moves the
 * body itself by m_RequestedForwardVelocity, and it turns toward m_LookDirection while alive.
 * Awake must run before anything reads m_Agent or m_Human.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(AIAgentPath))]
public abstract class AIController : MonoBehaviour
{
	public enum EMovementStyle
	{
		Walker,
		Runner,
		Run,
		SEARCH,
		CHARGE,
	}

	#region fields

	public EMovementStyle m_MovementStyle = EMovementStyle.Walker;
	public float m_WalkSpeed = 1f;
	public float m_RunSpeed = 3f;
	public float m_FastSpeed = 6f;
	public float m_TurningSpeed = 5f;

	protected Human m_Human;
	protected AIAgent m_Agent;
	protected Transform m_Transform;
	protected Transform m_TargetTransform;
	protected Transform m_JumpTarget;
	protected HumanDefs.JumpStateInfo m_SelectedJumpState;
	protected Vector3 m_LookDirection;
	protected Vector3 m_RequestedForwardVelocity;
	protected bool m_CanMove = true;
	protected bool m_ForcedSlow;

	#endregion

	#region properties

	public EMovementStyle MovementStyle
	{
		get { return m_MovementStyle; }
		set { m_MovementStyle = value; UpdateAgent(); }
	}

	public bool CanMove
	{
		get { return m_CanMove; }
		set { m_CanMove = value; UpdateAgent(); }
	}

	public bool CanSearch
	{
		get { return m_Agent.m_CanSearch; }
		set { m_Agent.m_CanSearch = value; }
	}

	public bool AgentEnabled
	{
		get { return m_Agent.enabled; }
		set { m_Agent.enabled = value; }
	}

	public bool CanRun
	{
		// Walker and CHARGE never count as running, and forced slowness blocks running in every
		// style.
		get { return !m_ForcedSlow && m_MovementStyle != EMovementStyle.Walker && m_MovementStyle != EMovementStyle.CHARGE; }
	}

	public bool CanJump
	{
		// Also needs at least one jump state configured on the Human.
		get { return !IsDead && !IsAttacking && !m_Human.BlockJump && !m_Human.IsJumping && m_Human.m_JumpStates.Length > 0; }
	}

	public bool CanScream { get; set; } = true;

	public bool IsMoveBlocked { get; set; }

	public bool SpasmRunning { get; set; }

	public bool Attack { get; set; }

	public bool IsAttacking { get; protected set; }

	public bool IsScreaming { get; protected set; }

	public bool IsDead
	{
		get { return m_Human.IsDead; }
	}

	public bool IsActive
	{
		get { return enabled && !IsDead; }
	}

	public HumanDefs.HumanState HumanState
	{
		get { return m_Human.CurrentState; }
	}

	public HumanDefs.JumpStateInfo[] JumpStates
	{
		get { return m_Human.m_JumpStates; }
	}

	public Transform JumpTarget
	{
		get { return m_JumpTarget; }
	}

	public float FastSpeed
	{
		get { return m_FastSpeed; }
	}

	public Vector3 LookDirection
	{
		get { return m_LookDirection; }
		set { m_LookDirection = value; }
	}

	public Vector3 RequestedForwardVelocity
	{
		get { return m_RequestedForwardVelocity; }
		set { m_RequestedForwardVelocity = value; }
	}

	public Transform TargetTransform
	{
		get { return m_TargetTransform; }
		set
		{
			m_TargetTransform = value;
			// Setting null only clears the followed transform; the agent keeps its last target
			// vector.
			if (value != null)
			{
				SetNewTargetVector(value.position);
			}
		}
	}

	public Vector3 TargetVector
	{
		get { return m_Agent.TargetVector; }
	}

	public bool TargetReached
	{
		get { return m_Agent.TargetReached; }
	}

	#endregion

	#region MonoBehaviour

	protected virtual void Awake()
	{
		m_Transform = transform;
		m_Human = GetComponent<Human>();
		m_Agent = GetComponent<AIAgent>();
	}

	protected virtual void Update()
	{
		if (m_TargetTransform != null)
		{
			// The position is copied without forcing a search; the agent's own repath timer picks
			// up the change.
			m_Agent.TargetVector = m_TargetTransform.position;
		}
		// UpdateAgent runs before the death check so that a dead human's agent gets m_CanMove
		// false.
		UpdateAgent();
		if (IsDead)
		{
			return;
		}

		// Not started during a scream, a jump or a running attack, so only one DoAttack runs at a
		// time. While Attack stays true, a new attack starts after each one finishes.
		if (Attack && !IsAttacking && !IsScreaming && !m_Human.IsJumping)
		{
			StartCoroutine(DoAttack());
		}

		// The body moves by hand only when the agent is disabled but movement is allowed. It faces
		// the horizontal velocity only when no look direction is set, because the look direction
		// turns it below.
		if (!AgentEnabled && m_Agent.m_CanMove && m_RequestedForwardVelocity != Vector3.zero)
		{
			m_Transform.position += m_RequestedForwardVelocity * Time.deltaTime;
			Vector3 forward = new Vector3(m_RequestedForwardVelocity.x, 0f, m_RequestedForwardVelocity.z);
			if (forward != Vector3.zero && m_LookDirection == Vector3.zero)
			{
				m_Transform.rotation = Quaternion.LookRotation(forward);
			}
		}

		// Dropping y makes the turn a pure yaw.
		Vector3 look = new Vector3(m_LookDirection.x, 0f, m_LookDirection.z);
		if (look != Vector3.zero)
		{
			m_Transform.rotation = Quaternion.Slerp(m_Transform.rotation, Quaternion.LookRotation(look), m_TurningSpeed * Time.deltaTime);
		}
	}

	#endregion

	#region movement

	public void SetNewTargetVector(Vector3 inVector)
	{
		// Enabling the agent also switches off the manual movement in Update.
		m_Agent.enabled = true;
		m_Agent.TargetVector = inVector;
		m_Agent.SearchPath();
	}

	public void UpdateTargetVector(Vector3 inVector)
	{
		m_Agent.TargetVector = inVector;
	}

	public void UrgentStop()
	{
		m_RequestedForwardVelocity = Vector3.zero;
		// Clearing the followed transform matters: otherwise the next Update would copy its
		// position back into the agent's target.
		m_TargetTransform = null;
		m_Agent.TargetVector = m_Transform.position;
		m_Agent.InvalidatePath();
	}

	public void ForceSlow()
	{
		m_ForcedSlow = true;
		// Goes through the property so that UpdateAgent applies the walk speed at once.
		MovementStyle = EMovementStyle.Walker;
	}

	protected void UpdateAgent()
	{
		// Any one of these flags stops the agent.
		m_Agent.m_CanMove = m_CanMove && !IsMoveBlocked && !IsAttacking && !IsScreaming && !IsDead && !m_Human.IsJumping;
		switch (m_MovementStyle)
		{
			case EMovementStyle.Runner:
			case EMovementStyle.Run:
				// With the defaults, a Runner gets 3, or 1 when forced slow. CHARGE gets 6. Walker
				// and SEARCH fall to the default walk speed of 1.
				m_Agent.MaxSpeed = m_ForcedSlow ? m_WalkSpeed : m_RunSpeed;
				break;
			case EMovementStyle.CHARGE:
				m_Agent.MaxSpeed = m_FastSpeed;
				break;
			default:
				m_Agent.MaxSpeed = m_WalkSpeed;
				break;
		}
	}

	#endregion

	#region human

	public bool CanHumanTarnsitTo(HumanDefs.HumanState inState)
	{
		return m_Human.CanTransitTo(inState);
	}

	public bool SetHumanState(HumanDefs.HumanState inState, out float outDuration)
	{
		// outDuration stays 0 when the transition is refused.
		outDuration = 0f;
		if (!m_Human.CanTransitTo(inState))
		{
			return false;
		}
		outDuration = m_Human.SetStateTo(inState, false);
		return true;
	}

	public HumanDefs.JumpStateInfo GetSelectedJumpingState()
	{
		// Returns null whenever the human is not jumping, even if a state was selected earlier.
		return m_Human.IsJumping ? m_SelectedJumpState : null;
	}

	public void Jump(Transform inTarget, Vector3 inDirection, HumanDefs.JumpStateInfo inJumpState)
	{
		// A null state or a blocked jump is ignored. The target and state are stored only when the
		// jump goes ahead.
		if (inJumpState == null || !CanJump)
		{
			return;
		}
		m_JumpTarget = inTarget;
		m_SelectedJumpState = inJumpState;
		m_Human.Jump(inJumpState, inDirection);
	}

	public abstract void Scream(Transform inTarget);

	private IEnumerator DoAttack()
	{
		IsAttacking = true;
		UpdateAgent();
		// Waits at least half a second: an Attack time of 0.2 still waits 0.5. IsAttacking is
		// cleared here, but the agent is only released by the next UpdateAgent call in Update.
		yield return new WaitForSeconds(Mathf.Max(m_Human.Attack(), 0.5f));
		IsAttacking = false;
	}

	#endregion
}
