// Stand-in for uScript's Play Animation node: plays the named animation on each target with the given speed, wrap mode and
// layer; Update raises Finished once none of the targets plays it any more.
using UnityEngine;

public class uScriptAct_PlayAnimation : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, System.EventArgs args);

	public event uScriptEventHandler Finished;

	GameObject[] m_Targets = null;
	string m_Animation;

	public bool Out { get { return true; } }

	public void In(GameObject[] Target, string Animation, float SpeedFactor, WrapMode AnimWrapMode, bool StopOtherAnimations, int Layer)
	{
		m_Targets = Target;
		m_Animation = Animation;
		foreach (GameObject go in Target)
		{
			if (go == null || go.animation == null)
			{
				continue;
			}
			AnimationState state = go.animation[Animation];
			if (state == null)
			{
				continue;
			}
			state.speed = SpeedFactor;
			state.wrapMode = AnimWrapMode;
			state.layer = Layer;
			if (StopOtherAnimations)
			{
				go.animation.Play(Animation, PlayMode.StopAll);
			}
			else
			{
				go.animation.Play(Animation);
			}
		}
	}

	public void Update()
	{
		if (m_Targets == null)
		{
			return;
		}
		foreach (GameObject go in m_Targets)
		{
			if (go != null && go.animation != null && go.animation.IsPlaying(m_Animation))
			{
				return;
			}
		}
		m_Targets = null;
		if (Finished != null)
		{
			Finished(this, System.EventArgs.Empty);
		}
	}
}
