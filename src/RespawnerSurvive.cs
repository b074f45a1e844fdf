/*
 * Extends the game respawner with extra spawn presets that are switched on in rising order. Awake
 * builds a SpawnObjectInfo list for each preset, with its own pool per prefab, and marks the
 * prone-only prefabs with true. ActivatePreset appends one preset's list to m_SpawnObjectInfo,
 * raises m_MaxAtOnce and seeds the new entries' spawn counter from the first entry after sorting.
 */
using System.Collections.Generic;
using UnityEngine;

public class RespawnerSurvive : RespawnerGame
{
	/// <summary>
	/// Extra presets
	/// </summary>
	[System.Serializable]
	public class EmitterHolderSurvive
	{
		// Objects to spawn
		public GameObject[]	m_ObjectsToSpawn;
		public GameObject[]	m_ObjectsToSpawnProneOnly;
		
		// Spawning Condition
		public int 			m_MaxEmitted = 20;
		
		public int m_IncreseMaxAtOnceBy = 1;
		public float m_OccurrenceMultiplier = 1.7f;
		
		//cache
		public List<Respawner.SpawnObjectInfo> SpawnObjectInfoCached { get; set; }
	}
	
	public EmitterHolderSurvive[] m_AdditionalPresets;
	
	#region MonoBehaviour Interface
	/// <summary>
	/// -1 means no preset is active yet, so any valid index counts as higher.
	/// </summary>
	protected int m_CurrentIndex = -1;
	#endregion
	
	#region MonoBehaviour Interface
	protected override void Awake( )
	{
		base.Awake( );
		foreach( EmitterHolderSurvive emitterPreset in m_AdditionalPresets )
		{
			// The lists are built once here so that ActivatePreset adds these same SpawnObjectInfo
			// objects; pools are created for every preset, even one that is never activated.
			emitterPreset.SpawnObjectInfoCached = new List<Respawner.SpawnObjectInfo>( );
			
			foreach( GameObject gameObjectToSpawn in emitterPreset.m_ObjectsToSpawn )
			{
				emitterPreset.SpawnObjectInfoCached.Add( new SpawnObjectInfo( 
						gameObjectToSpawn,
						CreatePool( gameObjectToSpawn, emitterPreset.m_MaxEmitted ),
						CanOnlyStand( gameObjectToSpawn ),
						false,
						emitterPreset.m_OccurrenceMultiplier ) );
			}
			foreach( GameObject gameObjectToSpawn in emitterPreset.m_ObjectsToSpawnProneOnly )
			{
				emitterPreset.SpawnObjectInfoCached.Add( new SpawnObjectInfo( 
						gameObjectToSpawn,
						CreatePool( gameObjectToSpawn, emitterPreset.m_MaxEmitted ),
						CanOnlyStand( gameObjectToSpawn ),
						true,
						emitterPreset.m_OccurrenceMultiplier ) );
			}
		}
	}
	#endregion
	
	#region Interface
	public void ActivatePreset( int inIndex )
	{
		if( inIndex < 0
			|| inIndex >= m_AdditionalPresets.Length )
		{
			Debug.LogError( "Invalid preset index: " + inIndex );
			return;
		}
		
		//cache spawn counters
		SortSpawnObjects( null );
		// Sorting first makes index 0 the entry whose counter the new entries copy; this needs
		// m_SpawnObjectInfo to hold at least one entry.
		float counterCached = m_SpawnObjectInfo[ 0 ].m_SpawnedCounter;
		
		// Only an index above the current one adds entries. Activating 0 then 1 adds both presets,
		// and activating 1 again adds nothing; jumping from -1 straight to 2 adds preset 2 alone.
		if( m_CurrentIndex < inIndex )
		{
			EmitterHolderSurvive emitterPreset = m_AdditionalPresets[ inIndex ];
			
			m_MaxAtOnce += emitterPreset.m_IncreseMaxAtOnceBy;
			foreach( SpawnObjectInfo spawnInfo in emitterPreset.SpawnObjectInfoCached )
			{
				//set the cached counter
				spawnInfo.m_SpawnedCounter = counterCached;
				
				m_SpawnObjectInfo.Add( spawnInfo );
			}
		}
		
		m_CurrentIndex = inIndex;
	}
	#endregion
}
