using System;
using UnityEngine;
using Xunit;

public class StoreTests : Scene
{
	internal static GameObject Node(GameObject inParent, string inName)
	{
		GameObject obj = new GameObject(inName);
		if (inParent != null) obj.transform.parent = inParent.transform;
		return obj;
	}

	internal static T Node<T>(GameObject inParent, string inName) where T : Component
	{
		return Node(inParent, inName).AddComponent<T>();
	}

	internal static void Press(GameObject inButton)
	{
		UICamera.selectedObject = inButton;
		inButton.SendMessage("OnClick");
	}

	internal static GameObject Player()
	{
		Node<GameSettings>(null, "GameSettings");
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.SetActive(false);
		player.AddComponent<Destruction>();
		player.AddComponent<vp_FPSPlayer>();
		player.AddComponent<PlayerStatus>();
		player.AddComponent<Inventory>();
		player.AddComponent<PlayerIncomingDamage>().m_DeathSounds = new string[0];
		Node<vp_FPSCamera>(player, "FPSCamera");
		player.SetActive(true);
		return player;
	}

	// The level's in-game menu holding the pause menu with its five buttons.
	static GameObject PauseMenu(InGameMenu[] outMenu)
	{
		GameObject root = Node(null, "InGameMenu");
		root.SetActive(false);
		GameObject pause = Node(root, "PauseMenu");
		UIButton continueBtn = null, autohealBtn = null;
		foreach (string name in new[] { "ContinueGameBtn", "OptionsBtn", "RestartGameBtn", "ExitGameBtn", "BuyAutohealBtn" })
		{
			GameObject btn = Node(pause, name);
			UIButton button = btn.AddComponent<UIButton>();
			btn.AddComponent<PauseMenuBtnScript>();
			Node<Animation>(btn, "LeftRotatingWire").AddClip(new AnimationClip { length = 1f }, "MainBtnLeftActivity");
			Node<Animation>(btn, "LoadComponents").AddClip(new AnimationClip { length = 1f }, "MainBtnLoadAnim");
			Node<UILabel>(btn, "Label");
			if (name == "ContinueGameBtn") continueBtn = button;
			if (name == "BuyAutohealBtn") autohealBtn = button;
		}
		foreach (PauseMenuBtnScript script in pause.GetComponentsInChildren<PauseMenuBtnScript>(true))
		{
			script.m_ContinueButton = continueBtn;
			script.m_BuyAutoHealButton = autohealBtn;
		}
		pause.AddComponent<PauseMenuScript>();
		InGameMenu menu = root.AddComponent<InGameMenu>();
		menu.m_PauseMenu = pause;
		menu.m_AugmentationMenu = Node(root, "AugmentationMenu");
		menu.m_SummarizationMenu = Node(root, "SummarizationMenu");
		root.SetActive(true);
		outMenu[0] = menu;
		return pause;
	}

	static void BillingReady()
	{
		Node<InAppWrapper>(null, "InAppWrapper");
		InAppWrapper.InitializeUniBill();
	}

	[Fact]
	public void PauseMenuContinueClosesIt()
	{
		Player();
		InGameMenu[] menu = new InGameMenu[1];
		GameObject pause = PauseMenu(menu);
		Run(0.2f);
		menu[0].ShowPauseMenu();
		Run(1f);
		Assert.True(pause.activeSelf);
		Assert.Equal("CONTINUE", pause.transform.Find("ContinueGameBtn").GetComponentInChildren<UILabel>().text);

		Press(pause.transform.Find("ContinueGameBtn").gameObject);
		Assert.False(pause.activeSelf);
	}

	[Fact]
	public void DeadPlayerRevivesForFiveGold()
	{
		BillingReady();
		GoldWrapper.DepositGold(7);
		GameObject player = Player();
		InGameMenu[] menu = new InGameMenu[1];
		GameObject pause = PauseMenu(menu);
		Run(0.2f);
		PlayerStatus.Player.SetHP(0f);
		RunUntil(() => pause.activeSelf);
		Assert.StartsWith("REVIVE", pause.transform.Find("ContinueGameBtn").GetComponentInChildren<UILabel>().text);

		Press(pause.transform.Find("ContinueGameBtn").gameObject);
		RunUntil(() => !pause.activeSelf);
		Assert.Equal(2, GoldWrapper.GetGoldAmount());
		Assert.Equal(player.GetComponent<Destruction>().MaxHP, PlayerStatus.Player.GetHP());
	}

	[Fact]
	public void ReviveWithoutGoldBuysGoldUnpaidAndStaysDead()
	{
		BillingReady();
		Player();
		InGameMenu[] menu = new InGameMenu[1];
		GameObject pause = PauseMenu(menu);
		Run(0.2f);
		PlayerStatus.Player.SetHP(0f);
		RunUntil(() => pause.activeSelf);

		Press(pause.transform.Find("ContinueGameBtn").gameObject);
		Run(1f);
		Assert.True(pause.activeSelf);
		Assert.Equal(0, GoldWrapper.GetGoldAmount());
		Assert.Equal(0f, PlayerStatus.Player.GetHP());
		Assert.True(pause.transform.Find("ContinueGameBtn").GetComponent<UIButton>().isEnabled);
	}
}
