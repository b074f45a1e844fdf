using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class AchievementTests : Scene
{
	static Destruction Level()
	{
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID1);
		Create<AchievementDatabase>("AchievementDatabase");
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.SetActive(false);
		Destruction destruction = player.AddComponent<Destruction>();
		player.AddComponent<vp_FPSPlayer>();
		player.AddComponent<PlayerStatus>();
		player.AddComponent<Inventory>();
		player.SetActive(true);
		return destruction;
	}

	[Fact]
	public void NoHitWatcherHoldsThroughHealingAndFailsOnTheFirstHit()
	{
		Destruction player = Level();
		AG_NoHit noHit = Create<AG_NoHit>("NoHit", a => a.m_AchievementID = AchievementDefs.ID.AW00_03_MF_H);
		Run(0.2f);
		Assert.Equal(1, AchievementDatabase.GetActualFulfiledWatchersCount());

		player.DoDamage(-10f, Destruction.DamageType.HealDamage, null);
		Assert.True(noHit.IsFulfiled());
		player.DoDamage(5f, Destruction.DamageType.ZombieAttack, null);
		Assert.False(noHit.IsFulfiled());
		Assert.Equal(0, AchievementDatabase.GetActualFulfiledWatchersCount());
	}

	[Fact]
	public void GlobalKillWatcherCrossesItsThresholdWhenTheMissionIsAddedToTheGlobalStatistic()
	{
		Level();
		GlobalGameStatistic.GlobalStatistic.m_Shooting.ZombiesKilled = 499;
		GlobalGameStatistic.SaveData();
		PlayerStatus.MissionStatistic.m_Shooting.ZombiesKilled = 1;

		LevelLoader.HandleMissionFinished(true);

		Assert.Equal(500, GlobalGameStatistic.GlobalStatistic.m_Shooting.ZombiesKilled);
		List<AchievementDefs.ID> fulfiled = AchievementDatabase.GetNewFulfiledPlusGlobalAchievements().ConvertAll(h => h.m_ID);
		Assert.Contains(AchievementDefs.ID.GEN_11_K500_, fulfiled);
		Assert.DoesNotContain(AchievementDefs.ID.GEN_12_K1000_, fulfiled);
	}
}
