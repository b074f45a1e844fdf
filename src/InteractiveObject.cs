/*
 * Base of touch-to-use objects. While a collider on layer 30 stays in the trigger and the
 * component is enabled, OnUse runs; a true result destroys the object.
 */
using UnityEngine;

public class InteractiveObject : MonoBehaviour
{
	protected Transform m_Transform;

	protected virtual void Awake()
	{
		m_Transform = transform;
	}

	protected virtual void OnTriggerStay(Collider inOther)
	{
		if (enabled && inOther.gameObject.layer == 30 && OnUse())
		{
			Destroy(gameObject);
		}
	}

	protected virtual bool OnUse()
	{
		return true;
	}
}
