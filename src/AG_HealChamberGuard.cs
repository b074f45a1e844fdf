/*
 * Tracks the player's HP across damage events. When a heal-type event with non-positive damage
 * raises HP above the previous event's value, it passes the gain and the earlier HP to the
 * subclass.
 */
using UnityEngine;

public abstract class AG_HealChamberGuard : AG_DamageGuard
{
	/// <summary>
	/// Starts at float.MaxValue so the first event can never count as a heal; that event only sets
	/// the baseline.
	/// </summary>
	protected float m_LastHP = float.MaxValue;

	protected override bool OnDamageReceived(Destruction inSender, float inDamage, Destruction.DamageType inDamageType, float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
	{
		float lastHP = this.m_LastHP;
		this.m_LastHP = inActualHP;
		if (inDamageType != Destruction.DamageType.HealDamage || inDamage > 0f)
		{
			return true;
		}
		if (inActualHP <= lastHP)
		{
			return true;
		}
		this.OnHealChamberHealed(inActualHP - lastHP, lastHP);
		return true;
	}

	protected abstract void OnHealChamberHealed(float inHealed, float inLastHP);
}
