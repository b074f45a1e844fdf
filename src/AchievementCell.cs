/// <summary>
/// Pairs an achievement name with an integer value.
/// </summary>
public struct AchievementCell{
	public string Name;
	public int Value;
}
