/*
 * Contracts for an achievement: report its type and ID, report whether it is fulfilled, and be
 * initialised and destroyed.
 */
using System;

public interface IAchievementGame
{
	AchievementDefs.Type GetAchievementType();
	AchievementDefs.ID	 GetID();				
	
	//POSTCONDITION:    Reports if achievement has been achieved
	bool IsFulfiled();
}

public interface IAchievementLifeCycle
{
	//POSTCONDITION:    Initiate
	void Init();
	
	//POSTCONDITION:    Destroy
	void Destroy();
}
