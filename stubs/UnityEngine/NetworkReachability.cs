// Stand-in for Unity's NetworkReachability enum.
namespace UnityEngine
{
	public enum NetworkReachability { NotReachable = 0, ReachableViaLocalAreaNetwork = 2 }
}
