// Stand-in for Unity's PlayerPrefs: typed key/values kept in a JSON file under Application.persistentDataPath.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string[]> s_Prefs;

		static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

		static Dictionary<string, string[]> Prefs
		{
			get
			{
				if (s_Prefs == null)
				{
					s_Prefs = File.Exists(FilePath)
						? JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(FilePath))
						: new Dictionary<string, string[]>();
				}
				return s_Prefs;
			}
		}

		internal static void ClearCache() { s_Prefs = null; }

		static string Get(string key, string type) => Prefs.TryGetValue(key, out string[] v) && v[0] == type ? v[1] : null;

		/// <summary>
		/// Each set writes the whole file at once; Unity holds changes in memory until Save or
		/// quit.
		/// </summary>
		static void Set(string key, string type, string value)
		{
			Prefs[key] = new[] { type, value };
			Save();
		}

		public static int GetInt(string key) => GetInt(key, 0);
		public static int GetInt(string key, int defaultValue) { string v = Get(key, "i"); return v != null ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue; }
		public static float GetFloat(string key, float defaultValue) { string v = Get(key, "f"); return v != null ? float.Parse(v, CultureInfo.InvariantCulture) : defaultValue; }
		public static string GetString(string key, string defaultValue) => Get(key, "s") ?? defaultValue;

		public static void SetInt(string key, int value) => Set(key, "i", value.ToString(CultureInfo.InvariantCulture));
		public static void SetFloat(string key, float value) => Set(key, "f", value.ToString("R", CultureInfo.InvariantCulture));
		public static void SetString(string key, string value) => Set(key, "s", value);

		public static bool HasKey(string key) => Prefs.ContainsKey(key);

		public static void DeleteKey(string key)
		{
			if (Prefs.Remove(key)) Save();
		}

		public static void DeleteAll()
		{
			Prefs.Clear();
			Save();
		}

		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Prefs));
		}
	}
}
