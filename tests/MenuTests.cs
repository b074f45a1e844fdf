using System;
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

	const string TITLE = "TitleObject/LeftComponentLock:Animation@MenuTitleLeftLock";

	static GameObject Menu(string inName, string inScript, params string[] inPaths)
	{
		GameObject menu = Tree(inName + ":" + inScript, inPaths);
		Tree("x", TITLE).transform.Find("TitleObject").parent = menu.transform;
		return menu;
	}

	static void Press(GameObject inButton)
	{
		UICamera.selectedObject = inButton;
		inButton.SendMessage("OnClick");
	}

	static void Press(GameObject inRoot, string inPath)
	{
		Press(inRoot.transform.Find(inPath).gameObject);
	}

	static bool OnScreen(string inMenu)
	{
		return GameObject.Find(inMenu).transform.localPosition == Vector3.zero;
	}

	[Fact]
	public void MainMenuOpensPlayOptionsExtrasStoreAndProfiles()
	{
		string[] buttons = { "PlayBtn", "OptionsBtn", "ExtrasBtn", "MoreGamesBtn", "ProfilesBtn" };
		GameObject main = Tree("MainMenu:MainMenuScript", Array.ConvertAll(buttons, b => b + ":UIButton,MainBtnScript"));
		foreach (string b in buttons)
		{
			Tree("x", "LoadComponents:Animation@MainBtnLoadAnim", "LeftRotatingWire:Animation@MainBtnLeftActivity").transform.parent = main.transform.Find(b);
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
			GameObject.Find(menu).transform.localPosition = new Vector3(2560f, 0f, 0f);
			main.transform.localPosition = Vector3.zero;
		}
		Press(main, "ProfilesBtn");
		RunUntil(() => !LevelLoader.IsWarping());
		Assert.Equal(LevelLoaderData.Levels.PROFILES_MENU, PlayerStatus.CurrentLevel);
	}
}
