// Stand-in for Unity's GUIStyleState: holds a background texture.
namespace UnityEngine
{
	public class GUIStyleState
	{
		public Texture2D background { get; set; }
	}
}
