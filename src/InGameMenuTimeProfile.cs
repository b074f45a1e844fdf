/*
 * Time profile that nearly freezes world and player at 0.001 speed, blending in over 0.5 and out
 * over 0.01. Unlike the default profile, it does not activate itself when enabled.
 */
using UnityEngine;

public class InGameMenuTimeProfile : TimeBaseProfile
{
	#region MonoBehaviour
	protected override void Awake()
	{
		m_Priority = TimeProfile.TimeProfilePriority.InGameMenu;
		m_WorldTimeShift = 0.001f;
		m_PlayerTimeShift = 0.001f;
		m_TransitionInDuration = 0.5f;
		m_TransitionOutDuration = 0.01f;
 	}

	protected override void OnEnable()
	{
		base.OnEnable();
	}
	
	protected override void OnDisable()
	{
		base.OnDisable();
	}
	#endregion
}
