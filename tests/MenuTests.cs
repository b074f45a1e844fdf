/*
 * Tests the front-end menus by building their object trees from compact path strings, wiring the
 * fields the menu scripts read, pressing buttons with OnClick messages and stepping the engine.
 * Tree, Add and AddParts turn specs such as "View/Title:UILabel" into nested objects with
 * components and animation clips, and Menu adds the title lock and back button that every menu
 * gets. Popup, Slider, ListMenu and NewGameMenus build shared pieces. A menu counts as shown when
 * its local position is zero, while Away parks it 2560 units to the right. Tests then check saved
 * state and the level that PlayerStatus.CurrentLevel holds once LevelLoader stops warping.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	// Builds an inactive object tree: each path is "A/B/C:Comp1,Comp2@Clip" (components on the last name, an
	// Animation clip of that name); the root is the first name. Activate the root when its fields are set.
	static GameObject Tree(string inRoot, params string[] inPaths)
	{
		GameObject root = new GameObject(inRoot.Split(':')[0]);
		root.SetActive(false);
		AddParts(root, inRoot);
		return Add(root, inPaths);
	}

	/// <summary>
	/// Walks each slash path from root, reusing children found by their plain name and creating
	/// missing ones, then applies the last segment's components and clip to the deepest object. For
	/// example, "View/Title:UILabel" makes View, then Title, and adds a UILabel to Title. Specs on
	/// middle segments are stripped and ignored. Reusing existing children lets paths share parents
	/// and lets later calls extend a tree.
	/// </summary>
	static GameObject Add(GameObject root, params string[] inPaths)
	{
		foreach (string path in inPaths)
		{
			Transform t = root.transform;
			string[] names = path.Split('/');
			foreach (string name in names)
			{
				string plain = name.Split(':', '@')[0];
				Transform child = t.Find(plain);
				if (child == null)
				{
					child = new GameObject(plain).transform;
					child.parent = t;
				}
				t = child;
			}
			AddParts(t.gameObject, names[names.Length - 1]);
		}
		return root;
	}

	/// <summary>
	/// Splits the spec at '@' for a clip name and at ':' for a comma-separated component list. Each
	/// type is looked up first in the assembly holding Initializer, then as
	/// UnityEngine.&lt;name&gt;, and a component already on the object is not added again. A clip
	/// needs an Animation on the object, because components are added before AddClip runs;
	/// "LeftComponentLock:Animation@MenuTitleLeftLock" adds the Animation and then a one-second
	/// MenuTitleLeftLock clip.
	/// </summary>
	static void AddParts(GameObject inObj, string inSpec)
	{
		string[] clip = inSpec.Split('@');
		string[] comps = clip[0].Split(':');
		if (comps.Length > 1)
		{
			foreach (string type in comps[1].Split(','))
			{
				Type t = typeof(Initializer).Assembly.GetType(type) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + type);
				if (inObj.GetComponent(t) == null) inObj.AddComponent(t);
			}
		}
		if (clip.Length > 1) inObj.GetComponent<Animation>().AddClip(new AnimationClip { name = clip[1], length = 1f }, clip[1]);
	}

	/// <summary>
	/// Added to every Menu: an Animation on TitleObject/LeftComponentLock holding a
	/// MenuTitleLeftLock clip.
	/// </summary>
	const string TITLE = "TitleObject/LeftComponentLock:Animation@MenuTitleLeftLock";

	/// <summary>
	/// Returns an inactive root named inName that carries the inScript component, the given paths,
	/// the title object and a BackBtn child; every caller then activates it directly or through
	/// Away.
	/// </summary>
	static GameObject Menu(string inName, string inScript, params string[] inPaths)
	{
		return Add(Tree(inName + ":" + inScript, inPaths), TITLE, "BackBtn");
	}

	static void Press(GameObject inButton)
	{
		UICamera.selectedObject = inButton;
		inButton.SendMessage("OnClick");
	}

	/// <summary>
	/// inPath is relative to inRoot and uses Transform.Find's slash syntax.
	/// </summary>
	static void Press(GameObject inRoot, string inPath)
	{
		Press(inRoot.transform.Find(inPath).gameObject);
	}

	/// <summary>
	/// Only an exact zero position counts as shown, so Away's 2560 offset or a partly finished
	/// slide reads as off screen. GameObject.Find sees only active objects, so the named menu must
	/// be active.
	/// </summary>
	static bool OnScreen(string inMenu)
	{
		return GameObject.Find(inMenu).transform.localPosition == Vector3.zero;
	}

	/// <summary>
	/// Builds the popup window's View with its title, info panels, weapon-info labels and close,
	/// OK, yes and no buttons, then activates the popup and returns its script. Tests read View's
	/// activeSelf to see whether a question was shown.
	/// </summary>
	internal static PopupWindowScript Popup()
	{
		GameObject popup = Tree("PopupWindow:PopupWindowScript,Animation@PopupWindow", "View/Title:UILabel", "View/InfoPanel/InfoLbl:UILabel",
			"View/UpgradeInfoPanel/PriceLbl:UILabel", "View/UpgradeInfoPanel/InfoLbl:UILabel", "View/LongInfoPanel/InfoLbl:UILabel",
			"View/MissionInfoPanel/InfoLbl:UILabel", "View/MissionInfoPanel/DurationValueLbl:UILabel", "View/MissionInfoPanel/RewardValueLbl:UILabel",
			"View/CloseBtnPanel/CloseBtn:PopupWindowBtnScript", "View/OKBtnPanel/OKBtn:PopupWindowBtnScript",
			"View/YesNoBtnPanel/YesBtn:PopupWindowBtnScript", "View/YesNoBtnPanel/NoBtn:PopupWindowBtnScript");
		foreach (string label in new[] { "StatusValueLbl", "DamageValueLbl", "MagazineValueLbl", "MagazineLbl", "ReloadValueLbl", "AccuracyValueLbl" })
		{
			Add(popup, "View/WeaponInfoPanel/" + label + ":UILabel");
		}
		popup.SetActive(true);
		return popup.GetComponent<PopupWindowScript>();
	}

	/// <summary>
	/// Moves a menu 2560 units to the right, where OnScreen reads it as hidden, and activates it so
	/// GameObject.Find can still reach it.
	/// </summary>
	static GameObject Away(GameObject inMenu)
	{
		inMenu.transform.localPosition = new Vector3(2560f, 0f, 0f);
		inMenu.SetActive(true);
		return inMenu;
	}

	// An OptionsSlider with its NGUI slider and a right-arrow button that steps it.
	static OptionsSlider Slider(GameObject inMenu, string inName, params string[] inValues)
	{
		Add(inMenu, inName + ":OptionsSlider", inName + "/Slider:UISlider", inName + "/Label:UILabel", inName + "/RightBtn:UIButtonMessage");
		Transform t = inMenu.transform.Find(inName);
		t.GetComponent<OptionsSlider>().m_SliderValues = inValues;
		// The UISlider reports to the OptionsSlider object, and the right button calls
		// OnRightSliderButtonPressed on it; tests step a slider by pressing RightBtn.
		t.Find("Slider").GetComponent<UISlider>().eventReceiver = t.gameObject;
		t.Find("RightBtn").GetComponent<UIButtonMessage>().target = t.gameObject;
		t.Find("RightBtn").GetComponent<UIButtonMessage>().functionName = "OnRightSliderButtonPressed";
		return t.GetComponent<OptionsSlider>();
	}

	// A menu holding a mission list (missionsList, missionItemPrefab) with continue and info buttons, placed off screen.
	static GameObject ListMenu(string inName, string inScript, string inButtonScript)
	{
		// The item template is built outside the menu and activated; the list script receives it
		// through missionItemPrefab.
		GameObject item = Tree("Item:UISprite", "ItemTitleLbl:UILabel", "BkgSprite:UISprite", "MainSprite:UISprite", "LockedTexture:UITexture", "ItemInfoLbl:UILabel", "ItemScoreLbl:UILabel");
		item.SetActive(true);
		GameObject menu = Menu(inName, inScript, "MissionListPanel:UIPanel,UIDraggablePanel", "MissionListPanel/MissionListGrid:UIGrid",
			"ContinueBtn:UIButton," + inButtonScript, "ContinueBtn/Label:UILabel", "ContinueBtn/Background:UISprite", "InfoBtn:UIButton", "InfoBtn/Label:UILabel");
		// The list fields are set by reflection because the script type arrives as a string; that
		// type needs public fields named missionsList and missionItemPrefab.
		Component script = menu.GetComponent(inScript);
		script.GetType().GetField("missionsList").SetValue(script, menu.transform.Find("MissionListPanel/MissionListGrid").gameObject);
		script.GetType().GetField("missionItemPrefab").SetValue(script, item);
		return menu;
	}

	// The new game menu on screen and the character menu off screen.
	internal static GameObject NewGameMenus()
	{
		GameObject newGame = Menu("NewGameMenu", "NewGameMenuScript", "ContinueGameBtn:UIButton,NewGameBtnMenuScript", "ContinueGameBtn/Label:UILabel",
			"NewGameBtn:UIButton,NewGameBtnMenuScript", "NewGamePlusBtn:UIButton");
		newGame.GetComponent<NewGameMenuScript>().m_NewGamelusButton = newGame.transform.Find("NewGamePlusBtn").GetComponent<UIButton>();
		newGame.SetActive(true);
		// The character menu is built off screen with a single character item whose CharacterID
		// label is set to "0".
		Away(Menu("CharacterMenu", "CharacterMenuScript", "ContinueBtn:UIButton,CharacterMenuBtnScript", "ContinueBtn/Label:UILabel",
			"ContinueBtn/Background:UISprite", "CharacterInfo/NameLbl:UILabel", "CharacterInfo/InfoLbl:UILabel", "CharacterInfo/RankLbl:UILabel",
			"CharacterInfo/PrimaryWeaponLbl:UILabel", "CharacterInfo/SecondaryWeaponLbl:UILabel", "CharacterInfo/SkillLbl:UILabel",
			"CharacterItem0:CharacterMenuBtnScript", "CharacterItem0/CharacterID:UILabel"));
		GameObject.Find("CharacterMenu").transform.Find("CharacterItem0/CharacterID").GetComponent<UILabel>().text = "0";
		return newGame;
	}

	[Fact]
	public void NewGameOnAUsedSlotAsksBeforeOverwritingAndNoKeepsIt()
	{
		// A current character is saved before DataManager.Initialize, so the slot is in use and
		// New Game is expected to ask before going on.
		SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER, (int)PlayerStatus.PlayerCharacter.JaneFray);
		DataManager.Initialize();
		PopupWindowScript popup = Popup();
		GameObject newGame = NewGameMenus();
		Run(0.5f);
		Press(newGame, "NewGameBtn");
		Assert.True(popup.transform.Find("View").gameObject.activeSelf);
		// Answering No is expected to keep the new game menu on screen and to keep the saved
		// character after a reload.
		Press(popup.gameObject, "View/YesNoBtnPanel/NoBtn");
		Run(0.5f);
		Assert.False(OnScreen("CharacterMenu"));
		Assert.True(OnScreen("NewGameMenu"));
		DataManager.ReloadData();
		Assert.Equal(PlayerStatus.PlayerCharacter.JaneFray, DataManager.CurrentCharacter);

		// With the character cleared to Unknown, the same press is expected to skip the question
		// and open the character menu.
		DataManager.CurrentCharacter = PlayerStatus.PlayerCharacter.Unknown;
		Press(newGame, "NewGameBtn");
		Assert.False(popup.transform.Find("View").gameObject.activeSelf);
		Run(0.5f);
		Assert.True(OnScreen("CharacterMenu"));
	}

	[Fact]
	public void ContinueStartsTheFirstUnfinishedMissionTheFirstOneWithoutTheShop()
	{
		SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER, (int)PlayerStatus.PlayerCharacter.JaneFray);
		// Runs twice. With nothing finished, Continue is expected to warp to Level1. With
		// first_mission and first_miss_02 finished, it is expected to warp to SHOPMENU, and after
		// that pass NextLevel is expected to be first_miss_03.
		foreach (LevelLoaderData.Levels finished in new[] { LevelLoaderData.Levels.NONE, LevelLoaderData.Levels.first_miss_02 })
		{
			if (finished != LevelLoaderData.Levels.NONE)
			{
				DatabaseWrapper.SetMissionFinished(LevelLoaderData.Levels.first_mission, true);
				DatabaseWrapper.SetMissionFinished(finished, true);
			}
			DataManager.Initialize();
			Popup();
			GameObject newGame = NewGameMenus();
			Run(0.1f);
			Assert.True(newGame.transform.Find("ContinueGameBtn").GetComponent<UIButton>().isEnabled);
			Press(newGame, "ContinueGameBtn");
			RunUntil(() => !LevelLoader.IsWarping());
			Assert.Equal(finished == LevelLoaderData.Levels.NONE ? LevelLoaderData.Levels.Level1 : LevelLoaderData.Levels.SHOPMENU, PlayerStatus.CurrentLevel);
		}
		Assert.Equal(LevelLoaderData.Levels.first_miss_03, DataManager.NextLevel);
	}

	[Fact]
	public void NewGameConfirmsPicksCharacterAndDifficultyResetsAndWarpsToThePrologue()
	{
		Create<GameSettings>("GameSettings");
		// Money saved here is expected to be gone once the new game starts.
		SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_MONEY, 500);
		DataManager.CurrentCharacter = PlayerStatus.PlayerCharacter.JaneFray;
		PopupWindowScript popup = Popup();
		GameObject newGame = NewGameMenus();
		GameObject character = GameObject.Find("CharacterMenu");
		GameObject options = Menu("GameplayOptionsMenu", "GameplayOptionsMenuScript", "ContinueBtn:GameplayOptionsMenuBtnScript", "AutoHealLbl:UILabel", "SliderDescLbl:UILabel");
		options.GetComponent<GameplayOptionsMenuScript>().m_DifficultySlider = Slider(options, "DifficultySlider", "EASY", "NORMAL", "HARD", "VETERAN");
		Away(options);
		Run(0.5f);

		Press(newGame, "NewGameBtn");
		Assert.True(popup.transform.Find("View").gameObject.activeSelf);
		Press(popup.gameObject, "View/YesNoBtnPanel/YesBtn");
		Run(0.5f);
		Assert.True(OnScreen("CharacterMenu"));
		Press(character, "CharacterItem0");
		Press(character, "ContinueBtn");
		Run(0.5f);
		Assert.True(OnScreen("GameplayOptionsMenu"));
		// One right step from the slider's starting value is expected to give HARD.
		Press(options, "DifficultySlider/RightBtn");
		Assert.Equal(DifficultyDefs.Difficulty.HARD, DifficultyManager.DifficultySettings);
		Press(options, "ContinueBtn");
		RunUntil(() => !LevelLoader.IsWarping());
		Assert.Equal(LevelLoaderData.Levels.PROLOGUE, PlayerStatus.CurrentLevel);
		// Character item 0 is expected to pick GunnarDavis.
		Assert.Equal(PlayerStatus.PlayerCharacter.GunnarDavis, DataManager.CurrentCharacter);
		Assert.False(SlotManager.HasKeyInCloud(PlayerPrefsDefs.KEY_MONEY));
	}

	[Fact]
	public void ALockedMissionCantBeStartedAndAnOpenOneWarpsThroughTheShop()
	{
		// Only LOAD_MISSION_COMMS_HUB is finished: item 2 is expected to stay locked so Continue
		// does not warp, while item 1 warps to the shop with that mission queued as NextLevel.
		DatabaseWrapper.SetMissionFinished(LevelLoaderData.Levels.LOAD_MISSION_COMMS_HUB, true);
		Popup();
		GameObject play = Menu("PlayMenu", "PlayMenuScript", "MissionsBtn:PlayBtnScript");
		play.SetActive(true);
		GameObject missions = Away(ListMenu("MissionsMenu", "MissionsMenuScript", "MissionsMenuBtnScript"));
		Run(0.5f);

		Press(play, "MissionsBtn");
		Run(0.5f);
		Press(missions, "MissionListPanel/MissionListGrid/MissionItem2");
		Press(missions, "ContinueBtn");
		Run(0.5f);
		Assert.False(LevelLoader.IsWarping());
		Press(missions, "MissionListPanel/MissionListGrid/MissionItem1");
		Press(missions, "ContinueBtn");
		RunUntil(() => !LevelLoader.IsWarping());
		Assert.Equal(LevelLoaderData.Levels.SHOPMENU, PlayerStatus.CurrentLevel);
		Assert.Equal(LevelLoaderData.Levels.LOAD_MISSION_COMMS_HUB, DataManager.NextLevel);
	}

	[Fact]
	public void SurvivalDailyAndBioHazardMenusWarpThroughTheShopToTheirLevel()
	{
		// Each tuple holds the menu name, its list script, its continue-button script and the
		// level expected as NextLevel.
		var menus = new[]
		{
			Tuple.Create("SurvivalMenu", "SurvivalMenuScript", "SurvivalMenuBtnScript", LevelLoaderData.Levels.K_0s),
			Tuple.Create("DailyMissionsMenu", "DailyMissionsMenuScript", "DailyMissionsMenuBtnScript", LevelLoaderData.Levels.DailyBoardingBay),
			Tuple.Create("BiohazardMenu", "BioHazardMenuScript", "BioHazardMenuBtnScript", LevelLoaderData.Levels.M13_AlphaComplex),
		};
		DatabaseWrapper.SetMissionFinished(LevelLoaderData.Levels.first_mission, true);
		foreach (var m in menus)
		{
			Create<GameSettings>("GameSettings");
			Popup();
			// The play button's name comes from the menu name, so SurvivalMenu gives SurvivalBtn
			// and DailyMissionsMenu gives DailyMissionsBtn.
			GameObject play = Menu("PlayMenu", "PlayMenuScript", m.Item1.Replace("Menu", "Btn") + ":PlayBtnScript");
			play.SetActive(true);
			GameObject menu = ListMenu(m.Item1, m.Item2, m.Item3);
			// A second BioHazardMenu2 page is built on every pass but linked only to a
			// BioHazardMenuScript list; that link later decides whether the page is expected to
			// appear.
			GameObject second = Menu("BioHazardMenu2", "BioHazardMenu2", "ContinueBtn:UIButtonMessage", "Description:UILabel");
			BioHazardMenu2 menu2 = second.GetComponent<BioHazardMenu2>();
			menu2.m_DifficultySlider = Slider(second, "DifficultySlider", "EASY", "NORMAL", "HARD", "VETERAN");
			menu2.m_DurationSlider = Slider(second, "DurationSlider", "Short", "Medium", "Long");
			menu2.m_Description = second.transform.Find("Description").GetComponent<UILabel>();
			second.transform.Find("ContinueBtn").GetComponent<UIButtonMessage>().target = second;
			second.transform.Find("ContinueBtn").GetComponent<UIButtonMessage>().functionName = "OnContinueClicked";
			if (menu.GetComponent<BioHazardMenuScript>() != null)
			{
				menu.GetComponent<BioHazardMenuScript>().m_BioHazardMenu2 = second;
				menu2.m_BioHazardMenuScript = menu.GetComponent<BioHazardMenuScript>();
			}
			Away(menu);
			Away(second);
			Run(0.5f);

			// The play button is the play menu's first child, because Menu adds the given paths
			// before the title and back button.
			Press(play, play.transform.GetChild(0).name);
			Run(0.5f);
			Press(menu, "MissionListPanel/MissionListGrid/MissionItem0");
			Press(menu, "ContinueBtn");
			Run(0.5f);
			if (menu2.m_BioHazardMenuScript != null)
			{
				Assert.True(OnScreen("BioHazardMenu2"));
				Press(second, "ContinueBtn");
			}
			RunUntil(() => !LevelLoader.IsWarping());
			Assert.Equal(LevelLoaderData.Levels.SHOPMENU, PlayerStatus.CurrentLevel);
			Assert.Equal(m.Item4, DataManager.NextLevel);
		}
	}

	// The play menu's button opens its mission list menu, once the first mission is finished.
	static GameObject OpenListMenu(string inButton, string inName, string inScript, string inButtonScript)
	{
		DatabaseWrapper.SetMissionFinished(LevelLoaderData.Levels.first_mission, true);
		Create<GameSettings>("GameSettings");
		Popup();
		GameObject play = Menu("PlayMenu", "PlayMenuScript", inButton + ":PlayBtnScript");
		play.SetActive(true);
		GameObject menu = Away(ListMenu(inName, inScript, inButtonScript));
		Run(0.5f);

		Press(play, inButton);
		Run(0.5f);
		return menu;
	}

	[Fact]
	public void PickingABioHazardMissionShowsTheContinueBackgroundAndUnpickingHidesIt()
	{
		GameObject menu = OpenListMenu("BiohazardBtn", "BiohazardMenu", "BioHazardMenuScript", "BioHazardMenuBtnScript");
		UISprite background = menu.transform.Find("ContinueBtn/Background").GetComponent<UISprite>();
		// Pressing the same item twice toggles it: the first press is expected to set the
		// ContinueBtn background alpha to 1, and the second press to set it to 0.
		Press(menu, "MissionListPanel/MissionListGrid/MissionItem0");
		Assert.Equal(1f, background.color.a);
		Press(menu, "MissionListPanel/MissionListGrid/MissionItem0");
		Assert.Equal(0f, background.color.a);
	}

	[Fact]
	public void EachSurvivalMapShowsTheBestScoreOfItsOwnBoard()
	{
		// Scores for three boards; items 0, 4 and 5 are expected to show 500, 900 and 800, so item
		// 4 reads board 09 and item 5 reads board 08.
		GameData.AddOrUpdateScore(ScoreDefs.ID.survive05_v2, 500, false);
		GameData.AddOrUpdateScore(ScoreDefs.ID.survive08_v2, 800, false);
		GameData.AddOrUpdateScore(ScoreDefs.ID.survive09_v2, 900, false);
		GameObject menu = OpenListMenu("SurvivalBtn", "SurvivalMenu", "SurvivalMenuScript", "SurvivalMenuBtnScript");
		Func<int, string> score = i => menu.transform.Find("MissionListPanel/MissionListGrid/MissionItem" + i + "/ItemScoreLbl").GetComponent<UILabel>().text;
		Assert.Equal("500", score(0));
		Assert.Equal("900", score(4));
		Assert.Equal("800", score(5));
	}

	[Fact]
	public void AnOptionChangedInBasicOptionsIsSavedAndReadBack()
	{
		GameObject settings = Create<GameSettings>("GameSettings").gameObject;
		GameObject options = Menu("OptionsMenu", "OptionsMenuScript", "BasicOptionsBtn:OptionsBtnScript");
		options.SetActive(true);
		GameObject basic = Menu("BasicOptionsMenu", "BasicOptionsMenuScript", "InvertVerticalChB:UICheckbox,BasicOptionsMenuBtnScript", "SubtitlesChB:UICheckbox", "LookSensSlider:UISlider");
		// Ten SliderPiece children go under the look sensitivity slider.
		for (int i = 1; i <= 10; i++)
		{
			Add(basic, "LookSensSlider/Piece" + i + ":SliderPiece");
		}
		UICheckbox invert = basic.transform.Find("InvertVerticalChB").GetComponent<UICheckbox>();
		invert.eventReceiver = invert.gameObject;
		invert.functionName = "OnInvertCheckChanged";
		Away(basic);
		Run(0.5f);

		Press(options, "BasicOptionsBtn");
		Run(0.5f);
		Assert.True(OnScreen("BasicOptionsMenu"));
		bool inverted = GameSettings.Defaults.m_InvertAim;
		Press(invert.gameObject);
		// The settings object is destroyed and a new one is created after a frame, so the check
		// runs against a fresh GameSettings.
		UnityEngine.Object.Destroy(settings);
		EngineLoop.Step(0.1f);
		Create<GameSettings>("GameSettings");
		Assert.Equal(!inverted, GameSettings.Defaults.m_InvertAim);
	}

	[Fact]
	public void PickingAProfileSetsItsSlotShowsItsCharacterAndContinues()
	{
		// Slot 2 is chosen only while its character is saved; once the menu starts, the current
		// slot is expected to be NONE, and only slot 2 is expected to show the Jane sprite.
		SlotManager.SetSlot(SlotManager.SlotID.SLOT_ID2);
		SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER, (int)PlayerStatus.PlayerCharacter.JaneFray);
		GameObject root = Tree("ProfilesMenu:UIStretch", "Selection:SlotSelection", "ContinueBtn:UIButton,UIButtonMessage", "ContinueBtn/Label:UILabel");
		SlotSelection selection = root.transform.Find("Selection").GetComponent<SlotSelection>();
		selection.m_ContinueButton = root.transform.Find("ContinueBtn").GetComponent<UIButton>();
		root.transform.Find("ContinueBtn").GetComponent<UIButtonMessage>().target = selection.gameObject;
		root.transform.Find("ContinueBtn").GetComponent<UIButtonMessage>().functionName = "ContinuePressed";
		foreach (SlotManager.SlotID id in new[] { SlotManager.SlotID.SLOT_ID1, SlotManager.SlotID.SLOT_ID2 })
		{
			// The paths Slot1 and Slot2 used below depend on these casts giving 1 and 2.
			string name = "Slot" + (int)id;
			Add(root, name + ":Slot,UIButtonMessage", name + "/NewGamePlusLbl:UILabel", name + "/JaneSprite:UISprite");
			Slot slot = root.transform.Find(name).GetComponent<Slot>();
			slot.m_SlotButton = slot.gameObject;
			slot.m_NewGamePlus = slot.transform.Find("NewGamePlusLbl").GetComponent<UILabel>();
			slot.m_CharacterSprites.Add(new Slot.CharacterSprite { m_Character = PlayerStatus.PlayerCharacter.JaneFray, m_Widget = slot.transform.Find("JaneSprite").GetComponent<UISprite>() });
			slot.GetComponent<UIButtonMessage>().target = selection.gameObject;
			slot.GetComponent<UIButtonMessage>().functionName = "OnButtonPressed";
			selection.m_Slots.Add(new SlotSelection.SlotInfo { m_SlotID = id, m_Slot = slot });
		}
		root.SetActive(true);
		Run(0.5f);
		Assert.Equal(SlotManager.SlotID.NONE, SlotManager.GetCurrentSlot());
		Assert.False(selection.m_ContinueButton.isEnabled);
		Assert.False(root.transform.Find("Slot1/JaneSprite").GetComponent<UISprite>().enabled);
		Assert.True(root.transform.Find("Slot2/JaneSprite").GetComponent<UISprite>().enabled);

		// Pressing the same slot twice is expected to select it and then clear the selection.
		Press(root, "Slot2");
		Assert.Equal(SlotManager.SlotID.SLOT_ID2, SlotManager.GetCurrentSlot());
		Press(root, "Slot2");
		Assert.Equal(SlotManager.SlotID.NONE, SlotManager.GetCurrentSlot());
		Press(root, "Slot1");
		Assert.Equal(SlotManager.SlotID.SLOT_ID1, SlotManager.GetCurrentSlot());
		Press(root, "ContinueBtn");
		RunUntil(() => !LevelLoader.IsWarping());
		Assert.Equal(LevelLoaderData.Levels.Scene_Show_Info, PlayerStatus.CurrentLevel);
	}

	[Fact]
	public void ExtrasGalleryUnlocksByOrbsAchievementPanelShowsOneAndHelpOpens()
	{
		// Five destroyed orbs are saved and the in-memory count is then zeroed; the gallery is
		// still expected to show 5.
		GlobalGameStatistic.GlobalStatistic.m_Other.OrbDestroyed = 5;
		GlobalGameStatistic.SaveData();
		GlobalGameStatistic.GlobalStatistic.m_Other.OrbDestroyed = 0;
		GameObject root = Tree("Gallery:Gallery", "Panel:UIPanel,UIDraggablePanel", "Panel/Grid:UIGrid,UICenterOnChild", "Panel/Grid/Template/TextureButton:UITexture",
			"Panel/Grid/Template/TextureLocked:UITexture", "Panel/Grid/Template/Label:UILabel", "BigTexture:UITexture", "OrbsLbl:UILabel");
		Gallery gallery = root.GetComponent<Gallery>();
		gallery.m_Template = root.transform.Find("Panel/Grid/Template").gameObject;
		gallery.m_Grid = root.transform.Find("Panel/Grid").GetComponent<UIGrid>();
		gallery.m_ClippingPanel = root.transform.Find("Panel").GetComponent<UIPanel>();
		gallery.m_BigTexture = root.transform.Find("BigTexture").GetComponent<UITexture>();
		gallery.m_OrbsCountLabel = root.transform.Find("OrbsLbl").GetComponent<UILabel>();
		gallery.m_LockedTexture = new Texture2D(1, 1);
		Texture2D open = new Texture2D(1, 1), closed = new Texture2D(1, 1);
		// The entry needing 5 orbs is expected to be unlocked (Item_0 shows its texture with the
		// lock hidden), and the entry needing 6 is expected to stay locked.
		gallery.m_Gallery.Add(new Gallery.TextureHolder { m_OrbsCount = 5, m_Texture = open });
		gallery.m_Gallery.Add(new Gallery.TextureHolder { m_OrbsCount = 6, m_Texture = closed });
		root.SetActive(true);
		Run(0.5f);
		Assert.Equal("5", gallery.m_OrbsCountLabel.text);
		Assert.Same(open, root.transform.Find("Panel/Grid/Item_0/TextureButton").GetComponent<UITexture>().mainTexture);
		Assert.False(root.transform.Find("Panel/Grid/Item_0/TextureLocked").GetComponent<UITexture>().enabled);
		Assert.Same(gallery.m_LockedTexture, root.transform.Find("Panel/Grid/Item_1/TextureButton").GetComponent<UITexture>().mainTexture);
		Assert.True(root.transform.Find("Panel/Grid/Item_1/TextureLocked").GetComponent<UITexture>().enabled);

		GameObject panel = Tree("AchievementPanel:AchievementPanelMenuScript,AudioSource", "Name:UILabel", "Value:UILabel");
		panel.SetActive(true);
		panel.GetComponent<AchievementPanelMenuScript>().PresentAchievements(new List<AchievementDefs.AchievementHolder> { new AchievementDefs.AchievementHolder { m_ID = AchievementDefs.ID.AW00_01_MF_B } });
		Run(3f);
		Assert.Equal("Awakening", panel.transform.Find("Name").GetComponent<UILabel>().text);
		Assert.Equal("5", panel.transform.Find("Value").GetComponent<UILabel>().text);

		GameObject extras = Menu("ExtrasMenu", "ExtrasMainMenuScript", "HelpBtn:ExtrasMainMenuBtnScript");
		extras.SetActive(true);
		Press(extras, "HelpBtn");
		RunUntil(() => !LevelLoader.IsWarping());
		Assert.Equal(LevelLoaderData.Levels.HelpScene, PlayerStatus.CurrentLevel);
	}

	[Fact]
	public void AdvancedOptionsShowAndStepTheSavedQualityLevels()
	{
		Create<GameSettings>("GameSettings");
		// Saved qualities are LOW, MEDIUM and HIGH; the sliders are expected to show them, and one
		// right step is expected to move visual to MEDIUM and shader to HIGH.
		GameSettings.Quality.m_VisualLOD = (int)LODDefs.LOD.LOW;
		GameSettings.Quality.m_ShaderLOD = (int)ShaderDefs.Quality.MEDIUM;
		GameSettings.Quality.m_EffectLOD = (int)LODDefs.LOD.HIGH;
		GameObject advanced = Menu("AdvancedOptionsMenu", "AdvancedOptionsMenuScript");
		AdvancedOptionsMenuScript script = advanced.GetComponent<AdvancedOptionsMenuScript>();
		script.m_VisualDetailsSlider = Slider(advanced, "VisualSlider", "LOW", "MEDIUM", "HIGH");
		script.m_ShaderDetailsSlider = Slider(advanced, "ShaderSlider", "LOW", "MEDIUM", "HIGH");
		script.m_EffectDetailsSlider = Slider(advanced, "EffectSlider", "LOW", "MEDIUM", "HIGH");
		advanced.SetActive(true);
		Run(0.5f);
		Assert.Equal("LOW", advanced.transform.Find("VisualSlider/Label").GetComponent<UILabel>().text);
		Assert.Equal("HIGH", advanced.transform.Find("EffectSlider/Label").GetComponent<UILabel>().text);
		Press(advanced, "VisualSlider/RightBtn");
		Press(advanced, "ShaderSlider/RightBtn");
		Assert.Equal((int)LODDefs.LOD.MEDIUM, GameSettings.Quality.m_VisualLOD);
		Assert.Equal((int)ShaderDefs.Quality.HIGH, GameSettings.Quality.m_ShaderLOD);
	}

	[Fact]
	public void MainMenuOpensPlayOptionsExtrasStoreAndProfiles()
	{
		string[] buttons = { "PlayBtn", "OptionsBtn", "ExtrasBtn", "MoreGamesBtn", "ProfilesBtn" };
		GameObject main = Tree("MainMenu:MainMenuScript", Array.ConvertAll(buttons, b => b + ":UIButton,MainBtnScript"));
		foreach (string b in buttons)
		{
			// Every main button gets a load animation child and a rotating wire animation child.
			Add(main, b + "/LoadComponents:Animation@MainBtnLoadAnim", b + "/LeftRotatingWire:Animation@MainBtnLeftActivity");
		}
		foreach (string menu in new[] { "PlayMenu:PlayMenuScript", "OptionsMenu:OptionsMenuScript", "ExtrasMenu:ExtrasMainMenuScript" })
		{
			GameObject m = Menu(menu.Split(':')[0], menu.Split(':')[1]);
			m.transform.localPosition = new Vector3(2560f, 0f, 0f);
			m.SetActive(true);
		}
		main.SetActive(true);
		Run(0.5f);
		foreach (string menu in new[] { "PlayMenu", "OptionsMenu", "ExtrasMenu" })
		{
			Press(main, menu.Replace("Menu", "Btn"));
			Run(0.5f);
			Assert.True(OnScreen(menu));
			Assert.False(OnScreen("MainMenu"));
			// Positions are reset after each check, so every press starts with the main menu on
			// screen and the target menu parked.
			GameObject.Find(menu).transform.localPosition = new Vector3(2560f, 0f, 0f);
			main.transform.localPosition = Vector3.zero;
		}
		int requests = 0;
		// MoreGames is expected to make exactly one content request, counted here through the
		// OnErrorContentRequest callback.
		PlayHavenManager.Instance.OnErrorContentRequest += (id, error) => requests++;
		Press(main, "MoreGamesBtn");
		Assert.Equal(1, requests);
		Press(main, "ProfilesBtn");
		RunUntil(() => !LevelLoader.IsWarping());
		Assert.Equal(LevelLoaderData.Levels.PROFILES_MENU, PlayerStatus.CurrentLevel);
	}
}
