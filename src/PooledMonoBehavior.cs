/*
 * Base for pooled components: ReturnThisToPool releases the object through its pool holder, or
 * destroys it when no holder is set.
 */
using UnityEngine;

public class PooledMonoBehavior : MonoBehaviour
{
	internal GameObjectPool.GameObjectHolder m_PoolHolder;

	protected virtual void Awake()
	{
	}

	internal protected virtual void OnPoolActivated()
	{
	}

	public virtual void ReturnThisToPool()
	{
		if(m_PoolHolder != null)
			m_PoolHolder.Release();
		else
			Destroy(gameObject);
	}
}
