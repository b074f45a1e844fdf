// Stand-in for Unity's AsyncOperation: done once the level load (or unload) it stands for has happened at the end of a frame.
namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
	}
}
