// Stand-in for Unity's AnimationClip: a named clip with a length and wrap mode; holds no curves.
namespace UnityEngine
{
	public class AnimationClip : Object
	{
		public float length { get; set; }
		public WrapMode wrapMode { get; }
	}
}
