/*
 * Gives each test a fresh game: the constructor points persistent data at a new temp folder,
 * resets the engine and sets every static of the program's assembly back to its first-seen value,
 * and Dispose resets the engine again. Run and RunUntil advance game time in fixed steps through
 * EngineLoop.Step. Create builds a component with its fields set before activation, and PlayerRig
 * assembles the inactive player that PlayerTests completes.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty engine with its own saved data, as a fresh start of the game would.
public abstract class Scene : IDisposable
{
	protected Scene()
	{
		// A new GUID folder per test keeps the saved data of one test out of the next.
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "program-tests", Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Application.persistentDataPath);
		EngineLoop.Reset();
		ResetStatics(typeof(Initializer).Assembly);
	}

	// A fresh process: every static of the game and its stand-ins back to the value it had before the first test.
	static List<KeyValuePair<FieldInfo, object>> s_FirstValues;
	static Dictionary<object, object[]> s_FirstItems = new Dictionary<object, object[]>();

	/// <summary>
	/// The first call runs every class constructor and records each non-const static field, and
	/// copies the items of any collection held there, except strings and arrays, once per
	/// collection object. Every call then writes the recorded values back and refills each recorded
	/// collection with Clear and Add, using the two-argument Add for KeyValuePair items so
	/// dictionaries refill key by key.
	/// </summary>
	static void ResetStatics(Assembly inAssembly)
	{
		if (s_FirstValues == null)
		{
			s_FirstValues = new List<KeyValuePair<FieldInfo, object>>();
			foreach (Type type in inAssembly.GetTypes())
			{
				if (type.ContainsGenericParameters) continue;
				RuntimeHelpers.RunClassConstructor(type.TypeHandle);
				foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (field.IsLiteral) continue;
					object value = field.GetValue(null);
					s_FirstValues.Add(new KeyValuePair<FieldInfo, object>(field, value));
					if (value is IEnumerable items && !(value is string) && !(value is Array) && !s_FirstItems.ContainsKey(value))
					{
						s_FirstItems[value] = items.Cast<object>().ToArray();
					}
				}
			}
		}
		foreach (KeyValuePair<FieldInfo, object> first in s_FirstValues)
		{
			// Readonly fields can't be written here, but a collection they hold is still refilled
			// below.
			if (!first.Key.IsInitOnly) first.Key.SetValue(null, first.Value);
		}
		foreach (KeyValuePair<object, object[]> collection in s_FirstItems)
		{
			Type type = collection.Key.GetType();
			type.GetMethod("Clear", Type.EmptyTypes).Invoke(collection.Key, null);
			foreach (object item in collection.Value)
			{
				if (item != null && item.GetType().Name.StartsWith("KeyValuePair"))
					type.GetMethod("Add", item.GetType().GetGenericArguments()).Invoke(collection.Key, new[] { item.GetType().GetProperty("Key").GetValue(item), item.GetType().GetProperty("Value").GetValue(item) });
				else
					type.GetMethod("Add", new[] { item.GetType() }).Invoke(collection.Key, new[] { item });
			}
		}
	}

	public void Dispose()
	{
		EngineLoop.Reset();
	}

	/// <summary>
	/// Steps of 1/30 s until Time.time reaches the end, so Run(0.1f) takes about three steps; the
	/// loop ends only because Step advances Time.time.
	/// </summary>
	protected static void Run(float inSeconds, float inStep = 1f / 30f)
	{
		float end = Time.time + inSeconds;
		while (Time.time < end)
		{
			EngineLoop.Step(inStep);
		}
	}

	protected static void RunUntil(Func<bool> inDone, float inMaxSeconds = 60f)
	{
		float end = Time.time + inMaxSeconds;
		// The check comes before each step, so a condition already true takes no time; after
		// inMaxSeconds the assertion below fails the test.
		while (!inDone() && Time.time < end)
		{
			EngineLoop.Step(1f / 30f);
		}
		Xunit.Assert.True(inDone(), "not done after " + inMaxSeconds + " s of game time");
	}

	protected static T Create<T>(string inName, Action<T> inSetFields = null) where T : Component
	{
		// Fields are set while the object is inactive, so the component starts with them already
		// in place.
		GameObject obj = new GameObject(inName);
		obj.SetActive(false);
		T component = obj.AddComponent<T>();
		if (inSetFields != null)
		{
			inSetFields(component);
		}
		obj.SetActive(true);
		return component;
	}

	// The player a level holds, inactive: "Player" (controller, inventory, status, HP) > "MainCamera", on a floor;
	// weapons go under the camera.
	protected static GameObject PlayerRig(out GameObject outCamera)
	{
		Create<GameSettings>("GameSettings");
		BoxCollider floor = new GameObject("Floor").AddComponent<BoxCollider>();
		// A 100 by 1 by 100 box centred 0.5 m down, so its top is at y = 0.
		floor.center = Vector3.down * 0.5f;
		floor.size = new Vector3(100f, 1f, 100f);
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.SetActive(false);
		player.AddComponent<PlayerStatus>();
		player.AddComponent<Inventory>();
		player.AddComponent<CharacterController>().center = Vector3.up;
		player.AddComponent<vp_FPSController>();
		player.AddComponent<Destruction>();
		GameObject cam = new GameObject("MainCamera");
		cam.tag = "MainCamera";
		cam.transform.parent = player.transform;
		cam.AddComponent<Camera>();
		// The camera's Animation holds a 1 s PlayerDeath clip.
		cam.AddComponent<Animation>().AddClip(new AnimationClip { length = 1f }, "PlayerDeath");
		cam.AddComponent<vp_FPSCamera>();
		outCamera = cam;
		return player;
	}
}
