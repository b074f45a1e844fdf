// Stand-in for Unity's Resources: loads text assets from the Resources folder beside the program and the prefabs a level gives under their Resources path; anything else is null.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly string[] s_Extensions = { ".xml", ".txt", ".json", ".bytes" };
		static Dictionary<string, GameObject> s_Prefabs = new Dictionary<string, GameObject>();

		// Whoever builds a level gives its prefabs, built inactive, under their Resources path: each leaves the scene as an
		// asset, active as a prefab is, so Instantiate gives active clones.
		public static void AddPrefab(string inPath, GameObject inPrefab)
		{
			EngineLoop.s_GameObjects.RemoveAll(go => go.transform.root == inPrefab.transform);
			EngineLoop.s_Behaviours.RemoveAll(mb => mb.transform.root == inPrefab.transform);
			inPrefab.m_ActiveSelf = true;
			s_Prefabs[inPath] = inPrefab;
		}

		internal static void ResetPrefabs() => s_Prefabs.Clear();

		public static Object Load(string path) => Load(path, typeof(Object));

		public static Object Load(string path, Type systemTypeInstance)
		{
			if (s_Prefabs.TryGetValue(path, out GameObject prefab) && systemTypeInstance.IsInstanceOfType(prefab)) return prefab;
			if (!systemTypeInstance.IsAssignableFrom(typeof(TextAsset))) return null;
			string root = Path.Combine(AppContext.BaseDirectory, "Resources");
			foreach (string ext in s_Extensions)
			{
				string file = Path.Combine(root, path + ext);
				if (File.Exists(file)) return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
			}
			return null;
		}

		public static Object[] FindObjectsOfTypeAll(Type type) => EngineLoop.FindObjects(type, true);

		public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation { isDone = true };
	}
}
