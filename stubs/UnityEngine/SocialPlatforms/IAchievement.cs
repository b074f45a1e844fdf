// Stand-in for Unity's UnityEngine.SocialPlatforms.IAchievement.
namespace UnityEngine.SocialPlatforms
{
	public interface IAchievement
	{
	}
}
