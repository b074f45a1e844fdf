// Stand-in for Unity's UnityEngine.SocialPlatforms.IScore.
namespace UnityEngine.SocialPlatforms
{
	public interface IScore
	{
	}
}
