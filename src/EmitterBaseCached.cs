/*
 * Pre-builds a pool of objects to emit and hands them out on each one-shot, instantiating fresh
 * ones only once the pool has run dry. Awake fills a queue with m_MaxEmitted inactive instances,
 * each picked at random from m_ObjectsToEmit and passed through OnObjectInstantiated. DoOneShot
 * dequeues one, moves it to the emitter, activates it, records it in m_EmittedObjects with
 * m_LifeTime, counts it and calls OnObjectSpawned. OnDestroy destroys whatever is still left in
 * the queue.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base class for EMITTER
/// </summary>
abstract public class EmitterBaseCached : EmitterBase
{
	/// <summary>
	/// Caching position
	/// </summary>
	static readonly Vector3 CACHING_POSITION = new Vector3( 9999.0f, 9999.0f, 9999.0f );
	
	/// <summary>
	/// Save Objects which recycled
	/// </summary>
	Queue<GameObject> m_ObjectsToEmitCached = new Queue<GameObject>( );
	
	/// <summary>
	/// EmitterBase
	/// </summary>
	protected override void Awake( )
	{
		base.Awake( );
		
		// Sanity check
		if( m_MaxEmitted <= 0 )
		{
			Debug.LogError( this + " Fatal Error - MaxEmitted has to be > 0!" );
			enabled = false;
			return;
		}
		else
		{
			GameObject instanceGameObject = null;
			for( int i = 0 ; i < m_MaxEmitted; i ++ )
			{
				// Each instance is created at CACHING_POSITION, and the OnObjectInstantiated hook
				// runs before it is deactivated; with m_MaxEmitted 3 the queue holds three
				// inactive objects after Awake.
				instanceGameObject = Instantiate(
					m_ObjectsToEmit[Random.Range( 0, m_ObjectsToEmit.Length )],
					CACHING_POSITION,
					Quaternion.identity ) as GameObject;
				
				// Event
				OnObjectInstantiated( instanceGameObject );
				
				// Reset
				instanceGameObject.SetActive( false );
				// Once inactive, each pooled object is parked at the emitter's own pose, which
				// DoOneShot sets again when the object is used.
				instanceGameObject.transform.position = transform.position;
				instanceGameObject.transform.rotation = transform.rotation;
				
				m_ObjectsToEmitCached.Enqueue( instanceGameObject );
			}
			
			// Sanity check
			if( m_ObjectsToEmitCached.Count == 0 )
			{
				Debug.LogError( this + " Fatal Error - Nothing to EMIT!" );
				enabled = false;
				return;
			}
		}
	}
	
	/// <summary>
	/// EmitterBase
	/// </summary>
	protected override void OnDestroy( )
	{
		base.OnDestroy( );
		
		// Reclaim instances
		foreach( GameObject cachedGameObject in m_ObjectsToEmitCached )
		{
			if( cachedGameObject != null )
			{
				Destroy( cachedGameObject );
			}
		}
		m_ObjectsToEmitCached.Clear( );
		m_ObjectsToEmitCached = null;
	}
	
	/// <summary>
	/// OneShotMonoBehaviour
	/// </summary>
	public override void DoOneShot( )
	{
		// Max Emitted?
		if( !CanEmit( ) )
		{
			return;
		}
		
		// Pooled objects are used first; after the queue is drained, each further emission
		// instantiates a new object at the emitter's pose, and only that path calls
		// OnObjectInstantiated here.
		GameObject newInstance = null;
		// Instance
		if( m_ObjectsToEmitCached.Count != 0 )
		{
			// Already cached instance
			newInstance = m_ObjectsToEmitCached.Dequeue( );
			newInstance.transform.position = transform.position;
			newInstance.transform.rotation = transform.rotation;
			// Position and rotation are set before activation, so the object appears at the
			// emitter and not at its parked pose.
			newInstance.SetActive( true );
		}
		else
		{
			// Waaaaaaah!
			Transform newTransform = transform;
			
			newInstance = Instantiate(
				m_ObjectsToEmit[Random.Range( 0, m_ObjectsToEmit.Length )],
				newTransform.position,
				newTransform.rotation ) as GameObject;
			
			// Event
			OnObjectInstantiated( newInstance );
		}
		
		// Save
		m_EmittedObjects.AddLast( new SObjectInfo( newInstance, m_LifeTime ) );
		
		// Count Up
		EmittedObjectsCount ++;
		
		// Sub class event
		OnObjectSpawned( newInstance );
	}
}
