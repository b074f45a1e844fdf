/*
 * A Respawner that registers itself with BattleManager while enabled. When asked for usable
 * emitters, it offers none once the spawned total has reached m_MaxAtOnce; otherwise it lists
 * every emitter whose CanEmit accepts the player's transform.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Respawner base on GAME design.
/// </summary>
public class RespawnerGame : Respawner
{
	protected Color	m_Color = new Color( 1.0f, 0.5f, 0.0f, 0.3f );
	
	#region MonoBehaviour Interface
	protected override void OnEnable( )
	{
		base.OnEnable( );
		
		// Registration
		BattleManager.RegisterSpawner( this );
	}
	
	protected override void OnDisable( )
	{
		base.OnDisable( );
		
		// Unregistration
		BattleManager.UnregisterSpawner( this );
	}
	#endregion
	
	#region Respawner Interface
	protected override void GetAvailableEmitters( EmitterRespawnerBase[] inEmitterHolder, List<EmitterRespawnerBase> outAvaliableEmitters )
	{
		Transform playerTransform = PlayerStatus.Player.transform;
		
		// The list is cleared first, so the early return leaves it empty and not holding the
		// previous call's emitters.
		outAvaliableEmitters.Clear( );
		
		// Current max reached?
		if( GetAllSpawnedObjectCount( ) >= m_MaxAtOnce )
		{
			return;
		}
		
		float outDist2;
		foreach( EmitterRespawnerBase emitter in inEmitterHolder )
		{
			if( emitter.CanEmit( playerTransform, out outDist2 ) )
			{
				outAvaliableEmitters.Add( emitter );
			}
		}
	}
	#endregion
}
