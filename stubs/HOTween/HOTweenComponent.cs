// Stand-in for HOTween's HOTweenComponent: the inspector tween holder the graphs pass around; holds no tweens here.
using UnityEngine;

public class HOTweenComponent : MonoBehaviour
{
}
