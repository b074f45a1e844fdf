/*
 * Fulfilled when the mission is finished and the player exists with HP above zero.
 */
using UnityEngine;

public class AG_LevelCompleted : AchievementGuardBase
{
	public override bool IsFulfiled()
	{
		return AchievementDatabase.IsMissionFinished && PlayerStatus.Player != null && PlayerStatus.Player.GetHP() > 0f;
	}
}
