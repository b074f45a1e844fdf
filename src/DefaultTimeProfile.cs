/// <summary>
/// Time profile for normal speed with instant transitions; it activates itself whenever the
/// component is enabled and deactivates itself when disabled.
/// </summary>
public class DefaultTimeProfile : TimeBaseProfile
{
	#region MonoBehaviour
	protected override void Awake()
	{
		m_Priority = TimeProfile.TimeProfilePriority.Default;
		m_WorldTimeShift = 1.0f;
		m_PlayerTimeShift = 1.0f;
		m_TransitionInDuration = 0.0f;
		m_TransitionOutDuration = 0.0f;
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		ActivateProfile();
	}
	
	protected override void OnDisable()
	{
		DeactivateProfile();
		base.OnDisable();
	}
	#endregion
}
