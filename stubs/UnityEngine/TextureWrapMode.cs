// Stand-in for Unity's TextureWrapMode enum.
namespace UnityEngine
{
	public enum TextureWrapMode { Repeat = 0, Clamp = 1 }
}
