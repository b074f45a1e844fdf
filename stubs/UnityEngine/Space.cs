// Stand-in for Unity's Space enum.
namespace UnityEngine
{
	public enum Space { World = 0, Self = 1 }
}
