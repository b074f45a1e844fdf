using UnityEngine;
using Xunit;

public class MiscTests : Scene
{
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
		menu.SendMessage("StartBkgActionsMessage");
		Run(0.5f);
		UIAnchor joystickAnchor = joystick.transform.parent.GetComponent<UIAnchor>();
		Assert.Equal(new Vector2(0.2f, 0.3f), joystickAnchor.relativeOffset);

		joystick.SendMessage("OnPress", true);
		joystick.SendMessage("OnDrag", new Vector2(128f, 72f));
		joystick.SendMessage("OnPress", false);
		Assert.Equal("SAVE", menu.transform.Find("BackTopBtn/Label").GetComponent<UILabel>().text);
		GameSettings.Settings.GUI saved = SlotManager.LoadLocal<GameSettings.Settings.GUI>("KEY_GUISETTINGS");
		Assert.Equal(0.3f, saved.m_Anchors.Find(a => a.m_Name == "/MAIN-HUD/JoystickAnchor").m_RelativePosition.x, 3);

		UICamera.selectedObject = reset;
		reset.SendMessage("OnClick");
		Assert.Equal(new Vector2(0.2f, 0.3f), joystickAnchor.relativeOffset);
	}
}
