// Stand-in for Unity's immediate-mode GUI: keeps the depth; draws nothing.
namespace UnityEngine
{
	public static class GUI
	{
		public static int depth { get; set; }

		public static void Label(Rect position, Texture image, GUIStyle style) { }
	}
}
