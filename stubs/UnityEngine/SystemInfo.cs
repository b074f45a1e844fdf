// Stand-in for Unity's SystemInfo: reports the host OS; every render texture format is supported.
namespace UnityEngine
{
	public static class SystemInfo
	{
		public static string operatingSystem => System.Runtime.InteropServices.RuntimeInformation.OSDescription;
		public static bool SupportsRenderTextureFormat(RenderTextureFormat format) => true;
	}
}
