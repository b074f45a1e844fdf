// Stand-in for Unity's SkinnedMeshRenderer: a Renderer; nothing is drawn.
namespace UnityEngine
{
	public class SkinnedMeshRenderer : Renderer
	{
	}
}
