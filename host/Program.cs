// The host's part of the game's first scene: the scene holds one GameObject with the Initializer,
// whose m_LevelToLoad is the main menu. The host creates it, runs frames until the warp is done
// and prints the level that was loaded; what the game logs goes to the console as it runs.
using UnityEngine;

GameObject start = new GameObject("Initializer");
start.SetActive(false);
Initializer initializer = start.AddComponent<Initializer>();
initializer.m_LevelToLoad = LevelLoaderData.Levels.MainMenu;
start.SetActive(true);

string target = initializer.m_LevelToLoad.ToString();
while (Time.time < 120f && !(Application.loadedLevelName == target && !LevelLoader.IsWarping()))
{
	EngineLoop.Step(1f / 30f);
}
System.Console.WriteLine("Loaded level: " + Application.loadedLevelName + " at " + Time.time.ToString("0.0") + " s");
