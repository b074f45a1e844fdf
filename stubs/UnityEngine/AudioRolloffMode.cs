// Stand-in for Unity's AudioRolloffMode enum.
namespace UnityEngine
{
	public enum AudioRolloffMode { Linear = 1 }
}
