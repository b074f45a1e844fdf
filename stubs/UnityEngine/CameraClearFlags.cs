// Stand-in for Unity's CameraClearFlags enum.
namespace UnityEngine
{
	public enum CameraClearFlags { Skybox = 1, Depth = 3 }
}
