/// <summary>
/// Holds the current difficulty multipliers, each starting at 1. They are set together through
/// SetDifficulty and read through the properties. NIGHTMARE has the same value as VETERAN, so the
/// two compare equal.
/// </summary>
public static class DifficultyDefs
{
	public enum Difficulty
	{
		EASY,
		NORMAL,
		HARD,
		VETERAN,
		NIGHTMARE = VETERAN
	}

	public static float CurrentPlayerIncommingDamageMul { get; private set; } = 1f;
	public static float CurrentEnemiesHPMul { get; private set; } = 1f;
	public static float CurrentMoneyMul { get; private set; } = 1f;
	public static float CurrentLootMul { get; private set; } = 1f;

	public static void SetDifficulty(float inPlayerIncommingDamageMul, float inEnemiesHPMul, float inMoneyMul, float inGoldMul, float inLootMul)
	{
		CurrentPlayerIncommingDamageMul = inPlayerIncommingDamageMul;
		CurrentEnemiesHPMul = inEnemiesHPMul;
		CurrentMoneyMul = inMoneyMul;
		CurrentLootMul = inLootMul;
	}
}
