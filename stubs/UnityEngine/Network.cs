// Stand-in for Unity's legacy Network: no multiplayer session, so never a client.
namespace UnityEngine
{
	public static class Network
	{
		public static bool isClient => false;
	}
}
