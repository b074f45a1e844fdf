// Stand-in for Unity's EventType enum.
namespace UnityEngine
{
	public enum EventType { Repaint = 7 }
}
