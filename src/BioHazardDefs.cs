/// <summary>
/// Reward math for BioHazard runs. A base amount is scaled by a length factor times a difficulty
/// factor, then truncated toward zero by the int cast.
/// </summary>
public class BioHazardDefs
{
	public enum BiohazardLength
	{
		Short,
		Medium,
		Long,
	}

	/// <summary>
	/// Both arrays are indexed by BiohazardLength, so they must keep three entries in enum order.
	/// </summary>
	private static readonly float[] LENGTH_MULTIPLIER = { 1.0f, 1.5f, 2.0f };
	private static readonly int[] LENGTH_GOLD_BONUS = { 2, 5, 10 };

	public static BiohazardLength CurrentBiohazardLength = BiohazardLength.Short;
	public static DifficultyDefs.Difficulty CurrentBiohazardDifficulty;

	public static int GetMoneyReward(BiohazardLength inLength, DifficultyDefs.Difficulty inDifficulty, int inBaseMoney)
	{
		return (int)(inBaseMoney * GetMultiplier(inLength, inDifficulty));
	}

	public static int GetGoldReward(BiohazardLength inLength, DifficultyDefs.Difficulty inDifficulty, int inBaseGold)
	{
		return (int)(inBaseGold * GetMultiplier(inLength, inDifficulty));
	}

	// The bonus for finishing every wave.
	public static int GetGoldReward(BiohazardLength inLength, DifficultyDefs.Difficulty inDifficulty)
	{
		return GetGoldReward(inLength, inDifficulty, LENGTH_GOLD_BONUS[(int)inLength]);
	}

	private static float GetMultiplier(BiohazardLength inLength, DifficultyDefs.Difficulty inDifficulty)
	{
		float difficulty_mul = 1.0f;
		// Any difficulty not listed keeps a factor of 1.0.
		switch (inDifficulty)
		{
			case DifficultyDefs.Difficulty.EASY:
				difficulty_mul = 0.5f;
				break;
			case DifficultyDefs.Difficulty.HARD:
				difficulty_mul = 1.5f;
				break;
			case DifficultyDefs.Difficulty.VETERAN:
				difficulty_mul = 2.0f;
				break;
		}
		// Long on VETERAN gives 2.0 * 2.0 = 4, so 10 base gold becomes 40. Medium on HARD gives
		// 2.25, so the 5-gold bonus becomes 11.25, truncated to 11.
		return LENGTH_MULTIPLIER[(int)inLength] * difficulty_mul;
	}
}
