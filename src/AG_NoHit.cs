/*
 * Starts fulfilled and loses the achievement on the first damage event with a positive amount,
 * then stops listening; zero or negative amounts are ignored.
 */
using UnityEngine;

public class AG_NoHit : AG_DamageGuard
{
	protected override void Start()
	{
		base.Start();
		base.SetIsFulfiled(true);
	}

	protected override bool OnDamageReceived(Destruction inSender, float inDamage, Destruction.DamageType inDamageType, float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
	{
		if (inDamage <= 0f)
		{
			return true;
		}
		base.SetIsFulfiled(false);
		this.UnregisterDamageEvent();
		return true;
	}
}
