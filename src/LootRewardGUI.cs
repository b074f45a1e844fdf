// Shows what a loot gave as a HUD message.
public static class LootRewardGUI
{
	private static readonly float MESSAGE_DURATION = 3f;

	public static void ShowReward(string inReward)
	{
		MessageManager.AddMessage(inReward, MESSAGE_DURATION);
	}
}
