// Stand-in for Unity's Resources: loads text assets from the Resources folder beside the program; anything else is null.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly string[] s_Extensions = { ".xml", ".txt", ".json", ".bytes" };

		public static Object Load(string path) => Load(path, typeof(Object));

		public static Object Load(string path, Type systemTypeInstance)
		{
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
