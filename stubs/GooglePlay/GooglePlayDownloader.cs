// Stand-in for the Google Play APK expansion (OBB) downloader: the expansion folder is "obb" under Application.persistentDataPath
// (no storage when that path is empty or the folder can't be made); fetching writes the main expansion file there at once.
using System;
using System.IO;
using UnityEngine;

public static class GooglePlayDownloader
{
	private static readonly string MAIN_OBB_NAME = "main.obb";

	public static string GetExpansionFilePath()
	{
		string root = Application.persistentDataPath;
		if (string.IsNullOrEmpty(root))
		{
			return null;
		}
		try
		{
			return Directory.CreateDirectory(Path.Combine(root, "obb")).FullName;
		}
		catch (Exception)
		{
			return null;
		}
	}

	public static string GetMainOBBPath(string inExpansionFilePath)
	{
		string path = Path.Combine(inExpansionFilePath, MAIN_OBB_NAME);
		return File.Exists(path) ? path : null;
	}

	public static void FetchOBB()
	{
		File.WriteAllBytes(Path.Combine(GetExpansionFilePath(), MAIN_OBB_NAME), new byte[0]);
	}
}
