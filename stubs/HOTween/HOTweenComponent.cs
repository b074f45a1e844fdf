// Stand-in for HOTween's HOTweenComponent: the inspector tween holder the graphs pass around; holds the tweens made for it.
using System.Collections.Generic;
using Holoville.HOTween;
using UnityEngine;

public class HOTweenComponent : MonoBehaviour
{
	public List<Tweener> generatedTweeners = new List<Tweener>();
}
