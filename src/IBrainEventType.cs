/// <summary>
/// Event kinds passed to IBrain.Notify; HearManager sends Sight for sounds.
/// </summary>
public enum IBrainEventType
{
	Sight,
	EnemySpotted,
}
