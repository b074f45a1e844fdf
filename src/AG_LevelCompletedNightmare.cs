/*
 * Fulfilled when the mission is finished in new game plus and the player is alive with HP above
 * zero.
 */
using UnityEngine;

public class AG_LevelCompletedNightmare : AchievementGuardBase
{
	public override bool IsFulfiled()
	{
		return AchievementDatabase.IsMissionFinished && NewGamePlus.IsNewGamePlus() && PlayerStatus.Player != null && PlayerStatus.Player.GetHP() > 0f;
	}
}
