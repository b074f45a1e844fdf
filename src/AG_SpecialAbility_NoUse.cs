/*
 * Starts fulfilled, then loses the achievement and stops listening the first time the special
 * ability is used.
 */
using UnityEngine;

public class AG_SpecialAbility_NoUse : AG_SpecialAbilityGuard
{
	protected override void Start()
	{
		base.SetIsFulfiled(true);
		base.Start();
	}

	protected override void OnAbilityUsed()
	{
		base.SetIsFulfiled(false);
		this.UnregisterAll();
	}
}
