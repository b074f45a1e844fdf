/*
 * Zombie AI. Once a target is set through Notify, it re-evaluates every m_ThinkInterval seconds
 * and picks one action per tick in a fixed order: stand up; wait out a fall, jump, scream or
 * charge; attack in range; charge; scream; jump; otherwise chase. OnDamageReceived calls Notify
 * when the player's GameObject is the hit source. Enable, disable and death register or unregister
 * the brain with GroupManager, SightEngine and BattleManager. m_ThinkCoroutineID cancels stale
 * Think loops.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Human))]
[RequireComponent(typeof(ZombieController))]
public class ZombieBrain : MonoBehaviour, IBrain
{
	#region fields

	public float m_MinSightRange = 5f;
	public float m_MaxSightRange = 20f;
	public float m_AttackDistance = 1.3f;
	public float m_ThinkInterval = 0.25f;

	private Transform m_Transform;
	private Transform m_ChestTransform;
	private Transform m_HeadTransform;
	private Destruction m_RootDestruction;
	private Human m_Human;
	private AIController m_AIController;
	private BehaviorMove m_BehaviorMove;
	private BehaviorAttack m_BehaviorAttack;
	private BehaviorJump m_BehaviorJump;
	private BehaviorScream m_BehaviorScream;
	private BehaviorStandUP m_BehaviorStandUP;
	private BehaviorSpecialBase m_BehaviorSpecial;

	private IBrain m_Target;
	private bool m_IsChasing;
	private float m_NextScreamTime;
	private int m_ThinkCoroutineID;

	#endregion

	public bool IsDeadBody { get; set; }

	#region MonoBehaviour

	private void Awake()
	{
		m_Transform = transform;
		m_Human = GetComponent<Human>();
		m_AIController = GetComponent<AIController>();
		m_BehaviorMove = GetComponent<BehaviorMove>();
		m_BehaviorAttack = GetComponent<BehaviorAttack>();
		m_BehaviorJump = GetComponent<BehaviorJump>();
		m_BehaviorScream = GetComponent<BehaviorScream>();
		m_BehaviorStandUP = GetComponent<BehaviorStandUP>();
		m_BehaviorSpecial = GetComponent<BehaviorSpecialBase>();

		// GetComponentInChildren also searches this GameObject itself. Without any Destruction,
		// the chest falls back to the root transform and HP reads as 0.
		m_RootDestruction = GetComponentInChildren<Destruction>();
		m_ChestTransform = m_RootDestruction != null ? m_RootDestruction.transform : m_Transform;
		m_HeadTransform = m_ChestTransform;
		foreach (Destruction destruction in GetComponentsInChildren<Destruction>())
		{
			// Compares the lowercased name, so any casing of "head" matches. When several match,
			// the last one found wins. When none match, the head is the chest.
			if (destruction.name.ToLower().Contains("head"))
			{
				m_HeadTransform = destruction.transform;
			}
			// Every Destruction in the hierarchy reports damage here, not only the root one.
			destruction.OnDamageReceivedEvent += OnDamageReceived;
		}
		m_Human.OnDeath += OnDeath;
	}

	private void OnEnable()
	{
		// A zombie that is re-enabled while dead stays unregistered and does not think.
		if (m_Human.IsDead)
		{
			return;
		}
		GroupManager.Register(this, GroupManager.Side.Enemy, 100);
		SightEngine.RegisterForEnemySighted(this, GroupManager.Side.Enemy, m_MinSightRange, m_MaxSightRange);
		StartCoroutine(Think(++m_ThinkCoroutineID));
	}

	private void OnDisable()
	{
		m_ThinkCoroutineID++;
		Unregister();
	}

	#endregion

	#region IBrain

	public Transform GetRootTransform()
	{
		return m_Transform;
	}

	public Transform GetChestTransform()
	{
		return m_ChestTransform;
	}

	public Transform GetHeadTransform()
	{
		return m_HeadTransform;
	}

	public float GetHP()
	{
		return m_RootDestruction != null ? m_RootDestruction.ActualHP : 0f;
	}

	public float GetMaxHP()
	{
		return m_RootDestruction != null ? m_RootDestruction.MaxHP : 0f;
	}

	public bool IsActive()
	{
		return enabled && !m_Human.IsDead && !IsDeadBody;
	}

	public void Notify(IBrain inSource, IBrainEventType inType)
	{
		// Only the first target is kept. Later notifications are ignored until Decide or
		// Unregister clears m_Target.
		if (inSource == null || m_Human.IsDead || m_Target != null)
		{
			return;
		}
		m_Target = inSource;
		BattleManager.Register(this);
	}

	#endregion

	#region thinking

	private IEnumerator Think(int inCoroutineID)
	{
		while (inCoroutineID == m_ThinkCoroutineID)
		{
			yield return new WaitForSeconds(m_ThinkInterval);
			// Checked again after the wait, because OnDisable or OnDeath may have changed the ID
			// in the meantime.
			if (inCoroutineID == m_ThinkCoroutineID && !m_Human.IsDead)
			{
				Decide();
			}
		}
	}

	private void Decide()
	{
		HumanDefs.HumanState state = m_Human.CurrentState;
		// While eating, the tick returns before IsDeadBody is cleared.
		if (state == HumanDefs.HumanState.EatDead || state == HumanDefs.HumanState.EatingDead)
		{
			return;
		}
		IsDeadBody = false;

		if (m_Target == null)
		{
			return;
		}
		// A target that becomes inactive or loses its transform is dropped, and the zombie idles
		// until the next Notify.
		if (!m_Target.IsActive() || m_Target.GetRootTransform() == null)
		{
			StopChasing();
			m_Target = null;
			return;
		}

		Transform target = m_Target.GetRootTransform();
		if (m_BehaviorStandUP != null && (m_BehaviorStandUP.IsInProgress() || m_BehaviorStandUP.CanStandUP(target)))
		{
			if (!m_BehaviorStandUP.IsInProgress())
			{
				m_BehaviorStandUP.StandUP();
			}
			return;
		}
		// During a fall, jump, scream or charge, no new action starts this tick.
		if (state == HumanDefs.HumanState.Fall || m_Human.IsJumping || m_AIController.IsScreaming
			|| (m_BehaviorSpecial != null && m_BehaviorSpecial.IsCharging()))
		{
			return;
		}

		Vector3 to_target = target.position - m_Transform.position;
		// Compares squared distances. The default 1.3 is checked against 1.69.
		if (to_target.sqrMagnitude <= m_AttackDistance * m_AttackDistance)
		{
			StopChasing();
			// An attack that is already running is not restarted each tick.
			if (m_BehaviorAttack != null && !m_AIController.Attack)
			{
				m_BehaviorAttack.AttackTarget(target);
			}
			return;
		}
		// Out of range, a running attack is cancelled before the other options are tried.
		if (m_AIController.Attack && m_BehaviorAttack != null)
		{
			m_BehaviorAttack.AttackTarget(null);
		}

		if (m_BehaviorSpecial != null && m_BehaviorSpecial.CanCharge(target))
		{
			StopChasing();
			m_BehaviorSpecial.Charge(target);
			return;
		}
		if (m_BehaviorScream != null && Time.time >= m_NextScreamTime)
		{
			// The next scream time is set before screaming, so screams are at least one behaviour
			// interval apart.
			m_NextScreamTime = Time.time + m_BehaviorScream.GetNextScreemTime();
			m_BehaviorScream.ScreamAtTarget(target);
			return;
		}
		if (m_BehaviorJump != null && m_BehaviorJump.Canjump(target))
		{
			m_BehaviorJump.JumpAtTarget(target);
			return;
		}

		if (m_BehaviorMove != null)
		{
			m_BehaviorMove.CanMove = true;
			// An ongoing chase with an enabled agent only updates its destination. Otherwise a new
			// target vector is set.
			if (m_IsChasing && m_AIController.AgentEnabled)
			{
				m_BehaviorMove.UpdateTargetVector(target.position);
			}
			else
			{
				m_BehaviorMove.SetNewTargetVector(target.position);
			}
			m_IsChasing = true;
		}
	}

	private void StopChasing()
	{
		// UrgentStop is called only when a chase was actually running.
		if (m_IsChasing && m_BehaviorMove != null)
		{
			m_BehaviorMove.CanMove = false;
			m_AIController.UrgentStop();
		}
		m_IsChasing = false;
	}

	#endregion

	#region events

	private bool OnDamageReceived(Destruction inSender, float inDamage, Destruction.DamageType inDamageType, float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
	{
		if (inSource != null && PlayerStatus.Player != null && inSource.m_Source == PlayerStatus.Player.gameObject)
		{
			Notify(PlayerStatus.Player, IBrainEventType.Sight);
		}
		// Returns true for every hit.
		return true;
	}

	private void OnDeath()
	{
		// The ID is incremented first, so a Think tick that is waiting does nothing after death.
		m_ThinkCoroutineID++;
		if (m_BehaviorAttack != null)
		{
			m_BehaviorAttack.AttackTarget(null);
		}
		BattleManager.NotifyDeath(this);
		Unregister();
	}

	private void Unregister()
	{
		BattleManager.Unregister(this);
		GroupManager.Unregister(this);
		SightEngine.Unregister(this, GroupManager.Side.Enemy);
		// Clears the target and chase flag, so the next Notify starts from an empty state.
		m_Target = null;
		m_IsChasing = false;
	}

	#endregion
}
