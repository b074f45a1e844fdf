// Stand-in for Unity's PrimitiveType enum.
namespace UnityEngine
{
	public enum PrimitiveType { Cube = 3 }
}
