// Stand-in for Unity's MeshRenderer: a Renderer; nothing is drawn.
namespace UnityEngine
{
	public class MeshRenderer : Renderer
	{
	}
}
