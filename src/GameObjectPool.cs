/*
 * Keeps a fixed set of inactive copies of a prefab and hands them out for reuse. CreatePool makes
 * every copy up front and links each one to its holder. Acquire marks a holder in use, stamps the
 * time and places the object, but does not switch it on, so callers call Activate afterwards. When
 * every holder is busy, Acquire can take back the one acquired earliest. Release is the internal
 * way to return a holder; it clears the flag and deactivates the object.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameObjectPool
{
	public class GameObjectHolder
	{
		public GameObject GameObject;
		public PooledMonoBehavior Monobehavior;
		/// <summary>
		/// Set by Acquire and cleared by Release; only holders with this false are handed out
		/// without stealing.
		/// </summary>
		internal bool m_InUse;
		/// <summary>
		/// The Time.time of the last Acquire; used to pick the oldest holder when the pool is
		/// exhausted.
		/// </summary>
		internal float m_AcquireTime;

		public void Activate()
		{
			GameObject.SetActive(true);
			if(Monobehavior != null)
				Monobehavior.OnPoolActivated();
		}

		internal void Release()
		{
			m_InUse = false;
			// The object may already be destroyed, and a destroyed Unity object compares equal to
			// null.
			if(GameObject != null)
				GameObject.SetActive(false);
		}
	}

	private List<GameObjectHolder> m_Holders = new List<GameObjectHolder>();

	public static GameObjectPool CreatePool(int inSize, GameObject inParent, GameObject inPrefab)
	{
		GameObjectPool pool = new GameObjectPool();
		if(inPrefab == null)
			return pool;

		for(int i = 0; i < inSize; ++i)
		{
			GameObject go = Object.Instantiate(inPrefab) as GameObject;
			go.name = inPrefab.name;
			if(inParent != null)
				go.transform.parent = inParent.transform;

			GameObjectHolder holder = new GameObjectHolder { GameObject = go, Monobehavior = go.GetComponent<PooledMonoBehavior>() };
			if(holder.Monobehavior != null)
				holder.Monobehavior.m_PoolHolder = holder;
			go.SetActive(false);
			pool.m_Holders.Add(holder);
		}
		return pool;
	}

	public GameObjectHolder Acquire(Vector3 inPosition, Quaternion inRotation, bool inReuseActive = true)
	{
		// Drops holders whose object has been destroyed, so neither search below can return a dead
		// object.
		m_Holders.RemoveAll(h => h.GameObject == null);

		// Takes the first free holder in creation order.
		GameObjectHolder holder = m_Holders.Find(h => !h.m_InUse);
		if(holder == null)
		{
			if(!inReuseActive || m_Holders.Count == 0)
				return null;
			holder = m_Holders[0];
			// Picks the smallest acquire time; on a tie the earlier index wins. For example, times
			// 3.0, 1.5 and 2.0 pick the second holder.
			m_Holders.ForEach(h => { if(h.m_AcquireTime < holder.m_AcquireTime) holder = h; });
			// Deactivates the stolen object before it is placed again.
			holder.Release();
		}

		holder.m_InUse = true;
		holder.m_AcquireTime = Time.time;
		holder.GameObject.transform.position = inPosition;
		holder.GameObject.transform.rotation = inRotation;
		return holder;
	}
}
