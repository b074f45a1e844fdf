/*
 * Exercises several game systems in a hand-built scene: the control-layout editor in the pause
 * menu, cut scenes that take over the camera and world time, the earthquake camera shake, and a
 * door driven by HOTween tweens. Each test builds its objects directly, often with the root
 * inactive until every component and field is in place. It then advances the scene with Run or
 * RunUntil and checks the resulting state. Child builds the named hierarchies, and
 * PlayerCameraOnTheFloor builds the player that both earthquake tests shake.
 */
using Holoville.HOTween;
using UnityEngine;
using Xunit;

public class MiscTests : Scene
{
	/// <summary>
	/// Creates an empty object under inParent; chained calls build name paths such as UI Root
	/// (2D)/UICamera/Anchor, which the tests later walk with transform.Find.
	/// </summary>
	static GameObject Child(Transform inParent, string inName)
	{
		GameObject go = new GameObject(inName);
		go.transform.parent = inParent;
		return go;
	}

	[Fact]
	public void AMovedControlIsSavedAndTheResetPutsItBack()
	{
		Create<GameSettings>("GameSettings", s => s.m_ShowErrors = false);
		GameObject hud = new GameObject("!GameHUD");
		// The HUD stays inactive while the hierarchy and components are added, so none of its
		// scripts start until every field below is set.
		hud.SetActive(false);
		Transform anchor = Child(Child(Child(hud.transform, "UI Root (2D)").transform, "UICamera").transform, "Anchor").transform;
		GameObject menu = Child(anchor, "ControlPresetsMenu");
		menu.transform.localPosition = new Vector3(2560f, 0f, 0f);
		Child(Child(menu.transform, "BackTopBtn").transform, "Label").AddComponent<UILabel>();
		GameObject reset = Child(menu.transform, "ResetPauseTopBtn");
		GameObject joystick = Child(Child(Child(menu.transform, "MAIN-HUD").transform, "JoystickAnchor").transform, "Joystick");
		joystick.transform.parent.gameObject.AddComponent<UIAnchor>();
		joystick.AddComponent<UISprite>().transform.localScale = new Vector3(100f, 100f, 1f);
		joystick.AddComponent<ControlItemScript>().IsPauseMenuControl = true;
		menu.AddComponent<ControlPresetsMenuScript>().IsPauseMenuControl = true;
		reset.AddComponent<ControlPresetsMenuBtnScript>();
		hud.SetActive(true);
		// The message is sent by name through SendMessage. The following half-second run lets the
		// menu lay out the controls before the starting offset is read.
		menu.SendMessage("StartBkgActionsMessage");
		Run(0.5f);
		UIAnchor joystickAnchor = joystick.transform.parent.GetComponent<UIAnchor>();
		// (0.2, 0.3) is the joystick anchor's starting offset, and the reset at the end is checked
		// against this same value.
		Assert.Equal(new Vector2(0.2f, 0.3f), joystickAnchor.relativeOffset);

		// Press, drag by (128, 72) and release are sent in the order an NGUI touch delivers them,
		// which makes the drag count as one finished move.
		joystick.SendMessage("OnPress", true);
		joystick.SendMessage("OnDrag", new Vector2(128f, 72f));
		joystick.SendMessage("OnPress", false);
		// The move must do two things: flip the back button's label to SAVE, and persist the
		// anchor under KEY_GUISETTINGS with x 0.3, compared to three decimals.
		Assert.Equal("SAVE", menu.transform.Find("BackTopBtn/Label").GetComponent<UILabel>().text);
		GameSettings.Settings.GUI saved = SlotManager.LoadLocal<GameSettings.Settings.GUI>("KEY_GUISETTINGS");
		Assert.Equal(0.3f, saved.m_Anchors.Find(a => a.m_Name == "/MAIN-HUD/JoystickAnchor").m_RelativePosition.x, 3);

		// The reset button becomes UICamera's selected object before OnClick is sent, matching the
		// state a real click leaves behind.
		UICamera.selectedObject = reset;
		reset.SendMessage("OnClick");
		Assert.Equal(new Vector2(0.2f, 0.3f), joystickAnchor.relativeOffset);
	}

	[Fact]
	public void ACutSceneTakesTheCameraAndTimeAndGivesThemBack()
	{
		// The game camera starts enabled and the cut camera disabled. The cut-scene behaviour is
		// created disabled, with a time profile asking for a world time shift of 0.5.
		Create<DefaultTimeProfile>("DefaultTime");
		Camera game = new GameObject("MainCamera").AddComponent<Camera>();
		Camera cut = new GameObject("CutSceneCamera").AddComponent<Camera>();
		cut.enabled = false;
		CutSceneTimeProfile time = Create<CutSceneTimeProfile>("CutSceneTime", t => t.m_RequestedWorldTimeShift = 0.5f);
		Create<CameraBehavior>("CutScene", c =>
		{
			c.enabled = false;
			c.m_CameraProfile = new CameraCutScene { m_Camera = cut };
			c.m_TimeProfile = time;
		});
		bool finished = false;
		uScriptAct_Cutscene node = new uScriptAct_Cutscene();
		node.FinishedPlaying += (o, e) => finished = true;

		// A 2-second clip is played. After 0.1 s, the cut camera and the 0.5 time scale must be in
		// effect, and the wait for FinishedPlaying is bounded by 5.
		node.Activate(new AnimationClip { name = "Intro", length = 2f });
		Run(0.1f);
		Assert.True(cut.enabled);
		Assert.False(game.enabled);
		Assert.Equal(0.5f, TimeManager.WorldTimeScale);
		RunUntil(() => finished, 5f);
		// The extra 0.1 s after the event gives the cut scene time to hand back the camera and
		// time scale before they are checked.
		Run(0.1f);
		Assert.False(cut.enabled);
		Assert.True(game.enabled);
		Assert.Equal(1f, TimeManager.WorldTimeScale);
	}

	[Fact]
	public void ACutSceneStartedRightAfterAStoppedOnePlaysToItsEnd()
	{
		Create<DefaultTimeProfile>("DefaultTime");
		new GameObject("MainCamera").AddComponent<Camera>();
		Camera cut = new GameObject("CutSceneCamera").AddComponent<Camera>();
		cut.enabled = false;
		CutSceneTimeProfile time = Create<CutSceneTimeProfile>("CutSceneTime");
		Create<CameraBehavior>("CutScene", c =>
		{
			c.enabled = false;
			c.m_CameraProfile = new CameraCutScene { m_Camera = cut };
			c.m_TimeProfile = time;
		});
		uScriptAct_Cutscene first = new uScriptAct_Cutscene();
		first.Activate(new AnimationClip { name = "Intro", length = 2f });
		Run(0.5f);
		bool finished = false;
		uScriptAct_Cutscene second = new uScriptAct_Cutscene();
		second.FinishedPlaying += (o, e) => finished = true;

		// No run separates stopping the first cut scene from starting the second. The second one
		// must still be playing 1 s into its 2-second clip, and it must then finish on its own.
		first.Deactivate(null);
		second.Activate(new AnimationClip { name = "Outro", length = 2f });
		Run(1f);
		Assert.True(cut.enabled);
		Assert.False(finished);
		RunUntil(() => finished, 5f);
	}

	// A player standing on a floor, its camera at rest; the earthquake shakes that camera.
	GameObject PlayerCameraOnTheFloor()
	{
		// Error display is turned off because this scene is deliberately incomplete.
		Create<GameSettings>("GameSettings", s => s.m_ShowErrors = false);
		BoxCollider floor = new GameObject("Floor").AddComponent<BoxCollider>();
		// The floor box spans y from -1 to 0 across 100 by 100 units, so its top surface sits at
		// the origin.
		floor.center = Vector3.down * 0.5f;
		floor.size = new Vector3(100f, 1f, 100f);
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		// The player stays inactive until the controller, the camera child and vp_FPSPlayer are
		// all attached, so they start together.
		player.SetActive(false);
		player.AddComponent<CharacterController>().center = Vector3.up;
		player.AddComponent<vp_FPSController>();
		GameObject cam = Child(player.transform, "MainCamera");
		cam.tag = "MainCamera";
		cam.AddComponent<Camera>();
		cam.AddComponent<vp_FPSCamera>();
		player.AddComponent<vp_FPSPlayer>();
		player.SetActive(true);
		// The half-second run lets the player settle, so the camera's local position can serve as
		// its rest position.
		Run(0.5f);
		return cam;
	}

	[Fact]
	public void AnEarthQuakeShakesThePlayerForItsDurationAndThenStops()
	{
		GameObject cam = PlayerCameraOnTheFloor();
		Vector3 rest = cam.transform.localPosition;
		// The quake is created disabled and fired by DoOneShot alone. It must move the camera
		// within 0.5 s, return it to within 0.001 of rest (waiting up to 20), and keep it there
		// for one more second.
		Create<EarthQuake>("EarthQuake", q => q.enabled = false).DoOneShot();
		Run(0.5f);
		Assert.NotEqual(rest, cam.transform.localPosition);
		RunUntil(() => Vector3.Distance(rest, cam.transform.localPosition) < 0.001f, 20f);
		Run(1f);
		Assert.True(Vector3.Distance(rest, cam.transform.localPosition) < 0.001f);
	}

	[Fact]
	public void AnEarthQuakeShotDuringTheEndlessOneKeepsShakingForItsDuration()
	{
		GameObject cam = PlayerCameraOnTheFloor();
		Vector3 rest = cam.transform.localPosition;
		// This quake stays enabled with zero movement force, which is the endless one. The
		// 5-second one-shot fired later must still push the camera more than 0.3 from rest
		// somewhere between 3.5 and 4.5 s.
		EarthQuake quake = Create<EarthQuake>("EarthQuake", q => q.m_MovementForce = 0f);
		Run(0.5f);
		quake.m_ShakeDuration = 5f;
		quake.DoOneShot();
		Run(3.5f);
		RunUntil(() => Vector3.Distance(rest, cam.transform.localPosition) > 0.3f, 1f);
	}

	[Fact]
	public void AHOTweenDoorTweensOpenAndBackOnToggle()
	{
		MissionTests.Level();
		GameObject leaf = new GameObject("Leaf");
		HOTweenComponent tweens = leaf.AddComponent<HOTweenComponent>();
		// Each 1-second tween is killed right after creation so it does not move the leaf now. It
		// is then labelled ON (to (0, 3, 0)) or OFF (to zero) and stored where the door can look
		// it up by id.
		foreach (string id in new[] { "ON", "OFF" })
		{
			Tweener tween = HOTween.To(leaf.transform, 1f, new TweenParms().Prop("localPosition", id == "ON" ? Vector3.up * 3f : Vector3.zero));
			tween.Kill();
			tween.id = id;
			tweens.generatedTweeners.Add(tween);
		}
		Portal portal = new GameObject("Portal").AddComponent<Portal>();
		var door = Create<Toggle_HOTWeen_Component>("Door", d =>
		{
			d.ExposedVariables.OnOffHOTWeen = tweens;
			d.ExposedVariables.Portals = new[] { portal };
		});
		Run(0.1f);
		// 0.5 s into the 1-second ON tween the leaf must be partway, with y between 0.5 and 2.9.
		// After 1.5 s in total it must be at the end; a second toggle must run OFF and close the
		// portal.
		MissionTests.Send(door.gameObject, "MESSAGE_TOGGLE");
		Run(0.5f);
		Assert.True(portal.m_Opened);
		Assert.InRange(leaf.transform.localPosition.y, 0.5f, 2.9f);
		Run(1f);
		Assert.Equal(Vector3.up * 3f, leaf.transform.localPosition);
		MissionTests.Send(door.gameObject, "MESSAGE_TOGGLE");
		Run(1.5f);
		Assert.Equal(Vector3.zero, leaf.transform.localPosition);
		Assert.False(portal.m_Opened);
	}
}
