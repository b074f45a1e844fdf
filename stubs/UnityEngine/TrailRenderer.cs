// Stand-in for Unity's TrailRenderer: keeps the trail time; nothing is drawn.
namespace UnityEngine
{
	public class TrailRenderer : Renderer
	{
		public float time { get; set; } = 5f;
	}
}
