// Stand-in for the PlayHaven content requester shown after a mission: records whether the mission succeeded.
namespace PlayHaven
{
	public class PlayHavenContentRequesterMissionSuccess
	{
		public static bool MissionSuccessful;
	}
}
