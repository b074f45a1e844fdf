// Stand-in for Unity's QueueMode enum.
namespace UnityEngine
{
	public enum QueueMode { CompleteOthers = 0, PlayNow = 5 }
}
