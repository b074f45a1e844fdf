/// <summary>
/// Player damage multipliers held globally; each starts at 1 and anyone may set it.
/// </summary>
public static class DamageManager
{
	public static float PlayerDoDamageMultiplier { get; set; } = 1f;
	public static float PlayerTakeDamageFromDeadMultiplier { get; set; } = 1f;
	public static float PlayerTakeDamageFromAugmentationMultiplier { get; set; } = 1f;
}
