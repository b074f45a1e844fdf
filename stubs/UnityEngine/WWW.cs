// Stand-in for Unity's WWW: opens file:// URLs from disk at once; other URLs fail (no network).
using System;
using System.IO;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		WWW(string inUrl)
		{
			string path = inUrl.StartsWith("file://") ? inUrl.Substring(7) : null;
			error = path != null && File.Exists(path) ? null : "Couldn't open " + inUrl;
		}

		public string error { get; }

		public static WWW LoadFromCacheOrDownload(string url, int version) => new WWW(url);

		public void Dispose() { }
	}
}
