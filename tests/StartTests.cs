/*
 * Starts the game through Initializer and checks sign-in, the loading of cloud slots and level
 * warps by running game time until LevelLoader is done. Each test puts back, in a finally block,
 * the handler, flag or console it changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class StartTests : Scene
{
	[Fact]
	public void StartSignsInLoadsThreeCloudSlotsAndWarpsToTheMenu()
	{
		List<int> loaded = new List<int>();
		Action<int, int> onLoad = (status, slot) => loaded.Add(slot);
		// The handler records each loaded slot and is removed even when RunUntil fails.
		GoogleGamesManager.OnCloudLoadSucceeded += onLoad;
		try
		{
			Create<Initializer>("Initializer", i => i.m_LevelToLoad = LevelLoaderData.Levels.MainMenu);
			RunUntil(() => Application.loadedLevelName == "MainMenu" && !LevelLoader.IsWarping());
		}
		finally
		{
			GoogleGamesManager.OnCloudLoadSucceeded -= onLoad;
		}
		Assert.True(GameCenterManager.IsPlayerAuthenticated);
		Assert.Equal(new[] { 0, 1, 2 }, loaded);
		Assert.Equal(LevelLoaderData.Levels.MainMenu, PlayerStatus.CurrentLevel);
		Assert.NotNull(UnityEngine.Object.FindObjectOfType(typeof(CloudWatcher)));
	}

	[Fact]
	public void FailedSignInSignsOutAndStillWarpsAfterTheShorterTimeout()
	{
		GoogleGamesBinding.m_SignInAvailable = false;
		try
		{
			Create<Initializer>("Initializer", i => i.m_LevelToLoad = LevelLoaderData.Levels.MainMenu);
			RunUntil(() => Application.loadedLevelName == "MainMenu");
			// With sign-in unavailable the menu must still load, between 10 and 20 s of game time.
			Assert.InRange(Time.time, 10f, 20f);
			RunUntil(() => !LevelLoader.IsWarping());
		}
		finally
		{
			GoogleGamesBinding.m_SignInAvailable = true;
		}
		Assert.False(GameCenterManager.IsPlayerAuthenticated);
	}

	[Fact]
	public void WarpLoadsTheLevelOnceAndIgnoresASecondWarpWhileWarping()
	{
		LevelLoader.Warp(LevelLoaderData.Levels.MainMenu);
		EngineLoop.Step(0.1f);
		Assert.True(LevelLoader.IsWarping());
		// The second warp comes while the first is under way and is ignored: the menu loads, not
		// the shop.
		LevelLoader.Warp(LevelLoaderData.Levels.SHOPMENU);
		RunUntil(() => !LevelLoader.IsWarping());
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Equal(LevelLoaderData.Levels.MainMenu, PlayerStatus.CurrentLevel);
	}

	[Fact]
	public void StartWithoutStorageSaysSo()
	{
		// persistentDataPath is pointed at a file, so no folder can be made there; console output
		// is captured to read the warning.
		string file = System.IO.Path.Combine(Application.persistentDataPath, "not-a-folder");
		System.IO.File.WriteAllText(file, "");
		Application.persistentDataPath = file;
		System.IO.StringWriter log = new System.IO.StringWriter();
		System.IO.TextWriter console = Console.Out;
		Console.SetOut(log);
		try
		{
			Create<Initializer>("Initializer", i => i.m_LevelToLoad = LevelLoaderData.Levels.MainMenu);
			EngineLoop.Step(0.1f);
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Contains("External storage is not available!", log.ToString());
	}
}
