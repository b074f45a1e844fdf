// Stand-in for Unity's AudioListener: marks where sound is heard; nothing is heard.
namespace UnityEngine
{
	public class AudioListener : Behaviour
	{
	}
}
