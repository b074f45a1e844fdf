/*
 * Starts fulfilled, then loses the achievement and stops listening at the first heal-chamber heal.
 */
using UnityEngine;

public class AG_HealChamber_NoHeal : AG_HealChamberGuard
{
	protected override void Start()
	{
		base.Start();
		base.SetIsFulfiled(true);
	}

	protected override void OnHealChamberHealed(float inHealed, float inLastHP)
	{
		base.SetIsFulfiled(false);
		this.UnregisterDamageEvent();
	}
}
