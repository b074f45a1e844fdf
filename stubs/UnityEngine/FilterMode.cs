// Stand-in for Unity's FilterMode enum.
namespace UnityEngine
{
	public enum FilterMode { Bilinear = 1 }
}
