/*
 * Pairs an object with the Time.time at which it dies; a lifetime of zero or less gives
 * float.MaxValue.
 */
using UnityEngine;

public class SObjectInfo
{
	public GameObject m_Object;
	public float m_DeathTime;

	public SObjectInfo(GameObject inObject, float inLifeTime)
	{
		m_Object = inObject;
		m_DeathTime = inLifeTime > 0f ? Time.time + inLifeTime : float.MaxValue;
	}
}
