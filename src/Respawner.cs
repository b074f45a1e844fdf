/*
 * Each prefab gets a SpawnObjectInfo with its own pool. A coroutine then spawns at most one object
 * per m_DelayBetweenSpawns through a random available emitter, for as long as the component stays
 * enabled and the total cap allows. Subclasses decide which emitters are available, and a counter
 * ID lets OnDisable end the loop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// Keeps spawning pooled objects through its emitters: the object type spawned least (counter weighted by occurrence) goes next.
public abstract class Respawner : MonoBehaviour
{
	public class SpawnObjectInfo
	{
		public GameObject m_Prefab;
		public List<GameObject> m_Pool;
		public bool m_CanOnlyStand;
		public bool m_ProneOnly;
		public float m_OccurrenceMultiplier;
		/// <summary>
		/// Rises by m_OccurrenceMultiplier per spawn, so a larger multiplier means fewer spawns:
		/// with 1 for one entry and 2 for another, the first spawns about twice as often.
		/// </summary>
		public float m_SpawnedCounter;

		public SpawnObjectInfo(GameObject inPrefab, List<GameObject> inPool, bool inCanOnlyStand, bool inProneOnly, float inOccurrenceMultiplier)
		{
			m_Prefab = inPrefab;
			m_Pool = inPool;
			m_CanOnlyStand = inCanOnlyStand;
			m_ProneOnly = inProneOnly;
			m_OccurrenceMultiplier = inOccurrenceMultiplier;
		}

		public GameObject GetFree()
		{
			// Drops pooled objects that were destroyed, since Unity's null test is true for them.
			m_Pool.RemoveAll((GameObject go) => go == null);
			GameObject free = m_Pool.Find((GameObject go) => !go.activeSelf);
			if (free == null)
			{
				// The dead stay active until disposed: grow the pool
				free = Instantiate(m_Prefab) as GameObject;
				free.SetActive(false);
				m_Pool.Add(free);
			}
			return free;
		}
	}

	public EmitterRespawnerBase[] m_Emitters;
	public GameObject[] m_ObjectsToSpawn = new GameObject[0];
	public GameObject[] m_ObjectsToSpawnProneOnly = new GameObject[0];
	/// <summary>
	/// Total spawns allowed; zero or less means no limit.
	/// </summary>
	public int m_MaxEmitted = 0;
	/// <summary>
	/// Only the starting size of each pool; GetFree grows a pool past it.
	/// </summary>
	public int m_MaxAtOnce = 5;
	public float m_DelayBetweenSpawns = 2.0f;
	public float m_OccurrenceMultiplier = 1.0f;

	protected List<SpawnObjectInfo> m_SpawnObjectInfo = new List<SpawnObjectInfo>();

	private List<EmitterRespawnerBase> m_AvailableEmitters = new List<EmitterRespawnerBase>();
	private int m_SpawnCoroutineID = 0;

	public int EmittedObjectsCount { get; protected set; }

	#region MonoBehaviour Interface
	protected virtual void Awake()
	{
		foreach (GameObject prefab in m_ObjectsToSpawn)
		{
			// Awake gives all its entries the same multiplier, so counters rise evenly and
			// eligible entries take turns.
			m_SpawnObjectInfo.Add(new SpawnObjectInfo(prefab, CreatePool(prefab, m_MaxAtOnce), CanOnlyStand(prefab), false, m_OccurrenceMultiplier));
		}
		foreach (GameObject prefab in m_ObjectsToSpawnProneOnly)
		{
			m_SpawnObjectInfo.Add(new SpawnObjectInfo(prefab, CreatePool(prefab, m_MaxAtOnce), CanOnlyStand(prefab), true, m_OccurrenceMultiplier));
		}
	}

	protected virtual void OnEnable()
	{
		StartCoroutine(Spawn(++m_SpawnCoroutineID));
	}

	protected virtual void OnDisable()
	{
		// Makes the running loop fail its ID check and end after its current wait.
		m_SpawnCoroutineID++;
	}
	#endregion

	#region Interface
	/// <summary>
	/// Counts objects active now, unlike EmittedObjectsCount, which this class only ever increases.
	/// </summary>
	public int GetAllSpawnedObjectCount()
	{
		int count = 0;
		foreach (EmitterRespawnerBase emitter in m_Emitters)
		{
			count += emitter.GetActiveEmittedObjectCount();
		}
		return count;
	}

	protected abstract void GetAvailableEmitters(EmitterRespawnerBase[] inEmitterHolder, List<EmitterRespawnerBase> outAvaliableEmitters);

	protected List<GameObject> CreatePool(GameObject inPrefab, int inCount)
	{
		List<GameObject> pool = new List<GameObject>(inCount);
		for (int i = 0; i < inCount; i++)
		{
			GameObject instance = Instantiate(inPrefab, transform.position, transform.rotation) as GameObject;
			instance.SetActive(false);
			pool.Add(instance);
		}
		return pool;
	}

	protected bool CanOnlyStand(GameObject inPrefab)
	{
		Human human = inPrefab.GetComponent<Human>();
		// Prefabs without a Human count as stand-only.
		return human == null || !human.CanProne();
	}

	// Counts the spawn of inSpawned (null: none) and puts the least spawned first.
	protected void SortSpawnObjects(SpawnObjectInfo inSpawned)
	{
		if (inSpawned != null)
		{
			inSpawned.m_SpawnedCounter += inSpawned.m_OccurrenceMultiplier;
		}
		m_SpawnObjectInfo.Sort((SpawnObjectInfo i1, SpawnObjectInfo i2) => i1.m_SpawnedCounter.CompareTo(i2.m_SpawnedCounter));
	}
	#endregion

	private IEnumerator Spawn(int inCoroutineID)
	{
		// The loop also ends once EmittedObjectsCount reaches a positive m_MaxEmitted.
		while (inCoroutineID == m_SpawnCoroutineID && (m_MaxEmitted <= 0 || EmittedObjectsCount < m_MaxEmitted))
		{
			yield return new WaitForSeconds(m_DelayBetweenSpawns);
			// continue re-tests the loop condition, so a stale ID ends the coroutine here; with no
			// player, the tick is skipped.
			if (inCoroutineID != m_SpawnCoroutineID || PlayerStatus.Player == null)
			{
				continue;
			}

			GetAvailableEmitters(m_Emitters, m_AvailableEmitters);
			if (m_AvailableEmitters.Count == 0)
			{
				continue;
			}
			EmitterRespawnerBase emitter = m_AvailableEmitters[Random.Range(0, m_AvailableEmitters.Count)];

			// Re-sorts without counting, so the least-spawned entries come first.
			SortSpawnObjects(null);
			foreach (SpawnObjectInfo info in m_SpawnObjectInfo)
			{
				// A stand-only prefab is skipped for prone-only entries and for emitters that
				// leave spawns prone; if every entry is skipped, nothing spawns this tick.
				if (info.m_CanOnlyStand && (info.m_ProneOnly || emitter.m_StateAfterSpawn == HumanDefs.HumanState.Prone))
				{
					continue;
				}
				GameObject instance = info.GetFree();
				if (instance == null)
				{
					continue;
				}
				emitter.SpawnObject(instance, info.m_ProneOnly);
				EmittedObjectsCount++;
				SortSpawnObjects(info);
				// At most one spawn per tick.
				break;
			}
		}
	}
}
