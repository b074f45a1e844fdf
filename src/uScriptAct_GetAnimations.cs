using System;
using UnityEngine;

[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeToolTip("Get the list of animation names on the target GameObject.")]
[NodePath("Actions/Animation")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide")]
[FriendlyName("Get Animations", "Get the list of animation names on the target GameObject.")]

public class uScriptAct_GetAnimations : uScriptLogic
{
	public bool Out
	{
		get
		{
			return true;
		}
	}

	private string[] m_Animations;
	
	public void In([FriendlyName("Target", "The target GameObject with the animations.")] GameObject Target,
	               [FriendlyName("Filter", "(optional) A string used to filter the returned animations to ones that contain this string."), SocketState(false, false)] string Filter,
	               [FriendlyName("Animations", "The list of animations as a String List variable.")] out string[] Animations)
	{
		// Get a reference to the animations in this game object
		UnityEngine.Animation animation = (UnityEngine.Animation) Target.GetComponent("Animation");
		int max = 0;
		
		if (animation != null)
		{
			// Filter them if requested to and the filter string is not empty
			if (Filter == string.Empty)
			{
				// Create a new List variable to hold the return value
				m_Animations = new string[animation.GetClipCount()];
			}
			else
			{
				foreach(AnimationState state in animation)
				{
					if (state.name.Contains(Filter))
						max++;
				}
				
				// Create a new List variable to hold the return value
				m_Animations = new string[max];
			}
			
			// Iterate over the states
			int i = 0;
			foreach(AnimationState state in animation) 
			{
				// Ignore strings that don't contain the filter
				if (Filter != string.Empty)
				{
					if (state.name.Contains(Filter))
					{
						// Add the animation name to the List
						m_Animations[i] = state.name;
						i++;
					}
				}
				else
				{
					// Add the animation name to the List
					m_Animations[i] = state.name;
					i++;
				}
			}
			
			// Return the list
			Animations = m_Animations;
		}
		else
		{
			// Create a new List variable to hold the return value
			m_Animations = new string[1];
			
			// Add the animation name to the List
			m_Animations[0] = string.Empty;
			
			// Return the list
			Animations = m_Animations;
		}
	}
}
