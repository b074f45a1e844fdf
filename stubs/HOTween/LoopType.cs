// Stand-in for HOTween's LoopType: back-and-forth loops (YoyoInverse mirrors the easing on the way back).
namespace Holoville.HOTween
{
	public enum LoopType
	{
		Yoyo,
		YoyoInverse
	}
}
