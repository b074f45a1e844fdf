/// <summary>
/// Adapter that exposes a TimeBaseProfile to ProfileManagerBase. Its priority is the owner's enum
/// value cast to int. It counts as alive while the owner is enabled and active in the hierarchy.
/// Transitions and suspension are forwarded to the owner.
/// </summary>
public class TimeProfile : ProfileManagerBase<TimeProfile>.Profile
{
	public enum TimeProfilePriority
	{
		Default,
		BulletTime,
		CutScene,
		InGameMenu,
	}

	public TimeBaseProfile Owner { get; private set; }

	public TimeProfile(TimeBaseProfile inOwner)
	{
		Owner = inOwner;
	}

	public override int Priority { get { return (int)Owner.Priority; } }
	public override bool IsAlive { get { return Owner != null && Owner.enabled && Owner.gameObject.activeInHierarchy; } }
	public override void TransitTo() { Owner.BeginTransitTo(); }
	public override void TransitBack(System.Action inFinished) { Owner.BeginTransitBack(inFinished); }
	public override void Suspend() { Owner.Suspend(); }
}
