/*
 * The interface of AI agents that GroupManager tracks and HearManager notifies.
 */
using UnityEngine;

public interface IBrain
{
	Transform GetRootTransform();
	Transform GetChestTransform();
	Transform GetHeadTransform();
	float GetHP();
	float GetMaxHP();
	bool IsActive();
	void Notify(IBrain inSource, IBrainEventType inType);
}
