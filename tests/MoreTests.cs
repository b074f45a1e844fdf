/*
 * Covers menu and store flows: restarting from the pause menu, ignoring a repeated buy press while
 * a purchase is pending, hint text formatting, and starting New Game Plus from the new-game menu.
 * UI is built and pressed through the StoreTests and MenuTests helpers. Each test checks the
 * outcome on scene state, the time scale or persisted flags.
 */
using UnityEngine;
using Xunit;

public class MoreTests : Scene
{
	[Fact]
	public void PauseMenuRestartReloadsTheLevelAtNormalSpeed()
	{
		LevelLoader.WarpInstant(LevelLoaderData.Levels.first_mission);
		RunUntil(() => !LevelLoader.IsWarping());
		// The level name is recorded so the restart can be checked against the same level.
		string level = Application.loadedLevelName;
		GameObject root = StoreTests.Node(null, "InGameMenu");
		// The root stays inactive until the three menus and the restart button exist, so
		// InGameMenu starts with all its fields set.
		root.SetActive(false);
		InGameMenu menu = root.AddComponent<InGameMenu>();
		menu.m_PauseMenu = StoreTests.Node(root, "PauseMenu");
		menu.m_AugmentationMenu = StoreTests.Node(root, "AugmentationMenu");
		menu.m_SummarizationMenu = StoreTests.Node(root, "SummarizationMenu");
		GameObject restart = StoreTests.Node(menu.m_PauseMenu, "RestartGameBtn");
		restart.AddComponent<PauseMenuBtnScript>();
		root.SetActive(true);
		Run(0.2f);
		menu.ShowPauseMenu();
		Run(1f);
		// Showing the pause menu must bring Time.timeScale below 0.01 within a second.
		Assert.True(Time.timeScale < 0.01f);

		StoreTests.Press(restart);
		Run(0.5f);
		// After the restart, the same level is loaded again, the hand-built menu is gone, and the
		// time scale is back to 1.
		Assert.Equal(level, Application.loadedLevelName);
		Assert.Null(GameObject.Find("InGameMenu"));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void ASecondPressWhileAPurchaseIsPendingBuysNothingMore()
	{
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID1);
		StoreTests.Store();
		Run(0.5f);
		StoreTests.Node<InAppWrapper>(null, "InAppWrapper");
		InAppWrapper.InitializeUniBill();
		int answers = 0;
		InAppWrapper.OnPurchaseSuccess += (item, success) => answers++;
		GameObject buy = GameObject.Find("PurchaseMenu").transform.Find("SecondBtn").gameObject;
		// Two presses with no run between them: the first disables the button, and the second must
		// add no purchase. After 0.5 s exactly one success answer has arrived and the button is
		// enabled again.
		StoreTests.Press(buy);
		StoreTests.Press(buy);
		Assert.False(buy.GetComponent<UIButton>().isEnabled);
		Run(0.5f);
		Assert.Equal(1, answers);
		Assert.True(buy.GetComponent<UIButton>().isEnabled);
	}

	[Fact]
	public void HintShowsOneOfTheHintsWithItsLineBreaks()
	{
		HintSystem hints = Create<HintSystem>("Hints", h =>
		{
			// The "\\n" literals store a backslash followed by n, and the label must show one of
			// the hints with a real line break in their place, checked straight after creation
			// with no run.
			h.m_Hints = new[] { "Aim for the head.\\nIt saves ammo.", "Reload\\nbehind cover." };
			h.m_HintLabel = StoreTests.Node<UILabel>(h.gameObject, "HintLabel");
		});
		Assert.Contains(hints.m_HintLabel.text, new[] { "Aim for the head.\nIt saves ammo.", "Reload\nbehind cover." });
	}

	[Fact]
	public void NewGamePlusFromTheNewGameMenuCountsUpAndWarpsToTheFirstMission()
	{
		// The current character, a finished first mission, New Game Plus availability and
		// DataManager initialization are all set before the menus are built, so the menus read
		// them when they start.
		SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER, (int)PlayerStatus.PlayerCharacter.JaneFray);
		DatabaseWrapper.SetMissionFinished(LevelLoaderData.Levels.first_mission, true);
		NewGamePlus.SetAvailable(true);
		DataManager.Initialize();
		GameObject popup = MenuTests.Popup().gameObject;
		GameObject newGame = MenuTests.NewGameMenus();
		GameObject plus = newGame.transform.Find("NewGamePlusBtn").gameObject;
		plus.AddComponent<NewGameBtnMenuScript>();
		Run(0.5f);
		Assert.True(plus.activeSelf);
		Assert.False(newGame.transform.Find("ContinueGameBtn").GetComponent<UIButton>().isEnabled);

		StoreTests.Press(plus);
		StoreTests.Press(popup.transform.Find("View/YesNoBtnPanel/YesBtn").gameObject);
		RunUntil(() => Application.loadedLevelName == "first_mission" && !LevelLoader.IsWarping());
		// Confirming through the popup's Yes button raises the count to 1 and uses up the
		// availability.
		Assert.Equal(1, NewGamePlus.Count);
		Assert.False(NewGamePlus.IsAvailable);
	}
}
