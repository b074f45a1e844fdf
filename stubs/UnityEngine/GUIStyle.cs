// Stand-in for Unity's GUIStyle: holds the normal state's look.
namespace UnityEngine
{
	public class GUIStyle
	{
		public GUIStyleState normal { get; } = new GUIStyleState();
	}
}
