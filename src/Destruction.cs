/*
 * Destruction is a health component with hit points (HP) and a shield (SP) that absorbs damage
 * first. Damage enters through DoDamage, scaled by IncommingDamageMultiplier, then reaches
 * ReceiveDamage. There every OnDamageReceivedEvent handler may veto the damage, and the damage is
 * forwarded to the linked Destruction components in m_SendDamageTo. Next it is applied unless
 * vetoed. When HP reaches zero, OnDestructionEvent handlers run and, unless one vetoes, the
 * collider is disabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Destruction : MonoBehaviour
{
	public enum DamageType
	{
		Normal,
		Bullet,
		BulletDurability,
		LowPenetration,
		HighPenetration,
		Melee,
		Blast,
		Explosion,
		EXPLOSION,
		Explosive,
		Electric,
		ElectroCute,
		ZombieAttack,
		HealDamage,
	}

	/// <summary>
	/// Returning false vetoes applying the damage to this object; inResend is true when the damage
	/// arrived by forwarding.
	/// </summary>
	public delegate bool OnDamageReceivedDelegate(Destruction inSender, float inDamage, DamageType inDamageType, float inActualSP, float inActualHP, HitInfo inSource, bool inResend);

	public class HitInfo
	{
		public GameObject m_Source;
		public GameObject m_Target;
		public Vector3 m_Position;
		public Vector3 m_Direction;

		public HitInfo(GameObject inSource, GameObject inTarget, Vector3 inPosition, Vector3 inDirection, Vector3 inNormal)
		{
			m_Source = inSource;
			m_Target = inTarget;
			m_Position = inPosition;
			m_Direction = inDirection;
		}

		public HitInfo(GameObject inSource, Vector3 inDirection, RaycastHit inHit)
			: this(inSource, inHit.collider != null ? inHit.collider.gameObject : null, inHit.point, inDirection, inHit.normal)
		{
		}
	}

	/// <summary>
	/// Serializable so the forwarding list can be filled in the inspector.
	/// </summary>
	[Serializable]
	public class SendDamageInfo
	{
		public Destruction m_Target;
	}

	#region Fields
	public float MaxHP = 100.0f;
	public float IncommingDamageMultiplier = 1.0f;
	public List<SendDamageInfo> m_SendDamageTo = new List<SendDamageInfo>();

	public OnDamageReceivedDelegate OnDamageReceivedEvent;
	public Func<Destruction, float, DamageType, bool> OnDestructionEvent;

	private float m_ActualHP;
	/// <summary>
	/// Starts at 0, so there is no shield until something sets ActualSP.
	/// </summary>
	private float m_ActualSP;
	#endregion

	#region Properties
	public float ActualHP
	{
		get { return m_ActualHP; }
		set { m_ActualHP = value; }
	}

	public float ActualSP
	{
		get { return m_ActualSP; }
		set { m_ActualSP = value; }
	}
	#endregion

	#region Methods
	/// <summary>
	/// HP is filled to MaxHP only here; later changes to MaxHP do not refill it.
	/// </summary>
	protected virtual void Awake()
	{
		m_ActualHP = MaxHP;
	}

	public static void DoDamage(GameObject inTarget, float inDamage, DamageType inDamageType, HitInfo inHitInfo)
	{
		if(inTarget == null)
			return;

		Destruction destruction = inTarget.GetComponent<Destruction>();
		if(destruction != null)
			destruction.DoDamage(inDamage, inDamageType, inHitInfo);
	}

	public void DoDamage(float inDamage, DamageType inDamageType, HitInfo inHitInfo)
	{
		ReceiveDamage(inDamage * IncommingDamageMultiplier, inDamageType, inHitInfo, false);
	}

	private void ReceiveDamage(float inDamage, DamageType inDamageType, HitInfo inHitInfo, bool inResend)
	{
		// A dead target ignores further damage, so later hits neither forward damage nor raise
		// OnDestructionEvent again.
		if(m_ActualHP <= 0.0f)
			return;

		bool apply = true;
		if(OnDamageReceivedEvent != null)
		{
			// Every handler runs even after one has vetoed, because &= on bools evaluates both
			// sides.
			foreach(OnDamageReceivedDelegate handler in OnDamageReceivedEvent.GetInvocationList())
				apply &= handler(this, inDamage, inDamageType, m_ActualSP, m_ActualHP, inHitInfo, inResend);
		}

		// Forwarding happens even when this object vetoed, using the already scaled damage times
		// the target's multiplier. Example: 10 damage with multipliers 2 here and 0.5 there gives
		// 20 here and 10 there. Targets forward further through their own lists.
		foreach(SendDamageInfo send in m_SendDamageTo)
		{
			if(send.m_Target != null && send.m_Target != this)
				send.m_Target.ReceiveDamage(inDamage * send.m_Target.IncommingDamageMultiplier, inDamageType, inHitInfo, true);
		}

		if(apply)
			ApplyDamage(inDamage);

		if(m_ActualHP <= 0.0f)
			Destroyed(inDamage, inDamageType);
	}

	private void ApplyDamage(float inDamage)
	{
		// Negative damage heals, capped at MaxHP, and leaves the shield untouched.
		if(inDamage < 0.0f)
		{
			m_ActualHP = Mathf.Min(m_ActualHP - inDamage, MaxHP);
			return;
		}

		// Example: SP 30, damage 50 leaves SP 0 and takes 20 HP; HP is clamped at 0.
		float absorbed = Mathf.Min(m_ActualSP, inDamage);
		m_ActualSP -= absorbed;
		m_ActualHP = Mathf.Max(0.0f, m_ActualHP - (inDamage - absorbed));
	}

	private void Destroyed(float inDamage, DamageType inDamageType)
	{
		bool apply = true;
		if(OnDestructionEvent != null)
		{
			foreach(Func<Destruction, float, DamageType, bool> handler in OnDestructionEvent.GetInvocationList())
				apply &= handler(this, inDamage, inDamageType);
		}

		// Any destruction handler returning false keeps the collider enabled.
		if(apply && collider != null)
			collider.enabled = false;
	}
	#endregion
}
