/*
 * Allows a drop only while the player holds no more than m_AmountLimit of the reward's kind;
 * weapon rewards are never dropped.
 */
using UnityEngine;

public class ZombieEmitterWithRewardLimitedCarry : ZombieEmitterWithReward
{
	public int m_AmountLimit = 1;
	
	#region ZombieEmitterWithReward interface
	protected override bool CanSpawnReward( )
	{
		switch( m_Reward )
		{
		case RewardType.GoldBar:
			return GoldWrapper.GetGoldAmount( ) <= m_AmountLimit;
		case RewardType.Money:
			// Money is refused when there is no inventory.
			return PlayerStatus.Inventory != null && ( PlayerStatus.Inventory.GetMoney( ) <= m_AmountLimit );
		default:
			return false;
		}
	}
	#endregion
}
