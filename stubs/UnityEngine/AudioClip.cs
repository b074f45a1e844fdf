// Stand-in for Unity's AudioClip: a named clip with a length in seconds; holds no samples.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length { get; set; }
	}
}
