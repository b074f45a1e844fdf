/*
 * Compares the mission status from ComputeMissionStatus with the subclass threshold, both rounded
 * to whole percents; for example, a status of 0.746 becomes 75 and passes a 0.75 threshold.
 */
using UnityEngine;

public abstract class AG_ScoreGuard : AchievementGuardBase
{
	private bool m_AskingForAchievementStat;

	public override bool IsFulfiled()
	{
		int missionPercent = Mathf.RoundToInt(100f * this.GetMissionStatus());
		int scorePercent = Mathf.RoundToInt(100f * this.GetScore());
		return missionPercent >= scorePercent;
	}

	private float GetMissionStatus()
	{
		// Re-entry guard: a nested call made while the arguments below are gathered, including
		// GetActualFulfiledWatchersCount, returns 0 instead of recursing.
		if (this.m_AskingForAchievementStat)
		{
			return 0f;
		}
		this.m_AskingForAchievementStat = true;
		StatisticData.Other @other = PlayerStatus.MissionStatistic.m_Other;
		float result = SummarizationMenuScript.ComputeMissionStatus(@other.OrbDestroyed, @other.OrbTotal, @other.TabletsCollected, @other.TabletsTotal, @other.MoneyCollected, @other.MoneyCollectedTotal, AchievementDatabase.GetActualFulfiledWatchersCount());
		this.m_AskingForAchievementStat = false;
		return result;
	}

	protected abstract float GetScore();
}
