// Stand-in for HOTween's EaseType: the easing curves the game uses.
namespace Holoville.HOTween
{
	public enum EaseType
	{
		EaseInQuad,
		EaseOutQuad,
		EaseInOutQuad,
		EaseOutCubic,
		EaseInOutCubic,
		EaseInOutSine,
		EaseOutCirc,
		EaseOutBack,
		EaseInOutBounce
	}
}
