/*
 * While m_IsInvulnerable is set, cuts non-explosion damage to a tenth on every active Destruction
 * below this object.
 */
using UnityEngine;

public class Invulnerable : MonoBehaviour 
{
	public bool m_IsInvulnerable	= true;
	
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
		if (!m_IsInvulnerable)
		{
			return true;
		}
		
		if (inDamageType == Destruction.DamageType.EXPLOSION)
		{
			return true;
		}
	
		// Example: 50 damage on 30 HP subtracts 5, leaving 25, and returns false; if a tenth of
		// the damage reaches the remaining HP it returns true and HP is left as is.
		float newDamage		= inDamage * 0.1f;
		if (newDamage >= inSender.ActualHP)
		{
			return true;
		}
		
		inSender.ActualHP	-= newDamage;
		return false;
	}
}
