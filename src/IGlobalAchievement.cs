/// <summary>
/// An achievement game interface that adds Init and Destroy calls.
/// </summary>
public interface IGlobalAchievement : IAchievementGame
{
	void Init();
	void Destroy();
}
