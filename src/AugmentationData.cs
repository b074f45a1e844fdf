/*
 * Holds augmentation factors, and Update applies two of them: incoming player damage becomes 1 /
 * MaximumHPMul, and each weapon's ammo cap becomes its original cap times CarryMul, truncated (30
 * * 1.5 = 45).
 */
using UnityEngine;

public class AugmentationData
{
    public float ParalyzerMultiHit = 0f;

    public float SpecialAbilityDurationMul = 1.0f;
    public float SpecialAbilityReuseMul = 1.0f;
	public float ParalyzerReuseMul = 1.0f;
    public float MovementSpeedMul = 1.0f;
    public float CarryMul = 1.0f;
    public float MaximumHPMul = 1.0f;
    public float HealChamberSpeedMul = 1.0f;

    public void Update()
    {
        DamageManager.PlayerTakeDamageFromAugmentationMultiplier =  1f / MaximumHPMul;

        foreach (var weapon in PlayerStatus.Inventory.m_Weapons)
        {
            weapon.m_AmmoMax = (int)(weapon.m_AmmoMaxOriginal * CarryMul);
        }
    }
}
