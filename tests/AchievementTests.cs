/*
 * Achievement, leaderboard and Facebook checks run on a Scene. Each one builds the objects a level
 * or menu holds, runs frames or presses buttons, and then asserts on watchers, the achievement
 * database, saved game data and what GoogleGamesBinding records. Level and Summary are the shared
 * builders, and Press acts as a UI click. Most checks select profile slot 1 first. The sign-in
 * checks call DataManager.Initialize and wait for GameCenterManager to report an authenticated
 * player before they expect anything to be shown or submitted.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class AchievementTests : Scene
{
	/// <summary>
	/// The slot and the achievement database come first. The tagged player then gets all its
	/// components while it is inactive, so none of them wakes before its siblings exist. The
	/// player's Destruction is returned so callers can damage it.
	/// </summary>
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

		// Negative damage of the heal type must leave the no-hit watcher fulfilled. The 5-point
		// zombie attack is the first real hit and must drop the fulfilled count from 1 to 0.
		player.DoDamage(-10f, Destruction.DamageType.HealDamage, null);
		Assert.True(noHit.IsFulfiled());
		player.DoDamage(5f, Destruction.DamageType.ZombieAttack, null);
		Assert.False(noHit.IsFulfiled());
		Assert.Equal(0, AchievementDatabase.GetActualFulfiledWatchersCount());
	}

	[Fact]
	public void TimeGuardFailsOnceItsTimeIsOverAndIsNotAppliedAtMissionEnd()
	{
		Level();
		AG_TimeGuard_4Minutes guard = Create<AG_TimeGuard_4Minutes>("TimeGuard", a => a.m_AchievementID = AchievementDefs.ID.AW04_03_MF_HT);
		// The two checks fall at about 230 and 250 seconds of run time, either side of four
		// minutes (240 s). The guard must hold at the first check and must have failed by the
		// second, and a failed guard stays unfulfilled when the mission finishes.
		Run(230f, 1f);
		Assert.True(guard.IsFulfiled());
		Run(20f, 1f);
		Assert.False(guard.IsFulfiled());

		AchievementDatabase.MissionFinished();
		Assert.False(AchievementDatabase.IsAchievementFulfiled(AchievementDefs.ID.AW04_03_MF_HT));
	}

	[Fact]
	public void GlobalKillWatcherCrossesItsThresholdWhenTheMissionIsAddedToTheGlobalStatistic()
	{
		Level();
		// The saved 499 plus the mission's single kill must merge to exactly 500. That is enough
		// for the 500-kill achievement but not for the 1000-kill one.
		GlobalGameStatistic.GlobalStatistic.m_Shooting.ZombiesKilled = 499;
		GlobalGameStatistic.SaveData();
		PlayerStatus.MissionStatistic.m_Shooting.ZombiesKilled = 1;

		LevelLoader.HandleMissionFinished(true);

		Assert.Equal(500, GlobalGameStatistic.GlobalStatistic.m_Shooting.ZombiesKilled);
		List<AchievementDefs.ID> fulfiled = AchievementDatabase.GetNewFulfiledPlusGlobalAchievements().ConvertAll(h => h.m_ID);
		Assert.Contains(AchievementDefs.ID.GEN_11_K500_, fulfiled);
		Assert.DoesNotContain(AchievementDefs.ID.GEN_12_K1000_, fulfiled);
	}

	// The end-of-mission summary as the level's menu root holds it; its labels are named as SummarizationMenuScript finds them.
	internal static GameObject Summary()
	{
		// The root starts inactive, so every widget and script is in place before it is ever
		// activated. Each panel's item list is extended by the two achievement items. For example,
		// StoryPanel yields StoryPanel/Accuracy/Value, StoryPanel/Achievement/Name/Value and
		// StoryPanel/Achievement/Value.
		GameObject root = new GameObject("SummarizationMenu");
		root.SetActive(false);
		List<string> paths = new List<string> { "LeaderboardsBtn/Label", "TitleObject/Label", "TitleObject/LeftComponentLock", "SurvivalPanel/StatusLbl" };
		foreach (string panel in new[] { "StoryPanel:Accuracy,Achievements,Credits,Headshots,KilledMonsters,MissionTime,Secrets,Tablets,Status",
			"DailyPanel:Accuracy,CreditsFound,Headshots,KilledMonsters,MissionTime,MissionBonus",
			"SurvivalPanel:Accuracy,Credits,Headshots,KilledMonsters,MissionScore,Combos,Status",
			"BiohazardPanel:Accuracy,BiohazardBonus,CreditsBonus,Headshots,KilledMonsters,MissionScore,MissionTime,WavesSuccess" })
		{
			string[] parts = panel.Split(':');
			paths.AddRange((parts[1] + ",Achievement/Name,Achievement").Split(',').Select(item => parts[0] + "/" + item + "/Value"));
		}
		foreach (string path in paths)
		{
			Transform parent = root.transform;
			// FindChild reuses a node that an earlier path already created, so shared prefixes
			// such as a panel or its Achievement node are built once. A new node gets a UILabel
			// only when it is named Value, Label or Name.
			foreach (string name in path.Split('/'))
			{
				Transform child = parent.FindChild(name);
				if (child == null)
				{
					child = new GameObject(name).transform;
					child.parent = parent;
					if (name == "Value" || name == "Label" || name == "Name") child.gameObject.AddComponent<UILabel>();
				}
				parent = child;
			}
		}
		// Only the four panels have an Achievement child. LeaderboardsBtn and TitleObject are
		// skipped here and get their button and lock animation below.
		foreach (Transform panel in root.transform)
		{
			if (panel.FindChild("Achievement") == null) continue;
			panel.FindChild("Achievement").gameObject.AddComponent<AudioSource>();
			panel.FindChild("Achievement").gameObject.AddComponent<AchievementPanelMenuScript>();
		}
		root.transform.FindChild("LeaderboardsBtn").gameObject.AddComponent<UIButton>();
		root.transform.FindChild("TitleObject/LeftComponentLock").gameObject.AddComponent<Animation>().AddClip(new AnimationClip { length = 1f }, "MenuTitleLeftLock");
		root.AddComponent<SummarizationMenuScript>().m_Nightmare = new GameObject("Nightmare");
		return root;
	}

	[Fact]
	public void MissionEndUnlocksSavesAndReportsFulfiledAchievementsAndSignInResendsAnUnsentOne()
	{
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID1);
		GameData.Initialize();
		// An achievement reported before the level runs must not be unlocked yet. After one second
		// of the level it must be the first unlock.
		GameCenterManager.ReportAchievement(AchievementDefs.ID.AW00_01_MF_B);
		Assert.Empty(GoogleGamesBinding.m_UnlockedAchievements);

		Level();
		Create<AG_NoHit>("NoHit", a => a.m_AchievementID = AchievementDefs.ID.AW00_03_MF_H);
		Create<InGameMenu>("InGameMenu", m =>
		{
			m.m_PauseMenu = new GameObject("PauseMenu");
			m.m_AugmentationMenu = new GameObject("AugmentationMenu");
			m.m_SummarizationMenu = Summary();
		});
		PlayerStatus.CurrentLevel = LevelLoaderData.Levels.first_mission;
		Run(1f);
		Assert.Equal(new[] { GoogleResources.GetResource("AW00_01_MF_B") }, GoogleGamesBinding.m_UnlockedAchievements);

		// Finishing the level while the no-hit watcher is still fulfilled must add that
		// achievement as the second unlock. Reloaded data must then show both achievements as
		// finished and sent.
		LevelLoader.FinishLevelAndShowStats(LevelLoaderData.Levels.first_miss_02);
		RunUntil(() => GoogleGamesBinding.m_UnlockedAchievements.Count == 2, 5f);
		Assert.Equal(new[] { GoogleResources.GetResource("AW00_01_MF_B"), GoogleResources.GetResource("AW00_03_MF_H") }, GoogleGamesBinding.m_UnlockedAchievements);
		GameData.ReloadData();
		Assert.Equal(2, GameData.AchievementList.Count(a => a.IsFinished && a.IsSentToGC));
	}

	/// <summary>
	/// The button is selected in UICamera before OnClick is sent, so a handler that reads
	/// UICamera.selectedObject finds this button.
	/// </summary>
	static void Press(GameObject inButton)
	{
		UICamera.selectedObject = inButton;
		inButton.SendMessage("OnClick");
	}

	[Fact]
	public void ExtrasButtonsShowAchievementsAndLeaderboardsOnceSignedInAndScoresAreSubmitted()
	{
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID1);
		GameObject extras = new GameObject("Extras");
		GameObject achievements = Create<ExtrasMainMenuBtnScript>("AchievementsBtn").gameObject;
		GameObject leaderboards = Create<ExtrasMainMenuBtnScript>("GamecenterBtn").gameObject;
		achievements.transform.parent = leaderboards.transform.parent = extras.transform;
		Press(achievements);
		Assert.Equal(0, GoogleGamesBinding.m_AchievementsShown);

		DataManager.Initialize();
		RunUntil(() => GameCenterManager.IsPlayerAuthenticated);
		Press(achievements);
		Press(leaderboards);
		// After sign-in, each button must show its screen once. The reported score must be
		// submitted under its leaderboard's Google resource id and be saved as sent.
		GameCenterManager.ReportScore(1234, ScoreDefs.ID.survive01_v2);

		Assert.Equal(1, GoogleGamesBinding.m_AchievementsShown);
		Assert.Equal(1, GoogleGamesBinding.m_LeaderboardsShown);
		Assert.Equal(new KeyValuePair<string, long>(GoogleResources.GetResource("survive01_v2"), 1234), GoogleGamesBinding.m_SubmittedScores.Single());
		GameData.ReloadData();
		Assert.True(GameData.ScoreList.Single(s => s.LeaderboardID == ScoreDefs.ID.survive01_v2).IsSentToGC);
	}

	[Fact]
	public void AHigherScoreMadeOfflineIsSubmittedAtTheNextSignIn()
	{
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID1);
		// The same 1000 is stored twice, the second time with the flag set. The 2000 reported
		// while signed out must be the only submission at the next sign-in.
		GameData.AddOrUpdateScore(ScoreDefs.ID.survive01_v2, 1000, false);
		GameData.AddOrUpdateScore(ScoreDefs.ID.survive01_v2, 1000, true);
		GameCenterManager.ReportScore(2000, ScoreDefs.ID.survive01_v2);
		DataManager.Initialize();
		RunUntil(() => GameCenterManager.IsPlayerAuthenticated);
		Assert.Equal(new KeyValuePair<string, long>(GoogleResources.GetResource("survive01_v2"), 2000), GoogleGamesBinding.m_SubmittedScores.Single());
	}

	[Fact]
	public void FacebookLikeIsRememberedAndHidesTheButtonAndScoreButtonSharesItsScore()
	{
		FacebookButtonPostLike like = Create<FacebookButtonPostLike>("LikeBtn");
		FacebookButtonPostScore score = Create<FacebookButtonPostScore>("FacebookScoreBtn", b => b.Score = 4321);
		Run(0.1f);
		Assert.True(like.gameObject.activeSelf);
		// Console output is captured so the OpenURL lines written by the presses can be searched.
		// The real writer is restored in finally even if a press throws.
		System.IO.StringWriter log = new System.IO.StringWriter();
		System.IO.TextWriter console = System.Console.Out;
		System.Console.SetOut(log);
		try
		{
			Press(like.gameObject);
			Press(score.gameObject);
		}
		finally
		{
			System.Console.SetOut(console);
		}
		// The like press must hide its button and open the Facebook page. The score press must
		// write a URL whose text carries 4321, with its spaces encoded as %20.
		Assert.False(like.gameObject.activeSelf);
		Assert.Contains("OpenURL: " + FaceBookWrapper.DEADEFFECT_FACEBOOK_URL, log.ToString());
		Assert.Contains("I%20scored%204321%20points", log.ToString());

		// After Init the like must read back as remembered, and a new like button must hide itself
		// within a short run.
		FaceBookWrapper.Init();
		Assert.True(FaceBookWrapper.IsLiked);
		FacebookButtonPostLike next = Create<FacebookButtonPostLike>("LikeBtn");
		Run(0.1f);
		Assert.False(next.gameObject.activeSelf);
	}
}
