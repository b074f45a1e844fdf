// Stand-in for uScript's Stop Animation node: stops the named animation (all animations when no name) on each target.
using UnityEngine;

public class uScriptAct_StopAnimation : uScriptLogic
{
	public void In(GameObject[] Target, string AnimationName)
	{
		foreach (GameObject go in Target)
		{
			if (go == null || go.animation == null)
			{
				continue;
			}
			if (string.IsNullOrEmpty(AnimationName))
			{
				go.animation.Stop();
			}
			else
			{
				go.animation.Stop(AnimationName);
			}
		}
	}
}
