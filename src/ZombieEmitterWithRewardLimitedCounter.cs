/*
 * Caps reward drops by a stored count kept under m_PlayerPrefsID through SlotManager.
 */
using UnityEngine;

public class ZombieEmitterWithRewardLimitedCounter : ZombieEmitterWithReward
{
	public int m_Counter = 1;
	public string m_PlayerPrefsID = "PLACE_ID_HERE";
	
	#region ZombieEmitterWithReward interface
	protected override bool CanSpawnReward( )
	{
		int currentCount = SlotManager.GetIntLocal( m_PlayerPrefsID, 0 );
		if( currentCount >= m_Counter )
		{
			return false;
		}
		
		// With m_Counter 1, the first call stores 1 and returns true; later calls read 1 and
		// return false.
		SlotManager.SetIntLocal( m_PlayerPrefsID, ++ currentCount );
		
		return true;
	}
	#endregion
}
