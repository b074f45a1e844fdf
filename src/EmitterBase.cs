/*
 * EmitterBase instantiates a random prefab from m_ObjectsToEmit at the emitter's position and
 * rotation. Subclasses hook in through OnObjectInstantiated before the object is tracked and
 * OnObjectSpawned after it is counted. Tracked objects are pruned on every Update and before
 * GetEmittedObjects returns. EmittedObjectsCount is raised by each emission and never lowered by
 * pruning, so m_MaxEmitted caps the total emitted, not the number alive.
 */
using System.Collections.Generic;
using UnityEngine;

// Emits while enabled (every m_EmitDelay) and on DoOneShot, up to m_MaxEmitted (0: no limit).
public abstract class EmitterBase : OneShotMonoBehaviour
{
	public GameObject[] m_ObjectsToEmit;
	public int m_MaxEmitted = 1;
	public float m_EmitDelay = 1.0f;
	/// <summary>
	/// Handed to SObjectInfo, whose death time RemoveFinishedObjects compares with Time.time.
	/// </summary>
	public float m_LifeTime = 0.0f;

	protected LinkedList<SObjectInfo> m_EmittedObjects = new LinkedList<SObjectInfo>();
	private float m_NextEmitTime;

	public int EmittedObjectsCount { get; protected set; }

	#region MonoBehaviour Interface
	protected virtual void Awake()
	{
	}

	protected virtual void OnEnable()
	{
		// The first timed emission comes one delay after each enable.
		m_NextEmitTime = Time.time + m_EmitDelay;
	}

	protected virtual void OnDestroy()
	{
		m_EmittedObjects.Clear();
	}

	protected virtual void Update()
	{
		RemoveFinishedObjects();
		if (Time.time >= m_NextEmitTime && CanEmit())
		{
			// The timer restarts only when an emission happens. While CanEmit is false, the next
			// emission comes on the first frame it turns true again.
			m_NextEmitTime = Time.time + m_EmitDelay;
			DoOneShot();
		}
	}
	#endregion

	#region Interface
	public bool CanEmit()
	{
		return m_ObjectsToEmit != null && m_ObjectsToEmit.Length > 0 && (m_MaxEmitted <= 0 || EmittedObjectsCount < m_MaxEmitted);
	}

	public List<GameObject> GetEmittedObjects()
	{
		RemoveFinishedObjects();
		List<GameObject> objects = new List<GameObject>(m_EmittedObjects.Count);
		foreach (SObjectInfo info in m_EmittedObjects)
		{
			objects.Add(info.m_Object);
		}
		return objects;
	}

	public override void DoOneShot()
	{
		if (!CanEmit())
		{
			return;
		}
		// Random.Range with int bounds excludes the upper bound, so every prefab index is
		// possible.
		GameObject newInstance = Instantiate(
			m_ObjectsToEmit[Random.Range(0, m_ObjectsToEmit.Length)],
			transform.position,
			transform.rotation) as GameObject;
		OnObjectInstantiated(newInstance);
		m_EmittedObjects.AddLast(new SObjectInfo(newInstance, m_LifeTime));
		EmittedObjectsCount++;
		OnObjectSpawned(newInstance);
	}
	#endregion

	#region Sub class interface
	protected abstract void OnObjectInstantiated(GameObject inGameObject);

	protected abstract void OnObjectSpawned(GameObject inGameObject);
	#endregion

	private void RemoveFinishedObjects()
	{
		LinkedListNode<SObjectInfo> node = m_EmittedObjects.First;
		while (node != null)
		{
			// The next node is taken before Remove, which would unlink the current one.
			LinkedListNode<SObjectInfo> next = node.Next;
			SObjectInfo info = node.Value;
			// Destroyed or deactivated objects are only dropped from tracking; live objects past
			// their death time are destroyed as well.
			if (info.m_Object == null || !info.m_Object.activeSelf)
			{
				m_EmittedObjects.Remove(node);
			}
			else if (Time.time >= info.m_DeathTime)
			{
				Destroy(info.m_Object);
				m_EmittedObjects.Remove(node);
			}
			node = next;
		}
	}
}
