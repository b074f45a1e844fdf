/// <summary>
/// The movement styles an emitter can be set to.
/// </summary>
public class EmitterDefs
{
	public enum MovementStyle
	{
		Default,
		ForceToRun,
		ForceToWalk,
		Random,
	}
}
