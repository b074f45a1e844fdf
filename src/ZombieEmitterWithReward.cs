/*
 * Adds a loot drop to ZombieEmitter. Each spawned human gets an OnDeath handler that, when
 * CanSpawnReward allows, spawns m_Amount of money or gold bars, or a weapon, at the dead zombie's
 * transform; subclasses override CanSpawnReward to limit drops.
 */
using UnityEngine;

public class ZombieEmitterWithReward : ZombieEmitter
{
	public enum RewardType
	{
		Money = 0,
		GoldBar,
		Weapon,
	}
	
	protected Human m_Zombie = null;
	
	public RewardType m_Reward = RewardType.GoldBar;
	public int m_Amount = 1;
	
	#region ZombieEmitter interface
	protected override void OnObjectSpawned( GameObject inGameObject )
	{
		base.OnObjectSpawned( inGameObject );
		
		m_Zombie = inGameObject.GetComponent<Human>( );
		if( m_Zombie != null )
		{
			// The handler captures this local and not m_Zombie, which the next spawn overwrites,
			// so each handler drops loot at its own zombie.
			Human zombie = m_Zombie;
			m_Zombie.OnDeath += ( ) =>
			{
				// Nothing is dropped once the emitter is gone
				if( this != null && zombie != null )
				{
					HandleRewardDrop( zombie.transform );
				}
			};
		}
	}
	
	virtual protected bool CanSpawnReward( )
	{
		return true;
	}
	
	#endregion
	
	#region Helpers
	void HandleRewardDrop( Transform inTransform )
	{
		// The check runs at death time and not at spawn, so any limit reflects the game state when
		// the zombie dies.
		if( !CanSpawnReward( ) )
		{
			return;
		}
		
		switch( m_Reward )
		{
		case RewardType.Money:
			LootManager.ForceSpawnMoney( 		m_Amount, inTransform );
			break;
		case RewardType.GoldBar:
			LootManager.ForceSpawnGoldBar( 		m_Amount, inTransform );
			break;
		case RewardType.Weapon:
			LootManager.ForceSpawnWeapon( 		   inTransform );
			break;
		default:
			break;
		}
	}
	#endregion	
}
