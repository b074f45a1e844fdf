// Stand-in for Unity's RenderTextureFormat enum.
namespace UnityEngine
{
	public enum RenderTextureFormat { ARGB32 = 0, RGB565 = 4, ARGB1555 = 6, Default = 7 }
}
