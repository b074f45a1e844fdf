/*
 * Starts fulfilled and loses the achievement on the first normal, non-zero damage whose hit source
 * is the game object of a turret found at Start. Other damage types and zero damage are ignored.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AG_TurretHit : AG_DamageGuard
{
	protected List<GameObject> m_Turrets = new List<GameObject>();

	protected override void Start()
	{
		base.Start();
		base.SetIsFulfiled(true);
		TurretTargeting[] turrets = UnityEngine.Object.FindObjectsOfType(typeof(TurretTargeting)) as TurretTargeting[];
		for (int i = 0; i < turrets.Length; i++)
		{
			TurretTargeting turretTargeting = turrets[i];
			this.m_Turrets.Add(turretTargeting.gameObject);
		}
	}

	protected override bool OnDamageReceived(Destruction inSender, float inDamage, Destruction.DamageType inDamageType, float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
	{
		if (inDamageType != Destruction.DamageType.Normal || inDamage == 0f)
		{
			return true;
		}
		// The loop continues after a match, and a second unregister does nothing because removing
		// a handler that is not attached leaves the event unchanged.
		foreach (GameObject turret in this.m_Turrets)
		{
			if (turret == inSource.m_Source)
			{
				base.SetIsFulfiled(false);
				this.UnregisterDamageEvent();
			}
		}
		return true;
	}
}
