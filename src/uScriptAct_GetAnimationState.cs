/*
 * A uScript action node that reads the AnimationState of a named clip on a target GameObject. It
 * returns the clip's blend weight, normalized time, length, speed, layer and wrap mode through out
 * parameters. Out is always true, so the graph continues after every call.
 */
using UnityEngine;

[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Returns AnimationState properties of the specified animation.")]
[NodePath("Actions/Animation")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide")]
[FriendlyName("Get Animation State", "Returns AnimationState properties of the specified animation attached to the target GameObject.")]

public class uScriptAct_GetAnimationState : uScriptLogic
{
	public bool Out
	{
		get
		{
			return true;
		}
	}

	public void In([FriendlyName("Target", "The GameObject containing the animtion clip.")] GameObject target,
	               [FriendlyName("Animation", "The animation clip name you wish to get information on.")] string animationName,
	               [FriendlyName("Blend Weight", "Weight of the animation for blending (0.0 to 1.0)."), SocketState(false, false)] out float weight,
	               [FriendlyName("Normalized Position", "The current frame of the animation as a percentage (0.0 to 1.0)."), SocketState(false, false)] out float normalizedPosition,
	               [FriendlyName("Length", "The length of the animation in seconds.")] out float animLength,
	               [FriendlyName("Speed Factor", "The current animation speed (default is 1).")] out float speed,
	               [FriendlyName("Layer", "The current layer of the animation (default is 0).")] out int layer,
	               [FriendlyName("Wrap Mode", "The current wrap mode of the animation."), SocketState(false, false)] out WrapMode wrapMode
	               )
	{
		// If the object has no Animation component or no state with that name, the state is null.
		// In that case every output is set to its default: 0 for the numbers and the default
		// WrapMode value.
		AnimationState state = (target.animation != null) ? target.animation[animationName] : null;
		if (state == null)
		{
			weight = default(float);
			normalizedPosition = default(float);
			speed = default(float);
			layer = default(int);
			wrapMode = default(WrapMode);
			animLength = default(float);
			return;
		}
		weight = state.weight;
		normalizedPosition = state.normalizedTime;
		speed = state.speed;
		layer = state.layer;
		wrapMode = state.wrapMode;
		animLength = state.length;
	}
}
