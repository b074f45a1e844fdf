/*
 * Builds HUD and menu objects by hand and checks what they show: the end-of-mission summary, the
 * health, money and ammo counters, queued messages, the use button, hit effects, screen fades and
 * the timer. Path and Summary build the summary tree by child name, reusing existing children and
 * creating missing ones with StoreTests.Node, so components end up where the menu scripts look for
 * them. Objects whose components need references before they start are kept inactive until those
 * references are set. Each test then runs the scene clock and reads back label text or enabled
 * flags.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests : Scene
{
	/// <summary>
	/// Walks a slash-separated path, reusing existing children and creating missing ones. Calls
	/// that share a prefix, e.g. TitleObject/Label and then TitleObject/LeftComponentLock,
	/// therefore share one TitleObject.
	/// </summary>
	static GameObject Path(GameObject inRoot, string inPath)
	{
		GameObject obj = inRoot;
		foreach (string name in inPath.Split('/'))
		{
			Transform child = obj.transform.Find(name);
			obj = child != null ? child.gameObject : StoreTests.Node(obj, name);
		}
		return obj;
	}

	// The end-of-mission summary as the level's in-game menu holds it.
	static GameObject Summary()
	{
		GameObject root = StoreTests.Node(null, "InGameMenu");
		// The root stays inactive so InGameMenu and SummarizationMenuScript start only after every
		// label exists.
		root.SetActive(false);
		GameObject summary = StoreTests.Node(root, "SummarizationMenu");
		Path(summary, "LeaderboardsBtn").AddComponent<UIButton>();
		Path(summary, "LeaderboardsBtn/Label").AddComponent<UILabel>();
		Path(summary, "TitleObject/Label").AddComponent<UILabel>();
		Path(summary, "TitleObject/LeftComponentLock").AddComponent<Animation>().AddClip(new AnimationClip { length = 1f }, "MenuTitleLeftLock");
		// Each entry is a panel name, a colon, then comma-separated items.
		string[] panels = {
			"StoryPanel:Accuracy,Achievements,Credits,Headshots,KilledMonsters,MissionTime,Secrets,Tablets,Status",
			"DailyPanel:Accuracy,CreditsFound,Headshots,KilledMonsters,MissionTime,MissionBonus",
			"SurvivalPanel:Accuracy,Credits,Headshots,KilledMonsters,MissionScore,Combos,StatusLbl",
			"BiohazardPanel:Accuracy,BiohazardBonus,CreditsBonus,Headshots,KilledMonsters,MissionScore,MissionTime,WavesSuccess" };
		foreach (string panel in panels)
		{
			string name = panel.Split(':')[0];
			foreach (string item in panel.Split(':')[1].Split(','))
			{
				// Every item gets a label in its Value child, except StatusLbl, which carries the
				// label itself.
				Path(summary, name + "/" + item + (item == "StatusLbl" ? "" : "/Value")).AddComponent<UILabel>();
			}
			Path(summary, name + "/Achievement/Name").AddComponent<UILabel>();
			Path(summary, name + "/Achievement/Value").AddComponent<UILabel>();
			Path(summary, name + "/Achievement").AddComponent<AchievementPanelMenuScript>();
		}
		summary.AddComponent<SummarizationMenuScript>().m_Nightmare = StoreTests.Node(summary, "Nightmare");
		InGameMenu menu = root.AddComponent<InGameMenu>();
		menu.m_PauseMenu = StoreTests.Node(root, "PauseMenu");
		menu.m_AugmentationMenu = StoreTests.Node(root, "AugmentationMenu");
		menu.m_SummarizationMenu = summary;
		root.SetActive(true);
		return summary;
	}

	static string Value(GameObject inSummary, string inPath)
	{
		// Reads the text of the label in the given node's Value child.
		return inSummary.transform.Find(inPath + "/Value").GetComponent<UILabel>().text;
	}

	[Fact]
	public void SummaryShowsTheMissionStatistics()
	{
		StoreTests.Player();
		GameObject summary = Summary();
		Run(0.2f);
		MissionStatistic stats = PlayerStatus.MissionStatistic;
		stats.m_Shooting.ZombiesKilled = 12;
		stats.m_Shooting.HeadShots = 5;
		stats.m_Shooting.ShotsFired = 40;
		stats.m_Shooting.ShotsHit = 30;
		stats.m_Other.MoneyCollected = 200;
		stats.m_Other.MoneyCollectedTotal = 400;
		stats.m_Other.TabletsCollected = 1;
		stats.m_Other.TabletsTotal = 2;
		stats.m_Other.OrbDestroyed = 2;
		stats.m_Other.OrbTotal = 4;

		InGameMenu.StartStatistics(SummarizationMenuScript.GameMode.STORY);
		Run(5f);

		Assert.True(summary.activeSelf);
		Assert.Equal("12", Value(summary, "StoryPanel/KilledMonsters"));
		Assert.Equal("5", Value(summary, "StoryPanel/Headshots"));
		// Accuracy is 30 hits of 40 shots = 75%, secrets are the orbs at 2/4, and credits read
		// collected/total.
		Assert.Equal("75%", Value(summary, "StoryPanel/Accuracy"));
		Assert.Equal("2/4", Value(summary, "StoryPanel/Secrets"));
		Assert.Equal("1/2", Value(summary, "StoryPanel/Tablets"));
		Assert.Equal("200/400", Value(summary, "StoryPanel/Credits"));
		Assert.Equal("38%", Value(summary, "StoryPanel/Status"));
	}

	[Fact]
	public void HudShowsAmmoHpAndMoneyChanges()
	{
		StoreTests.Player();
		Run(0.2f);
		GameObject gui = new GameObject("PlayerGUI");
		gui.SetActive(false);
		GameObject root = new GameObject("UI Root");
		root.transform.parent = gui.transform;
		root.AddComponent<UIRoot>();
		gui.AddComponent<CrossUpdater>();
		// There are ten HP bar sprites, so at 30 of 100 HP exactly three are expected to be
		// enabled.
		UISprite[] bars = Enumerable.Range(0, 10).Select(i => new GameObject("HP" + i).AddComponent<UISprite>()).ToArray();
		root.AddComponent<PlayerStatusUpdater>().m_HPBarFilled = bars;
		root.GetComponent<PlayerStatusUpdater>().m_BioHazard = new GameObject("Bio").AddComponent<UISprite>();
		root.GetComponent<PlayerStatusUpdater>().m_Radiation = new GameObject("Rad").AddComponent<UISprite>();
		MoneyUpdater money = root.AddComponent<MoneyUpdater>();
		money.m_MoneyCounter = new GameObject("Money").AddComponent<UILabel>();
		WeaponUpdater weapon = root.AddComponent<WeaponUpdater>();
		weapon.m_AmmoCounter = new GameObject("Ammo").AddComponent<UILabel>();
		weapon.m_InfinityIcon = new GameObject("Inf").AddComponent<UISprite>();
		weapon.m_AimButton = new GameObject("Aim").AddComponent<Button>();
		gui.SetActive(true);
		Run(0.2f);

		PlayerStatus.Inventory.SetMoney(1500);
		PlayerStatus.UpdateHP(30f, 100f);
		PlayerStatus.Inventory.CurrentWeapon = WeaponDefs.WeaponID.AK48;
		PlayerStatus.Inventory.UpdateCurrentAmmoInClip(WeaponDefs.WeaponID.AK48, 12);

		// The money counter is expected to group thousands with a space after a "$ " prefix.
		Assert.Equal("$ 1 500", money.m_MoneyCounter.text);
		Assert.Equal(3, bars.Count(b => b.enabled));
		// The ammo counter shows the clip count, a slash, then the weapon's m_AmmoCount.
		Assert.Equal("12/" + PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.AK48).m_AmmoCount, weapon.m_AmmoCounter.text);
	}

	[Fact]
	public void MessagesShowOneAfterAnotherThenTheLabelHides()
	{
		GameObject hud = StoreTests.Node(null, "HUDCamera");
		hud.AddComponent<Camera>();
		hud.AddComponent<UICamera>();
		MessageManager manager = Create<MessageManager>("MessageManager", m =>
		{
			m.m_MessageLabel = StoreTests.Node<UILabel>(m.gameObject, "Message");
			m.m_SpeechLabel = StoreTests.Node<UILabel>(m.gameObject, "Speech");
			m.m_ObjectiveLabel = StoreTests.Node<UILabel>(m.gameObject, "Objective");
			m.m_WidgetLocations = new System.Collections.Generic.List<MessageManager.WidgetLocation>();
		});
		// Messages queue, each showing for 2 s: FIRST is visible at 1 s and SECOND at 3 s, and the
		// label hides once both have run out at 5 s.
		MessageManager.AddMessage("FIRST", 2f);
		MessageManager.AddMessage("SECOND", 2f);
		Run(1f);
		Assert.Equal("FIRST", manager.m_MessageLabel.text);
		Assert.True(manager.m_MessageLabel.enabled);
		Run(2f);
		Assert.Equal("SECOND", manager.m_MessageLabel.text);
		Run(2f);
		Assert.False(manager.m_MessageLabel.enabled);
	}

	[Fact]
	public void UseButtonShowsOnlyWhenSomethingIsUsableAndControlsAreOn()
	{
		Button button = Create<Button>("UseBtn", b => b.m_UISprite = StoreTests.Node<UISprite>(b.gameObject, "Sprite"));
		Create<UseButtonUpdater>("UseButtonUpdater", u => u.m_UseButton = button);
		// Each assignment is expected to update the button at once, with no frame run. The button
		// shows only for EnabledGreen while Controllable is true.
		UseButtonUpdater.Visible = UseButtonUpdater.UseButtonState.EnabledGreen;
		Assert.True(button.enabled);
		UseButtonUpdater.Controllable = false;
		Assert.False(button.enabled);
		UseButtonUpdater.Controllable = true;
		UseButtonUpdater.Visible = UseButtonUpdater.UseButtonState.Disabled;
		Assert.False(button.enabled);
	}

	[Fact]
	public void UseButtonLightsAgainWhenThePlayerStepsBackIntoTheTrigger()
	{
		Button button = Create<Button>("UseBtn", b => b.m_UISprite = StoreTests.Node<UISprite>(b.gameObject, "Sprite"));
		Create<UseButtonUpdater>("UseButtonUpdater", u => u.m_UseButton = button);
		Create<UScriptUtilityBehavior>("uScript");
		GameObject player = new GameObject("Player");
		GameObject target = new GameObject("Lever");
		target.transform.position = new Vector3(0f, 0f, 2f);
		uScriptAct_HandleUseButton node = new uScriptAct_HandleUseButton();
		node.Inside(player, target, true);
		Run(0.1f);
		Assert.Equal(UseButtonUpdater.UseButtonState.EnabledGreen, UseButtonUpdater.Visible);
		// Leaving and re-entering within the same frame must still leave the button green after
		// half a second.
		node.Outside(player, target, true);
		node.Inside(player, target, true);
		Run(0.5f);
		Assert.Equal(UseButtonUpdater.UseButtonState.EnabledGreen, UseButtonUpdater.Visible);
	}

	[Fact]
	public void HitEffectsShowAgainAfterTheSpriteManagerIsSwitchedOffAndOn()
	{
		GameObject hud = StoreTests.Node(null, "HUDCamera");
		hud.AddComponent<Camera>();
		hud.AddComponent<UICamera>();
		GUISpriteManager manager = Create<GUISpriteManager>("GUISpriteManager");
		Run(0.2f);
		// The manager is switched off and on before any sprites register; each Create call must
		// still succeed afterwards.
		manager.gameObject.SetActive(false);
		manager.gameObject.SetActive(true);
		for (int i = 0; i < CornerHitSprites.POSITION_COUNT; i++)
		{
			// One corner sprite is created for each of the POSITION_COUNT positions.
			Create<CornerHitSprites>("Corner" + i, c => { c.gameObject.AddComponent<UISprite>(); c.m_Position = (CornerHitSprites.Position)i; });
		}
		Create<BloodSprites>("Blood", b => b.gameObject.AddComponent<UISprite>());
		Run(0.2f);
		Assert.True(GUISpriteManager.CreateCornerHit(CornerHitSprites.Position.Top, 0.5f));
		Assert.True(GUISpriteManager.CreateBlood(BloodSprites.Type.BloodSplash, 1f));
	}

	[Fact]
	public void ScreenFadesToBlackOverTheGivenTimeAndBackIn()
	{
		ScreenFader.FadeToBlack(1f);
		Run(0.5f);
		// Halfway through a 1 s fade the alpha lies between 0.3 and 0.7, and after 1.1 s the
		// colour is fully black.
		Assert.InRange(ScreenFader.GetActualColor().a, 0.3f, 0.7f);
		Run(0.6f);
		Assert.Equal(Color.black, ScreenFader.GetActualColor());
		// Fading in over 0.5 s brings the alpha back to 0 within 0.6 s.
		ScreenFader.FadeIn(0.5f);
		Run(0.6f);
		Assert.Equal(0f, ScreenFader.GetActualColor().a, 3);
	}

	[Fact]
	public void TimerShowsMinutesAndSecondsOneDigitALabel()
	{
		GameObject timer = StoreTests.Node(null, "Timer");
		UILabel[] digits = Enumerable.Range(0, 5).Select(i => StoreTests.Node<UILabel>(timer, "Digit" + i)).ToArray();
		Create<TimeUpdater>("TimeUpdater", t =>
		{
			t.m_TimerLabels = digits;
			t.m_Score = StoreTests.Node<UILabel>(StoreTests.Node(t.gameObject, "Score"), "Label");
			t.m_Combo = StoreTests.Node<UILabel>(StoreTests.Node(t.gameObject, "Combo"), "Label");
			t.m_ZombieCounter = StoreTests.Node<UILabel>(t.gameObject, "Zombies");
		});
		TimeUpdater.ShowTime(true);
		// 125.7 s is shown as 02:05, with the fraction dropped. The five labels hold 0, 2, :, 0
		// and 5, and all of them must be enabled.
		TimeUpdater.SetTime(125.7f, "");
		Assert.Equal("02:05", string.Concat(digits.Select(d => d.text)));
		Assert.True(digits.All(d => d.enabled));
	}
}
