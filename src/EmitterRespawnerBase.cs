/*
 * EmitterRespawnerBase places existing objects at this transform, activates them and tracks them,
 * then lets subclasses finish the setup in OnObjectSpawned. CanEmit accepts a source only within
 * the ring between m_MinDistance and m_MaxDistance.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class EmitterRespawnerBase : MonoBehaviour
{
	public HumanDefs.HumanState m_StateAfterSpawn = HumanDefs.HumanState.Stand;
	public EmitterDefs.MovementStyle m_MovementStyle;
	public float m_BlockStandUpTime;
	public bool m_AttackAfterSpawn = true;
	public float m_DamageMultiplier = 1.0f;
	public float m_MinDistance = 8.0f;
	public float m_MaxDistance = 60.0f;

	protected Transform m_Transform;
	private List<GameObject> m_SpawnedObjects = new List<GameObject>();

	#region MonoBehaviour Interface
	protected virtual void Awake()
	{
		m_Transform = transform;
	}
	#endregion

	#region Interface
	public virtual bool CanEmit(Transform inSourceObject, out float outDist2)
	{
		// Squared distances avoid a square root. Example: limits 8 and 60 accept squared distances
		// 64 to 3600; outDist2 is set even when the check fails.
		outDist2 = (m_Transform.position - inSourceObject.position).sqrMagnitude;
		return outDist2 >= m_MinDistance * m_MinDistance && outDist2 <= m_MaxDistance * m_MaxDistance;
	}

	public int GetActiveEmittedObjectCount()
	{
		// Destroyed or deactivated objects are dropped first. The rest count unless they have a
		// Human that is dead.
		m_SpawnedObjects.RemoveAll((GameObject go) => go == null || !go.activeSelf);
		return m_SpawnedObjects.FindAll((GameObject go) =>
		{
			Human human = go.GetComponent<Human>();
			return human == null || !human.IsDead;
		}).Count;
	}

	public void SpawnObject(GameObject inObject, bool inForceProne)
	{
		Transform spawned = inObject.transform;
		spawned.position = m_Transform.position;
		spawned.rotation = m_Transform.rotation;
		// The pose is set before activation, so the object wakes at the emitter.
		inObject.SetActive(true);
		m_SpawnedObjects.Add(inObject);
		OnObjectSpawned(inObject, inForceProne);
	}
	#endregion

	protected abstract void OnObjectSpawned(GameObject inGameObject, bool inForceProne);
}
