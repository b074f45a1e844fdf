// Stand-in for Unity's UnityEngine.SocialPlatforms.IAchievementDescription.
namespace UnityEngine.SocialPlatforms
{
	public interface IAchievementDescription
	{
	}
}
