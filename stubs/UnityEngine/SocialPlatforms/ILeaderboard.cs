// Stand-in for Unity's UnityEngine.SocialPlatforms.ILeaderboard.
namespace UnityEngine.SocialPlatforms
{
	public interface ILeaderboard
	{
	}
}
