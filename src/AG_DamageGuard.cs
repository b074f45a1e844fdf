/*
 * Base for cached guards that react to damage on the player: Start hooks OnDamageReceived to the
 * player's Destruction component and OnDestroy unhooks it, so subclasses only decide what each hit
 * means.
 */
using UnityEngine;

public abstract class AG_DamageGuard : AchievementGuardCached
{
	protected Destruction m_Destruction;

	protected override void Start()
	{
		this.m_Destruction = PlayerStatus.Player.GetComponent<Destruction>();
		Checking.NullCheck<Destruction>(this.m_Destruction, "Destruction", this);
		this.m_Destruction.OnDamageReceivedEvent += new Destruction.OnDamageReceivedDelegate(this.OnDamageReceived);
	}

	protected override void OnDestroy()
	{
		this.UnregisterDamageEvent();
	}

	/// <summary>
	/// Subclasses call this once their result is settled; the null check covers a Start that never
	/// assigned the component.
	/// </summary>
	protected void UnregisterDamageEvent()
	{
		if (this.m_Destruction != null)
		{
			this.m_Destruction.OnDamageReceivedEvent -= new Destruction.OnDamageReceivedDelegate(this.OnDamageReceived);
		}
	}

	protected abstract bool OnDamageReceived(Destruction inSender, float inDamage, Destruction.DamageType inDamageType, float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend);
}
