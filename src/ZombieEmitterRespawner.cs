/*
 * Sets up humans spawned by a respawner emitter. It checks for a Human component, logs an error
 * for dead-body starting states and then carries on, and starts a coroutine that, one frame later,
 * applies the damage multiplier, the state and the movement style. A forced-prone spawn starts in
 * Rise in place of m_StateAfterSpawn. With m_AttackAfterSpawn set and a player present, it alerts
 * the brain and blocks standing up, as ZombieEmitter does.
 */
using System.Collections;
using UnityEngine;

public class ZombieEmitterRespawner : EmitterRespawnerBase
{
	#region MonoBehaviour Interface
	protected override void OnObjectSpawned( GameObject inGameObject, bool inForceProne )
	{
		// Check type
		Human human = inGameObject.GetComponent<Human>( );
		if( human == null )
		{
			Debug.LogError( "Invalid HUMAN Prefab! [" + inGameObject.name + "]" );
			return;
		}
		
		// Dead body is not supported here
		if( m_StateAfterSpawn == HumanDefs.HumanState.EatDead
			|| m_StateAfterSpawn == HumanDefs.HumanState.EatingDead )
		{
			// The error is only logged; the coroutine below still applies the unsupported state.
			Debug.LogError( "Unsupported starting State: " + m_StateAfterSpawn );
		}
		
		// It needs for init. Sorry
		StartCoroutine( SetHumanState( human, inForceProne ? HumanDefs.HumanState.Rise : m_StateAfterSpawn, m_MovementStyle, m_DamageMultiplier ) );
		
		// Extra feature
		if( m_AttackAfterSpawn
		   	&& PlayerStatus.Player != null )
		{
			// Trigger AttackPlayer behavior ;)
			ZombieBrain brain = inGameObject.GetComponent<ZombieBrain>( );
			if( brain != null )
			{
				brain.Notify( PlayerStatus.Player, IBrainEventType.Sight );
			}
			
			// Stop Standing
			BehaviorStandUP standUp = inGameObject.GetComponent<BehaviorStandUP>( );
			if( standUp != null )
			{
				standUp.BlockStandUp( m_BlockStandUpTime );
			}
		}
	}
	#endregion
	
	#region Helpers
	/// <summary>
	/// Unlike ZombieEmitter's version, this waits a frame before the null check and sets
	/// everything, the damage multiplier included, after the wait; jump blocking is not set here.
	/// </summary>
	IEnumerator SetHumanState( Human inHuman, HumanDefs.HumanState inState, EmitterDefs.MovementStyle inStyle, float inDamageMultiplier )
	{
		yield return null;
		
		if( inHuman == null )
		{
			yield break;
		}
		
		inHuman.DamageMultiplier = inDamageMultiplier;
		inHuman.SetStateTo( inState );
		
		switch( inStyle )
		{
			case EmitterDefs.MovementStyle.ForceToRun:
				inHuman.SetMovementStyle( AIController.EMovementStyle.Runner );
				break;
			case EmitterDefs.MovementStyle.ForceToWalk:
				inHuman.ForceMovementStyleToSlow( );
				break;
			case EmitterDefs.MovementStyle.Random:
				inHuman.SetMovementStyle( Random.Range( 0.0f, 1.0f ) < 0.5f ? AIController.EMovementStyle.Walker : AIController.EMovementStyle.Runner );
				break;
		}
	}
	#endregion
}
