/*
 * Animation direction, where the sign picks reverse, toggle or forward.
 */
using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// Which direction the animation.
	/// </summary>

	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
