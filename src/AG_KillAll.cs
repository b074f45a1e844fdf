/*
 * Fulfilled once every emitter and respawner found at Start has reached its emission limit, and
 * each emitter also has no emitted objects left. Emitters whose spawns start dead or despawned
 * always pass.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AG_KillAll : AchievementGuardBase
{
	private List<ZombieEmitter> m_Emitters;

	private List<Respawner> m_Respawners;

	protected override void Start()
	{
		base.Start();
		ZombieEmitter[] emitters = UnityEngine.Object.FindObjectsOfType(typeof(ZombieEmitter)) as ZombieEmitter[];
		this.m_Emitters = new List<ZombieEmitter>(emitters);
		Respawner[] respawners = UnityEngine.Object.FindObjectsOfType(typeof(Respawner)) as Respawner[];
		this.m_Respawners = new List<Respawner>(respawners);
	}

	public override bool IsFulfiled()
	{
		// Find returns the first failing emitter, so null means every emitter passes; an empty
		// list also passes.
		ZombieEmitter zombieEmitter = this.m_Emitters.Find((ZombieEmitter e) => !this.EmitAndKilledEmitter(e));
		if (zombieEmitter != null)
		{
			return false;
		}
		// Respawners only need EmittedObjectsCount to reach m_MaxEmitted, for example 3 of 3;
		// their spawned objects are not inspected.
		Respawner respawner = this.m_Respawners.Find((Respawner r) => r.EmittedObjectsCount < r.m_MaxEmitted);
		return !(respawner != null);
	}

	private bool EmitAndKilledEmitter(ZombieEmitter inEmitter)
	{
		if (inEmitter.m_StateAfterSpawn == HumanDefs.HumanState.Dead || inEmitter.m_StateAfterSpawn == HumanDefs.HumanState.Despawn)
		{
			return true;
		}
		if (inEmitter.EmittedObjectsCount < inEmitter.m_MaxEmitted)
		{
			return false;
		}
		List<GameObject> emittedObjects = inEmitter.GetEmittedObjects();
		return emittedObjects.Count == 0;
	}
}
