/*
 * Scales one damage type on every active Destruction below this object, subscribing in Awake and
 * unsubscribing in OnDestroy.
 */
using UnityEngine;

public class DamageReduction : MonoBehaviour 
{
	public Destruction.DamageType m_DamageType;
	public float m_DamageMultiplier				= 0.5f;
	
	//---------------------
	private void Awake()
	{
		Destruction[] destructibles		= GetComponentsInChildren<Destruction>();
		foreach (Destruction destructible in destructibles)
		{
			destructible.OnDamageReceivedEvent	+= OnDamage;
		}
	}
	
	//-------------------------
	private void OnDestroy()
	{
		Destruction[] destructibles		= GetComponentsInChildren<Destruction>();
		foreach (Destruction destructible in destructibles)
		{
			if (destructible != null)
			{
				destructible.OnDamageReceivedEvent	-= OnDamage;
			}
		}
	}
	
	//--------------------
	private bool OnDamage(Destruction inSender, float inDamage, Destruction.DamageType inDamageType, float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
	{
		if (m_DamageMultiplier == 1)
		{
			return true;
		}
		
		if (inDamageType != m_DamageType)
		{
			return true;
		}
	
		// Example: multiplier 0.5, 40 damage and 100 HP leave 80 HP and return false; with 15 HP
		// the scaled 20 reaches it, so it returns true and HP is untouched here.
		float newDamage		= inDamage * m_DamageMultiplier;

		if (newDamage >= inSender.ActualHP)
		{
			return true;
		}
		
		inSender.ActualHP	-= newDamage;
		return false;
	}
}
