// Stand-in for Unity's TextureWrapMode enum.
namespace UnityEngine
{
	public enum TextureWrapMode { Clamp = 1 }
}
