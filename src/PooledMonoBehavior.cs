using UnityEngine;

/// <summary>
/// A component of a pooled object: ReturnThisToPool switches the object off and frees its slot
/// (an object made outside a pool is destroyed instead).
/// </summary>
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
