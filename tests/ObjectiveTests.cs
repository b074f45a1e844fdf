/*
 * Tests the objective manager through uScript actions and an objective database that is filled as
 * the inspector would fill it. The first test walks one objective through its states: the text is
 * looked up by ID, the navigation arrow steps from one helper group to the next as helpers are
 * consumed, and everything clears when the objective finishes. The second test checks that state
 * changes are refused for an objective of another mission, or once the scene holding the database
 * is unloaded.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ObjectiveTests : Scene
{
	// The mission's objective database as the inspector fills it.
	static ObjectiveDatabaseAW00 Database(ObjectiveDefs.ObjectiveHolderAW00 inObjective)
	{
		// m_Objectives is a private instance field declared on the base type, so it is reached
		// through BaseType with NonPublic and Instance flags. If the field is renamed, GetField
		// returns null and SetValue throws.
		return Create<ObjectiveDatabaseAW00>("ObjectiveDatabase", d => typeof(ObjectiveDatabaseAW00).BaseType
			.GetField("m_Objectives", BindingFlags.NonPublic | BindingFlags.Instance)
			.SetValue(d, new List<ObjectiveDefs.ObjectiveHolderAW00> { inObjective }));
	}

	[Fact]
	public void UpdateObjectiveShowsItsTextAndStepsTheNavigationArrows()
	{
		GameObject hud = new GameObject("HUDCamera");
		hud.AddComponent<Camera>();
		hud.AddComponent<UICamera>();
		UILabel objectiveLabel = new GameObject("ObjectiveLabel").AddComponent<UILabel>();
		Create<MessageManager>("MessageManager", m =>
		{
			m.m_MessageLabel = new GameObject("MessageLabel").AddComponent<UILabel>();
			m.m_SpeechLabel = new GameObject("SpeechLabel").AddComponent<UILabel>();
			m.m_ObjectiveLabel = objectiveLabel;
			m.m_WidgetLocations = new List<MessageManager.WidgetLocation>();
		});
		Create<SpeechTable>("SpeechTable", s => s.m_SpeechTable = new List<SpeechTable.SpeechDataStorage>
		{
			new SpeechTable.SpeechDataStorage("AW00_OBJ1", "Reach the lab", null, PlayerStatus.PlayerCharacter.Unknown, LevelLoaderData.Levels.MainMenu),
			new SpeechTable.SpeechDataStorage("AW00_OBJ1_DONE", "Lab reached", null, PlayerStatus.PlayerCharacter.Unknown, LevelLoaderData.Levels.MainMenu),
		});

		// Two helper steps, each with one helper under its own group and its own arrow. Step 0's
		// arrow should show first, and step 1's arrow only after step 0 is used up.
		GameObject[] arrows = new GameObject[2];
		List<ObjectiveManager.VisualHelperArray> steps = new List<ObjectiveManager.VisualHelperArray>();
		for (int i = 0; i < 2; i++)
		{
			GameObject group = new GameObject("Helpers" + i);
			arrows[i] = new GameObject("Arrow" + i);
			ObjectiveHelper helper = Create<ObjectiveHelper>("Helper" + i, h => h.m_ArrowObject = arrows[i]);
			helper.transform.parent = group.transform;
			steps.Add(new ObjectiveManager.VisualHelperArray { m_SimultaneousObjectiveHelpers = new List<ObjectiveHelper> { helper } });
		}
		ObjectiveDefs.ObjectiveHolderAW00 obj1 = new ObjectiveDefs.ObjectiveHolderAW00
		{
			m_ObjectiveID = ObjectiveDefs.ObjectiveAW00.P_Obj1, m_Type = ObjectiveManager.ObjectiveType.Primary,
			m_TextID = "AW00_OBJ1", m_TextIDFinished = "AW00_OBJ1_DONE",
		};
		obj1.m_Helpers.m_VisualHelperArray = steps;
		Database(obj1);
		Run(0.5f);

		// After 1 s, the label shows the m_TextID text, only step 0's arrow is active, and its
		// helper is the most valid one.
		new uScriptAct_UpdateObjective().In(ObjectiveDefs.ObjectivesAll.AW00_P_Obj1, ObjectiveManager.ObjectiveState.InProgress, true);
		Run(1f);
		Assert.Equal("Reach the lab", objectiveLabel.text);
		Assert.True(objectiveLabel.enabled);
		Assert.True(arrows[0].activeInHierarchy);
		Assert.False(arrows[1].activeInHierarchy);
		Assert.Same(steps[0].m_SimultaneousObjectiveHelpers[0], ObjectiveManager.GetMostValidObjectiveHelpers()[0]);

		new uScriptAct_DoOneShot().DoOneShot(steps[0].m_SimultaneousObjectiveHelpers.ToArray());
		Run(1f);
		Assert.True(arrows[1].activeInHierarchy);
		// Unity's overloaded == reports a destroyed object as null, which Assert.Null would not
		// detect, so this shows the one-shot destroyed step 0's helper.
		Assert.True(steps[0].m_SimultaneousObjectiveHelpers[0] == null);

		// Finishing the objective switches the label to the m_TextIDFinished text and leaves no
		// helpers.
		new uScriptAct_UpdateObjective().In(ObjectiveDefs.ObjectivesAll.AW00_P_Obj1, ObjectiveManager.ObjectiveState.Finished, false);
		Run(2f);
		Assert.Equal("Lab reached", objectiveLabel.text);
		Assert.Null(ObjectiveManager.GetMostValidObjectiveHelpers());
	}

	[Fact]
	public void ObjectivesOfAnUnloadedOrOtherMissionAreRefused()
	{
		ObjectiveDefs.ObjectiveHolderAW00 obj1 = new ObjectiveDefs.ObjectiveHolderAW00 { m_ObjectiveID = ObjectiveDefs.ObjectiveAW00.P_Obj1, m_TextID = "", m_TextIDFinished = "" };
		obj1.m_Helpers.m_VisualHelperArray = new List<ObjectiveManager.VisualHelperArray>();
		Database(obj1);
		// Only an AW00 objective is in the database, so a ZER03 objective is refused. After
		// MainMenu loads, even the AW00 objective is refused.
		Assert.False(ObjectiveManager.SetObjectiveState((int)ObjectiveDefs.ObjectivesAll.ZER03_P_Obj3, ObjectiveManager.ObjectiveState.InProgress));

		Application.LoadLevel("MainMenu");
		EngineLoop.Step(0.1f);
		Assert.False(ObjectiveManager.SetObjectiveState((int)ObjectiveDefs.ObjectivesAll.AW00_P_Obj1, ObjectiveManager.ObjectiveState.InProgress));
	}
}
