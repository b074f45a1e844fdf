/*
 * Tests interactive level objects (an animated toggle door, the hacking console with its keypad, a
 * lift with its call button, a kick door and a button-driven moving door) by building each one in
 * code and stepping the engine. Each test calls MissionTests.Level first, then builds its objects
 * with the static helpers here, moves a player rig into trigger volumes and sends input. Input
 * arrives either as ControllerManager button states (Use, Kick) or as NGUI OnClick messages
 * (Click). Time advances through Run, RunUntil or single EngineLoop.Step frames, and the tests
 * then assert on portals, animations, active flags and money.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class InteractiveTests : Scene
{

	[Fact]
	public void ToggledDoorOpensClosesAndRefusesWhileDisabled()
	{
		MissionTests.Level();
		GameObject leaf = new GameObject("Leaf");
		// The clip is one second long and named Open to match the door's Animation variable, so
		// IsPlaying("Open") can be checked right after the first toggle.
		leaf.AddComponent<Animation>().AddClip(new AnimationClip { name = "Open", length = 1f }, "Open");
		Portal portal = new GameObject("Portal").AddComponent<Portal>();
		var door = Create<Toggle_Animation_Component>("Door", d =>
		{
			d.ExposedVariables.Door = leaf;
			d.ExposedVariables.Animation = "Open";
			d.ExposedVariables.Portals = new[] { portal };
		});
		Run(0.1f);
		MissionTests.Send(door.gameObject, "MESSAGE_TOGGLE");
		Run(0.1f);
		Assert.True(portal.m_Opened);
		Assert.True(leaf.animation.IsPlaying("Open"));
		// Two seconds outlast the one-second Open clip, so the second toggle arrives after the
		// opening has finished.
		Run(2f);
		MissionTests.Send(door.gameObject, "MESSAGE_TOGGLE");
		Run(3f);
		Assert.False(portal.m_Opened);
		// While the door is disabled, a toggle is expected to leave the portal shut; once
		// MESSAGE_ENABLE arrives, the next toggle opens it again within 0.1 s.
		MissionTests.Send(door.gameObject, "MESSAGE_DISABLE");
		MissionTests.Send(door.gameObject, "MESSAGE_TOGGLE");
		Run(2f);
		Assert.False(portal.m_Opened);
		MissionTests.Send(door.gameObject, "MESSAGE_ENABLE");
		MissionTests.Send(door.gameObject, "MESSAGE_TOGGLE");
		Run(0.1f);
		Assert.True(portal.m_Opened);
	}
	/// <summary>
	/// Creates a named child of inParent holding one NGUI widget of type T and returns the widget;
	/// the builders below make their sprites and labels this way.
	/// </summary>
	static T Widget<T>(string inName, Transform inParent) where T : UIWidget
	{
		GameObject obj = new GameObject(inName);
		obj.transform.parent = inParent;
		return obj.AddComponent<T>();
	}

	/// <summary>
	/// Builds a UISprite button whose UIButtonMessage calls inFunction on inTarget when clicked,
	/// plus a child Icon sprite whose spriteName equals the button's name, and returns the button
	/// object.
	/// </summary>
	static GameObject Button(string inName, Transform inParent, GameObject inTarget, string inFunction)
	{
		UIButtonMessage button = Widget<UISprite>(inName, inParent).gameObject.AddComponent<UIButtonMessage>();
		button.target = inTarget;
		button.functionName = inFunction;
		Widget<UISprite>("Icon", button.transform).spriteName = inName;
		return button.gameObject;
	}

	/// <summary>
	/// The selected object is set before OnClick is sent, so a handler that reads
	/// UICamera.selectedObject sees this button.
	/// </summary>
	static void Click(GameObject inButton)
	{
		UICamera.selectedObject = inButton;
		inButton.SendMessage("OnClick");
	}

	/// <summary>
	/// Press and release happen in one call with no frame between them; every caller runs the scene
	/// afterwards before checking the result.
	/// </summary>
	static void Use()
	{
		ControllerManager.SetButtonState(ControllerManager.ButtonType.Use, TouchPhase.Began);
		ControllerManager.SetButtonState(ControllerManager.ButtonType.Use, TouchPhase.Ended);
	}

	// The level's in-game menu holding the hacking console screen and the keypad screen, built as the scene lays them out.
	static void MiniGameMenus(out HackingMiniGame outHacking, out KeyPad outKeyPad, out GameObject outHackButton, out GameObject[] outDigits, out GameObject outExit)
	{
		GameObject menu = new GameObject("InGameMenu");
		// The root stays inactive while its children and fields are filled in, so the components'
		// startup runs only when the root is activated at the end, with every reference already
		// set.
		menu.SetActive(false);
		GameObject hackingGO = new GameObject("Hacking");
		hackingGO.transform.parent = menu.transform;
		// Both screens start inactive; the tests detect an opened screen by waiting for its
		// activeSelf to turn true.
		hackingGO.SetActive(false);
		HackingMiniGame hacking = hackingGO.AddComponent<HackingMiniGame>();
		hacking.m_ButtonsRoot = new GameObject("Symbols");
		hacking.m_ButtonsRoot.transform.parent = hackingGO.transform;
		// Twenty symbol buttons form a 5-by-4 grid: button i sits at column i % 5 and row -(i /
		// 5), so S7 lands at (2, -1, 0).
		for (int i = 0; i < 20; i++)
			Button("S" + i, hacking.m_ButtonsRoot.transform, hackingGO, "ButtonPressed").transform.localPosition = new Vector3(i % 5, -(i / 5), 0f);
		hacking.m_NumberSprites = new HackingMiniGame.SpriteNumberHolder[6];
		for (int i = 0; i < 6; i++)
		{
			Transform slot = new GameObject("Slot" + i).transform;
			slot.parent = hackingGO.transform;
			hacking.m_NumberSprites[i] = new HackingMiniGame.SpriteNumberHolder { m_Number = Widget<UISprite>("Number", slot), m_Symbol = Widget<UISprite>("Symbol", slot) };
		}
		outHackButton = Button("Hack", hackingGO.transform, hackingGO, "ButtonHackPressed");
		hacking.m_HackLabel = Widget<UILabel>("Label", outHackButton.transform);
		hacking.m_TimerLabels = new UILabel[5];
		for (int i = 0; i < 5; i++) hacking.m_TimerLabels[i] = Widget<UILabel>("Timer" + i, hackingGO.transform);
		hacking.m_Pointer = Widget<UISprite>("Pointer", hackingGO.transform);
		hacking.m_Status = Widget<UILabel>("Status", new GameObject("StatusRoot").transform);
		hacking.m_Money = Widget<UILabel>("Money", hackingGO.transform);

		GameObject keyPadGO = new GameObject("KeyPad");
		keyPadGO.transform.parent = menu.transform;
		keyPadGO.SetActive(false);
		KeyPad keyPad = keyPadGO.AddComponent<KeyPad>();
		outExit = Button("Exit", keyPadGO.transform, keyPadGO, "ButtonClosePressed");
		keyPad.m_Exit = outExit.GetComponent<UISprite>();
		keyPad.m_Clear = Button("Clear", keyPadGO.transform, keyPadGO, "ButtonClearPressed").GetComponent<UISprite>();
		keyPad.m_Dial = Widget<UILabel>("Dial", keyPadGO.transform);
		keyPad.m_HackedNumber = Widget<UILabel>("Hacked", keyPadGO.transform);
		keyPad.m_SuccesSound = new AudioClip { length = 0.5f };
		// Digit button i is stored with m_Value i, so outDigits[c - '0'] is the key for code
		// character c.
		keyPad.m_Numbers = new KeyPad.NumberHolder[10];
		outDigits = new GameObject[10];
		for (int i = 0; i < 10; i++)
		{
			outDigits[i] = Button("K" + i, keyPadGO.transform, keyPadGO, "ButtonPressed");
			keyPad.m_Numbers[i] = new KeyPad.NumberHolder { m_Number = outDigits[i], m_Value = i };
		}

		// InGameMenu is added last, with empty pause, augmentation and summary objects, just
		// before the whole menu is activated.
		InGameMenu inGameMenu = menu.AddComponent<InGameMenu>();
		inGameMenu.m_PauseMenu = new GameObject("Pause");
		inGameMenu.m_AugmentationMenu = new GameObject("Augmentation");
		inGameMenu.m_SummarizationMenu = new GameObject("Summary");
		menu.SetActive(true);
		outHacking = hacking;
		outKeyPad = keyPad;
	}

	/// <summary>
	/// Creates a mini-game of type T at inAt with a trigger BoxCollider and an empty success list,
	/// then applies inSetFields, which may replace m_SendOneShotOnSuccess.
	/// </summary>
	static T Usable<T>(string inName, Vector3 inAt, System.Action<T> inSetFields) where T : InteractiveMiniGameBase
	{
		return Create<T>(inName, u =>
		{
			u.transform.position = inAt;
			u.gameObject.AddComponent<BoxCollider>().isTrigger = true;
			u.m_SendOneShotOnSuccess = new GameObject[0];
			inSetFields(u);
		});
	}

	[Fact]
	public void HackingRevealsTheKeyPadCodeAWrongCodeFailsAndTheRightOneOpens()
	{
		MissionTests.Level();
		MiniGameMenus(out HackingMiniGame hacking, out KeyPad keyPad, out GameObject hackButton, out GameObject[] digits, out GameObject exit);
		// The player starts 20 units out on z, away from both usable objects, until it is moved
		// onto one of them.
		Transform player = Player(new Vector3(0f, 0f, 20f)).transform;
		GameObject helper = new GameObject("Helper");
		helper.SetActive(false);
		// The helper starts inactive; its turning on is the test's only sign that the pad's
		// success message reached codeStep.
		var codeStep = Create<Script_ZER00_02_Code_Component>("Code", g => g.ExposedVariables.TurnOnHelpers = new[] { helper });
		var pad = Usable<InteractiveMiniGameKeyPad>("Pad", new Vector3(10f, 0f, 0f), k =>
		{
			k.m_Type = MiniGameBase.MiniGameType.KeyPad;
			k.m_SendOneShotOnSuccess = new[] { codeStep.gameObject };
		});
		Usable<InteractiveMiniGameHacking>("Console", Vector3.zero, h => { h.m_Type = MiniGameBase.MiniGameType.Hacking; h.m_KeyPad = pad; });
		Run(0.2f);

		player.position = Vector3.zero;
		Run(0.3f);
		Use();
		RunUntil(() => hacking.gameObject.activeSelf, 2f);
		// Money is read once the hacking screen is open, so the later difference counts only the
		// hack reward.
		int money = PlayerStatus.Inventory.GetMoney();
		Click(hackButton);
		// One click per code digit on successive number slots, with a single 1/30 s frame between
		// clicks.
		for (int i = 0; i < pad.TheNumber.Length; i++)
		{
			Click(hacking.m_NumberSprites[i].SpriteHolder.m_Button);
			EngineLoop.Step(1f / 30f);
		}
		RunUntil(() => !hacking.gameObject.activeSelf, 5f);
		Assert.True(pad.IsHacked);
		// The money label is expected to show the amount gained, so a gain of 1200 gives "$ 1200".
		Assert.Equal(hacking.m_Money.text, "$ " + (PlayerStatus.Inventory.GetMoney() - money));

		player.position = new Vector3(10f, 0f, 0f);
		Run(0.5f);
		Use();
		RunUntil(() => keyPad.gameObject.activeSelf, 2f);
		Assert.True(keyPad.m_HackedNumber.enabled);
		// The hacked-number label's text is expected to end with the pad's code.
		Assert.EndsWith(pad.TheNumber, keyPad.m_HackedNumber.text);
		// Four equal digits that differ from the code's first digit: "2222" if the code starts
		// with 1, otherwise "1111".
		string wrong = pad.TheNumber[0] == '1' ? "2222" : "1111";
		foreach (char c in wrong) Click(digits[c - '0']);
		// After the wrong entry, Exit closes the pad; the helper staying inactive shows that no
		// success was sent.
		Click(exit);
		RunUntil(() => !keyPad.gameObject.activeSelf, 2f);
		Assert.False(helper.activeSelf);
		Use();
		RunUntil(() => keyPad.gameObject.activeSelf, 2f);
		// The right code is expected to close the pad on its own, with no Exit click.
		foreach (char c in pad.TheNumber) Click(digits[c - '0']);
		RunUntil(() => !keyPad.gameObject.activeSelf, 2f);
		Assert.True(helper.activeSelf);
	}

	[Fact]
	public void HackOnTheFirstTryPaysThreeHundredPerDigit()
	{
		MissionTests.Level();
		MiniGameMenus(out HackingMiniGame hacking, out _, out GameObject hackButton, out _, out _);
		Transform player = Player(new Vector3(0f, 0f, 20f)).transform;
		var pad = Usable<InteractiveMiniGameKeyPad>("Pad", new Vector3(10f, 0f, 0f), k => k.m_Type = MiniGameBase.MiniGameType.KeyPad);
		Usable<InteractiveMiniGameHacking>("Console", Vector3.zero, h => { h.m_Type = MiniGameBase.MiniGameType.Hacking; h.m_KeyPad = pad; });
		Run(0.2f);
		player.position = Vector3.zero;
		Run(0.3f);
		Use();
		RunUntil(() => hacking.gameObject.activeSelf, 2f);
		int money = PlayerStatus.Inventory.GetMoney();
		Click(hackButton);
		for (int i = 0; i < pad.TheNumber.Length; i++)
		{
			Click(hacking.m_NumberSprites[i].SpriteHolder.m_Button);
			EngineLoop.Step(1f / 30f);
		}
		RunUntil(() => !hacking.gameObject.activeSelf, 5f);
		// The reward is expected to be 300 per code digit, so a four-digit code pays 1200.
		Assert.Equal(300 * pad.TheNumber.Length, PlayerStatus.Inventory.GetMoney() - money);
	}

	// Records the lift's door signals as the lift doors of a scene receive them.
	class DoorSignals : MonoBehaviour
	{
		/// <summary>
		/// Each entry joins the event name with the Lift object's y position at the moment it
		/// arrived, such as "CLOSE_DOOR@0".
		/// </summary>
		public List<string> m_Received = new List<string>();

		/// <summary>
		/// Called by message name with the event data; it looks up an object named Lift on every
		/// call, so that object must exist whenever an event arrives.
		/// </summary>
		void CustomEvent(uScriptCustomEvent.CustomEventData inData)
		{
			m_Received.Add(inData.EventName + "@" + GameObject.Find("Lift").transform.position.y);
		}
	}

	/// <summary>
	/// Makes a named object at inAt with a 3-unit cube BoxCollider, set as a trigger or as solid.
	/// </summary>
	static GameObject Box(string inName, Vector3 inAt, bool inTrigger)
	{
		GameObject obj = new GameObject(inName);
		obj.transform.position = inAt;
		BoxCollider box = obj.AddComponent<BoxCollider>();
		box.isTrigger = inTrigger;
		box.size = 3f * Vector3.one;
		return obj;
	}

	[Fact]
	public void LiftButtonAndUseCloseTheDoorsMoveThePlatformToTheStationAndOpenTheDoors()
	{
		MissionTests.Level();
		DoorSignals doors = new GameObject("LiftDoors").AddComponent<DoorSignals>();
		GameObject station = new GameObject("Station2");
		// The station stands at y 10, which is why the final signal is expected to read
		// OPEN_DOOR@10.
		station.transform.position = new Vector3(0f, 10f, 0f);
		var lift = Create<Lift_Platform_Component>("Lift", l =>
		{
			l.ExposedVariables.TransitionDuration = 2f;
			l.ExposedVariables.Door_Close_Delay = 0.5f;
			l.ExposedVariables.SetParentTrigger = Box("LiftFloor", Vector3.zero, true);
		});
		GameObject button = new GameObject("Button");
		button.transform.position = new Vector3(5f, 1f, 0f);
		Create<Lift_Button_Outside_Component>("CallButton", b =>
		{
			b.ExposedVariables.Button = button;
			b.ExposedVariables.Lift = lift.gameObject;
			b.ExposedVariables.LiftTarget = station;
			b.ExposedVariables.TriggerArea = Box("ButtonArea", new Vector3(5f, 0f, 0f), true);
		});
		// The player starts at z -20, outside the button area, so the first Use is expected to
		// send no door signal.
		Transform player = Player(new Vector3(5f, 0f, -20f)).transform;
		Run(0.2f);
		Use();
		Run(0.5f);
		Assert.Empty(doors.m_Received);

		// (5, 0, -1) lies inside the 3-unit ButtonArea centred at (5, 0, 0), whose z range is -1.5
		// to 1.5.
		player.position = new Vector3(5f, 0f, -1f);
		Run(0.5f);
		Use();
		Run(0.3f);
		// After 0.3 s only the close signal has arrived, and the lift is still at y 0.
		Assert.Equal(new[] { "CLOSE_DOOR@0" }, doors.m_Received);
		Run(1f);
		// At 1.3 s after Use, past the 0.5 s door delay but inside the 2 s transition, the lift is
		// expected partway up.
		Assert.InRange(lift.transform.position.y, 0.1f, 9.9f);
		RunUntil(() => doors.m_Received.Count == 2, 5f);
		Assert.Equal("OPEN_DOOR@10", doors.m_Received[1]);
	}

	// The player rig a level holds, on the level's floor: "Player" (controller, status, inventory) > "MainCamera" > the hands.
	static vp_FPSPlayer Player(Vector3 inAt)
	{
		Create<GameSettings>("GameSettings");
		// The solid floor is 100 by 2 by 100, centred at y -3, so its top surface is at y -2.
		Box("Floor", new Vector3(0f, -3f, 0f), false).GetComponent<BoxCollider>().size = new Vector3(100f, 2f, 100f);
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.layer = 30;
		// The player stays inactive until its components, camera and hands exist, and is activated
		// only after vp_FPSPlayer is added.
		player.SetActive(false);
		player.transform.position = inAt;
		player.AddComponent<CharacterController>();
		player.AddComponent<vp_FPSController>();
		player.AddComponent<PlayerStatus>();
		player.AddComponent<Inventory>();
		player.AddComponent<Destruction>();
		GameObject cam = new GameObject("MainCamera");
		cam.tag = "MainCamera";
		cam.transform.parent = player.transform;
		cam.AddComponent<Camera>();
		cam.AddComponent<vp_FPSCamera>();
		GameObject hands = new GameObject("1Hands");
		hands.transform.parent = cam.transform;
		hands.AddComponent<vp_FPSWeapon>().m_WeaponID = WeaponDefs.WeaponID.Hands;
		vp_FPSPlayer result = player.AddComponent<vp_FPSPlayer>();
		player.SetActive(true);
		return result;
	}

	/// <summary>
	/// Creates a disabled HUD button of type T for inType, with its sprite under an anchor object
	/// named after the type; a PulseButton also gets that anchor's UIAnchor as m_GameAnchor.
	/// </summary>
	static void HudButton<T>(ControllerManager.ButtonType inType) where T : Button
	{
		GameObject anchor = new GameObject(inType + "Anchor");
		Create<T>(inType.ToString(), b =>
		{
			b.m_ButtonType = inType;
			b.m_UISprite = Widget<UISprite>("Sprite", anchor.transform);
			if (b is PulseButton pulse) pulse.m_GameAnchor = anchor.AddComponent<UIAnchor>();
		}).enabled = false;
	}

	/// <summary>
	/// Presses and releases Interaction inTimes times, running inEvery seconds after each press;
	/// Kick(20, 1f / 30f) gives 20 presses in about two-thirds of a second.
	/// </summary>
	static void Kick(int inTimes, float inEvery)
	{
		for (int i = 0; i < inTimes; i++)
		{
			ControllerManager.SetButtonState(ControllerManager.ButtonType.Interaction, TouchPhase.Began);
			ControllerManager.SetButtonState(ControllerManager.ButtonType.Interaction, TouchPhase.Ended);
			Run(inEvery);
		}
	}

	[Fact]
	public void KickingTheDoorOpensItOnlyWithFastEnoughPresses()
	{
		MissionTests.Level();
		HudButton<PulseButton>(ControllerManager.ButtonType.Interaction);
		HudButton<Button>(ControllerManager.ButtonType.Exit);
		vp_FPSPlayer player = Player(new Vector3(0f, 0f, -20f));
		GameObject leaf = new GameObject("DoorLeaf");
		// The Kicked clip is set as the default clip and also added under its name, so
		// IsPlaying("Kicked") can find it.
		leaf.AddComponent<Animation>().clip = new AnimationClip { name = "Kicked", length = 1f };
		leaf.animation.AddClip(leaf.animation.clip, "Kicked");
		GameObject blocker = new GameObject("Blocker");
		var door = Create<InteractiveMiniGameKickDoor>("KickDoor", k =>
		{
			k.gameObject.AddComponent<BoxCollider>().isTrigger = true;
			k.m_Door = leaf;
			k.m_ViewPoint = new GameObject("ViewPoint").transform;
			k.m_KickSounds = new[] { new AudioClip { length = 0.2f } };
			k.m_SuccessSound = new AudioClip { length = 0.5f };
			k.m_DeactivateAfterSuccess = new List<GameObject> { blocker };
		});
		Run(0.5f);
		player.transform.position = Vector3.zero;
		Run(0.5f);
		Use();
		Run(1.5f);
		// Twenty presses one second apart are expected to leave the door shut and the blocker
		// active; the same count at thirty per second is expected to open the door, hide the
		// blocker and disable the door component.
		Kick(20, 1f);
		Assert.False(leaf.animation.isPlaying);
		Assert.True(blocker.activeSelf);
		Kick(20, 1f / 30f);
		Assert.True(leaf.animation.IsPlaying("Kicked"));
		Assert.False(blocker.activeSelf);
		Assert.False(door.enabled);
	}

	[Fact]
	public void ConsoleRefusesUseWhileABattleRuns()
	{
		MissionTests.Level("AWA00_000.S");
		MiniGameMenus(out HackingMiniGame hacking, out _, out _, out _, out _);
		Transform player = Player(new Vector3(0f, 0f, 20f)).transform;
		var pad = Usable<InteractiveMiniGameKeyPad>("Pad", new Vector3(10f, 0f, 0f), k => k.m_Type = MiniGameBase.MiniGameType.KeyPad);
		Usable<InteractiveMiniGameHacking>("Console", Vector3.zero, h => { h.m_Type = MiniGameBase.MiniGameType.Hacking; h.m_KeyPad = pad; });
		// While the pad is registered with BattleManager as a spawner, Use is expected not to open
		// the console; after it is unregistered, the next Use opens it.
		BattleManager.RegisterSpawner(pad);
		player.position = Vector3.zero;
		Run(0.3f);
		Use();
		Run(1f);
		Assert.False(hacking.gameObject.activeSelf);
		BattleManager.UnregisterSpawner(pad);
		Use();
		RunUntil(() => hacking.gameObject.activeSelf, 2f);
	}

	[Fact]
	public void UseButtonTogglesTheMovingDoorOpenAndShut()
	{
		MissionTests.Level();
		MovingDoor door = MissionTests.Door("Door", true);
		GameObject button = new GameObject("Button");
		button.transform.position = new Vector3(0f, 1f, 2f);
		Create<Trigger_Button_Component>("DoorButton", b =>
		{
			b.ExposedVariables.Button = button;
			b.ExposedVariables.TriggerArea = Box("ButtonArea", Vector3.zero, true);
			b.ExposedVariables.TargetToToggle = new[] { door.gameObject };
		});
		Player(Vector3.zero);
		Run(0.5f);
		Use();
		Run(0.1f);
		Assert.True(door.m_Portal.m_Opened);
		// A second Use 1.6 s after the first is expected to leave the portal open for at least 0.5
		// s and shut within 1.5 s of that press.
		Run(1.5f);
		Use();
		Run(0.5f);
		Assert.True(door.m_Portal.m_Opened);
		Run(1f);
		Assert.False(door.m_Portal.m_Opened);
	}
}
