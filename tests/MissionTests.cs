/*
 * Drives uScript mission graphs through the ways a level triggers them: the player entering a
 * trigger, custom events and the battle manager's spawner registry. The tests then check objective
 * states, activated objects, door flags and level warps. Level, Objective, EnterTrigger, Send and
 * Door are internal static helpers that other test classes reuse as well. Each test first calls
 * Level, then registers its objectives in the Hidden state, builds the graph component with its
 * exposed variables, and runs the scene a moment before triggering it.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using State = ObjectiveManager.ObjectiveState;

public class MissionTests : Scene
{
	// A mission level: the uScript master (with the uScript coroutine runner), HUD messages and the speech table with the given lines (no subtitles: "&").
	internal static void Level(params string[] inSpeechIDs)
	{
		GameObject master = new GameObject("uScript");
		master.AddComponent<uScript_MasterComponent>();
		master.AddComponent<UScriptUtilityBehavior>();
		Create<MessageManager>("MessageManager", m =>
		{
			m.m_MessageLabel = new GameObject("Message").AddComponent<UILabel>();
			m.m_SpeechLabel = new GameObject("Speech").AddComponent<UILabel>();
			m.m_ObjectiveLabel = new GameObject("Objective").AddComponent<UILabel>();
			m.m_WidgetLocations = new List<MessageManager.WidgetLocation>();
		});
		Create<SpeechTable>("SpeechTable", t =>
		{
			foreach (string id in inSpeechIDs)
				t.m_SpeechTable.Add(new SpeechTable.SpeechDataStorage(id, "&" + id, null, PlayerStatus.PlayerCharacter.Unknown, LevelLoaderData.Levels.MainMenu));
		});
	}

	/// <summary>
	/// Registers a primary objective with empty texts, no visual helpers and the Hidden state. The
	/// returned holder is what the tests read State from.
	/// </summary>
	internal static ObjectiveManager.ObjectiveHolder Objective(ObjectiveDefs.ObjectivesAll inID)
	{
		return ObjectiveManager.RegisterObjective(new ObjectiveManager.ObjectiveHolder((int)inID, ObjectiveManager.ObjectiveType.Primary,
			"", "", State.Hidden, new ObjectiveManager.VisualHelpersHolder { m_VisualHelperArray = new List<ObjectiveManager.VisualHelperArray>() }));
	}

	// The player (layer 30) walks into a trigger box that tells the graph object.
	internal static void EnterTrigger(GameObject inGraph)
	{
		GameObject trigger = new GameObject("Trigger");
		// The trigger stays inactive until its collider and target are set. The player starts at z
		// 10, outside the default unit box, and moves to the origin on the second step so the
		// trigger sees an entry rather than a start inside it. A firing trigger is expected to
		// deactivate itself.
		trigger.SetActive(false);
		trigger.AddComponent<BoxCollider>().isTrigger = true;
		trigger.AddComponent<Trigger_uScript>().m_TargetUScript = inGraph;
		trigger.SetActive(true);
		GameObject player = new GameObject("Player");
		player.layer = 30;
		player.transform.position = new Vector3(0f, 0f, 10f);
		player.AddComponent<BoxCollider>();
		EngineLoop.Step(0.1f);
		player.transform.position = Vector3.zero;
		EngineLoop.Step(0.1f);
		Assert.False(trigger.activeSelf);
	}

	internal static void Send(GameObject inTarget, string inEvent)
	{
		// Delivers the event name as a CustomEvent message, passing the target object itself as
		// the third argument.
		inTarget.SendMessage("CustomEvent", new uScriptCustomEvent.CustomEventData(inEvent, null, inTarget));
	}

	/// <summary>
	/// Builds a door whose leaf holds a 1-second Open clip, with empty particle and renderer
	/// collections and a Portal on the door's own object. inEnabled sets its starting
	/// m_DoorEnabled.
	/// </summary>
	internal static MovingDoor Door(string inName, bool inEnabled)
	{
		GameObject leaf = new GameObject(inName + "Leaf");
		AnimationClip clip = new AnimationClip { name = "Open", length = 1f };
		leaf.AddComponent<Animation>().AddClip(clip, "Open");
		return Create<MovingDoor>(inName, d =>
		{
			d.m_TargetDoor = leaf;
			d.m_DoorAnimation = clip;
			d.m_DoorEnabled = inEnabled;
			d.m_Particles = new MovingDoor.ParticleHolder[0];
			d.m_ColoredDoorRenderers = new List<Renderer>();
			d.m_EnabledDoorIcons = new List<Renderer>();
			d.m_DisabledDoorIcons = new List<Renderer>();
			d.m_Portal = d.gameObject.AddComponent<Portal>();
		});
	}

	[Fact]
	public void ZER_PlayerEnteringTheCodeStepFinishesTheObjectiveAfterSpeechesEnablesTheDoorAndStartsTheNext()
	{
		// The three speech lines play before the objective changes: it must still be Hidden after
		// 1 s. The helper stays on until the code objective starts, at which point it turns off
		// and the door is enabled.
		Level("ZER00_001.S", "ZER00_001", "ZER00_002.W");
		var found = Objective(ObjectiveDefs.ObjectivesAll.ZER00_P_Obj1);
		var code = Objective(ObjectiveDefs.ObjectivesAll.ZER00_P_Obj2);
		MovingDoor door = Door("Door", false);
		GameObject helper = new GameObject("Helper");
		var graph = Create<Script_ZER00_02_Code_Component>("Code", g =>
		{
			g.ExposedVariables.Enable = new[] { door.gameObject };
			g.ExposedVariables.TurnOffHelpers = new[] { helper };
		});
		Run(0.1f);
		EnterTrigger(graph.gameObject);
		Run(1f);
		Assert.Equal(State.Hidden, found.State);
		RunUntil(() => found.State == State.Finished, 3f);
		Assert.True(helper.activeSelf);
		RunUntil(() => code.State == State.InProgress, 5f);
		Assert.False(helper.activeSelf);
		Assert.True(door.m_DoorEnabled);
	}

	[Fact]
	public void DAY_MessageOnPlaysTheSpeechThenOpensSector2AndMovesToTheNextObjective()
	{
		Level("DAY02_005.W");
		var generator = Objective(ObjectiveDefs.ObjectivesAll.DAY02_P_Obj3);
		var next = Objective(ObjectiveDefs.ObjectivesAll.DAY02_P_Obj4);
		GameObject sector = new GameObject("Sector2");
		sector.SetActive(false);
		var graph = Create<Script_DAY02_02_ControlHub_Component>("ControlHub", g => g.ExposedVariables.TurnOnSector2 = new[] { sector });
		Run(0.1f);
		// The sector must still be off 0.5 s after MESSAGE_ON while the speech plays, and must
		// switch on within 3. By then the objectives must have advanced.
		Send(graph.gameObject, "MESSAGE_ON");
		Run(0.5f);
		Assert.False(sector.activeSelf);
		RunUntil(() => sector.activeSelf, 3f);
		Assert.Equal(State.Finished, generator.State);
		Assert.Equal(State.InProgress, next.State);
	}

	[Fact]
	public void AW_BattleEndEnablesTheDoorAndTurnsTheSpawnersOn()
	{
		Level();
		Create<BattleManager>("BattleManager");
		MovingDoor door = Door("Door", false);
		GameObject spawner = new GameObject("Spawner");
		spawner.SetActive(false);
		var graph = Create<Script_AW02_Battle_Component>("Battle", g =>
		{
			g.ExposedVariables.EnableDoor = new[] { door.gameObject };
			g.ExposedVariables.SpawnerOn = new[] { spawner };
		});
		// Registering the graph as a spawner keeps a battle running, which holds the door
		// disabled. Unregistering it ends the battle, and within 0.5 s the door must be enabled
		// and the spawner on.
		BattleManager.RegisterSpawner(graph);
		Run(0.5f);
		Assert.True(BattleManager.IsBattleRunning);
		Assert.False(door.m_DoorEnabled);
		BattleManager.UnregisterSpawner(graph);
		Run(0.5f);
		Assert.True(door.m_DoorEnabled);
		Assert.True(spawner.activeSelf);
	}

	[Fact]
	public void ADoorSwitchedOffWhileOpeningStillClosesWhenSwitchedOnAgain()
	{
		Level();
		MovingDoor door = Door("Door", true);
		Run(0.1f);
		Send(door.gameObject, "MESSAGE_ON");
		Run(0.5f);
		// The door object is switched off 0.5 s into its 1-second open animation and stays off for
		// 1 s. Once back on, MESSAGE_OFF must still close the portal within 2 s.
		door.gameObject.SetActive(false);
		Run(1f);
		door.gameObject.SetActive(true);
		Send(door.gameObject, "MESSAGE_OFF");
		Run(2f);
		Assert.False(door.m_Portal.m_Opened);
	}

	[Fact]
	public void SYS_PlayerEnteringTheCheckFinishesTheObjectiveAndWarpsToTheNextLevel()
	{
		Level();
		var check = Objective(ObjectiveDefs.ObjectivesAll.SYS01_P_Obj1);
		var graph = Create<Script_SYS01_02_Check_Component>("Check");
		Run(0.1f);
		EnterTrigger(graph.gameObject);
		// No run follows EnterTrigger, so finishing the objective and deactivating the graph must
		// happen during the trigger's own steps.
		Assert.Equal(State.Finished, check.State);
		Assert.False(graph.gameObject.activeSelf);
		RunUntil(() => !LevelLoader.IsWarping());
		Assert.Equal(LevelLoaderData.Levels.LVL_SYS1, PlayerStatus.CurrentLevel);
	}

	[Fact]
	public void EXO_PlayerEnteringTheStartPlaysTheLevelsLinesInTurnEndingWithTheLastOne()
	{
		Level();
		Create<GameSettings>("GameSettings");
		GameObject hud = new GameObject("HUDCamera");
		hud.AddComponent<Camera>();
		hud.AddComponent<UICamera>();
		string[] lines = { "EXO00_003.S", "EXO00_004.S", "EXO00_005.S", "EXO00_006.S", "EXO00_007.S", "EXO00_008.S", "EXO00_009.S" };
		// A second table adds the seven lines with text equal to their ID (no "&" prefix), so each
		// one shows as a subtitle.
		Create<SpeechTable>("Subtitles", t =>
		{
			foreach (string id in lines)
				t.m_SpeechTable.Add(new SpeechTable.SpeechDataStorage(id, id, null, PlayerStatus.PlayerCharacter.Unknown, LevelLoaderData.Levels.MainMenu));
		});
		Objective(ObjectiveDefs.ObjectivesAll.EXO00_P_Obj1);
		var graph = Create<Script_EXO00_01_Start_Component>("Start");
		// "Speech" is the speech label that Level gives the MessageManager.
		UILabel subtitle = GameObject.Find("Speech").GetComponent<UILabel>();
		Run(0.1f);
		EnterTrigger(graph.gameObject);
		var shown = new List<string>();
		RunUntil(() =>
		{
			// A line is recorded only when the enabled label's text differs from the last recorded
			// one, so a line shown over many frames counts once. The loop ends when the graph
			// deactivates, bounded by 300.
			if (subtitle.enabled && (shown.Count == 0 || shown[shown.Count - 1] != subtitle.text)) shown.Add(subtitle.text);
			return !graph.gameObject.activeSelf;
		}, 300f);
		Assert.Equal(lines, shown);
	}

	[Fact]
	public void EXO_PlayerEnteringTheEndFinishesTheObjectiveSilencesTheLastSpeechAndWarps()
	{
		Level("EXO00_009.S");
		var end = Objective(ObjectiveDefs.ObjectivesAll.EXO00_P_Obj2);
		GameObject killSpeech = new GameObject("KillSpeech");
		var graph = Create<Script_EXO00_03_End_Component>("End", g => g.ExposedVariables.KillSpeech = killSpeech);
		Run(0.1f);
		EnterTrigger(graph.gameObject);
		Assert.Equal(State.Finished, end.State);
		Assert.False(killSpeech.activeSelf);
		RunUntil(() => !LevelLoader.IsWarping());
		// The warp target here is the level whose enum value is 100.
		Assert.Equal((LevelLoaderData.Levels)100, PlayerStatus.CurrentLevel);
	}
}
