/*
 * Spawns pooled human characters and sets them up. For a dead-body setup (EatDead or EatingDead),
 * creation sets Destruction's ActualSP and flags the ZombieBrain as a dead body. On each spawn it
 * raises the object slightly, registers a dead body's renderer with its sector, applies state and
 * movement style through a coroutine and can make the zombie notice the player. It registers with
 * BattleManager while enabled and unregisters once m_MaxEmitted spawns are reached;
 * SetSpawnedZombieState switches all emitted humans to a given state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Generate zombie or etc ...
/// </summary>
public class ZombieEmitter : EmitterBaseCached
{ 
	/// <summary>
	/// After spawn
	/// </summary>
	public HumanDefs.HumanState m_StateAfterSpawn;
	
	/// <summary>
	/// Movement
	/// </summary>
	public EmitterDefs.MovementStyle m_MovementStyle;
	
	#region Exclusive for Dead body spawn!
	public float 	m_BlockStandUpTime;
	
	/// <summary>
	/// Can Be use
	/// </summary>
	public bool		m_AttackAfterSpawn;
	
	/// <summary>
	/// Can Be use
	/// </summary>
	public bool		m_BlockJumping;
	#endregion
	
	/// <summary>
	/// Only one sector registration is tracked per emitter; each new registration first removes the
	/// previous one, so only the latest dead body's renderer stays registered.
	/// </summary>
	Sector			m_RegisteredInSector;
	SkinnedMeshRenderer	m_RegisteredRenderer;
	
	public float m_DamageMultiplier = 1.0f;
	
	#region MonoBehaviour Interface
	protected override void OnEnable( )
	{
		base.OnEnable( );
		
		// Registration
		BattleManager.RegisterSpawner( this );
	}
	
	/// <summary>
	/// This mirrors OnEnable; OnObjectSpawned may already have unregistered the emitter by the time
	/// this runs.
	/// </summary>
	virtual protected void OnDisable( )
	{
		// Unregistration
		BattleManager.UnregisterSpawner( this );
	}
	#endregion
	
	/// <summary>
	/// Set Spawned Zombie State
	/// </summary>
	public void SetSpawnedZombieState( HumanDefs.HumanState inState )
	{
		// Each emitted object that still exists and has a ZombieHuman is switched, but only where
		// CanTransitTo allows the new state.
		List<GameObject> humanList = GetEmittedObjects( );
		
		foreach( GameObject zombie in humanList )
		{
			if( zombie == null )
			{
				continue;
			}
			
			ZombieHuman zombieHuman = zombie.GetComponent<ZombieHuman>( );
			if( zombieHuman != null )
			{
				if( zombieHuman.CanTransitTo( inState ) )
				{
					zombieHuman.SetStateTo( inState, true ); // Animation at once!
				    // For dead-body emitters a successful transition also drops the sector
				    // registration; since only one is tracked, it removes the latest dead body's
				    // renderer, whichever zombie changed.
				    if( m_StateAfterSpawn == HumanDefs.HumanState.EatDead || m_StateAfterSpawn == HumanDefs.HumanState.EatingDead )
					{
						UnregisterObjectToSector( zombieHuman );
					}
				}
			}
		}
	}
	
	void RegisterObjectToSector( Human inHuman )
	{
		// Unregister
		UnregisterObjectToSector( inHuman );

		// The renderer is registered only when the position falls in exactly one sector; zero or
		// several matches leave nothing registered, because the old registration was already
		// removed.
		List<Sector> list = SectorGraph.GetSectorsFor( inHuman.transform.position );
		
		// Register
		if( list.Count == 1 )
		{
			m_RegisteredInSector = list[ 0 ];
			m_RegisteredRenderer = inHuman.GetComponentInChildren<SkinnedMeshRenderer>( );
			m_RegisteredInSector.RegisterTemporaryRenderer( m_RegisteredRenderer );
		}
	}
	
	void UnregisterObjectToSector( Human inHuman )
	{
		// Unregister
		if( m_RegisteredInSector != null )
		{
			m_RegisteredInSector.UnregisterTemporaryRenderer( m_RegisteredRenderer );
			m_RegisteredInSector = null;
			m_RegisteredRenderer = null;
		}
	}
	
	#region EmitterBaseCached interface
	
	protected override void OnObjectInstantiated( GameObject inGameObject )
	{
		Human human = inGameObject.GetComponent<Human>( );
		if( human == null )
		{
			Debug.LogError( "Invalid HUMAN Prefab! [" + inGameObject.name + "]" );
			return;
		}
		
		// When dead body
		bool deadBodyHuman = ( m_StateAfterSpawn == HumanDefs.HumanState.EatDead
		    	|| m_StateAfterSpawn == HumanDefs.HumanState.EatingDead );
		
		if( deadBodyHuman )
		{
			Destruction destruction = human.GetComponentInChildren<Destruction>( );
			if( destruction != null )
			{
				destruction.ActualSP = 100.0f;
			}
			
			ZombieBrain brain = inGameObject.GetComponent<ZombieBrain>( );
			if( brain != null )
			{
				brain.IsDeadBody = true;
			}
		}
	}
	
	protected override void OnObjectSpawned( GameObject inGameObject )
	{
		// DoOneShot counts up before calling this, so with m_MaxEmitted 5 the fifth spawn brings
		// EmittedObjectsCount to 5, which disables and unregisters the emitter; that fifth object
		// is still set up below.
		if( m_MaxEmitted > 0
			&& EmittedObjectsCount >= m_MaxEmitted )
		{
			if( enabled )
			{
				enabled = false;
			}
			
			// Unregistration
			BattleManager.UnregisterSpawner( this );
		}
		
		// Make it standing!
		inGameObject.transform.position += 0.04f * Vector3.up;
		
		// Check type
		Human human = inGameObject.GetComponent<Human>( );
		if( human == null )
		{
			Debug.LogError( "Invalid HUMAN Prefab! [" + inGameObject.name + "]" );
			return;
		}
		
		// When dead body
		bool deadBodyHuman = ( m_StateAfterSpawn == HumanDefs.HumanState.EatDead
		    	|| m_StateAfterSpawn == HumanDefs.HumanState.EatingDead );
		
		// For deactivation of object
		if( deadBodyHuman )
		{
			// Registration comes after the upward nudge, so the sector lookup uses the raised
			// position.
			RegisterObjectToSector( human );
		}
		
		// It needs for init. Sorry
		StartCoroutine( SetHumanState( human, m_StateAfterSpawn, m_MovementStyle, m_BlockJumping, m_DamageMultiplier ) );
		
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
	
	IEnumerator SetHumanState( Human inHuman, HumanDefs.HumanState inState, EmitterDefs.MovementStyle inStyle, bool inBlockJumping, float inDamageMultiplier )
	{
		if( inHuman == null )
		{
			yield break;
		}
		
		inHuman.BlockJump = inBlockJumping;
		inHuman.DamageMultiplier = inDamageMultiplier;
		
		// Jump blocking and the damage multiplier are set at once, while state and style wait one
		// frame; the null check ran before the wait and is not repeated after it.
		yield return null;
		
		inHuman.SetStateTo( inState );
		// Random picks Walker or Runner with even odds; any other style leaves the movement style
		// unchanged.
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
