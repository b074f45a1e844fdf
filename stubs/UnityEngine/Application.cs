// Stand-in for Unity's Application: level loading (no scene content: LoadLevel unloads all but DontDestroyOnLoad objects at the end of the frame), data path, URLs and quit are logged.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public static class Application
	{
		static string s_PersistentDataPath;
		static List<string> s_Levels = new List<string>();
		static string s_PendingLevel;
		static bool s_PendingAdditive;
		static List<AsyncOperation> s_PendingOperations = new List<AsyncOperation>();

		/// <summary>
		/// Unity's persistentDataPath is read-only; the setter exists only in this stub.
		/// </summary>
		public static string persistentDataPath
		{
			get
			{
				return s_PersistentDataPath ?? Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH")
					?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create) is string d && d.Length > 0 ? d : Path.GetTempPath(), "Program");
			}
			set { s_PersistentDataPath = value; }
		}

		/// <summary>
		/// Always true here, where Unity gives false in the editor outside play mode.
		/// </summary>
		public static bool isPlaying => true;
		public static int targetFrameRate { get; set; } = -1;
		public static string loadedLevelName { get; private set; } = "";
		public static int loadedLevel { get; private set; }

		public static NetworkReachability internetReachability =>
			NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

		static int Index(string inName)
		{
			if (!s_Levels.Contains(inName)) s_Levels.Add(inName);
			return s_Levels.IndexOf(inName);
		}

		/// <summary>
		/// An index that was never loaded gets its own number as a name and loads anyway, where
		/// Unity logs an error for an index missing from the build settings.
		/// </summary>
		static string Name(int inIndex)
		{
			while (s_Levels.Count <= inIndex) s_Levels.Add(s_Levels.Count.ToString());
			return s_Levels[inIndex];
		}

		static AsyncOperation Request(string inName, bool inAdditive)
		{
			Debug.Log("Loading level " + inName + (inAdditive ? " (additive)" : ""));
			if (!inAdditive || s_PendingLevel == null) { s_PendingLevel = inName; s_PendingAdditive = inAdditive; }
			AsyncOperation op = new AsyncOperation();
			s_PendingOperations.Add(op);
			return op;
		}

		public static void LoadLevel(string name) => Request(name, false);
		public static void LoadLevel(int index) => Request(Name(index), false);
		public static AsyncOperation LoadLevelAsync(string name) => Request(name, false);
		public static void LoadLevelAdditive(string name) => Request(name, true);
		public static AsyncOperation LoadLevelAdditiveAsync(string name) => Request(name, true);

		internal static void FinishLevelLoad()
		{
			if (s_PendingLevel == null) return;
			string level = s_PendingLevel;
			bool additive = s_PendingAdditive;
			s_PendingLevel = null;
			if (!additive)
			{
				EngineLoop.DestroyAllButDontDestroyOnLoad();
				loadedLevelName = level;
				loadedLevel = Index(level);
			}
			else Index(level);
			foreach (AsyncOperation op in s_PendingOperations) op.isDone = true;
			s_PendingOperations.Clear();
			if (!additive) EngineLoop.SendToAll("OnLevelWasLoaded", loadedLevel);
		}

		internal static void ResetLevels()
		{
			s_Levels.Clear();
			s_PendingLevel = null;
			s_PendingOperations.Clear();
			loadedLevelName = "";
			loadedLevel = 0;
		}

		public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);

		public static void Quit() => Debug.Log("Application.Quit");
	}
}
